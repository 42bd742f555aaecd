/*
 * DataSet that holds a single dtMsgDtl table and exposes it through MsgDtl_Mas. InitClass builds
 * the table and adds it. InitVars re-reads it from Tables by name, and only when initTable is true
 * does it let the table refresh its own column fields and expressions.
 */
#region

using System.Data;
using System.Diagnostics;
#endregion
namespace VelveMex.DataSets
{
    public class dsMsgDtl : BrironexDataSet
    {

        dtMsgDtl dtMsgDtl;

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public dtMsgDtl MsgDtl_Mas
        {
            get
            {
                return this.dtMsgDtl;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dsMsgDtl()
        {
            this.DataSetName = "NewDataSet";
        }

        internal override void InitVars(bool initTable)
        {
            base.InitVars(initTable);
            // The name lookup returns null if no table is called "MsgDtl_Mas", and the null check
            // below then skips the refresh.
            this.dtMsgDtl = ((dtMsgDtl)(this.Tables["MsgDtl_Mas"]));
            if ((initTable == true))
            {
                if ((this.dtMsgDtl != null))
                {
                    this.dtMsgDtl.InitVars();
                    dtMsgDtl.InitExpressions();
                }
            }
        }

        internal override void InitClass()
        {
            base.InitClass();

            this.dtMsgDtl = new dtMsgDtl();
            this.Tables.Add(this.dtMsgDtl);
            // With constraints off, key and uniqueness rules are not checked while rows are loaded
            // into this set.
            this.EnforceConstraints = false;
        }
    }
}
