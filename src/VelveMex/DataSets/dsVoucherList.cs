/*
 * Data set holding one typed voucher table. InitClass creates the table, adds it and turns
 * constraint checks off. InitVars rebinds the field by the name "Voucher_Trn" and, when asked,
 * lets that table rebind its columns and expressions.
 */
namespace VelveMex.DataSets
{
	public class dsVoucherList : BrironexDataSet
	{
		private dtVoucherTrn dtVoucherTrn;

		public dtVoucherTrn Voucher_Trn
		{
			get
			{
				return dtVoucherTrn;
			}
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public dsVoucherList()
		{
			DataSetName = "NewDataSet";
		}

		internal override void InitVars(bool initTable)
		{
			base.InitVars(initTable);
			dtVoucherTrn = (dtVoucherTrn)Tables["Voucher_Trn"];
			if (initTable && dtVoucherTrn != null)
			{
				dtVoucherTrn.InitVars();
				dtVoucherTrn.InitExpressions();
			}
		}

		internal override void InitClass()
		{
			base.InitClass();
			dtVoucherTrn = new dtVoucherTrn();
			Tables.Add(dtVoucherTrn);
			EnforceConstraints = false;
		}
	}
}
