/*
 * Typed table of message texts keyed by a short string code. InitClass creates the key and message
 * columns, the constructor makes the key column the primary key, and Find looks up a message row
 * by that key. NewRowFromBuilder makes every row this table creates a drErrWarningMsg, which the
 * indexer, GetNewRow and Find cast to. AddDefaultData fills the table with a fixed set of codes
 * and texts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using VelveMex;

namespace VelveMex.DataSets
{
    public class dtErrWarningMsg : BrironexDataTable
    {

        /// <summary>
        /// This is the primary key column; both column fields are set in InitClass and read by the
        /// drErrWarningMsg properties.
        /// </summary>
        public BrironexDataColumn PKMsgKeyColumn;

        public BrironexDataColumn MessageColumn;

        public dtErrWarningMsg()
        {
            this.TableName = "ErrWarningMsg_Mas";
            // Gives the table a single-column key on the message code, which Find searches and
            // which keeps codes unique while constraints are enforced.
            this.PrimaryKey = new DataColumn[] { PKMsgKeyColumn};
        }

        internal override void InitClass()
        {
            base.InitClass();
            // Each column comes from the base AddDataColumn helper, and the returned column is
            // kept in the field that drErrWarningMsg reads.
            this.PKMsgKeyColumn = AddDataColumn("PKMsgKey", typeof(string), "PKMsgKey/L", "");
            this.MessageColumn = AddDataColumn("Message", typeof(string), 500, "Message");
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public drErrWarningMsg Find(object Key)
        {
            // Rows.Find returns null when no row has the key, so callers must check for null
            // before reading Message.
            return ((drErrWarningMsg)(this.Rows.Find(Key)));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal dtErrWarningMsg(System.Data.DataTable table)
        {
            this.TableName = table.TableName;
            if ((table.CaseSensitive != table.DataSet.CaseSensitive))
            {
                this.CaseSensitive = table.CaseSensitive;
            }
            // Locales are compared by their ToString names, so two culture objects with the same
            // name count as equal.
            if ((table.Locale.ToString() != table.DataSet.Locale.ToString()))
            {
                this.Locale = table.Locale;
            }
            if ((table.Namespace != table.DataSet.Namespace))
            {
                this.Namespace = table.Namespace;
            }
            this.Prefix = table.Prefix;
            this.MinimumCapacity = table.MinimumCapacity;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public drErrWarningMsg this[int index]
        {
            get
            {
                // The cast holds for rows this table built, because NewRowFromBuilder creates
                // drErrWarningMsg; an index out of range throws from Rows.
                return ((drErrWarningMsg)(this.Rows[index]));
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void AddRow(drErrWarningMsg row)
        {
            this.Rows.Add(row);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override System.Data.DataTable CreateInstance()
        {
            // Lets DataTable operations that create a new table of this type, such as Clone and
            // Copy, produce a dtErrWarningMsg instead of a plain DataTable.
            return new dtErrWarningMsg();
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public drErrWarningMsg GetNewRow()
        {
            // NewRow returns a detached row, which is not in Rows until AddRow or Rows.Add is
            // called.
            drErrWarningMsg rowdrErrWarningMsg = ((drErrWarningMsg)(this.NewRow()));
            // The key starts empty; AddDefaultData overwrites it before each add.
            rowdrErrWarningMsg.PKMsgKey = "";
            return rowdrErrWarningMsg;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder)
        {
            // Makes NewRow and every other row-creating path return drErrWarningMsg, which the
            // casts in this class rely on.
            return new drErrWarningMsg(builder);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override System.Type GetRowType()
        {
            return typeof(drErrWarningMsg);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void RemoveRow(drErrWarningMsg row)
        {
            // Rows.Remove takes the row out of the collection at once, rather than only marking it
            // deleted.
            this.Rows.Remove(row);
        }
        /// <summary>
        /// Adds one row per message code, each built with GetNewRow and added straight to Rows.
        /// Placeholder tokens such as &amp;&amp;strMsg and &amp;&amp;strMsg1, and the leading
        /// spaces, are stored exactly as written, and nothing here substitutes them. Calling this
        /// on a table that already holds these codes adds duplicate keys, which Rows.Add rejects
        /// with a ConstraintException while constraints are enforced.
        /// </summary>
        public void AddDefaultData()
        {
            // The variable r is reused, but each GetNewRow call returns a fresh row, so rows
            // already added are unaffected.
            drErrWarningMsg r = GetNewRow();
            r.PKMsgKey = "InValPas";
            r.Message = " Invalid Password";
            Rows.Add(r);
           r = GetNewRow();
            r.PKMsgKey = "NtDisConnUser";
            r.Message = " Cannot Disconnect As There Are Some Other Users Working";
            Rows.Add(r);
           r = GetNewRow();
            r.PKMsgKey = "UserSucDisConn";
            r.Message = " All The Users Have Been Successfully Disconnected";
            Rows.Add(r);
           r = GetNewRow();
            r.PKMsgKey = "NtValid";
            r.Message = " Not Valid Data";
            Rows.Add(r);
           r = GetNewRow();
            r.PKMsgKey = "SerialNo";
            r.Message = " Please Provide Serial No";
            Rows.Add(r);
           r = GetNewRow();
            r.PKMsgKey = "RegName";
            r.Message = " Please Provide Registration Name";
            Rows.Add(r);
           r = GetNewRow();
            r.PKMsgKey = "Address";
            r.Message = " Please Provide Address";
            Rows.Add(r);
           r = GetNewRow();
            r.PKMsgKey = "Station";
            r.Message = " Please Provide Station Name";
            Rows.Add(r);
           r = GetNewRow();
            r.PKMsgKey = "RegKey";
            r.Message = " Please Provide Registration Key";
            Rows.Add(r);
           r = GetNewRow();
            r.PKMsgKey = "NoOfUsers";
            r.Message = " Please Provide No. Of Users";
            Rows.Add(r);
           r = GetNewRow();
            r.PKMsgKey = "NoOfLoc";
            r.Message = " Please Provide No. Of Locations";
            Rows.Add(r);
           r = GetNewRow();
            r.PKMsgKey = "Demo";
            r.Message = " Demo Version";
            Rows.Add(r);
           r = GetNewRow();
            r.PKMsgKey = "PassInCorr";
            r.Message = " Password Not Correct";
            Rows.Add(r);
           r = GetNewRow();
            r.PKMsgKey = "ASCChrgDueFrom";
            // The text holds a carriage return and line feed in the middle, and these are kept in
            // the stored message.
            r.Message = "  AS Your Asc Charges IS Due From  &&strMsg   Please Deposit Your AMC Charges To Enable Us \r\n To Continue Further Upgrades And Services";
            Rows.Add(r);
           r = GetNewRow();
            r.PKMsgKey = "ASCChrgDueOn";
            r.Message = "  Your Asc Charges IS Due On  &&strMsg  \r\n Please Deposit Your AMC Charges To Continue Further Upgrades And Services";
            Rows.Add(r);
           r = GetNewRow();
            r.PKMsgKey = "LogOn";
            r.Message = " The System Could Not Log You On. Make Sure Your UserName And Password Are Correct. &&strMsg  Letters In Password Must Be Typed Using The Correct Case";
            Rows.Add(r);
           r = GetNewRow();
            r.PKMsgKey = "ValMailAdd";
            r.Message = " The Email Address Is Not Valid";
            Rows.Add(r);
           r = GetNewRow();
            r.PKMsgKey = "MachineLoged";
            r.Message = " &&strMsg User Already Loged On  &&strMsg1  machine";
            Rows.Add(r);
           r = GetNewRow();
            r.PKMsgKey = "ShareLicNode";
            r.Message = " Sharing By More Than Licensed Nodes, First Close Programe From Other Nodes";
            Rows.Add(r);
           r = GetNewRow();
            r.PKMsgKey = "BillLoc";
            r.Message = " Billing Location Cannot Greater Then No Of Registered Location";
            Rows.Add(r);
           r = GetNewRow();
            r.PKMsgKey = "GettingData";
            r.Message = "  Problem in Getting Data";
            Rows.Add(r);
           r = GetNewRow();
            r.PKMsgKey = "ChkDLProperty";
            r.Message = " Check the DataLink Properties";
            Rows.Add(r);
           r = GetNewRow();
            r.PKMsgKey = "DemOver";
            r.Message = " The System Could Not Log You On. Demonstration Period Over";
            Rows.Add(r);
           r = GetNewRow();
            r.PKMsgKey = "SerDiscon";
            r.Message = " Your License is Valid Till Date : &&strMsg  To Continue Further Upgrades And Services Please Contact to BRIRONEX";
            Rows.Add(r);
           r = GetNewRow();
            r.PKMsgKey = "exMssg";
            r.Message = " exMssg";
            Rows.Add(r);
           r = GetNewRow();
            r.PKMsgKey = "Exception";
            r.Message = " Exception";
            Rows.Add(r);
           r = GetNewRow();
            r.PKMsgKey = "DBBackUpSuc";
            r.Message = "  Database Backup Successfully";
            Rows.Add(r);
           r = GetNewRow();
            r.PKMsgKey = "ProbInDeployDB";
            r.Message = " Problem occured during deploying database. Unable to complete the operation";
            Rows.Add(r);
           r = GetNewRow();
            r.PKMsgKey = "DBConnNt";
            r.Message = " Database Connection Not Available";
            Rows.Add(r);
           r = GetNewRow();
            r.PKMsgKey = "NtSaveProper";
            r.Message = " Data is not saved properly";
            Rows.Add(r);
           r = GetNewRow();
            r.PKMsgKey = "UnableToComp";
            r.Message = " Unable To Complete operation";
            Rows.Add(r);
           r = GetNewRow();
            r.PKMsgKey = "AlreadyUpd";
            r.Message = "  Already Update";
            Rows.Add(r);
           r = GetNewRow();
            r.PKMsgKey = "DBNtExDefData";
            r.Message = " Database not Exists, Do you Want to Create Default Data";
            Rows.Add(r);
           r = GetNewRow();
            r.PKMsgKey = "DBVersionUpd";
            r.Message = "  Database Version Is  &&strMsg  Application Version Is  &&strMsg1  Do You Want To Update Database";
            Rows.Add(r);
           r = GetNewRow();
            r.PKMsgKey = "DBVerNtCont";
            r.Message = "  Database Version Is   &&strMsg  Application Version Is   &&strMsg1  Cannot Continue'";
            Rows.Add(r);

        }

       
    }
}
