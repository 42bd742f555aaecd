/*
 * Defines the typed promotion table, named Promotion_Mas, and the helpers that return its rows as
 * drPromotions. InitClass creates the columns through the base AddDataColumn and keeps each one in
 * a public field. InitVars rebinds the same fields by name to columns already in the collection.
 * Row creation goes through NewRowFromBuilder and GetRowType, so rows from NewRow, from the
 * indexer and from Select are all drPromotions, and the casts in the accessors hold. Callers index
 * row values with the column fields and insert rows with GetNewRow followed by AddRow.
 */
using System;
using System.Data;
using System.Diagnostics;

namespace VelveMex.DataSets
{
   public class dtPromotions : BrironexDataTable
    	{
		/// <summary>
		/// Each public field holds one column of the table and is assigned in both InitClass and
		/// InitVars. Both methods must use the same column name for a field, or the two assignments
		/// point the field at different columns.
		/// </summary>
		public BrironexDataColumn  PKIDColumn ;
		public BrironexDataColumn  PromotionFromDtColumn ;
		public BrironexDataColumn  PromotionToDtColumn ;
		public BrironexDataColumn  PromotionFromTimeColumn ;
		public BrironexDataColumn  PromotionToTimeColumn ;
		public BrironexDataColumn  PromotionDuringColumn ;
		public BrironexDataColumn  PromotionDuringToDisplayColumn ;
		public BrironexDataColumn  VendorColumn;
		public BrironexDataColumn  FKVendorIDColumn;
		public BrironexDataColumn  CustomerColumn;
		public BrironexDataColumn  FKCustomerIDColumn;
		public BrironexDataColumn  PromotionApplyOnColumn ;
		public BrironexDataColumn  PromotionApplyOnToDisplayColumn ;
		public BrironexDataColumn  NameToDisplayColumn ;
		public BrironexDataColumn  FKProdIDColumn;
		public BrironexDataColumn  GroupNameColumn;
		public BrironexDataColumn  FKMktGroupIDColumn;
		public BrironexDataColumn  PromotionApplyQtyColumn ;
		public BrironexDataColumn  PromotionApplyAmtColumn ;
		public BrironexDataColumn  PromotionColumn ;
		public BrironexDataColumn  PromotionToDisplayColumn ;
		public BrironexDataColumn  PromotionQtyColumn ;
		public BrironexDataColumn  PromotionAmtColumn ;
		public BrironexDataColumn  PromotionCashPerColumn ;
		public BrironexDataColumn  PromotionProdDisplayColumn ;
		public BrironexDataColumn  FKPromotionProdIDColumn;
		public BrironexDataColumn  ProdUnitApplyColumn;
		public BrironexDataColumn  PromotionUnitColumn ;
		
		public BrironexDataColumn  StockLocationColumn;
		public BrironexDataColumn  FKLocationIDColumn;

		

		public BrironexDataColumn  BillingHeadColumn;
		public BrironexDataColumn  FKBillingHeadIDColumn;
		
		public BrironexDataColumn  FreeQtyValueColumn;
		


		public BrironexDataColumn	UserNameColumn;
		public BrironexDataColumn	FKUserIDColumn;
		public BrironexDataColumn	DATE_MODIFIEDColumn;

		public BrironexDataColumn	ApplyColumn;
		public BrironexDataColumn  BatchColumn;
		public BrironexDataColumn SeriesColumn;
		public BrironexDataColumn FKLotIDColumn;
		public BrironexDataColumn PromotionApplyUnitColumn;
		
		/// <summary>
		/// Only the table name is set here. No columns are added in this constructor.
		/// </summary>
		public dtPromotions ()
	        {
                	TableName = "Promotion_Mas";
	        }

