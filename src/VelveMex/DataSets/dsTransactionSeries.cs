/*
 * Groups a dtTransactionSeries table and a dtTranSeriesBillingHead table under one BrironexDataSet
 * and keeps typed fields pointing at them. InitClass creates and adds both tables, then turns
 * constraint checking off. InitVars finds the tables again by the names "Series_Mas" and
 * "SeriesBH_Lnk" and, when initTable is true, has each table rebind its columns and expressions.
 * Both overrides call the base version first.
 */
namespace VelveMex.DataSets {
    using System.Diagnostics;
    
    
    /// <summary>
    ///The transaction series master: the series (Series_Mas) and the billing heads linked to each (SeriesBH_Lnk).
    ///</summary>
    public class dsTransactionSeries : BrironexDataSet {
        
        private dtTransactionSeries dtSeries_Mas;
        
        private dtTranSeriesBillingHead dtSeriesBH_Lnk;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public dsTransactionSeries() : base() {
            this.DataSetName = "NewDataSet";
        }
        
        public dtTransactionSeries Series_Mas {
            get {
                return this.dtSeries_Mas;
            }
        }
        
        public dtTranSeriesBillingHead SeriesBH_Lnk {
            get {
                return this.dtSeriesBH_Lnk;
            }
        }
        
        internal override void InitVars(bool initTable) {
            base.InitVars(initTable);
            // The lookup finds the table only if its own TableName is "Series_Mas"; otherwise the
            // field becomes null and that table's InitVars and InitExpressions calls are skipped.
            this.dtSeries_Mas = ((dtTransactionSeries)(this.Tables["Series_Mas"]));
            if ((initTable == true)) {
                if ((this.dtSeries_Mas != null)) {
                    this.dtSeries_Mas.InitVars();
                    this.dtSeries_Mas.InitExpressions();
                }
            }
            this.dtSeriesBH_Lnk = ((dtTranSeriesBillingHead)(this.Tables["SeriesBH_Lnk"]));
            if ((initTable == true)) {
                if ((this.dtSeriesBH_Lnk != null)) {
                    this.dtSeriesBH_Lnk.InitVars();
                    this.dtSeriesBH_Lnk.InitExpressions();
                }
            }
        }
        
        internal override void InitClass() {
            base.InitClass();
            this.dtSeries_Mas = new dtTransactionSeries();
            this.Tables.Add(this.dtSeries_Mas);
            this.dtSeriesBH_Lnk = new dtTranSeriesBillingHead();
            this.Tables.Add(this.dtSeriesBH_Lnk);
            // This is set after both tables are added; while it is false, the set does not enforce
            // its tables' constraints.
            this.EnforceConstraints = false;
        }
    }
}
