namespace VelveMex.DataSets {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public class dsProdWiseReport : BrironexDataSet
    {
        public dtProdWiseReport dtProdWiseReport;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dsProdWiseReport()
        {
            DataSetName = "NewDataSet";
        }

        internal override void InitClass()
        {
            base.InitClass();
            this.dtProdWiseReport = new dtProdWiseReport();
            this.Tables.Add(this.dtProdWiseReport);
            EnforceConstraints = false;
        }
    }
}
