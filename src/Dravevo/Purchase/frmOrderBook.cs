/*
 * Runs an order-book form in which products to order are entered in the dgPOOrd grid and a second
 * grid, dgOrderToVendor, shows the order-to-vendor view; both are bound to tables of one dataset
 * returned by the purchase-order web service. SetFormLoad sets up grid columns, date formats and
 * visibility from global settings, and ReadData then loads the series list and the order-book
 * dataset, binds both grids, resets the toolbar to the order-detail state and wires lookup
 * dropdowns through SetGridControls. Editing is then governed per cell by
 * dgPOOrd_BeforeColumnEdit. dgPOOrd_RowColumnChange refreshes the last-purchase details for the
 * product on the current row and handles the MoveToNext and RemainSameCol navigation flags. The
 * fields dsPurOrd, nUID, IsEdit and those flags are the state these handlers share.
 */
using System;
using GeneralClass;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SystemClass;
using VelveMex;
using ZenroLor;
using wsTrekkerWinServices;
using Dravevo.Purchase;

namespace Dravevo.Purchase
{
    public partial class frmOrderBook : Dravevo.Custom_Controls.BrironexForm
    {

        #region Controls

        private System.ComponentModel.IContainer components;
        private ZenroLor.BrironexDateTimePicker dtpOrderDate;
        private ZenroLor.BrironexTabControl tabOrderBook;
        private System.Windows.Forms.TabPage tcpOrderDetail;
        private ZenroLor.BrironexLabel lblPOOrderDt;
        private ZenroLor.BrironexDropDown ddBatch;
        private Dravevo.Custom_Controls.ddProduct ddProduct;
        private System.Windows.Forms.TabPage tcpOrderToVndor;
        private System.Windows.Forms.ToolStrip tsOrderBook;
        private System.Windows.Forms.ToolStripButton tsbExit;
        private ZenroLor.BrironexComboBox cboOrderNo;
        private ZenroLor.BrironexTrueDbGrid dgPOOrd;
        private ZenroLor.BrironexTrueDbGrid dgOrderToVendor;
        private Dravevo.Custom_Controls.cboVendor cboPOVendorName;
        private ZenroLor.BrironexLabel lblPOVendorName;
        private System.Windows.Forms.ToolStripSeparator tssCancel;
        private System.Windows.Forms.ToolStripButton tsbCancel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private ZenroLor.BrironexButton btnAutoGenerate;
        private System.Windows.Forms.ToolStripButton tsbOrderToVendor;
        private ZenroLor.BrironexButton btnOK;
        private ZenroLor.BrironexButton btnFilter;
        private System.Windows.Forms.ToolStripButton tsbChangeVendor;
        private System.Windows.Forms.ToolStripSeparator tssOrderToVendor;
        private ZenroLor.BrironexToolTip ttOrderBook;
        private ZenroLor.BrironexGroupBox gbLastPurInvDtl;
        private ZenroLor.BrironexTextBox txtPurchaseRateUnit;
        private ZenroLor.BrironexDateTimePicker dtpInvDate;
        private ZenroLor.BrironexTextBox txtSchmDiscType;
        private ZenroLor.BrironexTextBox txtVendorName;
        private ZenroLor.BrironexTextBox txtVendorInvNo;
        private ZenroLor.BrironexTextBox txtQtyUnit;
        private ZenroLor.BrironexTextBox txtFreeQtyUnit;
        private ZenroLor.BrironexTextBox txtQty;
        private ZenroLor.BrironexTextBox txtFreeQty;
        private ZenroLor.BrironexTextBox txtCostRate;
        private ZenroLor.BrironexTextBox txtPurchaseRate;
        private ZenroLor.BrironexLabel lblCostRate;
        private ZenroLor.BrironexLabel lblPurchaseRate;
        private ZenroLor.BrironexLabel lblFreeQty;
        private ZenroLor.BrironexLabel lblQty;
        private ZenroLor.BrironexTextBox txtLotDisc;
        private ZenroLor.BrironexLabel lblLotDisc;
        private ZenroLor.BrironexTextBox txtSchmDisc;
        private ZenroLor.BrironexLabel lblSchmDisc;
        private ZenroLor.BrironexTextBox txtTradeDisc;
        private ZenroLor.BrironexLabel lblTradeDisc;
        private ZenroLor.BrironexLabel lblVendorName;
        private ZenroLor.BrironexLabel lblInvDate;
        private ZenroLor.BrironexLabel lblVendorInvNo;
        private ZenroLor.BrironexCheckBox chkProdSelectAll;
        private Dravevo.Custom_Controls.cboUnit cmbUnit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripDropDownButton tsbdPrinting;
        private System.Windows.Forms.ToolStripMenuItem tsbPrint;
        private System.Windows.Forms.ToolStripMenuItem tsbPrintPreview;
        private System.Windows.Forms.ToolStripMenuItem tsbPrintOption;
        private ZenroLor.BrironexGroupBox gbPrintOption;
        private ZenroLor.BrironexCheckBox chkPageBreak;
        private ZenroLor.BrironexButton btnVendorList;
        private Dravevo.Custom_Controls.ddVendor ddVendor;
        private Dravevo.Custom_Controls.ddColor ddColor;
        private Dravevo.Custom_Controls.ddProductCategory ddProductCatg;