    		/// <summary>
    		/// Looks each column up by name. DataColumnCollection returns null for a name it does
    		/// not contain, so a column renamed in InitClass but not here leaves its field null,
    		/// and later row access through that field throws.
    		/// </summary>
    		internal override void InitVars ()
		{
		
		PKIDColumn  = (BrironexDataColumn ) Columns ["PKID"];
		PromotionFromDtColumn  = (BrironexDataColumn ) Columns ["PromotionFromDt"];
		PromotionToDtColumn  = (BrironexDataColumn ) Columns ["PromotionToDt"];
		PromotionFromTimeColumn  = (BrironexDataColumn ) Columns ["PromotionFromTime"];
		PromotionToTimeColumn  = (BrironexDataColumn ) Columns ["PromotionToTime"];
		PromotionDuringColumn  = (BrironexDataColumn ) Columns ["PromotionDuring"];
		PromotionDuringToDisplayColumn  = (BrironexDataColumn ) Columns ["PromotionDuringToDisplay"];
		VendorColumn = (BrironexDataColumn) Columns["Vendor"];
		FKVendorIDColumn = (BrironexDataColumn) Columns["FKVendorID"];
		CustomerColumn = (BrironexDataColumn) Columns["Customer"];
		FKCustomerIDColumn = (BrironexDataColumn) Columns["FKCustomerID"];
		PromotionApplyOnColumn  = (BrironexDataColumn ) Columns ["PromotionApplyOn"];
		PromotionApplyOnToDisplayColumn  = (BrironexDataColumn ) Columns ["PromotionApplyOnToDisplay"];
		NameToDisplayColumn  = (BrironexDataColumn ) Columns ["NameToDisplay"];
		FKProdIDColumn = (BrironexDataColumn) Columns["FKProdID"];
		GroupNameColumn = (BrironexDataColumn) Columns["GroupName"];
		FKMktGroupIDColumn = (BrironexDataColumn) Columns["FKMktGroupID"];
		PromotionApplyQtyColumn  = (BrironexDataColumn ) Columns ["PromotionApplyQty"];
		PromotionApplyAmtColumn  = (BrironexDataColumn ) Columns ["PromotionApplyAmt"];
		PromotionColumn  = (BrironexDataColumn ) Columns ["Promotion"];
		PromotionToDisplayColumn  = (BrironexDataColumn ) Columns ["PromotionToDisplay"];
		PromotionQtyColumn  = (BrironexDataColumn ) Columns ["PromotionQty"];
		PromotionAmtColumn  = (BrironexDataColumn ) Columns ["PromotionAmt"];
		PromotionCashPerColumn  = (BrironexDataColumn ) Columns ["PromotionCashPer"];
		PromotionProdDisplayColumn  = (BrironexDataColumn ) Columns ["PromotionProdDisplay"];
		FKPromotionProdIDColumn = (BrironexDataColumn) Columns["FKPromotionProdID"];
		ProdUnitApplyColumn = (BrironexDataColumn) Columns["ProdUnitApply"];
		PromotionUnitColumn  = (BrironexDataColumn ) Columns ["PromotionUnit"];
		StockLocationColumn = (BrironexDataColumn) Columns["StockLocation"];
		FKLocationIDColumn = (BrironexDataColumn) Columns["FKLocationID"];
		FreeQtyValueColumn  = (BrironexDataColumn ) Columns ["FreeQtyValue"];

		FKBillingHeadIDColumn = (BrironexDataColumn) Columns["FKBillingHeadID"];
		BillingHeadColumn = (BrironexDataColumn) Columns["BillingHead"];

		UserNameColumn = (BrironexDataColumn) Columns["UserName"];
		FKUserIDColumn = (BrironexDataColumn) Columns["FKUserID"];
		DATE_MODIFIEDColumn  = (BrironexDataColumn ) Columns ["DATE_MODIFIED"];
		
		ApplyColumn  = (BrironexDataColumn ) Columns ["Apply"];
		BatchColumn=(BrironexDataColumn) Columns["Batch"];
		
		this.SeriesColumn = (BrironexDataColumn)this.Columns["Series"];
		this.FKLotIDColumn = (BrironexDataColumn)Columns["FKLotID"];
		this.PromotionApplyUnitColumn = (BrironexDataColumn)Columns["PromotionApplyUnit"];
		}

