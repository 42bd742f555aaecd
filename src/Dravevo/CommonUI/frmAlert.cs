/*
 * Shows one link per pending alert and opens the matching screen as a child of the main form when
 * a raised link is clicked. Load blanks every label, optionally takes its flags from the main
 * form, then Notify writes text only onto labels whose flag is set and clears Flag1 for each.
 * Shown closes the form at once when Flag1 is still true. While open, timer1 fades the form out in
 * steps and timer2 slides it upward, and the form closes after the last fade cycle set by count.
 */
using System;
using System.Windows.Forms;
using SystemClass;

namespace Dravevo.CommonUI
{
    public partial class frmAlert : Dravevo.Custom_Controls.BrironexForm
    {
        /// <summary>
        /// Number of fade cycles the form runs before closing, compared against i in timer1_Tick;
        /// at the default 0 the first full fade closes the form.
        /// </summary>
        public int count = 0;
        /// <summary>
        /// Fade cycles already restarted; starts at 0 and grows by one each time opacity is reset
        /// to 1.
        /// </summary>
        int i;
        /// <summary>
        /// Set only by the Tag constructor; makes Load read the flags from the main form instead of
        /// the array passed in.
        /// </summary>
        Boolean IsTag;
        /// <summary>
        /// Per-alert switches read by Notify by index; must be assigned, by the array constructor
        /// or the Tag path in Load, before Load calls Notify.
        /// </summary>
        Boolean[] Flag;
        Boolean Flag1 = true;

        #region General Methods

        /// <summary>
        /// Leaves Flag unassigned, so Flag must be set on the instance before the form loads.
        /// </summary>
        public frmAlert()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The array is kept by reference, so the caller's array is what Notify later reads.
        /// </summary>
        public frmAlert(Boolean[] Flag)
        {
            InitializeComponent();
            this.Flag = Flag;
        }

        /// <summary>
        /// Stores the tag on the form and sets IsTag so that Load fetches the alert state from the
        /// main form.
        /// </summary>
        public frmAlert(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
            IsTag = true;
        }

        /// <summary>
        /// Clearing the designer's placeholder text matters because every label starts as "Alert
        /// Message"; the click handlers that check for non-empty text rely on unraised labels
        /// staying blank.
        /// </summary>
        private void frmAlert_Load(object sender, EventArgs e)
        {
            lnlblAlert.Text = "";
            lnlblAlert.Tag = "";
            lnlblReceiveLocation.Text = "";
            lnlblReceiveLocation.Tag = "";
            lnlblReceiveIndent.Text = "";
            lnlblReceiveIndent.Tag = "";
            lnklblChqInHand.Text = "";
            lnklblChqPresent.Text = "";
            lnkLblDues.Text = "";
            lnkLblOverDues.Text = "";
            lnklblTrialBalanceMsg.Text = "";
            lnklblOverDuePay.Text = "";
            lnklblDuePay.Text = "";
            lnkSchedule.Text = "";
            // AlertMsg on the main form runs first, then its Flag array replaces any array given
            // to this form, so this order must be kept.
            if (IsTag)
            {
                ((Dravevo.Base.frmMainPage)SystemClass.General.gblMainForm).AlertMsg();
                Flag = ((Dravevo.Base.frmMainPage)SystemClass.General.gblMainForm).Flag;
            }

            Notify();
        }