        #endregion Controls

        #region VariableDeclaration

        /// <summary>
        /// Web-service proxies created once per form instance and reused by every call below.
        /// </summary>
        private wsMessageService objMessage = new wsMessageService();
        private wsPurchaseOrdServices objWsPurOrd = new wsPurchaseOrdServices();
        private wsProduct objProduct = new wsProduct();
        private wsGeneralService objwsGeneral = new wsGeneralService();
        private wsProdCategoryServices objWsProdCatg = new wsProdCategoryServices();
        private wsVendorServices objWsVendor = new wsVendorServices();
        private FrmBase objBase = new FrmBase();
        private SwilMessageBox objMsgbox = new SwilMessageBox();
        /// <summary>
        /// Holds the order-book dataset from wsOrderBookGet: Table 0 supplies the entry date, Table
        /// 1 backs dgPOOrd and Table 2 backs dgOrderToVendor.
        /// </summary>
        private DataSet dsPurOrd = new DataSet();
        private DataSet dsProduct = new DataSet();
        private DataSet dsProdVendorWise = new DataSet();
        private DataSet dsVendor = new DataSet();
        /// <summary>
        /// Last-purchase details for a product, refetched on every row change in dgPOOrd and
        /// searched by FKProdID there.
        /// </summary>
        private DataSet dsLastPurInvDtl = new DataSet();

        /// <summary>
        /// Location ID resolved in ReadData from the selected order series.
        /// </summary>
        private Int64 intSerLocID;
        private Int64 EntryNo;
        private Int64 nUID;
        private bool ISChangeVendor;
        /// <summary>
        /// Static, so its value is shared by every open instance of this form rather than held per
        /// form.
        /// </summary>
        public static bool IsPageBreakAfterVendor;
        private Int16 NoOfCopies = 1;
        /// <summary>
        /// Read once when the form is constructed, so a later change to the global setting does not
        /// reach an already open form.
        /// </summary>
        private bool IsDotMatrix = SystemClass.General.gblboolDotMatrixPrinter;
        private DataSet dsprint = new DataSet();
        private short Pagewidth;
        private DataSet dsLst = new DataSet();
        private Int64 ProductID;
        private bool MoveToNext;
        private bool IsSetBarcode;
        /// <summary>
        /// Gate for all cell editing in dgPOOrd: while false, dgPOOrd_BeforeColumnEdit cancels
        /// every edit. SetDefault puts it back to true.
        /// </summary>
        private bool IsEdit = true;
        private bool RemainSameCol;
        private string strFilterParty = "";

        #endregion VariableDeclaration

        #region Constructors
        public frmOrderBook()
            : base()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Same as the default constructor, but also stores the caller's object in Tag after the
        /// designer controls exist.
        /// </summary>
        public frmOrderBook(Object Tag)
            : base()
        {
            InitializeComponent();
            this.Tag = Tag;
        }
        #endregion Constructors

