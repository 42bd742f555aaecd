/*
 * Builds an excess-stock report form on top of the shared report base. It adds its query controls
 * to the ribbon, fetches rows in one of two modes chosen by a combo box, then formats and groups
 * the grid. In Max Stock mode ViewData calls wsExcessStockRpt. In Sales mode DateRangeBasis calls
 * wsLSaleBasReorderRpt, gives the Qty column an expression built from the sales multiplier, and
 * filters the matching rows into a new table. PostViewData hides and formats columns for the
 * chosen mode, then calls GroupData, which relies on GroupOn and OrderString being set by
 * CopyArrayList at the start of ViewData.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SystemClass;
using GeneralClass;
using ZenroLor;
using C1.Win.C1Report;
using C1.Win.C1FlexGrid;
using C1.Win.C1Ribbon;
using ReportDesigner;

namespace Dravevo.Reports {
    public partial class frmExcessStockRpt : frmReportGroups {
        #region "Property"
        /// <summary>
        /// Set only by the bool constructor. It decides whether the Update To Return button and the
        /// Select column are shown and whether Select is editable, and it is passed negated to
        /// wsExcessStockRpt.
        /// </summary>
        bool FromPurchaseRtn;
        BrironexTextBoxHost txtDumpPer;
        BrironexRibbonLabel lblBlank1;
        BrironexRibbonLabel lblPer;
        BrironexCheckBoxHost chkNillExcessStock;
        BrironexCheckBoxHost chkCurQty;
        BrironexTextBoxHost txtSalesQty;
        BrironexComboBoxHost cboAutoGenerate;
        BrironexButtonHost btnUpdateToReturn;
        /// <summary>
        /// Grouping column names, in six slots. GroupData stops at the first null slot, and a null
        /// first slot means the report is not grouped.
        /// </summary>
        string[] GroupOn;
        /// <summary>
        /// Built from GroupOn by OrderingReport and passed to both data calls, so CopyArrayList
        /// must run before either call.
        /// </summary>
        string OrderString = "";
        #endregion

        #region "Form property"
        public frmExcessStockRpt() {
            InitializeComponent();
            IsLblVisible = true;
        }

        /// <summary>
        /// The passed Tag replaces the Tag set in InitializeComponent.
        /// </summary>
        public frmExcessStockRpt(object Tag) {
            InitializeComponent();
            this.Tag = Tag;
            IsLblVisible = true;
        }

        /// <summary>
        /// Opens the form in purchase-return mode, where rows can be ticked in Select and handed
        /// back through Update To Return.
        /// </summary>
        public frmExcessStockRpt(bool IsFromPurchaseReturn) {
            InitializeComponent();
            FromPurchaseRtn = IsFromPurchaseReturn;
            IsLblVisible = true;
        }
        #endregion

        #region "Method"

        /// <summary>
        /// The view and buttons groups are removed and added back after the product-category group,
        /// so the category group sits ahead of them on the Home tab.
        /// </summary>
        public override void CreateControls() {
            base.CreateControls();
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(frmExcessStockRpt_KeyDown);
            rtabHome.Groups.Remove(rgbView);
            rtabHome.Groups.Remove(rgbButtons);
            rtabHome.Groups.Add(rgbProCategory);
            rtabHome.Groups.Add(rgbButtons);
            rtabHome.Groups.Add(rgbView);
        }

        /// <summary>
        /// Creates the query controls and adds them to rgbQuery one after another, so the order of
        /// the Add calls is the order they appear in the group.
        /// </summary>
        public override void SetFormLoad() {
            btnUpdateToReturn = new BrironexButtonHost("btnUpdateToReturn", "Update To Return", false);
            btnUpdateToReturn.Width = 70;
            btnUpdateToReturn.Click += new EventHandler(btnUpdateToReturn_Click);

            cboAutoGenerate = new BrironexComboBoxHost("cboAutoGenerate", "Generate Basis", 140, 70, true);
            chkCurQty = new BrironexCheckBoxHost("chkCurQty", "Deduct Current Stock From Excess Stock", true, 5);
            // Integer multiplier that DateRangeBasis places into the Qty expression through
            // ToInt16.
            txtSalesQty = new BrironexTextBoxHost("txtSalesQty", "Excess Stock = Sales Qty X ", 139, 70, true, 4);
            txtSalesQty.IsInteger = true;
            chkNillExcessStock = new BrironexCheckBoxHost("chkNillExcessStock", "Include Nill Excess Stock Products", true, 6);
            // The percentage is passed unchanged to both the max-stock and the sales-based data
            // calls.
            txtDumpPer = new BrironexTextBoxHost("txtDumpPer", "Consider As Dump If Stock Is Excess In (%)", 215, 60, true, 3);
            lblPer = new BrironexRibbonLabel();
            lblBlank1 = new BrironexRibbonLabel();
            lblPer.Name = "lblPer";
            lblPer.Text = "%";
            txtDumpPer.IsPercentage = true;
            txtDumpPer.SupportedGroupSizing = SupportedGroupSizing.TextAlwaysVisible;
            lblBlank1.Text = "";
            rgbQuery.Items.Add(cboAutoGenerate);
            rgbQuery.Items.Add(txtSalesQty);
            rgbQuery.Items.Add(chkCurQty);
            rgbQuery.Items.Add(txtDumpPer);
            rgbQuery.Items.Add(lblBlank1);
            rgbQuery.Items.Add(chkNillExcessStock);
            rgbQuery.Visible = true;
            rgbDateRange.Visible = true;
            rgbButtons.Visible = true;
            rgbButtons.Items.Add(btnUpdateToReturn);
            btnProduct.Visible = true;
            btnProduct.Width = 90;
            btnManufacturer.Visible = true;
            ReportName = "Excess Stock";
            ReportbaseSetColumn(fdgRpt);
            fdgRpt.Focus();
            ((ComboBoxRibbon)(object)cboAutoGenerate.Control).ComboBox.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            ((ComboBoxRibbon)(object)cboAutoGenerate.Control).ComboBox.HScrollBar.Style = C1.Win.C1List.ScrollBarStyleEnum.None;
            // Each item holds display text and value separated by a semicolon. Column 0 is
            // displayed and column 1 holds the hidden value: M or L is what AutoGenerateCommitted
            // compares. ViewData and PostViewData test SelectedIndex 0 instead, so Max Stock must
            // stay the first item.
            cboAutoGenerate.AddItem("Max Stock;M");
            cboAutoGenerate.AddItem("Sales;L");
            cboAutoGenerate.ValueMember = cboAutoGenerate.Splits[0].DisplayColumns[1].Name;
            cboAutoGenerate.DisplayMember = cboAutoGenerate.Splits[0].DisplayColumns[0].Name;
            cboAutoGenerate.Splits[0].DisplayColumns[1].Visible = false;
            // The button is shown only when the form was opened for a purchase return.
            btnUpdateToReturn.Visible = FromPurchaseRtn;
            RptName = this.Text;
            fdgRpt.BeforeDoubleClick += new C1.Win.C1FlexGrid.BeforeMouseDownEventHandler(fdgRpt_BeforeDoubleClick);
            cboAutoGenerate.TabIndex = 2;
            btnProduct.TabIndex = 7;
            btnManufacturer.TabIndex = 8;
            chkNillExcessStock.Width = 200;
            chkCurQty.Width = 200;
            ((ComboBoxRibbon)(object)cboAutoGenerate.Control).ComboBox.SelectionChangeCommit += new BrironexComboBox.MyEventHandlerSelectedValueChanged(cboAutoGenerate_ChangeCommitted);
            fdgRpt.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.SingleColumn;
        }

        /// <summary>
        /// CopyArrayList runs first so that OrderString is ready. Index 0 (Max Stock) takes the
        /// first branch. Any other index, including -1 when nothing is chosen, takes the sales
        /// path.
        /// </summary>
        public override void ViewData() {
            CopyArrayList();
            #region "Excess Stock Max Wise"
            if (cboAutoGenerate.SelectedIndex == 0) {
                ReportName = "Excess Stock Max Wise";
                // The purchase-return flag is passed inverted to the service.
                dsReport = objRpt.wsExcessStockRpt(strFilterProduct, strFilterLocation, !(FromPurchaseRtn), SwilConvert.ToDecimal(txtDumpPer.Text), strFilterManufacturer, OrderString, chkNillExcessStock.Checked);
            }
            #endregion
            #region "Excess Stock Sales Wise"
            else {
                DateRangeBasis();
            }
            #endregion
        }

        /// <summary>
        /// Uses the same index test as ViewData, so the column names below must match the table
        /// returned by the service for that mode.
        /// </summary>
        public override void PostViewData() {
            base.PostViewData();
            #region "Excess Stock Max Wise"
            if (cboAutoGenerate.SelectedIndex == 0) {
                ReportName = "Excess Stock Max Wise";
                fdgRpt.Cols["Stock(Unit1)"].Format = "0.00";
                fdgRpt.Cols["MinStock"].Format = "0.00";
                fdgRpt.Cols["MaxStock"].Format = "0.00";
                fdgRpt.Cols["Excess Stock"].Format = "0.00";
                fdgRpt.Cols["Stock Value"].Format = "0.00";
                fdgRpt.Cols["PKProdID"].Visible = false;
                fdgRpt.Cols["Category"].Visible = false;
                fdgRpt.Cols["MarketingCo"].Visible = false;
                fdgRpt.Cols["Brand"].Visible = false;
                fdgRpt.Cols["FKInvoiceID"].Visible = false;
                fdgRpt.Cols["FKVendorID"].Visible = false;
                fdgRpt.Cols["InvoiceDate"].Format = SystemClass.General.gblstrDateFormat;
                fdgRpt.Cols["ProdAlias"].Visible = false;
                fdgRpt.Cols["Strength"].Visible = false;
                fdgRpt.Cols["Vendor"].Visible = false;
                fdgRpt.Cols["FKInvoiceSrID"].Visible = false;
                fdgRpt.Cols["Product"].Visible = false;
                ReportbaseSetColumn(fdgRpt);
                fdgRpt.Focus();
            }
            #endregion
            #region "Excess Stock Stock Wise"
            else {
                // This hide is overridden further down, where Select visibility is set from
                // FromPurchaseRtn in both modes.
                fdgRpt.Cols["Select"].Visible = false;
                fdgRpt.Cols["FKProdID"].Visible = false;
                fdgRpt.Cols["Sales Order Qty"].Visible = false;
                fdgRpt.Cols["Sales Order Qty"].Format = "0.00";
                // Qty holds the value computed in DateRangeBasis. Only its caption changes, and
                // its name stays Qty.
                fdgRpt.Cols["Qty"].Caption = "Excess Stock";
                fdgRpt.Cols["Category"].Visible = false;
                fdgRpt.Cols["MarketingCo"].Visible = false;
                fdgRpt.Cols["Brand"].Visible = false;
                fdgRpt.Cols["Strength"].Visible = false;
                fdgRpt.Cols["FKInvoiceID"].Visible = false;
                fdgRpt.Cols["FKVendorID"].Visible = false;
                fdgRpt.Cols["Sales Qty"].Format = "0.00";
                fdgRpt.Cols["Qty"].Format = "0.00";
                fdgRpt.Cols["Stock(Unit1)"].Format = "0.00";
                fdgRpt.Cols["Indent Qty"].Visible = false;
                fdgRpt.Cols["Last Scheme"].Visible = false;
                fdgRpt.Cols["FkVendorID0"].Visible = false;
                fdgRpt.Cols["FkVendorID1"].Visible = false;
                fdgRpt.Cols["FkVendorID2"].Visible = false;
                fdgRpt.Cols["Vendor0"].Visible = false;
                fdgRpt.Cols["Vendor1"].Visible = false;
                fdgRpt.Cols["Vendor2"].Visible = false;
                fdgRpt.Cols["Alias0"].Visible = false;
                fdgRpt.Cols["Alias1"].Visible = false;
                fdgRpt.Cols["Alias2"].Visible = false;
                fdgRpt.Cols["Pincode0"].Visible = false;
                fdgRpt.Cols["Pincode1"].Visible = false;
                fdgRpt.Cols["Pincode2"].Visible = false;
                fdgRpt.Cols["Address0"].Visible = false;
                fdgRpt.Cols["Address1"].Visible = false;
                fdgRpt.Cols["Address2"].Visible = false;
                fdgRpt.Cols["Region0"].Visible = false;
                fdgRpt.Cols["Region1"].Visible = false;
                fdgRpt.Cols["Region2"].Visible = false;
                fdgRpt.Cols["Area0"].Visible = false;
                fdgRpt.Cols["Area1"].Visible = false;
                fdgRpt.Cols["Area2"].Visible = false;
                fdgRpt.Cols["Station0"].Visible = false;
                fdgRpt.Cols["Station1"].Visible = false;
                fdgRpt.Cols["Station2"].Visible = false;
                fdgRpt.Cols["Locality0"].Visible = false;
                fdgRpt.Cols["Locality1"].Visible = false;
                fdgRpt.Cols["Locality2"].Visible = false;
                fdgRpt.Cols["InvoiceDate"].Format = SystemClass.General.gblstrDateFormat;
                fdgRpt.Cols["FKInvoiceSrID"].Visible = false;
                fdgRpt.Cols["Stock(Unit1)"].Format = "0.00";
                fdgRpt.Cols["Stock"].Format = "0.00";
                fdgRpt.Cols["Stock(Unit2)"].Format = "0.00";
                fdgRpt.Cols["Product"].Visible = false;
                fdgRpt.AutoSizeCols();
                ReportbaseSetColumn(fdgRpt);
                fdgRpt.Focus();
            }
            #endregion
            // These columns are hidden only when present, because the two modes return different
            // column sets.
            if (fdgRpt.Cols.Contains("PurchaseDtl")) {
                fdgRpt.Cols["PurchaseDtl"].Visible = false;
            }
            if (fdgRpt.Cols.Contains("InvoiceSrNo")) {
                fdgRpt.Cols["InvoiceSrNo"].Visible = false;
            }
            if (fdgRpt.Cols.Contains("InvoiceDate")) {
                fdgRpt.Cols["InvoiceDate"].Visible = false;
            }
            if (fdgRpt.Cols.Contains("InvoiceNo")) {
                fdgRpt.Cols["InvoiceNo"].Visible = false;
            }
            if (fdgRpt.Cols.Contains("Manufacturer")) {
                fdgRpt.Cols["Manufacturer"].Visible = false;
            }

            // Applies to both modes and overrides the earlier hide, so the Select column appears
            // only in purchase-return mode.
            fdgRpt.Cols["Select"].Visible = FromPurchaseRtn;
            if (FromPurchaseRtn == true) {
                fdgRpt.AllowEditing = true;
                // Starts at column 1, past the grid's fixed column, and leaves Select as the only
                // editable column.
                for (int ctr = 1; ctr < fdgRpt.Cols.Count; ctr++) {
                    fdgRpt.Cols[ctr].AllowEditing = fdgRpt.Cols[ctr].Name == "Select";
                }
                if (fdgRpt.Cols.Contains("PurchaseDtl")) {
                    fdgRpt.Cols["PurchaseDtl"].Visible = false;
                }
            }
            // A bool data type makes the Select cells show as check boxes.
            fdgRpt.Cols["Select"].DataType = typeof(bool);
            // Rows.Count includes fixed rows. GroupData's own check of dsReport row count is what
            // skips grouping when the result is empty.
            if (fdgRpt.Rows.Count > 0) {
                GroupData();
            }

        }

        public override void PostView() {
            base.PostView();

            fdgRpt.Focus();
        }

        /// <summary>
        /// Regroups only after the base class reports that a row was removed, so group totals are
        /// rebuilt without it.
        /// </summary>
        public override bool RemoveRow() {
            bool i = base.RemoveRow();
            if (i) {
                GroupData();
            }
            return i;
        }
        #endregion
        #region "Event"

        /// <summary>
        /// A double-click on the Select column sets every data row to the opposite of row 1, the
        /// first row after the header. Example: if row 1 is ticked, all rows become unticked,
        /// including rows that were already unticked. The column is taken from the grid's current
        /// column, not from the hit-test result.
        /// </summary>
        void fdgRpt_BeforeDoubleClick(object sender, C1.Win.C1FlexGrid.BeforeMouseDownEventArgs e) {
            HitTestInfo hti = fdgRpt.HitTest(e.X, e.Y);
            if (hti.Type == HitTestTypeEnum.Cell || hti.Type == HitTestTypeEnum.RowHeader) {
                if (fdgRpt.Cols[fdgRpt.Col].Name == "Select") {
                    bool IsChecked = SwilConvert.ToBoolean(fdgRpt.Rows[1]["Select"]);
                    for (int ctr = 1; ctr < fdgRpt.Rows.Count; ctr++) {
                        fdgRpt.Rows[ctr]["Select"] = !(IsChecked);
                    }
                    fdgRpt.Update();
                }
            }
        }

        void cboAutoGenerate_ChangeCommitted(object sender, EventArgs e) {
            AutoGenerateCommitted();
        }

        /// <summary>
        /// L (Sales) enables the date range group and shows both date pickers. M (Max Stock)
        /// disables the date range, since that mode does not use dates.
        /// </summary>
        void AutoGenerateCommitted() {
            if (SwilConvert.ToString(cboAutoGenerate.SelectedValue) == "L") {
                rgbDateRange.Enabled = true;
                dtpFromDate.Visible = true;
                dtpToDate.Visible = true;
            }
            if (SwilConvert.ToString(cboAutoGenerate.SelectedValue) == "M") {
                rgbDateRange.Enabled = false;
            }
            if (SwilConvert.ToString(cboAutoGenerate.SelectedValue) == "A" || SwilConvert.ToString(cboAutoGenerate.SelectedValue) == "C" || SwilConvert.ToString(cboAutoGenerate.SelectedValue) == "I") {
                rgbDateRange.Visible = true;
                dtpFromDate.Visible = true;
                dtpToDate.Visible = true;
            }
        }
        /// <summary>
        /// The flag is set and dsProduct changes are accepted before Close, so both are in place
        /// when the form closes.
        /// </summary>
        void btnUpdateToReturn_Click(object sender, EventArgs e) {
            IsUpdateToOrder = true;
            dsProduct.AcceptChanges();
            this.Close();
        }
        /// <summary>
        /// Ctrl+Alt plus a letter, without Shift and only while a tab whose name contains Home is
        /// selected, passes the matching ribbon group to ShortKeyPressChanged. C maps to
        /// rtgbProdCategory, M to rtgbMktg, B to rtgbBrand, P to rtgbProduct, S to rtgbStrength and
        /// O to rtgbProductGp1.
        /// </summary>
        void frmExcessStockRpt_KeyDown(object sender, KeyEventArgs e) {
            if (e.Shift == false && e.Control == true && e.Alt==true && e.KeyCode == Keys.C && rbnBase.SelectedTab.Name.Contains("Home")) {
                ShortKeyPressChanged(rtgbProdCategory);
            } else if (e.Shift == false && e.Control == true && e.Alt == true && e.KeyCode == Keys.M && rbnBase.SelectedTab.Name.Contains("Home")) {
                ShortKeyPressChanged(rtgbMktg);
            } else if (e.Shift == false && e.Control == true && e.Alt == true && e.KeyCode == Keys.B && rbnBase.SelectedTab.Name.Contains("Home")) {
                ShortKeyPressChanged(rtgbBrand);
            } else if (e.Shift == false && e.Control == true && e.Alt == true && e.KeyCode == Keys.P && rbnBase.SelectedTab.Name.Contains("Home")) {
                ShortKeyPressChanged(rtgbProduct);
            } else if (e.Shift == false && e.Control == true && e.Alt == true && e.KeyCode == Keys.S && rbnBase.SelectedTab.Name.Contains("Home")) {
                ShortKeyPressChanged(rtgbStrength);
            } else if (e.Shift == false && e.Control == true && e.Alt == true && e.KeyCode == Keys.O && rbnBase.SelectedTab.Name.Contains("Home")) {
                ShortKeyPressChanged(rtgbProductGp1);
            }
        }

        /// <summary>
        /// Returns a copy of the report data with a Remarks column set to Excess Stock on each kept
        /// row. Changes are accepted on dsReport first so the copy starts from the committed state.
        /// </summary>
        public DataSet ReportData() {
            dsReport.AcceptChanges();
            DataSet Ds = new DataSet();
            // The Remarks column is added to the copy, so dsReport itself is left unchanged.
            Ds = dsReport.Copy();
            if (Ds.Tables.Count > 0) {
                Ds.Tables[0].Columns.Add("Remarks", typeof(string));
                for (int i = 0; i < Ds.Tables[0].Rows.Count; i++) {
                    if (Ds.Tables[0].Rows[i].RowState != DataRowState.Deleted) {
                        Ds.Tables[0].Rows[i]["Remarks"] = "Excess Stock";
                    } else {
                        Ds.Tables[0].Rows.RemoveAt(i);
                    }
                }
                Ds.AcceptChanges();
            }
            return Ds;
        }

        /// <summary>
        /// Fetches sales-based data for the date range and defines Qty as an expression column.
        /// Example with Stock(Unit1) 50, Sales Qty 10 and multiplier 3: when chkCurQty is ticked,
        /// Qty = 50 - 30 = 20; when it is not, Qty = 30.
        /// </summary>
        void DateRangeBasis() {
            ReportName = "Excess Stock Sales Wise";
            // A reversed range shows an error, sets IsValidDate false and leaves dsReport
            // untouched.
            if (dtpFromDate.Value <= dtpToDate.Value) {
                dsReport = objRpt.wsLSaleBasReorderRpt(dtpFromDate.Value, dtpToDate.Value, strFilterProduct, strFilterLocation, SwilConvert.ToDecimal(txtDumpPer.Text), strFilterManufacturer, OrderString);
                if (chkCurQty.Checked) {
                    dsReport.Tables[0].Columns["Qty"].Expression = "[Stock(Unit1)]-([Sales Qty]*" + SwilConvert.ToInt16(txtSalesQty.Text) + ")";
                } else {
                    dsReport.Tables[0].Columns["Qty"].Expression = "([Sales Qty]*" + SwilConvert.ToInt16(txtSalesQty.Text) + ")";
                }
                DataRow[] Drw;
                // Rows must always have Sales Qty below Stock(Unit1). Unless chkNillExcessStock is
                // ticked, Qty must also be above 0. Example: Stock 50, Sales 20, multiplier 3
                // gives Qty -10 when current stock is deducted, so the row is kept only when that
                // box is ticked.
                if (chkNillExcessStock.Checked) {
                    Drw = dsReport.Tables[0].Select("[Sales Qty]<[Stock(Unit1)]");
                } else {
                    Drw = dsReport.Tables[0].Select("[Qty]>0 And [Sales Qty]<[Stock(Unit1)]");
                }
                // Clone copies the schema without rows, so only the selected rows are carried
                // over.
                DataTable dTable = dsReport.Tables[0].Clone();
                if (Drw.Length > 0) {
                    DataRow NewRow;
                    foreach (DataRow row in Drw) {
                        NewRow = dTable.NewRow();

                        NewRow.ItemArray = row.ItemArray;

                        dTable.Rows.Add(NewRow);

                    }
                }
                // Replaces dsReport with a set holding only the filtered table, so PostViewData
                // and GroupData see just those rows.
                dsReport = new DataSet();
                dsReport.Tables.Add(dTable);
                
                IsValidDate = true;
            } else {
                GlobalError.Show("SelDtRange");
                IsValidDate = false;
            }
        }

        /// <summary>
        /// A new six-slot array is made on each call. It is filled from ProdCatList only when
        /// rtabHome is the selected tab; otherwise every slot stays null and the report is not
        /// grouped.
        /// </summary>
        void CopyArrayList() {
            GroupOn = new string[6];
            if (rbnBase.SelectedTab.Name == "rtabHome") {
                ProdCatList.CopyTo(GroupOn);
            }
            OrderString = OrderingReport(GroupOn);
        }
        /// <summary>
        /// With grouping, each group column is moved in turn to positions 1, 2 and so on, the grid
        /// is sorted ascending on the last group column, and the base GroupData adds subtotals for
        /// the Totals names. Sorting is then turned off. Example: for Category then Brand, Category
        /// goes to column 1, Brand to column 2, and the grid sorts and freezes on Brand. Without
        /// grouping, the grid sorts by NameToDisplay, keeps single-column sorting and adds totals
        /// only.
        /// </summary>
        void GroupData() {
            string LastColumn = "NameToDisplay";
            int CtrCol = 0;
            string[] Totals = { "Sales Qty", "Excess Stock", "Stock", "Stock Value" };
            if (dsReport.Tables[0].Rows.Count > 0) {
                if (GroupOn[0] != null) {
                    foreach (string ColName in GroupOn) {
                        if (ColName == null) {
                            break;
                        }
                        fdgRpt.Cols[ColName].Move(CtrCol + 1);
                        LastColumn = ColName;
                        CtrCol++;
                    }
                    fdgRpt.Sort(SortFlags.Ascending, fdgRpt.Cols[LastColumn].SafeIndex);
                    GroupData(fdgRpt, GroupOn, fdgRpt.Cols[fdgRpt.Cols[LastColumn].SafeIndex].Name, Totals, Totals, true);
                    fdgRpt.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
                } else {
                    fdgRpt.Sort(SortFlags.Ascending, fdgRpt.Cols[LastColumn].SafeIndex);
                    fdgRpt.AllowSorting = AllowSortingEnum.SingleColumn;
                    GroupData(fdgRpt, Totals);
                }
                // Freezes columns up to the last group column, or NameToDisplay, so they stay in
                // view while scrolling.
                fdgRpt.Cols.Frozen = fdgRpt.Cols[LastColumn].SafeIndex;
            }
        }
        #endregion
    }
}