        /// <summary>
        /// Flag must hold at least 11 entries; each index maps to one label, from 0 for expiring
        /// goods to 10 for the mail/RALBETO schedule report. Any raised flag clears Flag1, so Flag1
        /// stays true only when nothing is pending.
        /// </summary>
        private void Notify()
        {
            if (Flag[0])
            {
                lnlblAlert.Text = "Goods Are Expiring";
                Flag1 = false;
            }

            if (Flag[1])
            {
                lnlblReceiveLocation.Text = "Receive Location Transfer";
                Flag1 = false;
            }

            if (Flag[2])
            {
                lnlblReceiveIndent.Text = "Receive Indent";
                Flag1 = false;
            }

            // Index 3 fills the presented-cheques label and index 4 the in-hand label, although
            // the in-hand label sits higher on the form.
            if (Flag[3])
            {
                lnklblChqPresent.Text = "Cheques To Be Present";
                Flag1 = false;
            }

            if (Flag[4])
            {
                lnklblChqInHand.Text = "Cheques To Be Deposit";
                Flag1 = false;
            }

            if (Flag[5])
            {
                lnkLblDues.Text = "Dues in Receivables";
                Flag1 = false;
            }

            if (Flag[6])
            {
                lnkLblOverDues.Text = "Over Dues in Receivables";
                Flag1 = false;
            }

            if (Flag[7])
            {
                lnklblTrialBalanceMsg.Text = "Difference In Trial Balance";
                Flag1 = false;
            }

            if (Flag[8])
            {
                lnklblDuePay.Text = "Dues In Payables";
                Flag1 = false;
            }

            if (Flag[9])
            {
                lnklblOverDuePay.Text = "Over Dues in Payable";
                Flag1 = false;
            }

            if (Flag[10]) //Mail RALBETO ScheduleReport
            {
                lnkSchedule.Text = "Mail/RALBETO Schedule Report";
                Flag1 = false;
            }
        }

        #endregion Methods

        /// <summary>
        /// Each tick at the 1000 ms interval lowers opacity by 0.1, so one fade from 1 takes at
        /// least ten ticks. With count 3, the first zero gives 1 &lt; 3 and i becomes 1, the second
        /// gives 2 &lt; 3 and i becomes 2, and the third fails 3 &lt; 3, so the form closes after
        /// three fades.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            this.Opacity -= .1;
            if (this.Opacity == 0)
            {
                this.Opacity += .2;
                if (i + 1 < count)
                {
                    this.Opacity = 1;
                    i = i + 1;
                }
                else
                {
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Moves the form up 10 pixels per tick while its top edge is below the point where its
        /// bottom would meet the working area. With a working-area height of 1040 and a form height
        /// of 280 the target top is 760; starting at 1045 the form moves to 765 and then stops at
        /// 755, up to 9 pixels past the target.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            if (this.Top > System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height - this.Height)
                this.Top -= 10;
        }

        /// <summary>
        /// Opens the trial balance only when the label has text, which Notify sets only when
        /// Flag[7] is raised.
        /// </summary>
        private void lnklblTrialBalanceMsg_Click(object sender, EventArgs e)
        {
            if (lnklblTrialBalanceMsg.Text.ToString().Trim().Length > 0)
            {
                Account.frmTrialBalance frm = new Account.frmTrialBalance(SystemClass.General.Reports.TrialBalance, 1);
                frm.IsFromAlert = true;
                frm.MdiParent = General.gblMainForm;
                frm.Show();
            }
        }

        /// <summary>
        /// The expiring-goods screen is opened with both IsFromAlert and IsOnDoubleClick set, and
        /// only when Flag[0] has given the label text.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (lnlblAlert.Text.ToString().Trim().Length > 0)
            {
                Inventory.frmGoodsExpiary fm = new Inventory.frmGoodsExpiary();
                fm.IsFromAlert = true;
                fm.MdiParent = General.gblMainForm;
                fm.IsOnDoubleClick = true;
                fm.Show();
            }
        }

        private void lnlblReceiveIndent_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (lnlblReceiveIndent.Text.ToString().Trim().Length > 0)
            {
                Inventory.StkTransferIndent frm = new Inventory.StkTransferIndent(SystemClass.General.Transactions.StockIndent);
                frm.MdiParent = General.gblMainForm;
                frm.Show();
            }
        }