        	/// <summary>
        	/// Creates every column and stores it in its field. The calls use different
        	/// AddDataColumn overloads: name and type only, or with a string tag, a fourth
        	/// argument, or a numeric argument before the tag. How these arguments are applied is
        	/// decided inside AddDataColumn.
        	/// </summary>
        	internal override void InitClass ()
		{
		PKIDColumn = (BrironexDataColumn) AddDataColumn ("PKID" , typeof ( long ),  "PKID/L",0L);
		PromotionFromDtColumn = (BrironexDataColumn) AddDataColumn ("PromotionFromDt" , typeof ( System.DateTime ));
		PromotionToDtColumn = (BrironexDataColumn) AddDataColumn ("PromotionToDt" , typeof ( System.DateTime ));
		PromotionFromTimeColumn = (BrironexDataColumn) AddDataColumn ("PromotionFromTime" , typeof ( string ));
		PromotionToTimeColumn = (BrironexDataColumn) AddDataColumn ("PromotionToTime" , typeof ( string ));
		// Stored as a single char. The separate PromotionDuringToDisplay string column is an
		// independent column that nothing in this class keeps in step with it.
		PromotionDuringColumn = (BrironexDataColumn) AddDataColumn ("PromotionDuring" , typeof ( char ));
		PromotionDuringToDisplayColumn = (BrironexDataColumn) AddDataColumn ("PromotionDuringToDisplay" , typeof ( String));
		// Each name and ID pair, such as Vendor with FKVendorID or Customer with FKCustomerID, is
		// two independent columns. Setting one leaves the other unchanged.
		VendorColumn = (BrironexDataColumn) AddDataColumn ("Vendor" , typeof ( string ));
		FKVendorIDColumn = (BrironexDataColumn) AddDataColumn ("FKVendorID" , typeof ( long ), "FKVendorID/N");
		CustomerColumn = (BrironexDataColumn) AddDataColumn ("Customer" , typeof ( string ));
		FKCustomerIDColumn = (BrironexDataColumn) AddDataColumn ("FKCustomerID" , typeof ( long ), "FKCustomerID/N");
		PromotionApplyOnColumn = (BrironexDataColumn) AddDataColumn ("PromotionApplyOn" , typeof ( char ));
		PromotionApplyOnToDisplayColumn = (BrironexDataColumn) AddDataColumn ("PromotionApplyOnToDisplay" , typeof (string));
		NameToDisplayColumn = (BrironexDataColumn) AddDataColumn ("NameToDisplay" , typeof ( string ));
		FKProdIDColumn = (BrironexDataColumn) AddDataColumn ("FKProdID" , typeof ( long ),  "FKProdID/N");
		GroupNameColumn = (BrironexDataColumn) AddDataColumn ("GroupName" , typeof ( string ));
		FKMktGroupIDColumn = (BrironexDataColumn) AddDataColumn ("FKMktGroupID" , typeof ( long ),  "FKMktGroupID/N");
		PromotionApplyQtyColumn = (BrironexDataColumn) AddDataColumn ("PromotionApplyQty" , typeof ( decimal ), "PromotionApplyQty", 0L);
		PromotionApplyAmtColumn = (BrironexDataColumn) AddDataColumn ("PromotionApplyAmt" , typeof ( decimal ), "PromotionApplyAmt", 0L);
		PromotionColumn  = (BrironexDataColumn) AddDataColumn("Promotion", typeof(string));
		PromotionToDisplayColumn  = (BrironexDataColumn) AddDataColumn("PromotionToDisplay", typeof(string));
		// PromotionQty is typed int, while the other quantity and amount columns are decimal. Code
		// that unboxes this value must use int, or the cast fails.
		PromotionQtyColumn  = (BrironexDataColumn) AddDataColumn ("PromotionQty",typeof ( int ), "PromotionQty", 0L);
		PromotionAmtColumn  = (BrironexDataColumn) AddDataColumn ("PromotionAmt",typeof ( decimal ), "PromotionAmt", 0L);
		PromotionCashPerColumn  = (BrironexDataColumn) AddDataColumn ("PromotionCashPer",typeof ( decimal ), "PromotionCashPer", 0L);
		PromotionProdDisplayColumn  = (BrironexDataColumn) AddDataColumn ("PromotionProdDisplay" , typeof ( string ));
		FKPromotionProdIDColumn = (BrironexDataColumn) AddDataColumn ("FKPromotionProdID" , typeof ( long ),  "FKPromotionProdID/N");
		// ProdUnitApply is the only string column created with an empty string as its fourth
		// argument.
		ProdUnitApplyColumn = (BrironexDataColumn) AddDataColumn("ProdUnitApply", typeof(string), "ProdUnitApply","");
		PromotionUnitColumn  = (BrironexDataColumn) AddDataColumn("PromotionUnit", typeof(char));
		StockLocationColumn = (BrironexDataColumn) AddDataColumn("StockLocation", typeof(string));
		FKLocationIDColumn = (BrironexDataColumn) AddDataColumn("FKLocationID", typeof(long), "FKLocationID/N");
		FreeQtyValueColumn  = (BrironexDataColumn) AddDataColumn("FreeQtyValue", typeof(decimal), "FreeQtyValue", 0L);

		FKBillingHeadIDColumn = (BrironexDataColumn) AddDataColumn("FKBillingHeadID", typeof(long), "FKBillingHeadID/N");
		BillingHeadColumn  = (BrironexDataColumn) AddDataColumn("BillingHead", typeof(string));
		


		// The extra numeric argument selects another AddDataColumn overload. UserName is the only
		// column created with it.
		UserNameColumn = (BrironexDataColumn) AddDataColumn ("UserName",typeof ( string ) , 100 , "UserName/L");
		FKUserIDColumn = (BrironexDataColumn) AddDataColumn ("FKUserID" , typeof ( long ),  "FKUserID/N");
		DATE_MODIFIEDColumn  = (BrironexDataColumn) AddDataColumn ("DATE_MODIFIED",typeof ( System.DateTime ) , "DATE_MODIFIED/L");
	
		// Apply is the only column given true as its fourth argument. The other columns that take
		// a fourth argument get 0L or an empty string.
		ApplyColumn  = (BrironexDataColumn) AddDataColumn ("Apply", typeof ( bool ) ,"Apply/N" , true);
		BatchColumn=(BrironexDataColumn) AddDataColumn("Batch",typeof(string));
		SeriesColumn = (BrironexDataColumn) AddDataColumn("Series", typeof(string));
		FKLotIDColumn = (BrironexDataColumn)AddDataColumn("FKLotID", typeof(long), "FKLotID/N");
		PromotionApplyUnitColumn = (BrironexDataColumn)AddDataColumn("PromotionApplyUnit", typeof(char), "PromotionApplyUnit/N");
		}


