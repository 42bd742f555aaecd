/*
 * Sets up the account transaction report on the shared report base form, with a
 * wsAccountTransaction service as its data source. SetFormLoad takes the group-on, account and
 * location combos from the ribbon and presets them from constructor values and global location
 * settings. Before data loads, PreViewData turns the group-on choice into a one-letter ReportFlag.
 * In report view, PostViewData then picks the grid's grouping column. Double-clicking a row opens
 * the voucher or form behind it, and the three-argument constructor makes the form load its data
 * as soon as it opens.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZenroLor;
using C1.Win.C1Ribbon;
using GeneralClass;
using wsTrekkerWinServices;
using wsTrekkerWinServices.Reports;


namespace Dravevo.Reports
{
    public class frmAccountTransaction : Dravevo.frmReportbaseNew
    {
        #region Declaration
        /// <summary>
        /// Holds the same service instance that the constructors also assign to the base field
        /// objRpt.
        /// </summary>
        wsAccountTransaction objwsAccountTransaction;
        Custom_Controls.cboReportTypeAccHost cboGroupOn;
        long AccID;
        /// <summary>
        /// Set to true only by the three-argument constructor, and then SetFormLoad calls
        /// SetViewData without waiting for the user.
        /// </summary>
        bool IsFrmAccBal = false;
        /// <summary>
        /// Location to preselect in the location combo; a value of zero or less leaves the combo as
        /// it is.
        /// </summary>
        long FKLocationID;
        public Custom_Controls.cboAccountHost cboAccount;
        Custom_Controls.cboLocationHost cboLocation;
        bool IsDefaultFormOpen;
        #endregion

        #region Dispose

        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Code for InitializeComponent Function
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "Account Transaction";
        }
        #endregion

        #region Constructor

        public frmAccountTransaction()
        {
            InitializeComponent();

            objRpt = objwsAccountTransaction = new wsAccountTransaction();
            IsAnalysisTab = false;

        }

        public frmAccountTransaction(object Tag)
        {
            InitializeComponent();
            objRpt = objwsAccountTransaction = new wsAccountTransaction();
            this.Tag = Tag;
            IsAnalysisTab = false;

        }
        /// <summary>
        /// Presets the account and location and passes IsFromAccBal through, so SetFormLoad can
        /// select them and load the report straight away.
        /// </summary>
        public frmAccountTransaction(long AccountID, bool IsFromAccBal, long LocationID)
        {
            InitializeComponent();
            objRpt = objwsAccountTransaction = new wsAccountTransaction();
            this.AccID = AccountID;
            this.IsFrmAccBal = IsFromAccBal;
            this.FKLocationID = LocationID;
            IsAnalysisTab = false;

        }
        #endregion

        #region ChildFormLoad : Initializes the Child Report entries
        public override void SetFormLoad()
        {
            ISGraphBtn = false;
            // Runs before the ribbon lookups below, which need the groups rgb1 to rgb4 and their
            // named items to exist.
            base.SetFormLoad();
            // Index 1 places the label directly after the first item already in group rgb4.
            rbnBase.SelectedTab.Groups["rgb4"].Items.Insert(1, new BrironexRibbonLabel("Narration Like"));

            // The cast goes through object so the ribbon item can be used as the host control
            // type; if the item is not really that type, an InvalidCastException is thrown.
            cboGroupOn = (Custom_Controls.cboReportTypeAccHost)(object)rbnBase.SelectedTab.Groups["rgb1"].Items["GroupOn"];
            cboAccount = (Custom_Controls.cboAccountHost)(object)rbnBase.SelectedTab.Groups["rgb1"].Items["Account"]; 
            cboLocation = (Custom_Controls.cboLocationHost)(object)rbnBase.SelectedTab.Groups["rgb1"].Items["Location"];
            ReportName = "Account Transaction";
            rbnBase.SelectedTab.Groups["rgb2"].Text = ">=";
            rbnBase.SelectedTab.Groups["rgb3"].Text = "<=";
            cboLocation.SetDropDown();

            if (SystemClass.General.gblintRegLocations > 1 && IsDefaultFormOpen)
            {
                if (SystemClass.General.gblIntUserLocationCount == 1)
                {
                    FKLocationID = SystemClass.General.gblIntUserDefLocationID;
                }
            }

            // A location passed to the constructor is selected first, but the location-count rule
            // below can override it.
            if (FKLocationID > 0)
            {
                cboLocation.SelectedValue = FKLocationID;
            }

            // With more than one registered location, a user who has exactly one location gets the
            // combo disabled and forced to their default location, replacing any constructor
            // value. A user with several locations keeps the combo enabled. With one registered
            // location or none, this block does not touch the combo.
            if (SystemClass.General.gblintRegLocations > 1)
            {
                cboLocation.Enabled = (SystemClass.General.gblIntUserLocationCount == 1) ? false : true;
                if (SystemClass.General.gblIntUserLocationCount == 1)
                {
                    cboLocation.SelectedValue = SystemClass.General.gblIntUserDefLocationID;
                }
            }

            // Only a positive account ID is applied; the drop-down is prepared for that ID before
            // SelectedValue is set.
            if (AccID > 0)
            {
                cboAccount.SetDropDownByID(AccID);
                cboAccount.SelectedValue = AccID;
            }

            if (IsFrmAccBal)
            {
                SetViewData();
            }
            // In report view ('R'), the grid sorts on one column at a time.
            if (ViewType == 'R')
            {
                fdgRpt.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.SingleColumn;
            }
        }
        #endregion

        #region Pre ViwData

        /// <summary>
        /// Passes group-on values 'A', 'D', 'G' and 'M' through unchanged as ReportFlag, and turns
        /// any other value into an empty flag.
        /// </summary>
        public override void PreViewData()
        {
            if (SwilConvert.ToChar(cboGroupOn.SelectedValue) == 'A')
            {
                ReportFlag = "A";
            }
            else if (SwilConvert.ToChar(cboGroupOn.SelectedValue) == 'D')
            {
                ReportFlag = "D";
            }
            else if (SwilConvert.ToChar(cboGroupOn.SelectedValue) == 'G')
            {
                ReportFlag = "G";
            }
            else if (SwilConvert.ToChar(cboGroupOn.SelectedValue) == 'M')
            {
                ReportFlag = "M";
            }
            else
            {
                ReportFlag = "";
            }
            // Called only after ReportFlag is set, so the base data load sees the chosen flag.
            base.PreViewData();

        }

        #endregion

        #region Post ViewData
        /// <summary>
        /// Runs after the base post-processing and only in report view. It maps the combo's
        /// displayed text to a single grouping column, for example "Date Wise" to "Entry Date"; any
        /// text not listed groups on "Datetime".
        /// </summary>
        public override void PostViewData()
        {
            base.PostViewData();
            if (ViewType == 'R')
            {
                if (cboGroupOn.SelectedItem == "Voucher Wise")
                {

                    GroupOn = new string[1] { "Voucher Type" };
                }
                else if (cboGroupOn.SelectedItem == "Account Wise")
                {
                    GroupOn = new string[1] { "Account" };
                }
                else if (cboGroupOn.SelectedItem == "Date Wise")
                {
                    GroupOn = new string[1] { "Entry Date" };
                }
                else if (cboGroupOn.SelectedItem == "Group Wise")
                {
                    GroupOn = new string[1] { "AccountGroup" };
                }
                else
                {
                    GroupOn = new string[1] { "Datetime" };
                }

            }
        }

        #endregion

        #region OnDoubleClick Event
        /// <summary>
        /// Does nothing when the grid has no data source; otherwise it reads the current row given
        /// by fdgRpt.Row.
        /// </summary>
        public override void OnDoubleClick()
        {
            if (fdgRpt.DataSource != null)
            {
                string str = SwilConvert.ToString(fdgRpt.Rows[fdgRpt.Row]["TranAlias"]).Trim();
                // The aliases V_PY, V_RC and V_JR open the voucher form with the voucher ID before
                // the series ID. Every other alias goes to OpenFormFromMainPage, which takes the
                // series ID first.
                if (str == "V_PY" || str == "V_RC" || str == "V_JR")
                {
                    UIFunctions.OpenVoucherForm(str, SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["FKVoucherID"]), SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["FKSeriesID"]));
                }

                else
                {
                    UIFunctions.OpenFormFromMainPage(str, SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["FKSeriesID"]), SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["FKVoucherID"]), 0, false, true);
                }

            }
        }

        #endregion
    }
}
