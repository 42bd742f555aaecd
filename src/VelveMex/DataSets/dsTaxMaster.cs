namespace VelveMex.DataSets
{
    public class dsTaxMaster : BrironexDataSet
    {

        private dtTaxMaster dtTaxMaster;
        public dtTaxMaster Tax_Mas { get { return dtTaxMaster; } }
        [System.Diagnostics.DebuggerNonUserCode()]
        public dsTaxMaster()
        {
            this.DataSetName = "NewDataSet";
        }

        /// <summary>
        /// Rebinds the field to the Tax_Mas table. Its columns are rebound only when initTable is
        /// true and the table exists.
        /// </summary>
        internal override void InitVars(bool initTable)
        {
            base.InitVars(initTable);
            dtTaxMaster = ((dtTaxMaster)(this.Tables["Tax_Mas"]));
            if ((initTable && (dtTaxMaster != null)))
            {
                dtTaxMaster.InitVars();
                dtTaxMaster.InitExpressions();
            }
        }

        internal override void InitClass()
        {
            base.InitClass();
            dtTaxMaster = new dtTaxMaster();
            Tables.Add(dtTaxMaster);
            // Constraint checks are off for the whole set, so duplicate or null keys are accepted
            // without an exception.
            this.EnforceConstraints = false;
        }
    }
}
