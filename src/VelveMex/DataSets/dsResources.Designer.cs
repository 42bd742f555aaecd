namespace VelveMex.DataSets {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public class dsResources : BrironexDataSet {
      
        private dtResource dtResource;
        
        public dtResource Resource_Mas
        {
            get
            {
                return this.dtResource;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dsResources() {
            this.DataSetName = "NewDataSet";
        }

        internal override void InitVars(bool initTable) {
            base.InitVars(initTable);
            this.dtResource = ((dtResource)(this.Tables["Resource_Mas"]));
            if ((initTable == true)) {
                if ((this.dtResource != null)) {
                    this.dtResource.InitVars();
                    this.dtResource.InitExpressions();
                }
            }
        }
        
        internal override void InitClass() {
            base.InitClass();
            
            this.dtResource = new dtResource();
            this.Tables.Add(this.dtResource);
            
            this.EnforceConstraints = false;
        }
    }
}

#pragma warning restore 1591
