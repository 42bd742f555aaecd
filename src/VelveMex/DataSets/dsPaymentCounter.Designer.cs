namespace VelveMex.DataSets {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public class dsPaymentCounter : BrironexDataSet {
      
        private dtPaymentCounterDtl dtPaymentCounter;
        private dtPaymentSavedTran dtSavedTransaction;

        public dtPaymentCounterDtl Transaction
        {
            get
            {
                return this.dtPaymentCounter;
            }
        }

        public dtPaymentSavedTran SavedTran
        {
            get
            {
                return this.dtSavedTransaction;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dsPaymentCounter() {
            this.DataSetName = "NewDataSet";
        }

        internal override void InitVars(bool initTable) {
            base.InitVars(initTable);
            this.dtPaymentCounter = ((dtPaymentCounterDtl)(this.Tables["Transaction"]));
            this.dtSavedTransaction = ((dtPaymentSavedTran)(this.Tables["SavedTran"]));
            
            
            if ((initTable == true))
            {
                if ((this.dtPaymentCounter != null))
                {
                    this.dtPaymentCounter.InitVars();
                    this.dtPaymentCounter.InitExpressions();
                }

                if ((this.dtSavedTransaction != null))
                {
                    this.dtSavedTransaction.InitVars();
                    this.dtSavedTransaction.InitExpressions();
                }
            }
        }
        
        internal override void InitClass() {
            base.InitClass();
            
            this.dtPaymentCounter = new dtPaymentCounterDtl();
            this.Tables.Add(this.dtPaymentCounter);

            this.dtSavedTransaction = new dtPaymentSavedTran();
            this.Tables.Add(this.dtSavedTransaction);
            
            this.EnforceConstraints = false;
        }
    }
}

#pragma warning restore 1591