        /// <summary>
        /// Prepares the grids and date pickers; any exception is routed to the global error handler
        /// instead of being thrown to the caller.
        /// </summary>
        public void SetFormLoad()
        {
            try
            {
                UIGeneral.SetGridColProperties(dgPOOrd);
                UIGeneral.SetGridColProperties(dgOrderToVendor);

                // The order-to-vendor grid never lets rows be deleted, while dgPOOrd allows
                // deletion once ReadData has run.
                dgOrderToVendor.AllowDelete = false;

                dsLst = objWsVendor.wsGetAllVendor();

                // Runs before the category column visibility below, which sets FKProdCatgID
                // directly from its global flag instead of combining it with the current state.
                ApplySysDefSettings();

                dtpOrderDate.Value = System.DateTime.Now;
                dtpOrderDate.DisplayFormat.CustomFormat = SystemClass.General.gblstrDateFormat;
                dtpOrderDate.CustomFormat = SystemClass.General.gblstrDateFormat;
                dtpInvDate.DisplayFormat.CustomFormat = SystemClass.General.gblstrDateFormat;
                dtpInvDate.CustomFormat = SystemClass.General.gblstrDateFormat;
                dgPOOrd.Splits[0].DisplayColumns["FKProdCatgID"].Visible = SystemClass.General.gblboolProdCatgWiseProdList;
                dgOrderToVendor.Splits[0].DisplayColumns["FKProdCatgID"].Visible = SystemClass.General.gblboolProdCatgWiseProdList;
                // Both unit columns share the one cmbUnit dropdown, whose values are filled from
                // Table 1 in ReadData.
                dgPOOrd.Columns["QtyUnitDesc"].DropDown = cmbUnit;
                dgPOOrd.Columns["FreeQtyUnitDesc"].DropDown = cmbUnit;
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling(100, ex, true, ex.Message, "frmOrderBook_SetFormLoad()");
            }
        }

        /// <summary>
        /// Applies global product options to grid column visibility and sets the date display
        /// format for EntryDate in both grids.
        /// </summary>
        private void ApplySysDefSettings()
        {
            // Each flag is ANDed with the column's current visibility, so this can only hide a
            // column, never show one. For example, with gblboolProdBarcode true and Barcode hidden
            // in the designer, Barcode stays hidden.
            dgPOOrd.Splits[0].DisplayColumns["Barcode"].Visible = SystemClass.General.gblboolProdBarcode && dgPOOrd.Splits[0].DisplayColumns["Barcode"].Visible;
            dgPOOrd.Splits[0].DisplayColumns["Batch"].Visible = SystemClass.General.gblboolProdBatch && dgPOOrd.Splits[0].DisplayColumns["Batch"].Visible;
            dgPOOrd.Splits[0].DisplayColumns["Color"].Visible = SystemClass.General.gblboolProdColor && dgPOOrd.Splits[0].DisplayColumns["Color"].Visible;
            dgOrderToVendor.Splits[0].DisplayColumns["Batch"].Visible = SystemClass.General.gblboolProdBatch && dgOrderToVendor.Splits[0].DisplayColumns["Batch"].Visible;
            dgOrderToVendor.Splits[0].DisplayColumns["Color"].Visible = SystemClass.General.gblboolProdColor && dgOrderToVendor.Splits[0].DisplayColumns["Color"].Visible;
            dgPOOrd.Columns["EntryDate"].NumberFormat = SystemClass.General.gblstrDateFormat;
            dgOrderToVendor.Columns["EntryDate"].NumberFormat = SystemClass.General.gblstrDateFormat;
        }