        	/// <summary>
        	/// Indexes Rows by position, and an index outside 0 to Count-1 throws. The cast holds
        	/// because every row in this table is built by NewRowFromBuilder.
        	/// </summary>
        	[DebuggerNonUserCode]
        	public drPromotions this [int index]
        	{
            		get { return (drPromotions) Rows[index]; }
        	}
        	/// <summary>
        	/// Rows.Add throws if the row already sits in a row collection or was created by
        	/// another table. A row from GetNewRow that has not yet been added is accepted.
        	/// </summary>
        	[DebuggerNonUserCode]
        	public void AddRow (drPromotions row)
        	{
           		 Rows.Add (row);
        	}

        	/// <summary>
        	/// DataTable.Clone and Copy call this to build the new table, so a clone is a
        	/// dtPromotions with these accessors rather than a plain DataTable.
        	/// </summary>
        	[DebuggerNonUserCode]
		protected override DataTable CreateInstance() 
        	{
            		return new dtPromotions();
        	}

        	/// <summary>
        	/// NewRow returns a detached row with its column defaults applied. The row joins the
        	/// table only after AddRow.
        	/// </summary>
        	[DebuggerNonUserCode]
        	public drPromotions GetNewRow() 
		{
            		return (drPromotions) NewRow();
        	}

        	/// <summary>
        	/// DataTable calls this for every row it creates, which is what makes each row a
        	/// drPromotions.
        	/// </summary>
        	[DebuggerNonUserCode]
       		protected override DataRow NewRowFromBuilder (DataRowBuilder builder) 
        	{
            		return new drPromotions(builder);
        	}

        	/// <summary>
        	/// Tells DataTable which element type to use for row arrays, so Select returns a
        	/// drPromotions[] and the cast in GetSelectedRows succeeds.
        	/// </summary>
        	[DebuggerNonUserCode]
	        protected override Type GetRowType() 
        	{
            		return typeof(drPromotions);
        	}
        	/// <summary>
        	/// Rows.Remove takes the row out at once rather than marking it Deleted. After this
        	/// call, the table's change tracking keeps no record of the row.
        	/// </summary>
        	[DebuggerNonUserCode]
	        public void RemoveRow(drPromotions row) 
        	{
            		Rows.Remove(row);
        	}
        	/// <summary>
        	/// Expr uses DataColumn expression syntax, for example "FKProdID = 5 AND Apply = true".
        	/// Only current rows are returned, an empty filter returns all of them, and a malformed
        	/// expression throws.
        	/// </summary>
        	public drPromotions[] GetSelectedRows(string Expr) 
		{
            		return (drPromotions[]) Select (Expr);
        	}
	}
}
