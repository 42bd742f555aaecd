/*
 * Defines a typed table named Series_Mas in which each setting of a transaction series is a public
 * column field and each row is handled as a drTransactionSeries. InitClass creates the columns
 * through AddDataColumn and stores each one in its field, while InitVars fetches the same fields
 * again by column name from Columns, so the two name lists have to agree. The public constructor
 * names the table and makes PKID the primary key, which Find depends on. GetNewRow, AddRow and
 * RemoveRow wrap the row collection, and the protected overrides make the table produce
 * drTransactionSeries rows and new instances of its own type.
 */
namespace VelveMex.DataSets {
    
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    public class dtTransactionSeries : BrironexDataTable {
        
        /// <summary>
        /// Each public column field is assigned twice: once in InitClass, when its column is added,
        /// and again in InitVars by name lookup. A field whose name is missing from Columns ends up
        /// null after InitVars.
        /// </summary>
        public BrironexDataColumn PKIDColumn;

        public BrironexDataColumn SeriesColumn;
        
        public BrironexDataColumn TransactionNameColumn;
        
        public BrironexDataColumn TranAliasColumn;
        
        public BrironexDataColumn TranTypeColumn;

        public BrironexDataColumn SeriesNoColumn;
        
        public BrironexDataColumn FKLocationIDColumn;
        
        public BrironexDataColumn LocationColumn;
        
        public BrironexDataColumn DescriptionColumn;
        
        public BrironexDataColumn BillingRateColumn;
        
        public BrironexDataColumn BillingRateDescColumn;
        
        public BrironexDataColumn FKTaxIDColumn;
        
        public BrironexDataColumn TaxColumn;
        
        public BrironexDataColumn PostInAcColumn;
        
        public BrironexDataColumn FormatNameColumn;
        
        public BrironexDataColumn IsVisibleColumn;
        
        public BrironexDataColumn GenerateNoColumn;

        public BrironexDataColumn AutoVerifyColumn;
        
        public BrironexDataColumn PaymentModeColumn;
        
        public BrironexDataColumn PaymentModeDescColumn;
        
        public BrironexDataColumn CustTypeColumn;
        
        public BrironexDataColumn CustTypeDescColumn;
        
        public BrironexDataColumn UserNameColumn;
        
        public BrironexDataColumn FKUserIDColumn;
        
        public BrironexDataColumn DATE_MODIFIEDColumn;
        
        public BrironexDataColumn FromDateColumn;
        
        public BrironexDataColumn ToDateColumn;

        public BrironexDataColumn ResetNoForColumn;

        public BrironexDataColumn SummarizedPostingColumn;

        public BrironexDataColumn AllowWalkInColumn;

        public BrironexDataColumn SellLooseUnitColumn;

        public BrironexDataColumn SingleUniqueIDColumn;

        public BrironexDataColumn AllowChallanColumn;

        public BrironexDataColumn AllowAdjColumn;

        public BrironexDataColumn AllowOrderColumn;

        public BrironexDataColumn AutoOpenPayColumn;

        public BrironexDataColumn CursorOnDetailColumn;

        public BrironexDataColumn AutoApplyPromoColumn;

        public BrironexDataColumn RoundOffColumn;

        public BrironexDataColumn MultiQtyEditorColumn;

        /// <summary>
        /// The field name differs from its column, which is named ZeroValue, so code that looks the
        /// column up by name must use ZeroValue, as InitClass and InitVars both do.
        /// </summary>
        public BrironexDataColumn AllowZeroValueColumn;

        public BrironexDataColumn AutoOpenShippingColumn;

        public BrironexDataColumn CFTradeDiscColumn;

        public BrironexDataColumn DefaultQtyColumn;

        public BrironexDataColumn ReferByMandatoryColumn;

        public BrironexDataColumn AutoOpenBatchListColumn;

        public BrironexDataColumn MasterSeriesColumn;

        public BrironexDataColumn LockEntryNoColumn;

        public BrironexDataColumn DocTypeColumn;

        public BrironexDataColumn DocumentTypeColumn;

        public BrironexDataColumn DateCarryForwardColumn;

        public BrironexDataColumn AllowZeroRateColumn;

        /// <summary>
        /// PKIDColumn must already refer to the added PKID column when the key array is built,
        /// because the array takes whatever the field holds at this point.
        /// </summary>
        public dtTransactionSeries() {
                        this.TableName = "Series_Mas";
            // With a primary key in place, PKID values must be unique among the rows, and
            // Rows.Find can look rows up by PKID.
            this.PrimaryKey = new BrironexDataColumn[] {
                        this.PKIDColumn};
		}
		
		/// <summary>
		/// Builds the schema in call order and keeps each new column in its field so callers can
		/// reach columns without a string lookup.
		/// </summary>
		internal override void InitClass() {
            // The base setup runs before any column of this table is added.
            base.InitClass();

            // PKID starts from 0L, the same value GetNewRow writes into every new row.
            this.PKIDColumn = AddDataColumn("PKID", typeof(long), "PKID/L", 0L);

			this.SeriesColumn = AddDataColumn("Series", typeof(string), 100, "Series");
			
			this.TransactionNameColumn = AddDataColumn("TransactionName", typeof(string), 100, "TransactionName");
            
			this.TranAliasColumn = AddDataColumn("TranAlias", typeof(string), 100, "TranAlias/L");
			
            // TranType, PaymentMode, CustType, ResetNoFor and DocType are single characters;
            // PaymentMode and CustType each have a separate string Desc column next to them.
            this.TranTypeColumn = AddDataColumn("TranType", typeof(char),  "TranType/N");

			this.SeriesNoColumn = AddDataColumn("SeriesNo", typeof(long), "SeriesNo", 0L);

			this.FKLocationIDColumn = AddDataColumn("FKLocationID", typeof(long),  "FKLocationID/N");
			
			this.LocationColumn = AddDataColumn("Location", typeof(string), 100, "Location");
			
			this.DescriptionColumn = AddDataColumn("Description", typeof(string), 100, "Description");
			
            this.BillingRateColumn = AddDataColumn("BillingRate", typeof(string), 100, "BillingRate/N");
			
			this.BillingRateDescColumn = AddDataColumn("BillingRateDesc", typeof(string), 50, "BillingRateDesc");
			
			this.FKTaxIDColumn = AddDataColumn("FKTaxID", typeof(long), "FKTaxID/N");
			
			this.TaxColumn = AddDataColumn("Tax", typeof(string), 20, "Tax");
			
			this.PostInAcColumn = AddDataColumn("PostInAc", typeof(bool),"PostInAc", false);
			
			this.FormatNameColumn = AddDataColumn("FormatName", typeof(string), 100, "FormatName");
			
			// Most flag columns pass false as their last argument, but IsVisible and GenerateNo
			// pass true.
			this.IsVisibleColumn = AddDataColumn("IsVisible", typeof(bool), "IsVisible", true);

            this.GenerateNoColumn = AddDataColumn("GenerateNo", typeof(bool), "GenerateNo", true);

            this.AutoVerifyColumn = AddDataColumn("AutoVerify", typeof(bool), "AutoVerify", false);
			
            this.PaymentModeColumn = AddDataColumn("PaymentMode", typeof(char),  "PaymentMode/N");
			
			this.PaymentModeDescColumn = AddDataColumn("PaymentModeDesc", typeof(string), 20,"PaymentModeDesc");
			
            this.CustTypeColumn = AddDataColumn("CustType", typeof(char), "CustType/N");
			
			this.CustTypeDescColumn = AddDataColumn("CustTypeDesc", typeof(string), 20, "CustTypeDesc");
			
			this.UserNameColumn = AddDataColumn("UserName", typeof(string), 20, "UserName/L");
			
            this.FKUserIDColumn = AddDataColumn("FKUserID", typeof(long), "FKUserID/N");

            // ResetNoFor is the only char column given a value, 'Y'.
            this.ResetNoForColumn = AddDataColumn("ResetNoFor", typeof(char), "ResetNoFor/N", 'Y');

            this.SummarizedPostingColumn = AddDataColumn("SummarizedPosting", typeof(bool), "SummarizedPosting/N", false);
			
            this.DATE_MODIFIEDColumn = AddDataColumn("DATE_MODIFIED", typeof(System.DateTime),  "DATE_MODIFIED/L");

            this.FromDateColumn = AddDataColumn("FromDate", typeof(System.DateTime), "FromDate/N");

            this.ToDateColumn = AddDataColumn("ToDate", typeof(System.DateTime), "ToDate/N");

            this.AllowWalkInColumn = AddDataColumn("AllowWalkIn", typeof(bool), "AllowWalkIn/N", false);

            this.SellLooseUnitColumn = AddDataColumn("SellLooseUnit", typeof(bool), "SellLooseUnit/N", false);

            this.SingleUniqueIDColumn = AddDataColumn("SingleUniqueID", typeof(bool), "SingleUniqueID/N", false);

            this.AllowChallanColumn = AddDataColumn("AllowChallan", typeof(bool), "AllowChallan/N", false);

            this.AllowAdjColumn = AddDataColumn("AllowAdj", typeof(bool), "AllowAdj/N", false);

            this.AllowOrderColumn = AddDataColumn("AllowOrder", typeof(bool), "AllowOrder/N", false);

            this.AutoOpenPayColumn = AddDataColumn("AutoOpenPay", typeof(bool), "AutoOpenPay/N", false);

            this.CursorOnDetailColumn = AddDataColumn("CursorOnDetail", typeof(bool), "CursorOnDetail/N", false);

            this.AutoApplyPromoColumn = AddDataColumn("AutoApplyPromo", typeof(bool), "AutoApplyPromo/N", false);

            this.RoundOffColumn = AddDataColumn("RoundOff", typeof(bool), "RoundOff/N", false);

            this.MultiQtyEditorColumn = AddDataColumn("MultiQtyEditor", typeof(bool), "MultiQtyEditor/N", false);

            // The column is named ZeroValue, not AllowZeroValue, and InitVars looks it up with the
            // same name.
            this.AllowZeroValueColumn = AddDataColumn("ZeroValue", typeof(bool), "ZeroValue/N", false);

            this.AutoOpenShippingColumn = AddDataColumn("AutoOpenShipping", typeof(bool), "AutoOpenShipping/N", false);

            this.CFTradeDiscColumn = AddDataColumn("CFTradeDisc", typeof(bool), "CFTradeDisc/N", false);

            this.DefaultQtyColumn = AddDataColumn("DefaultQty", typeof(bool), "DefaultQty/N", false);

            this.ReferByMandatoryColumn = AddDataColumn("ReferByMandatory", typeof(bool), "ReferByMandatory/N", false);

            this.AutoOpenBatchListColumn = AddDataColumn("AutoOpenBatchList", typeof(bool), "AutoOpenBatchList/N", false);

            this.MasterSeriesColumn = AddDataColumn("MasterSeries", typeof(string), "MasterSeries/L");

            this.LockEntryNoColumn = AddDataColumn("LockEntryNo", typeof(bool), "LockEntryNo/N", false);

            this.DocTypeColumn = AddDataColumn("DocType", typeof(char), "DocType/N");

            this.DocumentTypeColumn = AddDataColumn("DocumentType", typeof(string), "DocumentType/L");

            this.DateCarryForwardColumn = AddDataColumn("DateCarryForward", typeof(bool), "DateCarryForward/N", false);

            this.AllowZeroRateColumn = AddDataColumn("AllowZeroRate", typeof(bool), "AllowZeroRate/N", false);

        }
		
		/// <summary>
		/// Points every field back at the column of the same name already present in Columns. Each
		/// string here must match the one passed to AddDataColumn in InitClass, otherwise the cast
		/// of a null lookup leaves that field null.
		/// </summary>
		internal override void InitVars() {
			this.PKIDColumn = (BrironexDataColumn)this.Columns["PKID"];

			this.SeriesColumn = (BrironexDataColumn)this.Columns["Series"];
			
			this.TransactionNameColumn = (BrironexDataColumn)this.Columns["TransactionName"];
			
			this.TranAliasColumn = (BrironexDataColumn)this.Columns["TranAlias"];
			
            this.TranTypeColumn = (BrironexDataColumn)this.Columns["TranType"];

            this.SeriesNoColumn = (BrironexDataColumn)this.Columns["SeriesNo"];

            this.FKLocationIDColumn = (BrironexDataColumn)this.Columns["FKLocationID"];
			
			this.LocationColumn = (BrironexDataColumn)this.Columns["Location"];
			
			this.DescriptionColumn = (BrironexDataColumn)this.Columns["Description"];
			
            this.BillingRateColumn = (BrironexDataColumn)this.Columns["BillingRate"];
			
			this.BillingRateDescColumn = (BrironexDataColumn)this.Columns["BillingRateDesc"];

			this.FKTaxIDColumn = (BrironexDataColumn)this.Columns["FKTaxID"];

			this.TaxColumn = (BrironexDataColumn)this.Columns["Tax"];

			this.PostInAcColumn = (BrironexDataColumn)this.Columns["PostInAc"];
			
			this.FormatNameColumn = (BrironexDataColumn)this.Columns["FormatName"];
			
			this.IsVisibleColumn = (BrironexDataColumn)this.Columns["IsVisible"];

            this.GenerateNoColumn = (BrironexDataColumn)this.Columns["GenerateNo"];

            this.AutoVerifyColumn = (BrironexDataColumn)this.Columns["AutoVerify"];
			
            this.PaymentModeColumn = (BrironexDataColumn)this.Columns["PaymentMode"];
			
			this.PaymentModeDescColumn = (BrironexDataColumn)this.Columns["PaymentModeDesc"];
			
            this.CustTypeColumn = (BrironexDataColumn)this.Columns["CustType"];
			
			this.CustTypeDescColumn = (BrironexDataColumn)this.Columns["CustTypeDesc"];
			
			this.UserNameColumn = (BrironexDataColumn)this.Columns["UserName"];
			
			this.FKUserIDColumn = (BrironexDataColumn)this.Columns["FKUserID"];

            this.ResetNoForColumn = (BrironexDataColumn)this.Columns["ResetNoFor"];

            this.SummarizedPostingColumn = (BrironexDataColumn)this.Columns["SummarizedPosting"];

			this.DATE_MODIFIEDColumn = (BrironexDataColumn)this.Columns["DATE_MODIFIED"];
			
			this.FromDateColumn = (BrironexDataColumn)this.Columns["FromDate"];

			this.ToDateColumn = (BrironexDataColumn)this.Columns["ToDate"];

            this.AllowWalkInColumn = (BrironexDataColumn)this.Columns["AllowWalkIn"];

            this.SellLooseUnitColumn = (BrironexDataColumn)this.Columns["SellLooseUnit"];

            this.SingleUniqueIDColumn = (BrironexDataColumn)this.Columns["SingleUniqueID"];

            this.AllowChallanColumn = (BrironexDataColumn)this.Columns["AllowChallan"];

            this.AllowAdjColumn = (BrironexDataColumn)this.Columns["AllowAdj"];

            this.AllowOrderColumn = (BrironexDataColumn)this.Columns["AllowOrder"];

            this.AutoOpenPayColumn = (BrironexDataColumn)this.Columns["AutoOpenPay"];

            this.CursorOnDetailColumn = (BrironexDataColumn)this.Columns["CursorOnDetail"];

            this.AutoApplyPromoColumn = (BrironexDataColumn)this.Columns["AutoApplyPromo"];

            this.RoundOffColumn = (BrironexDataColumn)this.Columns["RoundOff"];

            this.MultiQtyEditorColumn = (BrironexDataColumn)this.Columns["MultiQtyEditor"];

            // ZeroValue matches the name used in InitClass, not the field name.
            this.AllowZeroValueColumn = (BrironexDataColumn)this.Columns["ZeroValue"];

            this.AutoOpenShippingColumn = (BrironexDataColumn)this.Columns["AutoOpenShipping"];

            this.CFTradeDiscColumn = (BrironexDataColumn)this.Columns["CFTradeDisc"];

            this.DefaultQtyColumn = (BrironexDataColumn)this.Columns["DefaultQty"];

            this.ReferByMandatoryColumn = (BrironexDataColumn)this.Columns["ReferByMandatory"];

            this.AutoOpenBatchListColumn = (BrironexDataColumn)this.Columns["AutoOpenBatchList"];

            this.MasterSeriesColumn = (BrironexDataColumn)this.Columns["MasterSeries"];

            this.LockEntryNoColumn = (BrironexDataColumn)this.Columns["LockEntryNo"];

            this.DocTypeColumn = (BrironexDataColumn) this.Columns["DocType"];

            this.DocumentTypeColumn = (BrironexDataColumn)this.Columns["DocumentType"];

            this.DateCarryForwardColumn = (BrironexDataColumn)this.Columns["DateCarryForward"];

            this.AllowZeroRateColumn = (BrironexDataColumn)this.Columns["AllowZeroRate"];
        }
        
		/// <summary>
		/// Looks a row up by its primary key value, which here is the PKID alone.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		public drTransactionSeries Find(object Key) {
			// Rows.Find returns null when no row has that key, and the cast passes the null
			// through, so callers must check the result.
			return ((drTransactionSeries)(this.Rows.Find(Key)));
		}
		
