/*
 * Groups six product tables (product, attributes, lots, stock, unique entries and locations) into
 * one data set. InitClass creates each table and adds it to Tables in that order, which fixes
 * their index positions. InitVars rebinds each private field by looking its table up by name and,
 * when initTable is true, asks the table to rebuild its column fields and expressions. The
 * read-only properties return whatever object the fields currently hold, so they reflect the
 * latest InitClass or InitVars call.
 */
#pragma warning disable 1591

namespace VelveMex.DataSets {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public class dsProductMaster : BrironexDataSet {
        private dtProduct dtProduct;
        
        private dtProdAttribute dtProdAttribute;
        
        private dtLot dtProductLot;
        
        private dtProductStock dtProdStock;
        
        private dtProdUnique dtProductUnique;
        
        /// <summary>
        /// This table is exposed as ProductLoc but looked up in InitVars under ProdLocation, so the
        /// name dtProdLoc_Lnk gives itself must equal that string for the field to bind.
        /// </summary>
        private dtProdLoc_Lnk dtProdLoc;
        
        public dtProduct Product {
            get {
                return this.dtProduct;
            }
        }
        
        public dtProdAttribute ProductAttribute {
            get {
                return this.dtProdAttribute;
            }
        }
        
        public dtLot ProductLot {
            get {
                return this.dtProductLot;
            }
        }
        
        public dtProductStock ProductStock {
            get {
                return this.dtProdStock;
            }
        }
        
        public dtProdUnique ProductUnique {
            get {
                return this.dtProductUnique;
            }
        }
        
        public dtProdLoc_Lnk ProductLoc {
            get {
                return this.dtProdLoc;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public dsProductMaster() {
            this.DataSetName = "NewDataSet";
        }
        
        internal override void InitVars(bool initTable) {
            base.InitVars(initTable);
            // Each lookup uses Tables[name]. No match yields null, which leaves the field null and
            // skips that table's init calls, while a match of another table type makes the cast
            // throw InvalidCastException.
            this.dtProduct = ((dtProduct)(this.Tables["Product"]));
            if ((initTable && this.dtProduct != null)) {
                this.dtProduct.InitVars();
                this.dtProduct.InitExpressions();
            }
            this.dtProdAttribute = ((dtProdAttribute)(this.Tables["ProductAttribute"]));
            if ((initTable && this.dtProdAttribute != null)) {
                this.dtProdAttribute.InitVars();
                this.dtProdAttribute.InitExpressions();
            }
            // The dtLot instance is looked up under ProductLot, so the key follows the property
            // name rather than the table type.
            this.dtProductLot = ((dtLot)(this.Tables["ProductLot"]));
            if ((initTable && this.dtProductLot != null)) {
                this.dtProductLot.InitVars();
                this.dtProductLot.InitExpressions();
            }
            this.dtProdStock = ((dtProductStock)(this.Tables["ProductStock"]));
            if ((initTable && this.dtProdStock != null)) {
                this.dtProdStock.InitVars();
                this.dtProdStock.InitExpressions();
            }
            this.dtProductUnique = ((dtProdUnique)(this.Tables["ProductUnique"]));
            if ((initTable && this.dtProductUnique != null)) {
                this.dtProductUnique.InitVars();
                this.dtProductUnique.InitExpressions();
            }
            this.dtProdLoc = ((dtProdLoc_Lnk)(this.Tables["ProdLocation"]));
            if ((initTable && this.dtProdLoc != null)) {
                this.dtProdLoc.InitVars();
                this.dtProdLoc.InitExpressions();
            }
        }
        
        /// <summary>
        /// Builds fresh table objects in a fixed order instead of finding existing ones. Tables.Add
        /// throws DuplicateNameException if two of them carry the same table name.
        /// </summary>
        internal override void InitClass() {
            this.dtProduct = new dtProduct();
            this.Tables.Add(this.dtProduct);
            this.dtProdAttribute = new dtProdAttribute();
            this.Tables.Add(this.dtProdAttribute);
            this.dtProductLot = new dtLot();
            this.Tables.Add(this.dtProductLot);
            this.dtProdStock = new dtProductStock();
            this.Tables.Add(this.dtProdStock);
            this.dtProductUnique = new dtProdUnique();
            this.Tables.Add(this.dtProductUnique);
            this.dtProdLoc = new dtProdLoc_Lnk();
            this.Tables.Add(this.dtProdLoc);
        }
    }
}
#pragma warning restore 1591
