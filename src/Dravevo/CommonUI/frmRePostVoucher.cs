/*
 * A dialog that reposts one transaction type over a date range by calling web service proxies. The
 * three-argument constructor asks the general service how many users are connected. With none, it
 * maps the alias to a display name and places the window; otherwise it disables OK. Load builds
 * the title from that name and sets both pickers to today. OK animates the progress bar with
 * busy-wait loops, picks a repost service by alias, then either fills the bar and reports success
 * or winds it back to zero.
 */
using System;
using GeneralClass;
using System.Drawing;
using System.Windows.Forms;
using VelveMex;
using ZenroLor;
using wsTrekkerWinServices;
namespace Dravevo.CommonUI
{
	public class frmRePostVoucher : Dravevo.Custom_Controls.BrironexForm
	{
	    /// <summary>
	    /// Kept as a field, so the last service result carries over between clicks on the same form
	    /// instance.
	    /// </summary>
	    private bool retVal;
        private System.ComponentModel.IContainer components;
        private BrironexDateTimePicker dtpFromDate;
        private BrironexDateTimePicker dtpToDate;
        private BrironexButton btnOK;
        private BrironexButton btnCancel;
        private BrironexLabel lblFromDate;
        private BrironexLabel lblToDate;
        private BrironexProgressBar prgRepostVoucher;
        private BrironexCheckBox chkUpdateTran;
        /// <summary>
        /// The proxies are built by field initializers, so they exist before any constructor body
        /// or the user check runs.
        /// </summary>
        wsReceiptEntry objwsRcptHdr = new wsReceiptEntry();
        wsChequeDeposit objwsCheques = new wsChequeDeposit();
        wsStkTransfer objwsStockTransfer = new wsStkTransfer();
        wsRepostVoucher objwsRepostVoucher = new wsRepostVoucher();

        /// <summary>
        /// Used only to read the connected user count in ValidUsersCount.
        /// </summary>
        wsGeneralService objwsGeneral = new wsGeneralService();

        /// <summary>
        /// Stays empty unless ConstructorLike maps a known alias. An unknown alias also leaves it
        /// empty.
        /// </summary>
        string trnType = "";
        /// <summary>
        /// Holds the caller's four-letter code. It drives both the title lookup and which service
        /// btnOK_Click calls. With the one- and zero-argument constructors it stays empty, and that
        /// empty string is what wsReposting receives.
        /// </summary>
        string TranAlias = "";
        SwilMessageBox BrironexMsgBox = new SwilMessageBox();
        #region " Windows Form Designer generated code "
		
        /// <summary>
        /// Does no user check and sets no alias, so Load titles the form "Repost " with nothing
        /// after it.
        /// </summary>
        public frmRePostVoucher()
		{
			
			
			//This call is required by the Windows Form Designer.
			InitializeComponent();
            prgRepostVoucher.Visible = false;
		}
        /// <summary>
        /// Like the parameterless constructor, but it also stores Tag on the base form.
        /// </summary>
        public frmRePostVoucher(object Tag)
            : base()
        {
          
            //This call is required by the Windows Form Designer.
            InitializeComponent();
            base.Tag = Tag;
            prgRepostVoucher.Visible = false;
        }
        /// <summary>
        /// The TranAlias parameter shadows the field of the same name; ConstructorLike copies it
        /// into the field.
        /// </summary>
        public frmRePostVoucher(object Tag, string TranAlias)
            : base()
        {
            //This call is required by the Windows Form Designer.
            InitializeComponent();
            // When any user is connected, ConstructorLike is skipped. TranAlias and trnType then
            // stay empty strings, and the title becomes just "Repost ".
            if (ValidUsersCount())
            {
                ConstructorLike(Tag, TranAlias);
            }
            else
            {
                // With OK disabled, btnOK_Click cannot run and Cancel is the only way out.
                btnOK.Enabled = false;
            }
        }
        /// <summary>
        /// Stores Tag and the alias, then maps the alias to a display name. An unmatched alias is
        /// still kept in TranAlias, so OK passes it on to wsReposting.
        /// </summary>
        private void ConstructorLike(object Tag,string TranAlias)
        {
            base.Tag = Tag;

            this.TranAlias = TranAlias;
            // Matching is exact and case-sensitive, so "sinv" finds no case.
            switch (TranAlias)
            {
                case "SINV":
                    trnType = "Sales Invoice";
                    break;

                case "SCRN":
                    trnType = "Sales Credit Note";
                    break;

                case "SDRN":
                    trnType = "Sales Debit Note";
                    break;

                case "RCPT":
                    trnType = "Receipt";
                    break;
                case "PINV":
                    trnType = "Purchase Invoice";
                    break;

                case "PDRN":
                    trnType = "Purchase Debit Note";
                    break;

                case "PCRN":
                    trnType = "Purchase Credit Note";
                    break;

                case "PYMT":
                    trnType = "Payment";
                    break;

                case "CHDP":
                    trnType = "Cheques Deposit";
                    break;

                case "LTRN":
                    trnType = "Issue Location Transfer";
                    break;
            }
            prgRepostVoucher.Visible = false;

            // Puts the right edge 30 pixels in from the right of the working area. For example,
            // with a width of 1280 and a form width of 245, Left is 1280 - 245 - 30 = 1005.
            this.Left = Screen.PrimaryScreen.WorkingArea.Width - this.Width -30;
            // Top equals the working area height, so the window's top edge starts at the bottom of
            // the primary screen's working area.
            this.Top = Screen.PrimaryScreen.WorkingArea.Height ;
        }
        /// <summary>
        /// Returns true only when the count is zero. The warning is shown here, so the caller only
        /// has to disable OK.
        /// </summary>
        private bool ValidUsersCount()
        {
            // Any nonzero count blocks reposting.
            int intUsersCnt = objwsGeneral.wsGetConnectedUsersCount();
            if (intUsersCnt > 0)
            {
                BrironexMessageBox.Show("All Other Users Should be Logout to Run this Option", "Reposting");
                return false;
            }
            return true;
        }