        /// <summary>
        /// Loads or reloads the order book and returns the form to its initial order-detail state;
        /// errors go to the global error handler.
        /// </summary>
        public void ReadData()
        {
            try
            {
                // Clears the navigation flags and the product ID and turns editing back on before
                // any data is bound, so no earlier flag acts on the new binding.
                SetDefault();

                // Fills the series combo for the "POBK" series and selects its first entry, which
                // picks the series used for the location and the data fetch below.
                UIGeneral.GetSeriesList(cboOrderNo, "POBK", "1           ");
                cboOrderNo.SelectedIndex = 0;

                intSerLocID = UIGeneral.GetLocationID(SwilConvert.ToInt64(cboOrderNo.SelectedValue));
                // This fixed value is passed to wsOrderBookGet and is also written into the ID
                // column of each new grid row by dgPOOrd_OnAddNewRow.
                nUID = 99999999999999999;
                dsPurOrd = objWsPurOrd.wsOrderBookGet(SwilConvert.ToInt64(cboOrderNo.SelectedValue), nUID);
                // The vendor combo's transaction date is taken from the first row's EntryDate only
                // when Table 0 has rows.
                if (dsPurOrd.Tables.Count > 0 && dsPurOrd.Tables[0].Rows.Count > 0)
                {
                    cboPOVendorName.TrnDate = SwilConvert.ToDateTime(dsPurOrd.Tables[0].Rows[0]["EntryDate"]);
                }
                // Preloads last-purchase details for the product in the first grid row, so the
                // details panel has data before any row change happens.
                if(dsPurOrd.Tables.Count>1 && dsPurOrd.Tables[1].Rows.Count>0)
                    dsLastPurInvDtl = objWsPurOrd.wsGetProdLastPurDtl(SwilConvert.ToInt64(dsPurOrd.Tables[1].Rows[0]["FKProdID"]));
                // The final true argument is passed on both bindings. The two grids bind to
                // different tables of the same dataset, so both reflect the one fetched order
                // book.
                dgPOOrd.SetDataBinding(dsPurOrd, dsPurOrd.Tables[1].TableName, true);
                dgOrderToVendor.SetDataBinding(dsPurOrd, dsPurOrd.Tables[2].TableName, true);

                // Unit choices are built from the same Table 1 that dgPOOrd shows.
                cmbUnit.SetColumnValues(dsPurOrd.Tables[1]);

                // Batch and Color are unlocked and given cell buttons here. Whether a given row
                // may edit them is decided later in dgPOOrd_BeforeColumnEdit.
                dgPOOrd.Splits[0].DisplayColumns["Batch"].Locked = false;
                dgPOOrd.Splits[0].DisplayColumns["Batch"].Button = true;
                dgPOOrd.Splits[0].DisplayColumns["Color"].Locked = false;
                dgPOOrd.Splits[0].DisplayColumns["Color"].Button = true;
                dgPOOrd.AllowAddNew = true;
                dgPOOrd.AllowDelete = true;
                
                // Resets the toolbar and panel to the order-detail mode: vendor selection, cancel,
                // filter, OK and select-all controls are hidden and Change Vendor is unchecked.
                tsbOrderToVendor.Text = "Order &To Vendor";
                btnAutoGenerate.Enabled = true;
                cboPOVendorName.Visible = false;
                lblPOVendorName.Visible = false;
                tsbCancel.Visible = false;
                tssCancel.Visible = false;
                tabOrderBook.SelectedTab = tcpOrderDetail;
                tsbChangeVendor.Checked = false;
                tsbChangeVendor.Text = " Change Ve&ndor";
                btnFilter.Visible = false;
                btnOK.Visible = false;
                chkProdSelectAll.Visible = false;

                // Loads the lookup lists before SetGridControls attaches them to grid columns.
                ddProduct.SetDropDown();
                ddVendor.SetDropDown();
                cboPOVendorName.SetDropDown();
                ddColor.SetDropDown();
                dgPOOrd.Columns["Color"].DropDown = ddColor;
                dgPOOrd.Splits[0].DisplayColumns["Color"].AutoComplete = true;
                dgPOOrd.Splits[0].DisplayColumns["Color"].AutoDropDown = true;
                dgPOOrd.Splits[0].DisplayColumns["Color"].DropDownList = true;

                // Batch gets free-text entry rather than a fixed list, unlike Color above, which
                // only accepts list values.
                dgPOOrd.Columns["Batch"].DropDown = ddBatch;
                dgPOOrd.Splits[0].DisplayColumns["Batch"].DropDownList = false;
                
                SetGridControls();

                // Batch and Color start with no dropdown after setup. dgPOOrd_BeforeColumnEdit
                // attaches them only for rows whose product has batch or color applied.
                dgPOOrd.Columns["Batch"].DropDown = null;
                dgPOOrd.Columns["Color"].DropDown = null;

                // The transaction date the vendor combo keeps is the order date picker's value,
                // which replaces the value taken from Table 0 earlier.
                cboPOVendorName.TrnDate = SwilConvert.ToDateTime(dtpOrderDate.Value);
                ddProductCatg.SetDropDown();
                
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling(100, ex, true, ex.Message, "frmOrderBook_ReadData()");
            }
        }

