namespace VelveMex.DataSets {
    using System.Diagnostics;
    
    
    /// <summary>
    ///The data set a transaction's print data is gathered in (blGeneral.blGetTrnDtl): it starts
    ///with no tables, and the print takes what it needs into it.
    ///</summary>
    public class dsCommon : BrironexDataSet {
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public dsCommon() : base() {
            this.DataSetName = "NewDataSet";
        }
    }
}
