namespace VelveMex.DataSets {
    
    #pragma warning disable 1591
    
    public class dsProdAttribute : BrironexDataSet {
        
        private dtProdAttribute dtProdAttribute;
        
        public dtProdAttribute ProdAttribute_Mas {
            get {
                return this.dtProdAttribute;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public dsProdAttribute() {
            this.DataSetName = "NewDataSet";
        }
        
        internal override void InitVars(bool initTable) {
            base.InitVars(initTable);
            this.dtProdAttribute = ((dtProdAttribute)(this.Tables["ProdAttribute_Mas"]));
            if ((initTable && (this.dtProdAttribute != null))) {
                this.dtProdAttribute.InitVars();
                this.dtProdAttribute.InitExpressions();
            }
        }
        
        internal override void InitClass() {
            base.InitClass();
            this.dtProdAttribute = new dtProdAttribute();
            this.Tables.Add(this.dtProdAttribute);
            this.EnforceConstraints = false;
        }
    }
}

#pragma warning restore 1591
