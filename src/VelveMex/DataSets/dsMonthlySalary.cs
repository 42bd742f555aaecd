/*
 * Extends the purchase dataset's table set with an employee-advance table and a salary-structure
 * table, and exposes the gi table as a salary-head table. InitClass creates each table and adds it
 * to Tables, then turns constraint checking off. InitVars runs the base binding, then looks up the
 * salary-structure and employee-advance tables by name in Tables. It calls their InitVars and
 * InitExpressions only when initTable is true and the lookup found a table.
 */
namespace VelveMex.DataSets
{
    public class dsMonthlySalary : dsPurchase
    {
        protected dtEmpAdvanceDtl dtEmpAdvanceDtl;
        /// <summary>
        /// The setter only replaces the field and does not add the table to Tables. A later
        /// InitVars rebinds the field to whatever table is registered under "EmpAdvanceDtl".
        /// </summary>
        public dtEmpAdvanceDtl EmpAdvanceDtl
        {
            get { return dtEmpAdvanceDtl; }
            set { dtEmpAdvanceDtl = value; }
        }


        [System.Diagnostics.DebuggerNonUserCode()]
        public dsMonthlySalary()
        {
            // This is the name used for the root element when the dataset is read from or written
            // to XML.
            this.DataSetName = "NewDataSet";
        }

        internal override void InitVars(bool initTable) {
            // The base binding runs first, so the inherited fields are set before this class
            // rebinds the two extra tables.
            base.InitVars(initTable);
            // If no table is named "SaleHead", the indexer returns null and both init calls are
            // skipped. A table of another type with that name makes the cast throw.
            this.dtSalHeadAttn = ((VelveMex.DataSets.dtSalStructureDtl)(base.Tables["SaleHead"]));
            if (((initTable == true) 
                        && (this.dtSalHeadAttn != null))) {
                this.dtSalHeadAttn.InitVars();
                this.dtSalHeadAttn.InitExpressions();
            }
            this.dtEmpAdvanceDtl = ((VelveMex.DataSets.dtEmpAdvanceDtl)(base.Tables["EmpAdvanceDtl"]));
            if (((initTable == true) 
                        && (this.dtEmpAdvanceDtl != null))) {
                this.dtEmpAdvanceDtl.InitVars();
                this.dtEmpAdvanceDtl.InitExpressions();
            }
        }






        public dtSalaryHeadTrn SalaryHeadTrn
        {
            // The cast throws if gi holds a table of another type. A null gi is returned as null.
            get { return (dtSalaryHeadTrn)gi; }
        }

        internal override void InitClass() {
            this.gi = new dtSalaryHeadTrn();
            base.Tables.Add(this.gi);
            this.dtDetail = new dtDetail();
            base.Tables.Add(this.dtDetail);
            this.dtInvoiceReferBy = new dtReferBy();
            base.Tables.Add(this.dtInvoiceReferBy);
            this.dtAdjustmentsHdr = new dtAdjustments("AdjustmentsHdr");
            base.Tables.Add(this.dtAdjustmentsHdr);
            this.dtReturn = new dtDetail("ReturnDtl");
            base.Tables.Add(this.dtReturn);
            this.dtAdvanceAdj = new dtAdvanceAdj();
            base.Tables.Add(this.dtAdvanceAdj);
            this.dtBillingHeadDtl = new dtBillingHeadDtl();
            base.Tables.Add(this.dtBillingHeadDtl);
            this.dtProdUniqueMas = new dtProdUnique();
            base.Tables.Add(this.dtProdUniqueMas);
            dtProdUniqueMasReturn = new dtProdUnique("ProdUniqueMasReturn");
            base.Tables.Add(dtProdUniqueMasReturn);
            this.gj = new dtVoucherTrn();
            base.Tables.Add(this.gj);
            this.gk = new dtVoucherDtl();
            base.Tables.Add(this.gk);
            this.dtAdvanceAdjList = new dtAdvanceAdjList();
            base.Tables.Add(this.dtAdvanceAdjList);
            this.dtTaxDetail = new dtTaxDetail();
            base.Tables.Add(this.dtTaxDetail);
            this.dtPriceList = new dtPriceList();
            base.Tables.Add(this.dtPriceList);
            this.gl = new dtPaymentDtl();
            base.Tables.Add(this.gl);
            this.dtPromotions = new dtPromotions();
            base.Tables.Add(this.dtPromotions);
            this.dtITC = new dtITC();
            base.Tables.Add(this.dtITC);
            this.dtCostCenterDtl = new dtCostCenterDtl();
            base.Tables.Add(this.dtCostCenterDtl);
            this.dtSalHeadAttn = new dtSalStructureDtl();
            base.Tables.Add(this.dtSalHeadAttn);
            // With constraints off, rows can be loaded or added without unique or foreign-key
            // checks on any table in the set.
            this.EnforceConstraints = false;
            this.dtEmpAdvanceDtl = new dtEmpAdvanceDtl();
            base.Tables.Add(this.dtEmpAdvanceDtl);
            this.EnforceConstraints = false;
        }
    }
}
