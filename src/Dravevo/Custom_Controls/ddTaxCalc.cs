using System;
using System.Data;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// The three ways tax on a line can be claimed, as cboTaxCalcMethod offers them: TaxMethod is
    /// the text shown, TaxMethodType the code kept ('T', 'R', 'N').
    /// </summary>
    public class ddTaxCalc : SwilDropDown
    {
        public ddTaxCalc()
        {
            this.Name = "ddTaxCalc";
            this.Size = new System.Drawing.Size(180, 80);
            this.IsNewRequired = false;
        }

        public override void SetDropDown()
        {
            DataTable dt = new DataTable("TaxCalcMethod");
            dt.Columns.Add("TaxMethod", typeof(string));
            dt.Columns.Add("TaxMethodType", typeof(char));
            dt.Rows.Add("Claim Tax & Adjust", 'T');
            dt.Rows.Add("Claim Tax & Not Adjust", 'R');
            dt.Rows.Add("Do Not Refund Tax", 'N');
            this.DataSource = dt;
            this.DisplayMember = "TaxMethod";
            this.ValueMember = "TaxMethodType";
            this.DisplayColumns["TaxMethodType"].Visible = false;
            this.ColumnHeaders = false;
        }
    }
}
