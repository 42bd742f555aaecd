using System;
using System.Data;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// Ways a receipt line is paid: Payment is the text shown, PaymentType the code the line
    /// keeps (C cash, H cheque, R credit card).
    /// </summary>
    public class ddPaymentMode : SwilDropDown
    {
        public ddPaymentMode()
        {
            this.Name = "ddPaymentMode";
            this.Size = new System.Drawing.Size(150, 80);
            this.IsNewRequired = false;
        }

        public override void SetDropDown()
        {
            DataTable dt = new DataTable("PaymentMode");
            dt.Columns.Add("Payment", typeof(string));
            dt.Columns.Add("PaymentType", typeof(string));
            dt.Rows.Add("Cash", "C");
            dt.Rows.Add("Cheque", "H");
            dt.Rows.Add("Credit Card", "R");
            this.DataSource = dt;
            this.DisplayMember = "Payment";
            this.ValueMember = "PaymentType";
            this.ValueTranslate = true;
            this.DisplayColumns["PaymentType"].Visible = false;
            this.ColumnHeaders = false;
        }
    }
}
