#pragma warning disable 1591

namespace VelveMex.DataSets {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public class dtTargetDtl : BrironexDataTable {
        
        public BrironexDataColumn FKReferIDColumn;

        public BrironexDataColumn SrNoColumn;

        public BrironexDataColumn BasisColumn;

        public BrironexDataColumn FKProdIDColumn;

        public BrironexDataColumn FKMktGroupIDColumn;

        public BrironexDataColumn FKProdCatgIDColumn;

        public BrironexDataColumn BrandColumn;

        public BrironexDataColumn ProductColumn;

        public BrironexDataColumn IDColumn;

        public BrironexDataColumn DescriptionColumn;

        public BrironexDataColumn TargetFromDateColumn;

        public BrironexDataColumn TargetToDateColumn;

        public BrironexDataColumn TargetQtyColumn;

        public BrironexDataColumn TargetQtyUnitColumn;

        public BrironexDataColumn TargetQtyUnitDescColumn;

        public BrironexDataColumn TargetValueColumn;

        public BrironexDataColumn QualQtyColumn;

        public BrironexDataColumn QualQtyUnitColumn;

        public BrironexDataColumn QualQtyUnitDescColumn;

        public BrironexDataColumn QualValueColumn;

        public BrironexDataColumn IncentiveQtyColumn;

        public BrironexDataColumn IncentiveQtyUnitColumn;

        public BrironexDataColumn IncentiveQtyUnitDescColumn;

        public BrironexDataColumn IncentiveValueColumn;

        public BrironexDataColumn IncentiveValueTypeColumn;

        public BrironexDataColumn ATQtyColumn;

        public BrironexDataColumn ATQtyUnitColumn;

        public BrironexDataColumn ATQtyUnitDescColumn;

        public BrironexDataColumn ATValueColumn;

        public BrironexDataColumn ATValueTypeColumn;

        public BrironexDataColumn IsCalcIncentiveColumn;

        public BrironexDataColumn ActualQtyColumn;

        public BrironexDataColumn ActualQtyUnitColumn;

        public BrironexDataColumn ActualQtyUnitDescColumn;

        public BrironexDataColumn ActualValueColumn;

        public BrironexDataColumn QualIncentiveAmountColumn;

        public BrironexDataColumn ATIncentiveAmountColumn;

        public BrironexDataColumn ModeFormColumn;

        public BrironexDataColumn PrevModeFormColumn;

        public BrironexDataColumn TargetDuringColumn;

        public BrironexDataColumn FKModelBasketIDColumn;

        public BrironexDataColumn TargetPointsColumn;

        public BrironexDataColumn RemarksColumn;

        public BrironexDataColumn NameToDisplayColumn;

        public dtTargetDtl() {
            this.TableName = "Target_Dtl";
            this.TableNewRow += new System.Data.DataTableNewRowEventHandler(dtTargetDtl_TableNewRow);
        }

