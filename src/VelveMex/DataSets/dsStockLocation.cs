/*
 * Groups five typed tables (Loc_Mas, ProdLoc_Lnk, TaxLoc_Lnk, CustLoc and UserLoc) into one data
 * set and exposes each through a read-only typed property. InitClass creates the tables and adds
 * them, and InitVars later finds them again by name and refreshes their column fields. Each
 * table's name must therefore match the name InitVars looks up.
 */
namespace VelveMex.DataSets
{
    public class dsStockLocation : BrironexDataSet
    {
        private dtStockLoc dtStockLoc;
        private dtProdLoc_Lnk dtProdLoc_Lnk;
        private dtLocTax_Lnk dtLocTax_Lnk;
        private dtCustomerLOCDtl dtCustLoc;
        private dtUserLoc dtUserLoc;

        public dtStockLoc Loc_Mas
        {
            get { return this.dtStockLoc; }
        }

        public dtProdLoc_Lnk ProdLoc_Lnk
        {
            get { return this.dtProdLoc_Lnk; }
        }

        public dtLocTax_Lnk TaxLoc_Lnk
        {
            get { return this.dtLocTax_Lnk; }
        }

        /// <summary>
        /// The customers the location serves, and the users who may work in it, as the location
        /// screen lists them (uspLocUserGet and the like fill them).
        /// </summary>
        public dtCustomerLOCDtl CustLoc
        {
            get { return this.dtCustLoc; }
        }

        public dtUserLoc UserLoc
        {
            get { return this.dtUserLoc; }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        public dsStockLocation()
        {
            DataSetName = "NewDataSet";
        }

        /// <summary>
        /// Each table is looked up by name: a missing one leaves its field null, and a table of
        /// another type throws InvalidCastException. Column fields are refreshed only when
        /// initTable is true and the table exists.
        /// </summary>
        internal override void InitVars(bool initTable)
        {
            base.InitVars(initTable);
            this.dtStockLoc = (dtStockLoc)Tables["Loc_Mas"];
            if ((initTable && (dtStockLoc != null)))
            {
                this.dtStockLoc.InitVars();
                this.dtStockLoc.InitExpressions();
            }
            this.dtProdLoc_Lnk = (dtProdLoc_Lnk)Tables["ProdLoc_Lnk"];
            if ((initTable && (dtProdLoc_Lnk != null)))
            {
                dtProdLoc_Lnk.InitVars();
                dtProdLoc_Lnk.InitExpressions();
            }
            this.dtLocTax_Lnk = (dtLocTax_Lnk)Tables["TaxLoc_Lnk"];
            if ((initTable && (this.dtLocTax_Lnk != null)))
            {
                this.dtLocTax_Lnk.InitVars();
                this.dtLocTax_Lnk.InitExpressions();
            }
            this.dtCustLoc = (dtCustomerLOCDtl)Tables["CustLoc"];
            if ((initTable && (this.dtCustLoc != null)))
            {
                // CustLoc gets InitVars here but no InitExpressions call.
                this.dtCustLoc.InitVars();
            }
            this.dtUserLoc = (dtUserLoc)Tables["UserLoc"];
            if ((initTable && (this.dtUserLoc != null)))
            {
                this.dtUserLoc.InitVars();
                this.dtUserLoc.InitExpressions();
            }
        }

        internal override void InitClass()
        {
            this.dtStockLoc = new dtStockLoc();
            this.Tables.Add(dtStockLoc);
            this.dtProdLoc_Lnk = new dtProdLoc_Lnk();
            this.Tables.Add(dtProdLoc_Lnk);
            this.dtLocTax_Lnk = new dtLocTax_Lnk();
            this.Tables.Add(dtLocTax_Lnk);
            this.dtCustLoc = new dtCustomerLOCDtl();
            // This overrides the CustomerLoc_Lnk name the table's constructor sets, and it must
            // stay equal to the Tables["CustLoc"] lookup in InitVars.
            this.dtCustLoc.TableName = "CustLoc";
            this.Tables.Add(dtCustLoc);
            this.dtUserLoc = new dtUserLoc();
            this.Tables.Add(dtUserLoc);
        }
    }
}
