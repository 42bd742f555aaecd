/*
 * Defines the BillingHead_Mas table. InitClass builds its columns through AddDataColumn and stores
 * each one in a public field, while InitVars fills the same fields back from Columns by name.
 * drBillingHeadMas reads those fields to reach its cells. The table supplies its own row type
 * through NewRowFromBuilder and GetRowType, and its own type through CreateInstance, so rows,
 * Select results and clones stay typed. GetNewRow returns a detached row with PKID set to 0, which
 * AddRow then adds.
 */
namespace VelveMex.DataSets
{
    using System;
    using System.Data;
    using System.Diagnostics;

    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    public class dtBillingHeadMas : BrironexDataTable
    {
        /// <summary>
        /// Public column handles read by drBillingHeadMas. Each must be set before row properties
        /// are used, or the row getters' catch blocks return their fallbacks.
        /// </summary>
        public BrironexDataColumn PKIDColumn;
        public BrironexDataColumn BillingHeadColumn;
        public BrironexDataColumn FKAccountIDColumn;
        public BrironexDataColumn AccountColumn;
        public BrironexDataColumn FKTaxIDColumn;
        public BrironexDataColumn TaxCodeColumn;
        public BrironexDataColumn TaxCalcMethodColumn;
        public BrironexDataColumn TaxCalcMethodDescColumn;
        public BrironexDataColumn AddLessColumn;
        public BrironexDataColumn AddLessDescColumn;
        public BrironexDataColumn PerRateColumn;
        public BrironexDataColumn RoundOffColumn;
        public BrironexDataColumn AppliedOnColumn;
        public BrironexDataColumn UserNameColumn;
        public BrironexDataColumn FKUserIDColumn;
        public BrironexDataColumn DATEMODIFIEDColumn;
        public BrironexDataColumn CheckItColumn;
        public BrironexDataColumn ValIDColumn;
        public BrironexDataColumn PerRateOnColumn;
        public BrironexDataColumn PerRateOnDescColumn;
        public BrironexDataColumn FKTPostAccIDColumn;
        public BrironexDataColumn FKSPPostAccIDColumn;
        public BrironexDataColumn FKSCPostAccIDColumn;
        public BrironexDataColumn FKAdSCPostAccIDColumn;
        public BrironexDataColumn TaxDescColumn;

        public dtBillingHeadMas(): base()
        {
            this.TableName = "BillingHead_Mas";
            // The key is built from PKIDColumn as it stands when this line runs, so that field
            // must already hold the column by then. Find depends on this key.
            this.PrimaryKey = new BrironexDataColumn[] { PKIDColumn };
        }

        internal override void InitVars()
        {
            base.InitVars();

            // Names looked up here must match those given in InitClass. A missing name yields
            // null, and the cast leaves the field null.
            this.PKIDColumn = (BrironexDataColumn)(Columns["PKID"]);
            this.BillingHeadColumn = (BrironexDataColumn)(Columns["BillingHead"]);
            this.FKAccountIDColumn = (BrironexDataColumn)(Columns["FKAccountID"]);
            this.AccountColumn = (BrironexDataColumn)(Columns["Account"]);
            this.FKTaxIDColumn = (BrironexDataColumn)(Columns["FKTaxID"]);
            this.TaxCodeColumn = (BrironexDataColumn)(Columns["TaxCode"]);
            this.TaxCalcMethodColumn = (BrironexDataColumn)(Columns["TaxCalcMethod"]);
            this.TaxCalcMethodDescColumn = (BrironexDataColumn)(Columns["TaxCalcMethodDesc"]);
            this.AddLessColumn = (BrironexDataColumn)(Columns["AddLess"]);
            this.AddLessDescColumn = (BrironexDataColumn)(Columns["AddLessDesc"]);
            this.PerRateColumn = (BrironexDataColumn)(Columns["PerRate"]);
            this.RoundOffColumn = (BrironexDataColumn)(Columns["RoundOff"]);
            this.AppliedOnColumn = (BrironexDataColumn)(Columns["AppliedOn"]);
            this.UserNameColumn = (BrironexDataColumn)(Columns["UserName"]);
            this.FKUserIDColumn = (BrironexDataColumn)(Columns["FKUserID"]);
            // The column name keeps its underscore while the field name drops it.
            this.DATEMODIFIEDColumn = (BrironexDataColumn)(Columns["DATE_MODIFIED"]);
            this.CheckItColumn = (BrironexDataColumn)(Columns["CheckIt"]);
            this.ValIDColumn = (BrironexDataColumn)(Columns["ValID"]);
            this.PerRateOnColumn = (BrironexDataColumn)(Columns["PerRateOn"]);
            this.PerRateOnDescColumn = (BrironexDataColumn)(Columns["PerRateOnDesc"]);
            this.FKTPostAccIDColumn = (BrironexDataColumn)(Columns["FKTPostAccID"]);
            this.FKSPPostAccIDColumn = (BrironexDataColumn)(Columns["FKSPPostAccID"]);
            this.FKSCPostAccIDColumn = (BrironexDataColumn)(Columns["FKSCPostAccID"]);
            this.FKAdSCPostAccIDColumn = (BrironexDataColumn)(Columns["FKAdSCPostAccID"]);
            this.TaxDescColumn = (BrironexDataColumn)(Columns["TaxDesc"]);
        }

        internal override void InitClass()
        {
            // The column names set here are the ones InitVars looks up, so renaming a column means
            // changing it in both places.
            PKIDColumn = AddDataColumn("PKID", typeof(System.Int64), "PKID/L",0);
            BillingHeadColumn = AddDataColumn("BillingHead", typeof(System.String));
            FKAccountIDColumn = AddDataColumn("FKAccountID", typeof(System.Int64), "FKAccountID/N");
            AccountColumn = AddDataColumn("Account", typeof(System.String), 50, "Account");
            FKTaxIDColumn = AddDataColumn("FKTaxID", typeof(System.Int64), "FKTaxID/N");
            TaxCodeColumn = AddDataColumn("TaxCode", typeof(System.String), 100, "Tax Code");
            TaxCalcMethodColumn = AddDataColumn("TaxCalcMethod", typeof(System.Char), "TaxCalcMethod/N");
            TaxCalcMethodDescColumn = AddDataColumn("TaxCalcMethodDesc", typeof(System.String), "Tax Calculation Method");
            // AddLessDesc is added before AddLess, so their order in Columns is the reverse of the
            // field order above. Lookups by name are not affected.
            AddLessDescColumn = AddDataColumn("AddLessDesc", typeof(System.String), "AddLessDesc/N", "Add");
            AddLessColumn = AddDataColumn("AddLess", typeof(System.String), "Add-Less", "A");
            PerRateColumn = AddDataColumn("PerRate", typeof(System.Decimal),"Rate(%)",0);
            RoundOffColumn = AddDataColumn("RoundOff", typeof(System.Boolean),"RoundOff",0);
            AppliedOnColumn = AddDataColumn("AppliedOn", typeof(System.Char));
            UserNameColumn = AddDataColumn("UserName", typeof(System.String),"UserName/L");
            FKUserIDColumn = AddDataColumn("FKUserID", typeof(System.Int64),"FKUserID/N");
            DATEMODIFIEDColumn = AddDataColumn("DATE_MODIFIED", typeof(System.DateTime), "DATE_MODIFIED/L");
            CheckItColumn = AddDataColumn("CheckIt", typeof(System.Boolean), "CheckIt/N",0);
            ValIDColumn = AddDataColumn("ValID", typeof(System.String), "ValID/N");
            // The 'N' passed here is the same value drBillingHeadMas.PerRateOn returns when its
            // cell is unreadable.
            PerRateOnColumn = AddDataColumn("PerRateOn", typeof(System.Char), "PerRateOn/N", 'N');
            PerRateOnDescColumn = AddDataColumn("PerRateOnDesc", typeof(System.String), "Rate(%)On", "On Net Value");
            FKTPostAccIDColumn = AddDataColumn("FKTPostAccID", typeof(System.Int64), "FKTPostAccID/N");
            FKSPPostAccIDColumn = AddDataColumn("FKSPPostAccID", typeof(System.Int64), "FKSPPostAccID/N");
            FKSCPostAccIDColumn = AddDataColumn("FKSCPostAccID", typeof(System.Int64), "FKSCPostAccID/N");
            FKAdSCPostAccIDColumn = AddDataColumn("FKAdSCPostAccID", typeof(System.Int64), "FKAdSCPostAccID/N");
            TaxDescColumn = AddDataColumn("TaxDesc", typeof(System.String), "Tax Description/L");
        } 

        [DebuggerNonUserCode()]
        public drBillingHeadMas Find(object Key)
        {
            // Key is matched against PKID. When no row matches, Rows.Find gives null and the cast
            // passes that null through. A table with no primary key makes Rows.Find throw
            // MissingPrimaryKeyException.
            return (drBillingHeadMas)this.Rows.Find(Key);
        }

        [DebuggerNonUserCode()]
        public drBillingHeadMas this[int index]
        {
            get
            {
                // Index runs from 0 to Rows.Count - 1; outside that range Rows throws
                // IndexOutOfRangeException.
                return ((drBillingHeadMas)(this.Rows[index]));
            }
        }

        [DebuggerNonUserCode()]
        public void AddRow(drBillingHeadMas row)
        {
            // Rows.Add requires the row to be detached and made by this table; adding it a second
            // time throws.
            this.Rows.Add(row);
        }

        [DebuggerNonUserCode()]
        protected override System.Data.DataTable CreateInstance()
        {
            // Clone and Copy use this, so their copies are dtBillingHeadMas rather than plain
            // DataTable.
            return new dtBillingHeadMas();
        }

        [DebuggerNonUserCode()]
        public drBillingHeadMas GetNewRow()
        {
            // NewRow goes through NewRowFromBuilder below, so this cast holds. The row stays
            // detached until AddRow is called.
            drBillingHeadMas NewRow = (drBillingHeadMas)(this.NewRow());
            // Every row from here starts with PKID 0. Adding two such rows unchanged gives
            // duplicate keys, which Rows.Add rejects with ConstraintException while constraints
            // are enforced.
            NewRow.PKID = 0;
            return NewRow;
        }

        [DebuggerNonUserCode()]
        protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder)
        {
            return new drBillingHeadMas(builder);
        }

        [DebuggerNonUserCode()]
        protected override System.Type GetRowType()
        {
            // DataTable uses this type to build the arrays that Select returns, which is what lets
            // GetSelectedRows cast its result.
            return typeof(drBillingHeadMas);
        }

        [DebuggerNonUserCode()]
        public void RemoveRow(drBillingHeadMas row)
        {
            // Rows.Remove drops the row from the collection outright, so it is not left in the
            // Deleted state.
            this.Rows.Remove(row);
        } 

        public drBillingHeadMas[] GetSelectedRows(string Expr)
        {
            // Expr is a DataTable filter expression, for example "PerRate > 5". An empty string
            // returns every row, and an invalid expression throws.
            return (drBillingHeadMas[])this.Select(Expr);
        }
    }
}
