/*
 * Shows a daily check list of either sales or purchase transactions in up to five grids, each on
 * its own page of a tab control: invoices, returns, receipts or payments, series-wise totals and
 * cancelled bills. The transaction type character given to the constructor is 'S' for sales, and
 * any other value follows the purchase path; it sets the captions and the series alias list.
 * CreateControls and SetFormLoad build the ribbon inputs, grids and tab pages. ViewData checks the
 * date, time and number ranges and then fills the DataSet fields through objRpt. PostViewData
 * reads those DataSets, binds them, and adds or removes the optional pages to match the check
 * boxes. The print, send and column actions work on the grid of the selected page, and a
 * double-click opens the document named by a row's hidden key columns.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using C1.Win.C1FlexGrid;
using ZenroLor;
using GeneralClass;
using SystemClass;
using Dravevo;

namespace Dravevo.Reports
{
	/// <summary>
	/// Each result grid sits alone on one page of tabCheckList, so the selected page decides which
	/// grid the print, send, column and focus actions use.
	/// </summary>
	public class frmDailyCheckList : Dravevo.frmReportbaseNew
	{
		#region ------------------- Windows Generated Code ------------------

		/// <summary>
		/// Holds the container passed to the tab control; Dispose releases it only when disposing
		/// is true.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Replaced by the service calls in ViewData; PostViewData reads Tables[0] of each set, so
		/// ViewData must have filled them first.
		/// </summary>
		private DataSet dsInvoiceDetail = new DataSet();
		private DataSet dsReturnDetail = new DataSet();
		private DataSet dsSeriesWiseTotal = new DataSet();
		private DataSet dsRcptDetail = new DataSet();
		private DataSet dsCancelDetail = new DataSet();

		private SwilMessageBox SwMsgBox = new SwilMessageBox();
		/// <summary>
		/// Each grid is created when the field is initialised, so SetFormLoad can configure it and
		/// PostViewData can bind it even when its page is not on the tab control.
		/// </summary>
		private ZenroLor.BrironexFlexGrid fdgInvoiceDetail = new ZenroLor.BrironexFlexGrid();
		private ZenroLor.BrironexFlexGrid fdgRcptDetail = new ZenroLor.BrironexFlexGrid();
		private ZenroLor.BrironexFlexGrid fdgSeriesWiseTotal = new ZenroLor.BrironexFlexGrid();
		private ZenroLor.BrironexFlexGrid fdgReturnDetail = new ZenroLor.BrironexFlexGrid();
		private ZenroLor.BrironexFlexGrid fdgCancelDetail = new ZenroLor.BrironexFlexGrid();
		/// <summary>
		/// Only 'S' selects the sales captions and aliases; the parameterless constructor leaves
		/// the default '\0', which takes every purchase branch.
		/// </summary>
		private char TrnType;
		/// <summary>
		/// Computed once in SetFormLoad from the docked tab control's size and reused to size grids
		/// whose pages are added later.
		/// </summary>
		private int GridWidth;
        private int GridHeight;
        /// <summary>
        /// The grid shown as a chart by GraphData; CloseGraph makes it visible again and then
        /// clears it, so CloseGraph depends on GraphData having set it.
        /// </summary>
        private ZenroLor.BrironexFlexGrid objCurrentGrid;
		
		/// <summary>
		/// The ribbon hosts are created in SetFormLoad, not in the constructor.
		/// </summary>
		private ZenroLor.BrironexTextBoxHost txtInvoiceFrom;
		private ZenroLor.BrironexTextBoxHost txtReturnFrom;
		private ZenroLor.BrironexTextBoxHost txtInvoiceTo;
		private ZenroLor.BrironexTextBoxHost txtReturnTo;
		private ZenroLor.BrironexComboBoxHost cboReturnPayment;
		private ZenroLor.BrironexComboBoxHost cboInvoicePayment;
		private ZenroLor.BrironexCheckBoxHost chkSeriesWise;
		private ZenroLor.BrironexCheckBoxHost chkDayWise;
		private ZenroLor.BrironexCheckBoxHost chkPayment;
		private ZenroLor.BrironexCheckBoxHost chkPaymentAccount;
		private ZenroLor.BrironexTabControl tabCheckList;
        /// <summary>
        /// Time-of-day bounds sent to every query as strings alongside the date range.
        /// </summary>
        public C1.Win.C1Ribbon.RibbonTimePicker dtpFromTime;
        public C1.Win.C1Ribbon.RibbonTimePicker dtpToTime;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			// Standard dispose pattern: the managed container is released only on an explicit
			// dispose, and the base class always runs.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            components = new System.ComponentModel.Container();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Controls.Add(this.tabCheckList);
            this.Name = "frmDailyCheckList";
            this.Text = "Daily Sales Check List";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmDailyCheckList_KeyDown);

        }
		#endregion

		public frmDailyCheckList()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		
		/// <summary>
		/// Converts the string argument to a single character with SwilConvert.ToChar and stores it
		/// in TrnType.
		/// </summary>
		public frmDailyCheckList(string TrnType)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			
			this.TrnType = SwilConvert.ToChar(TrnType);
		}
		
		public frmDailyCheckList(object Tag,	string TrnType)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Stores the caller's tag along with the transaction type.
			this.Tag = Tag;
			this.TrnType = SwilConvert.ToChar(TrnType);
		}

        public override void CreateControls()
        {
            // The base call comes first because rgb5, the ribbon group filled below, belongs to
            // the base form.
            base.CreateControls();

            this.dtpFromTime = new C1.Win.C1Ribbon.RibbonTimePicker();
            this.dtpToTime = new C1.Win.C1Ribbon.RibbonTimePicker();
            // The tab control receives the components container that Dispose releases.
            this.tabCheckList = new ZenroLor.BrironexTabControl(this.components);
            // Suspending layout while the pickers and tab control are configured lets the layout
            // happen once, at ResumeLayout and PerformLayout.
            this.SuspendLayout();

            // 
            // rgb5
            // 
            this.rgb5.Items.Add(this.dtpFromTime);
            // Both time pickers go into the base ribbon group rgb5, which is shown with the
            // caption "Time Range".
            this.rgb5.Items.Add(this.dtpToTime);
            this.rgb5.Text = "Time Range";
            this.rgb5.Visible = true;
            // 
            // dtpFromTime
            // 
            this.dtpFromTime.Label = "From";
            this.dtpFromTime.Name = "dtpFromTime";
            this.dtpFromTime.TextAreaWidth = 40;
            this.dtpFromTime.SupportedGroupSizing = C1.Win.C1Ribbon.SupportedGroupSizing.GroupNameHidden;
            // 
            // dtpToTime
            // 
            this.dtpToTime.Label = "To    ";
            this.dtpToTime.Name = "dtpToTime";
            this.dtpToTime.TextAreaWidth = 40;
            this.dtpToTime.SupportedGroupSizing = C1.Win.C1Ribbon.SupportedGroupSizing.GroupNameHidden;

            // 
            // tabCheckList
            // 
            this.tabCheckList.Name = "tabCheckList";
            this.tabCheckList.SelectedIndex = 0;
            this.tabCheckList.SelectedIndexChanged += new System.EventHandler(this.tabCheckList_SelectedIndexChanged);
            //
            //Set DateTimePicker Format
            //
            this.dtpFromTime.Format = "HH:mm";
            this.dtpToTime.Format = "HH:mm";
            this.dtpFromTime.Value = System.TimeSpan.Zero;
            // The default window runs from midnight to 23.99 hours; 0.99 h is 59.4 minutes, so the
            // To value is 23:59:24 and shows as 23:59.
            this.dtpToTime.Value = System.TimeSpan.FromHours(23.99);

            this.ResumeLayout(false);
            this.PerformLayout();
        }
        
		/// <summary>
		/// Builds the filter inputs, wires the handlers, fills default values and creates the tab
		/// pages with their grids; it also sets the initial series alias list and Account Wise
		/// state that chkPayment_CheckedChanged keeps up to date afterwards.
		/// </summary>
		public override void SetFormLoad()
		{

			this.txtInvoiceFrom = new ZenroLor.BrironexTextBoxHost("txtInvoiceFrom","From",90,60,true,4);
            this.txtInvoiceTo = new ZenroLor.BrironexTextBoxHost("txtInvoiceTo","To",90,60,true,5);

            this.txtReturnFrom = new ZenroLor.BrironexTextBoxHost("txtReturnFrom","From", 40 ,60,true,11);
            this.txtReturnTo = new ZenroLor.BrironexTextBoxHost("txtReturnTo","To",40,60,true,12);
            this.cboReturnPayment = new ZenroLor.BrironexComboBoxHost("cboReturnPayment","Payment Mode",90,60,false);
            // Only the invoice payment combo is switched to data-source mode as a drop-down list;
            // the return combo keeps its default settings.
            this.cboInvoicePayment = new ZenroLor.BrironexComboBoxHost("cboInvoicePayment","Payment Mode",90,60,true);
            ((ZenroLor.ComboBoxRibbon)this.cboInvoicePayment.Control).ComboBox.DataMode = C1.Win.C1List.DataModeEnum.DataSource;
            ((ZenroLor.ComboBoxRibbon)this.cboInvoicePayment.Control).ComboBox.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;

            // Check boxes that shape the result: the series-wise total page, day-wise queries, the
            // receipt or payment page, and account-wise receipt detail.
            this.chkSeriesWise = new ZenroLor.BrironexCheckBoxHost("chkSeriesWise","Series Wise",7);
                        this.chkDayWise = new ZenroLor.BrironexCheckBoxHost("chkDayWise","Day Wise",8);
                        this.chkPayment = new ZenroLor.BrironexCheckBoxHost("chkPayment","Payment Detail",9);
                        this.chkPaymentAccount = new ZenroLor.BrironexCheckBoxHost("chkPaymentAccount","Account Wise",10);

            this.txtInvoiceFrom.SupportedGroupSizing = C1.Win.C1Ribbon.SupportedGroupSizing.GroupNameHidden;
            this.txtInvoiceTo.SupportedGroupSizing = C1.Win.C1Ribbon.SupportedGroupSizing.GroupNameHidden;
            this.txtReturnFrom.SupportedGroupSizing = C1.Win.C1Ribbon.SupportedGroupSizing.GroupNameHidden;
            this.txtReturnTo.SupportedGroupSizing = C1.Win.C1Ribbon.SupportedGroupSizing.GroupNameHidden;
            this.cboReturnPayment.SupportedGroupSizing = C1.Win.C1Ribbon.SupportedGroupSizing.GroupNameHidden;
            this.cboInvoicePayment.SupportedGroupSizing = C1.Win.C1Ribbon.SupportedGroupSizing.GroupNameHidden;

            // Shows the base date range and button groups and turns the sales person button into a
            // user filter.
            this.rgbDateRange.Visible = true;
			this.rgbButtons.Visible =true;
            this.btnSeries.Width = 58;
            this.btnSeries.Visible = true;
			this.btnSalesPerson.Visible = true;
			this.btnSalesPerson.IsUser=true;
            this.btnSalesPerson.Text = "User";

			// The handlers are attached to the inner CheckBox controls; only the one for
			// chkPayment does any work when its box changes.
			this.btnSalesPerson.Width = 58;
			((CheckBox)this.chkSeriesWise.Control).CheckedChanged += new EventHandler(chkSeriesWise_CheckedChanged);
			((CheckBox)this.chkDayWise.Control).CheckedChanged += new EventHandler(chkDayWise_CheckedChanged);
			((CheckBox)this.chkPayment.Control).CheckedChanged += new EventHandler(chkPayment_CheckedChanged);
			((CheckBox)this.chkPaymentAccount.Control).CheckedChanged += new EventHandler(chkPaymentAccount_CheckedChanged);
			// Invoice number range and payment mode share the group titled "Invoice".
			this.rgb6.Items.Add(this.txtInvoiceFrom);
			this.rgb6.Items.Add(this.txtInvoiceTo);
			this.rgb6.Items.Add(this.cboInvoicePayment);
			this.rgb6.Text = "Invoice";
			this.rgb6.Visible = true;
			
			this.rgb1.Items.Add(this.chkSeriesWise);
            this.rgb1.Items.Add(this.chkDayWise);
			this.rgb1.Text = "Total";
			this.rgb1.Visible = true;

            this.rgb2.Items.Add(this.chkPayment);
			this.rgb2.Items.Add(this.chkPaymentAccount);
			this.rgb2.Text = "Payment Detail";
			this.rgb2.Visible = true;
			
			// The return number range gets its own ribbon group.
			this.rgb3.Items.Add(this.txtReturnFrom);
			this.rgb3.Items.Add(this.txtReturnTo);
			
			this.rgb3.Text = "Return";
			this.rgb3.Visible = true;

			this.tabCheckList.Parent = this.gbBase;
			this.tabCheckList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Text = "Daily "+(TrnType=='S'?"Sales":"Purchase")+" Check List ";
			// Sales relabels the payment box as "Receipt Detail"; any other type keeps "Payment
			// Detail".
			if(TrnType=='S')
			{
				this.Text = "Daily Sales Check List";
				this.chkPayment.Text = "Receipt Detail";
				this.chkPaymentAccount.Text = "Account Wise";
				this.rgb3.Text = "Receipt Detail";
			}
			else
			{
				this.Text = "Daily Purchase Check List";
				this.chkPayment.Text = "Payment Detail";
				this.chkPaymentAccount.Text = "Account Wise";
			}
            // Both dates default to today, so a first run covers the current day only.
            this.dtpFromDate.Value = System.DateTime.Today;
            this.dtpToDate.Value = System.DateTime.Today;
            this.cboInvoicePayment.ClearItems();
            // Each item holds a display text and a code separated by a semicolon; the ValueMember
            // and DisplayMember set further down read the second and first display column.
            this.cboInvoicePayment.AddItem("All;A");
            this.cboInvoicePayment.AddItem("Cash;C");
            this.cboInvoicePayment.AddItem("Credit;R");
            this.cboInvoicePayment.Text = "All";

            // The return combo also offers "None" with code N, which the invoice combo does not,
            // and no default text is set for it here.
            this.cboReturnPayment.ClearItems();
            this.cboReturnPayment.AddItem("All;A");
            this.cboReturnPayment.AddItem("Cash;C");
            this.cboReturnPayment.AddItem("Credit;R");
            this.cboReturnPayment.AddItem("None;N");

			// Marks the number range boxes as integer-only.
			this.txtInvoiceFrom.IsInteger =true;
			this.txtReturnFrom.IsInteger =true;
			this.txtInvoiceTo.IsInteger =true;
			this.txtReturnTo.IsInteger =true;

			// Default number ranges are 1 to 1000 for both invoices and returns.
			this.txtInvoiceFrom.Text = "1";
			this.txtInvoiceTo.Text = "1000";
			this.txtReturnFrom.Text = "1";
			this.txtReturnTo.Text = "1000";

			// Leaves a margin for the page border and tab strip; for example, a 400 by 300 tab
			// control gives 390 by 275 grids.
			this.GridWidth = this.tabCheckList.Size.Width-10;
			this.GridHeight = this.tabCheckList.Size.Height-25;

			
			this.fdgInvoiceDetail.Name="fdgCancelDetail";
			// Invoice rows are coloured by the owner-draw handler, and a double-click opens the
			// source document.
			this.fdgInvoiceDetail.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.fdgInvoiceDetail_OwnerDrawCell);
			this.fdgInvoiceDetail.CallDoubleClick += new ZenroLor.BrironexFlexGrid.MyEventHandlerOnDoubliCkick(this.fdgInvoiceDetail_CallDoubleClick);
			this.fdgInvoiceDetail.MouseUp +=new MouseEventHandler(fdgInvoiceDetail_MouseUp);
			this.fdgInvoiceDetail.Dock = System.Windows.Forms.DockStyle.Fill;


			// The receipt grid gets a mouse-up handler but no double-click or owner-draw handler.
			this.fdgRcptDetail.Name="fdgRcptDetail";
			this.fdgRcptDetail.MouseUp +=new MouseEventHandler(fdgRcptDetail_MouseUp);
			
			this.fdgSeriesWiseTotal.Name="fdgSeriesWiseTotal";
			this.fdgSeriesWiseTotal.Dock = System.Windows.Forms.DockStyle.Fill;
			this.fdgSeriesWiseTotal.MouseUp +=new MouseEventHandler(fdgSeriesWiseTotal_MouseUp);
			this.fdgRcptDetail.Dock = System.Windows.Forms.DockStyle.Fill;

			this.fdgReturnDetail.Name="fdgReturnDetail";
			this.fdgReturnDetail.Dock = System.Windows.Forms.DockStyle.Fill;
			this.fdgReturnDetail.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.fdgReturnDetail_OwnerDrawCell);
			this.fdgReturnDetail.CallDoubleClick += new ZenroLor.BrironexFlexGrid.MyEventHandlerOnDoubliCkick(this.fdgReturnDetail_CallDoubleClick);
			this.fdgReturnDetail.MouseUp +=new MouseEventHandler(fdgReturnDetail_MouseUp);

			this.fdgCancelDetail.Name="fdgCancelDetail";
			this.fdgCancelDetail.Dock = System.Windows.Forms.DockStyle.Fill;
			this.fdgCancelDetail.CallDoubleClick += new ZenroLor.BrironexFlexGrid.MyEventHandlerOnDoubliCkick(this.fdgCancelDetail_CallDoubleClick);
			this.fdgCancelDetail.MouseUp +=new MouseEventHandler(fdgCancelDetail_MouseUp);

			// Pages are added in the order invoice, return, optional receipt, optional series
			// total, cancelled. Each key given here is later used to look the page up by name.
			this.fdgInvoiceDetail.Size = new System.Drawing.Size(this.GridWidth,this.GridHeight);
            this.fdgInvoiceDetail.Styles.Normal.BackColor = System.Drawing.SystemColors.Window;
			this.fdgInvoiceDetail.Styles.Normal.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Flat;
            this.fdgInvoiceDetail.Styles.Normal.Border.Color = System.Drawing.SystemColors.ControlLightLight;
			this.tabCheckList.TabPages.Add("tcpInvoiceDetail","Invoice Detail");
			this.tabCheckList.TabPages["tcpInvoiceDetail"].Controls.Add(this.fdgInvoiceDetail);

			this.fdgReturnDetail.Size = new System.Drawing.Size(this.GridWidth,this.GridHeight);
			this.fdgReturnDetail.Styles.Normal.BackColor = System.Drawing.SystemColors.Window;
			this.fdgReturnDetail.Styles.Normal.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Flat;
			this.fdgReturnDetail.Styles.Normal.Border.Color = System.Drawing.SystemColors.ControlLightLight;
			this.tabCheckList.TabPages.Add("tcpReturnDetail","Return Detail");
			this.tabCheckList.TabPages["tcpReturnDetail"].Controls.Add(this.fdgReturnDetail);

			// The optional pages are added at load only if their box is already checked; otherwise
			// PostViewData adds them after a query.
			if(chkPayment.Checked == true)
			{
				this.fdgRcptDetail.Size = new System.Drawing.Size(this.GridWidth,this.GridHeight);
				this.fdgRcptDetail.Styles.Normal.BackColor = System.Drawing.SystemColors.Window;
				this.fdgRcptDetail.Styles.Normal.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Flat;
				this.fdgRcptDetail.Styles.Normal.Border.Color = System.Drawing.SystemColors.ControlLightLight;
				this.tabCheckList.TabPages.Add("tcpRcptDetail",TrnType=='S'?"Receipt Detail":"Payment Detail");
				this.tabCheckList.TabPages["tcpRcptDetail"].Controls.Add(fdgRcptDetail);
			}
			if(chkSeriesWise.Checked == true)
			{
				this.fdgSeriesWiseTotal.Size = new System.Drawing.Size(this.GridWidth,this.GridHeight);
				this.fdgSeriesWiseTotal.Styles.Normal.BackColor = System.Drawing.SystemColors.Window;
				this.fdgSeriesWiseTotal.Styles.Normal.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Flat;
				this.fdgSeriesWiseTotal.Styles.Normal.Border.Color = System.Drawing.SystemColors.ControlLightLight;
				this.tabCheckList.TabPages.Add("tcpSeriesWiseTotal","Series Wise Total");
				this.tabCheckList.TabPages["tcpSeriesWiseTotal"].Controls.Add(fdgSeriesWiseTotal);
			}
			this.fdgCancelDetail.Size = new System.Drawing.Size(this.GridWidth,this.GridHeight);
			this.fdgCancelDetail.Styles.Normal.BackColor = System.Drawing.SystemColors.Window;
			this.fdgCancelDetail.Styles.Normal.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Flat;
			this.fdgCancelDetail.Styles.Normal.Border.Color = System.Drawing.SystemColors.ControlLightLight;
			this.tabCheckList.TabPages.Add("tcpCancelDetail","Cancel Bill Detail");
			this.tabCheckList.TabPages["tcpCancelDetail"].Controls.Add(this.fdgCancelDetail);
			
			// The base report grid is hidden because the tab grids take its place.
			this.fdgRpt.Visible =false;

			this.fdgInvoiceDetail.Styles.Normal.Border.Color = SystemColors.ControlLightLight;
			this.fdgReturnDetail.Styles.Normal.Border.Color = SystemColors.ControlLightLight;
			this.fdgInvoiceDetail.Styles.Normal.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Flat;
			this.fdgReturnDetail.Styles.Normal.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Flat;


			this.fdgSeriesWiseTotal.Styles.Normal.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Flat;

			// Builds a quoted, comma-separated alias list for the series button. For a sales form
			// with payment detail checked, it becomes 'SI_R','SINV','SCRN','SGRN','RCPT'.
			string AliasStr = "";
			if(TrnType=='S')
			{
				AliasStr = "'SI_R','SINV','SCRN','SGRN'";
				if(chkPayment.Checked == true)
				{
					this.chkPaymentAccount.Enabled =true;
					AliasStr = AliasStr+",'RCPT'";
				}
				else
				{
					// Account Wise is disabled and unchecked whenever payment detail is off, so
					// ViewData passes false for it in that case.
					this.chkPaymentAccount.Enabled =false;
					this.chkPaymentAccount.Checked =false;
				}
			}
			else
			{
				AliasStr = "'PINV','PDRN','PGRN'";
				if(chkPayment.Checked == true)
				{
					this.chkPaymentAccount.Enabled =true;
					AliasStr = AliasStr+",'PYMT'";
				}
				else
				{
					this.chkPaymentAccount.Enabled =false;
					this.chkPaymentAccount.Checked =false;
				}
			}
			this.btnSeries.TranAlias = AliasStr;
			// Binds the code column as the value and the text column as the display, then hides
			// the code column so users see only the text.
			this.cboInvoicePayment.ValueMember =this.cboInvoicePayment.Splits[0].DisplayColumns[1].Name;
			this.cboInvoicePayment.DisplayMember =this.cboInvoicePayment.Splits[0].DisplayColumns[0].Name;
			
			this.cboInvoicePayment.Splits[0].DisplayColumns[1].Visible =false;
			// The report name starts out as the form title set above.
			this.RptName =this.Text;

			this.IsRemoveRow =false;

			// Places the payment combo and series button in the tab order among the other ribbon
			// inputs.
			this.cboInvoicePayment.TabIndex =6;
			this.btnSeries.TabIndex =13;
			// Selects the "All" entry by its code.
			this.cboInvoicePayment.SelectedValue = "A";
			this.chkSeriesWise.Width=110;
			this.chkDayWise.Width=100;
			this.chkPayment.Width=130;
			this.chkPaymentAccount.Width=110;
		}

		/// <summary>
		/// Builds the window title from the transaction type and the date header, and names the
		/// report after the selected page. The cancelled-bill page is not matched, so on that page
		/// ReportName keeps its earlier value.
		/// </summary>
		public override void PreViewData()
		{
			base.PreViewData();
			this.Text = "Daily "+(TrnType=='S'?"Sales":"Purchase")+" Check List ";
			// The header comes from the two date pickers and is appended to the title.
			this.HeaderText = SetReportHeader(this.dtpFromDate,this.dtpToDate);
			this.Text = this.Text+HeaderText; 
			// Owner-draw mode is required for the OwnerDrawCell handlers, which colour the invoice
			// and return rows, to run.
			this.fdgInvoiceDetail.DrawMode = DrawModeEnum.OwnerDraw;
			if(this.tabCheckList.SelectedTab == tabCheckList.TabPages["tcpInvoiceDetail"])
			{
				this.ReportName = "Daily "+(TrnType=='S'?"Sales":"Purchase")+" Check List From Invoice No " + this.txtInvoiceFrom.Text + " To " + this.txtInvoiceTo.Text;
			}
			else if(this.tabCheckList.SelectedTab == tabCheckList.TabPages["tcpReturnDetail"])
			{
				this.ReportName = "Daily "+(TrnType=='S'?"Sales":"Purchase")+" Return Check List From Invoice No " + this.txtReturnFrom.Text + " To " + this.txtReturnTo.Text;
			}
			else if(this.tabCheckList.SelectedTab == tabCheckList.TabPages["tcpRcptDetail"])
			{
				this.ReportName = "Receipt Detail";
			}
			else if(this.tabCheckList.SelectedTab == tabCheckList.TabPages["tcpSeriesWiseTotal"])
			{
				this.ReportName = "Series Wise Total";
			}
			this.fdgReturnDetail.DrawMode = DrawModeEnum.OwnerDraw;
			// IsValidDate is the flag ViewData sets. When it is true and no series filter has been
			// chosen, the series button builds its default filter.
			if (this.IsValidDate)
			{				
				if (this.btnSeries.strFilterSeries == "" || this.btnSeries.strFilterSeries == null)
				{					
					this.btnSeries.GetFilter();
				}
			}
		}

		/// <summary>
		/// Runs three nested checks: date order, then time order, then both number ranges. Each
		/// failure shows its message key and clears IsValidDate; only when all pass are the five
		/// DataSets fetched.
		/// </summary>
		public override void ViewData()
		{
			if(SwilConvert.ToDateTime(this.dtpFromDate.Value) <= SwilConvert.ToDateTime(this.dtpToDate.Value))
			{
				if(SwilConvert.ToDateTime(this.dtpFromTime.Value) <= SwilConvert.ToDateTime(this.dtpToTime.Value))
				{
					// Both ranges must be in order. For example, invoice From 50 and To 10 fails
					// here and shows "EndGrStrtNo", even if the return range is valid.
					if(SwilConvert.ToDecimal(this.txtInvoiceFrom.Text) <= SwilConvert.ToDecimal(this.txtInvoiceTo.Text) && SwilConvert.ToDecimal(this.txtReturnFrom.Text) <= SwilConvert.ToDecimal(this.txtReturnTo.Text))
					{
                        
                        // The day-wise query takes the dates with their time part stripped; the
                        // regular query receives the full picker values.
                        if (this.chkDayWise.Checked == true)
                        {
                            // An empty series filter is sent as null, and a null filter stays
                            // null; the payment codes come from the two mapping methods.
                            this.dsInvoiceDetail = objRpt.wsGetCheckListInvoiceDetailDayWise(SwilConvert.ToDateTime(this.dtpFromDate.Value).Date, SwilConvert.ToDateTime(this.dtpToDate.Value).Date, SwilConvert.ToString(this.dtpFromTime.Value), SwilConvert.ToString(this.dtpToTime.Value), SwilConvert.ToInt64(this.txtInvoiceFrom.Text), SwilConvert.ToInt64(this.txtInvoiceTo.Text), SwilConvert.ToInt64(this.txtReturnFrom.Text), SwilConvert.ToInt64(this.txtReturnTo.Text), this.btnSeries.strFilterSeries == "" ? null : this.btnSeries.strFilterSeries, ReturnPaymentSelectedValue(), InvoicePaymentSelectedValue(), this.TrnType, this.btnSalesPerson.strFilterSalesMan);
                        }
                        else
                        {
                            this.dsInvoiceDetail = objRpt.wsGetCheckListInvoiceDetail(SwilConvert.ToDateTime(this.dtpFromDate.Value), SwilConvert.ToDateTime(this.dtpToDate.Value), SwilConvert.ToString(this.dtpFromTime.Value), SwilConvert.ToString(this.dtpToTime.Value), SwilConvert.ToInt64(this.txtInvoiceFrom.Text), SwilConvert.ToInt64(this.txtInvoiceTo.Text), SwilConvert.ToInt64(this.txtReturnFrom.Text), SwilConvert.ToInt64(this.txtReturnTo.Text), this.btnSeries.strFilterSeries == "" ? null : this.btnSeries.strFilterSeries, ReturnPaymentSelectedValue(), InvoicePaymentSelectedValue(), this.TrnType, this.btnSalesPerson.strFilterSalesMan);
                        }
                        // Receipt and series-wise data are fetched whether or not their boxes are
                        // checked; the Account Wise flag goes to the receipt query.
                        this.dsRcptDetail = objRpt.wsGetCheckListReceiptDetail(SwilConvert.ToDateTime(this.dtpFromDate.Value), SwilConvert.ToDateTime(this.dtpToDate.Value), SwilConvert.ToString(this.dtpFromTime.Value), SwilConvert.ToString(this.dtpToTime.Value), this.btnSeries.strFilterSeries == "" ? null : this.btnSeries.strFilterSeries, this.chkPaymentAccount.Checked, this.TrnType, this.btnSalesPerson.strFilterSalesMan);
						this.dsSeriesWiseTotal = objRpt.wsGetCheckListSeriesWiseTotal(SwilConvert.ToDateTime(this.dtpFromDate.Value),SwilConvert.ToDateTime(this.dtpToDate.Value),SwilConvert.ToString(this.dtpFromTime.Value),SwilConvert.ToString(this.dtpToTime.Value),SwilConvert.ToInt64(this.txtInvoiceFrom.Text),SwilConvert.ToInt64(this.txtInvoiceTo.Text),SwilConvert.ToInt64(this.txtReturnFrom.Text),SwilConvert.ToInt64(this.txtReturnTo.Text),this.btnSeries.strFilterSeries=="" ?null:this.btnSeries.strFilterSeries,this.TrnType, this.btnSalesPerson.strFilterSalesMan);
						this.dsCancelDetail = objRpt.wsGetCheckListCancelDetail(SwilConvert.ToDateTime(this.dtpFromDate.Value),SwilConvert.ToDateTime(this.dtpToDate.Value),SwilConvert.ToString(this.dtpFromTime.Value),SwilConvert.ToString(this.dtpToTime.Value),SwilConvert.ToInt64(this.txtInvoiceFrom.Text),SwilConvert.ToInt64(this.txtInvoiceTo.Text),SwilConvert.ToInt64(this.txtReturnFrom.Text),SwilConvert.ToInt64(this.txtReturnTo.Text),this.btnSeries.strFilterSeries=="" ?null:this.btnSeries.strFilterSeries, this.TrnType, this.btnSalesPerson.strFilterSalesMan);

                        if (this.chkDayWise.Checked == true)
                        {
                            this.dsReturnDetail = objRpt.wsGetCheckListReturnDetailDayWise(SwilConvert.ToDateTime(this.dtpFromDate.Value), SwilConvert.ToDateTime(this.dtpToDate.Value), SwilConvert.ToString(this.dtpFromTime.Value), SwilConvert.ToString(this.dtpToTime.Value), SwilConvert.ToInt64(this.txtReturnFrom.Text), SwilConvert.ToInt64(this.txtReturnTo.Text), this.btnSeries.strFilterSeries == "" ? null : this.btnSeries.strFilterSeries, ReturnPaymentSelectedValue(), this.TrnType, this.btnSalesPerson.strFilterSalesMan);
                        }
                        else
                        {
                            this.dsReturnDetail = objRpt.wsGetCheckListReturnDetail(SwilConvert.ToDateTime(this.dtpFromDate.Value), SwilConvert.ToDateTime(this.dtpToDate.Value), SwilConvert.ToString(this.dtpFromTime.Value), SwilConvert.ToString(this.dtpToTime.Value), SwilConvert.ToInt64(this.txtReturnFrom.Text), SwilConvert.ToInt64(this.txtReturnTo.Text), this.btnSeries.strFilterSeries == "" ? null : this.btnSeries.strFilterSeries, ReturnPaymentSelectedValue(), this.TrnType, this.btnSalesPerson.strFilterSalesMan);                            
                        }
                        // Set only after every fetch completes, so PreViewData can rely on it
                        // meaning the last run got past validation.
                        this.IsValidDate = true;
					}
					else
					{
						// Each failure shows its message key and clears IsValidDate.
						SystemClass.GlobalError.Show("EndGrStrtNo");
                        this.IsValidDate = false;
					}
				}
				else
				{
					SystemClass.GlobalError.Show("ValTimeRange");
                    this.IsValidDate = false;
				}
			}
			else
			{
				SystemClass.GlobalError.Show("ValRange");
                this.IsValidDate = false;
			}

			
		}

		/// <summary>
		/// Binds every fetched DataSet to its grid, keeps the optional pages in step with their
		/// check boxes, hides the key columns, and applies alignment and stored column settings to
		/// each grid.
		/// </summary>
		public override void PostViewData()
		{
			base.PostViewData();
			this.fdgInvoiceDetail.BindData(this.dsInvoiceDetail, this.dsInvoiceDetail.Tables[0].TableName);
			// Purchase data reuses the vendor invoice columns, so their captions are renamed.
			if(this.TrnType == 'P')
			{
				this.fdgInvoiceDetail.Cols["VendorInvDate"].Caption = "Ref Date";
				this.fdgInvoiceDetail.Cols["VendorInvNo"].Caption = "Ref No";
			}
			this.fdgCancelDetail.BindData(this.dsCancelDetail, this.dsCancelDetail.Tables[0].TableName);
			// The key columns are hidden rather than removed, because the double-click handlers
			// still read them from the row.
			this.fdgCancelDetail.Cols["TranNameID"].Visible =false;
			this.fdgCancelDetail.Cols["FKSeriesID"].Visible =false;
			this.fdgCancelDetail.Cols["ID"].Visible =false;
			if(chkPayment.Checked == true)
			{
				// Looking up a missing page by key yields null, and Contains then reports false,
				// so the page is added only when it is absent. The grid object is kept, so adding
				// the page again reuses the same grid.
				if(this.tabCheckList.Contains(this.tabCheckList.TabPages["tcpRcptDetail"])==false)
				{
					this.fdgRcptDetail.Size = new System.Drawing.Size(this.GridWidth,this.GridHeight);
					this.fdgRcptDetail.Styles.Normal.BackColor = System.Drawing.SystemColors.Window;
					this.fdgRcptDetail.Styles.Normal.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Flat;
					this.fdgRcptDetail.Styles.Normal.Border.Color = System.Drawing.SystemColors.ControlLightLight;
					this.tabCheckList.TabPages.Add("tcpRcptDetail",TrnType=='S'?"Receipt Detail":"Payment Detail");
					this.tabCheckList.TabPages["tcpRcptDetail"].Controls.Add(fdgRcptDetail);
				}
				this.fdgRcptDetail.BindData(this.dsRcptDetail, this.dsRcptDetail.Tables[0].TableName);
			}
			else
			{
				// Removing the page takes the receipt grid off screen without discarding its data.
				if(this.tabCheckList.Contains(this.tabCheckList.TabPages["tcpRcptDetail"])==true)
				{
					this.tabCheckList.TabPages.Remove(this.tabCheckList.TabPages["tcpRcptDetail"]);
				}
			}
			// Ensures the return page exists before binding its grid.
			if(this.tabCheckList.Contains(this.tabCheckList.TabPages["tcpReturnDetail"])==false)
			{
				this.fdgReturnDetail.Size = new System.Drawing.Size(this.GridWidth,this.GridHeight);
				this.fdgReturnDetail.Styles.Normal.BackColor = System.Drawing.SystemColors.Window;
				this.fdgReturnDetail.Styles.Normal.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Flat;
				this.fdgReturnDetail.Styles.Normal.Border.Color = System.Drawing.SystemColors.ControlLightLight;
				this.tabCheckList.TabPages.Add("tcpReturnDetail","Return Detail");
				this.tabCheckList.TabPages["tcpReturnDetail"].Controls.Add(this.fdgReturnDetail);
			}
            // Day-wise and regular return results are bound the same way; only the query used in
            // ViewData differs.
            if (this.chkDayWise.Checked == true)
            {
                this.fdgReturnDetail.BindData(this.dsReturnDetail, this.dsReturnDetail.Tables[0].TableName);
            }
            else
            {
                this.fdgReturnDetail.BindData(this.dsReturnDetail, this.dsReturnDetail.Tables[0].TableName);
            }
			// SeqID is hidden but stays in the grid, where the owner-draw handler reads it by
			// column name to choose row colours.
			this.fdgReturnDetail.Cols["SeqID"].Visible=false;
			this.fdgReturnDetail.Cols["TranNameID"].Visible=false;
			this.fdgReturnDetail.Cols["FKSeriesID"].Visible=false;
			this.fdgReturnDetail.Cols["ID"].Visible=false;
			// The series-wise page follows the same add-if-missing and remove-if-unchecked rule as
			// the receipt page.
			if(chkSeriesWise.Checked == true)
			{
				if(this.tabCheckList.Contains(this.tabCheckList.TabPages["tcpSeriesWiseTotal"])==false)
				{
					this.fdgSeriesWiseTotal.Size = new System.Drawing.Size(this.GridWidth,this.GridHeight);
					this.fdgSeriesWiseTotal.Styles.Normal.BackColor = System.Drawing.SystemColors.Window;
					this.fdgSeriesWiseTotal.Styles.Normal.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Flat;
					this.fdgSeriesWiseTotal.Styles.Normal.Border.Color = System.Drawing.SystemColors.ControlLightLight;
					this.tabCheckList.TabPages.Add("tcpSeriesWiseTotal","Series Wise Total");
					this.tabCheckList.TabPages["tcpSeriesWiseTotal"].Controls.Add(this.fdgSeriesWiseTotal);
				}
				this.fdgSeriesWiseTotal.BindData(this.dsSeriesWiseTotal, this.dsSeriesWiseTotal.Tables[0].TableName);
			}
			else
			{
				if(this.tabCheckList.Contains(this.tabCheckList.TabPages["tcpSeriesWiseTotal"])==true)
				{
					this.tabCheckList.TabPages.Remove(this.tabCheckList.TabPages["tcpSeriesWiseTotal"]);
				}
			}	


			this.fdgInvoiceDetail.Cols["SeqID"].Visible=false;
			this.fdgInvoiceDetail.Cols["TranNameID"].Visible=false;
			this.fdgInvoiceDetail.Cols["FKSeriesID"].Visible=false;
			this.fdgInvoiceDetail.Cols["ID"].Visible=false;

			// The receipt and series grids are auto-sized even when their pages are absent, since
			// the grid objects always exist.
			this.fdgInvoiceDetail.AutoSizeCols();
			this.fdgReturnDetail.AutoSizeCols();
			this.fdgRcptDetail.AutoSizeCols();
			this.fdgSeriesWiseTotal.AutoSizeCols();

			// Party information visibility is applied to four grids; the series-wise total grid is
			// left out.
			this.SetPartyInfoVisibility(this.fdgInvoiceDetail);
			this.SetPartyInfoVisibility(this.fdgReturnDetail);
			this.SetPartyInfoVisibility(this.fdgRcptDetail);
			this.SetPartyInfoVisibility(this.fdgCancelDetail);

			// ReportName is set per grid before its column setup. Concatenation uses the parent
			// tab page's ToString, which includes the page caption, so each grid and transaction
			// type gets its own key for setGridColProperties.
			this.ReportName  = SwilConvert.ToString(this.TrnType)+this.fdgInvoiceDetail.Parent+"0";
			this.SetColumnsAlignment(this.fdgInvoiceDetail);
			this.ReportbaseSetColumn(this.fdgInvoiceDetail);
			this.setGridColProperties(this.fdgInvoiceDetail, this.ReportName);

			
			this.ReportName  = SwilConvert.ToString(this.TrnType)+this.fdgReturnDetail.Parent+"0";
			this.SetColumnsAlignment(this.fdgReturnDetail);
			this.ReportbaseSetColumn(this.fdgReturnDetail);
			this.setGridColProperties(this.fdgReturnDetail, this.ReportName);

			if(chkPayment.Checked == true)
			{
				this.ReportName  = SwilConvert.ToString(this.TrnType)+this.fdgRcptDetail.Parent+"0";
				this.SetColumnsAlignment(this.fdgRcptDetail);
				this.ReportbaseSetColumn(this.fdgRcptDetail);
				this.setGridColProperties(this.fdgRcptDetail, this.ReportName);
			}

			if(chkSeriesWise.Checked == true)
			{
				this.ReportName  = SwilConvert.ToString(this.TrnType)+this.fdgSeriesWiseTotal.Parent+"0";
				this.SetColumnsAlignment(this.fdgSeriesWiseTotal);
				this.ReportbaseSetColumn(this.fdgSeriesWiseTotal);
				this.setGridColProperties(this.fdgSeriesWiseTotal, this.ReportName);
			}
			this.ReportName  = SwilConvert.ToString(this.TrnType)+this.fdgCancelDetail.Parent+"0";
			this.SetColumnsAlignment(this.fdgCancelDetail);
			this.ReportbaseSetColumn(this.fdgCancelDetail);
			this.setGridColProperties(this.fdgCancelDetail, this.ReportName);
			this.SetColumnsAlignment(this.fdgCancelDetail);

			// Finally names the report after the selected page's caption plus "0"; for example,
			// the invoice page gives "Invoice Detail0".
			this.ReportName = this.tabCheckList.TabPages[this.tabCheckList.SelectedIndex].Text+"0";
		}

		/// <summary>
		/// Applies column data only to grids on the selected page whose bound DataSet's first table
		/// has rows. The cast assumes BindData left a DataSet as DataSource.
		/// </summary>
		public override void SetColumnData(object sender, System.EventArgs e)
		{
            if (this.tabCheckList.TabPages.Count > 0)
            {
                System.Windows.Forms.Control.ControlCollection ctrlCollection = this.tabCheckList.TabPages[this.tabCheckList.SelectedIndex].Controls;
                ZenroLor.BrironexFlexGrid ctrl;
                foreach (System.Windows.Forms.Control c in ctrlCollection)
                {
                    if (c is ZenroLor.BrironexFlexGrid)
                    {
                        ctrl = (ZenroLor.BrironexFlexGrid)c;
                        if (ctrl.DataSource != null && ((System.Data.DataSet)ctrl.DataSource).Tables[0].Rows.Count > 0)
                        {
                            // Uses the same per-grid name format as PostViewData, so the column
                            // settings match the ones stored there.
                            this.ReportName = SwilConvert.ToString(this.TrnType) + ctrl.Parent + "0";
                            this.ReportbaseSetColumn(ctrl);
                            SetColumnData(ctrl);
                        }
                    }
                }
            }
		}

		/// <summary>
		/// Prints or previews the grid on the selected page. Before each call it sets a title built
		/// from the active filters, then resets ReportName afterwards.
		/// </summary>
		public override void PrintData(bool IsPreview)
		{
            if (this.tabCheckList.TabPages.Count > 0)
            {
                System.Windows.Forms.Control.ControlCollection ctrlCollection = this.tabCheckList.TabPages[this.tabCheckList.SelectedIndex].Controls;
                ZenroLor.BrironexFlexGrid ctrl;
                foreach (System.Windows.Forms.Control c in ctrlCollection)
                {
                    if (c is ZenroLor.BrironexFlexGrid)
                    {
                        ctrl = (ZenroLor.BrironexFlexGrid)c;


                        // The cancelled-bill page matches none of these branches, so it prints
                        // under the name left from earlier.
                        if (this.tabCheckList.SelectedTab == tabCheckList.TabPages["tcpInvoiceDetail"])
                        {
                            this.ReportName = "Daily " + (TrnType == 'S' ? "Sales" : "Purchase") + " Check List From Invoice No " + this.txtInvoiceFrom.Text + " To " + this.txtInvoiceTo.Text;
                        }
                        else if (this.tabCheckList.SelectedTab == tabCheckList.TabPages["tcpReturnDetail"])
                        {
                            this.ReportName = "Daily " + (TrnType == 'S' ? "Sales" : "Purchase") + " Return Check List From Invoice No " + this.txtReturnFrom.Text + " To " + this.txtReturnTo.Text;
                        }
                        else if (this.tabCheckList.SelectedTab == tabCheckList.TabPages["tcpRcptDetail"])
                        {
                            this.ReportName = (TrnType == 'S' ? "Receipt " : "Payment ") + " Detail";
                        }
                        else if (this.tabCheckList.SelectedTab == tabCheckList.TabPages["tcpSeriesWiseTotal"])
                        {
                            this.ReportName = "Series Wise Total";
                        }

                        PrintData(ctrl, IsPreview);
                        // This reset concatenates the tab page object itself, so the text comes
                        // from TabPage.ToString, not the Text property used at the end of
                        // PostViewData.
                        this.ReportName = this.tabCheckList.TabPages[this.tabCheckList.SelectedIndex] + "0";
                    }
                }
            }
		}
		/// <summary>
		/// An empty override, so the advanced-option action does nothing on this form.
		/// </summary>
		public override void AdvancedOptionData(object sender, System.EventArgs e)
		{
		}
		/// <summary>
		/// Sends the selected page's grid under the same titles that PrintData uses; unlike
		/// PrintData, it does not reset ReportName afterwards.
		/// </summary>
		public override void SendData(object sender, System.EventArgs e)
		{
            if (this.tabCheckList.TabPages.Count > 0)
            {
                System.Windows.Forms.Control.ControlCollection ctrlCollection = this.tabCheckList.TabPages[this.tabCheckList.SelectedIndex].Controls;
                ZenroLor.BrironexFlexGrid ctrl;
                foreach (System.Windows.Forms.Control c in ctrlCollection)
                {
                    if (c is ZenroLor.BrironexFlexGrid)
                    {
                        ctrl = (ZenroLor.BrironexFlexGrid)c;
                        if (this.tabCheckList.SelectedTab == tabCheckList.TabPages["tcpInvoiceDetail"])
                        {
                            this.ReportName = "Daily " + (TrnType == 'S' ? "Sales" : "Purchase") + " Check List From Invoice No " + this.txtInvoiceFrom.Text + " To " + this.txtInvoiceTo.Text;
                        }
                        else if (this.tabCheckList.SelectedTab == tabCheckList.TabPages["tcpReturnDetail"])
                        {
                            this.ReportName = "Daily " + (TrnType == 'S' ? "Sales" : "Purchase") + " Return Check List From Invoice No " + this.txtReturnFrom.Text + " To " + this.txtReturnTo.Text;
                        }
                        else if (this.tabCheckList.SelectedTab == tabCheckList.TabPages["tcpRcptDetail"])
                        {
                            this.ReportName = (TrnType == 'S' ? "Receipt " : "Payment ") + " Detail";
                        }
                        else if (this.tabCheckList.SelectedTab == tabCheckList.TabPages["tcpSeriesWiseTotal"])
                        {
                            this.ReportName = "Series Wise Total";
                        }
                        SendData(ctrl, this.ReportName);
                    }
                }
            }
		}
		/// <summary>
		/// Focus returns true only when the grid can take focus, and a grid on a page that is not
		/// shown cannot. Because each successful call moves focus, in practice the grid on the
		/// visible page is the one searched.
		/// </summary>
		public override void FindData(object sender, System.EventArgs e)
		{
			if(this.fdgInvoiceDetail.Focus()==true)
			{
				base.FindData(this.fdgInvoiceDetail);
			}
			if(this.fdgReturnDetail.Focus()==true)
			{
				base.FindData(this.fdgReturnDetail);
			}
			if(this.fdgCancelDetail.Focus()==true)
			{
				base.FindData(this.fdgCancelDetail);
			}
			if(this.fdgRcptDetail.Focus()==true)
			{
				base.FindData(this.fdgRcptDetail);
			}
			if(this.fdgSeriesWiseTotal.Focus()==true)
			{
				base.FindData(this.fdgSeriesWiseTotal);
			}
		}

		/// <summary>
		/// After a view, moves focus to the grid of the selected page; any page not matched falls
		/// back to the invoice grid.
		/// </summary>
		public override void PostView()
		{
			base.PostView();
			if(this.tabCheckList.SelectedTab == tabCheckList.TabPages["tcpCancelDetail"])
			{
				this.fdgCancelDetail.Focus();
			}
			else if(this.tabCheckList.SelectedTab == tabCheckList.TabPages["tcpSeriesWiseTotal"])
			{
				this.fdgSeriesWiseTotal.Focus();
			}
			else if(this.tabCheckList.SelectedTab == tabCheckList.TabPages["tcpRcptDetail"])
			{
				this.fdgRcptDetail.Focus();
			}
			else if(this.tabCheckList.SelectedTab == tabCheckList.TabPages["tcpReturnDetail"])
			{
				this.fdgReturnDetail.Focus();
			}
			else
			{
				this.fdgInvoiceDetail.Focus();
			}
		}
		public override void GraphData()
		{
			// An exact type match is required, so a subclass of the grid, or any other focused
			// control, leaves the graph action doing nothing.
			if(this.ActiveControl.GetType()==typeof(ZenroLor.BrironexFlexGrid))
			{
				this.objCurrentGrid = (ZenroLor.BrironexFlexGrid)this.ActiveControl;
				SetGraphData(this.objCurrentGrid);
                // The tabs are hidden only while GraphPressed is false; CloseGraph sets that flag
                // to true.
                if (GraphPressed == false)
                {
                    this.tabCheckList.Visible = false;
                }
			}
		}
		/// <summary>
		/// Undoes GraphData: it hides the chart, shows the tabs and the charted grid, and returns
		/// focus to that grid. It must follow a successful GraphData, because it uses
		/// objCurrentGrid before clearing it.
		/// </summary>
		public override void CloseGraph()
		{
			this.GraphPressed =true;
			this.CTMSItemGraph.Checked=false;
			this.chtBase.Visible =false;
			this.tabCheckList.Visible=true;
			this.objCurrentGrid.Visible=true;
			this.objCurrentGrid.Focus();
			this.objCurrentGrid=null;
		}
		private void tabCheckList_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            // The count guard avoids indexing an empty page collection while pages are being
            // removed.
            if (this.tabCheckList.TabPages.Count > 0)
            {
                this.ReportName = this.tabCheckList.TabPages[this.tabCheckList.SelectedIndex] + "0";
            }
		}

		/// <summary>
		/// Left empty: the series-wise and day-wise choices are read only when ViewData and
		/// PostViewData next run.
		/// </summary>
		private void chkSeriesWise_CheckedChanged(object sender, System.EventArgs e)
		{

		}

		private void chkDayWise_CheckedChanged(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// Rebuilds the series alias list with the same rules as SetFormLoad and enables or clears
		/// Account Wise. The receipt page itself changes only on the next PostViewData.
		/// </summary>
		private void chkPayment_CheckedChanged(object sender, System.EventArgs e)
		{
			string AliasStr = "";
			if(TrnType=='S')
			{
				AliasStr = "'SI_R','SINV','SCRN','SGRN'";
				if(chkPayment.Checked == true)
				{
					this.chkPaymentAccount.Enabled =true;
					AliasStr = AliasStr+",'RCPT'";
				}
				else
				{
					this.chkPaymentAccount.Enabled =false;
					this.chkPaymentAccount.Checked =false;
				}
			}
			else
			{
				AliasStr = "'PINV','PDRN','PGRN'";
				if(chkPayment.Checked == true)
				{
					this.chkPaymentAccount.Enabled =true;
					AliasStr = AliasStr+",'PYMT'";
				}
				else
				{
					this.chkPaymentAccount.Enabled =false;
					this.chkPaymentAccount.Checked =false;
				}
			}
			this.btnSeries.TranAlias = AliasStr;
		}

		private void chkPaymentAccount_CheckedChanged(object sender, System.EventArgs e)
		{

		}
		/// <summary>
		/// Maps the invoice combo's text to the code that the queries expect, matching the pairs
		/// added in SetFormLoad; any text that matches none, including no selection, returns 'A'.
		/// </summary>
		private char InvoicePaymentSelectedValue()
		{
			if(this.cboInvoicePayment.SelectedItem == "All")
			{
				return 'A';
			}
			if(this.cboInvoicePayment.SelectedItem == "Cash")
			{
				return 'C';
			}
			if(this.cboInvoicePayment.SelectedItem == "Credit")
			{
				return 'R';
			}
			return 'A';
		}
		/// <summary>
		/// Like the invoice mapping, but it also accepts "None" with code 'N'; anything unmatched
		/// returns 'A'.
		/// </summary>
		private char ReturnPaymentSelectedValue()
		{
			if(this.cboReturnPayment.SelectedItem == "All")
			{
				return 'A';
			}
			if(this.cboReturnPayment.SelectedItem == "Cash")
			{
				return 'C';
			}
			if(this.cboReturnPayment.SelectedItem == "Credit")
			{
				return 'R';
			}
			if(this.cboReturnPayment.SelectedItem == "None")
			{
				return 'N';
			}
			return 'A';		
		}

		/// <summary>
		/// Each grid forwards mouse-up to the base form's shared handler.
		/// </summary>
		private void fdgReturnDetail_MouseUp(object sender, MouseEventArgs e)
		{
			frmReportbaseNew_MouseUp(sender,e);
		}

		private void fdgCancelDetail_MouseUp(object sender, MouseEventArgs e)
		{
			frmReportbaseNew_MouseUp(sender,e);
		}

		private void fdgSeriesWiseTotal_MouseUp(object sender, MouseEventArgs e)
		{
			frmReportbaseNew_MouseUp(sender,e);
		}

		private void fdgRcptDetail_MouseUp(object sender, MouseEventArgs e)
		{
			frmReportbaseNew_MouseUp(sender,e);
		}

		private void fdgInvoiceDetail_MouseUp(object sender, MouseEventArgs e)
		{
			frmReportbaseNew_MouseUp(sender,e);
		}

		#endregion


        /// <summary>
        /// Colours a whole data row by the value in its SeqID cell; row 0 is the header and is
        /// skipped. For example, SeqID "5" gives Lavender, and 4 or any unlisted value resets the
        /// row to the window colour. StyleNew gives the row its own style, so the colour covers
        /// every cell in it.
        /// </summary>
        private void fdgInvoiceDetail_OwnerDrawCell(object sender, C1.Win.C1FlexGrid.OwnerDrawCellEventArgs e)
        {
            if (this.fdgInvoiceDetail.Cols[e.Col].Name == "SeqID" && e.Row != 0)
            {
                if (SwilConvert.ToString(this.fdgInvoiceDetail[e.Row, e.Col]) == "1")
                {
                    this.fdgInvoiceDetail.Rows[e.Row].StyleNew.BackColor = System.Drawing.Color.Honeydew;
                }
                else if (SwilConvert.ToString(this.fdgInvoiceDetail[e.Row, e.Col]) == "2")
                {
                    this.fdgInvoiceDetail.Rows[e.Row].StyleNew.BackColor = System.Drawing.SystemColors.Info;
                }
                else if (SwilConvert.ToString(this.fdgInvoiceDetail[e.Row, e.Col]) == "3")
                {
                    this.fdgInvoiceDetail.Rows[e.Row].StyleNew.BackColor = System.Drawing.Color.BlanchedAlmond;
                }
                else if (SwilConvert.ToString(this.fdgInvoiceDetail[e.Row, e.Col]) == "5")
                {
                    this.fdgInvoiceDetail.Rows[e.Row].StyleNew.BackColor = System.Drawing.Color.Lavender;
                }
                else if (SwilConvert.ToString(this.fdgInvoiceDetail[e.Row, e.Col]) == "6")
                {
                    this.fdgInvoiceDetail.Rows[e.Row].StyleNew.BackColor = System.Drawing.SystemColors.Info;
                }
                else if (SwilConvert.ToString(this.fdgInvoiceDetail[e.Row, e.Col]) == "7")
                {
                    this.fdgInvoiceDetail.Rows[e.Row].StyleNew.BackColor = System.Drawing.Color.BlanchedAlmond;
                }
                else if (SwilConvert.ToString(this.fdgInvoiceDetail[e.Row, e.Col]) == "8")
                {
                    this.fdgInvoiceDetail.Rows[e.Row].StyleNew.BackColor = System.Drawing.Color.Azure;
                }
                else if (SwilConvert.ToString(this.fdgInvoiceDetail[e.Row, e.Col]) == "9")
                {
                    this.fdgInvoiceDetail.Rows[e.Row].StyleNew.BackColor = System.Drawing.Color.Aqua;
                }
                else
                {
                    this.fdgInvoiceDetail.Rows[e.Row].StyleNew.BackColor = System.Drawing.SystemColors.Window;
                }
            }
        }

        /// <summary>
        /// The return grid maps only SeqID values 1 to 3; any other value resets the row to the
        /// window colour.
        /// </summary>
        private void fdgReturnDetail_OwnerDrawCell(object sender, C1.Win.C1FlexGrid.OwnerDrawCellEventArgs e)
        {
            if (this.fdgReturnDetail.Cols[e.Col].Name == "SeqID" && e.Row != 0)
            {
                if (SwilConvert.ToString(this.fdgReturnDetail[e.Row, e.Col]) == "1")
                {
                    this.fdgReturnDetail.Rows[e.Row].StyleNew.BackColor = System.Drawing.Color.Honeydew;
                }
                else if (SwilConvert.ToString(this.fdgReturnDetail[e.Row, e.Col]) == "2")
                {
                    this.fdgReturnDetail.Rows[e.Row].StyleNew.BackColor = System.Drawing.SystemColors.Info;
                }
                else if (SwilConvert.ToString(this.fdgReturnDetail[e.Row, e.Col]) == "3")
                {
                    this.fdgReturnDetail.Rows[e.Row].StyleNew.BackColor = System.Drawing.Color.BlanchedAlmond;
                }
                else
                {
                    this.fdgReturnDetail.Rows[e.Row].StyleNew.BackColor = System.Drawing.SystemColors.Window;
                }
            }
        }

		/// <summary>
		/// Opens the document for the current row, passing its hidden transaction name, series and
		/// record ID columns.
		/// </summary>
		private void fdgInvoiceDetail_CallDoubleClick(object sender, EventArgs e)
		{
			UIGeneral.OpenFormFromMainPage(this.fdgInvoiceDetail.Rows[this.fdgInvoiceDetail.Row]["TranNameID"].ToString(),SwilConvert.ToInt64(this.fdgInvoiceDetail.Rows[this.fdgInvoiceDetail.Row]["FKSeriesID"]),SwilConvert.ToInt64(this.fdgInvoiceDetail.Rows[this.fdgInvoiceDetail.Row]["ID"]),0,false);
		}

		private void fdgReturnDetail_CallDoubleClick(object sender, EventArgs e)
		{
			UIGeneral.OpenFormFromMainPage(this.fdgReturnDetail.Rows[this.fdgReturnDetail.Row]["TranNameID"].ToString(),SwilConvert.ToInt64(this.fdgReturnDetail.Rows[this.fdgReturnDetail.Row]["FKSeriesID"]),SwilConvert.ToInt64(this.fdgReturnDetail.Rows[this.fdgReturnDetail.Row]["ID"]),0,false);
		}

		private void fdgCancelDetail_CallDoubleClick(object sender, EventArgs e)
		{
			UIGeneral.OpenFormFromMainPage(this.fdgCancelDetail.Rows[this.fdgCancelDetail.Row]["TranNameID"].ToString(),SwilConvert.ToInt64(this.fdgCancelDetail.Rows[this.fdgCancelDetail.Row]["FKSeriesID"]),SwilConvert.ToInt64(this.fdgCancelDetail.Rows[this.fdgCancelDetail.Row]["ID"]),0,false);
		}

		private void frmDailyCheckList_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Ctrl+G, with neither Alt nor Shift held, opens the series filter.
			if(e.Alt == false && e.Shift == false && e.Control == true && e.KeyCode == System.Windows.Forms.Keys.G)
			{
				this.btnSeries.SetFilter();
			}
		}
	}
}
