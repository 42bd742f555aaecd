/*
 * Typed DataSet for refer-by data: a transaction table, a detail table, a target-detail table and
 * a product-category filter. InitClass creates all four and adds them to Tables, and InitVars
 * re-reads each field by table name. The names InitVars looks up must therefore match the names
 * the tables carry, or the fields come back null.
 */
namespace VelveMex.DataSets
{
    public class dsReferBy : BrironexDataSet
    {

        private dtReferTrn dtReferTrn;
        private dtReferByDtl dtReferByDtl;
        private dtTargetDtl dtTargetDtl;
        public dtReferTrn Transaction { get { return dtReferTrn; } }
        public dtReferByDtl Detail { get { return dtReferByDtl; } }
        public dtTargetDtl Target_Dtl { get { return dtTargetDtl; } }
        /// <summary>
        /// The product categories this refer-by is restricted to: a filter table (PKID, Description).
        /// </summary>
        public dtFilter ProdCatgFilter { get { return dtProdCatgFilter; } }
        private dtFilter dtProdCatgFilter;
        [System.Diagnostics.DebuggerNonUserCode()]
        public dsReferBy()
        {
            this.DataSetName = "NewDataSet";
        }

        internal override void InitVars(bool initTable)
        {
            base.InitVars(initTable);
            // Each field is null when Tables has no table of that name.
            dtReferTrn = ((dtReferTrn)(this.Tables["Transaction"]));
            if ((initTable && (dtReferTrn != null)))
            {
                dtReferTrn.InitVars();
                dtReferTrn.InitExpressions();
            }
            dtReferByDtl = ((dtReferByDtl)(this.Tables["Detail"]));
            if ((initTable && (dtReferByDtl != null)))
            {
                dtReferByDtl.InitVars();
                dtReferByDtl.InitExpressions();
            }
            dtTargetDtl = ((dtTargetDtl)(this.Tables["Target_Dtl"]));
            if ((initTable && (dtTargetDtl != null)))
            {
                dtTargetDtl.InitVars();
                dtTargetDtl.InitExpressions();
            }
            // The filter table gets only InitVars here, with no InitExpressions call.
            dtProdCatgFilter = ((dtFilter)(this.Tables["ProdCatgFilter"]));
            if ((initTable && (dtProdCatgFilter != null)))
            {
                dtProdCatgFilter.InitVars();
            }
        }

        internal override void InitClass()
        {
            dtReferTrn = new dtReferTrn();
            Tables.Add(dtReferTrn);
            dtReferByDtl = new dtReferByDtl();
            Tables.Add(dtReferByDtl);
            dtTargetDtl = new dtTargetDtl();
            Tables.Add(dtTargetDtl);
            dtProdCatgFilter = new dtFilter();
            // The rename lets InitVars find this table under ProdCatgFilter; without it the lookup
            // returns null and the ProdCatgFilter property exposes null.
            dtProdCatgFilter.TableName = "ProdCatgFilter";
            Tables.Add(dtProdCatgFilter);
        }
    }
}
