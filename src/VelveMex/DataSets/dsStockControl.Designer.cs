namespace VelveMex.DataSets
{
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    public class dtPriceList : BrironexDataTable
    {
        public BrironexDataColumn PKPriceListIDColumn;
        public BrironexDataColumn PartyColumn;
        public BrironexDataColumn FKPartyIDColumn;
        public BrironexDataColumn FKProdIDColumn;
        public BrironexDataColumn NameToDisplayColumn;
        public BrironexDataColumn BatchColumn;
        public BrironexDataColumn ColorColumn;
        public BrironexDataColumn NameToPrintColumn;
        public BrironexDataColumn MRPColumn;
        public BrironexDataColumn RateColumn;
        public BrironexDataColumn AppliedOnColumn;
        public BrironexDataColumn IsBatchAppliedColumn;
        public BrironexDataColumn IsColorAppliedColumn;
        public BrironexDataColumn ModeFormColumn;
        public BrironexDataColumn PrevModeFormColumn;
        public BrironexDataColumn FKUserIDColumn;
        public BrironexDataColumn FromDateColumn;
        public BrironexDataColumn ToDateColumn;
        public BrironexDataColumn RateUnitColumn;
        public BrironexDataColumn DATE_MODIFIEDColumn;
        public BrironexDataColumn FKReferByIDColumn;
        
        public dtPriceList()
        {
            this.TableName = "PriceList";
            this.PrimaryKey = new BrironexDataColumn[] { PKPriceListIDColumn };
        }
        
        internal override void InitClass()
        {
            base.InitClass();
            this.PKPriceListIDColumn = AddDataColumn("PKPriceListID", typeof(System.Int64), "PKPriceListID/N");
            this.PartyColumn = AddDataColumn("Party", typeof(System.String), "Party/L");

            this.FKPartyIDColumn = AddDataColumn("FKPartyID", typeof(System.Int64), "FKPartyID/N");
            this.FKProdIDColumn = AddDataColumn("FKProdID", typeof(System.Int64), "FKProdID/N");

            this.NameToDisplayColumn = AddDataColumn("NameToDisplay", typeof(System.String));
            this.BatchColumn = AddDataColumn("Batch", typeof(System.String));
            this.ColorColumn = AddDataColumn("Color", typeof(System.String));
            this.NameToPrintColumn = AddDataColumn("NameToPrint", typeof(System.String), "NameToPrint/L");
            this.MRPColumn = AddDataColumn("MRP", typeof(System.Decimal));
            this.RateColumn = AddDataColumn("Rate", typeof(System.Decimal));
            this.AppliedOnColumn = AddDataColumn("AppliedOn", typeof(System.Char), "AppliedOn/L", "S");
            this.IsBatchAppliedColumn = AddDataColumn("IsBatchApplied", typeof(System.Boolean), "IsBatchApplied/N");
            this.IsColorAppliedColumn = AddDataColumn("IsColorApplied", typeof(System.Boolean), "IsColorApplied/N");
            this.ModeFormColumn = AddDataColumn("ModeForm", typeof(System.Int32), "ModeForm/N", 0L);
            this.PrevModeFormColumn = AddDataColumn("PrevModeForm", typeof(System.Int32), "PrevModeForm/N", 0L);
            this.FKUserIDColumn = AddDataColumn("FKUserID", typeof(System.Int64), "FKUserID/N");
            this.FromDateColumn = AddDataColumn("FromDate", typeof(System.DateTime));
            this.ToDateColumn = AddDataColumn("ToDate", typeof(System.DateTime));
            this.RateUnitColumn = AddDataColumn("RateUnit", typeof(System.String), "RateUnit/L");
            this.DATE_MODIFIEDColumn = AddDataColumn("DATE_MODIFIED", typeof(System.DateTime), "DATE_MODIFIED/L");
            this.FKReferByIDColumn = AddDataColumn("FKReferByID", typeof(long), "FKReferByID/N");
        }

        internal override void InitVars()
        {
            this.PKPriceListIDColumn = (BrironexDataColumn)(this.Columns["PKPriceListID"]);
            this.PartyColumn = (BrironexDataColumn)(this.Columns["Party"]);
            this.FKPartyIDColumn = (BrironexDataColumn)(this.Columns["FKPartyID"]);
            this.FKProdIDColumn = (BrironexDataColumn)(this.Columns["FKProdID"]);
            this.NameToDisplayColumn = (BrironexDataColumn)(this.Columns["NameToDisplay"]);
            this.BatchColumn = (BrironexDataColumn)(this.Columns["Batch"]);
            this.ColorColumn = (BrironexDataColumn)(this.Columns["Color"]);
            this.NameToPrintColumn = (BrironexDataColumn)(this.Columns["NameToPrint"]);
            this.MRPColumn = (BrironexDataColumn)(this.Columns["MRP"]);
            this.RateColumn = (BrironexDataColumn)(this.Columns["Rate"]);
            this.AppliedOnColumn = (BrironexDataColumn)(this.Columns["AppliedOn"]);
            this.IsBatchAppliedColumn = (BrironexDataColumn)(this.Columns["IsBatchApplied"]);
            this.IsColorAppliedColumn = (BrironexDataColumn)(this.Columns["IsColorApplied"]);
            this.ModeFormColumn = (BrironexDataColumn)(this.Columns["ModeForm"]);
            this.PrevModeFormColumn = (BrironexDataColumn)(this.Columns["PrevModeForm"]);
            this.FKUserIDColumn = (BrironexDataColumn)(this.Columns["FKUserID"]);
            this.FromDateColumn = (BrironexDataColumn)(this.Columns["FromDate"]);
            this.ToDateColumn = (BrironexDataColumn)(this.Columns["ToDate"]);
            this.RateUnitColumn = (BrironexDataColumn)(this.Columns["RateUnit"]);
            this.DATE_MODIFIEDColumn = (BrironexDataColumn)(this.Columns["DATE_MODIFIED"]);
            this.FKReferByIDColumn = (BrironexDataColumn)Columns["FKReferByID"];
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public drPriceList Find(object Key)
        {
            return ((drPriceList)(this.Rows.Find(Key)));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal dtPriceList(global::System.Data.DataTable table)
        {
            this.TableName = table.TableName;
            if ((table.CaseSensitive != table.DataSet.CaseSensitive))
            {
                this.CaseSensitive = table.CaseSensitive;
            }
            if ((table.Locale.ToString() != table.DataSet.Locale.ToString()))
            {
                this.Locale = table.Locale;
            }
            if ((table.Namespace != table.DataSet.Namespace))
            {
                this.Namespace = table.Namespace;
            }
            this.Prefix = table.Prefix;
            this.MinimumCapacity = table.MinimumCapacity;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public drPriceList this[int index]
        {
            get
            {
                return ((drPriceList)(this.Rows[index]));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void AddRow(drPriceList row)
        {
            this.Rows.Add(row);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Data.DataTable CreateInstance()
        {
            return new dtPriceList();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public drPriceList GetNewRow()
        {
            drPriceList newdrPriceList = ((drPriceList)(this.NewRow()));    
            newdrPriceList.PKPriceListID = 0;
            return newdrPriceList;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
        {
            return new drPriceList(builder);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Type GetRowType()
        {
            return typeof(drPriceList);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void RemoveRow(drPriceList row)
        {
            this.Rows.Remove(row);
        }

        public drPriceList[] GetSelectedRows(string Expr)
        {
            return (drPriceList[])this.Select(Expr);
        }
    }

    /// <summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    public class drPriceList : BrironexDataRow
    {
        
        private dtPriceList tablePriceList;
        
        internal drPriceList(global::System.Data.DataRowBuilder rb) : 
                base(rb)
        {
            this.tablePriceList = ((dtPriceList)(this.Table));
        }

        public long PKPriceListID
        {
            get
            {
                try
                {
                    return ((long)(this[this.tablePriceList.PKPriceListIDColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[this.tablePriceList.PKPriceListIDColumn] = value;
            }
        }
        public string Party
        {
            get
            {
                try
                {
                    return ((string)(this[this.tablePriceList.PartyColumn]));
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                this[this.tablePriceList.PartyColumn] = value;
            }
        }

        public long FKPartyID
        {
            get
            {
                try
                {
                    return ((long)(this[this.tablePriceList.FKPartyIDColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[this.tablePriceList.FKPartyIDColumn] = value;
            }
        }
        public long FKProdID
        {
            get
            {
                try
                {
                    return ((long)(this[this.tablePriceList.FKProdIDColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[this.tablePriceList.FKProdIDColumn] = value;
            }
        }

        public string NameToDisplay
        {
            get
            {
                try
                {
                    return ((string)(this[this.tablePriceList.NameToDisplayColumn]));
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                this[this.tablePriceList.NameToDisplayColumn] = value;
            }
        }

        public string Batch
        {
            get
            {
                try
                {
                    return ((string)(this[this.tablePriceList.BatchColumn]));
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                this[this.tablePriceList.BatchColumn] = value;
            }
        }

        public string Color
        {
            get
            {
                try
                {
                    return ((string)(this[this.tablePriceList.ColorColumn]));
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                this[this.tablePriceList.ColorColumn] = value;
            }
        }

        public string NameToPrint
        {
            get
            {
                try
                {
                    return ((string)(this[this.tablePriceList.NameToPrintColumn]));
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                this[this.tablePriceList.NameToPrintColumn] = value;
            }
        }
        public decimal MRP
        {
            get
            {
                try
                {
                    return ((decimal)(this[this.tablePriceList.MRPColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[this.tablePriceList.MRPColumn] = value;
            }
        }
        public decimal Rate
        {
            get
            {
                try
                {
                    return ((decimal)(this[this.tablePriceList.RateColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[this.tablePriceList.RateColumn] = value;
            }
        }

        public char AppliedOn
        {
            get
            {
                try
                {
                    return ((char)(this[this.tablePriceList.AppliedOnColumn]));
                }
                catch
                {
                    return ' ';
                }
            }
            set
            {
                this[this.tablePriceList.AppliedOnColumn] = value;
            }
        }

        public bool IsBatchApplied
        {
            get
            {
                try
                {
                    return ((bool)(this[this.tablePriceList.IsBatchAppliedColumn]));
                }
                catch
                {
                    return false;
                }
            }
            set
            {
                this[this.tablePriceList.IsBatchAppliedColumn] = value;
            }
        }

        public bool IsColorApplied
        {
            get
            {
                try
                {
                    return ((bool)(this[this.tablePriceList.IsColorAppliedColumn]));
                }
                catch
                {
                    return false;
                }
            }
            set
            {
                this[this.tablePriceList.IsColorAppliedColumn] = value;
            }
        }

        public int ModeForm
        {
            get
            {
                try
                {
                    return ((int)(this[this.tablePriceList.ModeFormColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[this.tablePriceList.ModeFormColumn] = value;
            }
        }

        public int PrevModeForm
        {
            get
            {
                try
                {
                    return ((int)(this[this.tablePriceList.PrevModeFormColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[this.tablePriceList.PrevModeFormColumn] = value;
            }
        }

        public long FKUserID
        {
            get
            {
                try
                {
                    return ((long)(this[this.tablePriceList.FKUserIDColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[this.tablePriceList.FKUserIDColumn] = value;
            }
        }

        public System.DateTime FromDate
        {
            get
            {
                try
                {
                    return ((System.DateTime)(this[this.tablePriceList.FromDateColumn]));
                }
                catch
                {
                    return System.DateTime.Now;
                }
            }
            set
            {
                this[this.tablePriceList.FromDateColumn] = value;
            }
        }

        public System.DateTime ToDate
        {
            get
            {
                try
                {
                    return ((System.DateTime)(this[this.tablePriceList.ToDateColumn]));
                }
                catch
                {
                    return System.DateTime.Now;
                }
            }
            set
            {
                this[this.tablePriceList.ToDateColumn] = value;
            }
        }

        public string RateUnit
        {
            get
            {
                try
                {
                    return ((string)(this[this.tablePriceList.RateUnitColumn]));
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                this[this.tablePriceList.RateUnitColumn] = value;
            }
        }

        public System.DateTime DATE_MODIFIED
        {
            get
            {
                try
                {
                    return ((System.DateTime)(this[this.tablePriceList.DATE_MODIFIEDColumn]));
                }
                catch
                {
                    return System.DateTime.Now;
                }
            }
            set
            {
                this[this.tablePriceList.DATE_MODIFIEDColumn] = value;
            }
        }

        public long FKReferByID
        {
            get
            {
                try
                {
                    return (long)this[tablePriceList.FKReferByIDColumn];
                }
                catch
                {
                    return 0;
                }
            }
            set { this[tablePriceList.FKReferByIDColumn] = value; }
        }
    }
}
