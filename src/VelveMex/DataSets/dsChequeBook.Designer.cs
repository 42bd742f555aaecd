namespace VelveMex.DataSets {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public class dsChequeBook : BrironexDataSet {
        private dtChequeBook dtChequeBook;
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public dtChequeBook ChequeBook {
            get {
                return this.dtChequeBook;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dsChequeBook() {
            this.DataSetName = "NewDataSet";
        }

        internal override void InitVars(bool initTable) {
            base.InitVars(initTable);
            this.dtChequeBook = ((dtChequeBook)(this.Tables["ChequeBook"]));
            if ((initTable == true)) {
                if ((this.dtChequeBook != null)) {
                    this.dtChequeBook.InitVars();
                    this.dtChequeBook.InitExpressions();
                }
            }
        }

        internal override void InitClass() {
            base.InitClass();
            this.dtChequeBook = new dtChequeBook();
            this.Tables.Add(this.dtChequeBook);
            this.EnforceConstraints = false;
        }
    }
}
