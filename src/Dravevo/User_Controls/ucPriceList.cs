/*
 * Provides a price-list editor for one customer or vendor, shown as a grid bound to the PriceList
 * table of the party dataset held by the party web-service object passed to the constructor. The
 * control is built in CreateControls and wired to data in SetFormLoad; FillDataInControls then
 * resets the copy options. Rows are edited in the grid, and product, batch and colour details are
 * looked up through the product service into a shared dsProduct scratch dataset. Rows can also be
 * filled in bulk by copying from another party or refer-by, from product standard or latest rates,
 * or by importing an Excel file. In each bulk path, rows that clash with existing entries are
 * offered in a selection dialog before being sent back to the service.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using GeneralClass;
using VelveMex.DataSets;
using Dravevo.Custom_Controls;

namespace Dravevo.User_Controls
{
   
    #region Class ucPriceList

    /// <summary>
    ///   <para>Maintains the price list of a customer or vendor</para>
    /// </summary>
    public class ucPriceList : BrironexUserControl
    {
        #region Declaration

        /// <summary>
        /// Product filter chosen in the filter dialog; it is passed to the service when copying
        /// another party's or refer-by's rates, and FillDataInControls clears it.
        /// </summary>
        DataSet dsFilter = new DataSet(); 
        
        /// <summary>
        /// Created in SetFormLoad; it loads products by barcode or id into dsProduct for the grid's
        /// lookups and drop-downs.
        /// </summary>
        wsTrekkerWinServices.wsProductService objProduct;
        /// <summary>
        /// Supplies dsParty and every copy, import and save-duplicate call; CreateControls reads
        /// it, so it must be set first.
        /// </summary>
        wsTrekkerWinServices.wsParty objwsParty;

        /// <summary>
        /// Set to true after grid edits, an Update copy or an import.
        /// </summary>
        public bool IsGridUpdate;
        /// <summary>
        /// The party's dataset, taken from objwsParty; the grid is bound to its PriceList table,
        /// and its Transaction[0] row carries the party id and the Status set by the copy options.
        /// </summary>
        dsCustVend dsParty;
        /// <summary>
        /// Holds the product most recently loaded by barcode or id; SetProductDetails and the batch
        /// drop-down both read it, so each load replaces what the other last saw.
        /// </summary>
        dsProduct dsProduct;

        /// <summary>
        /// Product filter string from the filter dialog, used only when copying product standard or
        /// latest rates.
        /// </summary>
        string strFilterProduct;

        /// <summary>
        /// 'C' builds the customer layout with the Refer By option and 'V' builds the vendor
        /// layout; other values are not handled.
        /// </summary>
        char PartyFlag;

        Custom_Controls.cboParty cboParty;
        ZenroLor.BrironexLabel lblParty;
        ZenroLor.BrironexButton btnFilterProduct;
        ZenroLor.BrironexRadioButton optProductStandardRate;
        ZenroLor.BrironexRadioButton optProductLatestRate;
        public ZenroLor.BrironexRadioButton optCustomerRate;
        ZenroLor.BrironexButton btnUpdate;
        Custom_Controls.ddProductList ddProduct;
        Custom_Controls.ddBatch ddBatchNo;
        Custom_Controls.ddColor ddColor;
        ZenroLor.BrironexGroupBox gbCopyFrom;
        ZenroLor.BrironexDateTimePicker dtpDate;
        public ZenroLor.BrironexGroupBox gbGrid;
        public ZenroLor.BrironexTrueDbGridNew dgPriceList;
        public ZenroLor.BrironexGroupBox gbPriceList;
        public ZenroLor.BrironexRadioButton optReferBy;
        Custom_Controls.cboReferBy cboReferBy;
        ZenroLor.BrironexButton btnImport;
        System.ComponentModel.IContainer components;

        #endregion

        #region Constructor and Destructor

        /// <summary>
        ///   <para>Constructor of ucPriceList</para>
        /// </summary>
        public ucPriceList()
            : base()
        {
            this.InitializeComponent();
            this.CreateControls();
        }

        /// <summary>
        /// Sets the location, PartyFlag and objwsParty before CreateControls runs, because
        /// CreateControls reads the party dataset and chooses the customer or vendor layout from
        /// PartyFlag.
        /// </summary>
        internal ucPriceList(int x, int y, wsTrekkerWinServices.wsParty objwsParty, char PartyFlag)
            : base()
        {
            this.InitializeComponent();
            this.Location = new System.Drawing.Point(x, y);
            this.PartyFlag = PartyFlag;
            this.objwsParty = objwsParty;
            this.CreateControls();
        }

        #endregion

        #region User Defined Function

        /// <summary>
        /// Builds and places every child control and hooks up their events. The grid is not bound
        /// to data here; that happens in SetFormLoad.
        /// </summary>
        public override void CreateControls()
        {
            // Layout is suspended while dozens of controls are added and moved, then resumed at
            // the end.
            this.SuspendLayout();

            dsParty = objwsParty.dsParty;

            //
            //UserControl
            //
            this.BackColor = System.Drawing.Color.Transparent;
            //
            //groupbox1
            //
            gbPriceList = new ZenroLor.BrironexGroupBox(this.components, 2, 2, 985, 400, "", "gbPriceList", 0, true);
            //
            //gbCopyFrom
            //
            gbCopyFrom = new ZenroLor.BrironexGroupBox(this.components, 5, 10, 410, 50, "Copy From", "gbCopyFrom", 1, true);
            //
            //optCustomerRate
            //
            optCustomerRate = new ZenroLor.BrironexRadioButton(this.components, 10, 15, 90, 25, "Customer", "optCustomerRate", 1, true, false);
            //
            //optProductStandardRate
            //
            optProductStandardRate = new ZenroLor.BrironexRadioButton(this.components, 110, 15, 135, 25, "Product Standard", "optProductStandardRate", 4, true, true);
            //
            //optProductLatestRate
            //
            optProductLatestRate = new ZenroLor.BrironexRadioButton(this.components, 255, 15, 115, 25, "Product Latest", "optProductLatestRate", 5, true, false);
            //
            // EventHandler
            //
            optCustomerRate.CheckedChanged += new System.EventHandler(this.optCustomerRate_CheckedChanged);
            optProductStandardRate.CheckedChanged += new System.EventHandler(this.optProductStandardRate_CheckedChanged);
            optProductLatestRate.CheckedChanged += new System.EventHandler(this.optProductLatestRate_CheckedChanged);

            //
            //lblParty
            //
            lblParty = new ZenroLor.BrironexLabel(this.components, 445, 28, 65, 25, "Customer", "lblParty");
            // In the customer layout the Copy From group widens from 410 to 470 and the two
            // product options move right. Customer occupies 10–100 and Product Standard now starts
            // at 200, which leaves room for Refer By at 110, 80 wide.
            if (PartyFlag == 'C')
            {
                //
                //cboParty
                //
                cboParty = new Custom_Controls.cboCustomer(555, 28, 180, 25, "cboParty", 2, true);
                gbCopyFrom.Size = new System.Drawing.Size(470, 50);
                optProductStandardRate.Location = new System.Drawing.Point(200, 15);
                optProductLatestRate.Location = new System.Drawing.Point(345, 15);
                lblParty.Location = new System.Drawing.Point(480, 28);
            
                //
                //optReferBy
                //
                optReferBy = new ZenroLor.BrironexRadioButton(this.components, 110, 15, 80, 25, "Refer By", "optReferBy", 2, true, false);
                //
                //cboReferBy
                //
                cboReferBy = new Custom_Controls.cboReferBy(555, 28, 180, 25, "cboReferBy", 2, true);
                // Limits the refer-by list to customer entries and leaves out the "new" entry, as
                // is done for the party combo.
                cboReferBy.ReferByFor = "C";
                cboReferBy.ExcludeHide = false;
                cboReferBy.IsNewRequired = false;

                gbCopyFrom.Controls.Add(this.optReferBy);
                gbPriceList.Controls.Add(cboReferBy);
                // Hidden until the Refer By option is checked.
                cboReferBy.Visible = false;
               
                //Event Handler
                optReferBy.CheckedChanged += new System.EventHandler(optReferBy_CheckedChanged);
            }

            // cboParty is created only in the 'C' and 'V' branches, and the statement after this
            // block uses it, so PartyFlag must be one of those two.
            if (PartyFlag == 'V')
            {
                //
                //cboParty
                //
                cboParty = new Custom_Controls.cboVendor(520, 28, 200, 25, "cboParty", 2, true);
                lblParty.Text = "Vendor";
                optCustomerRate.Text = "Vendor";
            }
            cboParty.IsNewRequired = false;

            //
            //btnFilterProduct
            //
            btnFilterProduct = new ZenroLor.BrironexButton(this.components, 740, 28, 75, 25, 3, true, "Product", "btnFilterProduct");
            btnFilterProduct.UseVisualStyleBackColor = true;
            this.btnFilterProduct.Click += new System.EventHandler(this.btnFilterProduct_Click);
            //
            //btnUpdate
            //
            btnUpdate = new ZenroLor.BrironexButton(this.components, 820, 28, 75, 25, 4, true, "Update", "btnUpdate");
            btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            //
            //gbGrid
            //
            gbGrid = new ZenroLor.BrironexGroupBox(this.components, 2, 63, 990, 325, "", "gbGrid", 5, true);
            //
            //dtpDate
            //
            dtpDate = new ZenroLor.BrironexDateTimePicker();
            //
            //ddProduct
            //
            ddProduct = new Dravevo.Custom_Controls.ddProductList();
            //
            //ddBatchNo
            //
            ddBatchNo = new Dravevo.Custom_Controls.ddBatch();
            // When a batch is picked, its MRP is copied into the row; see ddBatchNo_DropDownClose.
            ddBatchNo.DropDownClose += new System.EventHandler(ddBatchNo_DropDownClose);
            //
            //ddColor
            //
            ddColor = new Dravevo.Custom_Controls.ddColor();
            //
            //dgPriceList
            //
            dgPriceList = new ZenroLor.BrironexTrueDbGridNew(2, 2, 985, 325, "dgPriceList", "", 1, true);
            // The grid fills gbGrid, so the size passed to its constructor is overridden.
            dgPriceList.Dock = DockStyle.Fill;

            //Event Handler
            dgPriceList.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew
                .MyEventHandlerOnAfterColUpdate(dgPriceList_AfterColumnUpdate);
            dgPriceList.BeforeColumnEdit += new ZenroLor.BrironexTrueDbGridNew
                .MyEventHandlerOnBeforeColEdit(dgPriceList_BeforeColumnEdit);
            dgPriceList.RowColumnChange += new ZenroLor.BrironexTrueDbGridNew
                .MyEventHandlerOnRowColChange(dgPriceList_RowColumnChange);
            dgPriceList.ButtonClick += new C1.Win.C1TrueDBGrid.ColEventHandler(this.dgPriceList_ButtonClick);
            dgPriceList.BeforeColumnUpdate += new ZenroLor.BrironexTrueDbGridNew
                .MyEventHandlerOnBeforeColUpdate(dgPriceList_BeforeColumnUpdate);

            this.Controls.Add(this.gbPriceList);

            gbPriceList.Controls.Add(this.gbCopyFrom);
            gbCopyFrom.Controls.Add(this.optCustomerRate);
            gbCopyFrom.Controls.Add(this.optProductStandardRate);
            gbCopyFrom.Controls.Add(this.optProductLatestRate);
            
            gbPriceList.Controls.Add(this.lblParty);
            gbPriceList.Controls.Add(this.cboParty);
            gbPriceList.Controls.Add(this.btnFilterProduct);
            gbPriceList.Controls.Add(this.btnUpdate);
            gbPriceList.Controls.Add(this.gbGrid);
            gbGrid.Controls.Add(dgPriceList);
            // The three drop-downs are children of the grid's group box so the grid can show them
            // under a cell; which one a column uses is set per row in the edit handlers.
            gbGrid.Controls.Add(ddProduct);
            gbGrid.Controls.Add(ddBatchNo);
            gbGrid.Controls.Add(ddColor);

            btnImport = new ZenroLor.BrironexButton(this.components, 900, 28, 75, 25, 4, true, "Import", "btnImport");

            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);

            gbPriceList.Controls.Add(this.btnImport);


            // Starts disabled. Checking the Customer option enables it, and the product-rate
            // options disable it again.
            cboParty.Enabled = false;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Creates the product service and scratch dataset, restores the saved grid layout, binds
        /// the grid and sets up its editors and drop-downs. It must run after CreateControls, since
        /// it uses the grid and drop-downs built there.
        /// </summary>
        public override void SetFormLoad()
        {
            base.SetFormLoad();
            objProduct = new wsTrekkerWinServices.wsProductService();
            dsProduct = new dsProduct();

            // The layout key includes PartyFlag, so customer and vendor grids keep separate
            // layouts, for example "ucPriceList_C" and "ucPriceList_V".
            UIGeneral.LoadLayout(dgPriceList, this.Name + "_" + PartyFlag);

            dgPriceList.Dock = System.Windows.Forms.DockStyle.Fill;

            // Binding happens before the column setup below, because the "FromDate", "ToDate",
            // "Batch" and "Color" columns come from the bound table.
            dgPriceList.SetBinding(dsParty, dsParty.PriceList.TableName, true);

            ((C1.Win.C1TrueDBGrid.C1TrueDBGrid) (dgPriceList)).Columns["FromDate"].Editor = dtpDate;
            ((C1.Win.C1TrueDBGrid.C1TrueDBGrid) (dgPriceList)).Columns["ToDate"].Editor = dtpDate;

            ((C1.Win.C1TrueDBGrid.C1TrueDBGrid) (dgPriceList)).Columns["FromDate"].NumberFormat = SystemClass.General.gblstrDateFormat;
            ((C1.Win.C1TrueDBGrid.C1TrueDBGrid) (dgPriceList)).Columns["ToDate"].NumberFormat = SystemClass.General.gblstrDateFormat;

            ((C1.Win.C1TrueDBGrid.C1TrueDBGrid)(dgPriceList)).Splits[0].DisplayColumns["Batch"].Visible = SystemClass.General.gblboolProdBatch;
            ((C1.Win.C1TrueDBGrid.C1TrueDBGrid)(dgPriceList)).Splits[0].DisplayColumns["Color"].Visible = SystemClass.General.gblboolProdColor;

            // Only the product and MRP columns get a fixed drop-down. Batch and colour start with
            // none and are given one per row in the button-click and edit handlers, only when the
            // row's product uses batches or colours.
            dgPriceList.SetDropDown(ddProduct, "NameToDisplay");
            dgPriceList.SetDropDown(ddBatchNo, "MRP");
            ((C1.Win.C1TrueDBGrid.C1TrueDBGrid) (dgPriceList)).Columns["Batch"].DropDown = null;
            ((C1.Win.C1TrueDBGrid.C1TrueDBGrid) (dgPriceList)).Columns["Color"].DropDown = null;
            ddBatchNo.SetDefaultSettings();
            // Allows an MRP or batch value that is not in the drop-down list to be kept.
            ddBatchNo.LimitToList = false;
            ddProduct.SetDropDown();
            dgPriceList.IsExtraFeature = true;
            dgPriceList.IsUpdateBarcode = false;
        }
        
        /// <summary>
        /// Resets the copy options after loading: clears the chosen party, checks the Customer
        /// option and empties the product filter dataset.
        /// </summary>
        public override void FillDataInControls()
        {
            base.FillDataInControls();
            this.cboParty.SelectedItem = "";

            if(this.optCustomerRate != null)
            {
                // If this changes the option, its CheckedChanged handler enables the party combo
                // and sets Status to "S".
                this.optCustomerRate.Checked = true;
            }
            
            dsFilter.Clear();
        }

        #endregion

        #region Controls Event

        /// <summary>
        /// Opens the colour or batch drop-down for the current row, but only when the row exists,
        /// has a product and that product uses colours or batches. For the MRP column the batch
        /// list is reloaded with display mode 3. The row-count check skips the empty add-new row at
        /// the bottom of the grid.
        /// </summary>
        void dgPriceList_ButtonClick(object sender, C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            if (dsParty.PriceList.Count > dgPriceList.Row)
            {
                drPriceList dr = dsParty.PriceList[dgPriceList.Row];
                if (dr.FKProdID > 0)
                {
                    if (e.Column.DataColumn.DataField == "Color")
                    {
                        if (dr.IsColorApplied)
                        {
                            ddColor.SetDropDown();
                            dgPriceList.Columns["Color"].DropDown = ddColor;
                        }
                    }
                    else if (e.Column.DataColumn.DataField == "Batch")
                    {
                        if (dr.IsBatchApplied)
                        {
                            SetBatchDropDown(dsParty.PriceList[dgPriceList.Row].FKProdID,1);
                            dgPriceList.Columns["Batch"].DropDown = ddBatchNo;
                        }
                    }
                    else if (e.Column.DataColumn.DataField == "MRP")
                    {
                        SetBatchDropDown(dsParty.PriceList[dgPriceList.Row].FKProdID,3);
                    }
                }              
            }
        }

        /// <summary>
        /// Runs on every cell move, but only a move to another row re-applies the batch and colour
        /// rules. Moving between columns in the same row leaves them as they are.
        /// </summary>
        void dgPriceList_RowColumnChange(object sender, C1.Win.C1TrueDBGrid.RowColChangeEventArgs e)
        {
            if (e.LastRow != dgPriceList.Row)
            {
                // On an existing row with a product chosen, the batch and colour columns follow the
                // product's IsBatchApplied and IsColorApplied flags; the add-new row has none.
                if (dsParty.PriceList.Count > dgPriceList.Row && dsParty.PriceList[dgPriceList.Row].FKProdID > 0)
                {
                    SetEditControls();
                }
                else
                {
                    ((C1.Win.C1TrueDBGrid.C1TrueDBGrid)(dgPriceList)).Splits[0].DisplayColumns["Batch"].Button = false;
                    ((C1.Win.C1TrueDBGrid.C1TrueDBGrid)(dgPriceList)).Splits[0].DisplayColumns["Color"].Button = false;
                }
            }
        }

        /// <summary>
        /// Decides whether a cell may be edited and readies its drop-down. Rows with ModeForm 2 are
        /// read-only. Colour, batch and MRP cells need a product first, and colour or batch also
        /// need the product to use them. Any exception, such as the cursor on the add-new row past
        /// the end of PriceList, also cancels the edit.
        /// </summary>
        void dgPriceList_BeforeColumnEdit(object sender, C1.Win.C1TrueDBGrid.BeforeColEditEventArgs e)
        {
            try
            {
                drPriceList dr = dsParty.PriceList[dgPriceList.Row];
                if (dr.ModeForm == 2)
                {
                    // The checks below still run and may reassign drop-downs, but the edit stays
                    // cancelled.
                    e.Cancel = true;
                }

                if (dr.FKProdID > 0)
                {
                    if (e.Column.DataColumn.DataField == "Color")
                    {
                        if (!dr.IsColorApplied)
                        {
                            e.Column.Button = false;
                            dgPriceList.Columns["Color"].DropDown = null;
                            e.Cancel = true;
                        }
                        else
                        {
                            e.Column.Button = true;
                            ddColor.SetDropDown();
                            dgPriceList.Columns["Color"].DropDown = ddColor;
                        }
                    }
                    else if (e.Column.DataColumn.DataField == "Batch")
                    {
                        if (!dr.IsBatchApplied)
                        {
                            e.Column.Button = false;
                            dgPriceList.Columns["Batch"].DropDown = null;
                            e.Cancel = true;
                        }
                        else
                        {
                            e.Column.Button = true;
                            SetBatchDropDown(dr.FKProdID,1);
                            dgPriceList.Columns["Batch"].DropDown = ddBatchNo;
                            // The drop-down returns the raw value rather than a translated display
                            // value, so the cell keeps what was chosen.
                            ddBatchNo.ValueTranslate = false;
                        }
                    }
                    else if (e.Column.DataColumn.DataField == "MRP")
                    {

                        // MRP uses the same batch drop-down with display mode 3, so an MRP can be
                        // picked from the product's batches.
                        SetBatchDropDown(dr.FKProdID,3);
                        dgPriceList.Columns["MRP"].DropDown = ddBatchNo;
                        ddBatchNo.ValueTranslate = false;
                    }
                }
                else if (e.Column.DataColumn.DataField == "Color" || e.Column.DataColumn.DataField == "Batch" || e.Column.DataColumn.DataField == "MRP")
                {
                    e.Cancel = true;
                }
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Before a typed product name or barcode is committed, loads the matching product into
        /// dsProduct. AfterColumnUpdate then applies that product to the row, so this lookup must
        /// come first. An empty value skips the lookup.
        /// </summary>
        void dgPriceList_BeforeColumnUpdate(object sender, C1.Win.C1TrueDBGrid.BeforeColUpdateEventArgs e)
        {
            if (e.Column.DataColumn.DataField == "NameToDisplay"
                && GeneralClass.SwilConvert.ToString(e.Column.DataColumn.Value) != "")
            {
                objProduct.wsSetProductByBarcode(dsProduct, GeneralClass.SwilConvert.ToString(e.Column.DataColumn.Value), 0, true, 0, 0, System.DBNull.Value);
            }
        }

        /// <summary>
        /// Commits the grid edit, then either fills in a new product's details or checks that the
        /// row does not duplicate another row's product, batch, colour and MRP combination.
        /// </summary>
        void dgPriceList_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            // Pushes the cell value into the bound row before it is read below; without this, dr
            // would still hold the old value.
            dgPriceList.UpdateData();
            drPriceList dr = dsParty.PriceList[dgPriceList.Row];

            if (e.Column.DataColumn.DataField == "NameToDisplay" && GeneralClass.SwilConvert.ToString(e.Column.DataColumn.Value) != "")
            {
                SetProductDetails(dr);
            }
            else if(dr.FKProdID > 0)
            {
                if(e.Column.DataColumn.DataField ==  "Batch" || e.Column.DataColumn.DataField == "Color" || e.Column.DataColumn.DataField == "MRP")
                {
                    // Looks for rows with the same product, batch, colour and MRP, ignoring rows
                    // whose ModeForm is 2, with a null batch or colour treated as empty. Single
                    // quotes are doubled for the filter syntax, so batch O'1 becomes 'O''1'. The
                    // edited row matches itself, so two matches mean a duplicate: for example, two
                    // rows for product 5 with batch "A", no colour and MRP 10.
                    DataRow[] arrRow = dsParty.PriceList.GetSelectedRows("Modeform <> 2 And FKProdID = " + dr.FKProdID + " And IsNull(Batch,'')= '" 
                        + Convert.ToString(dr["Batch"]).Replace("'", "''") + "'" + " And IsNull(Color,'')='" + Convert.ToString(dr["Color"]).Replace("'", "''") +"'" + " And MRP=" + dr.MRP);
                    if (arrRow.Length > 1)
                    {
                        // Only warns; the duplicate value stays in the row.
                        SystemClass.GlobalError.Show("AlreadyExist", "Product Combination", "");
                    }
                }
            }
            this.IsGridUpdate = true;
        }

        /// <summary>
        /// When a batch is chosen from the drop-down in the Batch column, copies that batch's MRP
        /// into the current row. Closing on the MRP column or on an empty list changes nothing.
        /// </summary>
        void ddBatchNo_DropDownClose(object sender, EventArgs e)
        {
            if (ddBatchNo.RowCount > 0)
            {
                if (dgPriceList.Splits[0].DisplayColumns[dgPriceList.Col].DataColumn.DataField == "Batch")
                {
                    dsParty.PriceList[dgPriceList.Row].MRP =
                        GeneralClass.SwilConvert.ToDecimal(ddBatchNo.Columns["MRP"].Value);
                }
            }
        }

        /// <summary>
        /// Replaces the stored product filter with whatever the filter dialog holds when it closes.
        /// The dataset is used for party or refer-by copies and the string for product-rate copies.
        /// </summary>
        void btnFilterProduct_Click(object sender, EventArgs e)
        {
            Reports.frmFilterProduct objFilter = new Dravevo.Reports.frmFilterProduct();
            objFilter.ShowDialog();
            dsFilter = objFilter.dsProduct;
            strFilterProduct = objFilter.strFilterProduct;
        }

        /// <summary>
        /// Fills the price list from the source chosen in Copy From: another customer or vendor, a
        /// refer-by, or product standard ('S') or latest ('L') rates. Rows that clash with existing
        /// entries come back from the service and are offered through ShowDuplicateProduct. A
        /// missing selection shows a message and stops before the grid is touched.
        /// </summary>
        void btnUpdate_Click(object sender, EventArgs e)
        {
            char PriceFrm;
            dsCustVend objDsCust;

            if (this.optCustomerRate.Checked)
            {
                if (cboParty.SelectedValue == null)
                {
                    SystemClass.GlobalError.Show("FromParty");
                    return;
                }
                else if (dsParty.Transaction[0].PKID == GeneralClass.SwilConvert.ToInt64(cboParty.SelectedValue))
                {

                    SystemClass.GlobalError.Show("CopyFrmOtherParty");
                    return;
                }
                else
                {
                    objDsCust = objwsParty.wsAddCopyFromPartyData(GeneralClass.SwilConvert.ToInt64(cboParty.SelectedValue), dsFilter, PartyFlag);
                    ShowDuplicateProduct(objDsCust);
                }
            }
            else if (PartyFlag == 'C' && this.optReferBy.Checked)
            {
                if (cboReferBy.SelectedValue == null)
                {
                    SystemClass.GlobalError.Show("FromRefBy");
                    return;
                }
                else if (dsParty.Transaction[0].Fax == dsParty.Transaction[0].Status)
                {
                    if (dsParty.Transaction[0].FKStateID == GeneralClass.SwilConvert.ToInt64(cboReferBy.SelectedValue))
                    {
                        SystemClass.GlobalError.Show("CopyFrmOtherRef");
                        return;
                    }
                    else
                    {
                        objDsCust = objwsParty.wsAddCopyFromPartyData(GeneralClass.SwilConvert.ToInt64(cboReferBy.SelectedValue), dsFilter, PartyFlag);
                        ShowDuplicateProduct(objDsCust);
                    }
                }
                else
                {
                    objDsCust = objwsParty.wsAddCopyFromPartyData(GeneralClass.SwilConvert.ToInt64(cboReferBy.SelectedValue), dsFilter, PartyFlag);
                    ShowDuplicateProduct(objDsCust);
                }
            }
            else if (optProductStandardRate.Checked || optProductLatestRate.Checked)
            {
                // Both product-rate options use the same call; only the rate source passed to the
                // service differs.
                if (optProductStandardRate.Checked) PriceFrm = 'S';
                else PriceFrm = 'L';

                objDsCust = objwsParty.wsGetRatesOfAllProduct(strFilterProduct, PriceFrm, PartyFlag);
                ShowDuplicateProduct(objDsCust);
            }
            // Marks every PriceList row as unchanged after the copy and refreshes the grid.
            dsParty.PriceList.AcceptChanges();
            dgPriceList.UpdateData();
            IsGridUpdate = true;
        }

        /// <summary>
        /// When the service returned clashing rows, shows them with a leading "Select" checkbox
        /// column so the user can pick which to add, then sends the dataset to the service.
        /// Bookkeeping columns are dropped first so the dialog shows only product and price data.
        /// An empty result skips both the dialog and the call.
        /// </summary>
        void ShowDuplicateProduct(dsCustVend dsDuplicate)
        {
            if (dsDuplicate.PriceList.Rows.Count > 0)
            {
                dsDuplicate.PriceList.Columns.Add("Select", typeof(System.Boolean));
                // Ordinal 0 puts the checkbox in the first column of the dialog grid.
                dsDuplicate.PriceList.Columns["Select"].SetOrdinal(0);
                dsDuplicate.PriceList.Columns.Remove("ModeForm");
                dsDuplicate.PriceList.Columns.Remove("PrevModeForm");
                dsDuplicate.PriceList.Columns.Remove("Party");
                dsDuplicate.PriceList.Columns.Remove("DATE_MODIFIED");
                dsDuplicate.PriceList.Columns.Remove("AppliedOn");

                frmDetailGridmsg frmMsg = new frmDetailGridmsg(dsDuplicate, "Products Already Exist In Price List. Select Products You want to Add", false, false
                    , dsDuplicate.PriceList.TableName);
                frmMsg.ShowDialog();

                // Called after the dialog closes whatever button was used; the user's choices
                // travel in the Select column.
                objwsParty.wsAddDuplicateProductInPriceList(dsDuplicate);
            }
        }

        /// <summary>
        /// Both product-rate options clear and disable the party and refer-by combos, because those
        /// copies take no party.
        /// </summary>
        void optProductLatestRate_CheckedChanged(object sender, EventArgs e)
        {
            SetPartyCombo();
        }

        void optProductStandardRate_CheckedChanged(object sender, EventArgs e)
        {
            SetPartyCombo();
            
        }

        /// <summary>
        /// Shows and enables the party combo and hides the refer-by combo, which exists only for
        /// customers. Status becomes "S", which other code compares against the transaction's Fax.
        /// </summary>
        void optCustomerRate_CheckedChanged(object sender, EventArgs e)
        {
            cboParty.Visible = true;
            cboParty.Enabled = true;
            if (PartyFlag == 'C')
            {
                lblParty.Text = "Customer";
                cboReferBy.Visible = false;
            }
            else
            {
                lblParty.Text = "Vendor";
            }
            dsParty.Transaction[0].Status = "S";
        }

        /// <summary>
        /// Switches the combo at 555, 28 between party and refer-by. When checked, Status becomes
        /// "R" and the refer-by combo is shown; when unchecked, the party combo and Status "S" come
        /// back. Both changes of state raise this event, so both paths are needed.
        /// </summary>
        void optReferBy_CheckedChanged(object sender, EventArgs e)
        {
            if (!optReferBy.Checked)
            {
                lblParty.Text = "Customer";
                cboParty.Visible = true;
                cboReferBy.Visible = false;
                dsParty.Transaction[0].Status = "S";
                return;
            }
            lblParty.Text = "Refer By";
            cboParty.Visible = false;
            cboReferBy.Enabled = true;
            cboReferBy.Visible = true;
            dsParty.Transaction[0].Status = "R";
        }

        /// <summary>
        /// Imports price rows from an Excel file into this party's price list. Rows that clash with
        /// existing entries are collected separately and offered through ShowDuplicateProduct. Any
        /// exception is caught and shown as an import problem.
        /// </summary>
        void btnImport_Click(object sender, EventArgs e)
        {
            try
            {
                dsCustVend dsDuplicate = new dsCustVend();
                DataSet dsImport = new DataSet();
                // The service returns an empty table whose columns give the import its layout; the
                // Excel data is read into it.
                DataTable dtColumnHeader = objwsParty.wsGetCustomerReferByPriceList(0, 0);
                dsImport.Tables.Add(dtColumnHeader);
                // Constraints are turned off so imported rows are not rejected before they are
                // checked against the price list.
                dsImport.EnforceConstraints = false;

                OpenFileDialog OpnFileDlg = new OpenFileDialog();

                OpnFileDlg.Filter = "Excel Files(*.xlsx,*.xls)|*.xlsx;*.xls";
                OpnFileDlg.Title = "Select an Excel File";

                if (OpnFileDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    if (OpnFileDlg.FileName == "")
                    {
                        SystemClass.GlobalError.Show("File");
                        return;
                    }
                    String DocPath = OpnFileDlg.FileName;
                    UIGeneral.ImportFromExcelNew(dsImport, DocPath);

                    if (dsImport.Tables[0].Rows.Count > 0)
                    {
                        
                        // Each imported row is handled as a typed price-list row, so the header
                        // table must be of that type.
                        foreach (drPriceList dr in dsImport.Tables[0].Rows)
                        {
                            // Same duplicate test as in AfterColumnUpdate, but the imported row is
                            // not in PriceList, so any single match is a duplicate.
                            DataRow[] arrRow = dsParty.PriceList.Select("ModeForm<>2 And FKProdID  = " + dr.FKProdID + " And IsNull(Batch,'')='" 
                                + dr.Batch.Replace("'", "''") + "' And IsNull(Color,'')='" + dr.Color.Replace("'", "''") + "' And MRP="+dr.MRP);
                            // When Fax is "R", the row is tied to the refer-by held in FKStateID
                            // with no party; otherwise it is tied to this party's PKID with no
                            // refer-by.
                            if (dsParty.Transaction[0].Fax == "R")
                            {
                                dr.FKReferByID = dsParty.Transaction[0].FKStateID;
                                dr.FKPartyID = 0;
                            }
                            else
                            {
                                dr.FKPartyID = dsParty.Transaction[0].PKID;
                                dr.FKReferByID = 0;
                            }
                            dr.FKUserID = SystemClass.General.gblstrUserID;
                            if (arrRow.Length == 0)
                            {
                                // Copied by ItemArray, which relies on the import table's columns
                                // being in the same order as PriceList.
                                dsParty.PriceList.Rows.Add(dr.ItemArray);

                            }
                            else
                            {
                                dsDuplicate.PriceList.Rows.Add(dr.ItemArray);
                            }
                        }
                        // The success message is shown even if every row was a duplicate.
                        ShowDuplicateProduct(dsDuplicate);                   
                        this.IsGridUpdate = true;
                        SystemClass.GlobalError.Show("ImpSucc");
                    }
                    else
                    {
                        SystemClass.GlobalError.Show("ProbImport", "Import Failed", MessageBoxButtons.OK);
                        return;
                    }

                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, SystemClass.GlobalError.GetMessage("ProbImport", "Import Failed"), "");
            }
        }

        #endregion

        #region Control Level Function

        /// <summary>
        /// Reloads dsProduct by product id, with an empty barcode, and fills the batch drop-down
        /// from it. Callers pass 1 for the batch column and 3 for MRP. This overwrites the product
        /// that SetProductDetails reads.
        /// </summary>
        void SetBatchDropDown(long ProdID,int InfoSr)
        {
            objProduct.wsSetProductByBarcode(dsProduct, "", ProdID, true, 0, 0, System.DBNull.Value);
            ddBatchNo.SetDropDown(dsProduct, InfoSr);
        }

        /// <summary>
        /// Makes batch and colour cells lockable, focusable and buttoned according to the current
        /// row's product. On the add-new row past the end of PriceList, both columns are locked and
        /// cannot take focus.
        /// </summary>
        void SetEditControls()
        {
            if (dsParty.PriceList.Count > dgPriceList.Row)
            {
                drPriceList dr = dsParty.PriceList[dgPriceList.Row];
                dgPriceList.Splits[0].DisplayColumns["Batch"].Locked = !dr.IsBatchApplied;
                dgPriceList.Splits[0].DisplayColumns["Batch"].Button = dr.IsBatchApplied;
                dgPriceList.Splits[0].DisplayColumns["Batch"].AllowFocus = dr.IsBatchApplied;
                dgPriceList.Splits[0].DisplayColumns["Color"].Locked = !dr.IsColorApplied;
                dgPriceList.Splits[0].DisplayColumns["Color"].Button = dr.IsColorApplied;
                dgPriceList.Splits[0].DisplayColumns["Color"].AllowFocus = dr.IsColorApplied;
            }
            else
            {

                dgPriceList.Splits[0].DisplayColumns["Batch"].Locked = true;
                dgPriceList.Splits[0].DisplayColumns["Batch"].Button = false;
                dgPriceList.Splits[0].DisplayColumns["Batch"].AllowFocus = false;
                dgPriceList.Splits[0].DisplayColumns["Color"].Locked = true;
                dgPriceList.Splits[0].DisplayColumns["Color"].Button = false;
                dgPriceList.Splits[0].DisplayColumns["Color"].AllowFocus = false;
            }
        }

        /// <summary>
        /// Applies the product last loaded into dsProduct to the row through the service. With
        /// lot-wise rates on, it then takes MRP and rate from the newest batch of type PINV or
        /// PPSL, sorted by StockDate descending so index 0 is the latest. Customers get that
        /// batch's Rate and vendors its PurchaseRate. Finally it refreshes the batch and colour
        /// editing rules for the row.
        /// </summary>
        void SetProductDetails(drPriceList drPriceList)
        {
            // Relies on dgPriceList_BeforeColumnUpdate having just loaded the product into
            // dsProduct.
            drProduct dr = dsProduct.Product[0];
            objwsParty.wsSetProductDetails(drPriceList, dr, PartyFlag);
            if (SystemClass.General.gblboolUseLotWiseRate)
            {
                drBatch[] Batch = dsProduct.Batch.GetSelectedRows("TranAlias='PINV' Or TranAlias='PPSL'", "StockDate Desc");
                if (Batch.Length > 0)
                {
                    drPriceList.MRP = Batch[0].MRP;
                    if (PartyFlag == 'C')
                    {
                        drPriceList.Rate = Batch[0].Rate;
                    }
                    else
                    {
                        drPriceList.Rate = Batch[0].PurchaseRate;
                    }
                }
            }
            SetEditControls();
        }

        /// <summary>
        /// Clears and disables the party combo, and for customers also the refer-by combo, so a
        /// product-rate copy has no party selected.
        /// </summary>
        void SetPartyCombo()
        {
            this.cboParty.SelectedItem = "";
            cboParty.Enabled = false;
            if (PartyFlag == 'C')
            {
                this.cboReferBy.SelectedItem = "";
                this.cboReferBy.Enabled = false;
            }
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container owns the child controls created with it in CreateControls,
            // so disposing it releases them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Form Designer generated code

        /// <summary>
        /// Fixed pixel positions are used throughout, so auto-scaling is off. The Name set here is
        /// part of the grid layout key used in SetFormLoad.
        /// </summary>
        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "ucPriceList";
        }

        #endregion
    }

    #endregion
}