        #endregion
        private void frmRePostVoucher_Load(object sender, System.EventArgs e)
        {
            this.Text = "Repost " + trnType;
            // The global date format replaces the "dd/MM/yyyy" set in InitializeComponent.
            dtpFromDate.CustomFormat = SystemClass.General.gblstrDateFormat;
            dtpToDate.CustomFormat = SystemClass.General.gblstrDateFormat;

            // Both pickers start on today, so an unchanged range covers that single day.
            dtpFromDate.Value = DateTime.Today;
            dtpToDate.Value = DateTime.Today;
            
            // This compares the display name, not the alias. PYMT sets trnType to "Payment", so
            // only a match with the enum member's name hides the checkbox.
            if (trnType == SystemClass.General.postingTableName.Payment.ToString())
            {
                chkUpdateTran.Visible = false;
            }
        }
        /// <summary>
        /// Closes the dialog without calling any service.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // Resets the bar to 0 so a second click starts from empty rather than from where the
            // last run stopped.
            prgRepostVoucher.Value = 0;
            prgRepostVoucher.Visible = true;
            prgRepostVoucher.Step = 5;
            prgRepostVoucher.Style = ProgressBarStyle.Continuous;
            int intProgBar = 0;
            // The inner count runs to 100000 and is then reset to 0, so each Increment(2) is
            // separated by a busy wait on the UI thread. Twenty passes take the bar to 40 before
            // any service call.
            for (int i = 0; i <= 100000; i++)
            {
                if (i == 100000)
                {
                    if (intProgBar != 20)
                    {
                        prgRepostVoucher.Increment(2);
                        i = 0;
                        intProgBar = intProgBar + 1;
                    }
                }
            }
            // Every alias except CHDP and LTRN goes through the general reposting service. For
            // RCPT the receipt header repost below runs as well, and its result replaces this one
            // in retVal.
            if ((TranAlias != "CHDP") && (TranAlias != "LTRN"))
            {
                // .Date drops the time part, so both ends of the range are passed as midnight of
                // the picked day.
                retVal = objwsRepostVoucher.wsReposting(SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).Date, TranAlias);
            }

