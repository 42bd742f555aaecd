/*
 * Account-balance report form that wires the base report's ribbon controls on load and turns their
 * amount and location settings into a caption. The constructors create one wsAccountBal service
 * and share it with the base through objRpt. SetFormLoad must run before SetFilterString, because
 * it is what assigns the text and combo hosts that SetFilterString reads. After data is viewed,
 * PostViewData puts that caption in the form title and report header. OnDoubleClick opens the
 * selected account's transactions in a modal child form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GeneralClass;
using SystemClass;
using ZenroLor;
using C1.Win.C1FlexGrid;
using Dravevo.Custom_Controls;

namespace Dravevo.Reports
{
    public partial class frmAccountBal : Dravevo.frmReportbaseNew
    {
        #region 'Props'

        /// <summary>
        /// Same instance as objRpt, assigned together in each constructor.
        /// </summary>
        wsTrekkerWinServices.Reports.wsAccountBal objwsAccountBal;
        /// <summary>
        /// From and to bounds re-read from the ribbon textboxes on every SetFilterString call; a
        /// bound of zero is left out of the caption.
        /// </summary>
        decimal FrmOpDebitAmt, ToOpDebitAmt, FrmOpCreditAmt, ToOpCreditAmt, FrmCurDebitAmt, ToCurDebitAmt, FrmCurCreditAmt, ToCurCreditAmt;
        /// <summary>
        /// Cleared and rebuilt on each SetFilterString call, so old text never carries over.
        /// </summary>
        string FilterString = "";
        /// <summary>
        /// A "1" suffix is the from bound and "2" the to bound; Op fields sit in ribbon group rgb2
        /// and Cur fields in rgb3.
        /// </summary>
        public BrironexTextBoxHost txtOpDebitAmt1;
        public BrironexTextBoxHost txtOpDebitAmt2;
        public BrironexTextBoxHost txtOpCreditAmt1;
        public BrironexTextBoxHost txtOpCreditAmt2;
        public BrironexTextBoxHost txtCurDebitAmt1;
        public BrironexTextBoxHost txtCurDebitAmt2;
        public BrironexTextBoxHost txtCurCreditAmt1;
        public BrironexTextBoxHost txtCurCreditAmt2;
        public BrironexComboBoxHost cboFromDateFilter;
        public BrironexComboBoxHost cboToDateFilter;
        /// <summary>
        /// Their selected items are printed before the from and to amounts in the caption.
        /// </summary>
        public BrironexComboBoxHost CompareFr;
        public BrironexComboBoxHost CompareTo;
        cboLocationHost cboLocation;
        #endregion

        #region 'Constructor'
        public frmAccountBal()
        {
            InitializeComponent();
            // Assigning both in one statement keeps the base and this form on the same service
            // object.
            objRpt = objwsAccountBal = new wsTrekkerWinServices.Reports.wsAccountBal();
            IsAnalysisTab = false;
        }
        
        public frmAccountBal(Object Tag)
        {
            InitializeComponent();
            objRpt = objwsAccountBal = new wsTrekkerWinServices.Reports.wsAccountBal();
            // Same setup as the parameterless constructor, plus the caller's Tag stored on the
            // form.
            this.Tag = Tag;
            IsAnalysisTab = false;
        }
        #endregion

        #region 'Functions'
        public override void SetFormLoad()
        {
            // Base setup runs first, and the ribbon lookups below fetch items by key and cast
            // them, so an item of another type would throw.
            base.SetFormLoad();
            
            ISGraphBtn = false;
            this.ReportName = "Account Balance";

            cboLocation = (cboLocationHost)rbnBase.SelectedTab.Groups["rgb4"].Items["Location"];
            // Items are fetched by key, so these label inserts do not change which controls are
            // found.
            rbnBase.SelectedTab.Groups["rgb1"].Items.Insert(0, new ZenroLor.BrironexRibbonLabel(" "));

            rbnBase.SelectedTab.Groups["rgb2"].Items.Insert(0, new ZenroLor.BrironexRibbonLabel("Debit"));
            // Debit is inserted first, so index 3 counts that label; with two debit boxes ahead of
            // the credit boxes, Credit lands between the pairs.
            rbnBase.SelectedTab.Groups["rgb2"].Items.Insert(3, new ZenroLor.BrironexRibbonLabel("Credit"));

            rbnBase.SelectedTab.Groups["rgb3"].Items.Insert(0, new ZenroLor.BrironexRibbonLabel("Debit"));
            rbnBase.SelectedTab.Groups["rgb3"].Items.Insert(3, new ZenroLor.BrironexRibbonLabel("Credit"));

            txtOpDebitAmt1 = (BrironexTextBoxHost)rbnBase.SelectedTab.Groups["rgb2"].Items["FromOpDebitAmt"];
            txtOpDebitAmt2 = (BrironexTextBoxHost)rbnBase.SelectedTab.Groups["rgb2"].Items["ToOpDebitAmt"];
            txtOpCreditAmt1 = (BrironexTextBoxHost)rbnBase.SelectedTab.Groups["rgb2"].Items["FromOpCreditAmt"];
            txtOpCreditAmt2 = (BrironexTextBoxHost)rbnBase.SelectedTab.Groups["rgb2"].Items["ToOpCreditAmt"];

            txtCurDebitAmt1 = (BrironexTextBoxHost)rbnBase.SelectedTab.Groups["rgb3"].Items["FromCurDebitAmt"];
            txtCurDebitAmt2 = (BrironexTextBoxHost)rbnBase.SelectedTab.Groups["rgb3"].Items["ToCurDebitAmt"];
            txtCurCreditAmt1 = (BrironexTextBoxHost)rbnBase.SelectedTab.Groups["rgb3"].Items["FromCurCreditAmt"];
            txtCurCreditAmt2 = (BrironexTextBoxHost)rbnBase.SelectedTab.Groups["rgb3"].Items["ToCurCreditAmt"];

            CompareFr = (BrironexComboBoxHost)rbnBase.SelectedTab.Groups["rgb1"].Items["CompareFrom"];
            CompareTo = (BrironexComboBoxHost)rbnBase.SelectedTab.Groups["rgb1"].Items["CompareTo"];

            this.cboLocation.Visible = true;
            IsAnalysisTab = false;
            cboLocation.SetDropDown();

            // Only with more than one registered location: a user with exactly one location gets a
            // disabled combo preset to their default location, and any other count leaves it
            // enabled.
            if (SystemClass.General.gblintRegLocations > 1)
            {
                this.cboLocation.Enabled = SystemClass.General.gblIntUserLocationCount != 1;
                if (SystemClass.General.gblIntUserLocationCount == 1)
                {
                    cboLocation.SelectedValue = SystemClass.General.gblIntUserDefLocationID;
                }
            }

            // Single-column sorting is switched on only for view type 'R'.
            if (ViewType == 'R')
            {
                fdgRpt.AllowSorting = AllowSortingEnum.SingleColumn;
            }

            rbnBase.SelectedTab.Groups["rgb1"].Text = "Range";
            rbnBase.SelectedTab.Groups["rgb2"].Text = "Opening Balance";
            rbnBase.SelectedTab.Groups["rgb3"].Text = "Current Balance";
        }

        public override void ViewData()
        {
            base.ViewData();
        }

        public override void OnDoubleClick()
        {
            // The current grid row must be bound to a DataRowView, or the cast throws.
            DataRow dr = ((DataRowView)fdgRpt.Rows[fdgRpt.Row].DataSource).Row;
            long PKAccountID = GeneralClass.SwilConvert.ToInt64(dr["PKAccountID"]);
            // The selected location ID is passed along with the account ID.
            frmAccountTransaction frmChild = new frmAccountTransaction(PKAccountID, true, GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue));
            frmChild.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            frmChild.Dispose();
        }

        public override void PostViewData()
        {
            // SetFilterString runs twice, and both calls give the same text because it is rebuilt
            // from the same inputs.
            this.Text = "Account Balance " + SetFilterString();
            HeaderText = SetFilterString();
            // Double-click drill-down is allowed only when there is at most one registered
            // location.
            IsOnDoubleClick = SystemClass.General.gblintRegLocations <= 1;
        }

        public string SetFilterString()
        {
            FilterString = "";

            FrmOpDebitAmt = GeneralClass.SwilConvert.ToDecimal(txtOpDebitAmt1.Text);
            ToOpDebitAmt = GeneralClass.SwilConvert.ToDecimal(txtOpDebitAmt2.Text);
            FrmOpCreditAmt = GeneralClass.SwilConvert.ToDecimal(txtOpCreditAmt1.Text);
            ToOpCreditAmt = GeneralClass.SwilConvert.ToDecimal(txtOpCreditAmt2.Text);
            FrmCurDebitAmt = GeneralClass.SwilConvert.ToDecimal(txtCurDebitAmt1.Text);
            ToCurDebitAmt = GeneralClass.SwilConvert.ToDecimal(txtCurDebitAmt2.Text);
            FrmCurCreditAmt = GeneralClass.SwilConvert.ToDecimal(txtCurCreditAmt1.Text);
            ToCurCreditAmt = GeneralClass.SwilConvert.ToDecimal(txtCurCreditAmt2.Text);

            // Example: location ID 3 shown as Main, a from opening debit of 500 and CompareFr
            // showing >= give " at Main Opening Debit Amount >= 500 ". A location ID of 0 or less
            // adds nothing.
            FilterString = SwilConvert.ToInt64(cboLocation.SelectedValue) > 0 ? " at " + cboLocation.SelectedItem + " " : "";
            // From bounds use CompareFr and to bounds use CompareTo; each nonzero amount adds one
            // phrase, in the order opening debit, opening credit, current debit, current credit.
            FilterString = FrmOpDebitAmt == 0 ? FilterString : FilterString + "Opening Debit Amount " + CompareFr.SelectedItem + " " + FrmOpDebitAmt.ToString() + " ";
            FilterString = ToOpDebitAmt == 0 ? FilterString : FilterString + "Opening Debit Amount  " + CompareTo.SelectedItem + " " + ToOpDebitAmt.ToString() + " ";
            FilterString = FrmOpCreditAmt == 0 ? FilterString : FilterString + "Opening Credit Amount  " + CompareFr.SelectedItem + " " + FrmOpCreditAmt.ToString() + " ";
            FilterString = ToOpCreditAmt == 0 ? FilterString : FilterString + "Opening Credit Amount  " + CompareTo.SelectedItem + " " + ToOpCreditAmt.ToString() + " ";
            FilterString = FrmCurDebitAmt == 0 ? FilterString : FilterString + "Current Debit Amount " + CompareFr.SelectedItem + " " + FrmCurDebitAmt.ToString() + " ";
            FilterString = ToCurDebitAmt == 0 ? FilterString : FilterString + "Current Debit Amount " + CompareTo.SelectedItem + " " + ToCurDebitAmt.ToString() + " ";
            FilterString = FrmCurCreditAmt == 0 ? FilterString : FilterString + "Current Credit Amount " + CompareFr.SelectedItem + " " + FrmCurCreditAmt.ToString() + " ";
            FilterString = ToCurCreditAmt == 0 ? FilterString : FilterString + "Current Credit Amount " + CompareTo.SelectedItem + " " + ToCurCreditAmt.ToString() + " ";
            return FilterString;
        }

        #endregion
    }
}
