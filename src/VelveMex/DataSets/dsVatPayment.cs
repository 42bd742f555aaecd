/*
 * Dataset holding the VAT payment table, which InitClass creates with constraint checks turned off
 * and InitVars finds again by name.
 */
using System.Diagnostics;

namespace VelveMex.DataSets
{
	public class dsVatPayment : BrironexDataSet
	{
        private dtVatPayment dtVatPayment;

        public dtVatPayment VATPayment_Dtl
        {
            get { return dtVatPayment; }
        }

		[DebuggerNonUserCode()]
		public dsVatPayment()
		{
			base.DataSetName = "NewDataSet";
		}

        internal override void InitVars(bool initTable)
        {
            base.InitVars(initTable);
            // The name must equal the TableName set in the dtVatPayment constructor. With no match
            // the field becomes null and the table's InitVars is skipped.
            dtVatPayment = (dtVatPayment)Tables["VATPayment_Dtl"];
            if (initTable && dtVatPayment != null)
            {
                dtVatPayment.InitVars();
                dtVatPayment.InitExpressions();
            }
        }
        internal override void InitClass()
        {
            base.InitClass();
            dtVatPayment = new dtVatPayment();
            Tables.Add(dtVatPayment);
            EnforceConstraints = false;
        }
	}
}