        /// <summary>
        /// Attaches lookup dropdowns to the category, product and vendor columns with value
        /// translation, so ID values are shown through the dropdown's display member.
        /// </summary>
        private void SetGridControls()
        {
            try
            {
                // The same ddProductCatg instance serves both grids' FKProdCatgID columns.
                dgPOOrd.Columns["FKProdCatgID"].DropDown = ddProductCatg;
                dgPOOrd.Splits[0].DisplayColumns["FKProdCatgID"].AutoComplete = true;
                dgPOOrd.Splits[0].DisplayColumns["FKProdCatgID"].AutoDropDown = true;
                dgPOOrd.Splits[0].DisplayColumns["FKProdCatgID"].DropDownList = false;
                dgPOOrd.Splits[0].DisplayColumns["FKProdCatgID"].FilterButton = true;
                ddProductCatg.ValueTranslate = true;

                dgOrderToVendor.Columns["FKProdCatgID"].DropDown = ddProductCatg;
                dgOrderToVendor.Splits[0].DisplayColumns["FKProdCatgID"].AutoComplete = true;
                dgOrderToVendor.Splits[0].DisplayColumns["FKProdCatgID"].AutoDropDown = true;
                dgOrderToVendor.Splits[0].DisplayColumns["FKProdCatgID"].DropDownList = false;
                dgOrderToVendor.Splits[0].DisplayColumns["FKProdCatgID"].FilterButton = true;
                ddProductCatg.ValueTranslate = true;

                // Product entry allows typing and autocomplete, not just picking from the list,
                // and has a filter button.
                dgPOOrd.Columns["FKProdID"].DropDown = ddProduct;
                dgPOOrd.Splits[0].DisplayColumns["FKProdID"].AutoComplete = true;
                dgPOOrd.Splits[0].DisplayColumns["FKProdID"].AutoDropDown = true;
                dgPOOrd.Splits[0].DisplayColumns["FKProdID"].DropDownList = false;
                dgPOOrd.Splits[0].DisplayColumns["FKProdID"].FilterButton = true;
                ddProduct.ValueTranslate = true;

                // The Vendor column gets the full vendor dropdown here. dgPOOrd_BeforeColumnEdit
                // may rebind ddVendor to a product-wise vendor list.
                dgPOOrd.Columns["Vendor"].DropDown = ddVendor;
                dgPOOrd.Splits[0].DisplayColumns["Vendor"].AutoComplete = true;
                dgPOOrd.Splits[0].DisplayColumns["Vendor"].AutoDropDown = true;
                dgPOOrd.Splits[0].DisplayColumns["Vendor"].DropDownList = false;
                ddVendor.ValueTranslate = true;

                // The Select column and the select-all check box stay hidden in the order-detail
                // mode.
                dgPOOrd.Splits[0].DisplayColumns["Select"].Visible = false;
                dgPOOrd.Splits[0].DisplayColumns["Barcode"].Visible = SystemClass.General.gblboolProdBarcode && dgPOOrd.Splits[0].DisplayColumns["Barcode"].Visible;
                chkProdSelectAll.Visible = false;
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling(100, ex, true, ex.Message, "frmOrderBook_SetGridControls()");
            }
        }

