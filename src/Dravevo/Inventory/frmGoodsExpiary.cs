/*
 * Builds a report of product stock that is near expiry or already expired, as a form on top of a
 * shared report base class whose hooks it overrides. SetFormLoad adds the lot-wise and nil-stock
 * check boxes and an Update button, then restores saved parameters. ViewData sends the date range,
 * filters, grouping order and near-expiry window to objRpt.wsProdExpiry and stores the result in
 * dsReport. PostViewData formats and hides columns and groups the rows. The constructor taking a
 * date runs in transaction mode, where rows can be ticked in a Select column and Update closes the
 * form with IsUpdate set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1Ribbon;
using ZenroLor;
using Dravevo.Reports;
using C1.Win.C1FlexGrid;
using Dravevo.Inventory;
namespace Dravevo.Inventory
{
    public class frmGoodsExpiary : frmReportGroups
    {
        /// <summary>
        /// When set before the form loads, SetFormLoad ticks lot-wise detail, unticks nil stock and
        /// loads data at once. ViewData sets it back to false on every load.
        /// </summary>
        public bool IsFromAlert = false;
        wsTrekkerWinServices.wsMessageService objMessage = new wsTrekkerWinServices.wsMessageService();
        object[] valueArray = new object[] { };
        SwilMessageBox objMsgbox = new SwilMessageBox();
        /// <summary>
        /// Built by CoppyArrayList from the grouping columns and passed to wsProdExpiry as the sort
        /// order.
        /// </summary>
        string OrderString = "";
        private System.ComponentModel.IContainer components;
        #region "Contructors and Loading Events"
        public frmGoodsExpiary()
        {
            InitializeComponent();
        }
        public frmGoodsExpiary(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }
        BrironexCheckBoxHost chkPrintLot;
        BrironexCheckBoxHost chkPrintNill;
        BrironexRibbonGroup rgbUpdate;
        BrironexButtonHost rbtnUpdate;
        /// <summary>
        /// Day window passed to wsProdExpiry. SetFormLoad reads it from the global near-expiry
        /// setting, and transaction mode sets it to 0.
        /// </summary>
        int NearExpDays;
        /// <summary>
        /// Set to true only by the Update button just before the form closes, so a caller can read
        /// it after the form is gone.
        /// </summary>
        public bool IsUpdate = false;
        bool IsTran = false;
        /// <summary>
        /// Transaction-mode constructor: keeps the caller's to-date and location filter, and sets
        /// IsTran, which SetFormLoad and PostViewData check.
        /// </summary>
        public frmGoodsExpiary(DateTime dtpToDate, string strLocation, bool IsTransaction)
        {
            InitializeComponent();
            ToDate = dtpToDate;
            strFilterLocation = strLocation;
            IsTran = IsTransaction;
        }
        /// <summary>
        /// Both check boxes must exist before PrintLotChecked and the alert and transaction
        /// branches use them. The Update group is added after the restore step, and its visibility
        /// follows IsTran.
        /// </summary>
        public override void SetFormLoad()
        {
            this.KeyDown += new KeyEventHandler(frmGoodsExpiary_KeyDown);
            this.fdgRpt.BeforeDoubleClick += new BeforeMouseDownEventHandler(fdgRpt_BeforeDoubleClick);
            chkPrintNill = new BrironexCheckBoxHost("chkPrintNill", "Print Nill Stock Lots", true);
            chkPrintLot = new BrironexCheckBoxHost("chkPrintLot", "Print Lot Wise Detail", true);
            chkPrintLot.SupportedGroupSizing = SupportedGroupSizing.TextAlwaysVisible;
            ((BrironexCheckBox)chkPrintLot.Control).CheckedChanged += new EventHandler(chkPrintLot_CheckedChanged);
            rgb4.Items.Add(chkPrintNill);
            rgb4.Items.Add(chkPrintLot);
            rgbDateRange.Visible = true;
            rgbButtons.Visible = true;
            btnProduct.Width = 90;
            btnCustomer.Width = 90;
            btnManufacturer.Visible = true;
            btnCustomer.Visible = true;
            btnCustomer.Text = "Vendor";
            btnProduct.Visible = true;
            rgb4.Visible = true;
            fdgRpt.DrawMode = DrawModeEnum.OwnerDraw;
            // A null from-date means no lower bound. ViewData checks for DateTime.MinValue and
            // then sends DBNull.
            dtpFromDate.ValueIsNull = true;
            dtpToDate.Value = DateTime.Today;
            btnCustomer.Enabled = chkPrintLot.Checked;
            setGridColProperties(fdgRpt, ReportName);
            CellStyle csTypeAll = fdgRpt.Styles[CellStyleEnum.GrandTotal];
            csTypeAll.ForeColor = Color.DarkBlue;
            csTypeAll.BackColor = Color.White;
            csTypeAll = fdgRpt.Styles[CellStyleEnum.Subtotal0];
            csTypeAll.ForeColor = Color.Blue;
            csTypeAll.BackColor = Color.White;
            csTypeAll = fdgRpt.Styles[CellStyleEnum.Subtotal1];
            csTypeAll.ForeColor = Color.SlateBlue;
            csTypeAll.BackColor = Color.White;
            csTypeAll = fdgRpt.Styles[CellStyleEnum.Subtotal2];
            csTypeAll.ForeColor = Color.BlueViolet;
            csTypeAll.BackColor = Color.White;
            csTypeAll = fdgRpt.Styles[CellStyleEnum.Subtotal3];
            csTypeAll.ForeColor = Color.Black;
            csTypeAll.BackColor = Color.White;
            csTypeAll = fdgRpt.Styles[CellStyleEnum.Subtotal4];
            csTypeAll.ForeColor = Color.Black;
            csTypeAll.BackColor = Color.White;
            csTypeAll = fdgRpt.Styles[CellStyleEnum.Subtotal5];
            csTypeAll.ForeColor = Color.Green;
            csTypeAll.BackColor = Color.White;
            // Set before RestoreParameters runs. In transaction mode the caption gets a suffix, so
            // that variant has its own report name.
            RptName = this.Text + (IsTran ? "IssueLocTrnsfer" : "");
            RestoreParameters();
            // Runs after the restore so the enabled state of the nil-stock box and the Vendor
            // button matches the restored lot-wise tick.
            PrintLotChecked();
            // Alert path: lot-wise with no nil-stock lots, loaded straight away without waiting
            // for the user.
            if (IsFromAlert == true)
            {
                chkPrintLot.Checked = true;
                chkPrintNill.Checked = false;
                SetViewData();
            }
            btnProduct.TabIndex = 2;
            btnVendor.TabIndex = 3;
            btnManufacturer.TabIndex = 4;
            chkPrintLot.TabIndex = 6;
            chkPrintLot.Width = 180;
            chkPrintNill.TabIndex = 5;
            chkPrintNill.Width = 170;


            rgbUpdate = new BrironexRibbonGroup("rgbUpdate", "");
            rbtnUpdate = new BrironexButtonHost("rbtnUpdate", "Update");
            rbtnUpdate.Click += new System.EventHandler(this.rbtnUpdate_Click);

            this.rtabHome.Groups.Add(this.rgbUpdate);
            this.rgbUpdate.Items.Add(rbtnUpdate);

            // The Update group and button are shown only in transaction mode.
            this.rgbUpdate.Visible = IsTran;
            this.rbtnUpdate.Visible = IsTran;

            NearExpDays = SystemClass.General.gblintNoOfDaysNearExp;
            // Transaction mode locks lot-wise on, uses the caller's to-date, and sets the
            // near-expiry window to 0 before loading.
            if (IsTran == true)
            {
                chkPrintNill.Checked = false;
                chkPrintLot.Checked = true;
                chkPrintLot.Enabled = false;
                dtpToDate.Value = ToDate;
                NearExpDays = 0;
                SetViewData();
            }

            // Clears the from-date after any load above, so the next ViewData again passes DBNull
            // for the lower bound.
            dtpFromDate.Value = DateTime.MinValue;
            dtpFromDate.Text = "";

            // rgbView is removed and added again so that it sits after rgbProCategory on the Home
            // tab.
            rtabHome.Groups.Remove(rgbView);
            rtabHome.Groups.Add(rgbProCategory);
            rtabHome.Groups.Add(rgbView);
        }
        #endregion

        #region PreviewData,PostReportData & View Data Events
        /// <summary>
        /// Fixes the report name and builds GroupOn and OrderString before ViewData uses
        /// OrderString. GroupData may later turn the single-column sorting set here off again.
        /// </summary>
        public override void PreViewData()
        {
            base.PreViewData();
            ReportName = "Product Near Expiry And Expired Stock";
            CoppyArrayList();
            this.fdgRpt.AllowSorting = AllowSortingEnum.SingleColumn;
        }
        /// <summary>
        /// BeginUpdate here is matched by EndUpdate in PostView, so the grid stays frozen while
        /// columns are formatted and grouped. When the from-date is unset, wsProdExpiry gets DBNull
        /// in its place.
        /// </summary>
        public override void ViewData()
        {
            fdgRpt.BeginUpdate();
            IsFromAlert = false;
            if (this.dtpFromDate.Value == DateTime.MinValue)
            {
                dsReport = objRpt.wsProdExpiry(System.DBNull.Value, dtpToDate.Value, OrderString, strFilterProduct, strFilterLocation, SystemClass.General.gblstrStockValCalcOn, NearExpDays, this.chkPrintNill.Checked, strFilterParty, strFilterManufacturer, chkPrintLot.Checked);

            }
            else
            {
                dsReport = objRpt.wsProdExpiry(dtpFromDate.Value, dtpToDate.Value, OrderString, strFilterProduct, strFilterLocation, SystemClass.General.gblstrStockValCalcOn, NearExpDays, this.chkPrintNill.Checked, strFilterParty, strFilterManufacturer, chkPrintLot.Checked);
            }
        }
        public override void PostViewData()
        {
            base.PostViewData();
            // Lot-wise results carry purchase and date columns. These are only formatted or hidden
            // when lot-wise detail is ticked.
            if (chkPrintLot.Checked == true || IsFromAlert == true)
            {
                fdgRpt.Cols["PurchaseDtl"].Visible = false;
                fdgRpt.Cols["Expiry Date"].Format = SystemClass.General.gblstrDateFormatMfgExp;
                fdgRpt.Cols["EntryDate"].Format = SystemClass.General.gblstrDateFormat;
                fdgRpt.Cols["VendorInvDate"].Format = SystemClass.General.gblstrDateFormat;
                fdgRpt.Cols["ProdAlias"].Visible = false;
                fdgRpt.Cols["EntryDate"].Visible = false;
                fdgRpt.Cols["Expiry Date"].Visible = true;
                // Hides every column from FKLocationID to the last one. The dataset is expected to
                // put the internal columns last.
                for (int c = fdgRpt.Cols["FKLocationID"].SafeIndex; c < fdgRpt.Cols.Count; c++)
                {
                    fdgRpt.Cols[c].Visible = false;
                }
                // Batch and Color columns follow the global product settings.
                fdgRpt.Cols["Batch"].Visible = SystemClass.General.gblboolProdBatch;
                fdgRpt.Cols["Color"].Visible = SystemClass.General.gblboolProdColor;
            }

            fdgRpt.Cols["Stock(Unit1)"].Format = "0.00";
            fdgRpt.Cols["Stock"].Format = "0.00";
            fdgRpt.Cols["Stock(Unit2)"].Format = "0.00";
            fdgRpt.AutoSizeCols();
            fdgRpt.Cols["FKProdID"].Visible = false;
            fdgRpt.Cols["Product"].Visible = false;
            fdgRpt.Cols["NameToDisplay"].Caption = "Product";
            // The hidden Product column gets a quoted caption, and NameToDisplay takes the caption
            // "Product", so only one visible column shows that name.
            fdgRpt.Cols["Product"].Caption = "'Product'";
            fdgRpt.Cols["Stock Value"].Format = "0.00";
            fdgRpt.Cols["ProdAlias"].Visible = false;
            fdgRpt.Cols["Strength"].Visible = false;
            fdgRpt.Cols["ManufacturingCo"].Visible = false;
            fdgRpt.Cols["Shelf No."].Visible = false;
            fdgRpt.Cols["Select"].Visible = IsTran;


            SetAttribute();
            fdgRpt.Refresh();
            SetReportHeader();
            // Header, editing and grouping are set only when the query returned rows. With an
            // empty result, GroupData never runs.
            if (dsReport.Tables[0].Rows.Count > 0)
            {
                HeaderText = SetReportHeader(dtpFromDate, dtpToDate);
                fdgRpt.Cols["ExpiredFlag"].Visible = false;
                fdgRpt.AllowEditing = true;
                // Starts at column 1, so column 0 is left alone. Only Select is editable, and only
                // in transaction mode. Outside it every column in the loop is read-only even
                // though AllowEditing is on for the grid.
                for (int m = 1; m < fdgRpt.Cols.Count; m++)
                {
                    fdgRpt.Cols[m].AllowEditing = (((fdgRpt.Cols[m].Name == "Select") && IsTran) == true);
                }
                GroupData();
            }
        }
        /// <summary>
        /// After a row is removed the grid is grouped again, so subtotals and the grand total
        /// reflect only the rows that remain.
        /// </summary>
        public override bool RemoveRow()
        {
            bool rowRemoved = base.RemoveRow();
            if (rowRemoved == true)
            {
                GroupData();
            }
            return (rowRemoved);
        }
        /// <summary>
        /// Closes the BeginUpdate opened in ViewData and puts focus on the grid.
        /// </summary>
        public override void PostView()
        {
            base.PostView();
            fdgRpt.Focus();
            fdgRpt.EndUpdate();
        }

        #endregion

        #region Other Events like paint cell, CheckChanged Events
        //override the owerdraw event of the grid
        public override void OwnerDrawCell(Object sender, OwnerDrawCellEventArgs e)
        {
            // Past dates in the Date column are painted dark red. Both sides go through
            // ToShortDateString, so only the day counts. If today is the 10th, a cell holding the
            // 9th at 23:00 turns red, while any time on the 10th does not.
            if (fdgRpt.Cols[e.Col].Name == "Date")
            {
                if (e.Row != 0)
                {
                    if (GeneralClass.SwilConvert.ToString(fdgRpt[e.Row, e.Col]) != "")
                    {
                        DateTime dtpDate = System.Convert.ToDateTime(fdgRpt[e.Row, e.Col].ToString());

                        if (System.Convert.ToDateTime(System.Convert.ToDateTime(DateTime.Today).ToShortDateString()) > System.Convert.ToDateTime(dtpDate.ToShortDateString()))
                        {
                            e.Style.ForeColor = Color.DarkRed;
                        }
                    }
                }
            }
            // ExpiredFlag set to "1" gives the whole row the Info background. Any other value
            // resets the row to the Window colour, so a reused row does not keep an old highlight.
            // Header row 0 is skipped.
            if (fdgRpt.Cols[e.Col].Name == "ExpiredFlag")
            {
                if (e.Row != 0)
                {
                    if (GeneralClass.SwilConvert.ToString(fdgRpt[e.Row, e.Col]) == ("1".ToString()))
                    {
                        fdgRpt.Rows[e.Row].StyleNew.BackColor = SystemColors.Info;
                        return;
                    }
                    fdgRpt.Rows[e.Row].StyleNew.BackColor = SystemColors.Window;
                }
            }
        }
        void chkPrintLot_CheckedChanged(object sender, EventArgs e)
        {
            PrintLotChecked();
        }
        #endregion
        /// <summary>
        /// Ctrl+Alt without Shift, with C, M, B, P, S or O, toggles the matching filter group
        /// through ShortKeyPressChanged. This works only while a tab whose name contains "Home" is
        /// selected.
        /// </summary>
        private void frmGoodsExpiary_KeyDown(object sender, KeyEventArgs e)
        {
            if (((e.Shift == false) && (e.Control == true)) && ((e.Alt == true) && (e.KeyCode == Keys.C)))
            {
                if (rbnBase.SelectedTab.Name.Contains("Home") == true)
                {
                    this.ShortKeyPressChanged(this.rtgbProdCategory);
                }
            }
            else if (((e.Shift == false) && (e.Control == true)) && ((e.Alt == true) && (e.KeyCode == Keys.M)))
            {
                if (rbnBase.SelectedTab.Name.Contains("Home") == true)
                {
                    ShortKeyPressChanged(rtgbMktg);
                }
            }
            else if (((e.Shift == false) && (e.Control == true)) && ((e.Alt == true) && (e.KeyCode == Keys.B)))
            {
                if (this.rbnBase.SelectedTab.Name.Contains("Home") == true)
                {
                    ShortKeyPressChanged(rtgbBrand);
                }
            }
            else if (((e.Shift == false) && (e.Control == true)) && ((e.Alt == true) && (e.KeyCode == Keys.P)))
            {
                if (this.rbnBase.SelectedTab.Name.Contains("Home") == true)
                {
                    ShortKeyPressChanged(rtgbProduct);
                }
            }
            else if (((e.Shift == false) && (e.Control == true)) && ((e.Alt == true) && (e.KeyCode == Keys.S)))
            {
                if (this.rbnBase.SelectedTab.Name.Contains("Home") == true)
                {
                    ShortKeyPressChanged(rtgbStrength);
                }
            }
            else if (((e.Shift == false) && (e.Control == true)) && ((e.Alt == true) && (e.KeyCode == Keys.O)))
            {
                if (this.rbnBase.SelectedTab.Name.Contains("Home") == true)
                {
                    ShortKeyPressChanged(rtgbProductGp1);
                }
            }
        }
        #region "Controls Events"
        /// <summary>
        /// Sets IsUpdate before closing so the opener can tell Update apart from other ways of
        /// closing the form.
        /// </summary>
        void rbtnUpdate_Click(object sender, EventArgs e)
        {
            IsUpdate = true;
            this.Close();
        }
        /// <summary>
        /// A double-click on the Select column, on a cell or on its header, sets every data row to
        /// the opposite of row 1's current value. If row 1 is ticked, all rows become unticked,
        /// whatever their own state was. Nothing happens when the report is empty.
        /// </summary>
        void fdgRpt_BeforeDoubleClick(object sender, BeforeMouseDownEventArgs e)
        {
            if (dsReport != null && dsReport.Tables.Count > 0 && dsReport.Tables[0].Rows.Count > 0)
            {
                HitTestInfo hitTestInfo = this.fdgRpt.HitTest(e.X, e.Y);
                if (hitTestInfo.Type == HitTestTypeEnum.Cell || hitTestInfo.Type == HitTestTypeEnum.ColumnHeader)
                {
                    if (fdgRpt.Cols[GeneralClass.SwilConvert.ToInt32(fdgRpt.Col)].Name == "Select")
                    {
                        bool CheckBoxChecked;
                        CheckBoxChecked = GeneralClass.SwilConvert.ToBoolean(fdgRpt.Rows[1]["Select"]);
                        for (int m = 1; m < fdgRpt.Rows.Count; m++)
                        {
                            this.fdgRpt.Rows[m]["Select"] = !CheckBoxChecked;
                        }
                        this.fdgRpt.Update();
                    }
                }
            }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// GroupOn gets six slots, and the product-category choices are copied in only while the
        /// Home tab is selected. On any other tab every slot stays null, so GroupData falls back to
        /// plain totals and OrderString is built from the empty selection.
        /// </summary>
        private void CoppyArrayList()
        {
            GroupOn = new string[6];

            if (rbnBase.SelectedTab.Name == "rtabHome")
            {
                ProdCatList.CopyTo(GroupOn);
            }
            OrderString = OrderingReport(GroupOn);
        }
        string[] GroupOn;
        /// <summary>
        /// Grouping columns are moved to positions 1, 2, and so on, stopping at the first null. For
        /// example, GroupOn {"Category","Brand",null,...} puts Category at column 1 and Brand at
        /// column 2. Subtotals of the four stock columns are then labelled under NameToDisplay, and
        /// sorting is switched off so the grouped rows are not reordered. With nothing selected,
        /// only totals are added. Columns up to NameToDisplay stay frozen either way.
        /// </summary>
        private void GroupData()
        {
            string groupShowColumn = "NameToDisplay";
            int Move = 0; string[] mhead = new string[] { "Stock", "Stock(Unit1)", "Stock(Unit2)", "Stock Value" };
            if (GroupOn[0] != null)
            {
                foreach (string v1 in GroupOn)
                {
                    if (v1 == null)
                        break;
                    fdgRpt.Cols[v1].Move(Move + 1);
                    Move += 1;
                }
                GroupData(fdgRpt, GroupOn, fdgRpt.Cols[fdgRpt.Cols[groupShowColumn].SafeIndex].Name, mhead, mhead, true);
                fdgRpt.AllowSorting = AllowSortingEnum.None;
            }
            else
            {
                GroupData(fdgRpt, mhead);
            }
            fdgRpt.Cols.Frozen = fdgRpt.Cols[groupShowColumn].SafeIndex;
        }
        /// <summary>
        /// Unticking lot-wise detail also unticks and disables nil stock and disables the Vendor
        /// button, so neither filter can be used without lot-wise detail.
        /// </summary>
        private void PrintLotChecked()
        {
            if (chkPrintLot.Checked == true)
            {
                chkPrintNill.Enabled = true;
                btnCustomer.Enabled = true;
            }
            else
            {
                chkPrintNill.Enabled = false;
                chkPrintNill.Checked = false;
                btnCustomer.Enabled = false;
            }
        }
        /// <summary>
        /// The form caption names the chosen category grouping when rgbProCategory has text.
        /// Otherwise it falls back to a plain caption.
        /// </summary>
        private void SetReportHeader()
        {
            if (rgbProCategory.Text != "")
            {
                this.Text = "";
                this.Text = rgbProCategory.Text + " Wise Expiry Detail";
            }
            else
            {
                this.Text = "Expiry Detail";
            }
        }

        #endregion

        #region InitializeComponent
        /// <summary>
        /// Disposes the designer container, if one was created, before the base class releases the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Sets the form's fixed size, icon from resources, Tag and default caption. SetFormLoad
        /// later replaces the caption through SetReportHeader.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGoodsExpiary));
            this.SuspendLayout();
            // 
            // frmGoodsExpiary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmGoodsExpiary";
            this.Tag = "403";
            this.Text = "Goods Expiry";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
