/*
 * Shows post-dated cheques in a grid for a chosen cheque date range. A flag set at construction
 * picks the data source: the cheque deposit service, which can filter to pending items, or the
 * payment service. SetFormLoad sets up the date range, the pending checkbox and the grid columns.
 * ViewData checks the range and fills dsReport. PostViewData hides ID and audit columns and sets
 * captions and date formats for the chosen mode.
 */
using System;
using System.Windows.Forms;
using SystemClass;
using wsTrekkerWinServices;
using GeneralClass;
using ZenroLor;

namespace Dravevo.Reports
{
	public class frmPDCRpt : frmReportbaseNew
	{
		wsPayment objwsPay = new wsPayment();
		wsChequeDeposit objChqDeposit = new wsChequeDeposit();
		/// <summary>
		/// Only the two parameterised constructors set this, so a form built with the parameterless
		/// constructor always uses the payment service.
		/// </summary>
		bool IsChequeDeposit;
		/// <summary>
		/// Must be set before SetFormLoad runs for the pending filter to start checked.
		/// </summary>
		public bool IsFromAlert = false;

		private ZenroLor.BrironexCheckBoxHost chkShowPending;

		private System.ComponentModel.IContainer components;
		private ZenroLor.BrironexStatusBar sbPDC;
		
		//Start Constructor
		public frmPDCRpt()
		{
			InitializeComponent();
		}
		
		public frmPDCRpt(string FormText, bool ChequeDeposit)
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();
			Text = FormText;
			IsChequeDeposit = ChequeDeposit;
		}
		
		public frmPDCRpt(System.Object Tag, string FormText, bool ChequeDeposit)
		{
			InitializeComponent();
			base.Tag = Tag;
			Text = FormText;
			IsChequeDeposit = ChequeDeposit;
		}

		public override void SetFormLoad()
		{
			// The checkbox is created here rather than in InitializeComponent, so ViewData and
			// PostViewData need SetFormLoad to have run first. In payment mode it stays hidden and
			// unchecked unless IsFromAlert is set, and it is never read there.
			chkShowPending = new BrironexCheckBoxHost("chkShowPending", "Show Only Pending", false);

			this.rgbDateRange.Visible = true;
			this.rgbDateRange.Text = "Cheque Date Range";
			dtpFromDate.Value = System.DateTime.Today;
			dtpToDate.Value = System.DateTime.Today;
			
			rgb4.Visible = IsChequeDeposit;
			rgb4.Items.Add(chkShowPending);
			chkShowPending.Visible = IsChequeDeposit;
			SetViewData();
			ReportbaseSetColumn(fdgRpt);
			RptName = Text;
			if (IsFromAlert)
			{
				chkShowPending.Checked = true;
			}
			chkShowPending.TabIndex = 2;
			chkShowPending.Width = 120;
		}

		public override void PreViewData()
		{
			base.PreViewData();
			ReportName = Text;
		}
		
		public override void ViewData()
		{
			// Equal dates pass, so the today-to-today range set on load is valid. A reversed range
			// shows the "ValDt" message and leaves dsReport as it was.
			if (dtpFromDate.Value <= dtpToDate.Value)
			{
				if (IsChequeDeposit)
				{
					dsReport = objChqDeposit.wsPDCDepositGetAll(this.dtpFromDate.Value, this.dtpToDate.Value,chkShowPending.Checked);
				}
				else
				{
					dsReport = objwsPay.wsGetAllPDCPay(this.dtpFromDate.Value, this.dtpToDate.Value);
				}
				IsValidDate = true;
			}
			else
			{
				IsValidDate = false;
				GlobalError.Show("ValDt");
			}
		}

		public override void PostViewData()
		{
			base.PostViewData();
			if (IsChequeDeposit)
			{
				fdgRpt.Cols["ChequeDate"].Format = General.gblstrDateFormat;
				fdgRpt.Cols["FKSeriesID"].Visible = false;
				fdgRpt.Cols["FKID"].Visible = false;
				fdgRpt.Cols["FKAccountID"].Visible = false;
				fdgRpt.Cols["FKBankChequeID"].Visible = false;
				fdgRpt.Cols["FKChequeDepositID"].Visible = false;
				// When only pending deposits are listed, the Deposit column is hidden.
				fdgRpt.Cols["Deposit"].Visible = !chkShowPending.Checked;
				fdgRpt.Focus();
			}
			else
			{
				fdgRpt.Cols["PKInvID"].Visible = false;
				fdgRpt.Cols["FKSeriesID"].Visible = false;
				fdgRpt.Cols["ThroughBank"].Visible = false;
				fdgRpt.Cols["FKPostAccID"].Visible = false;
				fdgRpt.Cols["DraftMode"].Visible = false;

				fdgRpt.Cols["UserName"].Visible = false;
				fdgRpt.Cols["DATE_MODIFIED"].Visible = false;
				fdgRpt.Cols["FKBankThroughBankID"].Visible = false;
				// Payment rows reuse invoice column names, so captions relabel them as receipts.
				fdgRpt.Cols["VendorInvNo"].Caption = "Vendor Receipt No";
				fdgRpt.Cols["VendorInvDate"].Caption = "Vendor Receipt Date"; 
				fdgRpt.Cols["UserName"].Caption = "User"; 
				
				fdgRpt.Cols["EntryDate"].Format = General.gblstrDateFormat;
				fdgRpt.Cols["VendorInvDate"].Format = General.gblstrDateFormat;
				fdgRpt.Cols["ChequeDate"].Format = General.gblstrDateFormat;
				fdgRpt.Cols["DATE_MODIFIED"].Format = General.gblstrDateFormat;

			}
		}
		public override void PostView()
		{
			base.PostView();
			this.fdgRpt.Focus();

		}

	#region "Windows Form Designer generated code "

		/// <summary>
		/// Disposes the designer container before handing off to the base form.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (! (components == null) )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPDCRpt));
			this.sbPDC = new ZenroLor.BrironexStatusBar(components);
			((System.ComponentModel.ISupportInitialize)this.sbPDC).BeginInit();
			this.SuspendLayout();
			//
			//sbPDC
			//
			this.sbPDC.Name = "sbPDC";
			//
			//frmPDCRpt
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(1010, 650);
			this.Controls.Add(this.sbPDC);
			this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			this.Name = "frmPDCRpt";
			this.Text = "PDC Report";
			((System.ComponentModel.ISupportInitialize)this.sbPDC).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
