/*
 * Typed table named CostCenter_Dtl whose rows are drCostCenterDtl objects, keyed on series,
 * voucher and serial number. InitClass adds the ten columns and keeps each in a public field;
 * InitVars re-binds those fields by name, and the drCostCenterDtl properties read through them.
 * NewRow goes through NewRowFromBuilder, which builds a drCostCenterDtl, so the casts in the
 * indexer, GetNewRow and GetSelectedRows hold.
 */
using System;
using System.Diagnostics;
using System.Data;
using System.Data.OleDb;

namespace VelveMex.DataSets
{
	/// <summary>
	///This class is generated, Don't Modify this class.
	///</summary>
	public class dtCostCenterDtl : BrironexDataTable
	{
		
		public BrironexDataColumn FKVoucherIDColumn;
		public BrironexDataColumn FKSeriesIDColumn;
		public BrironexDataColumn FKCostCenterIDColumn;
		public BrironexDataColumn CostCenterColumn;
		public BrironexDataColumn AmountColumn;
		public BrironexDataColumn VoucherAmountColumn;
		public BrironexDataColumn ModeFormColumn;
		public BrironexDataColumn PrevModeFormColumn;
		public BrironexDataColumn SrNoColumn;
		public BrironexDataColumn RemarksColumn;

		
		public dtCostCenterDtl()
		{
			this.TableName = "CostCenter_Dtl";

            // Key order is FKSeriesID, FKVoucherID, SrNo, and it reads the column fields, so they
            // must already be assigned here. With constraints enforced, adding a row that repeats
            // all three values throws a ConstraintException.
            BrironexDataColumn[] newPrimaryKey = new BrironexDataColumn[3];
            newPrimaryKey[0] = this.FKSeriesIDColumn;
            newPrimaryKey[1] = this.FKVoucherIDColumn;
            newPrimaryKey[2] = this.SrNoColumn;
            this.PrimaryKey = newPrimaryKey;

            this.TableNewRow += new DataTableNewRowEventHandler(this.dtCostCenterDtl_TableNewRow);
		}

		
		internal override void InitClass()
		{
			
			// ModeForm and PrevModeForm also pass a 0L argument, while CostCenter, SrNo and
			// Remarks pass no third argument.
			FKVoucherIDColumn		= AddDataColumn("FKVoucherID",		typeof(long),	"FKVoucherID/N"	);
			FKSeriesIDColumn		= AddDataColumn("FKSeriesID",		typeof(long),	"FKSeriesID/N"	);
			FKCostCenterIDColumn		= AddDataColumn("FKCostCenterID",		typeof(long),	"FKCostCenterID/N"	);
			CostCenterColumn		= AddDataColumn("CostCenter",		typeof(string)	);
			AmountColumn		= AddDataColumn("Amount",		typeof(decimal),	"Amount/L"	);
			VoucherAmountColumn		= AddDataColumn("VoucherAmount",		typeof(decimal),"VoucherAmount/N"	);
			ModeFormColumn		= AddDataColumn("ModeForm",		typeof(int),	"ModeForm/N",0L	);
			PrevModeFormColumn		= AddDataColumn("PrevModeForm",		typeof(int),	"PrevModeForm/N",0L	);
			SrNoColumn		= AddDataColumn("SrNo",		typeof(long)	);
			RemarksColumn		= AddDataColumn("Remarks",		typeof(string)	);
		}

        
        /// <summary>
        /// Re-binds the fields once the columns exist; a name not found gives null, and the
        /// matching row getter then falls back to its default.
        /// </summary>
        internal override void InitVars()
        {
            FKVoucherIDColumn		= (BrironexDataColumn)this.Columns["FKVoucherID"];
            FKSeriesIDColumn		= (BrironexDataColumn)this.Columns["FKSeriesID"];
            FKCostCenterIDColumn		= (BrironexDataColumn)this.Columns["FKCostCenterID"];
            CostCenterColumn		= (BrironexDataColumn)this.Columns["CostCenter"];
            AmountColumn		= (BrironexDataColumn)this.Columns["Amount"];
            VoucherAmountColumn		= (BrironexDataColumn)this.Columns["VoucherAmount"];
            ModeFormColumn		= (BrironexDataColumn)this.Columns["ModeForm"];
            PrevModeFormColumn		= (BrironexDataColumn)this.Columns["PrevModeForm"];
            SrNoColumn		= (BrironexDataColumn)this.Columns["SrNo"];
            RemarksColumn		= (BrironexDataColumn)this.Columns["Remarks"];
        }


		/// <summary>
		/// Access strongly typed Row by index.
		/// </summary>
		[DebuggerNonUserCode()]
        public drCostCenterDtl this[int index]
		{
			get
			{
				return (drCostCenterDtl)(this.Rows[index]);
			}
		}

		[DebuggerNonUserCode()]
		public void AddRow(drCostCenterDtl row)
		{
			this.Rows.Add(row);
		}

		/// <summary>
		/// Clone and Copy call this, so copies stay dtCostCenterDtl.
		/// </summary>
		[DebuggerNonUserCode()]
		protected override DataTable CreateInstance()
		{
			return new dtCostCenterDtl();
		}

		/// <summary>
		/// The new row is detached until AddRow adds it.
		/// </summary>
		[DebuggerNonUserCode()]
		public drCostCenterDtl GetNewRow()
		{
			return (drCostCenterDtl)this.NewRow();
		}

		[DebuggerNonUserCode()]
		protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
		{
			return new drCostCenterDtl(builder);
		}

        /// <summary>
        /// DataTable uses this type for row arrays such as Select's result, which is why the array
        /// cast in GetSelectedRows works.
        /// </summary>
        [DebuggerNonUserCode()]
		protected override Type GetRowType()
		{
			return (typeof(drCostCenterDtl));
		}


		/// <summary>
		/// Rows.Remove drops the row outright rather than marking it Deleted, so no delete remains
		/// to be sent back to a database.
		/// </summary>
		[DebuggerNonUserCode()]
		public void RemoveRow(drCostCenterDtl row) 
		{
			this.Rows.Remove(row);
		}

		public drCostCenterDtl[] GetSelectedRows(string Expr)
		{
			return (drCostCenterDtl[])this.Select(Expr);
		}

         
		public void dtCostCenterDtl_TableNewRow(object sender, DataTableNewRowEventArgs e)
		{
			drCostCenterDtl newCostCenterDtlRow = (drCostCenterDtl)e.Row;

		}
				
	}
}
