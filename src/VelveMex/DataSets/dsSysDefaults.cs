/*
 * Typed DataSet wrapping one table, exposed as SysDefault. InitClass creates the table, adds it to
 * Tables and turns constraint checking off. InitVars re-fetches it by the name "SysDefault", which
 * gives null if no table has that name, and re-initialises it only when initTable is true.
 */
namespace VelveMex.DataSets {
    public class dsSysDefaults : BrironexDataSet  {

        private dtSysDefault dtSysDefault;
        public dtSysDefault SysDefault {
            get {
                return this.dtSysDefault;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public dsSysDefaults() {
            this.DataSetName = "NewDataSet";
        }

        internal override void InitVars(bool initTable) {
            base.InitVars(initTable);
            this.dtSysDefault = ((dtSysDefault)(this.Tables["SysDefault"]));
            if ((initTable == true)) {
                if ((this.dtSysDefault != null)) {
                    this.dtSysDefault.InitVars();
                    this.dtSysDefault.InitExpressions();
                }
            }
        }

        internal override void InitClass() {
            base.InitClass();
            this.dtSysDefault = new dtSysDefault();
            this.Tables.Add(this.dtSysDefault);
			this.EnforceConstraints = false;
        }
    }  
}