        internal override void InitClass() {
            base.InitClass();
            this.FKReferIDColumn = this.AddDataColumn("FKReferID", typeof(long), "FKReferID/N", 0L);
            this.SrNoColumn = this.AddDataColumn("SrNo", typeof(long), "SrNo", 0L);
            this.BasisColumn = this.AddDataColumn("Basis", typeof(char), "Basis");
            this.FKProdIDColumn = this.AddDataColumn("FKProdID", typeof(long), "FKProdID/N");
            this.NameToDisplayColumn = this.AddDataColumn("NameToDisplay", typeof(string));
            this.FKMktGroupIDColumn = this.AddDataColumn("FKMktGroupID", typeof(long), "FKMktGroupID/N");
            this.FKProdCatgIDColumn = this.AddDataColumn("FKProdCatgID", typeof(long), "FKProdCatgID/N");
            this.BrandColumn = this.AddDataColumn("Brand", typeof(string), "Brand");
            this.ProductColumn = this.AddDataColumn("Product", typeof(string), "Product");
            this.IDColumn = this.AddDataColumn("ID", typeof(string), "ID/N");
            this.DescriptionColumn = this.AddDataColumn("Description", typeof(string), "Description");
            this.TargetFromDateColumn = this.AddDataColumn("TargetFromDate", typeof(System.DateTime), "TargetFromDate");
            this.TargetToDateColumn = this.AddDataColumn("TargetToDate", typeof(System.DateTime), "TargetToDate");
            this.TargetQtyColumn = this.AddDataColumn("TargetQty", typeof(decimal), "TargetQty");
            this.TargetQtyUnitColumn = this.AddDataColumn("TargetQtyUnit", typeof(char), "TargetQtyUnit/L");
            this.TargetQtyUnitDescColumn = this.AddDataColumn("TargetQtyUnitDesc", typeof(string), "TargetQtyUnitDesc");
            this.TargetValueColumn = this.AddDataColumn("TargetValue", typeof(decimal), "TargetValue");
            this.QualQtyColumn = this.AddDataColumn("QualQty", typeof(decimal), "QualQty");
            this.QualQtyUnitColumn = this.AddDataColumn("QualQtyUnit", typeof(char), "QualQtyUnit/N");
            this.QualQtyUnitDescColumn = this.AddDataColumn("QualQtyUnitDesc", typeof(string), "QualQtyUnitDesc");
            this.QualValueColumn = this.AddDataColumn("QualValue", typeof(decimal), "QualValue");
            this.IncentiveQtyColumn = this.AddDataColumn("IncentiveQty", typeof(decimal), "IncentiveQty");
            this.IncentiveQtyUnitColumn = this.AddDataColumn("IncentiveQtyUnit", typeof(char), "IncentiveQtyUnit/N");
            this.IncentiveQtyUnitDescColumn = this.AddDataColumn("IncentiveQtyUnitDesc", typeof(string), "IncentiveQtyUnitDesc");
            this.IncentiveValueColumn = this.AddDataColumn("IncentiveValue", typeof(decimal), "IncentiveValue");
            this.IncentiveValueTypeColumn = this.AddDataColumn("IncentiveValueType", typeof(char), "IncentiveValueType");
            this.ATQtyColumn = this.AddDataColumn("ATQty", typeof(decimal), "ATQty");
            this.ATQtyUnitColumn = this.AddDataColumn("ATQtyUnit", typeof(char), "ATQtyUnit/N");
            this.ATQtyUnitDescColumn = this.AddDataColumn("ATQtyUnitDesc", typeof(string), "ATQtyUnitDesc");
            this.ATValueColumn = this.AddDataColumn("ATValue", typeof(decimal), "ATValue");
            this.ATValueTypeColumn = this.AddDataColumn("ATValueType", typeof(char), "ATValueType");
            this.IsCalcIncentiveColumn = this.AddDataColumn("IsCalcIncentive", typeof(bool), "IsCalcIncentive");
            this.ActualQtyColumn = this.AddDataColumn("ActualQty", typeof(decimal), "ActualQty");
            this.ActualQtyUnitColumn = this.AddDataColumn("ActualQtyUnit", typeof(char), "ActualQtyUnit/N");
            this.ActualQtyUnitDescColumn = this.AddDataColumn("ActualQtyUnitDesc", typeof(string), "ActualQtyUnitDesc");
            this.ActualValueColumn = this.AddDataColumn("ActualValue", typeof(decimal), "ActualValue");
            this.QualIncentiveAmountColumn = this.AddDataColumn("QualIncentiveAmount", typeof(decimal), "QualIncentiveAmount");
            this.ATIncentiveAmountColumn = this.AddDataColumn("ATIncentiveAmount", typeof(decimal), "ATIncentiveAmount");
            this.ModeFormColumn = this.AddDataColumn("ModeForm", typeof(int), "ModeForm/N", 0L);
            this.PrevModeFormColumn = this.AddDataColumn("PrevModeForm", typeof(int), "PrevModeForm/N", 0L);
            this.TargetDuringColumn = this.AddDataColumn("TargetDuring", typeof(char), "TargetDuring");
            this.FKModelBasketIDColumn = this.AddDataColumn("FKModelBasketID", typeof(long), "FKModelBasketID/N");
            this.TargetPointsColumn = this.AddDataColumn("TargetPoints", typeof(decimal), "TargetPoints");
            this.RemarksColumn = this.AddDataColumn("Remarks", typeof(string), "Remarks");
        }