        /// <summary>
        /// Resets per-session state that the grid handlers rely on and clears the vendor combo
        /// text.
        /// </summary>
        private void SetDefault()
        {
            ProductID = 0;
            MoveToNext = false;
            IsSetBarcode = false;
            RemainSameCol = false;
            IsEdit = true;
            cboPOVendorName.Text = "";
        }

        /// <summary>
        /// Stamps each new grid row with the shared nUID and the current order date, so new rows
        /// carry the same ID and the date from the picker.
        /// </summary>
        private void dgPOOrd_OnAddNewRow(object sender, EventArgs e)
        {
            try
            {
                dgPOOrd.Columns["ID"].Value = nUID;
                dgPOOrd.Columns["EntryDate"].Value = dtpOrderDate.Value;
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling(100, ex, true, ex.Message, "frmOrderBook_dgPOOrd_OnAddNewRow");
            }
        }

        /// <summary>
        /// Decides per cell whether dgPOOrd may be edited and swaps dropdowns to match the row's
        /// product. Any exception cancels the edit instead of surfacing.
        /// </summary>
        private void dgPOOrd_BeforeColumnEdit(object sender, C1.Win.C1TrueDBGrid.BeforeColEditEventArgs e)
        {
            try
            {
                if (IsEdit)
                {
                    // Once a row has a product, its category can no longer be edited.
                    if (dgPOOrd.Columns["FKProdID"].Value.ToString() != "" && e.Column.DataColumn.DataField == "FKProdCatgID")
                    {
                        e.Cancel = true;
                    }

                    // Keeps the grid's current record on the displayed row, so the column values
                    // read below belong to the row being edited.
                    dgPOOrd.Bookmark = dgPOOrd.Row;
                    
                    // Rows with ModeForm 2 are read-only. The branches below only ever set Cancel
                    // to true, never back to false, so this cancellation holds even though
                    // dropdowns may still be reattached.
                    if (dgPOOrd.Columns["ModeForm"].Value.ToString() == "2")
                    {
                        e.Cancel = true;
                    }
                    // Color is editable only when the row's IsColorApplied is true. Otherwise the
                    // dropdown and cell button are removed and the edit is cancelled.
                    if (e.Column.DataColumn.DataField == "Color")
                    {
                        if (!SwilConvert.ToBoolean(dgPOOrd.Columns["IsColorApplied"].Value))
                        {
                            dgPOOrd.Columns["Color"].DropDown = null;
                            e.Column.Button = false;
                            e.Cancel = true;
                        }
                        else
                        {
                            dgPOOrd.Columns["Color"].DropDown = ddColor;
                            e.Column.Button = true;
                        }
                    }
                    // Batch follows the same rule through IsBatchApplied. When allowed, the batch
                    // dropdown is rebuilt for the row's FKProdID before the edit starts.
                    if (e.Column.DataColumn.DataField == "Batch")
                    {
                        if (!SwilConvert.ToBoolean(dgPOOrd.Columns["IsBatchApplied"].Value))
                        {
                            dgPOOrd.Columns["Batch"].DropDown = null;
                            e.Column.Button = false;
                            e.Cancel = true;
                        }
                        else
                        {
                            dgPOOrd.Columns["Batch"].DropDown = ddBatch;
                            SetBatchDropDown(SwilConvert.ToInt64(dgPOOrd.Columns["FKProdID"].Value));
                            e.Column.Button = true;
                        }
                    }
                    // Before a vendor is edited, ddVendor is refreshed either with vendors for
                    // this row's product or with the full vendor list, depending on
                    // gblboolProdVendorWise.
                    if (e.Column.DataColumn.DataField == "FKVendorID")
                    {
                        if (SystemClass.General.gblboolProdVendorWise)
                        {
                            dsVendor = objWsPurOrd.wsGetVendorProdWise(SwilConvert.ToInt64(dgPOOrd.Columns["FKProdID"].Value));
                            ddVendor.SetDataBinding(dsVendor, dsVendor.Tables[0].TableName, true);
                            ddVendor.DisplayMember = "Vendor";
                            ddVendor.ValueMember = "PKVendorID";
                            ddVendor.ValueTranslate = true;

                        }
                        else
                        {
                            ddVendor.SetDropDown();
                        }
                    }
                }
                else
                {
                    // With IsEdit false, no cell in dgPOOrd can be edited.
                    e.Cancel = true;
                }
            }

            catch
            {
                // A failure while preparing the cell blocks the edit silently; no error is
                // reported.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Runs on every row or column move in dgPOOrd. Row-dependent work runs only when the row
        /// actually changed, while the navigation flags are checked on every move.
        /// </summary>
        private void dgPOOrd_RowColumnChange(object sender, C1.Win.C1TrueDBGrid.RowColChangeEventArgs e)
        {
            try
            {
                if (dgPOOrd.RowCount > 0)
                {
                    // Triggers only on a real row change, not a column move within the same row,
                    // which limits the web-service call to once per row visit.
                    if (e.LastRow != dgPOOrd.Row)
                    {
                        dsLastPurInvDtl = objWsPurOrd.wsGetProdLastPurDtl(SwilConvert.ToInt64(dgPOOrd.Columns["FKProdID"].Value));
                        // Clears per-row dropdowns so that a dropdown built for the previous row's
                        // product is not used on this row. BeforeColumnEdit attaches the right
                        // ones again.
                        dgPOOrd.Columns["Batch"].DropDown = null;
                        dgPOOrd.Columns["Color"].DropDown = null;
                        dgPOOrd.Columns["MRP"].DropDown = null;

                        // Rows without a product show no Batch or Color buttons.
                        if (dgPOOrd.Columns["FKProdID"].CellValue(dgPOOrd.Row).ToString().Trim() == "")
                        {
                            dgPOOrd.Splits[0].DisplayColumns["Batch"].Button = false;
                            dgPOOrd.Splits[0].DisplayColumns["Color"].Button = false;
                        }
                        // The fetched details are filtered again by the current row's FKProdID.
                        // The first match goes to FillDateInGroupBox, and when the table has rows
                        // but none match, RefreshGroupBoxControl is called instead.
                        if ((dsLastPurInvDtl != null) && (dsLastPurInvDtl.Tables.Count > 0))
                            if (dsLastPurInvDtl.Tables[0].Rows.Count > 0)
                            {
                                DataRow[] drLP = dsLastPurInvDtl.Tables[0].Select("FKProdID = " + SwilConvert.ToInt64(dgPOOrd.Columns["FKProdID"].CellValue(dgPOOrd.Row)));
                                if (drLP.Length > 0)
                                {
                                    DataRow drlastProd = drLP[0];
                                    FillDateInGroupBox(drlastProd);
                                }
                                else
                                {
                                    RefreshGroupBoxControl();
                                }
                            }
                    }
                    // One-shot flag, cleared before use so it fires only once: it jumps to the
                    // last row and the product column. With 5 rows, Row becomes 4. Edit mode is
                    // entered unless that row's ModeForm is 2.
                    if (MoveToNext)
                    {
                        MoveToNext = false;
                        dgPOOrd.Row = dgPOOrd.RowCount - 1;
                        dgPOOrd.Col = dgPOOrd.Splits[0].DisplayColumns.IndexOf(dgPOOrd.Splits[0].DisplayColumns["FKProdID"]);
                        dgPOOrd.EditActive = (SwilConvert.ToInt64(dgPOOrd.Columns["ModeForm"].Value) == 2 ? false : true);
                    }
                    // Also one-shot: keeps the current row but puts focus back on the product
                    // column, with the same ModeForm 2 rule for entering edit mode.
                    if (RemainSameCol)
                    {
                        dgPOOrd.Col = dgPOOrd.Splits[0].DisplayColumns.IndexOf(dgPOOrd.Splits[0].DisplayColumns["FKProdID"]);
                        dgPOOrd.EditActive = (SwilConvert.ToInt64(dgPOOrd.Columns["ModeForm"].Value) == 2 ? false : true);
                        RemainSameCol = false;
                    }
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling(100, ex, true, ex.Message, "frmOrderBook_dgPOOrd_RowColumnChange()");
            }
        }
    }
}
