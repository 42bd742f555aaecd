/*
 * Turns the base sales invoice screen into a touch-style retail counter. Every product appears as
 * a button in a grid whose columns are grouped by category. Pressing a product button adds that
 * product to the invoice detail or raises its quantity, and the paired Cancel button drops it
 * again. The usual detail grid moves into a side tab that slides between 30 and 500 pixels wide.
 * CreateControls builds and arranges the extra controls and has to run before SetFormLoad, which
 * binds them, reads saved grid sizes, builds the category table and loads product pictures.
 * BaseSaveLayout writes those sizes back under the same parameter key.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using WS = wsTrekkerWinServices;
using SCL = SystemClass;
using SUC = ZenroLor;
using GCL = GeneralClass;
using VelveMex;

using Dravevo.User_Controls;

namespace Dravevo.Sale
{
    /// <summary>
    /// ucDetail, ucHeader, ucFooter and gbDetail from the base form are used right after
    /// base.CreateControls, so that call has to leave them created.
    /// </summary>
    public class frmSalesInvoiceRetail : Dravevo.Sale.SalesInvoice
    {
        WS.wsProdCategoryServices objWsProdCatg = new WS.wsProdCategoryServices();
        /// <summary>
        /// Product service proxy: it fills detail rows from a product, looks up batches and returns
        /// product pictures as base64 text.
        /// </summary>
        WS.wsProductMaster objWsProduct = new WS.wsProductMaster();
        /// <summary>
        /// Product list proxy, used only to fetch every product once in SetFormLoad.
        /// </summary>
        WS.wsProductList objwsProdList = new WS.wsProductList();
        ZenroLor.BrironexTrueDbGridNew dgRtlSalesInvCatg;
        /// <summary>
        /// Full product list from wsGetAllProduct. Its first table has to carry the Category,
        /// NameToDisplay and PKID columns that the category grid is built from.
        /// </summary>
        DataSet dsProduct;
        DataSet dsRtlSalesInvCatg = new DataSet();
        /// <summary>
        /// Pivot table built in SetFormLoad, with three columns per category named category +
        /// "Product", "Cancel" and "FKProdID". Row n holds each category's n-th product in name
        /// order. It is placed in dsRtlSalesInvCatg, which binds the grid and which BaseSaveLayout
        /// checks.
        /// </summary>
        DataTable dtRtlSalesInvCatg = new DataTable("Detail");
        SUC.BrironexTabControl tpInvoice;
        SUC.BrironexTabPage tcpInvoice;
        SUC.BrironexButton btnCrCardDetail;
        SwilMessageBox objMsgbox = new SwilMessageBox();
        SUC.BrironexLabel lblReceived;
        SUC.BrironexLabel lblBalance;
        SUC.BrironexTextBox txtReceived;
        SUC.BrironexTextBox txtBalance;
        /// <summary>
        /// Payment panel of which only the credit card inputs stay visible. It is shown and hidden
        /// by btnCrCardDetail.
        /// </summary>
        ucPaymentMode ucPaymentMode;
        private System.ComponentModel.IContainer components;

        #region "GOTO METHODS==================================================="
        /// <summary>
        /// Unlike the Tag constructor, this one sets a fixed Tag of 383 and does not call
        /// CreateControls itself.
        /// </summary>
        public frmSalesInvoiceRetail()
            : base()
        {
            InitializeComponent();
            this.Tag = 383;
        }

        /// <summary>
        /// Tag is assigned before CreateControls because CreateControls hands the form's Tag to the
        /// payment panel.
        /// </summary>
        public frmSalesInvoiceRetail(object Tag) : base()
        {
            InitializeComponent();
            this.Tag = Tag;

            CreateControls();
        }

        /// <summary>
        /// Builds the retail-only controls, moves the detail grid into a collapsible tab, hides
        /// header and footer fields the counter does not use, and shifts the remaining ones into
        /// the freed space.
        /// </summary>
        public override void CreateControls() 
        {
            // Runs first because everything below moves or resizes controls that the base creates,
            // such as ucDetail, ucHeader, ucFooter and gbDetail.
            base.CreateControls();

            #region "INITIALISE"
            dgRtlSalesInvCatg = new ZenroLor.BrironexTrueDbGridNew();

            tpInvoice = new ZenroLor.BrironexTabControl();
            tcpInvoice = new ZenroLor.BrironexTabPage();

            // The button and labels are registered in this.components, which InitializeComponent
            // creates and Dispose releases, so InitializeComponent has to have run before this
            // point.
            btnCrCardDetail = new SUC.BrironexButton(this.components, 2, 0, 150, 22, 0, false, "Credit Card Details", "btnCrCardDetail");
            btnCrCardDetail.Click += new System.EventHandler(this.btnCrCardDetail_Click);
            lblReceived = new ZenroLor.BrironexLabel(this.components, 610, 3, 80, 20, "Received", "lblReceived");
            txtReceived = new ZenroLor.BrironexTextBox(700, 0, 100, 20, "txtReceived", 2, true, true, SCL.General.gblintAmountRoundOfFactor, true);
            lblBalance = new ZenroLor.BrironexLabel(this.components, 810, 3, 75, 20, "Balance", "lblBalance");
            txtBalance = new SUC.BrironexTextBox(890, 0, 100, 20, "txtBalance", 3, false, true, SCL.General.gblintAmountRoundOfFactor, false);
            // Leaving the Received box copies the amount into the cash amount and recomputes the
            // balance; see txtReceived_Leave.
            txtReceived.Leave += new System.EventHandler(this.txtReceived_Leave);

            // The payment panel receives the form's Tag and the invoice dataset at construction.
            ucPaymentMode = new ucPaymentMode(0, 300, 825, 28, "SINV", Tag, dsInvoice);
            #endregion

            #region "FONT SETTINGS"
            txtReceived.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            txtBalance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            #endregion

            // Paired with ResumeLayout and PerformLayout at the end, so the many moves and resizes
            // below are laid out once.
            this.SuspendLayout();

            #region "dgRtlSalesInvCatg"

            this.dgRtlSalesInvCatg.Location = new System.Drawing.Point(3, 10);
            this.dgRtlSalesInvCatg.Size = new System.Drawing.Size(970, 400);
            this.dgRtlSalesInvCatg.Name = "dgRtlSalesInvCatg";
            // This height only applies until SetFormLoad sets the saved or default row height.
            this.dgRtlSalesInvCatg.RowHeight = 44;
            this.dgRtlSalesInvCatg.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.GridNavigation;
            // Every add and cancel action on the category grid goes through this one handler.
            this.dgRtlSalesInvCatg.ButtonClick += new C1.Win.C1TrueDBGrid.ColEventHandler(dgRtlSalesInvCatg_ButtonClick);

            #endregion

            #region "tpInvoice"
            // 
            // tpInvoice
            // 
            this.tpInvoice.Alignment = System.Windows.Forms.TabAlignment.Right;
            // The tab docks to the right edge of the detail area. A width of 30 is its collapsed
            // state and 500 its open state, as used by ShowInvoice, HideInvoice and
            // tpInvoice_Click.
            this.tpInvoice.Controls.Add(this.tcpInvoice);
            this.tpInvoice.Dock = System.Windows.Forms.DockStyle.Right;
            this.tpInvoice.Name = "tpInvoice";
            this.tpInvoice.SelectedIndex = 0;
            this.tpInvoice.TabIndex = 100038;
            this.tpInvoice.Width = 30;
            // Hovering opens the tab, losing focus closes it, and a click toggles it.
            this.tpInvoice.MouseEnter += new System.EventHandler(this.tpInvoice_MouseEnter);
            this.tpInvoice.Leave += new System.EventHandler(this.tpInvoice_Leave);
            this.tpInvoice.Click += new System.EventHandler(this.tpInvoice_Click);
            // 
            // tcpInvoice
            // 
            this.tcpInvoice.Name = "tcpInvoice";
            this.tcpInvoice.TabIndex = 0;
            this.tcpInvoice.Text = "Invoice";

            // The detail grid is taken out of the detail group box and placed in the tab page, so
            // the category grid gets the detail area. The tab and the payment panel are added
            // beside it.
            this.gbDetail.Controls.Remove(ucDetail);

            this.gbDetail.Controls.Add(dgRtlSalesInvCatg);
            this.gbDetail.Controls.Add(tpInvoice);
            tcpInvoice.Controls.Add(ucDetail);
            this.gbDetail.Controls.Add(ucPaymentMode);
            #endregion

            #region "ucFooter"

            // Received and Balance sit in the footer next to the button that opens the credit card
            // panel.
            ucFooter.Controls.Add(lblBalance);
            ucFooter.Controls.Add(lblReceived);
            ucFooter.Controls.Add(txtBalance);
            ucFooter.Controls.Add(txtReceived);
            ucFooter.Controls.Add(btnCrCardDetail);
            #endregion


            #region "FORM LAYOUT SETTINGS"

            #region "HEADER"
            // Hides the reference, salesperson, address, cash/credit, credit days, balance,
            // registration and excise fields that a counter sale does not ask for.
            ucHeader.lblRefBy.Visible = false; ucHeader.lblRefDate.Visible = false;
            ucHeader.lblRefNo.Visible = false; ucHeader.lblSalesPerson.Visible = false;
            ucHeader.lblAddress.Visible = false; ucHeader.lblCashCrdit.Visible = false;
            ucHeader.lblCreditDays.Visible = false; ucHeader.lblCurrentBal.Visible = false;
            ucHeader.lblExciseType.Visible = false; ucHeader.txtRegNo.Visible = false;
            ucHeader.cboReferBy.Visible = false; ucHeader.dtpRefDate.Visible = false;
            ucHeader.txtRefNo.Visible = false; ucHeader.cboSalesPerson.Visible = false;
            ucHeader.txtAddress.Visible = false; ucHeader.lblCashCrdit.Visible = false;
            ucHeader.txtCreditDays.Visible = false; ucHeader.txtCurrentBal.Visible = false;
            ucHeader.cboExciseType.Visible = false;

            // The header gives up 50 pixels and its group box stays 12 pixels taller than the
            // control. The footer gives up 30 and moves 35 down. The detail box grows 83 and moves
            // 48 up to take the freed space.
            ucHeader.Height -= 50;
            gbHeader.Height = ucHeader.Height + 12;

            ucFooter.Height -= 30;
            gbFooter.Height = ucFooter.Height + 12;
            gbFooter.Location = new System.Drawing.Point(gbFooter.Location.X, gbFooter.Location.Y + 35);

            gbDetail.Height += 83;
            gbDetail.Location = new System.Drawing.Point(gbDetail.Location.X, gbDetail.Location.Y - 48);

            // Invoice number, series, entry number and date are moved onto the party combo's row,
            // filling the row emptied by the hidden fields.
            ucHeader.lblInvoiceNo.Location = new System.Drawing.Point(ucHeader.lblInvoiceNo.Location.X, ucHeader.cboParty.Location.Y);
            ucHeader.cboSeries.Location = new System.Drawing.Point(ucHeader.cboSeries.Location.X, ucHeader.cboParty.Location.Y);
            ucHeader.cboEntryNo.Location = new System.Drawing.Point(ucHeader.cboEntryNo.Location.X, ucHeader.cboParty.Location.Y);

            ucHeader.lblDate.Location = new System.Drawing.Point(ucHeader.lblDate.Location.X, ucHeader.cboParty.Location.Y);
            ucHeader.dtpEntryDate.Location = new System.Drawing.Point(ucHeader.dtpEntryDate.Location.X, ucHeader.cboParty.Location.Y);

            ucHeader.lblMandEntryNo.Location = new System.Drawing.Point(ucHeader.lblMandEntryNo.Location.X, ucHeader.cboParty.Location.Y);
            ucHeader.lblMandEntryDate.Location = new System.Drawing.Point(ucHeader.lblMandEntryDate.Location.X, ucHeader.cboParty.Location.Y);
            #endregion

            #region "FOOTER"

            #region "Visible"
            // Hides the discount, adjustment, billing head, round off, due and paid parts of the
            // footer, leaving gross, tax and net.
            ucFooter.lblCashDisc.Visible = false; ucFooter.lblOtherAdj.Visible = false; 
            ucFooter.lblAdjustments.Visible = false; ucFooter.lblBillingHead.Visible = false; 
            ucFooter.lblDiscounts.Visible = false; ucFooter.lblDue.Visible = false; 
            ucFooter.lblPaid.Visible = false; ucFooter.lblRoundOff.Visible = false; 
            ucFooter.txtCashDisc.Visible = false; ucFooter.cboCashDiscType.Visible = false;
            ucFooter.txtCashDiscAmt.Visible = false; ucFooter.txtOtherAdj.Visible = false; 
            ucFooter.lnkAdjustments.Visible = false; ucFooter.lnkBillingHead.Visible = false; 
            ucFooter.lnkDiscounts.Visible = false; ucFooter.lnkDue.Visible = false; 
            ucFooter.lnkPaymentDetails.Visible = false; ucFooter.txtRoundOff.Visible = false;
            #endregion

            // Gross amount moves 155 pixels right, tax moves 150 pixels left onto the gross row,
            // and net moves 400 pixels left.
            ucFooter.lblGrossAmt.Location = new System.Drawing.Point(ucFooter.lblGrossAmt.Location.X + 155, ucFooter.lblGrossAmt.Location.Y);
            ucFooter.txtGrossAmt.Location = new System.Drawing.Point(ucFooter.txtGrossAmt.Location.X + 155, ucFooter.txtGrossAmt.Location.Y);
            ucFooter.lblTax.Location = new System.Drawing.Point(ucFooter.lblTax.Location.X - 150, ucFooter.lblGrossAmt.Location.Y);
            ucFooter.lnkTax.Location = new System.Drawing.Point(ucFooter.lnkTax.Location.X - 150, ucFooter.lblGrossAmt.Location.Y);
            ucFooter.lblNet.Location = new System.Drawing.Point(ucFooter.lblNet.Location.X - 400, ucFooter.lblNet.Location.Y);
            ucFooter.lnkNetAmt.Location = new System.Drawing.Point(ucFooter.lnkNetAmt.Location.X - 400, ucFooter.lnkNetAmt.Location.Y);
          
            ucFooter.lnkNetAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            ucFooter.txtGrossAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);

            #endregion            
            #endregion

            #region "ucPaymentMode"
            #region "ARRANGE CONTROLS"

            // The panel starts hidden. Cash, cheque, rebate and interest inputs stay hidden for
            // good, so only the credit card option, type, number, expiry and amount can be shown.
            ucPaymentMode.Visible = false;
            ucPaymentMode.dtpChequeDt.Visible = false;
            ucPaymentMode.chkPDC.Visible = false;
            ucPaymentMode.txtCashAmt.Visible = false;
            ucPaymentMode.txtChequeAmt.Visible = false;
            ucPaymentMode.txtChequeNo.Visible = false;
            ucPaymentMode.lblEffDate.Visible = false;
            ucPaymentMode.dtpEffDate.Visible = false;
            ucPaymentMode.cboChequeBankAc.Visible = false;
            ucPaymentMode.lblChequeBank.Visible = false;
            ucPaymentMode.lblChequeNo.Visible = false;
            ucPaymentMode.optCash.Visible = false;
            ucPaymentMode.optCheque.Visible = false;
            ucPaymentMode.lblChequeDt.Visible = false;
            ucPaymentMode.lblAmount.Visible = false;
            ucPaymentMode.lblRebate.Visible = false;
            ucPaymentMode.lblInterest.Visible = false;
            ucPaymentMode.txtRebate.Visible = false;
            ucPaymentMode.txtInterest.Visible = false;

            // Docked at the bottom of the detail box. The card controls are moved to Y 10 so they
            // share one line at the top of the panel.
            ucPaymentMode.Dock = System.Windows.Forms.DockStyle.Bottom;
            ucPaymentMode.dtpCrCardExpDt.Location = new System.Drawing.Point(ucPaymentMode.dtpCrCardExpDt.Location.X, 10);
            ucPaymentMode.txtCrCardAmt.Location = new System.Drawing.Point(ucPaymentMode.txtCrCardAmt.Location.X, 10);
            ucPaymentMode.txtCrCardNo.Location = new System.Drawing.Point(ucPaymentMode.txtCrCardNo.Location.X, 10);
            ucPaymentMode.cboCrCardType.Location = new System.Drawing.Point(ucPaymentMode.cboCrCardType.Location.X, 10);
            ucPaymentMode.lblCrCardType.Location = new System.Drawing.Point(ucPaymentMode.lblCrCardType.Location.X, 10);
            ucPaymentMode.lblCrExpDt.Location = new System.Drawing.Point(ucPaymentMode.lblCrExpDt.Location.X, 10);
            ucPaymentMode.lblCrCardNo.Location = new System.Drawing.Point(ucPaymentMode.lblCrCardNo.Location.X, 10);
            ucPaymentMode.optCreditCard.Location = new System.Drawing.Point(ucPaymentMode.optCreditCard.Location.X, 10);

            // The inner group box fills the panel, and its caption is cleared so no title takes
            // space.
            ucPaymentMode.gbPayment.Dock = System.Windows.Forms.DockStyle.Fill;
            ucPaymentMode.gbPayment.Text = "";
            #endregion
            #endregion

            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Binds the retail controls, builds the category button grid from the product list and
        /// loads a picture per product. It relies on CreateControls having created these controls.
        /// </summary>
        public override void SetFormLoad()
        {
            base.SetFormLoad();

            #region "----------------------Variables----------------------"
            // Defaults used when no layout has been saved: 35 pixel rows, 100 pixel product
            // columns and 30 pixel counter columns.
            int nRowHeight = 35;
            int nProdColWidth = 100;
            int nQtyColWidth = 30;
            #endregion

            // These bindings write each change straight into the base binding source's current
            // record as the property changes, not only when the control is left.
            txtReceived.DataBindings.Add(new System.Windows.Forms.Binding("Text", ucFooter.ParentTran.bsBase, "ReceivedAmt", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            txtBalance.DataBindings.Add(new System.Windows.Forms.Binding("Text", ucFooter.ParentTran.bsBase, "BalAmt", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            ucPaymentMode.txtCrCardNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", ucFooter.ParentTran.bsBase, "CreditCardNo", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            ucPaymentMode.txtCrCardAmt.DataBindings.Add(new System.Windows.Forms.Binding("Text", ucFooter.ParentTran.bsBase, "CreditCardAmt", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            ucPaymentMode.cboCrCardType.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", ucFooter.ParentTran.bsBase, "FKBankCreditCardID", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            ucPaymentMode.dtpCrCardExpDt.DataBindings.Add(new System.Windows.Forms.Binding("Value", ucFooter.ParentTran.bsBase, "CreditCardDate", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            
            #region "G R I D"//                       
            this.dgRtlSalesInvCatg.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            
            this.tcpInvoice.Controls.Add(this.ucDetail);

            DataSet dsRetailUI = new DataSet();
            // Reads layout values saved under TranAlias + "RestaurentUI", the same key
            // BaseSaveLayout writes. The result has to contain at least one table.
            dsRetailUI = objwsGeneral.GetRptParameter(TranAlias + "RestaurentUI");
            if (dsRetailUI.Tables[0].Rows.Count > 0)
            {
                // Rows are matched by ParameterName and unknown names are ignored. If a name
                // appears twice, the later row wins. For example, a RowHeight row of 50 replaces
                // the default 35.
                for (int i = 0; i < dsRetailUI.Tables[0].Rows.Count; i++)
                {
                    if (dsRetailUI.Tables[0].Rows[i]["ParameterName"].ToString() == "RowHeight")
                    { nRowHeight = GCL.SwilConvert.ToInt32(dsRetailUI.Tables[0].Rows[i]["ParameterValue"]); }

                    if (dsRetailUI.Tables[0].Rows[i]["ParameterName"].ToString() == "QtyColWidth")
                    { nQtyColWidth = GCL.SwilConvert.ToInt32(dsRetailUI.Tables[0].Rows[i]["ParameterValue"]); }

                    if (dsRetailUI.Tables[0].Rows[i]["ParameterName"].ToString() == "ProdColWidth")
                    { nProdColWidth = GCL.SwilConvert.ToInt32(dsRetailUI.Tables[0].Rows[i]["ParameterValue"]); }
                }
            }

            #region "Gather"
            #region "product list"
            // Fetches every product; the null argument passes no filter value.
            dsProduct = objwsProdList.wsGetAllProduct(null);              
            #endregion

            #region "Product Category grouping"

            // Removes any grid columns before the table is rebuilt and bound.
            if (dgRtlSalesInvCatg.Columns.Count > 0)
            {
                dgRtlSalesInvCatg.Columns.Clear();
            }

            // Sorting by Category and then NameToDisplay keeps each category's products together.
            // The column check below is then true only for a category's first product, and its
            // products run down the rows in name order.
            DataRow[] drSelect = dsProduct.Tables[0].Select("", "Category,NameToDisplay");



            // Index of the next row to fill within the current category. It is reset whenever a
            // new category starts.
            int categoryRow = 0;
            foreach (DataRow drCatg in drSelect)
            {
                // Worked example: with Drinks holding 3 products and Food 5, Drinks adds its three
                // columns and fills rows 0 to 2. Food then adds its columns, reuses rows 0 to 2
                // and adds rows 3 and 4, where the Drinks cells stay empty.
                if (!dtRtlSalesInvCatg.Columns.Contains(GCL.SwilConvert.ToString(drCatg["Category"]) + "Product"))
                {
                    //adding columns when category is different and resets categoryRow for new category
                    dtRtlSalesInvCatg.Columns.Add(GCL.SwilConvert.ToString(drCatg["Category"]) + "Product", typeof(string));
                    dtRtlSalesInvCatg.Columns.Add(GCL.SwilConvert.ToString(drCatg["Category"]) + "Cancel", typeof(string));
                    dtRtlSalesInvCatg.Columns.Add(GCL.SwilConvert.ToString(drCatg["Category"]) + "FKProdID", typeof(Int64));
                    categoryRow = 0;
                }

                // A row is added only when the current category runs longer than any before it, so
                // the final row count equals the size of the largest category.
                if (dtRtlSalesInvCatg.Rows.Count <= categoryRow)
                {  //categoryRow used to see no. of rows per category
                    DataRow dr = dtRtlSalesInvCatg.NewRow();
                    dtRtlSalesInvCatg.Rows.Add(dr);
                    //added new rows depending on no.of products per category

                }

                // Only the name and the key are filled. The Cancel cell stays empty and later
                // holds the count raised by the button handler.
                dtRtlSalesInvCatg.Rows[categoryRow][GCL.SwilConvert.ToString(drCatg["Category"]) + "Product"] = drCatg["NameToDisplay"];
                dtRtlSalesInvCatg.Rows[categoryRow][GCL.SwilConvert.ToString(drCatg["Category"]) + "FKProdID"] = drCatg["PKID"];
                //above steps are for assigning value to category name and product each

                categoryRow++;   //to add rows for next product
            }
                          
            // The finished table goes into the dataset that binds the grid and that BaseSaveLayout
            // checks for rows.
            dsRtlSalesInvCatg.Tables.Add(dtRtlSalesInvCatg);              
            #endregion

            #endregion

            dgRtlSalesInvCatg.SetDataBinding(dsRtlSalesInvCatg, dsRtlSalesInvCatg.Tables[0].TableName, false);


            #region "FORMAT"
            // The grid shows only the built table: no new rows, no filter bar, and the saved or
            // default row height.
            dgRtlSalesInvCatg.AllowAddNew = false;
            dgRtlSalesInvCatg.FilterBar = false;
            dgRtlSalesInvCatg.RowHeight = nRowHeight;
            dgRtlSalesInvCatg.Splits[0].RecordSelectors = true; 
            #endregion

            #region "SET COLUMNS INVISIBLE AND FORMAT COLUMNS"

            foreach (C1.Win.C1TrueDBGrid.C1DisplayColumn col in dgRtlSalesInvCatg.Splits[0].DisplayColumns)
            {
                // Key columns are hidden but still read by the button handler, two columns to the
                // right of each product column.
                if (col.Name.ToString().Contains("FKProdID"))
                {
                    col.Visible = false;
                }
                else if (col.Name.ToString().Contains("Product"))
                {
                    // Product cells act as buttons showing the product name. The header loses the
                    // "Product" suffix so it shows just the category name.
                    col.ButtonAlways = true;
                    col.ButtonText = true;
                    col.Width = nProdColWidth;

                    col.Style.BackgroundPictureDrawMode = C1.Win.C1TrueDBGrid.BackgroundPictureDrawModeEnum.KeepAspectRatioCropToFit;

                    col.DataColumn.Caption = col.DataColumn.Caption.Replace("Product", "");
                    col.HeaderDivider = false;
                    // With annotation on and the picture placed above the text, a product that has
                    // a picture shows it over its name.
                    col.DataColumn.ValueItems.AnnotatePicture = true;
                    col.Style.ForeGroundPicturePosition = C1.Win.C1TrueDBGrid.ForeGroundPicturePositionEnum.TopOfText;
                    col.Style.Font = new System.Drawing.Font("TimesNewRoman", 8F, (System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Bold));
                    col.Style.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;
                    col.Style.VerticalAlignment = C1.Win.C1TrueDBGrid.AlignVertEnum.Center;

                }
                else if (col.Name.ToString().Contains("Cancel"))
                {

                    // Cancel cells are narrow buttons with a blank header. They display the
                    // product's count in 14 point bold, and clicking one removes the product.
                    col.ButtonAlways = true;
                    col.ButtonText = true;
                    col.Width = nQtyColWidth;
                    col.DataColumn.Caption = "";
                    col.Style.Font = new System.Drawing.Font("TimesNewRoman", 14F, System.Drawing.FontStyle.Bold);
                    col.Style.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;
                    col.Style.VerticalAlignment = C1.Win.C1TrueDBGrid.AlignVertEnum.Center;
                }
            }
            #endregion

            // Column Value reads the current row, so the walk starts at the top and MoveNext
            // advances it once per row.
            dgRtlSalesInvCatg.MoveFirst();

            #region "SET IMAGE TO COLUMN CAPTION"
            // For every row and every key column, the product's picture is fetched and attached to
            // the matching product column.
            for (int i = 0; i < dgRtlSalesInvCatg.RowCount; i++)
            {
                foreach (C1.Win.C1TrueDBGrid.C1DisplayColumn col1 in dgRtlSalesInvCatg.Splits[0].DisplayColumns)
                {
                    if (col1.DataColumn.DataField.Contains("FKProdID"))
                    {
                        // The service returns the picture as base64 text. A null or empty result
                        // leaves that product as a text-only button.
                        string strBatchImage = objWsProduct.wsGetProdImage(GCL.SwilConvert.ToInt64(dgRtlSalesInvCatg.Columns[col1.DataColumn.DataField].Value), 0, "");

                        if (strBatchImage != null && strBatchImage != "")
                        {
                            byte[] b = new byte[strBatchImage.Length];
                            b = GCL.SwilConvert.FromBase64String(strBatchImage);

                            //Create a new MemoryStream, passing in the retrieved byte array.
                            System.IO.MemoryStream ms = new System.IO.MemoryStream(b);

                            //Pass the new MemoryStream you created to the Image.FromStream method to create an Image.
                            try
                            {
                                // The value item maps the product's display text to its bitmap.
                                // Turning Translate on makes the column draw the picture for any
                                // cell with that text.
                                C1.Win.C1TrueDBGrid.ValueItem vi = new C1.Win.C1TrueDBGrid.ValueItem(dgRtlSalesInvCatg.Columns[col1.DataColumn.DataField.ToString().Replace("FKProdID", "") + "Product"].Value.ToString(), new System.Drawing.Bitmap(System.Drawing.Image.FromStream(ms)));

                                this.dgRtlSalesInvCatg.Columns[col1.DataColumn.DataField.ToString().Replace("FKProdID", "") + "Product"].ValueItems.Values.Add(vi);
                                this.dgRtlSalesInvCatg.Columns[col1.DataColumn.DataField.ToString().Replace("FKProdID", "") + "Product"].ValueItems.Translate = true;
                            }
                            catch { }
                            // The stream is closed after the bitmap has been copied from it.
                            ms.Close();
                            ms = null;
                        }
                    }
                }
                this.dgRtlSalesInvCatg.MoveNext();
            }

            #endregion

            // Redraws the grid after all value items have been attached.
            dgRtlSalesInvCatg.Refresh();
            #endregion
        }

        /// <summary>
        /// After the base loads the record, the count shown in every Cancel cell is cleared, so
        /// each invoice opened or started begins with blank counters.
        /// </summary>
        public override void ReadData(SystemClass.General.FormMode nMode)
        {
            base.ReadData(nMode); 

            dgRtlSalesInvCatg.MoveFirst();

            #region "SET COLUMN CANCEL TO EMPTY STRING"
            for (int i = 0; i < dgRtlSalesInvCatg.RowCount; i++)
            {
                foreach (C1.Win.C1TrueDBGrid.C1DisplayColumn col1 in dgRtlSalesInvCatg.Splits[0].DisplayColumns)
                {
                    if (col1.DataColumn.DataField.Contains("Cancel"))
                    {
                        this.dgRtlSalesInvCatg.Columns[col1.DataColumn.DataField].Value = "";
                    }
                }
                this.dgRtlSalesInvCatg.MoveNext();
            }

            #endregion
            
            // Returns the grid to its first row after the walk.
            dgRtlSalesInvCatg.MoveFirst();          
            
        }

        #endregion

        /// <summary>
        /// The click handler depends on the column order Product, Cancel, FKProdID within each
        /// category. From a product column, +1 is its counter and +2 its key. From a Cancel column,
        /// +1 is the key.
        /// </summary>
        private void dgRtlSalesInvCatg_ButtonClick(object sender, C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            bool isMinimumQtyReached = false;
            // Add Item
            // if it contains products then we should process else ignore
            if (e.Column.DataColumn.DataField.ToString().Contains("Product"))
            {
                // Empty text means this category has no product in this row, so nothing is added,
                // though totals are still recalculated at the end.
                if (dgRtlSalesInvCatg.Columns[e.ColIndex].Text != "")
                {
                    // data stored in hidden column of data grid, if product doesnot exist a new row is created in dsinvoice.
                    VelveMex.DataSets.drDetail[] drSelected = dsInvoice.Detail.GetSelectedRows("FKProdID =" + dgRtlSalesInvCatg.Columns[e.ColIndex + 2].Value + "And ModeForm <> 2");
                    // The filter leaves out rows with ModeForm 2, so a product that was cancelled
                    // gets a fresh detail row instead of having the old one raised.
                    if (drSelected.Length < 1)
                    {
                        //  New Row 
                        VelveMex.DataSets.drDetail dr = dsInvoice.Detail.GetNewRow();
                        // The new row takes its ID from nUID, its series from the form, and its
                        // location from the invoice header.
                        dr.ID = nUID;
                        dr.FKSeriesID = FKSeriesID;

                        //  Product Details
                        dr.FKProdID = GCL.SwilConvert.ToInt64(dgRtlSalesInvCatg.Columns[e.ColIndex + 2].Value);
                        dr.FKLocationID = dsInvoice.Transaction[0].FKLocationID;
                        // The row is in the detail table before wsSetProductDetails fills its
                        // product data.
                        dsInvoice.Detail.AddRow(dr);

                        //  Set Product Details
                        Boolean cancelFlag = objWsProduct.wsSetProductDetails(dr, 'S', 0, "", 0, 0, false, ' ', ref isMinimumQtyReached);

                        // The batch and quantity steps run only when the service returns true.
                        // Otherwise the row stays added with whatever the service left in it.
                        if (cancelFlag)
                        {
                            DataSet ds = new DataSet();
                            // The first batch returned for this product, location and entry date
                            // supplies the row's batch, colour and lot.
                            ds = objWsProduct.wsGetProdBatch(GCL.SwilConvert.ToInt64(dgRtlSalesInvCatg.Columns[e.ColIndex + 2].Value), 3, dsInvoice.Transaction[0].FKLocationID, 0, true, false, dsInvoice.Transaction[0].EntryDate.Date);
                            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                            {
                                dr["Batch"] = ds.Tables[0].Rows[0]["Batch"];
                                dr["Color"] = ds.Tables[0].Rows[0]["Color"];
                                dr["FKLotID"] = ds.Tables[0].Rows[0]["PKLotID"];
                            }

                            // quantity is raised only while the minimum quantity is not reached
                            if (isMinimumQtyReached == false)
                            {
                                // Example: a counter showing 2 becomes 3, and the detail row's Qty
                                // is set to 3.
                                dgRtlSalesInvCatg.Columns[e.ColIndex + 1].Value = GCL.SwilConvert.ToInt32(dgRtlSalesInvCatg.Columns[e.ColIndex + 1].Value) + 1;
                                dr.Qty = GCL.SwilConvert.ToInt32(dgRtlSalesInvCatg.Columns[e.ColIndex + 1].Value);
                            }
                            else
                            {
                                // When the service reports the minimum reached, the counter shows
                                // the row's own Qty and is not raised.
                                dgRtlSalesInvCatg.Columns[e.ColIndex + 1].Value = dr.Qty;
                            }

                            //  Calculate Product Details
                            if (SystemClass.General.gblboolVirtualItem && dr.FKLinkedProdID == -1)
                            {
                                // For a base product of a virtual item, the row's expressions are
                                // recalculated and its virtual name is set.
                                objwsGeneral.wsCalculateExpression(dr, TranType);
                                objwsBase.wsSetVirtualProduct(dr, "NameToDisplay");

                                //Set if the gridrow's mode as temp create false
                                DataRow[] dr1 = dsInvoice.Detail.GetSelectedRows("ModeForm = 2 And FKLinkedProdID = " + dr.FKProdID);
                                // The user is asked only if cancelled rows linked to this product
                                // exist.
                                if (dr1.Length > 0 && DialogResult.Yes == System.Windows.Forms.MessageBox.Show("Do u want to revert actual product", "Virtual Item", MessageBoxButtons.YesNo))
                                {
                                    foreach (DataRow dr2 in dr1)
                                    {
                                        // Restoring PrevModeForm undoes the cancel marking on the
                                        // linked rows before the virtual quantity is reapplied.
                                        dr2["ModeForm"] = dr2["PrevModeForm"];
                                    }
                                    //Set Virtual Product                                        
                                    objwsBase.wsSetVirtualProduct(dr, "Qty");
                                }
                            }
                            // Refreshes which detail rows are visible in the side tab's grid.
                            ucDetail.SetVisibleRow();
                        }
                    }
                    else
                    {
                        // Only the first active row for the product is updated; any other rows for
                        // it are left as they are.
                        DataRow dr = drSelected[0] as DataRow;
                        // The product details reset the row's Qty to 0, so the Qty held before
                        // them is the one raised below.
                        int nPrevQty = GCL.SwilConvert.ToInt32(dr["Qty"]);
                        objWsProduct.wsSetProductDetails(dr, 'S', 0, "", 0, 0, false, ' ', ref isMinimumQtyReached);
                        // The existing row's Qty goes back into the grid when the minimum is
                        // reached. Otherwise the row's earlier Qty goes up by one and is copied
                        // into the grid and the row.
                        if (isMinimumQtyReached == true)
                        {
                            dgRtlSalesInvCatg.Columns[e.ColIndex + 1].Value = dr["Qty"];
                        }
                        else
                        {
                            dgRtlSalesInvCatg.Columns[e.ColIndex + 1].Value = nPrevQty + 1;
                            drSelected[0]["Qty"] = GCL.SwilConvert.ToInt32(dgRtlSalesInvCatg.Columns[e.ColIndex + 1].Value);
                        }

                        // For an existing base product of a virtual item, expressions are
                        // recalculated and the virtual quantity is reapplied, rather than the
                        // name.
                        if (SystemClass.General.gblboolVirtualItem && drSelected[0].FKLinkedProdID == -1)
                        {
                            objwsGeneral.wsCalculateExpression(drSelected[0], TranType);
                            objwsBase.wsSetVirtualProduct(drSelected[0], "Qty");
                        }
                    }
                }
            }
            // if it contains cancel then we should remove the row else ignore
            else if (e.Column.DataColumn.DataField.ToString().Contains("Cancel"))
            {
                // A positive count is cleared from the Cancel cell so the button starts from blank
                // when the product is next added.
                if (GCL.SwilConvert.ToInt32(dgRtlSalesInvCatg.Columns[e.ColIndex].Value) > 0)
                {
                    dgRtlSalesInvCatg.Columns[e.ColIndex].Value = DBNull.Value;
                }
                // An empty key means the clicked Cancel cell is in a row where this category has
                // no product, so no detail row is touched.
                if (dgRtlSalesInvCatg.Columns[e.ColIndex + 1].Value != DBNull.Value)
                {
                    // Every detail row for the product is selected, including already cancelled
                    // ones. ModeForm 2 is the value the add branch filters out, so these rows no
                    // longer count as active.
                    VelveMex.DataSets.drDetail[] dr1 = dsInvoice.Detail.GetSelectedRows("FKProdID =" + dgRtlSalesInvCatg.Columns[e.ColIndex + 1].Value);
                    foreach (VelveMex.DataSets.drDetail dr in dr1)
                    {
                        dr.ModeForm = 2;
                        // When the cancelled row is a base product, rows whose FKLinkedProdID
                        // points to it are marked with ModeForm 2 as well.
                        if (dr.FKLinkedProdID == -1)
                        {
                            long nFKProdID = dr.FKProdID;
                            VelveMex.DataSets.drDetail[] drDelete = dsInvoice.Detail.GetSelectedRows("FKLinkedProdID = " + nFKProdID);
                            foreach (VelveMex.DataSets.drDetail drNew in drDelete)
                            {
                                drNew.ModeForm = 2;
                            }
                        }
                    }
                }
            }

            // Runs after any click, even one that changed nothing, recalculating the whole invoice
            // as a sale and refreshing the grid totals.
            objwsGeneral.wsCalculateExpression(dsInvoice, 'S');
            SetTotalForGrid();
        }

        private void tpInvoice_MouseEnter(object sender, EventArgs e)
        {
            ShowInvoice();
        }

        private void tpInvoice_Leave(object sender, EventArgs e)
        {
            // Closing is skipped while the form is disposing, when the tab may already be torn
            // down.
            if (!IsDisposing)
                HideInvoice();
        }

        private void tpInvoice_Click(object sender, EventArgs e)
        {
            if (!IsDisposing)
            {
                // A width of 500 or more counts as open, so a click closes it; any smaller width
                // opens it.
                if (this.tpInvoice.Width >= 500)
                { HideInvoice(); }
                else
                { ShowInvoice(); }
            }
        }

        private void ShowInvoice()
        {
            // Grows in 10 pixel steps, then fixes the width at exactly 500. From the collapsed 30
            // this takes 47 steps.
            while (this.tpInvoice.Width < 500)
            {
                this.tpInvoice.Width += 10;
            }
            this.tpInvoice.Width = 500;
            // The open tab is brought in front of the category grid so the detail rows it covers
            // become visible.
            this.tpInvoice.BringToFront();
            this.dgRtlSalesInvCatg.SendToBack();
            // Refreshes the visible detail rows before focus moves into the tab.
            ucDetail.SetVisibleRow();
            this.tpInvoice.Focus();
        }

        private void HideInvoice()
        {
            // Shrinks in 10 pixel steps, then fixes the width at exactly 30, the collapsed width
            // set in CreateControls.
            while (this.tpInvoice.Width > 30)
            {
                this.tpInvoice.Width -= 10;
            }
            this.tpInvoice.Width = 30;
        }

        /// <summary>
        /// Saves the category grid layout only when the category table has rows. This relies on
        /// SetFormLoad having added that table.
        /// </summary>
        public override void BaseSaveLayout()
        {
            base.BaseSaveLayout();
            if (dsRtlSalesInvCatg.Tables[0].Rows.Count != 0)
            {
                string[] strParameterName = new string[] { "RowHeight", "ProdColWidth", "QtyColWidth" };
                // Display columns 0 and 1 are the first category's Product and Cancel columns.
                // Their widths are stored as ProdColWidth and QtyColWidth, which SetFormLoad
                // applies to every category's columns.
                string[] strParameterValue = new string[] { GCL.SwilConvert.ToString(dgRtlSalesInvCatg.RowHeight), GCL.SwilConvert.ToString(dgRtlSalesInvCatg.Splits[0].DisplayColumns[0].Width), GCL.SwilConvert.ToString(dgRtlSalesInvCatg.Splits[0].DisplayColumns[1].Width) };
                objwsGeneral.wsSetRptParameter(strParameterName, strParameterValue, TranAlias + "RestaurentUI", false);
            }
        }

        private void txtReceived_Leave(object sender, EventArgs e)
        {
            if (!IsDisposing)
            {
                if (dsInvoice.Transaction.Count > 0)
                {
                    // The received amount is treated as the cash paid. The balance is then
                    // recomputed, and the bindings are refreshed so Balance and the other bound
                    // boxes show the new values.
                    dsInvoice.Transaction[0].CashAmt = dsInvoice.Transaction[0].ReceivedAmt;
                    objwsBase.wsCalculateBalAmt();

                    this.ucFooter.ParentTran.bsBase.ResetBindings(false);
                }
            }
        }

        private void btnCrCardDetail_Click(object sender, EventArgs e)
        {
            // When the panel is open, the button takes focus before the panel hides, so focus does
            // not stay on a hidden control.
            if (ucPaymentMode.Visible)
            {
                btnCrCardDetail.Focus();
                ucPaymentMode.Visible = false;

                // A zero card amount unticks the credit card option, so closing the panel without
                // entering an amount leaves no card payment selected.
                if (GCL.SwilConvert.ToDecimal(ucPaymentMode.txtCrCardAmt.Text) == 0)
                    ucPaymentMode.optCreditCard.Checked = false; 

                ucPaymentMode.SendToBack();
            }
            else
            {
                ucPaymentMode.Visible = true;  
                
                // Opening the panel ticks the credit card option and puts the cursor in the amount
                // box.
                ucPaymentMode.optCreditCard.Checked = true;

                ucPaymentMode.txtCrCardAmt.Focus();
                ucPaymentMode.BringToFront();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the components container, which holds the button and labels created in
            // CreateControls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the components container before CreateControls uses it, and sets the form's size
        /// and caption.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Controls.Add(this.tpInvoice);
            this.Controls.Add(this.dgRtlSalesInvCatg);
            this.Name = "SalesInvoice";
            this.Text = "Sales Invoice";
        }

    }
}
