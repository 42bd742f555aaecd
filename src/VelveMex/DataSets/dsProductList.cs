namespace VelveMex.DataSets {
    using System.Diagnostics;
    
    
    /// <summary>
    ///The product list as uspProductGetAll returns it; it starts with no tables and takes the
    ///procedure's result sets as they come.
    ///</summary>
    public class dsProductList : BrironexDataSet {
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public dsProductList() : base() {
            this.DataSetName = "NewDataSet";
        }
    }
}
