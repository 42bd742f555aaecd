/*
 * Bundles the tables behind a purchase transaction into one data set that dsReceipt extends:
 * header, detail lines, returns, adjustments, advances, billing heads, references, unique product
 * entries, tax, price list, vouchers, payments, promotions, ITC, cost centres and a
 * dtSalStructureDtl table. InitClass creates all nineteen tables, adds them to Tables and turns
 * constraint checking off. InitVars finds each table again by name and, when initTable is true,
 * has it rebuild its column fields and expressions. Fields are protected so subclasses can reach
 * them. Properties return the current field value, and the settable ones replace only the field,
 * not the entry in Tables.
 */
#pragma warning disable 1591

namespace VelveMex.DataSets 
{
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public class dsPurchase : BrironexDataSet 
    {
        /// <summary>
        /// The fields gi, gj, gk and gl back the Transaction, VoucherTrn, VoucherDtl and PaymentDtl
        /// properties, and InitVars binds them to the tables of those names.
        /// </summary>
        protected dtTransaction gi;
        
        protected dtDetail dtDetail;
        
        protected dtAdjustments dtAdjustmentsHdr;
        
        /// <summary>
        /// This is a second dtDetail instance, created under the name ReturnDtl so it can sit
        /// beside the Detail table in the same Tables collection.
        /// </summary>
        protected dtDetail dtReturn;
        
        protected dtAdvanceAdj dtAdvanceAdj;
        
        protected dtBillingHeadDtl dtBillingHeadDtl;
        
        protected dtReferBy dtInvoiceReferBy;
        
        protected dtProdUnique dtProdUniqueMas;
        
        /// <summary>
        /// This second dtProdUnique is named ProdUniqueMasReturn so it does not clash with
        /// ProdUniqueMas in Tables.
        /// </summary>
        protected dtProdUnique dtProdUniqueMasReturn;
        
        protected dtAdvanceAdjList dtAdvanceAdjList;
        
        protected dtTaxDetail dtTaxDetail;
        
        protected dtPriceList dtPriceList;
        
        protected dtVoucherTrn gj;
        
        protected dtVoucherDtl gk;
        
        protected dtPaymentDtl gl;
        
        protected dtPromotions dtPromotions;
        
        protected dtITC dtITC;
        
        protected dtCostCenterDtl dtCostCenterDtl;
        
        protected dtSalStructureDtl dtSalHeadAttn;

        public dtTransaction Transaction
        {
            get { 
                return gi; 
            } 
        }

        public dtDetail Detail
        {
            get {
                return this.dtDetail; 
            } 
        }

        public dtAdjustments AdjustmentsHdr 
        {
            get {
                return dtAdjustmentsHdr;
            }
        }

        public dtDetail Return
        {
            get
            {
                return dtReturn;
            }
        }

        public dtAdvanceAdj AdvanceAdj
        {
            get
            {
                return this.dtAdvanceAdj;
            }
        }

        public dtBillingHeadDtl BillingHeadDtl
        {
            get {
                return this.dtBillingHeadDtl; 
            }
        }

        /// <summary>
        /// ReferBy and the other settable properties below only swap the field. The table added in
        /// InitClass stays in Tables, and the next InitVars call rebinds the field to whatever
        /// Tables holds under the lookup name.
        /// </summary>
        public dtReferBy ReferBy 
            {
                get
                {
                return dtInvoiceReferBy; 
            }
                set
                {
                dtInvoiceReferBy = value; 
            }
        }

        public dtProdUnique ProdUniqueMas
        {
            get {
                return dtProdUniqueMas;
            }
        }

        public dtProdUnique ProdUniqueMasReturn
        {
            get
            {
                return dtProdUniqueMasReturn;
            }
        }

        public dtAdvanceAdjList AdvanceAdjList
        {
            get
            {
                return this.dtAdvanceAdjList;
            }
        }

        public dtTaxDetail TaxDetail
        {
            get {
                return this.dtTaxDetail; 
            }
        }

        /// <summary>
        /// Assigning a new price list table here does not add it to Tables, so Tables-wide
        /// operations on the data set do not see it.
        /// </summary>
        public dtPriceList PriceList
        {
            get {
                return this.dtPriceList; 
            } 
            set {
                this.dtPriceList = value; 
            }
        }

        public dtVoucherTrn VoucherTrn
        {
            get
            {
                return gj;
            }
        }

        public dtVoucherDtl VoucherDtl
        {
            get
            {
                return gk;
            }
        }

        /// <summary>
        /// Replacing PaymentDtl changes gl only, and InitVars later overwrites gl with the table
        /// named PaymentDtl.
        /// </summary>
        public dtPaymentDtl PaymentDtl
        {
            get {
                return gl; 
            } 
            set
            {
                gl = value; 
            }
        } 

        public dtPromotions Promotions
        {
            get
            {
                return this.dtPromotions;
            } 
            set
            {
                this.dtPromotions = value;
            }
        }

        public dtITC ITC
        {
            get {
                return this.dtITC;
            }
            set {
                this.dtITC = value;
            }
        }

        public dtCostCenterDtl CostCenterDtl
        {
            get
            {
                return this.dtCostCenterDtl;
            } 
            set
            {
                this.dtCostCenterDtl = value;
            }
        }

        public dtSalStructureDtl SalHeadAttn
        {
            get
            {
                return dtSalHeadAttn;
            }
            set
            {
                dtSalHeadAttn = value;
            }
        }

        /// <summary>
        /// The constructor sets only the data-set name; tables are created in InitClass and bound
        /// in InitVars.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public dsPurchase() 
        {
            this.DataSetName = "NewDataSet";
        }
        
        /// <summary>
        /// dsReceipt calls this first, so these fields are bound before its own lookups run.
        /// </summary>
        internal override void InitVars(bool initTable) 
        {
            base.InitVars(initTable);
            // Every block below follows one rule. Tables[name] returns null when no table has that
            // name, which leaves the field null and skips its init calls. A table of another type
            // under that name throws InvalidCastException at the cast.
            this.gi = ((dtTransaction)(this.Tables["Transaction"]));
            if ((initTable && this.gi != null)) 
            {
                this.gi.InitVars();
                this.gi.InitExpressions();
            }
            this.dtDetail = ((dtDetail)(this.Tables["Detail"]));
            if ((initTable && this.dtDetail != null)) 
            {
                this.dtDetail.InitVars();
                this.dtDetail.InitExpressions();
            }
            this.dtAdjustmentsHdr = ((dtAdjustments)(this.Tables["AdjustmentsHdr"]));
            if ((initTable && this.dtAdjustmentsHdr != null))
            {
                this.dtAdjustmentsHdr.InitVars();
                this.dtAdjustmentsHdr.InitExpressions();
            }
            // This is looked up as ReturnDtl, the name passed to the dtDetail constructor in
            // InitClass, so it binds to the second detail table rather than to Detail.
            this.dtReturn = ((dtDetail)(this.Tables["ReturnDtl"]));
            if ((initTable && this.dtReturn != null))
            {
                this.dtReturn.InitVars();
                this.dtReturn.InitExpressions();
            }
            this.dtAdvanceAdj = ((dtAdvanceAdj)(this.Tables["AdvanceAdj"]));
            if ((initTable && this.dtAdvanceAdj != null)) 
            {
                this.dtAdvanceAdj.InitVars();
                this.dtAdvanceAdj.InitExpressions();
            }
            this.dtBillingHeadDtl = ((dtBillingHeadDtl)(this.Tables["BillingHeadDtl"]));
            if ((initTable && this.dtBillingHeadDtl != null)) 
            {
                this.dtBillingHeadDtl.InitVars();
                this.dtBillingHeadDtl.InitExpressions();
            }
            this.dtInvoiceReferBy = ((dtReferBy)(this.Tables["ReferBy"]));
            if ((initTable && this.dtInvoiceReferBy != null)) 
            {
                this.dtInvoiceReferBy.InitVars();
                this.dtInvoiceReferBy.InitExpressions();
            }
            // ProdUniqueMas depends on the name dtProdUnique gives itself by default, while the
            // return copy uses the explicit ProdUniqueMasReturn set in InitClass.
            this.dtProdUniqueMas = ((dtProdUnique)(this.Tables["ProdUniqueMas"]));
            if ((initTable && this.dtProdUniqueMas != null))
            {
                this.dtProdUniqueMas.InitVars();
                this.dtProdUniqueMas.InitExpressions();
            }
            this.dtProdUniqueMasReturn = ((dtProdUnique)(this.Tables["ProdUniqueMasReturn"]));
            if ((initTable && this.dtProdUniqueMasReturn != null))
            {
                this.dtProdUniqueMasReturn.InitVars();
                this.dtProdUniqueMasReturn.InitExpressions();
            }
            this.dtAdvanceAdjList = ((dtAdvanceAdjList)(this.Tables["AdvanceAdjList"]));
            if ((initTable && this.dtAdvanceAdjList != null)) 
            {
                this.dtAdvanceAdjList.InitVars();
                this.dtAdvanceAdjList.InitExpressions();
            }
            // Lookup keys such as TaxDtl, ITC_Dtl, CostCenterDtl_Dtl and SaleHead differ from the
            // property names. They must equal the names the table types assign themselves, or
            // these fields stay null after InitVars.
            this.dtTaxDetail = ((dtTaxDetail)(this.Tables["TaxDtl"]));
            if ((initTable && this.dtTaxDetail != null)) 
            {
                this.dtTaxDetail.InitVars();
                this.dtTaxDetail.InitExpressions();
            }
            this.dtPriceList = ((dtPriceList)(this.Tables["PriceList"]));
            if ((initTable && this.dtPriceList != null)) 
            {
                this.dtPriceList.InitVars();
                this.dtPriceList.InitExpressions();
            }
            this.gj = ((dtVoucherTrn)(this.Tables["VoucherTrn"]));
            if ((initTable && this.gj != null))
            {
                this.gj.InitVars();
                this.gj.InitExpressions();
            }
            this.gk = ((dtVoucherDtl)(this.Tables["VoucherDtl"]));
            if ((initTable && this.gk != null))
            {
                this.gk.InitVars();
                this.gk.InitExpressions();
            }
            this.gl = ((dtPaymentDtl)(this.Tables["PaymentDtl"]));
            if ((initTable && this.gl != null))
            {
                this.gl.InitVars();
                this.gl.InitExpressions();
            }
            this.dtPromotions = ((dtPromotions)(this.Tables["Promotions"]));
            if ((initTable && this.dtPromotions != null))
            {
                this.dtPromotions.InitVars();
                this.dtPromotions.InitExpressions();
            }
            this.dtITC = ((dtITC)(this.Tables["ITC_Dtl"]));
            if ((initTable && this.dtITC != null))
            {
                this.dtITC.InitVars();
                this.dtITC.InitExpressions();
            }
            this.dtCostCenterDtl = ((dtCostCenterDtl)(this.Tables["CostCenterDtl_Dtl"]));
            if ((initTable && this.dtCostCenterDtl != null))
            {
                this.dtCostCenterDtl.InitVars();
                this.dtCostCenterDtl.InitExpressions();
            }
            // This field is bound from the table named SaleHead and exposed as SalHeadAttn, so the
            // lookup key, field and property all use different names.
            this.dtSalHeadAttn = ((dtSalStructureDtl)(this.Tables["SaleHead"]));
            if ((initTable && this.dtSalHeadAttn != null)) {
                this.dtSalHeadAttn.InitVars();
                this.dtSalHeadAttn.InitExpressions();
            }
        }
        
        /// <summary>
        /// The order of the Add calls fixes each table's index in Tables and differs from the order
        /// InitVars binds them in, so any access by index depends on this sequence.
        /// </summary>
        internal override void InitClass() {
            base.InitClass();
            this.gi = new dtTransaction();
            this.Tables.Add(this.gi);
            this.dtDetail = new dtDetail();
            this.Tables.Add(this.dtDetail);
            this.dtInvoiceReferBy = new dtReferBy();
            this.Tables.Add(this.dtInvoiceReferBy);
            // Explicit names are passed where a type is reused or must match a lookup key:
            // AdjustmentsHdr here, and ReturnDtl and ProdUniqueMasReturn below. Tables.Add throws
            // DuplicateNameException if two tables share a name.
            this.dtAdjustmentsHdr = new dtAdjustments("AdjustmentsHdr");
            this.Tables.Add(this.dtAdjustmentsHdr);
            this.dtReturn = new dtDetail("ReturnDtl");
            this.Tables.Add(this.dtReturn);
            this.dtAdvanceAdj = new dtAdvanceAdj();
            this.Tables.Add(this.dtAdvanceAdj);
            this.dtBillingHeadDtl = new dtBillingHeadDtl();
            this.Tables.Add(this.dtBillingHeadDtl);
            this.dtProdUniqueMas = new dtProdUnique();
            this.Tables.Add(this.dtProdUniqueMas);
            this.dtProdUniqueMasReturn = new dtProdUnique("ProdUniqueMasReturn");
            this.Tables.Add(this.dtProdUniqueMasReturn);
            this.gj = new dtVoucherTrn();
            this.Tables.Add(this.gj);
            this.gk = new dtVoucherDtl();
            this.Tables.Add(this.gk);
            this.dtAdvanceAdjList = new dtAdvanceAdjList();
            this.Tables.Add(this.dtAdvanceAdjList);
            this.dtTaxDetail = new dtTaxDetail();
            this.Tables.Add(this.dtTaxDetail);
            this.dtPriceList = new dtPriceList();
            this.Tables.Add(this.dtPriceList);
            this.gl = new dtPaymentDtl();
            this.Tables.Add(this.gl);
            this.dtPromotions = new dtPromotions();
            this.Tables.Add(this.dtPromotions);
            this.dtITC = new dtITC();
            this.Tables.Add(this.dtITC);
            this.dtCostCenterDtl = new dtCostCenterDtl();
            this.Tables.Add(this.dtCostCenterDtl);
            this.dtSalHeadAttn = new dtSalStructureDtl();
            this.Tables.Add(this.dtSalHeadAttn);
            // This is set after all tables are added, so later row changes skip unique and
            // foreign-key checks; dsReceipt sets it again after adding its own tables.
            this.EnforceConstraints = false;
        }
    }
}
#pragma warning restore 1591
