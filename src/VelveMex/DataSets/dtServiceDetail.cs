/*
 * Defines a typed table whose twenty-eight columns hold ids, a name and unit, charges, quantity,
 * tax rates and amounts, a discount and a date range. InitClass adds every column and keeps it in
 * a public field. InitVars rebinds those fields from Columns by name, so a field reflects the
 * later of the two calls. NewRowFromBuilder makes each row a drServiceDetail, which is what the
 * indexer, GetNewRow and GetSelectedRows cast to. The table declares no primary key.
 */
using System;
using System.Data;
using System.Xml.Schema;
using VelveMex.DataSets;

namespace VelveMex.DataSets
{
	public class dtServiceDetail : BrironexDataTable
	{
		public BrironexDataColumn FKServInvIDColumn;
		public BrironexDataColumn FKSeriesIDColumn;
		public BrironexDataColumn ServInvSrNoColumn;
		public BrironexDataColumn FKServIDColumn;
		public BrironexDataColumn ServNameColumn;
		public BrironexDataColumn ServChargeColumn;
		public BrironexDataColumn ServUnitColumn;
		public BrironexDataColumn ServTypeColumn;
		public BrironexDataColumn ChargePUnitColumn;
		public BrironexDataColumn ConsumedQtyColumn;
		public BrironexDataColumn ServTaxColumn;
		public BrironexDataColumn EduTaxColumn;
		public BrironexDataColumn HighEduTaxColumn;
		public BrironexDataColumn TotalAftDiscColumn;
		public BrironexDataColumn GrossAmtColumn;
		public BrironexDataColumn TaxAmtColumn;
		
		public BrironexDataColumn ModeFormColumn;
		
