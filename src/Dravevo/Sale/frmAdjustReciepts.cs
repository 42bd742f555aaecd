/*
 * Fetches receipt adjustment details from the receipts web service when the form loads and shows
 * them in a read-only grid. Internal key columns are hidden and the footers show totals for the
 * amount columns. Exit closes the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Dravevo.Custom_Controls;

namespace Dravevo.Sale
{
    public partial class frmAdjustReciepts : BrironexForm
    {
        public frmAdjustReciepts()
        {
            InitializeComponent();
        }

        #region Variables
        string FilterAccount = "";
        #endregion

        #region Declaration part
        DataSet dsAdjustReciept = new DataSet();
        #endregion

        private void btnAccount_Click(object sender, EventArgs e)
        {
            Dravevo.Reports.frmFilterAccount frm = new Reports.frmFilterAccount();
            frm.ShowDialog();
            // Stores the party filter chosen in the dialog, read after ShowDialog returns.
            FilterAccount = frm.strFilterParty;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmAdjustReciepts_Load(object sender, EventArgs e)
        {
            wsTrekkerWinServices.wsReceipts obj = new wsTrekkerWinServices.wsReceipts();
            dsAdjustReciept = obj.wsAdjustRecieptDtlGet();
            // Binds to the first table of the returned DataSet, so the service must return at
            // least one table or the indexer throws.
            dgAdjRcpt.SetDataBinding(dsAdjustReciept, dsAdjustReciept.Tables[0].TableName, false);

            dgAdjRcpt.HeadingStyle.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            dgAdjRcpt.Splits[0].DisplayColumns["FKSalesInvID"].Visible = false;
            dgAdjRcpt.Splits[0].DisplayColumns["FKSalesInvSrID"].Visible = false;
            dgAdjRcpt.Splits[0].DisplayColumns["AccID"].Visible = false;
            dgAdjRcpt.Splits[0].DisplayColumns["RcptID"].Visible = false;

            dgAdjRcpt.ColumnFooters = true;
            dgAdjRcpt.FooterStyle.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            // Compute with an empty filter sums every row in the table, so rows with Amt 100 and
            // 50 put 150 in the footer. The DueAmt and AdjustAmt totals are built the same way.
            dgAdjRcpt.Columns["Amt"].FooterText = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal((dsAdjustReciept.Tables[0].Compute("Sum(Amt)", ""))));
            dgAdjRcpt.Columns["DueAmt"].FooterText = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal((dsAdjustReciept.Tables[0].Compute("Sum(DueAmt)", ""))));
            dgAdjRcpt.Columns["AdjustAmt"].FooterText = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal((dsAdjustReciept.Tables[0].Compute("Sum(AdjustAmt)", ""))));
        }


    }
}
