/*
 * Runs the non moving items report through a wsNonMovingItems object, with a Summary or Detail
 * type that also turns the vendor filter off or on. When the form is built with the bool
 * constructor, it loads its data at once and locks the type to Detail. In the 'R' grid only the
 * Select column is editable, and an Update To Return button accepts the edits and closes the form
 * with IsUpdateToOrder set. Double-clicking a grid header flips Select on every row.
 */
namespace Dravevo.Reports
{
    using System;
    using C1.Win.C1FlexGrid;
    using C1.Win.C1Input;
    using C1.Win.C1Ribbon;
    using GeneralClass;
    using Dravevo;
    using ZenroLor;
    using SystemClass;
    using wsTrekkerWinServices.Reports;


    public partial class frmNonMovingItems : frmReportbaseNew
    {
        wsNonMovingItems objwsNonMovingItems;
        public BrironexCheckBoxHost NilStock;
        public BrironexComboBoxHost RptType;
        public BrironexButtonHost btnVendor;

        /// <summary>
        /// Set only by the bool constructor; it drives every purchase-return branch below.
        /// </summary>
        bool FromPurchaseRtn;
        /// <summary>
        /// Stays false unless the form is closed through the Update To Return button.
        /// </summary>
        public bool IsUpdateToOrder;
        BrironexButtonHost btnUpdateToReturn;

        #region ConstructorMethods

        public frmNonMovingItems()
        {
            this.InitializeComponent();
            this.objRpt = objwsNonMovingItems = new wsNonMovingItems();
        }

        public frmNonMovingItems(object tag)
        {
            this.InitializeComponent();
            this.objRpt = objwsNonMovingItems = new wsNonMovingItems();
            Tag = tag;

        }
        public frmNonMovingItems(bool IsFromPurchaseReturn)
        {
            this.InitializeComponent();
            this.objRpt = objwsNonMovingItems = new wsNonMovingItems();

            FromPurchaseRtn = IsFromPurchaseReturn;
            // Makes SetFormLoad call base.SetViewData, so the report is shown without waiting for
            // the user.
            this.IsOnDoubleClick = true;
        }

        #endregion

        #region VoidMethods

        public override void SetFormLoad()
        {
            base.SetFormLoad();
            this.ReportName = "Non Moving Items";
            RptType = (BrironexComboBoxHost)rbnBase.SelectedTab.Groups["rgb1"].Items["ReportType"];
            btnVendor = (BrironexButtonHost)rbnBase.SelectedTab.Groups["rgb2"].Items["FilterVendor"];
            this.NilStock = (BrironexCheckBoxHost)rbnBase.SelectedTab.Groups["rgb1"].Items["InclNilStock"];
            ((BrironexComboBox)((ComboBoxRibbon)(this.cboReportType.Control)).Controls[1]).SelectionChangeCommit += new BrironexComboBox.MyEventHandlerSelectedValueChanged(ReportType_SelectionChangeCommitted);
            if (ViewType == 'R')
            { 
                // The header double-click handler that toggles Select is attached only in the 'R'
                // view.
                this.fdgRpt.BeforeDoubleClick += new BeforeMouseDownEventHandler(fdgRpt_BeforeDoubleClick);
            }

            if (FromPurchaseRtn == true)
            {
                btnUpdateToReturn = new BrironexButtonHost("btnUpdateToReturn", "Update To Return");
                btnUpdateToReturn.Width = 70;
                btnUpdateToReturn.Click += new EventHandler(btnUpdateToReturn_Click);
                rbnBase.SelectedTab.Groups["rgb2"].Items.Add(btnUpdateToReturn);
                this.NilStock.Visible = false;
                this.RptType = (BrironexComboBoxHost)rbnBase.SelectedTab.Groups["rgb1"].Items["ReportType"];
                // Forced to Detail and then disabled, so PreViewData always sends ReportFlag "L"
                // in this mode.
                this.RptType.SelectedItem = "Detail";
                this.RptType.Enabled = false;
                btnVendor = (BrironexButtonHost)rbnBase.SelectedTab.Groups["rgb2"].Items["FilterVendor"];
            }

            if (IsOnDoubleClick == true)
            {
                base.SetViewData();
            }

        }
        private void btnUpdateToReturn_Click(object sender, EventArgs e)
        {
            IsUpdateToOrder = true;
            // AcceptChanges commits the Select edits, so the rows show no pending changes once the
            // form closes.
            dsReport.AcceptChanges();
            this.Close();
        }
        public void ReportType_SelectionChangeCommitted(object Sender, EventArgs e)
        {
            if (SwilConvert.ToString(RptType.SelectedItem) == "Summary")
            {
                // The vendor filter is disabled for Summary and enabled again for any other
                // choice.
                btnVendor.Enabled = false;
            }
            else
            {
                btnVendor.Enabled = true;

            }
        }
        public override void PreViewData()
        {
          
            if (SwilConvert.ToString(RptType.SelectedItem) == "Summary")
            {
                // The flag is set before base.PreViewData so that it is in place when the base
                // prepares the view.
                ReportFlag = "S";
            }
            else
            {
                ReportFlag = "L";
            }
            base.PreViewData();

            if (FromPurchaseRtn == true)
            {
                General.ColumnStr obj = null;

                // Finds the ColumnList entry named Select and makes it visible if it is hidden;
                // nothing changes when no such entry exists.
                obj = ColumnList.Find(
                    delegate(General.ColumnStr x)
                    {
                        return x.FieldName == "Select";
                    }
                );

                if (obj != null)
                {
                    if (obj.Visible == false)
                    {
                        obj.Visible = true;
                    }
                }
            }
        }

