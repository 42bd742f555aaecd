/*
 * Builds the receivables or payables outstanding and ageing report form on top of frmReportGroups.
 * CreateControls and SetFormLoad add the extra ribbon parameters and set their defaults.
 * PreViewData turns the current choices into ColumnString and OrderString, and ViewData passes
 * these with the filters to wsGetOutStandingDtlNew, which fills dsReport. So PreViewData must run
 * before ViewData. PostViewData calls BeginUpdate on the grid and PostView calls EndUpdate, so
 * they must run in that order. The flagSalepurchase code ("S" for sales, "P" for purchase)
 * switches captions, combo items and transaction lists throughout.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Ribbon;
using System.Linq;
using ZenroLor;
using C1.Win.C1Chart;
using C1.Win.C1Editor;
using C1.C1Report;
using C1.Win.C1SuperTooltip;
using VelveMex.DataSets;
using wsTrekkerWinServices;
using SystemClass;
using GeneralClass;

namespace Dravevo.Reports
{
	public class OutStandingReport : frmReportGroups
	{

		/// <summary>
		/// Disposes the designer container only on an explicit dispose, and always lets the base
		/// form release its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}


		/// <summary>
		/// Only sizes and names the form. The ribbon controls are built later, in CreateControls
		/// and SetFormLoad.
		/// </summary>
		private void InitializeComponent()
		{
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.None;
			base.ClientSize = new Size(1010, 650);
			base.Name = "OutstandingReport";
			this.Text = "Outstanding Report";
		}


		/// <summary>
		/// Starts empty. The ageing constructor's Replace call therefore leaves it empty.
		/// </summary>
		private string RepName = "";

		/// <summary>
		/// Comma-separated list of result columns sent to the service. PreViewData sets it from
		/// SetColumnString, and OrderingReport then prefixes a comma and adds the required columns.
		/// </summary>
		private string ColumnString = "";

		/// <summary>
		/// Comma-separated sort list built by OrderingReport. GroupingData also checks it for
		/// "Account" to decide whether reminders may be printed.
		/// </summary>
		private string OrderString = "";

		private IContainer components;

		private bool IsAgeing;

		/// <summary>
		/// "S" selects the sales wording (Customer, Receivables, Credit Note). Other code checks
		/// compare it with "P" for the purchase side.
		/// </summary>
		private string flagSalepurchase;

		/// <summary>
		/// Set by PrintData from its preview flag. SetPrintReminder and SetPrintPreview use it to
		/// choose between printing and a preview dialog.
		/// </summary>
		private bool IsPrint;

		/// <summary>
		/// Location filter. It comes from the drill-down constructor, is used to preselect a locked
		/// location combo, and is then overwritten from cboLocation in PreViewData.
		/// </summary>
		private long LocationID;

		/// <summary>
		/// Reset to zero in PreViewData, then passed by ref so the service can return an advance
		/// total.
		/// </summary>
		private decimal AdvanceAmt;

		/// <summary>
		/// Fifteen slots of grouping column names, filled from the Area or Station selection. The
		/// first null slot marks the end of the list.
		/// </summary>
		private string[] GroupOn;

		/// <summary>
		/// Used only as a schema: OrderingReport checks it for grouping column names that need
		/// adding to ColumnString.
		/// </summary>
		private dtProdWiseReport dsProdWiseReport = new dtProdWiseReport();

		private wsReports objReports = new wsReports();

		private ZenroLor.BrironexRibbonTab rtabParameters;

		private ZenroLor.BrironexRibbonTab rtabArea;

		private ZenroLor.BrironexRibbonTab rtabStation;

		private ZenroLor.BrironexRibbonLabel lblBlank;

		private ZenroLor.BrironexTextBoxHost txtOverDue;

		private ZenroLor.BrironexRibbonLabel lblDays;

		private ZenroLor.BrironexCheckBoxHost chkDueDate;

		private ZenroLor.BrironexCheckBoxHost chkIncludeBillNotDue;

		private ZenroLor.BrironexCheckBoxHost chkPrintPreviewReminder;

		private ZenroLor.BrironexCheckBoxHost chkAutoAdjust;

		private ZenroLor.BrironexComboBoxHost cboReferBy;

		private ZenroLor.BrironexTextBoxHost txtAgeing;

		private ZenroLor.BrironexComboBoxHost cboOutReports;

		private ZenroLor.BrironexComboBoxHost cboCreditNote;

		private C1.Win.C1Ribbon.RibbonDatePicker dtpOutstandingToDate;

		private ZenroLor.BrironexRibbonLabel lblBlank1;

		private ZenroLor.BrironexRibbonLabel lblBlank2;

		private ZenroLor.BrironexButtonHost btnAutoAdjust;

		/// <summary>
		/// Set by the caller before load. When true, SetFormLoad replaces the defaults with today's
		/// detail list, and IsOverDue writes 1 or 0 into txtOverDue.
		/// </summary>
		public bool IsAlert;

		public bool IsOverDue;

		private bool AutoAdjust = true;

		/// <summary>
		/// Semicolon-separated toggle button names without their "rtgb" prefix. SetFormLoad presses
		/// each matching button in the Station or Area group.
		/// </summary>
		private string SelectedButtons = "";

		/// <summary>
		/// One-based ribbon tab to select on load. Zero keeps the default tab.
		/// </summary>
		private int SelectedTabIndex;

		/// <summary>
		/// The fields from here down hold parameters passed into the drill-down constructor.
		/// SetFormLoad restores them into the controls when IsOnDoubleClick is set.
		/// </summary>
		private string AgeingText = "";

		private bool InclCrNote;

		private bool ShowCrNote;

		private bool IsAsOn;

		private bool ConsiderDueDate;

		private bool BillNotDue;

		private long FKAccID;

		private long FKPartyID;


		/// <summary>
		/// Plain entry point: only the side and the ageing mode are set, and everything else falls
		/// back to SetFormLoad defaults.
		/// </summary>
		public OutStandingReport(object Tag, string SalePurchase, bool IsAgeingRep)
		{
			this.InitializeComponent();
			base.Tag = Tag;
			this.flagSalepurchase = SalePurchase;
			this.IsAgeing = IsAgeingRep;
		}


		/// <summary>
		/// Analysis variant. With IsAnalysis set, CreateControls adds only a Parameters tab and
		/// allows only the detail report type.
		/// </summary>
		public OutStandingReport(object Tag, string SalePurchase, bool IsAgeingRep, bool IsAnalysis)
		{
			this.InitializeComponent();
			base.Tag = Tag;
			this.flagSalepurchase = SalePurchase;
			this.IsAgeing = IsAgeingRep;
			this.IsAnalysis = IsAnalysis;
		}


		/// <summary>
		/// Opens with a given tab selected and with toggle buttons pre-pressed. SetFormLoad applies
		/// both after its defaults.
		/// </summary>
		public OutStandingReport(object Tag, string SalePurchase, bool IsAgeingRep, long TabIndex, string args)
		{
			this.InitializeComponent();
			base.Tag = Tag;
			this.flagSalepurchase = SalePurchase;
			this.IsAgeing = IsAgeingRep;
			this.SelectedTabIndex = (int)TabIndex;
			this.SelectedButtons = args;
		}


		/// <summary>
		/// Takes the state of a report being drilled into. SetFormLoad moves the report type one
		/// level deeper and copies these values into the ribbon controls. BasisOf is the Refer-By
		/// code A, S or C.
		/// </summary>
		public OutStandingReport(object Tag, string RepType, string SalePurchase, long AccountID, long PartyId, DateTime ToDate, bool IsAgeingRep, bool OnDoubleClick, string txtAgeing, bool IsAsOn, bool InclCrNote, bool ConsiderDueDate, bool BillNotDue, long LocID, bool ShowCrNote, char BasisOf)
		{
			this.InitializeComponent();
			base.Tag = Tag;
			this.flagSalepurchase = SalePurchase;
			this.ReportType = GeneralClass.SwilConvert.ToChar(RepType);
			this.FKAccID = AccountID;
			this.FKPartyID = PartyId;
			this.ToDate = ToDate;
			this.InclCrNote = InclCrNote;
			this.ShowCrNote = ShowCrNote;
			this.IsAsOn = IsAsOn;
			this.ConsiderDueDate = ConsiderDueDate;
			this.BillNotDue = BillNotDue;
			this.AgeingText = txtAgeing;
			this.IsAgeing = IsAgeingRep;
			if (this.IsAgeing)
			{
				this.RepName = this.RepName.Replace("Reports", " ");
			}
			this.IsOnDoubleClick = OnDoubleClick;
			this.LocationID = LocID;
			this.Basisof = BasisOf;
		}


		/// <summary>
		/// Adds the outstanding-specific ribbon items to the groups built by the base form and
		/// reorders the shared buttons. Btn fields are removed and re-added so that Customer comes
		/// before Vendor and Series moves to rgb4. rgb5 and rgb1 are then moved from Home to the
		/// Parameters tab. Must run before SetFormLoad, which configures the controls created here.
		/// </summary>
		public override void CreateControls()
		{
			base.CreateControls();
			this.chkDueDate = new ZenroLor.BrironexCheckBoxHost("chkDueDate", "Consider Due Date", 5);
			((CheckBox)this.chkDueDate.Control).CheckedChanged += new EventHandler(this.chkDueDate_CheckedChanged);
			this.chkIncludeBillNotDue = new ZenroLor.BrironexCheckBoxHost("chkIncludeBillNotDue", "Include Bill Not Due", 6);
			this.chkPrintPreviewReminder = new ZenroLor.BrironexCheckBoxHost("chkPrintPreviewReminder", "Print/Preview Reminder", 7);
			this.chkAutoAdjust = new ZenroLor.BrironexCheckBoxHost("chkAutoAdjust", "Auto Adjustment", 8);
			this.chkAutoAdjust.Checked = this.AutoAdjust;
			this.cboReferBy = new ZenroLor.BrironexComboBoxHost("cboReferBy", "Refer By", 55, 73, true);
			this.txtAgeing = new ZenroLor.BrironexTextBoxHost("txtAgeing", "Ageing", 70, 100, true, 0);
			this.cboCreditNote = new ZenroLor.BrironexComboBoxHost("cboCreditNote", "Select   ", -1, 90, true);
			this.cboOutReports = new ZenroLor.BrironexComboBoxHost("cboOutReports", "Reports ", -1, 80, true);
			((ComboBoxRibbon)this.cboCreditNote.Control).ComboBox.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
			((ComboBoxRibbon)this.cboCreditNote.Control).ComboBox.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
			((ComboBoxRibbon)this.cboOutReports.Control).ComboBox.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
			((ComboBoxRibbon)this.cboOutReports.Control).ComboBox.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
			this.lblBlank1 = new ZenroLor.BrironexRibbonLabel("lblBlank1", "");
			this.lblBlank2 = new ZenroLor.BrironexRibbonLabel("lblBlank2", "");
			// Starts hidden. Both ageing and non-ageing layouts still place it in rgb4.
			this.btnAutoAdjust = new ZenroLor.BrironexButtonHost("rbtnAutoAdjust", (this.flagSalepurchase == "S") ? "Auto Adjust Receipt" : "Auto Adjust Payment");
			this.btnAutoAdjust.Width = 120;
			this.btnAutoAdjust.Visible = false;
			this.btnAutoAdjust.Click += new EventHandler(this.btnAutoAdjust_Click);
			this.rgb5.Items.Add(this.cboCreditNote);
			this.rgb5.Items.Add(this.cboOutReports);
			this.rgb5.Items.Add(this.txtAgeing);
			this.rgb5.Visible = true;
			this.rgb4.Items.Add(this.chkDueDate);
			this.rgb4.Items.Add(this.chkIncludeBillNotDue);
			this.rgb4.Items.Add(this.chkPrintPreviewReminder);
			this.rgb4.Items.Add(this.chkAutoAdjust);
			this.rgb4.Visible = true;
			((ComboBoxRibbon)this.cboReferBy.Control).ComboBox.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
			((ComboBoxRibbon)this.cboReferBy.Control).ComboBox.HScrollBar.Style = C1.Win.C1List.ScrollBarStyleEnum.None;
			this.txtAgeing.KeyPress += new KeyPressEventHandler(this.txtAgeing_KeyPress);
			this.rgbButtons.Items.Remove(this.btnVendor);
			this.rgbButtons.Items.Remove(this.btnCustomer);
			this.rgbButtons.Items.Remove(this.btnSeries);
			this.rgbButtons.Items.Add(this.btnCustomer);
			this.rgbButtons.Items.Add(this.btnVendor);
			// Ageing reports take their bucket boundaries from txtAgeing instead of an
			// overdue-days box.
			if (this.IsAgeing)
			{
				this.rgb4.Items.Add(this.btnAutoAdjust);
				this.rgb4.Items.Add(this.btnSeries);
			}
			// txtOverDue exists only in non-ageing forms. ViewData reads it only when IsAgeing is
			// false.
			if (!this.IsAgeing)
			{
				this.txtOverDue = new ZenroLor.BrironexTextBoxHost("txtOverDue", "OverDue By", 80, 90, true, 7);
				this.lblBlank = new ZenroLor.BrironexRibbonLabel("lblBlank", "");
				this.lblDays = new ZenroLor.BrironexRibbonLabel("lblDays", "Days");
				this.rgb4.Items.Add(this.txtOverDue);
				this.rgb4.Items.Add(this.btnAutoAdjust);
				this.rgb4.Items.Add(this.btnSeries);
				this.rgb4.Items.Add(this.lblDays);
			}
			// Normal reports get Area and Station grouping tabs at positions 1 and 2, Parameters
			// at 4, and all four report types. Analysis gets only a Parameters tab at the end and
			// the detail type.
			if (!this.IsAnalysis)
			{
				this.rtabArea = new ZenroLor.BrironexRibbonTab("rtabArea", "&2.Area");
				this.rtabStation = new ZenroLor.BrironexRibbonTab("rtabStation", "&3.Station");
				this.rtabParameters = new ZenroLor.BrironexRibbonTab("rtabParameters", "&5.Parameters");
				this.rbnBase.Tabs.Insert(1, this.rtabArea);
				this.rbnBase.Tabs.Insert(2, this.rtabStation);
				this.rbnBase.Tabs.Insert(4, this.rtabParameters);
				// Only the normal layout reacts to tab changes, because only it has Area and
				// Station tabs to move the shared groups onto.
				this.rbnBase.SelectedTabChanged += new EventHandler(this.rbnBase_SelectedTabChanged);
				this.SummaryReport = true;
				this.DetailReport = true;
				this.MontwiseReport = true;
				this.DatewiseReport = true;
			}
			else
			{
				this.rtabParameters = new ZenroLor.BrironexRibbonTab("rtabParameters", "&3.Parameters");
				this.rbnBase.Tabs.Add(this.rtabParameters);
				this.DetailReport = true;
			}
			this.rtabHome.Groups.Remove(this.rgb5);
			this.rtabParameters.Groups.Add(this.rgb5);
			this.rtabHome.Groups.Remove(this.rgb1);
			this.rtabParameters.Groups.Add(this.rgb1);
			((ComboBoxRibbon)this.cboReportType.Control).ComboBox.SelectionChangeCommit += new BrironexComboBox.MyEventHandlerSelectedValueChanged(this.cboReportType_SelectionChangeCommit);
		}


		/// <summary>
		/// Opens the auto adjustment dialog modally for the same sales or purchase side.
		/// </summary>
		private void btnAutoAdjust_Click(object sender, EventArgs e)
		{
			Receivable.frmAutoAdjust frmAutoAdjust = new Receivable.frmAutoAdjust(this.flagSalepurchase);
			frmAutoAdjust.ShowDialog();
		}


		/// <summary>
		/// Finishes the ribbon set up by CreateControls. It then either applies fresh defaults or
		/// restores a drill-down's parameters, and next applies any requested tab, toggle buttons
		/// or alert settings. Later steps override earlier ones: for an alert form, the IsAlert
		/// block wins over both the defaults and the restored values.
		/// </summary>
		public override void SetFormLoad()
		{
			// The outstanding "as on" date is a separate picker inserted into rgbQuery. ViewData
			// sends this value, not dtpToDate.
			this.dtpOutstandingToDate = new C1.Win.C1Ribbon.RibbonDatePicker();
			this.dtpOutstandingToDate.Label = "Date";
			this.dtpOutstandingToDate.Name = "dtpOutstandingToDate";
			this.dtpOutstandingToDate.TextAreaWidth = 87;
			this.dtpOutstandingToDate.LabelWidth = 73;
			this.dtpOutstandingToDate.Format = SystemClass.General.gblstrDateFormat;
			this.SetReportsCombo(this.flagSalepurchase);
			this.SetFromGrid = false;
			if (!this.IsAnalysis)
			{
				this.rtgbReferBy.PressedChanged += new EventHandler(this.rtgbReferBy_PressedChanged);
				this.rtgbVendor.PressedChanged += new EventHandler(this.rtgbVendor_PressedChanged);
				this.rtgbStatReferBy.PressedChanged += new EventHandler(this.rtgbStatReferBy_PressedChanged);
				this.rtgbStatVendor.PressedChanged += new EventHandler(this.rtgbStatVendor_PressedChanged);
				this.rtgbVendor.Text = ((this.flagSalepurchase == "S") ? "Customer" : "Vendor");
				this.rtgbVendor.ToolTip = ((this.flagSalepurchase == "S") ? "Customer(<i><u>Ctrl+Alt+W</u></i>)" : "Vendor(<i><u>Ctrl+Alt+W</u></i>)");
				this.rtgbVendorAccount.Text = ((this.flagSalepurchase == "S") ? "Customer A/c" : "Vendor A/c");
				this.rtgbVendorAccount.ToolTip = ((this.flagSalepurchase == "S") ? "Customer A/c(<i><u>Ctrl+Alt+T</u></i>)" : "Vendor A/c(<i><u>Ctrl+Alt+T</u></i>)");
				this.rtgbStatVendor.Text = ((this.flagSalepurchase == "S") ? "Customer" : "Vendor");
				this.rtgbStatVendor.ToolTip = ((this.flagSalepurchase == "S") ? "Customer(<i><u>Ctrl+Alt+W</u></i>)" : "Vendor(<i><u>Ctrl+Alt+W</u></i>)");
				this.rtgbStatVendorAccount.Text = ((this.flagSalepurchase == "S") ? "Customer A/c" : "Vendor A/c");
				this.rtgbStatVendorAccount.ToolTip = ((this.flagSalepurchase == "S") ? "Customer A/c(<i><u>Ctrl+Alt+T</u></i>)" : "Vendor A/c(<i><u>Ctrl+Alt+T</u></i>)");
				this.rtgbReferBy.Text = "Refer By";
				this.rtgbStSalesPer.Visible = false;
				this.rtgbArSalesPer.Visible = false;
				this.rtgbProductGp2.Visible = false;
				this.rtgbStatReferBy.Text = "Refer By";
				this.rtgbProductGp3.Visible = false;
				this.fdgRpt.Visible = true;
			}
			this.rtabView.Text = "&4.View";
			this.rgb1.Visible = true;
			this.rgbQuery.Visible = true;
			this.rgbQuery.Items.Insert(1, this.dtpOutstandingToDate);
			this.cboLocation.LabelWidth = 75;
			this.cboLocation.ComboBoxWidth = 120;
			this.cboLocation.SetDropDown();
			// With several registered locations, a user limited to one location gets a locked
			// combo. It shows the drilled-down location if one was passed, otherwise the user's
			// own. With exactly one registered location the combo is hidden.
			if (SystemClass.General.gblintRegLocations > 1)
			{
				if (SystemClass.General.gblIntUserLocationCount == 1L)
				{
					((RibbonItem)this.cboLocation).Enabled = false;
					if (this.LocationID > 0L)
					{
						this.cboLocation.SelectedValue = this.LocationID;
					}
					else
					{
						this.cboLocation.SelectedValue = SystemClass.General.gblstrUserLocationID;
					}
				}
				else
				{
					((RibbonItem)this.cboLocation).Enabled = true;
				}
			}
			((RibbonItem)this.cboLocation).Visible = (SystemClass.General.gblintRegLocations != 1);
			this.rgbButtons.Visible = true;
			this.btnAccounts.Visible = true;
			this.btnSeries.Visible = true;
			this.btnReferBy.Visible = true;
			this.cboReportType.LabelWidth = 75;
			this.cboReportType.ComboBoxWidth = 120;
			this.cboReportType.Visible = true;
			this.cboCreditNote.Visible = true;
			this.cboOutReports.Visible = true;
			this.Text = (this.IsAgeing ? ((this.flagSalepurchase == "S") ? "Receivables" : "Payables") + " Ageing" : ((this.flagSalepurchase == "S") ? "Receivables" : "Payables"));
			this.cboReferBy.ComboBoxWidth = 100;
			this.rgb1.Items.Add(this.cboReferBy);
			this.btnCustomer.Visible = (this.flagSalepurchase == "S");
			this.btnVendor.Visible = (this.flagSalepurchase == "P");
			// Each item is "caption;code". The code column becomes the hidden value member below,
			// so SelectedValue reads A, S or C.
			if (this.flagSalepurchase == "P")
			{
				this.cboReferBy.ClearItems();
				this.cboReferBy.AddItem("Area Allocation;A");
				this.cboReferBy.AddItem("Invoice;S");
				this.cboReferBy.AddItem("Vendor;C");
			}
			else
			{
				this.cboReferBy.ClearItems();
				this.cboReferBy.AddItem("Area Allocation;A");
				this.cboReferBy.AddItem("Sales Invoice;S");
				this.cboReferBy.AddItem("Customer;C");
			}
			this.cboReferBy.ValueMember = this.cboReferBy.Splits[0].DisplayColumns[1].Name;
			this.cboReferBy.DisplayMember = this.cboReferBy.Splits[0].DisplayColumns[0].Name;
			this.cboReferBy.Splits[0].DisplayColumns[1].Visible = false;
			this.cboReferBy.Splits[0].DisplayColumns[1].Width = 20;
			this.cboCreditNote.ValueMember = this.cboCreditNote.Splits[0].DisplayColumns[1].Name;
			this.cboCreditNote.DisplayMember = this.cboCreditNote.Splits[0].DisplayColumns[0].Name;
			this.cboCreditNote.Splits[0].DisplayColumns[1].Visible = false;
			this.cboOutReports.ValueMember = this.cboOutReports.Splits[0].DisplayColumns[1].Name;
			this.cboOutReports.DisplayMember = this.cboOutReports.Splits[0].DisplayColumns[0].Name;
			this.cboOutReports.Splits[0].DisplayColumns[1].Visible = false;
			this.cboReferBy.SelectedValue = "A";
			// Fresh open: summary for normal reports or detail list for analysis, As On mode,
			// Refer By area allocation, and the include-note option.
			if (!this.IsOnDoubleClick)
			{
				this.dtpToDate.Value = DateTime.Now;
				if (!this.IsAnalysis)
				{
					this.cboReportType.SelectedValue = "S";
				}
				else
				{
					this.cboReportType.SelectedValue = "L";
				}
				this.cboOutReports.SelectedValue = "0";
				this.chkPrintPreviewReminder.Enabled = false;
				this.cboReferBy.SelectedValue = "A";
				this.Basisof = 'A';
				if (this.flagSalepurchase == "P")
				{
					this.cboCreditNote.SelectedValue = "0";
				}
				else
				{
					this.cboCreditNote.SelectedValue = "0";
				}
				this.dtpOutstandingToDate.Value = DateTime.Now;
			}
			else
			{
				// Drill-down goes one level deeper: summary to month-wise, month-wise to
				// date-wise, date-wise to detail list. Reminder printing is enabled only at the
				// detail list.
				if (this.ReportType == 'S')
				{
					this.cboReportType.SelectedValue = "M";
				}
				else if (this.ReportType == 'M')
				{
					this.cboReportType.SelectedValue = "D";
				}
				else if (this.ReportType == 'D')
				{
					this.cboReportType.SelectedValue = "L";
					this.chkPrintPreviewReminder.Enabled = true;
				}
				this.txtAgeing.Visible = this.IsAgeing;
				this.cboReferBy.SelectedValue = SwilConvert.ToString(this.Basisof);
				this.dtpOutstandingToDate.Value = this.ToDate;
				this.chkDueDate.Checked = this.ConsiderDueDate;
				this.chkIncludeBillNotDue.Checked = this.BillNotDue;
				if (this.AgeingText != "")
				{
					this.txtAgeing.Text = this.AgeingText;
				}
				// Maps the drill-down flags back onto the combo codes set up in SetReportsCombo.
				// As On is code 0 and bills-up-to is 1. Include wins over show, and neither flag
				// means exclude (code 1).
				if (this.IsAsOn)
				{
					this.cboOutReports.SelectedValue = "0";
				}
				else
				{
					this.cboOutReports.SelectedValue = "1";
				}
				if (this.flagSalepurchase == "P")
				{
					if (this.InclCrNote)
					{
						this.cboCreditNote.SelectedValue = "0";
					}
					else if (this.ShowCrNote)
					{
						this.cboCreditNote.SelectedValue = "2";
					}
					else
					{
						this.cboCreditNote.SelectedValue = "1";
					}
				}
				else if (this.InclCrNote)
				{
					this.cboCreditNote.SelectedValue = "0";
				}
				else if (this.ShowCrNote)
				{
					this.cboCreditNote.SelectedValue = "2";
				}
				else
				{
					this.cboCreditNote.SelectedValue = "1";
				}
			}
			this.txtAgeing.Visible = this.IsAgeing;
			this.cboCreditNote.LabelWidth = 70;
			this.cboCreditNote.ComboBoxWidth = 128;
			this.cboOutReports.ComboBoxWidth = 128;
			this.cboOutReports.LabelWidth = 70;
			// Due-date options apply only to ageing. Bill-not-due stays usable only while due date
			// is checked, matching chkDueDate_CheckedChanged.
			this.chkDueDate.Visible = this.IsAgeing;
			this.chkIncludeBillNotDue.Visible = this.IsAgeing;
			this.chkIncludeBillNotDue.Enabled = this.chkDueDate.Checked;
			this.RptName = this.Text;
			// The stored index is one-based. For example, 3 selects tab index 2.
			if (this.SelectedTabIndex > 0)
			{
                this.rbnBase.SelectedTabIndex = this.SelectedTabIndex - 1;
			}
			// Splits on ";" and presses each "rtgb" name found, Station group first. For example,
			// "Vendor;ReferBy" presses rtgbVendor then rtgbReferBy. A leading ";" makes IndexOf
			// return 0, so the whole remaining text is taken as one name and the loop ends.
			if (this.SelectedButtons != string.Empty)
			{
				string text = this.SelectedButtons;
				while (text != string.Empty)
				{
					string text2;
					int num = text.IndexOf(";");
					if (num > 0)
					{
						text2 = text.Substring(0, num);
					}
					else
					{
						text2 = text;
					}
					text2 = "rtgb" + text2;
					if (this.rgbStation.Items.Contains(text2))
					{
						((RibbonToggleButton)this.rgbStation.Items[text2]).Pressed = true;
					}
					else if (this.rgbArea.Items.Contains(text2))
					{
						((RibbonToggleButton)this.rgbArea.Items[text2]).Pressed = true;
					}
					if (num > 0)
					{
						text = text.Substring(num + 1);
					}
					else
					{
						text = "";
					}
				}
			}
			// Alert forms always show today's detail list as on today, including notes. Overdue
			// mode sets the overdue-days box to 1, otherwise 0.
			if (this.IsAlert)
			{
				this.dtpToDate.Value = DateTime.Now;
				this.cboOutReports.SelectedValue = "0";
				this.cboReferBy.SelectedValue = "A";
				this.Basisof = 'A';
				if (this.flagSalepurchase == "P")
				{
					this.cboCreditNote.SelectedValue = "0";
				}
				else
				{
					this.cboCreditNote.SelectedValue = "0";
				}
				this.dtpOutstandingToDate.Value = DateTime.Now;
				this.cboReportType.SelectedValue = "L";
				if (this.IsOverDue)
				{
					this.txtOverDue.Text = "1";
				}
				else
				{
					this.txtOverDue.Text = "0";
				}
			}
			// A drill-down form loads its data right away instead of waiting for the user.
			if (this.IsOnDoubleClick)
			{
				this.SetViewData();
			}
			this.cboLocation.TabIndex = 0;
			this.chkPrintPreviewReminder.Width = 150;
			this.chkAutoAdjust.Width = 110;
			this.chkDueDate.Width = 130;
			this.chkIncludeBillNotDue.Width = 150;
			this.cboReportType.TabIndex = 2;
			this.btnAccounts.TabIndex = 3;
			this.btnReferBy.TabIndex = 4;
			this.cboOutReports.TabIndex = 1;
			this.cboCreditNote.TabIndex = 0;
			if (!this.IsAgeing)
			{
				this.chkPrintPreviewReminder.TabIndex = 5;
				this.chkAutoAdjust.TabIndex = 6;
				this.cboReferBy.TabIndex = 2;
			}
			else
			{
				this.txtAgeing.TabIndex = 2;
				this.cboReferBy.TabIndex = 3;
			}
			this.btnSeries.IsPostInAcc = true;
			this.btnSeries.DocType = "";
			// Quoted list of transaction aliases offered by the series selector, one set for sales
			// and one for purchase.
			this.btnSeries.TranAlias = ((this.flagSalepurchase == "S") ? "'SINV','SDRN','SCRN','RCPT','V_JR','V_RC','V_PY'" : "'PINV','PCRN','PDRN','PYMT','V_JR','V_RC','V_PY'");
		}


		/// <summary>
		/// Ageing buckets fall back first to the global ageing period and then to a fixed list of
		/// boundaries in days. Reminder printing is allowed only for the detail list ("L").
		/// </summary>
		public override void SetForm()
		{
			this.GetReportType();
			this.txtAgeing.Text = ((this.txtAgeing.Text == "") ? SwilConvert.ToString(SystemClass.General.gblstrAgeingPeriod) : this.txtAgeing.Text);
			if (this.txtAgeing.Text == "")
			{
				this.txtAgeing.Text = "0,30,60,90,120";
			}
			this.chkPrintPreviewReminder.Enabled = (GeneralClass.SwilConvert.ToString(this.cboReportType.SelectedValue) == "L");
		}


		/// <summary>
		/// Must run before ViewData. It fixes Basisof, the location, the header, and the column and
		/// order strings that ViewData sends. SetColumnString runs before OrderingReport because
		/// OrderingReport extends ColumnString.
		/// </summary>
		public override void PreViewData()
		{
			base.PreViewData();
			if (GeneralClass.SwilConvert.ToString(this.cboReferBy.SelectedValue) == "A")
			{
				this.Basisof = 'A';
			}
			if (GeneralClass.SwilConvert.ToString(this.cboReferBy.SelectedValue) == "C")
			{
				this.Basisof = 'C';
			}
			if (GeneralClass.SwilConvert.ToString(this.cboReferBy.SelectedValue) == "S")
			{
				this.Basisof = 'S';
			}
			// The account filter survives only for a drill-down or when the account filter button
			// was used. Otherwise every account is included.
			if (!this.IsOnDoubleClick && !this.btnAccFltr)
			{
				this.strFilterAcc = null;
			}
			this.LocationID = GeneralClass.SwilConvert.ToInt64(this.cboLocation.SelectedValue);
			this.AdvanceAmt = 0;
			this.SetReportHeader();
			this.ColumnString = this.SetColumnString();
			this.OrderingReport();
		}


		/// <summary>
		/// Validates the ageing text, then fetches dsReport. IsValidDate tells the caller whether
		/// data was loaded. The overdue-days argument is 0 for ageing because txtOverDue exists
		/// only otherwise.
		/// </summary>
		public override void ViewData()
		{
			if (this.IsAgeing && this.txtAgeing.Text.Trim().Length == 0)
			{
				SystemClass.GlobalError.Show("AgePeriod");
				this.IsValidDate = false;
				return;
			}
			// IsValidAgeingText is reached only with non-empty text. The check above guards its
			// Substring on the last character.
			if (this.IsAgeing && !this.IsValidAgeingText())
			{
				SystemClass.GlobalError.Show("PropAgePeriod");
				this.IsValidDate = false;
				return;
			}
			// The two calls differ only in the note arguments. With auto adjust, include and show
			// follow the selected wording. Without it, include is false, and show is true for both
			// Include and Show, false only for Exclude.
			if (this.chkAutoAdjust.Checked)
			{
				this.dsReport = this.objReports.wsGetOutStandingDtlNew(this.dtpOutstandingToDate.Value, this.strFilterAcc, this.chkDueDate.Checked, this.chkIncludeBillNotDue.Checked, this.flagSalepurchase, this.ReportType.ToString(), this.ColumnString, this.OrderString, GeneralClass.SwilConvert.ToString(this.txtAgeing.Text), this.IsAgeing, this.cboCreditNote.SelectedItem.Contains("Include"), GeneralClass.SwilConvert.ToBoolean(this.cboOutReports.SelectedIndex == 0), ref this.AdvanceAmt, this.LocationID, GeneralClass.SwilConvert.ToBoolean(this.cboCreditNote.SelectedItem.Contains("Show")), this.Basisof, this.IsAgeing ? 0 : GeneralClass.SwilConvert.ToInt32(this.txtOverDue.Text), this.strFilterReferBy, this.chkAutoAdjust.Checked, this.strFilterParty, this.btnSeries.strFilterSeries, this.FKAccID, this.FKPartyID);
			}
			else
			{
				this.dsReport = this.objReports.wsGetOutStandingDtlNew(this.dtpOutstandingToDate.Value, this.strFilterAcc, this.chkDueDate.Checked, this.chkIncludeBillNotDue.Checked, this.flagSalepurchase, this.ReportType.ToString(), this.ColumnString, this.OrderString, GeneralClass.SwilConvert.ToString(this.txtAgeing.Text), this.IsAgeing, false, GeneralClass.SwilConvert.ToBoolean(this.cboOutReports.SelectedIndex == 0), ref this.AdvanceAmt, this.LocationID, !this.cboCreditNote.SelectedItem.Contains("Exclude"), this.Basisof, this.IsAgeing ? 0 : GeneralClass.SwilConvert.ToInt32(this.txtOverDue.Text), this.strFilterReferBy, this.chkAutoAdjust.Checked, this.strFilterParty, this.btnSeries.strFilterSeries, this.FKAccID, this.FKPartyID);
			}
			this.IsValidDate = true;
		}


		/// <summary>
		/// Renames captions for the sales or purchase side, formats date columns, and hides
		/// identifier and contact columns. It does this only for columns the service returned,
		/// because the column set varies with report type and options. BeginUpdate here is closed
		/// by EndUpdate in PostView.
		/// </summary>
		public override void PostViewData()
		{
			base.PostViewData();
			if (!this.IsAnalysis)
			{
				this.fdgRpt.BeginUpdate();
				if (this.fdgRpt.Cols.Contains("DueDateMonth"))
				{
					this.fdgRpt.Cols["DueDateMonth"].Caption = "Month";
				}
				if (this.fdgRpt.Cols.Contains("VendorInvNo"))
				{
					this.fdgRpt.Cols["VendorInvNo"].Caption = "VendorInv No";
				}
				if (this.fdgRpt.Cols.Contains("VendorInvDate"))
				{
					this.fdgRpt.Cols["VendorInvDate"].Caption = "Vendor Inv.Date";
					this.fdgRpt.Cols["VendorInvDate"].Format = SystemClass.General.gblstrDateFormat;
				}
				if (this.fdgRpt.Cols.Contains("ReceiptAmt"))
				{
					this.fdgRpt.Cols["ReceiptAmt"].Caption = ((this.flagSalepurchase == "S") ? "ReceiptAmt" : "PaymentAmt");
				}
				if (this.fdgRpt.Cols.Contains("DueDate"))
				{
					this.fdgRpt.Cols["DueDate"].Format = SystemClass.General.gblstrDateFormat;
				}
				if (this.fdgRpt.Cols.Contains("EntryDate"))
				{
					this.fdgRpt.Cols["EntryDate"].Format = SystemClass.General.gblstrDateFormat;
				}
				if (this.fdgRpt.Cols.Contains("RefDate"))
				{
					this.fdgRpt.Cols["RefDate"].Format = SystemClass.General.gblstrDateFormat;
				}
				if (this.fdgRpt.Cols.Contains("NoofDays"))
				{
					this.fdgRpt.Cols["NoofDays"].Caption = "No Of Days";
				}
				if (this.fdgRpt.Cols.Contains("OverdueDays"))
				{
					this.fdgRpt.Cols["OverdueDays"].Caption = "Overdue Days";
				}
				if (this.fdgRpt.Cols.Contains("AccID"))
				{
					this.fdgRpt.Cols["AccID"].Visible = false;
				}
				if (this.fdgRpt.Cols.Contains("RegionID"))
				{
					this.fdgRpt.Cols["RegionID"].Visible = false;
				}
				if (this.fdgRpt.Cols.Contains("AreaID"))
				{
					this.fdgRpt.Cols["AreaID"].Visible = false;
				}
				if (this.fdgRpt.Cols.Contains("StationID"))
				{
					this.fdgRpt.Cols["StationID"].Visible = false;
				}
				if (this.fdgRpt.Cols.Contains("LocalityID"))
				{
					this.fdgRpt.Cols["LocalityID"].Visible = false;
				}
				if (this.fdgRpt.Cols.Contains("ReferId"))
				{
					this.fdgRpt.Cols["ReferId"].Visible = false;
				}
				if (this.fdgRpt.Cols.Contains("Phone1"))
				{
					this.fdgRpt.Cols["Phone1"].Visible = false;
					this.fdgRpt.Cols["Phone1"].Caption = "Phone";
				}
				if (this.fdgRpt.Cols.Contains("Party"))
				{
					this.fdgRpt.Cols["Party"].Caption = ((this.flagSalepurchase == "S") ? "Customer" : "Vendor");
				}
				if (this.fdgRpt.Cols.Contains("Mobile No."))
				{
					this.fdgRpt.Cols["Mobile No."].Visible = false;
				}
				if (this.fdgRpt.Cols.Contains("Address"))
				{
					this.fdgRpt.Cols["Address"].Visible = false;
				}
				if (this.fdgRpt.Cols.Contains("Fax"))
				{
					this.fdgRpt.Cols["Fax"].Visible = false;
				}
				if (this.fdgRpt.Cols.Contains("Email"))
				{
					this.fdgRpt.Cols["Email"].Visible = false;
				}
				if (this.fdgRpt.Cols.Contains("Website"))
				{
					this.fdgRpt.Cols["Website"].Visible = false;
				}
				if (this.fdgRpt.Cols.Contains("FKSeriesID"))
				{
					this.fdgRpt.Cols["FKSeriesID"].Visible = false;
				}
				if (this.fdgRpt.Cols.Contains("PKID"))
				{
					this.fdgRpt.Cols["PKID"].Visible = false;
				}
				if (this.fdgRpt.Cols.Contains("AccID"))
				{
					this.fdgRpt.Cols["AccID"].Visible = false;
				}
				if (this.fdgRpt.Cols.Contains("TranAlias"))
				{
					this.fdgRpt.Cols["TranAlias"].Visible = false;
				}
				if (this.fdgRpt.Cols.Contains("PartyReferBy"))
				{
					this.fdgRpt.Cols["PartyReferBy"].Visible = false;
				}
				if (this.fdgRpt.Cols.Contains("ReferBy(Locality)"))
				{
					this.fdgRpt.Cols["ReferBy(Locality)"].Visible = false;
				}
				if (this.fdgRpt.Cols.Contains("ReferBy(Area)"))
				{
					this.fdgRpt.Cols["ReferBy(Area)"].Visible = false;
				}
				if (this.fdgRpt.Cols.Contains("ReferBy(Region)"))
				{
					this.fdgRpt.Cols["ReferBy(Region)"].Visible = false;
				}
			}
		}


		/// <summary>
		/// Analysis forms skip the base post-view, grouping and EndUpdate entirely, matching
		/// PostViewData, which never called BeginUpdate for them.
		/// </summary>
		public override void PostView()
		{
			if (!this.IsAnalysis)
			{
				base.PostView();
				this.GroupingData();
				this.fdgRpt.Focus();
				this.fdgRpt.EndUpdate();
				// Scheduled runs with mail flag 'S' also build a text summary in Message.
				if (this.ScheduleReport && this.MailFlag == 'S')
				{
					this.CreateMessage();
				}
			}
		}


		/// <summary>
		/// Only the detail list can open a transaction. The row's TranAlias, FKSeriesID and PKID
		/// pick the entry form and record. Rows without a positive PKID, such as subtotal rows with
		/// no bound DataRowView, are ignored.
		/// </summary>
		public override void OnDoubleClick()
		{
			if (this.dsReport != null && this.dsReport.Tables.Count > 0 && this.dsReport.Tables[0].Rows.Count > 0)
			{
				DataRowView dataRowView = this.fdgRpt.Rows[this.fdgRpt.Row].DataSource as DataRowView;
				if (dataRowView == null)
				{
					return;
				}
				DataRow row = dataRowView.Row;
				if (this.ReportType == 'L' && this.fdgRpt.Cols.Contains("PKID") && GeneralClass.SwilConvert.ToInt64(row["PKID"]) > 0L)
				{
					UIGeneral.OpenFormFromMainPage(row["TranAlias"].ToString(), GeneralClass.SwilConvert.ToInt64(row["FKSeriesID"]), GeneralClass.SwilConvert.ToInt64(row["PKID"]), 0L, false);
				}
			}
		}


		/// <summary>
		/// Fills dtColList with one row per column of the dtOutstandingReport schema. The caption
		/// falls back to the column name, and the print flag is set only for columns present and
		/// visible in the given grid. SetColumn then applies the list to that grid.
		/// </summary>
		public override void ReportbaseSetColumn(BrironexFlexGrid dgPOPrint)
		{
			this.dtColList.Clear();
			if (!this.dtColList.Columns.Contains("Print"))
			{
				this.dtColList.Columns.Add("Print");
			}
			dtOutstandingReport dtOutstandingReport = new dtOutstandingReport();
			foreach (DataColumn dataColumn in dtOutstandingReport.Columns)
			{
				this.dtColList.Rows.Add(new object[]
				{
					dataColumn.ColumnName,
					((dataColumn.Caption == "") ? dataColumn.ColumnName : dataColumn.Caption),
					dataColumn.MaxLength.ToString(),
					"",
					(dgPOPrint.Cols.Contains(dataColumn.ColumnName) && dgPOPrint.Cols[dataColumn.ColumnName].Visible),
					true,
					0,
					true
				});
			}
			dtOutstandingReport = null;
			this.SetColumn(this.dtColList, dgPOPrint);
		}


		/// <summary>
		/// Same column list as ReportbaseSetColumn, but the flag marks columns present in the OLAP
		/// raw data grid, whether or not they are visible.
		/// </summary>
		public override void SetColumnList()
		{
			this.dtColList.Clear();
			dtOutstandingReport dtOutstandingReport = new dtOutstandingReport();
			foreach (DataColumn dataColumn in dtOutstandingReport.Columns)
			{
				this.dtColList.Rows.Add(new object[]
				{
					dataColumn.ColumnName,
					((dataColumn.Caption == "") ? dataColumn.ColumnName : dataColumn.Caption),
					dataColumn.MaxLength.ToString(),
					"",
					this.olapRpt.RawDataGrid.Cols.Contains(dataColumn.ColumnName),
					true,
					0,
					true
				});
			}
			dtOutstandingReport = null;
		}


		/// <summary>
		/// When reminders are enabled and checked, printing produces per-account reminder letters
		/// instead of the grid report.
		/// </summary>
		public override void PrintData(bool IsPreview)
		{
			if (this.chkPrintPreviewReminder.Enabled && this.chkPrintPreviewReminder.Checked)
			{
				this.IsPrint = !IsPreview;
				this.SetPrintReminder();
				return;
			}
			base.PrintData(IsPreview);
		}


		/// <summary>
		/// Moves the shared query, button, rgb4 and view groups from the tab that holds rgbQuery
		/// onto the newly selected Home, Area or Station tab. One set of controls follows the user.
		/// View and Parameters tabs leave the groups where they are.
		/// </summary>
		private void rbnBase_SelectedTabChanged(object sender, EventArgs e)
		{
			string name = "";
			string name2 = this.rbnBase.SelectedTab.Name;
			if (name2 != this.rtabView.Name && name2 != this.rtabParameters.Name)
			{
				name = this.rgbQuery.Tab.Name;
				int index = this.rbnBase.Tabs.IndexOf(name);
				this.rbnBase.Tabs[index].Groups.Remove(this.rgbQuery);
				this.rbnBase.Tabs[index].Groups.Remove(this.rgbButtons);
				this.rbnBase.Tabs[index].Groups.Remove(this.rgb4);
				this.rbnBase.Tabs[index].Groups.Remove(this.rgbView);
			}
			string name3 = name2;
			string name4 = name3;
			if (name4 != null)
			{
				if (!(name4 == "rtabHome"))
				{
					if (!(name4 == "rtabArea"))
					{
						if (!(name4 == "rtabStation"))
						{
							return;
						}
						// The tab's own group is removed and re-added, so it sits after the shared
						// groups and before rgbView.
						this.rtabStation.Groups.Remove(this.rgbStation);
						this.rtabStation.Groups.Add(this.rgbQuery);
						this.rtabStation.Groups.Add(this.rgbButtons);
						this.rtabStation.Groups.Add(this.rgb4);
						this.rtabStation.Groups.Add(this.rgbStation);
						this.rtabStation.Groups.Add(this.rgbView);
					}
					else
					{
						this.rtabArea.Groups.Remove(this.rgbArea);
						this.rtabArea.Groups.Add(this.rgbQuery);
						this.rtabArea.Groups.Add(this.rgbButtons);
						this.rtabArea.Groups.Add(this.rgb4);
						this.rtabArea.Groups.Add(this.rgbArea);
						this.rtabArea.Groups.Add(this.rgbView);
					}
				}
				else
				{
					this.rtabHome.Groups.Add(this.rgbQuery);
					this.rtabHome.Groups.Add(this.rgbButtons);
					this.rtabHome.Groups.Add(this.rgb4);
					this.rtabHome.Groups.Add(this.rgbView);
				}
			}
		}


		private void cboReportType_SelectionChangeCommit(object sender, EventArgs e)
		{
			this.chkPrintPreviewReminder.Enabled = (GeneralClass.SwilConvert.ToString(this.cboReportType.SelectedValue) == "L");
		}


		/// <summary>
		/// Unchecking due date also clears and disables bill-not-due, so that option is never sent
		/// without due-date handling.
		/// </summary>
		private void chkDueDate_CheckedChanged(object sender, EventArgs e)
		{
			this.chkIncludeBillNotDue.Enabled = this.chkDueDate.Checked;
			this.chkIncludeBillNotDue.Checked = (this.chkIncludeBillNotDue.Enabled && this.chkIncludeBillNotDue.Checked);
		}


		/// <summary>
		/// The four toggle handlers pass the pressed button, the Area or Station list it belongs
		/// to, and the grid column it stands for to the shared PressChanged.
		/// </summary>
		private void rtgbVendor_PressedChanged(object sender, EventArgs e)
		{
			this.PressChanged(this.rtgbVendor, this.AreaList, "Party");
		}


		private void rtgbReferBy_PressedChanged(object sender, EventArgs e)
		{
			this.PressChanged(this.rtgbReferBy, this.AreaList, "ReferBy");
		}


		private void rtgbStatVendor_PressedChanged(object sender, EventArgs e)
		{
			this.PressChanged(this.rtgbStatVendor, this.StationList, "Party");
		}


		private void rtgbStatReferBy_PressedChanged(object sender, EventArgs e)
		{
			this.PressChanged(this.rtgbStatReferBy, this.StationList, "ReferBy");
		}


		/// <summary>
		/// Accepts digits, backspace (8), comma (44) and Enter (13). Any other key is suppressed
		/// and reported. This keeps typed ageing text to comma-separated day counts.
		/// </summary>
		private void txtAgeing_KeyPress(object sender, KeyPressEventArgs e)
		{
			int keyChar = (int)e.KeyChar;
			if (keyChar <= 57 && keyChar >= 48)
			{
				return;
			}
			switch (keyChar)
			{
			case 8:
			case 44:
				return;
			default:
				if (keyChar == 13)
				{
					return;
				}
				e.Handled = true;
				SystemClass.GlobalError.Show("NtValIn", "OutStanding Report", MessageBoxButtons.OK);
				return;
			}
		}


		/// <summary>
		/// Moves grouping columns to the front and adds subtotals. The total columns are DueAmt,
		/// PDCAmt, NetAmt, plus ReceiptAmt when returned. Ageing instead totals every column whose
		/// caption contains "-", "&gt;" or "Amt". Without grouping, sorting stays on and only grand
		/// totals are added. Does nothing when dsReport has no rows.
		/// </summary>
		private void GroupingData()
		{
			if (this.dsReport.Tables[0].Rows.Count > 0)
			{
				string text = "";
				string[] array = new string[]
				{
					"DueAmt",
					"PDCAmt",
					"NetAmt",
					""
				};
				string[] array2 = new string[]
				{
					"DueAmt",
					"PDCAmt",
					"NetAmt",
					""
				};
				// The fourth slot starts empty and is filled only when the service returned a
				// receipt or payment column.
				if (this.dsReport.Tables[0].Columns.Contains("ReceiptAmt"))
				{
					array.SetValue("ReceiptAmt", 3);
					array2.SetValue("ReceiptAmt", 3);
				}
				string[] array3 = new string[6];
				if (this.IsAgeing)
				{
					// Two passes: the first counts matching captions to size array3 exactly, and
					// the second fills it in column order.
					int num = 0;
					for (int i = 0; i < this.dsReport.Tables[0].Columns.Count; i++)
					{
						if (this.dsReport.Tables[0].Columns[i].Caption.Contains('-') || this.dsReport.Tables[0].Columns[i].Caption.Contains('>') || this.dsReport.Tables[0].Columns[i].Caption.Contains("Amt"))
						{
							num++;
						}
					}
					array3 = new string[num];
					int num2 = 0;
					for (int i = 0; i < this.dsReport.Tables[0].Columns.Count; i++)
					{
						if (this.dsReport.Tables[0].Columns[i].Caption.Contains('-') || this.dsReport.Tables[0].Columns[i].Caption.Contains('>') || this.dsReport.Tables[0].Columns[i].Caption.Contains("Amt"))
						{
							if (num2 < num)
							{
								array3[num2] = this.dsReport.Tables[0].Columns[i].Caption.ToString();
								num2++;
							}
						}
					}
				}
				// The group columns go to positions 1, 2, 3 and so on, in selection order. text
				// keeps the last one, which is the innermost group passed to GroupData.
				if (this.GroupOn[0] != null)
				{
					int num3 = 0;
					string[] groupOn = this.GroupOn;
					for (int i = 0; i < groupOn.Length; i++)
					{
						string text2 = groupOn[i];
						if (text2 == null)
						{
							break;
						}
						this.fdgRpt.Cols[text2].Move(num3 + 1);
						text = text2;
						num3++;
					}
					// A summary drops its innermost level. For example, GroupOn
					// {"Area","Party",null,…} becomes {"Area",null,…}, while text stays "Party".
					// If all 15 slots are filled, no level is dropped.
					if (this.ReportType == 'S')
					{
						for (int j = 0; j < this.GroupOn.Length; j++)
						{
							if (this.GroupOn[j] == null && j != 0)
							{
								this.GroupOn[j - 1] = null;
								break;
							}
						}
						if (this.IsAgeing)
						{
							this.GroupData(this.fdgRpt, this.GroupOn, text, array3, array3, true);
						}
						else
						{
							this.GroupData(this.fdgRpt, this.GroupOn, text, array, array2, true);
						}
					}
					// Separate if, not else-if, so a summary skips the L, M and D branches below.
					// Month-wise and date-wise put their date column after the groups and subtotal
					// on it.
					if (this.ReportType == 'L')
					{
						if (this.IsAgeing)
						{
							this.GroupData(this.fdgRpt, this.GroupOn, text, array3, array3, true);
						}
						else
						{
							this.GroupData(this.fdgRpt, this.GroupOn, text, array, array2, true);
						}
					}
					else if (this.ReportType == 'M')
					{
						this.fdgRpt.Cols["DueDateMonth"].Move(num3 + 1);
						if (this.IsAgeing)
						{
							this.GroupData(this.fdgRpt, this.GroupOn, "DueDateMonth", array3, array3, true);
						}
						else
						{
							this.GroupData(this.fdgRpt, this.GroupOn, "DueDateMonth", array, array2, true);
						}
					}
					else if (this.ReportType == 'D')
					{
						this.fdgRpt.Cols["DueDate"].Move(num3 + 1);
						if (this.IsAgeing)
						{
							this.GroupData(this.fdgRpt, this.GroupOn, "DueDate", array3, array3, true);
						}
						else
						{
							this.GroupData(this.fdgRpt, this.GroupOn, "DueDate", array, array2, true);
						}
					}
					if (this.dsReport.Tables[0].Columns.Contains("CreditDate"))
					{
						this.fdgRpt.Cols["CreditDate"].Format = SystemClass.General.gblstrDateFormat;
					}
					// Sorting is turned off once subtotal rows exist.
					this.fdgRpt.AllowSorting = AllowSortingEnum.None;
				}
				else
				{
					if (this.ReportType == 'M')
					{
						this.fdgRpt.Cols["DueDateMonth"].Move(1);
					}
					else if (this.ReportType == 'D')
					{
						this.fdgRpt.Cols["DueDate"].Move(1);
					}
					this.fdgRpt.AllowSorting = AllowSortingEnum.SingleColumn;
					if (this.IsAgeing)
					{
						this.GroupData(this.fdgRpt, array3);
					}
					else
					{
						this.GroupData(this.fdgRpt, array);
					}
				}
                // Reminders need a detail list sorted by Account, because SetPrintReminder groups
                // rows by AccID.
                this.chkPrintPreviewReminder.Enabled = (this.OrderString.Contains("Account") && this.cboReportType.SelectedValue.ToString() == "L");
			}
		}


		/// <summary>
		/// Accepts "/", ":", "." and "-" as separators, as well as commas. Every boundary must be
		/// at most 366 days. For example, "0-30-400" becomes "0,30,400," and fails on 400. Expects
		/// non-empty text, which ViewData ensures.
		/// </summary>
		public bool IsValidAgeingText()
		{
			string text = this.txtAgeing.Text;
			text = text.Replace("/", ",");
			text = text.Replace(":", ",");
			text = text.Replace(".", ",");
			text = text.Replace("-", ",");
			if (text.Substring(text.Length - 1, 1) != ",")
			{
				text = text.Trim() + ",";
			}
			while (text.Length > 0)
			{
				if (GeneralClass.SwilConvert.ToInt64(text.Substring(0, text.IndexOf(','))) > 366L)
				{
					return false;
				}
				text = text.Remove(0, text.IndexOf(',') + 1);
			}
			return true;
		}


		/// <summary>
		/// Codes used elsewhere: cboOutReports 0 is As On and 1 is Consider Bills UpTo. The note
		/// combo is 0 include, 1 exclude, 2 show, with the purchase side worded as Debit Note.
		/// </summary>
		private void SetReportsCombo(string SalePurchase)
		{
			this.cboOutReports.ClearItems();
			this.cboOutReports.AddItem("As On;0");
			this.cboOutReports.AddItem("Consider Bills UpTo;1");
			this.cboCreditNote.ClearItems();
			if (SalePurchase == "P")
			{
				this.cboCreditNote.AddItem("Include Debit Note;0");
				this.cboCreditNote.AddItem("Exclude Debit Note;1");
				this.cboCreditNote.AddItem("Show Debit Note;2");
				return;
			}
			this.cboCreditNote.AddItem("Include Credit Note;0");
			this.cboCreditNote.AddItem("Exclude Credit Note;1");
			this.cboCreditNote.AddItem("Show Credit Note;2");
		}


		/// <summary>
		/// Fills GroupOn with the Area or Station selection, depending on the current tab. Other
		/// tabs leave it all null. ArrayList.CopyTo throws if more than the 15 slots of GroupOn are
		/// selected.
		/// </summary>
		private void CopyArrayList(string[] GroupOn, ArrayList MergeArrayList)
		{
			string name = this.rbnBase.SelectedTab.Name;
			if (name != null)
			{
				if (!(name == "rtabArea"))
				{
					if (!(name == "rtabStation"))
					{
						return;
					}
					MergeArrayList.AddRange(this.StationList);
					MergeArrayList.CopyTo(GroupOn);
					return;
				}
				else
				{
					MergeArrayList.AddRange(this.AreaList);
					MergeArrayList.CopyTo(GroupOn);
				}
			}
		}


		/// <summary>
		/// Builds OrderString from the grouping names and completes ColumnString so the service
		/// always gets usable columns and a sort. For example, a detail list with no grouping and
		/// empty columns gets
		/// ",EntryNo,EntryDate,DueDate,NetAmt,NoofDays,OverdueDays,Account,DueAmt,PDCAmt," ordered
		/// by "Account,EntryDate,FKSeriesID,PKID".
		/// </summary>
		private void OrderingReport()
		{
			string text = "";
			this.GroupOn = new string[15];
			ArrayList mergeArrayList = new ArrayList();
			this.CopyArrayList(this.GroupOn, mergeArrayList);
			this.OrderString = "";
			if (this.GroupOn[0] != null)
			{
				string[] groupOn = this.GroupOn;
				for (int i = 0; i < groupOn.Length; i++)
				{
					string text2 = groupOn[i];
					if (text2 == null)
					{
						break;
					}
					this.OrderString = ((this.OrderString == string.Empty) ? "" : (this.OrderString + ",")) + text2;
					// Grouping columns that ColumnString lacks are collected in text and appended
					// only at the end, after the default columns.
					if (!this.ColumnString.Contains(text2 + ",") && this.dsProdWiseReport.Columns.Contains(text2) && this.dsProdWiseReport.Columns[text2].ColumnName.Trim() != string.Empty)
					{
						text = text + this.dsProdWiseReport.Columns[text2].ColumnName.Trim() + ",";
					}
				}
			}
			// The leading comma lets "," alone mean that SetColumnString returned nothing.
			this.ColumnString = ',' + this.ColumnString;
			if (this.ReportType == 'L' && this.ColumnString == ",")
			{
				this.ColumnString += "EntryNo,EntryDate,DueDate,NetAmt,NoofDays,OverdueDays,";
			}
			if (this.ReportType != 'L' && this.ColumnString == ",")
			{
				this.ColumnString += "NetAmt,";
			}
			if (this.ReportType == 'D' && !this.OrderString.Contains("DueDate"))
			{
				this.OrderString = ((this.OrderString == "") ? (this.OrderString + "DueDate") : (this.OrderString + ",DueDate"));
				this.ColumnString = (this.ColumnString.Contains("DueDate") ? this.ColumnString : (this.ColumnString + "DueDate,"));
			}
			else if (this.ReportType == 'M' && !this.ColumnString.Contains("DueDateMonth"))
			{
				this.ColumnString = (this.ColumnString.Contains("DueDateMonth") ? this.ColumnString : (this.ColumnString + "DueDateMonth,"));
			}
			else if (this.ReportType == 'S' || this.ReportType == 'L')
			{
				// With no grouping, sort by Party and Account when Party is an exact column.
				// Otherwise sort by Account and make sure that column is fetched.
				if (this.OrderString == "")
				{
					bool flag = false;
					foreach (string text3 in this.ColumnString.Split(",".ToCharArray()))
					{
						flag = text3.Equals("Party");
						if (flag)
						{
							break;
						}
					}
					if (flag && this.ColumnString.Contains("Account"))
					{
						this.OrderString = "Party,Account";
					}
					else if (flag)
					{
						this.OrderString = "Party";
					}
					else
					{
						this.OrderString = "Account";
						this.ColumnString = (this.ColumnString.Contains("Account") ? this.ColumnString : (this.ColumnString + "Account,"));
					}
				}
			}
			// For a detail list, OrderString is never empty at this point, because the branch
			// above always sets it. So the leading comma is safe.
			if (this.ReportType == 'L')
			{
				this.OrderString += ",EntryDate,FKSeriesID,PKID";
			}
			if (this.ReportType == 'M' && !this.OrderString.Contains("Year(DueDate)"))
			{
				this.OrderString = this.OrderString + ((this.OrderString == "") ? "" : ",") + "Year(DueDate),Month(DueDate)";
			}
			// DueAmt and PDCAmt are always fetched because GroupingData totals them.
			if (!this.ColumnString.Contains("DueAmt"))
			{
				this.ColumnString = (this.ColumnString.Contains("PDCAmt") ? (this.ColumnString + "DueAmt,") : (this.ColumnString + "DueAmt,PDCAmt,"));
			}
			this.ColumnString += text;
		}


		/// <summary>
		/// Composes the title from the Area or Station group text (with "Vendor" switched to
		/// "Customer" on the sales side), the side, the ageing mode and the report type caption.
		/// ReportName gets the title without the date part, and Text and HeaderText get the date
		/// part from the base SetReportHeader.
		/// </summary>
		private void SetReportHeader()
		{
			this.Text = "";
			if (this.rbnBase.SelectedTab == this.rtabArea)
			{
				if (this.rgbArea.Text != "")
				{
					this.Text = this.Text + this.rgbArea.Text + "/";
				}
			}
			else if (this.rbnBase.SelectedTab == this.rtabStation && this.rgbStation.Text != "")
			{
				this.Text = this.Text + this.rgbStation.Text + "/";
			}
			if (this.Text != "")
			{
				this.Text = this.Text.Substring(0, this.Text.Length - 1);
				this.Text = this.Text.Replace("Vendor", (this.flagSalepurchase == "S") ? "Customer" : "Vendor");
			}
			if (this.Text != "")
			{
				this.Text += " Wise ";
			}
			string text = (this.flagSalepurchase == "S") ? "Receivables" : "Payables";
			text += (this.IsAgeing ? " Ageing " : "");
			this.Text = this.Text + text + "(" + this.cboReportType.SelectedItem.ToString() + ")";
			this.ReportName = this.Text;
			this.Text += this.SetReportHeader(this.dtpOutstandingToDate.Value);
			this.HeaderText = this.SetReportHeader(this.dtpOutstandingToDate.Value);
		}


		/// <summary>
		/// Sends one reminder per account. Each row's AccID is checked against the working copy,
		/// which holds only the previous account's rows. A new AccID clears the copy and refills it
		/// with all of that account's rows. A preview returns after the first account, while
		/// printing continues through every account.
		/// </summary>
		private void SetPrintReminder()
		{
			if (this.dsReport.Tables.Count > 0 && this.dsReport.Tables[0].Rows.Count > 0)
			{
				DataSet dataSet = new DataSet();
				dataSet = this.dsReport.Clone();
				foreach (DataRow dataRow in this.dsReport.Tables[0].Rows)
				{
					string text = "AccID= " + GeneralClass.SwilConvert.ToInt64(dataRow["AccID"]);
					DataRow[] array = dataSet.Tables[0].Select(text);
					if (array.Length == 0)
					{
						dataSet.Tables[0].Rows.Clear();
						array = this.dsReport.Tables[0].Select(text);
						foreach (DataRow dataRow2 in array)
						{
							DataRow dataRow3 = dataSet.Tables[0].NewRow();
							dataRow3.ItemArray = dataRow2.ItemArray;
							dataSet.Tables[0].Rows.Add(dataRow3);
						}
						if (!this.IsPrint)
						{
							this.SetPrintPreview(dataSet);
							return;
						}
						this.SetPrintPreview(dataSet);
					}
				}
				return;
			}
			SystemClass.GlobalError.Show("PrintData", "OutStanding Report", MessageBoxButtons.OK);
		}


		/// <summary>
		/// Reminder template and party list depend on whether dsReport has a Customer column. The
		/// party's master row is matched by FKPostingID to the AccID of the account's first row. It
		/// feeds the main report, with company header and the account's bills in the subreports.
		/// Any failure is reported and the report form closed.
		/// </summary>
		private void SetPrintPreview(DataSet dsPrint)
		{
			string text = "";
			string empName = "";
			DataSet dataSet = new DataSet();
			if (this.dsReport.Tables[0].Columns.Contains("Customer"))
			{
				empName = "RODN";
				text = "Reminders For Debit Note To Customer";
				wsCustomerService wsCustomerService = new wsCustomerService();
				dataSet = wsCustomerService.wsGetAllCustomer();
			}
			else
			{
				empName = "ROCN";
				text = "Reminders For Credit Note To Vendor";
				wsVendorServices wsVendorServices = new wsVendorServices();
				dataSet = wsVendorServices.wsGetAllVendor();
			}
			DataTable dataTable = dataSet.Tables[0].Clone();
			string text2 = "FKPostingID= " + GeneralClass.SwilConvert.ToInt64(dsPrint.Tables[0].Rows[0]["AccID"]);
			DataRow[] array = dataSet.Tables[0].Select(text2);
			foreach (DataRow dataRow in array)
			{
				DataRow dataRow2 = dataTable.NewRow();
				dataRow2.ItemArray = dataRow.ItemArray;
				dataTable.Rows.Add(dataRow2);
			}
			Report report = new Report(empName, text, false, this.IsDotMatrix);
			try
			{
				// Clearing the connection string makes the report use only the recordsets assigned
				// below.
				report.c1Report1.DataSource.ConnectionString = null;
				if (!report.c1Report1.Cancel)
				{
					report.c1Report1.DataSource.Recordset = dataTable;
					DataSet dataSet2 = this.objwsGeneral.wsGetReportsHeader();
					if (report.c1Report1.Sections.Header.Fields.Contains("__Hdr"))
					{
						report.c1Report1.Sections.Header.Fields["__Hdr"].Subreport.DataSource.Recordset = dataSet2.Tables[0];
					}
					if (report.c1Report1.Sections.Detail.Fields.Contains("__Dtl"))
					{
						report.c1Report1.Sections.Detail.Fields["__Dtl"].Subreport.DataSource.Recordset = dsPrint.Tables[0];
					}
					if (this.IsPrint)
					{
						report.MethodPrint();
					}
					else
					{
						report.MethodPreview();
						report.ShowDialog();
					}
				}
			}
			catch (Exception ex)
			{
				SystemClass.GlobalError.ErrorHandling("NtConReqField", ex, true, ex.Message, "FrmPrintInput");
				report.Close();
			}
		}


		/// <summary>
		/// Builds Message only when some rows have positive NetAmt and the non-zero DueAmt sum is
		/// positive. For example, two such rows with NetAmt 100 and 50 and DueAmt 100 and 0 give
		/// "You have 2 Pending Bill With Net Amount of 150." followed by "Due Amount 100". Entry
		/// numbers are appended in parentheses when EntryNo exists.
		/// </summary>
		private void CreateMessage()
		{
			DataRow[] array = this.dsReport.Tables[0].Select("NetAmt>0");
			if (array.Length > 0 && GeneralClass.SwilConvert.ToDecimal(this.dsReport.Tables[0].Compute("Sum(DueAmt)", "DueAmt<>'0'")) > 0)
			{
				this.Message = string.Concat(new object[]
				{
					"You have ",
					array.Length,
					" Pending Bill With Net Amount of ",
					this.dsReport.Tables[0].Compute("Sum(NetAmt)", "NetAmt>'0'"),
					".\nDue Amount ",
					this.dsReport.Tables[0].Compute("Sum(DueAmt)", "DueAmt<>'0'")
				});
				if (this.dsReport.Tables[0].Columns.Contains("EntryNo"))
				{
					this.Message += "(";
					foreach (DataRow dataRow in array)
					{
						this.Message = this.Message + dataRow["EntryNo"] + ",";
					}
					// Removes the trailing comma left by the loop before closing the parenthesis.
					this.Message = this.Message.Remove(this.Message.Length - 1) + ")";
				}
			}
		}
	}
}