            // CHDP matches none of these branches, so no service is called and retVal keeps its
            // earlier value. That value is false on the first click.
            if (TranAlias == "RCPT")
            {
                // The checkbox state is passed only to the receipt and stock transfer reposts.
                retVal = objwsRcptHdr.wsRepostRcptHdr(SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).Date, chkUpdateTran.Checked);

            }
            else if (TranAlias == "LTRN")
            {
                retVal = objwsStockTransfer.wsRepostStockTransfer(SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).Date, chkUpdateTran.Checked);
            }

            // The bar, which sits at 40 here, fills only on success. The message box is shown
            // after the fill finishes.
            if (retVal)
            {
                intProgBar = 0;
                for (int i = 0; i <= 100000; i++)
                {
                    if (i == 100000)
                    {
                        // Thirty more steps of 2 add 60 to the earlier 40, which fills the bar to
                        // 100.
                        if (intProgBar != 30)
                        {
                            prgRepostVoucher.Increment(2);
                            i = 0;
                            intProgBar = intProgBar + 1;
                        }
                    }
                }
                 // This uses the SwilMessageBox instance created with the form, not the static
                 // BrironexMessageBox used in ValidUsersCount.
                 BrironexMsgBox.show("Reposting Is Done Successfully.", "Re Post Voucher", SwilMessageBox.SwilMessageBoxButtons.OK);
            }
            else
            {
                // The failure path shows no message; it only animates the bar back down.
                for (int i = 0; i <= 100000; i++)
                {
                    if (i == 100000)
                    {
                        // The bar steps down by 3 until Value reaches 0. From 40 the steps are not
                        // exact, so the loop relies on the progress bar clamping at its minimum to
                        // end.
                        if (prgRepostVoucher.Value != 0)
                        {
                            prgRepostVoucher.Increment(-3);
                            i = 0;
                        }
                    }
                }
            }
            // The bar is hidden after either outcome, and its Value is left as it ended until the
            // next click resets it.
            prgRepostVoucher.Visible = false;
        }

        /// <summary>
        /// The components container owns the buttons, labels, progress bar and checkbox built with
        /// it, so disposing it releases them before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls. The two pickers are wrapped in BeginInit and EndInit
        /// so their settings apply together. Load later replaces their format and values.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRePostVoucher));
            this.dtpFromDate = new BrironexDateTimePicker();
            this.dtpToDate = new BrironexDateTimePicker();
            this.btnOK = new BrironexButton(this.components);
            this.btnCancel = new BrironexButton(this.components);
            this.lblFromDate = new BrironexLabel(this.components);
            this.lblToDate = new BrironexLabel(this.components);
            this.prgRepostVoucher = new BrironexProgressBar(this.components);
            this.chkUpdateTran = new BrironexCheckBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dtpFromDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpToDate)).BeginInit();
            this.SuspendLayout();
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.Calendar.BackColor = System.Drawing.SystemColors.Window;
            this.dtpFromDate.Calendar.DayNamesFont = new System.Drawing.Font("Tahoma", 8F);
            this.dtpFromDate.Calendar.MaxDate = new System.DateTime(2079, 6, 6, 0, 0, 0, 0);
            this.dtpFromDate.Calendar.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpFromDate.Calendar.TitleFont = new System.Drawing.Font("Tahoma", 8F);
            this.dtpFromDate.CustomFormat = "dd/MM/yyyy";
            this.dtpFromDate.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpFromDate.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(220));
            this.dtpFromDate.EmptyAsNull = true;
            this.dtpFromDate.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpFromDate.Location = new System.Drawing.Point(91, 11);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(103, 20);
            this.dtpFromDate.TabIndex = 1;
            this.dtpFromDate.Tag = null;
            this.dtpFromDate.Value = new System.DateTime(2009, 5, 27, 10, 0, 31, 869);
            this.dtpFromDate.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // dtpToDate
            // 
            this.dtpToDate.Calendar.BackColor = System.Drawing.SystemColors.Window;
            this.dtpToDate.Calendar.DayNamesFont = new System.Drawing.Font("Tahoma", 8F);
            this.dtpToDate.Calendar.MaxDate = new System.DateTime(2079, 6, 6, 0, 0, 0, 0);
            this.dtpToDate.Calendar.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpToDate.Calendar.TitleFont = new System.Drawing.Font("Tahoma", 8F);
            this.dtpToDate.CustomFormat = "dd/MM/yyyy";
            this.dtpToDate.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpToDate.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(220));
            this.dtpToDate.EmptyAsNull = true;
            this.dtpToDate.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpToDate.Location = new System.Drawing.Point(91, 50);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(103, 20);
            this.dtpToDate.TabIndex = 3;
            this.dtpToDate.Tag = null;
            this.dtpToDate.Value = new System.DateTime(2009, 5, 27, 10, 0, 31, 885);
            this.dtpToDate.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(9, 104);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "O&K";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(119, 104);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "&CANCEL";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.Location = new System.Drawing.Point(9, 15);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(56, 13);
            this.lblFromDate.TabIndex = 0;
            this.lblFromDate.Text = "From Date";
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.Location = new System.Drawing.Point(9, 54);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(46, 13);
            this.lblToDate.TabIndex = 2;
            this.lblToDate.Text = "To Date";
            // 
            // prgRepostVoucher
            // 
            this.prgRepostVoucher.Location = new System.Drawing.Point(0, 135);
            this.prgRepostVoucher.Name = "prgRepostVoucher";
            this.prgRepostVoucher.Size = new System.Drawing.Size(228, 17);
            this.prgRepostVoucher.TabIndex = 7;
            // 
            // chkUpdateTran
            // 
            this.chkUpdateTran.AutoSize = true;
            this.chkUpdateTran.Location = new System.Drawing.Point(16, 78);
            this.chkUpdateTran.Name = "chkUpdateTran";
            this.chkUpdateTran.Size = new System.Drawing.Size(155, 17);
            this.chkUpdateTran.TabIndex = 4;
            this.chkUpdateTran.Text = "Update Transaction Values";
            this.chkUpdateTran.UseVisualStyleBackColor = true;
            // 
            // frmRePostVoucher
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.ClientSize = new System.Drawing.Size(229, 153);
            this.Controls.Add(this.chkUpdateTran);
            this.Controls.Add(this.prgRepostVoucher);
            this.Controls.Add(this.lblToDate);
            this.Controls.Add(this.lblFromDate);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.dtpToDate);
            this.Controls.Add(this.dtpFromDate);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmRePostVoucher";
            this.Text = "Repost Voucher";
            this.Load += new System.EventHandler(this.frmRePostVoucher_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtpFromDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpToDate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
	}
}
