/*
 * Holds a single dtMkgMktMaster table. InitClass creates the table, adds it to Tables and turns
 * constraint checking off. InitVars re-reads the table from Tables by the name MktGroup_Mas and,
 * when asked, re-binds its columns and expressions.
 */
namespace VelveMex.DataSets {
    using System.Xml.Schema;

    
    public partial class dsMkgMktMaster : BrironexDataSet {
        private dtMkgMktMaster dtMkgMktMaster;
        
        public dtMkgMktMaster MktGroup_Mas {
            get {
                return this.dtMkgMktMaster;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public dsMkgMktMaster() {
            DataSetName = "NewDataSet";
        }
        
        internal override void InitVars(bool initTable) {
            base.InitVars(initTable);
            // Looking up a missing name gives null, which the check below tolerates.
            this.dtMkgMktMaster = ((dtMkgMktMaster)(Tables["MktGroup_Mas"]));
            if ((initTable && (this.dtMkgMktMaster != null))) {
                this.dtMkgMktMaster.InitVars();
                this.dtMkgMktMaster.InitExpressions();
            }
        }
        
        internal override void InitClass() {
            base.InitClass();
            this.dtMkgMktMaster = new dtMkgMktMaster();
            Tables.Add(this.dtMkgMktMaster);
            this.EnforceConstraints = false;            
        }
    }
}