        public override void ViewData()
        {
            base.ViewData();
        }
        public override void PostViewData()
        {
            base.PostViewData();

            if (FromPurchaseRtn == true && ViewType == 'R')
            {
                this.fdgRpt.AllowEditing = true;
                // Starts at 1, leaving column 0 untouched, and locks every later column so that
                // only Select, re-enabled below, can be edited.
                for (int i = 1; i < this.fdgRpt.Cols.Count; i++)
                {

                    this.fdgRpt.Cols[i].AllowEditing = false;


                }
                this.fdgRpt.Cols["Select"].AllowEditing = true;
                if (this.fdgRpt.Cols.Contains("PurchaseDtl"))
                {
                    // PurchaseDtl stays in the data but is hidden from the user in this mode.
                    this.fdgRpt.Cols["PurchaseDtl"].Visible = false;
                }


            }
        }
        public override void PostView()
        {
            base.PostView();
            if (ViewType == 'R')
            {
                if (this.fdgRpt.Cols.Contains("Product"))
                {
                    // Sets the frozen column count from the Product column's index, and only when
                    // that column exists.
                    this.fdgRpt.Cols.Frozen = this.fdgRpt.Cols["Product"].SafeIndex;
                }
            }
        }
        void fdgRpt_BeforeDoubleClick(object sender, BeforeMouseDownEventArgs e)
        {
            HitTestInfo hti = fdgRpt.HitTest(e.X, e.Y);
            // Only double-clicks on a header trigger the toggle; double-clicks on cells are
            // ignored here.
            if (hti.Type == HitTestTypeEnum.ColumnHeader || hti.Type == HitTestTypeEnum.RowHeader)
            {
                if (fdgRpt.Cols[fdgRpt.Col].Name == "Select" && fdgRpt.Rows.Count > 1)
                {
                    // Row 0 is the header, so row 1's value decides the new state. If it is
                    // checked, every row is cleared; otherwise every row is checked.
                    bool value = SwilConvert.ToBoolean(fdgRpt.Rows[1]["Select"]);
                    for (int i = 1; i < fdgRpt.Rows.Count; i++)
                    {
                        fdgRpt.Rows[i]["Select"] = !value;
                    }
                    fdgRpt.Update();

                }
            }


        }

        #endregion

    }
}