		public BrironexDataColumn PrevModeFormColumn;
		public BrironexDataColumn RemarksColumn;
		public BrironexDataColumn ServFrDateColumn;
		public BrironexDataColumn DiscAmtColumn;
		public BrironexDataColumn ServToDateColumn;
		public BrironexDataColumn PostingAccIdColumn;
		public BrironexDataColumn FKServCatgIDColumn;
		public BrironexDataColumn ServCatgNameColumn;
		public BrironexDataColumn ServTaxAmtColumn;
		public BrironexDataColumn EduTaxAmtColumn;
		public BrironexDataColumn HighEduTaxAmtColumn;
		public dtServiceDetail()
		{
			// No primary key is declared, so rows may repeat any values, and Rows.Find on this
			// table throws MissingPrimaryKeyException.
			this.TableName = "ServiceDetail";
		}
		internal override void InitVars()
		{
			// Lookups are by name, so the order here need not match the order InitClass adds
			// columns in. A missing name leaves its field null.
			this.FKServInvIDColumn = ((BrironexDataColumn)(this.Columns["FKServInvID"]));
			this.FKSeriesIDColumn = ((BrironexDataColumn)(this.Columns["FKSeriesID"]));
			this.ServInvSrNoColumn = ((BrironexDataColumn)(this.Columns["ServInvSrNo"]));
			this.FKServIDColumn = ((BrironexDataColumn)(this.Columns["FKServID"]));
			this.ServNameColumn = ((BrironexDataColumn)(this.Columns["ServName"]));
			this.ServChargeColumn = ((BrironexDataColumn)(this.Columns["ServCharge"]));
			this.ServUnitColumn = ((BrironexDataColumn)(this.Columns["ServUnit"]));
			this.ServTypeColumn = ((BrironexDataColumn)(this.Columns["ServType"]));
			this.ChargePUnitColumn = ((BrironexDataColumn)(this.Columns["ChargePUnit"]));
			this.ConsumedQtyColumn = ((BrironexDataColumn)(this.Columns["ConsumedQty"]));
			this.ServTaxColumn = ((BrironexDataColumn)(this.Columns["ServTax"]));
			this.EduTaxColumn = ((BrironexDataColumn)(this.Columns["EduTax"]));
			this.HighEduTaxColumn = ((BrironexDataColumn)(this.Columns["HighEduTax"]));
			this.TotalAftDiscColumn = ((BrironexDataColumn)(this.Columns["TotalAftDisc"]));
			this.GrossAmtColumn = ((BrironexDataColumn)(this.Columns["GrossAmt"]));
			this.TaxAmtColumn = ((BrironexDataColumn)(this.Columns["TaxAmt"]));
			this.ServTaxAmtColumn = ((BrironexDataColumn)(this.Columns["ServTaxAmt"]));
			this.EduTaxAmtColumn = ((BrironexDataColumn)(this.Columns["EduTaxAmt"]));
			this.HighEduTaxAmtColumn = ((BrironexDataColumn)(this.Columns["HighEduTaxAmt"]));
			this.ModeFormColumn = ((BrironexDataColumn)(this.Columns["ModeForm"]));
			this.PrevModeFormColumn = ((BrironexDataColumn)(this.Columns["PrevModeForm"]));
			this.RemarksColumn = ((BrironexDataColumn)(this.Columns["Remarks"]));
			this.ServFrDateColumn = ((BrironexDataColumn)(this.Columns["ServFrDate"]));
			this.DiscAmtColumn = ((BrironexDataColumn)(this.Columns["DiscAmt"]));
			this.ServToDateColumn = ((BrironexDataColumn)(this.Columns["ServToDate"]));
			this.PostingAccIdColumn = ((BrironexDataColumn)(this.Columns["PostingAccId"]));
			this.FKServCatgIDColumn = ((BrironexDataColumn)(this.Columns["FKServCatgID"]));
			this.ServCatgNameColumn = ((BrironexDataColumn)(this.Columns["ServCatgName"]));
		}
		internal override void InitClass()
		{
			// The add order fixes the column ordinals: the three tax-amount columns follow TaxAmt
			// directly, ahead of ModeForm, unlike their place at the end of the field list.
			this.FKServInvIDColumn = this.AddDataColumn("FKServInvID", typeof(System.Int64), "FKServInvID/N");
			this.FKSeriesIDColumn = this.AddDataColumn("FKSeriesID", typeof(System.Int64), "FKSeriesID/N");
			// ServInvSrNo is an Int32 column while the id columns around it are Int64, so values
			// stored here must fit in 32 bits.
			this.ServInvSrNoColumn = this.AddDataColumn("ServInvSrNo", typeof(System.Int32) , "Sr.No./L",0L);
			
			this.FKServIDColumn = this.AddDataColumn("FKServID", typeof(System.Int64), "FKServID/N");
			this.ServNameColumn = this.AddDataColumn("ServName", typeof(string), 50, "Service");
			this.ServChargeColumn = this.AddDataColumn("ServCharge", typeof(decimal),"Service Charges");
			this.ServUnitColumn = this.AddDataColumn("ServUnit", typeof(string), 6, "Service Unit");
			// ServType is a bool column, so it holds only true, false or DBNull.
			this.ServTypeColumn = this.AddDataColumn("ServType", typeof(bool), "Service Type");
			// ChargePUnit is stored as text, unlike the decimal charge columns, so arithmetic on
			// it needs parsing first.
			this.ChargePUnitColumn = this.AddDataColumn("ChargePUnit", typeof(string), "Charges");
			this.ConsumedQtyColumn = this.AddDataColumn("ConsumedQty", typeof(decimal), "Qty");
			this.ServTaxColumn = this.AddDataColumn("ServTax", typeof(decimal), "Service Tax");
			this.EduTaxColumn = this.AddDataColumn("EduTax", typeof(decimal),"Edu.Tax");
			this.HighEduTaxColumn = this.AddDataColumn("HighEduTax", typeof(decimal), "Higher Edu.Tax");
			this.TotalAftDiscColumn = this.AddDataColumn("TotalAftDisc", typeof(decimal), "Amount"); 
			this.GrossAmtColumn = this.AddDataColumn("GrossAmt", typeof(decimal), "Gross Amount");
			this.TaxAmtColumn = this.AddDataColumn("TaxAmt", typeof(decimal), "Tax Amount");
			this.ServTaxAmtColumn = this.AddDataColumn("ServTaxAmt", typeof(decimal), "Service Tax Amount");
			this.EduTaxAmtColumn = this.AddDataColumn("EduTaxAmt", typeof(decimal), "Edu.Tax Amount");
			this.HighEduTaxAmtColumn = this.AddDataColumn("HighEduTaxAmt", typeof(decimal), "Higher Edu.Tax Amount");
			
			this.ModeFormColumn = this.AddDataColumn("ModeForm", typeof(int), "ModeForm/N");
			
			this.PrevModeFormColumn = this.AddDataColumn("PrevModeForm", typeof(int), "PrevModeForm/N");
			this.RemarksColumn = this.AddDataColumn("Remarks", typeof(string));
			this.ServFrDateColumn = this.AddDataColumn("ServFrDate", typeof(System.DateTime), "From Date");
			this.DiscAmtColumn = this.AddDataColumn("DiscAmt", typeof(decimal), "Disc.Amount");
			this.ServToDateColumn = this.AddDataColumn("ServToDate", typeof(System.DateTime),"To Date");
			this.PostingAccIdColumn = this.AddDataColumn("PostingAccId", typeof(System.Int64), "PostingAccId/N");
			this.FKServCatgIDColumn = this.AddDataColumn("FKServCatgID", typeof(System.Int64),"FKServCatgID/N");
			this.ServCatgNameColumn = this.AddDataColumn("ServCatgName", typeof(string), "Service Category");
		}
		[System.Diagnostics.DebuggerNonUserCode()]
		public drServiceDetail this[int index]
		{
			get {
				// The cast holds because NewRowFromBuilder creates every row here as
				// drServiceDetail. An index outside the row count throws IndexOutOfRangeException.
				return ((drServiceDetail)(this.Rows[index]));
			}
		}
		[System.Diagnostics.DebuggerNonUserCode()]
		public void AddRow(drServiceDetail row)
		{
			// Rows.Add throws if the row already belongs to this or another table.
			this.Rows.Add(row);
		}
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override System.Data.DataTable CreateInstance()
		{
			// Clone and Copy call this, so copies keep the dtServiceDetail type and its typed row
			// factory.
			return new dtServiceDetail();
		}
		[System.Diagnostics.DebuggerNonUserCode()]
		public drServiceDetail GetNewRow()
		{
			// The new row is detached and starts with each column's default value, since nothing
			// is filled in here. Call AddRow to put it in the table.
			return ((drServiceDetail)this.NewRow());
		}
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder)
		{
			return new drServiceDetail(builder);
		}
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override System.Type GetRowType()
		{
			return typeof(drServiceDetail);
		}
		[System.Diagnostics.DebuggerNonUserCode()]
		public void RemoveRow(drServiceDetail row)
		{
			// Rows.Remove drops the row outright rather than marking it deleted, so no deletion is
			// left for a later update.
			this.Rows.Remove(row);
		}

		public drServiceDetail[] GetSelectedRows(string Expr)
		{
			// DataTable builds the Select result array with the type GetRowType returns, which
			// lets the cast to drServiceDetail[] succeed. A null filter returns every current row.
			return ((drServiceDetail[])(this.Select(Expr)));
		}
	}
}