        internal override void InitVars() {
            this.FKReferIDColumn = ((BrironexDataColumn)(base.Columns["FKReferID"]));
            this.SrNoColumn = ((BrironexDataColumn)(base.Columns["SrNo"]));
            this.BasisColumn = ((BrironexDataColumn)(base.Columns["Basis"]));
            this.FKProdIDColumn = ((BrironexDataColumn)(base.Columns["FKProdID"]));
            this.NameToDisplayColumn = ((BrironexDataColumn)(base.Columns["NameToDisplay"]));
            this.FKMktGroupIDColumn = ((BrironexDataColumn)(base.Columns["FKMktGroupID"]));
            this.FKProdCatgIDColumn = ((BrironexDataColumn)(base.Columns["FKProdCatgID"]));
            this.BrandColumn = ((BrironexDataColumn)(base.Columns["Brand"]));
            this.ProductColumn = ((BrironexDataColumn)(base.Columns["Product"]));
            this.IDColumn = ((BrironexDataColumn)(base.Columns["ID"]));
            this.DescriptionColumn = ((BrironexDataColumn)(base.Columns["Description"]));
            this.TargetFromDateColumn = ((BrironexDataColumn)(base.Columns["TargetFromDate"]));
            this.TargetToDateColumn = ((BrironexDataColumn)(base.Columns["TargetToDate"]));
            this.TargetQtyColumn = ((BrironexDataColumn)(base.Columns["TargetQty"]));
            this.TargetQtyUnitColumn = ((BrironexDataColumn)(base.Columns["TargetQtyUnit"]));
            this.TargetQtyUnitDescColumn = ((BrironexDataColumn)(base.Columns["TargetQtyUnitDesc"]));
            this.TargetValueColumn = ((BrironexDataColumn)(base.Columns["TargetValue"]));
            this.QualQtyColumn = ((BrironexDataColumn)(base.Columns["QualQty"]));
            this.QualQtyUnitColumn = ((BrironexDataColumn)(base.Columns["QualQtyUnit"]));
            this.QualQtyUnitDescColumn = ((BrironexDataColumn)(base.Columns["QualQtyUnitDesc"]));
            this.QualValueColumn = ((BrironexDataColumn)(base.Columns["QualValue"]));
            this.IncentiveQtyColumn = ((BrironexDataColumn)(base.Columns["IncentiveQty"]));
            this.IncentiveQtyUnitColumn = ((BrironexDataColumn)(base.Columns["IncentiveQtyUnit"]));
            this.IncentiveQtyUnitDescColumn = ((BrironexDataColumn)(base.Columns["IncentiveQtyUnitDesc"]));
            this.IncentiveValueColumn = ((BrironexDataColumn)(base.Columns["IncentiveValue"]));
            this.IncentiveValueTypeColumn = ((BrironexDataColumn)(base.Columns["IncentiveValueType"]));
            this.ATQtyColumn = ((BrironexDataColumn)(base.Columns["ATQty"]));
            this.ATQtyUnitColumn = ((BrironexDataColumn)(base.Columns["ATQtyUnit"]));
            this.ATQtyUnitDescColumn = ((BrironexDataColumn)(base.Columns["ATQtyUnitDesc"]));
            this.ATValueColumn = ((BrironexDataColumn)(base.Columns["ATValue"]));
            this.ATValueTypeColumn = ((BrironexDataColumn)(base.Columns["ATValueType"]));
            this.IsCalcIncentiveColumn = ((BrironexDataColumn)(base.Columns["IsCalcIncentive"]));
            this.ActualQtyColumn = ((BrironexDataColumn)(base.Columns["ActualQty"]));
            this.ActualQtyUnitColumn = ((BrironexDataColumn)(base.Columns["ActualQtyUnit"]));
            this.ActualQtyUnitDescColumn = ((BrironexDataColumn)(base.Columns["ActualQtyUnitDesc"]));
            this.ActualValueColumn = ((BrironexDataColumn)(base.Columns["ActualValue"]));
            this.QualIncentiveAmountColumn = ((BrironexDataColumn)(base.Columns["QualIncentiveAmount"]));
            this.ATIncentiveAmountColumn = ((BrironexDataColumn)(base.Columns["ATIncentiveAmount"]));
            this.ModeFormColumn = ((BrironexDataColumn)(base.Columns["ModeForm"]));
            this.PrevModeFormColumn = ((BrironexDataColumn)(base.Columns["PrevModeForm"]));
            this.TargetDuringColumn = ((BrironexDataColumn)(base.Columns["TargetDuring"]));
            this.FKModelBasketIDColumn = ((BrironexDataColumn)(base.Columns["FKModelBasketID"]));
            this.TargetPointsColumn = ((BrironexDataColumn)(base.Columns["TargetPoints"]));
            this.RemarksColumn = ((BrironexDataColumn)(base.Columns["Remarks"]));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public drTargetDtl Find(object Key) {
            return ((drTargetDtl)(this.Rows.Find(Key)));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        internal dtTargetDtl(System.Data.DataTable table) {
            this.TableName = table.TableName;
            if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                this.CaseSensitive = table.CaseSensitive;
            }
            if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                this.Locale = table.Locale;
            }
            if ((table.Namespace != table.DataSet.Namespace)) {
                this.Namespace = table.Namespace;
            }
            Prefix = table.Prefix;
            MinimumCapacity = table.MinimumCapacity;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public drTargetDtl this[int index] {
            get {
                return ((drTargetDtl)(this.Rows[index]));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public void AddRow(drTargetDtl row) {
            this.Rows.Add(row);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override System.Data.DataTable CreateInstance() {
            return new dtTargetDtl();
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public drTargetDtl GetNewRow() {
            drTargetDtl row = ((drTargetDtl)(this.NewRow()));
            return row;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
            return new drTargetDtl(builder);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override System.Type GetRowType() {
            return typeof(drTargetDtl);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public void RemoveRow(drTargetDtl row) {
            this.Rows.Remove(row);
        }

        public drTargetDtl[] GetSelectedRows(string Expr) {
            return ((drTargetDtl[])(this.Select(Expr)));
        }

        public void dtTargetDtl_TableNewRow(object sender, System.Data.DataTableNewRowEventArgs e) {
            drTargetDtl row = ((drTargetDtl)(e.Row));
            row.SrNo = System.Math.Max(System.Convert.ToInt64(this.ComputeMax("SrNo")), System.Convert.ToInt64(this.SrNoColumn.DefaultValue)) + 1;
            if ((this.DataSet != null) && (this.DataSet.GetType() == typeof(dsReferBy)) && (((dsReferBy)(this.DataSet)).Transaction.Count > 0)) {
                row.FKReferID = ((dsReferBy)(this.DataSet)).Transaction[0].PKID;
            }
        }
        
    }
}

#pragma warning restore 1591
