namespace VelveMex.DataSets {
    public class dsDistrict : BrironexDataSet {
        
        private dtDistrict dtDistrict;
      
        public dtDistrict District_Mas {
             get {
                 return this.dtDistrict;
            }
         }
        
[global::System.Diagnostics.DebuggerNonUserCode()]
       public dsDistrict() {
            this.DataSetName = "NewDataSet";
            }
        
[global::System.Diagnostics.DebuggerNonUserCode()]
        internal override void InitVars(bool initTable) {
           base.InitVars(initTable);
           this.dtDistrict = (dtDistrict)base.Tables["District_Mas"];
           if ((initTable == true)) {
               if ((this.dtDistrict != null)) {
                   this.dtDistrict.InitVars();
                   this.dtDistrict.InitExpressions();
                }
            }
        }

[global::System.Diagnostics.DebuggerNonUserCode()]
        internal override void InitClass() {
            base.InitClass();

            this.dtDistrict = new dtDistrict();
           base.Tables.Add(this.dtDistrict);
            this.EnforceConstraints = false;
        }
    }
}
