/*
 * Holds a single caption table. InitClass creates a dtCaption, adds it to Tables and turns
 * constraint checking off, and InitVars rebinds the field by looking up the table named
 * Caption_Mas, rebuilding its columns and expressions when initTable is true.
 */
#pragma warning disable 1591

namespace VelveMex.DataSets {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public class dsCaptionMaster : BrironexDataSet {
        private dtCaption dtCaption;
        
        public dtCaption Caption_Mas {
            get {
                return this.dtCaption;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public dsCaptionMaster() {
            this.DataSetName = "NewDataSet";
        }
        
        internal override void InitVars(bool initTable) {
            base.InitVars(initTable);
            // If no table has that name, the field is left null and the init calls are skipped; a
            // table of another type under that name makes the cast throw.
            this.dtCaption = ((dtCaption)(this.Tables["Caption_Mas"]));
            if ((initTable && this.dtCaption != null)) {
                this.dtCaption.InitVars();
                this.dtCaption.InitExpressions();
            }
        }
        
        internal override void InitClass() {
            base.InitClass();
            this.dtCaption = new dtCaption();
            this.Tables.Add(this.dtCaption);
            this.EnforceConstraints = false;
        }
    }
}
#pragma warning restore 1591