        /// <summary>
        /// Builds the table around the settings of an existing DataTable. The source table must
        /// belong to a DataSet, because its case sensitivity, locale and namespace are compared
        /// against that DataSet's values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        internal dtTransactionSeries(System.Data.DataTable table) {
			this.TableName = table.TableName;
			// Case sensitivity is copied only when the source table differs from its DataSet;
			// otherwise this table keeps its own setting.
			if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
				this.CaseSensitive = table.CaseSensitive;
			}
			// Locales are compared by their ToString names, so for example two cultures that both
			// print as en-US count as equal and nothing is copied.
			if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
				this.Locale = table.Locale;
			}
			if ((table.Namespace != table.DataSet.Namespace)) {
				this.Namespace = table.Namespace;
			}
			// Prefix and MinimumCapacity are always copied, whether or not they differ from the
			// DataSet's values.
			this.Prefix = table.Prefix;
			this.MinimumCapacity = table.MinimumCapacity;
		}
        
        /// <summary>
        /// Returns the row at a zero-based position in Rows, cast to the typed row. An index
        /// outside 0 to Count - 1 makes Rows throw.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public drTransactionSeries this[int index] {
			get {
				return ((drTransactionSeries)(this.Rows[index]));
			}
        }

        /// <summary>
        /// Adds a row to the table; rows from GetNewRow are detached until they pass through here.
        /// Two rows that both still hold PKID 0 cannot both be added, because the primary key needs
        /// unique values, so the second Add throws.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public void AddRow(drTransactionSeries row) {
			this.Rows.Add(row);
		}
		
        /// <summary>
        /// DataTable calls this when it needs a fresh table of the same type, for example in Clone,
        /// so copies stay dtTransactionSeries rather than a plain DataTable.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override System.Data.DataTable CreateInstance() {
			return new dtTransactionSeries();
		}
		
        /// <summary>
        /// Creates a detached typed row with the table's schema; it is not in Rows until AddRow is
        /// called.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public drTransactionSeries GetNewRow() {
			// The cast holds because NewRow builds rows through NewRowFromBuilder, which returns
			// drTransactionSeries.
			drTransactionSeries retval= ((drTransactionSeries)(this.NewRow()));
            // Every new row starts with PKID 0, so a caller adding more than one new row must give
            // each a distinct PKID before adding it.
            retval.PKID = 0;
			return retval;
		}
		
        /// <summary>
        /// Every row the table creates, whether through NewRow or during loading, comes from here,
        /// which is what makes the casts in Find, the indexer and GetNewRow valid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
			return new drTransactionSeries(builder);
		}
		
        /// <summary>
        /// Tells DataTable which row type to use when it creates row arrays for this table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override System.Type GetRowType() {
			return typeof(drTransactionSeries);
		}

        /// <summary>
        /// Rows.Remove takes the row out of the collection entirely rather than marking it Deleted,
        /// so no pending deletion is left on this table for that row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public void RemoveRow(drTransactionSeries row) {
			this.Rows.Remove(row);
		}
	}
}
