/*
 * Groups five typed tables in one data set, keeps a typed field for each and exposes them through
 * read-only properties. InitClass builds fresh tables and adds them to Tables. InitVars rebinds
 * the fields to whatever Tables holds under the names Transaction, UserRole, UserRightDetail,
 * SysDefault and UserLoc, and, when initTable is true, has each table rebind its own column
 * fields. Constraint checking is switched off for the whole set.
 */
using System.Diagnostics;
using VelveMex;

namespace VelveMex.DataSets
{
    public class dsEmployeeUserMas : BrironexDataSet
    {
        private dtEmpUserMas dtEmployeUserMas;
        dtUserRole dtUserRole;
        dtUserRight dtUserRight;
        dtSysDefault dtSysDefault;
        dtUserLoc dtUserLoc;

        /// <summary>
        /// The property name matches the Tables key that InitVars uses to fill this field.
        /// </summary>
        public dtEmpUserMas Transaction
        {
            get
            {
                return this.dtEmployeUserMas;
            }
        }
        public dtUserRole UserRole
        {
            get
            {
                return this.dtUserRole;
            }
        }
        public dtUserRight UserRightDetail
        {
            get
            {
                return this.dtUserRight;
            }
        }
        public dtSysDefault SysDefault
        {
            get
            {
                return this.dtSysDefault;
            }
        }
        public dtUserLoc UserLoc
        {
            get
            {
                return this.dtUserLoc;
            }
        }

        [DebuggerNonUserCode()]
        public dsEmployeeUserMas()
        {
            this.DataSetName = "NewDataSet";
        }

        /// <summary>
        /// Each lookup is a direct cast: a missing name makes the field null, while a table of
        /// another type under that name throws InvalidCastException. With initTable false, only
        /// these fields are rebound and each table's column fields stay as they were.
        /// </summary>
        internal override void InitVars(bool initTable)
        {
            base.InitVars(initTable);
            this.dtEmployeUserMas = (dtEmpUserMas)this.Tables["Transaction"];
            if ((initTable && this.dtEmployeUserMas != null))
            {
                this.dtEmployeUserMas.InitVars();
                this.dtEmployeUserMas.InitExpressions();
            }
            this.dtUserRole = (dtUserRole)this.Tables["UserRole"];
            if ((initTable && this.dtUserRole != null))
            {
                this.dtUserRole.InitVars();
                this.dtUserRole.InitExpressions();
            }
            this.dtUserRight = (dtUserRight)this.Tables["UserRightDetail"];
            if ((initTable && this.dtUserRight != null))
            {
                this.dtUserRight.InitVars();
                this.dtUserRight.InitExpressions();
            }
            this.dtSysDefault = (dtSysDefault)this.Tables["SysDefault"];
            if ((initTable && this.dtSysDefault != null))
            {
                this.dtSysDefault.InitVars();
                this.dtSysDefault.InitExpressions();
            }
            this.dtUserLoc = (dtUserLoc)this.Tables["UserLoc"];
            if ((initTable && this.dtUserLoc != null))
            {
                this.dtUserLoc.InitVars();
                this.dtUserLoc.InitExpressions();
            }
        }

        internal override void InitClass()
        {
            base.InitClass();
            this.dtEmployeUserMas = new dtEmpUserMas();
            this.Tables.Add(this.dtEmployeUserMas);

            this.dtUserRole = new dtUserRole();
            this.Tables.Add(this.dtUserRole);

            this.dtUserRight = new dtUserRight();
            this.Tables.Add(this.dtUserRight);

            this.dtSysDefault = new dtSysDefault();
            this.Tables.Add(this.dtSysDefault);

            this.dtUserLoc = new dtUserLoc();
            this.Tables.Add(this.dtUserLoc);
            // With EnforceConstraints false, unique and foreign-key constraints in the five tables
            // are not checked as rows are added or changed, so duplicate keys load without an
            // exception.
            this.EnforceConstraints = false;
        }
    }
}