        private void lnlblReceiveLocation_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (lnlblReceiveLocation.Text.ToString().Trim().Length > 0)
            {
                Inventory.frmStkTransfer frm = new Inventory.frmStkTransfer(SystemClass.General.Transactions.StockTransfer);
                frm.MdiParent = General.gblMainForm;
                frm.Show();
            }
        }

        /// <summary>
        /// Opens the cheque posting screen only when Flag[3] has given this label text.
        /// </summary>
        private void lnklblChqPresent_Click(object sender, EventArgs e)
        {
            if (lnklblChqPresent.Text.Trim().Length > 0)
            {
                Purchase.frmPDCPosting frm = new Purchase.frmPDCPosting();
                frm.MdiParent = General.gblMainForm;
                frm.Show();
            }
        }

        /// <summary>
        /// The report is opened with the same caption that Notify writes for Flag[4].
        /// </summary>
        private void lnkLblChqInHand_Click(object sender, EventArgs e)
        {
            if (lnklblChqInHand.Text.Trim().Length > 0)
            {
                Reports.frmPDCRpt frm = new Reports.frmPDCRpt("Cheques To Be Deposit", true);
                frm.IsFromAlert = true;
                frm.MdiParent = General.gblMainForm;
                frm.IsOnDoubleClick = true;
                frm.Show();
            }
        }

        /// <summary>
        /// Receivables report with party type "S"; this handler and the overdue one below differ
        /// only in IsOverDue.
        /// </summary>
        private void lnkLblDues_Click(object sender, EventArgs e)
        {
            if (lnkLblDues.Text.Trim().Length > 0)
            {
                Reports.OutStandingReport frm = new Reports.OutStandingReport(SystemClass.General.Reports.Outstanding_Report, "S", false);
                frm.IsAlert = true;
                frm.IsOverDue = false;
                frm.IsOnDoubleClick = true;
                frm.MdiParent = General.gblMainForm;
                frm.Show();
            }
        }

        private void lnkLblOverDues_Click(object sender, EventArgs e)
        {
            if (lnkLblOverDues.Text.Trim().Length > 0)
            {
                Reports.OutStandingReport frm = new Reports.OutStandingReport(SystemClass.General.Reports.Outstanding_Report, "S", false);
                frm.IsAlert = true;
                frm.IsOverDue = true;
                frm.IsOnDoubleClick = true;
                frm.MdiParent = General.gblMainForm;
                frm.Show();
            }
        }

        /// <summary>
        /// Payables report with party type "P" and IsOverDue true; it opens without checking the
        /// label's text.
        /// </summary>
        private void lnklblOverDuePay_Click(object sender, EventArgs e)
        {
            Reports.OutStandingReport frm = new Reports.OutStandingReport(SystemClass.General.Reports.Outstanding_Report_Payable, "P", false);
            frm.IsAlert = true;
            frm.IsOverDue = true;
            frm.IsOnDoubleClick = true;
            frm.MdiParent = General.gblMainForm;
            frm.Show();
        }

        /// <summary>
        /// Same payables report as above with IsOverDue false, so it lists dues that are not yet
        /// overdue.
        /// </summary>
        private void lnklblDuePay_Click(object sender, EventArgs e)
        {
            Reports.OutStandingReport frm = new Reports.OutStandingReport(SystemClass.General.Reports.Outstanding_Report_Payable, "P", false);
            frm.IsAlert = true;
            frm.IsOverDue = false;
            frm.IsOnDoubleClick = true;
            frm.MdiParent = General.gblMainForm;
            frm.Show();
        }

        /// <summary>
        /// Opens the schedule report tied to Flag[10], with IsAlert and IsOnDoubleClick set as in
        /// the other report handlers.
        /// </summary>
        private void lnkSchedule_Click(object sender, EventArgs e)
        {
            Reports.frmMailRALBETOScheduleRpt frm = new Reports.frmMailRALBETOScheduleRpt(SystemClass.General.Reports.MAIL_RALBETO_SCHEDULE_REPORT);
            frm.IsAlert = true;
            frm.IsOnDoubleClick = true;
            frm.MdiParent = General.gblMainForm;
            frm.Show();
        }

        /// <summary>
        /// With no alert raised, the form closes as soon as it has been shown, so it never stays
        /// open empty. The close is posted, as Show has not returned yet where Shown is raised
        /// inside it (Mono), and the caller still uses the form after Show.
        /// </summary>
        private void frmAlert_Shown(object sender, EventArgs e)
        {
            if (Flag1)
            {
                this.BeginInvoke(new MethodInvoker(this.Close));
            }
        }
    }
}
