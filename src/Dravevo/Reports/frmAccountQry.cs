/*
 * Builds an account transaction report with grouping on the shared report base form. Ribbon
 * controls take an account, location, grouping mode, date range, voucher number and debit/credit
 * amount bounds, and a narration pattern. PreViewData copies those inputs into fields and picks
 * the report name and title. ViewData passes those fields, plus a one-letter grouping code, to the
 * customer query web service. PostViewData binds the first returned table to fdgRpt, hides key and
 * balance columns, and calls GroupData to add grand and per-group Cr/Dr sums, which RemoveRow
 * recomputes; a double-click opens the row's source voucher.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using SystemClass;
using GeneralClass;

namespace Dravevo.Reports
{
    public class frmAccountQry : Dravevo.frmReportbaseNew
    {
    /// <summary>
    /// Web service proxy that ViewData calls to fetch the transaction rows.
    /// </summary>
    wsTrekkerWinServices.wsCustomerQry objCustQry = new wsTrekkerWinServices.wsCustomerQry();
    wsTrekkerWinServices.wsGeneralService objGeneral = new wsTrekkerWinServices.wsGeneralService();
    /// <summary>
    /// Account to preselect in cboAccount on load; only values above zero are applied.
    /// </summary>
    long AccID;
    /// <summary>
    /// When true, SetFormLoad loads the report at once instead of waiting for the user.
    /// </summary>
    bool IsFrmAccBal = false;
    /// <summary>
    /// Account snapshot taken in PreViewData; zero leaves the account filter out of
    /// SetFilterString.
    /// </summary>
    long AccountID = 0;
    string FilterString = "";
    string NarFilter = "";
    string strVoucherTypeID = "";
    String FrmVoucherNo = "";
    String ToVoucherNo = "";
    /// <summary>
    /// Both date bounds stay DBNull until a picker holds a value; once set, they are not reset to
    /// DBNull if the picker is cleared later.
    /// </summary>
    object FrmDate = DBNull.Value;
    object ToDt = DBNull.Value;
    decimal FrmDebitAmt = 0;
    decimal ToDebitAmt = 0;
    decimal FrmCreditAmt = 0;
    decimal ToCreditAmt = 0;
    string Narration = "";
    long FKLocationID = 0;
    /// <summary>
    /// True only for the two constructors without an account, so the location and double-click
    /// logic treats those opens differently from opens with an account ID.
    /// </summary>
    private bool IsDefaultFormOpen;

    /// <summary>
    /// Result of the last service call; GroupData reorders its first table's columns in place
    /// before rebinding.
    /// </summary>
    DataSet dsAccQry = new DataSet();
    private ZenroLor.BrironexRibbonLabel lblNarration;
    private ZenroLor.BrironexTextBoxHost txtNarration;
    private ZenroLor.BrironexToolTip ttAccQry;
    private ZenroLor.BrironexTextBoxHost txtVoucherFrom;
    private ZenroLor.BrironexTextBoxHost txtFrmDebitAmt;
    private ZenroLor.BrironexTextBoxHost txtFrmCreditAmt;
    private ZenroLor.BrironexTextBoxHost txtVoucherTo;
    private ZenroLor.BrironexTextBoxHost txttoDebitAmt;
    private ZenroLor.BrironexTextBoxHost txtToCrAmt;
    private Dravevo.Custom_Controls.cboAccountHost cboAccount;
    private ZenroLor.BrironexComboBoxHost cboGroupOn;
    private System.ComponentModel.IContainer components;

    public frmAccountQry()
    {
      InitializeComponent();
      IsDefaultFormOpen = true;
    }

    public frmAccountQry(object Tag)
    {
      InitializeComponent();
      this.Tag = Tag;
      IsDefaultFormOpen = true;
    }

    /// <summary>
    /// Opens the query for a given account and location; IsDefaultFormOpen stays false here, so
    /// SetFormLoad keeps the passed LocationID rather than switching to the user's default
    /// location.
    /// </summary>
    public frmAccountQry(long AccountID, bool IsFromAccBal, long LocationID)
    {
      InitializeComponent();
      AccID = AccountID;
      IsFrmAccBal = IsFromAccBal;
      FKLocationID = LocationID;
    }

    /// <summary>
    /// Adds the range boxes: rgb1 holds the lower bounds (captioned "&gt;=") and rgb2 the upper
    /// bounds ("&lt;="), each with voucher number, debit amount and credit amount.
    /// </summary>
    public override void CreateControls()
    {
      base.CreateControls();
      this.txtVoucherFrom = new ZenroLor.BrironexTextBoxHost("txtVoucherFrom", "Voucher No", 80, 50, true, 4);
      this.txtFrmDebitAmt = new ZenroLor.BrironexTextBoxHost("txtFrmDebitAmt", "Debit Amt", 80, 50, true, 5);
      this.txtFrmCreditAmt = new ZenroLor.BrironexTextBoxHost("txtFrmCreditAmt", "Credit Amt", 80, 50, true, 6);
      this.txtVoucherTo = new ZenroLor.BrironexTextBoxHost("txtVoucherTo", "Voucher No", 80, 50, true, 7);
      this.txttoDebitAmt = new ZenroLor.BrironexTextBoxHost("txttoDebitAmt", "Debit Amt", 80, 50, true, 8);
      this.txtToCrAmt = new ZenroLor.BrironexTextBoxHost("txtToCrAmt", "Credit Amt", 80, 50, true, 9);

      rgb1.Items.Add(txtVoucherFrom);
      rgb1.Items.Add(txtFrmDebitAmt);
      rgb1.Items.Add(txtFrmCreditAmt);
      rgb1.Text = ">=";
      rgb1.Visible = true;
      rgb2.Items.Add(txtVoucherTo);
      rgb2.Items.Add(txttoDebitAmt);
      rgb2.Items.Add(txtToCrAmt);
      rgb2.Text = "<=";
      rgb2.Visible = true;

      // Voucher number boxes accept integers only; the four amount boxes accept numeric values.
      txtVoucherFrom.IsInteger = true;
      txtVoucherTo.IsInteger = true;
      txtFrmDebitAmt.IsNumeric = true;
      txtFrmCreditAmt.IsNumeric = true;
      txttoDebitAmt.IsNumeric = true;
      txtToCrAmt.IsNumeric = true;
      this.ttAccQry = new ZenroLor.BrironexToolTip(components);
    }

    /// <summary>
    /// Adds the account, grouping and narration controls, fills the grouping list, sets default
    /// location and dates, and optionally loads at once.
    /// </summary>
    public override void SetFormLoad()
    {
      ISGraphBtn = false;

      this.cboAccount = new Dravevo.Custom_Controls.cboAccountHost("cboAccount", "Account", 70, 150, true);
      this.cboGroupOn = new ZenroLor.BrironexComboBoxHost("cboGroupOn", "Group On", 70, 150, true);
      this.lblNarration = new ZenroLor.BrironexRibbonLabel("lblNarration", "Narration Like");
      this.txtNarration = new ZenroLor.BrironexTextBoxHost("txtNarration", "", -1, 145, true, 11);
      this.txtNarration.SupportedGroupSizing = C1.Win.C1Ribbon.SupportedGroupSizing.MediumMediumGroup;
      this.rgbButtons.Items.Add(lblNarration);
      this.rgbButtons.Items.Add(txtNarration);
      // The account combo goes first in the query group; the grouping combo is inserted at
      // position 2 among the items already there.
      rgbQuery.Items.Insert(0, cboAccount);
      rgbQuery.Items.Insert(2, cboGroupOn);
      rgbQuery.Visible = true;
      lblNarration.Visible = true;
      rgbButtons.Visible = true;
      btnSeries.Visible = true;
      btnSeries.TranAlias = "DayBook";
      rgbDateRange.Visible = true;



      // Each AddItem string holds a display text and a one-letter value separated by a semicolon;
      // column 0 is shown and column 1 is the hidden value, so the default "V" selects Voucher
      // Wise.
      cboGroupOn.ClearItems();
      ((ZenroLor.ComboBoxRibbon)cboGroupOn.Control).ComboBox.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
      ((ZenroLor.ComboBoxRibbon)cboGroupOn.Control).ComboBox.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
      cboGroupOn.AddItem("Voucher Wise;V");
      cboGroupOn.AddItem("Account Wise;A");
      cboGroupOn.AddItem("Date Wise;D");
      cboGroupOn.AddItem("Group Wise;G");
      cboGroupOn.AddItem("Month Wise;M");
      cboGroupOn.DisplayMember = cboGroupOn.Splits[0].DisplayColumns[0].Name;
      cboGroupOn.ValueMember = cboGroupOn.Splits[0].DisplayColumns[1].Name;
      cboGroupOn.Splits[0].DisplayColumns[1].Visible = false;
      cboGroupOn.SelectedValue = "V";

      // With several registered locations, a default open by a user who has exactly one location
      // switches to that user's default location; opens with an account ID keep the location they
      // were given.
      if (SystemClass.General.gblintRegLocations > 1 && IsDefaultFormOpen == true && SystemClass.General.gblIntUserLocationCount == 1)
      {
        FKLocationID = SystemClass.General.gblIntUserDefLocationID;
      }
      // The location combo is locked when the user has one location. It is hidden below when
      // exactly one location is registered.
      if (SystemClass.General.gblintRegLocations > 1)
      {
        if (SystemClass.General.gblIntUserLocationCount == 1)
        {
          cboLocation.Enabled = false;
        }
        else
        {
          cboLocation.Enabled = true;
        }
      }

      // The date range defaults to the stored start date through today.
      dtpFromDate.Value = Convert.ToDateTime(SystemClass.General.gbldtFRDate, SystemClass.General.objGl);
      dtpToDate.Value = Convert.ToDateTime(DateTime.Now, SystemClass.General.objGl);

      if (AccID > 0)
      {
        cboAccount.SetDropDownByID(AccID);
        cboAccount.SelectedValue = AccID;
      }

      cboLocation.SetDropDown();
      cboLocation.SelectedValue = FKLocationID;
      cboLocation.Visible = SystemClass.General.gblintRegLocations == 1 ? false : true;

      // Opened with an account from the balance screen, the report loads immediately with the
      // defaults set above.
      if (IsFrmAccBal)
      {
        SetViewData();
      }
      RptName = this.Text;

      cboAccount.TabIndex = 2;
      cboLocation.TabIndex = 3;
      cboGroupOn.TabIndex = 4;
      btnSeries.TabIndex = 10;
      fdgRpt.AllowSorting = AllowSortingEnum.SingleColumn;
    }

    /// <summary>
    /// Snapshots every filter control into fields for ViewData and SetFilterString, and picks the
    /// report name that setGridColProperties later uses for column settings.
    /// </summary>
    public override void PreViewData()
    {
      base.PreViewData();
      AccountID = SwilConvert.ToInt64(cboAccount.SelectedValue);
      // The narration pattern is always matched with Like; no other operator is chosen here.
      NarFilter = "Like";
      strVoucherTypeID = VoucherTID;
      FrmVoucherNo = txtVoucherFrom.Text;
      ToVoucherNo = txtVoucherTo.Text;
      if (!dtpFromDate.ValueIsNull)
      {
        FrmDate = SwilConvert.ToDateTime(dtpFromDate.Value).Date;
      }
      if (!dtpToDate.ValueIsNull)
      {
        ToDt = SwilConvert.ToDateTime(dtpToDate.Value).Date;
      }
      FrmDebitAmt = SwilConvert.ToDecimal(txtFrmDebitAmt.Text);
      ToDebitAmt = SwilConvert.ToDecimal(txttoDebitAmt.Text);
      FrmCreditAmt = SwilConvert.ToDecimal(txtFrmCreditAmt.Text);
      ToCreditAmt = SwilConvert.ToDecimal(txtToCrAmt.Text);
      Narration = txtNarration.Text;

      
      // The final else covers Month Wise and any selection that matches none of the four texts
      // above.
      if (cboGroupOn.SelectedItem == "Voucher Wise")
      {
        ReportName = "Account Transaction Voucher Detail";
        this.Text = "Account Transaction(Voucher Detail)";
      }
      else if (cboGroupOn.SelectedItem == "Account Wise")
      {
        ReportName = "Account Transaction Account Detail";
        this.Text = "Account Transaction(Account Detail)";
      }
      else if (cboGroupOn.SelectedItem == "Date Wise")
      {
        ReportName = "Account Transaction Date Detail";
        this.Text = "Account Transaction(Date Detail)";
      }
      else if (cboGroupOn.SelectedItem == "Group Wise")
      {
        ReportName = "Account Transaction Account Group Detail";
        this.Text = "Account Transaction(Group Detail)";
      }
      else
      {
        ReportName = "Account Transaction Month Detail";
        this.Text = "Account Transaction(Month Detail)";
      }
    }

    /// <summary>
    /// Only the grouping code differs between branches: V, A, D, G or M, matching the combo values.
    /// The location is read from the combo at call time, not taken from the PreViewData snapshot.
    /// </summary>
    public override void ViewData()
    {
      if (cboGroupOn.SelectedItem == "Voucher Wise")
      {
        dsAccQry = objCustQry.wsGetAccQryDtl(AccountID, NarFilter, btnSeries.strFilterSeries, FrmVoucherNo, ToVoucherNo,
                                   FrmDate, ToDt, FrmDebitAmt, ToDebitAmt, FrmCreditAmt, ToCreditAmt, Narration, 'V', SwilConvert.ToInt64(cboLocation.SelectedValue), "");
      }
      else if (cboGroupOn.SelectedItem == "Account Wise")
      {
        dsAccQry = objCustQry.wsGetAccQryDtl(AccountID, NarFilter, btnSeries.strFilterSeries, FrmVoucherNo, ToVoucherNo,
                                  FrmDate, ToDt, FrmDebitAmt, ToDebitAmt, FrmCreditAmt, ToCreditAmt, Narration, 'A', SwilConvert.ToInt64(cboLocation.SelectedValue), "");
      }
      else if (cboGroupOn.SelectedItem == "Date Wise")
      {
        dsAccQry = objCustQry.wsGetAccQryDtl(AccountID, NarFilter, btnSeries.strFilterSeries, FrmVoucherNo, ToVoucherNo,
                                  FrmDate, ToDt, FrmDebitAmt, ToDebitAmt, FrmCreditAmt, ToCreditAmt, Narration, 'D', SwilConvert.ToInt64(cboLocation.SelectedValue), "");
      }
      else if (cboGroupOn.SelectedItem == "Group Wise")
      {
        dsAccQry = objCustQry.wsGetAccQryDtl(AccountID, NarFilter, btnSeries.strFilterSeries, FrmVoucherNo, ToVoucherNo,
                                 FrmDate, ToDt, FrmDebitAmt, ToDebitAmt, FrmCreditAmt, ToCreditAmt, Narration, 'G', SwilConvert.ToInt64(cboLocation.SelectedValue), "");
      }
      else
      {
        dsAccQry = objCustQry.wsGetAccQryDtl(AccountID, NarFilter, btnSeries.strFilterSeries, FrmVoucherNo, ToVoucherNo,
                                  FrmDate, ToDt, FrmDebitAmt, ToDebitAmt, FrmCreditAmt, ToCreditAmt, Narration, 'M', SwilConvert.ToInt64(cboLocation.SelectedValue), "");
      }
    }

    /// <summary>
    /// Nothing is bound or grouped when the service returns no tables, so the grid keeps its
    /// earlier content.
    /// </summary>
    public override void PostViewData()
    {
      base.PostViewData();
      if (dsAccQry.Tables.Count > 0)
      {
        HeaderText = SetFilterString();
        fdgRpt.SetDataBinding(dsAccQry, dsAccQry.Tables[0].TableName, false);
        // SetdgReport must run after binding because it hides columns by name on the freshly bound
        // grid.
        DrawGridLines(dsAccQry.Tables[0], dsAccQry.Tables[0].TableName, fdgRpt);
        SetdgReport();
        if ((dsAccQry.Tables[0].Rows.Count > 0) && (AccountID > 0))
        {
          decimal CrOpBal = SwilConvert.ToDecimal(dsAccQry.Tables[0].Compute("Sum(CrOpBal)", ""));
          decimal DrOpBal = SwilConvert.ToDecimal(dsAccQry.Tables[0].Compute("Sum(DrOpBal)", ""));
          decimal CrCurrBal = SwilConvert.ToDecimal(dsAccQry.Tables[0].Compute("Sum(CrCurrBal)", ""));
          decimal DrCurrBal = SwilConvert.ToDecimal(dsAccQry.Tables[0].Compute("Sum(DrCurrBal)", ""));
        }

        base.ReportbaseSetColumn(fdgRpt);
        fdgRpt.Focus();
        setGridColProperties(fdgRpt, ReportName);
        // Double-click handling is switched off only for default opens when several locations are
        // registered; in every other case it stays on.
        if (SystemClass.General.gblintRegLocations > 1 && IsDefaultFormOpen == true)
        {
          IsOnDoubleClick = false;
        }
        else
        {
          IsOnDoubleClick = true;
        }
        GroupData();
        // Spill lets subtotal captions run into the empty cells next to them.
        fdgRpt.AllowMerging = AllowMergingEnum.Spill;
      }
    }

    /// <summary>
    /// Rebuilds subtotals for the selected grouping. Level 0 with group column -1 adds one grand
    /// total row for Amount Cr and Amount Dr. Level 1 adds a row each time the grouping column's
    /// value changes between adjacent rows, so groups follow the row order the service returned.
    /// </summary>
    private void GroupData()
    {
      if (fdgRpt.Rows.Count >= fdgRpt.Row)
      {
        if (cboGroupOn.SelectedItem == "Voucher Wise")
        {
          fdgRpt.Tree.Style = TreeStyleFlags.None;
          // The grid is not rebound here, so the totals of an earlier call are cleared first.
          fdgRpt.Subtotal(AggregateEnum.Clear);
          fdgRpt.SubtotalPosition = SubtotalPositionEnum.AboveData;
          fdgRpt.Subtotal(AggregateEnum.Sum, 0, -1, fdgRpt.Cols["Amount Cr"].SafeIndex);
          fdgRpt.Subtotal(AggregateEnum.Sum, 0, -1, fdgRpt.Cols["Amount Dr"].SafeIndex);
        }
        else if (cboGroupOn.SelectedItem == "Account Wise")
        {
          // The grouping column is moved to ordinal 0 in the DataTable and the grid is rebound, so
          // the grid's columns follow that order. SetdgReport is rerun because rebinding restores
          // the default column visibility.
          fdgRpt.SubtotalPosition = SubtotalPositionEnum.AboveData;
          dsAccQry.Tables[0].Columns["Account"].SetOrdinal(0);
          fdgRpt.SetDataBinding(dsAccQry, dsAccQry.Tables[0].TableName, false);
          SetdgReport();
          fdgRpt.Tree.Column = fdgRpt.Cols["Voucher Type"].SafeIndex;
          fdgRpt.Tree.Style = TreeStyleFlags.None;
          fdgRpt.Subtotal(AggregateEnum.Sum, 0, -1, fdgRpt.Cols["Amount Cr"].SafeIndex);
          fdgRpt.Subtotal(AggregateEnum.Sum, 0, -1, fdgRpt.Cols["Amount Dr"].SafeIndex);
          // The "{0}" caption puts the group's own value on each subtotal row; the Account column
          // is then hidden, since the subtotal rows already show its value.
          fdgRpt.Subtotal(AggregateEnum.Sum, 1, "Account", "Amount Cr", "{0}");
          fdgRpt.Subtotal(AggregateEnum.Sum, 1, "Account", "Amount Dr", "{0}");
          fdgRpt.Cols["Account"].Visible = false;
        }
        else if (cboGroupOn.SelectedItem == "Date Wise")
        {
          // Same pattern as Account Wise, with rows grouped on Entry Date.
          dsAccQry.Tables[0].Columns["Entry Date"].SetOrdinal(0);
          fdgRpt.SetDataBinding(dsAccQry, dsAccQry.Tables[0].TableName, false);
          SetdgReport();
          fdgRpt.SubtotalPosition = SubtotalPositionEnum.AboveData;
          fdgRpt.Tree.Column = fdgRpt.Cols["Voucher Type"].SafeIndex;
          fdgRpt.Tree.Style = TreeStyleFlags.None;
          fdgRpt.Subtotal(AggregateEnum.Sum, 0, -1, fdgRpt.Cols["Amount Cr"].SafeIndex);
          fdgRpt.Subtotal(AggregateEnum.Sum, 0, -1, fdgRpt.Cols["Amount Dr"].SafeIndex);
          fdgRpt.Subtotal(AggregateEnum.Sum, 1, "Entry Date", "Amount Cr", "{0}");
          fdgRpt.Subtotal(AggregateEnum.Sum, 1, "Entry Date", "Amount Dr", "{0}");
          fdgRpt.Cols["Entry Date"].Visible = false;
        }
        else if (cboGroupOn.SelectedItem == "Group Wise")
        {
          // Same pattern, grouped on AccountGroup.
          dsAccQry.Tables[0].Columns["AccountGroup"].SetOrdinal(0);
          fdgRpt.SetDataBinding(dsAccQry, dsAccQry.Tables[0].TableName, false);
          SetdgReport();
          fdgRpt.Tree.Column = fdgRpt.Cols["Voucher Type"].SafeIndex;
          fdgRpt.Tree.Style = TreeStyleFlags.None;
          fdgRpt.Subtotal(AggregateEnum.Sum, 0, -1, fdgRpt.Cols["Amount Cr"].SafeIndex);
          fdgRpt.Subtotal(AggregateEnum.Sum, 0, -1, fdgRpt.Cols["Amount Dr"].SafeIndex);
          fdgRpt.Subtotal(AggregateEnum.Sum, 1, "AccountGroup", "Amount Cr", "{0}");
          fdgRpt.Subtotal(AggregateEnum.Sum, 1, "AccountGroup", "Amount Dr", "{0}");
          fdgRpt.Cols["AccountGroup"].Visible = false;
        }
        else
        {
          // Month grouping uses the Datetime column. It rebinds through BindData, and it
          // explicitly clears the tree and any earlier subtotals before adding new ones. Datetime
          // is already hidden by SetdgReport.
          dsAccQry.Tables[0].Columns["Datetime"].SetOrdinal(0);
          fdgRpt.BindData(dsAccQry, dsAccQry.Tables[0].TableName);
          SetdgReport();
          fdgRpt.Tree.Clear();
          fdgRpt.Subtotal(AggregateEnum.Clear);
          fdgRpt.SubtotalPosition = SubtotalPositionEnum.AboveData;
          fdgRpt.Tree.Column = fdgRpt.Cols["Voucher Type"].SafeIndex;
          fdgRpt.Tree.Style = TreeStyleFlags.None;
          fdgRpt.Subtotal(AggregateEnum.Sum, 0, -1, fdgRpt.Cols["Amount Cr"].SafeIndex);
          fdgRpt.Subtotal(AggregateEnum.Sum, 0, -1, fdgRpt.Cols["Amount Dr"].SafeIndex);
          fdgRpt.Subtotal(AggregateEnum.Sum, 1, fdgRpt.Cols["Datetime"].SafeIndex, fdgRpt.Cols["Amount Cr"].SafeIndex, "{0}");
          fdgRpt.Subtotal(AggregateEnum.Sum, 1, fdgRpt.Cols["Datetime"].SafeIndex, fdgRpt.Cols["Amount Dr"].SafeIndex, "{0}");
        }
      }
    }

    public override void OnDoubleClick()
    {
      // Runs only when the grid is bound to a DataSet, DataTable, BrironexDataSet or
      // BrironexDataTable that has at least one row. For the two DataSet types only Tables[0] is
      // checked.
      if ((fdgRpt.DataSource != null) && 
        (((fdgRpt.DataSource.GetType() == typeof(DataSet)) && ((DataSet)fdgRpt.DataSource).Tables[0].Rows.Count > 0 ||
        (fdgRpt.DataSource.GetType() == typeof(System.Data.DataTable)) && ((System.Data.DataTable)fdgRpt.DataSource).Rows.Count > 0) ||
        ((fdgRpt.DataSource.GetType() == typeof(VelveMex.BrironexDataSet)) && 
        ((VelveMex.BrironexDataSet)fdgRpt.DataSource).Tables[0].Rows.Count > 0 ||
        (fdgRpt.DataSource.GetType() == typeof(VelveMex.BrironexDataTable)) && 
        ((VelveMex.BrironexDataTable)fdgRpt.DataSource).Rows.Count > 0))
        )
      {
        // TranAlias picks the form to open; the voucher and series keys come from hidden columns
        // of the current row.
        string tAlias = SwilConvert.ToString(fdgRpt.Rows[fdgRpt.Row]["TranAlias"]).Trim();

        // These three aliases open through OpenVoucherForm, with the voucher ID before the series
        // ID. Other aliases go through OpenFormFromMainPage, with the series ID first.
        if (tAlias == "V_PY" || tAlias == "V_RC" || tAlias == "V_JR")
        {
          UIGeneral.OpenVoucherForm(tAlias, SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["FKVoucherID"]), SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["FKSeriesID"]));
        }
        else
        {
          UIGeneral.OpenFormFromMainPage(tAlias, SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["FKSeriesID"]),
            SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["FKVoucherID"]), 0, false);
        }
      }
    }

    public override void PostView()
    {
      base.PostView();
      fdgRpt.Focus();
    }
    /// <summary>
    /// After a successful row removal, the subtotals are rebuilt so the sums match the remaining
    /// rows.
    /// </summary>
    public override bool RemoveRow()
    {
      bool flg = base.RemoveRow();

      if (flg)
      {
        GroupData();
      }

      return flg;
    }
    /// <summary>
    /// Maps a filter operator token to its SQL-style operator, for example "!=" to "&lt;&gt;", "=="
    /// to "=" and "$" to "Like". "!$" gives "Not Like " with a trailing space, and any unknown
    /// token gives an empty string.
    /// </summary>
    private string GetstrFilter(string filter)
    {
      string valFilter = "";
      switch (filter)
      {
        case "!=":
          valFilter = "<>";
          break;
        case "<=":
          valFilter = "<=";
          break;
        case ">=":
          valFilter = ">=";
          break;
        case "==":
          valFilter = "=";
          break;
        case "!$":
          valFilter = "Not Like ";
          break;
        case "$":
          valFilter = "Like";
          break;
        default:
          valFilter = "";
          break;
      }

      return valFilter;
    }

    /// <summary>
    /// Hides the key, balance and helper columns by name, so every one of these columns must exist
    /// in the bound table. It also captions Entry Date as "Date" in the global date format and
    /// sizes the columns.
    /// </summary>
    public void SetdgReport()
    {
      fdgRpt.Cols["FKVoucherID"].Visible = false;
      fdgRpt.Cols["FKSeriesID"].Visible = false;
      fdgRpt.Cols["FKAccountID"].Visible = false;
      fdgRpt.Cols["CrOpBal"].Visible = false;
      fdgRpt.Cols["DrOpBal"].Visible = false;
      fdgRpt.Cols["CrCurrBal"].Visible = false;
      fdgRpt.Cols["DrCurrBal"].Visible = false;
      fdgRpt.Cols["FKAccGrpID"].Visible = false;
      fdgRpt.Cols["AccountGroup"].Visible = false;
      fdgRpt.Cols["Account"].Visible = false;
      fdgRpt.Cols["Entry No"].Visible = false;
      fdgRpt.Cols["Datetime"].Visible = false;
      fdgRpt.Cols["Entry Date"].Caption = "Date";
      fdgRpt.Cols["Entry Date"].Format = SystemClass.General.gblstrDateFormat;
      fdgRpt.AutoSizeCols();
      UIGeneral.SetLangCaptions(this);
    }

    /// <summary>
    /// Rereads dates, amounts and narration from the controls, then builds the header text from the
    /// account, location and the bounds that are set. For example, account "Cash", no location and
    /// a lower debit amount of 100 give "Account Cash " followed by "Debit Amount &gt;= 100 ", with
    /// date parts added when the pickers hold values.
    /// </summary>
    public string SetFilterString()
    {
      if (!dtpFromDate.ValueIsNull)
      {
        FrmDate = SwilConvert.ToDateTime(dtpFromDate.Value).Date;
      }
      if (!dtpToDate.ValueIsNull)
      {
        ToDt = SwilConvert.ToDateTime(dtpToDate.Value).Date;
      }
      FrmDebitAmt = SwilConvert.ToDecimal(txtFrmDebitAmt.Text);
      ToDebitAmt = SwilConvert.ToDecimal(txttoDebitAmt.Text);
      FrmCreditAmt = SwilConvert.ToDecimal(txtFrmCreditAmt.Text);
      ToCreditAmt = SwilConvert.ToDecimal(txtToCrAmt.Text);
      Narration = txtNarration.Text;

      FilterString = "";
      if (AccountID != 0)
        FilterString = "Account" + " " + "" + (cboAccount.Text) + "" + " ";
      // The location part is added only for a selected ID above zero.
      FilterString = (SwilConvert.ToInt64(cboLocation.SelectedValue) <= 0) ? FilterString : (FilterString + " at " + cboLocation.SelectedItem + " ");

      FilterString = (FrmDate == DBNull.Value) ? FilterString : (FilterString + "Date >= " + SetDate(SwilConvert.ToDateTime(FrmDate)) + " ");
      FilterString = (ToDt == DBNull.Value) ? FilterString : (FilterString + "Date <= " + SetDate(SwilConvert.ToDateTime(ToDt)) + " ");
      // The voucher number bounds are left out only when their text is exactly "0"; any other
      // text, blank included, is appended as it stands.
      FilterString = (FrmVoucherNo == "0") ? FilterString : (FilterString + "Entry No >= " + FrmVoucherNo + " ");
      FilterString = (ToVoucherNo == "0") ? FilterString : (FilterString + "Entry No <= " + ToVoucherNo + " ");

      // An amount bound of zero is treated as not set and left out of the header.
      FilterString = (FrmDebitAmt == 0) ? FilterString : (FilterString + "Debit Amount >= " + FrmDebitAmt + " ");
      FilterString = (ToDebitAmt == 0) ? FilterString : (FilterString + "Debit Amount  <= " + ToDebitAmt + " ");
      FilterString = (FrmCreditAmt == 0) ? FilterString : (FilterString + "Credit Amount >= " + FrmCreditAmt + " ");
      FilterString = (ToCreditAmt == 0) ? FilterString : (FilterString + "Credit Amount  <= " + ToCreditAmt + " ");

      return FilterString;
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Sets the default title "Account Transaction", which PreViewData replaces with the
    /// grouping-specific title.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.ClientSize = new System.Drawing.Size(1010, 650);
      this.Name = "frmAccountQry";
      this.Text = "Account Transaction";
    }

    }
}
