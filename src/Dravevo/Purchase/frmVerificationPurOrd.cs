/*
 * Lists order lines beside the quantities received (purchase) or delivered (sales) for a date
 * range, and lets the user tick rows and cancel them. SetFormLoad builds the ribbon filter
 * checkboxes and the two cancel buttons, choosing purchase or sales wording, party button and
 * series codes from SalePurchase. ViewData fills dsReport from objRpt.wsOrderReciveInfo using the
 * dates, the product, series and party filters and the four checkboxes. PostViewData then formats,
 * renames and hides grid columns and leaves only "Select" editable. OwnerDrawCell colours each row
 * by its AddLess value. The cancel buttons send dsReport to wsClearOrder and reload through
 * SetViewData when it returns true.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using GeneralClass;
using wsTrekkerWinServices;
using C1.Win.C1FlexGrid;
using System.Drawing.Printing;
using C1.Win.C1Preview;
using ZenroLor;

namespace Dravevo.Purchase
{
    public partial class frmVerificationPurOrd : frmReportbaseNew
    {
        private wsMessageService objMessage = new wsMessageService();
        private SwilMessageBox objMsgbox = new SwilMessageBox();
        /// <summary>
        /// Mode flag: most checks compare it with "P" only, so any other value, including null,
        /// gets sales behaviour. The exception is the tab-order block in SetFormLoad, which tests
        /// for "S".
        /// </summary>
        private string SalePurchase;

        /// <summary>
        /// SalePurchase stays null here, so the form takes the sales branches of every "P" check.
        /// </summary>
        public frmVerificationPurOrd()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The Tag passed in replaces the "402" set by InitializeComponent, because it is assigned
        /// afterwards.
        /// </summary>
        public frmVerificationPurOrd(object Tag, String FlagSalePurchase)
        {
            InitializeComponent();
            this.Tag = Tag;
            this.SalePurchase = FlagSalePurchase;
        }

        public override void SetFormLoad()
        {
            // Wording for the checkbox captions: "P" gives "Received Equal to Ordered" and the
            // like, anything else gives "Delivered ...".
            string strDescribe = (SalePurchase == "P") ? "Received" : "Delivered";
            chkEqualOrder = new ZenroLor.BrironexRibbonCheckBox("SwilLabel1", strDescribe + " Equal to Ordered");
            chkMoreReceive = new ZenroLor.BrironexRibbonCheckBox("SwilLabel2", strDescribe + " More Than Ordered");
            chkLessReceive = new ZenroLor.BrironexRibbonCheckBox("SwilLabel3", strDescribe + " Less Than Ordered");
            chkPendingOrder = new ZenroLor.BrironexRibbonCheckBox("SwilLabel4", "Pending Order");
            // Empty-text labels are added between the checkboxes in rgb1 below, where they split
            // the checkboxes into groups.
            ribbonLabel1 = new ZenroLor.BrironexRibbonLabel("ribbonLabel1", "");
            ribbonLabel9 = new ZenroLor.BrironexRibbonLabel("ribbonLabel9", "");
            // These colours are the same ones OwnerDrawCell gives matching rows, so the checkboxes
            // also act as a colour legend: pink for equal, purple for less, red for more, orange
            // for pending.
            chkEqualOrder.ForeColorInner = Color.HotPink;
            chkLessReceive.ForeColorInner = Color.Purple;
            chkMoreReceive.ForeColorInner = Color.Red;
            chkPendingOrder.ForeColorInner = Color.DarkOrange;
            btnPartiallyOrder = new ZenroLor.BrironexButtonHost("btnPartiallyOrder", "Cancel Partially Pending Orders");
            btnPartiallyOrder.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnPartiallyOrder.ForeColor = System.Drawing.Color.Purple;
            btnPartiallyOrder.Width = 250;
            // The buttons are built in code rather than by InitializeComponent, so their Click
            // handlers have to be attached here.
            btnPartiallyOrder.Click += new System.EventHandler(btnPartiallyOrder_Click);
            btnPendingOrder = new ZenroLor.BrironexButtonHost("btnPendingOrder", "Cancel Fully Pending Orders");
            btnPendingOrder.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnPendingOrder.ForeColor = System.Drawing.Color.DarkOrange;
            btnPendingOrder.Click += new System.EventHandler(btnPendingOrder_Click);
            btnPendingOrder.Width = 250;
            //add controll for view more filter
            rgb2.Text = "Cancel Orders";
            rgb1.Items.Add(chkEqualOrder);
            rgb1.Items.Add(ribbonLabel1);
            rgb1.Items.Add(chkMoreReceive);
            rgb1.Items.Add(chkLessReceive);
            rgb1.Items.Add(ribbonLabel9);
            rgb1.Items.Add(chkPendingOrder);
            rgb1.Visible = true;

            rgb2.Items.Add(this.btnPartiallyOrder);
            rgb2.Items.Add(this.btnPendingOrder);
            rgb2.Visible = true;

            rgbDateRange.Visible = true;
            rgbButtons.Visible = true;

            btnSeries.Visible = true;
            btnProduct.Visible = true;
            // Only one party button shows: vendor in purchase mode, customer otherwise. Its
            // selection reaches ViewData as strFilterParty.
            btnVendor.Visible = ((SalePurchase == "P") ? true : false);
            btnCustomer.Visible = ((SalePurchase == "P") ? false : true);

            dtpFromDate.Value = DateTime.Today;
            dtpToDate.Value = DateTime.Today;
            ReportName = "Order Verification";
            // A list of quoted codes given to the series picker. Purchase mode allows two codes
            // and sales mode one.
            btnSeries.TranAlias = (this.SalePurchase == "P" ? "\'PORD\',\'POBK\'" : "\'SORD\'");

            // Used to turn a double-click on the "Select" column into a select-all or clear-all
            // toggle.
            this.fdgRpt.BeforeDoubleClick += new C1.Win.C1FlexGrid.BeforeMouseDownEventHandler(fdgRpt_BeforeDoubleClick);

            this.setGridColProperties(this.fdgRpt, this.ReportName);
            base.ReportbaseSetColumn(fdgRpt);
            this.RptName = this.Text;
            this.fdgRpt.BackColor = Color.White;
            // OwnerDraw is what makes the grid call OwnerDrawCell for each cell, which applies the
            // row colours.
            this.fdgRpt.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.fdgRpt.Focus();
            this.fdgRpt.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.MultiColumn;
            rgb1.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Bold, GraphicsUnit.Point, 0);

            // Sets the order of focus through the ribbon controls. The party and series buttons
            // swap places between sales and purchase mode.
            btnPartiallyOrder.TabIndex = 2;
            btnPendingOrder.TabIndex = 3;
            btnProduct.TabIndex = 4;
            if (SalePurchase == "S")
            {
                btnCustomer.TabIndex = 5;
                btnSeries.TabIndex = 6;
            }
            else
            {
                btnSeries.TabIndex = 5;
                btnVendor.TabIndex = 6;
            }

        }

        public override void PreViewData()
        {
            base.PreViewData();
        }

        public override void ViewData()
        {
            // When the from date is later than the to date, dsReport is left as it was and
            // IsValidDate is set to false.
            if (dtpFromDate.Value <= dtpToDate.Value)
            {
                // The checkbox flags go in this order: equal, more, less, pending.
                dsReport = objRpt.wsOrderReciveInfo(dtpFromDate.Value, dtpToDate.Value, SalePurchase, strFilterProduct, btnSeries.strFilterSeries, strFilterParty, chkEqualOrder.Checked, chkMoreReceive.Checked, chkLessReceive.Checked, chkPendingOrder.Checked);
                IsValidDate = true;
            }
            else
            {
                IsValidDate = false;
                SystemClass.GlobalError.Show("ValRange", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        public override void PostViewData()
        {
            base.PostViewData();
            // Column names must match the dataset exactly, including the "RecievedQty1" spelling.
            // They are also used in OwnerDrawCell and OnDoubleClick.
            this.fdgRpt.Cols["OrderQty1"].Format = "0.00";
            this.fdgRpt.Cols["RecievedQty1"].Format = "0.00";
            this.fdgRpt.Cols["Add/Less"].Format = "0.00";
            // Only one of the two date columns appears, depending on the mode. Both are captioned
            // "Date".
            if (fdgRpt.Cols.Contains("Purchase Order Date"))
            {
                this.fdgRpt.Cols["Purchase Order Date"].Format = SystemClass.General.gblstrDateFormat;
                this.fdgRpt.Cols["Purchase Order Date"].Caption = "Date";
            }
            if (fdgRpt.Cols.Contains("Sales Order Date"))
            {
                this.fdgRpt.Cols["Sales Order Date"].Format = SystemClass.General.gblstrDateFormat;
                this.fdgRpt.Cols["Sales Order Date"].Caption = "Date";
            }
            if (fdgRpt.Cols.Contains("FKPurchaseOrdID"))
            {
                this.fdgRpt.Cols["FKPurchaseOrdID"].Visible = false;
            }
            if (fdgRpt.Cols.Contains("FKSalesOrdID"))
            {
                this.fdgRpt.Cols["FKSalesOrdID"].Visible = false;
            }
            // The Batch and Color columns show only when the matching global product options are
            // on.
            this.fdgRpt.Cols["Batch"].Visible = SystemClass.General.gblboolProdBatch;
            this.fdgRpt.Cols["Color"].Visible = SystemClass.General.gblboolProdColor;
            this.fdgRpt.AutoSizeCols();
            // Editing is turned on for the whole grid and then off for every column except
            // "Select". This leaves the row checkbox as the only editable cell.
            this.fdgRpt.AllowEditing = true;
            for (int i = 0; i < this.fdgRpt.Cols.Count; i++)
            {
                if (this.fdgRpt.Cols[i].Name != "Select")
                {
                    this.fdgRpt.Cols[i].AllowEditing = false;
                }
            }
            SetPartyInfoVisibility(fdgRpt);

            this.fdgRpt.Cols["IsVirtual"].Visible = false;
            this.fdgRpt.Cols["Category"].Visible = false;
            this.fdgRpt.Cols["GroupName"].Visible = false;
            this.fdgRpt.Cols["MfgGroupName"].Visible = false;
            this.fdgRpt.Cols["GroupAlias"].Visible = false;
            this.fdgRpt.Cols["MfgGroupAlias"].Visible = false;
            this.fdgRpt.Cols["Brand"].Visible = false;
            this.fdgRpt.Cols["Product"].Visible = false;
            this.fdgRpt.Cols["Strength"].Visible = false;
            // AddLess is hidden but still read by OwnerDrawCell. The visible "Add/Less" column
            // holds the value users see.
            this.fdgRpt.Cols["AddLess"].Visible = false;
            this.fdgRpt.Cols["FKSeriesID"].Visible = false;
            this.fdgRpt.Cols["SrNo"].Visible = false;
            this.fdgRpt.Cols["FKProdID"].Visible = false;
            this.fdgRpt.Cols["NameToDisplay"].Caption = "Product";
            this.fdgRpt.Cols["OrderQty1"].Caption = "Order";
            this.fdgRpt.Cols["RecievedQty1"].Caption = "Receive";
            this.fdgRpt.Cols["EntryNo"].Caption = "Order No.";
            // The base column settings are applied again after the captions and visibility above
            // have changed.
            base.ReportbaseSetColumn(fdgRpt);
            this.setGridColProperties(this.fdgRpt, this.ReportName);
            SetColumnsAlignment(fdgRpt);
        }

        public override void PostView()
        {
            base.PostView();
            this.fdgRpt.Focus();
        }

        public override void OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
            // Row 0 is the header. The header, and any cell drawn while no data is bound, stays
            // black.
            if (this.fdgRpt.DataSource != null && e.Row != 0)
            {
                // An empty AddLess leaves the style unchanged.
                if (GeneralClass.SwilConvert.ToString(this.fdgRpt[e.Row, "AddLess"]) != "")
                {
                    if (GeneralClass.SwilConvert.ToDecimal(this.fdgRpt[e.Row, "AddLess"]) == 0.0M)
                    {
                        e.Style.ForeColor = System.Drawing.Color.HotPink;
                    }
                    else if (GeneralClass.SwilConvert.ToDecimal(this.fdgRpt[e.Row, "AddLess"]) > 0)
                    {
                        // A positive AddLess with nothing received counts as pending (orange).
                        // With something received it counts as partly received (purple).
                        if (GeneralClass.SwilConvert.ToDecimal(this.fdgRpt[e.Row, "RecievedQty1"]) > 0)
                        {
                            e.Style.ForeColor = System.Drawing.Color.Purple;
                        }
                        else
                        {
                            e.Style.ForeColor = System.Drawing.Color.DarkOrange;
                        }
                    }
                    else if (GeneralClass.SwilConvert.ToDecimal(this.fdgRpt[e.Row, "AddLess"]) < 0)
                    {
                        e.Style.ForeColor = System.Drawing.Color.Red;
                        // A negative value is shown as its absolute value in "Add/Less". For
                        // example, an AddLess of -3 is written as 3. This write happens during
                        // painting.
                        Decimal addLess = GeneralClass.SwilConvert.ToDecimal(this.fdgRpt[e.Row, "AddLess"]);
                        addLess = -1 * addLess;
                        this.fdgRpt[e.Row, "Add/Less"] = addLess;
                    }
                }
            }
            else
            {
                e.Style.ForeColor = System.Drawing.Color.Black;
            }
        }

        public override void OnDoubleClick()
        {
            // Guards against an empty result before the current grid row is read.
            if (dsReport.Tables.Count > 0 && dsReport.Tables[0].Rows.Count >= this.fdgRpt.Rows.Fixed)
            {
                // The row is read through the grid row's DataRowView, so it is the right DataRow
                // even after the grid has been sorted.
                DataRow row = ((DataRowView)this.fdgRpt.Rows[this.fdgRpt.Row].DataSource).Row;
                if (SalePurchase == "P")
                {
                    // When FKPurchaseOrdID equals the fixed value in the comparison, the "Order
                    // Book" form opens; any other id opens "Purchase Order". The series, order and
                    // product ids go with it.
                    UIGeneral.OpenFormFromMainPage(((SwilConvert.ToInt64(row["FKPurchaseOrdID"]) == 99999999999999999) ? "Order Book" : "Purchase Order"), SwilConvert.ToInt64(row["FKSeriesID"]), SwilConvert.ToInt64(row["FKPurchaseOrdID"]), SwilConvert.ToInt64(row["FKProdID"]), false);
                }
                else
                {
                    UIGeneral.OpenFormFromMainPage("Sales Order", SwilConvert.ToInt64(row["FKSeriesID"]), SwilConvert.ToInt64(row["FKSalesOrdID"]), SwilConvert.ToInt64(row["FKProdID"]), false);
                }
            }
        }

        private void fdgRpt_BeforeDoubleClick(object sender, C1.Win.C1FlexGrid.BeforeMouseDownEventArgs e)
        {
            // The toggle runs only when the hit point is a cell or a column header.
            C1.Win.C1FlexGrid.HitTestInfo ht = this.fdgRpt.HitTest(e.X, e.Y);
            if (ht.Type == C1.Win.C1FlexGrid.HitTestTypeEnum.Cell || ht.Type == C1.Win.C1FlexGrid.HitTestTypeEnum.ColumnHeader)
            {
                // The toggle is checked against the grid's current column, not the column under
                // the mouse.
                if (this.fdgRpt.Cols[this.fdgRpt.Col].Name == "Select" && this.fdgRpt.Rows.Count > 1)
                {
                    // Row 1's state sets the new value for all rows. If row 1 is ticked, every row
                    // is cleared; otherwise every row is ticked.
                    Boolean boolChk = SwilConvert.ToBoolean(this.fdgRpt.Rows[1]["Select"]);
                    for (int i = 1; i < this.fdgRpt.Rows.Count; i++)
                    {
                        this.fdgRpt.Rows[i]["Select"] = !boolChk;
                    }
                }
            }
        }

        private void btnPartiallyOrder_Click(object sender, EventArgs e)
        {
            try
            {
                if (dsReport != null && dsReport.Tables.Count > 0)
                {
                    // Reads the ticked rows from the bound table, so ticks made in the grid must
                    // already be in dsReport.
                    DataRow[] selectedRows = dsReport.Tables[0].Select("Select = True");
                    if (selectedRows.Length > 0)
                    {
                        // Asks for confirmation. Only a "Yes" answer goes on to the cancel call.
                        DialogResult answer = SystemClass.GlobalError.Show("ClrOrdGrRecOrd", "Alert", MessageBoxButtons.YesNo);
                        if (answer.ToString() == "Yes")
                        {
                            // wsClearOrder is given the whole dataset with its Select flags, plus
                            // 'H' for cancelling partly pending orders. The report reloads only
                            // when the call returns true.
                            if (objRpt.wsClearOrder(dsReport, SalePurchase, 'H'))
                            {
                                SetViewData();
                            }
                        }
                    }
                    else
                    {
                        // Shown when no row is ticked. Nothing is sent in that case.
                        SystemClass.GlobalError.Show("AtLstOneOrd", "Information", MessageBoxButtons.OK); 
                    }
                }
            }
            catch (Exception Err)
            {
                // Any exception from the service call or the reload is passed to ErrorHandling
                // with this handler's name, not thrown on.
                SystemClass.GlobalError.ErrorHandling("Exception", Err, true, Err.Message, "VerficatrionOrder_ btnPartiallyOrder_Click");
            }
        }

        private void btnPendingOrder_Click(object sender, EventArgs e)
        {
            try
            {
                if (dsReport != null && dsReport.Tables.Count > 0)
                {
                    DataRow[] selectedRows = dsReport.Tables[0].Select("Select = True");
                    if (selectedRows.Length > 0)
                    {
                        DialogResult answer = SystemClass.GlobalError.Show("ClrPendingOrd", "Alert", MessageBoxButtons.YesNo);
                        if (answer.ToString() == "Yes")
                        {
                            // Same flow as the partial cancel, but with 'P' for cancelling fully
                            // pending orders.
                            if (objRpt.wsClearOrder(dsReport, SalePurchase, 'P'))
                            {
                                SetViewData();
                            }
                       }
                    }
                    else
                    {
                        SystemClass.GlobalError.Show("AtLstOneOrd", "Information", MessageBoxButtons.OK);
                    }
                }
            }
            catch (Exception Err)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", Err, true, Err.Message, "VerficatrionOrder_btnPendingOrder_Click");
            }
        }
    }
}
