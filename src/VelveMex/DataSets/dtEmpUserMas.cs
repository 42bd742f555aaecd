/*
 * Defines a typed user-account table and exposes each column through a public field, so code can
 * reach columns by field instead of by name. InitClass creates the columns with captions and
 * defaults, InitVars binds the same fields by name to columns already in the table, and the
 * constructor keys the table on PKID. Every row is built by NewRowFromBuilder as a drEmpUserMas,
 * and Find, the indexer, GetNewRow and the add and remove helpers rely on that when they cast.
 * Five further columns are created without fields.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;

namespace VelveMex.DataSets
{
    /// <summary>
    /// Typed user-account table named "Transaction". A DataSet cannot hold it alongside another
    /// "Transaction" table in the same namespace.
    /// </summary>
    public class dtEmpUserMas : BrironexDataTable
    {
        /// <summary>
        /// Set by InitClass and set again by InitVars; each field stays null until one of them has
        /// run, and the constructor builds the primary key from this one.
        /// </summary>
        public BrironexDataColumn PKIDColumn;
        public BrironexDataColumn UserNameColumn;
        public BrironexDataColumn PwdColumn;
        public BrironexDataColumn TypeColumn;
        public BrironexDataColumn TypeDescColumn;
        public BrironexDataColumn EmployeeColumn;
        public BrironexDataColumn FKEmpIDColumn;
        public BrironexDataColumn CreationDateColumn;
        public BrironexDataColumn StatusColumn;
        public BrironexDataColumn StatusDescColumn;
        public BrironexDataColumn ExpiryDateColumn;
        public BrironexDataColumn LockDateColumn;
        public BrironexDataColumn LockDaysColumn;
        public BrironexDataColumn AllowSalCrLimitColumn;
        public BrironexDataColumn FKFormIDColumn;
        public BrironexDataColumn FKUserIDColumn;
        public BrironexDataColumn LoginUserNameColumn;
        public BrironexDataColumn DATE_MODIFIEDColumn;
        public BrironexDataColumn DefaultSeriesColumn;
        public BrironexDataColumn FKRoleIDColumn;
        public BrironexDataColumn RoleNameColumn;
        public BrironexDataColumn PrintCountColumn;
        public BrironexDataColumn FKBranchIDColumn;

        public dtEmpUserMas()
        {
            this.TableName = "Transaction";
            // The key array is built from PKIDColumn as it stands when this body runs, so the
            // field must already be assigned here. Setting PrimaryKey also makes PKID unique and
            // non-null, so a duplicate PKID on Rows.Add throws ConstraintException.
            this.PrimaryKey = new System.Data.DataColumn[]{PKIDColumn};
        }
        internal override void InitClass()
        {
            base.InitClass();

            // New accounts default to PKID 0, FKEmpID 0, Type 'E', Status 'A', LockDays 1, PrintCount 1
            // and AllowSalCrLimit false.
            PKIDColumn = AddDataColumn("PKID", typeof(long), "PKID/L", 0L);
            UserNameColumn = AddDataColumn("UserName", typeof(string), "UserName");
            PwdColumn = AddDataColumn("Pwd", typeof(string), "Password");
            // Type and Status are stored as single chars, while their description columns are
            // plain strings.
            TypeColumn = AddDataColumn("Type", typeof(char), "Type", 'E');
            TypeDescColumn = AddDataColumn("TypeDesc", typeof(string), "Employee");
            EmployeeColumn = AddDataColumn("Employee", typeof(string), "Employee");
            FKEmpIDColumn = AddDataColumn("FKEmpID", typeof(long), "FKEmpID/N", 0L);
            CreationDateColumn = AddDataColumn("CreationDate", typeof(DateTime), "CreationDate");
            StatusColumn = AddDataColumn("Status", typeof(char), "Status", 'A');
            // StatusDesc and TypeDesc are separate columns whose captions are fixed text. Nothing
            // here ties them to the Status or Type char.
            StatusDescColumn = AddDataColumn("StatusDesc", typeof(string), "Active");
            ExpiryDateColumn = AddDataColumn("ExpiryDate", typeof(DateTime), "ExpiryDate");
            LockDateColumn = AddDataColumn("LockDate", typeof(DateTime), "LockDate");
            LockDaysColumn = AddDataColumn("LockDays", typeof(long), "LockDays", 1L);
            AllowSalCrLimitColumn = AddDataColumn("AllowSalCrLimit", typeof(bool), "AllowSalCrLimit", false);
            FKFormIDColumn = AddDataColumn("FKFormID", typeof(long), "FKFormID/N");
            FKUserIDColumn = AddDataColumn("FKUserID", typeof(long), "FKUserID/L");
            // LoginUserName carries the same caption as UserName, so the two columns cannot be
            // told apart by caption.
            LoginUserNameColumn = AddDataColumn("LoginUserName", typeof(string), "UserName");
            DATE_MODIFIEDColumn = AddDataColumn("DATE_MODIFIED", typeof(DateTime), "DATE_MODIFIED/L");
            DefaultSeriesColumn = AddDataColumn("DefaultSeries", typeof(string), "DefaultSeries");
            FKRoleIDColumn = AddDataColumn("FKRoleID", typeof(long), "FKRoleID/N");
            RoleNameColumn = AddDataColumn("RoleName", typeof(string), "Role Name");
            PrintCountColumn = AddDataColumn("PrintCount", typeof(int), "Print Count", 1L);
            FKBranchIDColumn = AddDataColumn("FKBranchID", typeof(long), "FKBranchID/N");
            // RestrictedSeries and the four RunSch flags get no field and are not bound in
            // InitVars, so callers reach them through Columns by name.
            AddDataColumn("RestrictedSeries", typeof(string), "RestrictedSeries");
            // The schedules the login lets the user run (frmMainPage.Login, the user master's check boxes).
            AddDataColumn("RunSchBirthday", typeof(bool), "RunSchBirthday", false);
            AddDataColumn("RunSchTransaction", typeof(bool), "RunSchTransaction", false);
            AddDataColumn("RunSchReports", typeof(bool), "RunSchReports", false);
            AddDataColumn("RunSchUserDefForm", typeof(bool), "RunSchUserDefForm", false);
        }

        /// <summary>
        /// Binds the fields by column name. Any missing name leaves its field null, and the casts
        /// throw on a column that is not a BrironexDataColumn.
        /// </summary>
        internal override void InitVars()
        {
            // Binds every field that InitClass sets, in the same order; the five unfielded columns
            // are left out.
            PKIDColumn = (BrironexDataColumn) this.Columns["PKID"];
            UserNameColumn = (BrironexDataColumn) this.Columns["UserName"];
            PwdColumn = (BrironexDataColumn) this.Columns["Pwd"];
            TypeColumn = (BrironexDataColumn) this.Columns["Type"];
            TypeDescColumn = (BrironexDataColumn) this.Columns["TypeDesc"];
            EmployeeColumn = (BrironexDataColumn) this.Columns["Employee"];
            FKEmpIDColumn = (BrironexDataColumn) this.Columns["FKEmpID"];
            CreationDateColumn = (BrironexDataColumn) this.Columns["CreationDate"];
            StatusColumn = (BrironexDataColumn) this.Columns["Status"];
            StatusDescColumn = (BrironexDataColumn) this.Columns["StatusDesc"];
            ExpiryDateColumn = (BrironexDataColumn) this.Columns["ExpiryDate"];
            LockDateColumn = (BrironexDataColumn) this.Columns["LockDate"];
            LockDaysColumn = (BrironexDataColumn) this.Columns["LockDays"];
            AllowSalCrLimitColumn = (BrironexDataColumn) this.Columns["AllowSalCrLimit"];
            FKFormIDColumn = (BrironexDataColumn) this.Columns["FKFormID"];
            FKUserIDColumn = (BrironexDataColumn) this.Columns["FKUserID"];
            LoginUserNameColumn = (BrironexDataColumn) this.Columns["LoginUserName"];
            DATE_MODIFIEDColumn = (BrironexDataColumn) this.Columns["DATE_MODIFIED"];
            DefaultSeriesColumn = (BrironexDataColumn) this.Columns["DefaultSeries"];
            FKRoleIDColumn = (BrironexDataColumn) this.Columns["FKRoleID"];
            RoleNameColumn = (BrironexDataColumn) this.Columns["RoleName"];
            PrintCountColumn = (BrironexDataColumn) this.Columns["PrintCount"];
            FKBranchIDColumn = (BrironexDataColumn)Columns["FKBranchID"];
        }

        [DebuggerNonUserCode()]
        public drEmpUserMas Find(object Key)
        {
            // Rows.Find searches the PKID primary key, so Key must be a PKID value. No match
            // returns null, which the cast passes through, and a table with no primary key throws
            // MissingPrimaryKeyException.
            return (drEmpUserMas) this.Rows.Find(Key);
        }

        /// <summary>
        /// Takes name, prefix and capacity from table, but case sensitivity, locale and namespace
        /// only where they differ from its DataSet's, so inherited settings stay inherited. Locales
        /// are compared by their string names, and table.DataSet is dereferenced, so table must
        /// belong to a DataSet.
        /// </summary>
        [DebuggerNonUserCode()]
        internal dtEmpUserMas(DataTable table)
        {
            this.TableName = table.TableName;
            if ((table.CaseSensitive != table.DataSet.CaseSensitive))
            {
                this.CaseSensitive = table.CaseSensitive;
            }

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

        [DebuggerNonUserCode()]
        public drEmpUserMas this[int index] 
        {
            get
            {
                // Throws for an index outside 0 to Count minus 1; the cast holds because
                // NewRowFromBuilder builds every row.
                return (drEmpUserMas) this.Rows[index];
            }
        }

        [DebuggerNonUserCode()]
        public void AddRow(drEmpUserMas row)
        {
            // Throws if row already belongs to a table, and a repeated PKID breaks the key, so
            // each row from GetNewRow is added once with its own PKID.
            this.Rows.Add(row);
        }

        [DebuggerNonUserCode()]
        protected override DataTable CreateInstance()
        {
            // Clone and Copy create the copy here, so they return a dtEmpUserMas instead of a
            // plain DataTable.
            return new dtEmpUserMas();
        }

        [DebuggerNonUserCode()]
        public drEmpUserMas GetNewRow()
        {
            // The row stays detached until AddRow. PKID is set to 0, the same as the column
            // default, so two new rows added without changing PKID collide on the key.
            drEmpUserMas row = (drEmpUserMas) this.NewRow();

            row.PKID = 0;
            return row;
        }

        [DebuggerNonUserCode()]
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            // NewRow and row loading create rows here, which is why every cast to drEmpUserMas in
            // this class holds.
            drEmpUserMas row = new drEmpUserMas(builder);
            return row;
        }

        [DebuggerNonUserCode()]
        protected override Type GetRowType()
        {
            // Lets DataTable.Select and similar calls build their arrays as drEmpUserMas.
            return typeof(drEmpUserMas);
        }

        [DebuggerNonUserCode()]
        public void RemoveRow(drEmpUserMas row)
        {
            // Rows.Remove takes the row out completely instead of marking it Deleted, so a later
            // update has no deleted row to send.
            this.Rows.Remove(row);
        }
    }
}
