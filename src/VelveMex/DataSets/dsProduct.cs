/*
 * Holds one product look-up as four typed tables (product, rate-bearing lots, lots and unique ids)
 * inside one DataSet. InitClass builds the tables and registers them in Tables. InitVars later
 * rebinds the four fields by table name, so a table renamed in one method but not the other leaves
 * its field null.
 */
namespace VelveMex.DataSets {
    using System.Diagnostics;
    
    
    /// <summary>
    ///A product as the product look-up (uspGetProductByBarcode) returns it for a transaction line:
    ///the product, its lots with the rates to take (Batch), its lots (Lot) and its unique ids
    ///(ProdUniqueMas), in that order.
    ///</summary>
    public class dsProduct : BrironexDataSet {
        
        private dtProduct dtProduct;
        
        private dtBatch dtBatch;
        
        private dtLot dtLot;
        
        private dtProdUnique dtProdUniqueMas;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public dsProduct() : base() {
            this.DataSetName = "NewDataSet";
        }
        
        public dtProduct Product {
            get {
                return this.dtProduct;
            }
        }
        
        public dtBatch Batch {
            get {
                return this.dtBatch;
            }
        }
        
        public dtLot Lot {
            get {
                return this.dtLot;
            }
        }
        
        public dtProdUnique ProdUniqueMas {
            get {
                return this.dtProdUniqueMas;
            }
        }
        
        /// <summary>
        /// A table missing under its name comes back as null and is skipped by the null check. A
        /// table of the wrong type makes its cast throw. With initTable set, every found table
        /// rebinds its columns and expressions.
        /// </summary>
        internal override void InitVars(bool initTable) {
            base.InitVars(initTable);
            this.dtProduct = ((dtProduct)(this.Tables["Product"]));
            this.dtBatch = ((dtBatch)(this.Tables["Batch"]));
            this.dtLot = ((dtLot)(this.Tables["ProdLot_Dtl"]));
            this.dtProdUniqueMas = ((dtProdUnique)(this.Tables["ProdUnique_Mas"]));
            if ((initTable == true)) {
                foreach (BrironexDataTable dt in new BrironexDataTable[] { this.dtProduct, this.dtBatch, this.dtLot, this.dtProdUniqueMas }) {
                    if ((dt != null)) {
                        dt.InitVars();
                        dt.InitExpressions();
                    }
                }
            }
        }
        
        internal override void InitClass() {
            base.InitClass();
            this.dtProduct = new dtProduct();
            this.Tables.Add(this.dtProduct);
            this.dtBatch = new dtBatch();
            this.Tables.Add(this.dtBatch);
            this.dtLot = new dtLot();
            this.Tables.Add(this.dtLot);
            // The name is passed in so that InitVars finds this table under "ProdUnique_Mas".
            this.dtProdUniqueMas = new dtProdUnique("ProdUnique_Mas");
            this.Tables.Add(this.dtProdUniqueMas);
            // With constraints off, rows that break unique or key rules load without a
            // ConstraintException.
            this.EnforceConstraints = false;
        }
    }
}
