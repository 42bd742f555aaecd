/*
 * Runs a location stock transfer (issue) entry on top of frmBaseTransaction, with header, detail
 * and footer user controls that all share one dataset from the stock transfer service. The
 * constructor sets Tag, then CreateControls binds that dataset and builds the controls.
 * SetFormLoad adds three ribbon buttons; each button and its Ctrl shortcut in OnKeyDown call one
 * helper. The helpers fill the shared Detail table from expired stock, from chosen purchases or
 * from all stock at the source location, skip product/lot pairs already listed, and refresh grid
 * totals. FillDataTable sets the received flag and temporary location before saving.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Dravevo.Base;
using VelveMex.DataSets;
using SystemClass;
using Dravevo.Purchase;
using Dravevo.VATForms;
using Dravevo.CommonUI;
using GeneralClass;
using wsTrekkerWinServices;

namespace Dravevo.Inventory
{
    public partial class frmStkTransfer : frmBaseTransaction
    {
        #region DEVELOPER REGION
        /// <summary>
        /// Supplies the dataset that becomes both dsBase and dsPurchase, and the purchase-list, lot
        /// lookup and totals calls used by the helpers below.
        /// </summary>
        wsStkTransfer objwsStkTransfer = new wsStkTransfer();
        /// <summary>
        /// Typed view of the same object as dsBase, assigned in CreateControls. Every helper reads
        /// Transaction[0] as the header row, so it needs that row to exist.
        /// </summary>
        dsPurchase dsPurchase;
        /// <summary>
        /// Used only by TransferAll, to read location stock and the unique ids of each lot.
        /// </summary>
        wsProduct objWsProduct = new wsProduct();
        public frmStkTransfer()
            : base()
        {
            InitializeComponent();
            // Tag must be set before CreateControls, because CreateControls passes it to the
            // header, detail and footer controls. ReadData also uses it as the form id for the
            // rights lookup.
            this.Tag = General.Transactions.Issue_Slip;
            CreateControls();
        }
        /// <summary>
        /// Same as the default constructor, but the caller supplies the form id that is stored in
        /// Tag.
        /// </summary>
        public frmStkTransfer(object Tag)
            : base()
        {
            InitializeComponent();
            this.Tag = Tag;
            CreateControls();
        }
        #endregion

        #region INHERITED METHODS
        public override void CreateControls()
        {

            // Transaction settings that the base form reads and that are passed to the user
            // controls: alias "LTRN", type 'S', stock flag 'O', account posting on and an optional
            // reference number.
            this.TranAlias = "LTRN";
            this.TranType = 'S';
            this.StockFlag = 'O';
            this.PostInAc = true;
            this.IsMandatoryRefNo = false;
            // dsBase and dsPurchase refer to one dataset, and objwsBase to the same service.
            // Base-class load and save and this form's helpers therefore change the same rows.
            dsBase = dsPurchase = objwsStkTransfer.dsInvoice;
            objwsBase = objwsStkTransfer;
            // Layout is suspended while the controls are added and resized, and resumed once at
            // the end of the method.
            base.SuspendLayout();

            this.bsBase = new ZenroLor.BrironexBindingSource();
            this.bsBase.DataSource = (dsBase as dsPurchase).Transaction;
            // All three controls get the same alias, type, Tag and dataset, so edits in one are
            // visible in the others through the shared tables.
            ucHeader = new User_Controls.ucHeader(3, 10, this.TranType, this.TranAlias, this.Tag, dsPurchase, 'I');
            ucFooter = new User_Controls.ucFooter(3, 10, this.TranType, this.TranAlias, this.Tag, dsPurchase, true);
            ucDetail = new User_Controls.ucDetail(3, 10, this.TranType, this.TranAlias, this.Tag, dsPurchase);
            gbHeader.Controls.Add(ucHeader);
            gbFooter.Controls.Add(ucFooter);
            gbDetail.Controls.Add(ucDetail);

            // Fixed heights and locations stack the header, detail and footer group boxes from the
            // top of the form.
            gbHeader.Height = 45;
            gbDetail.Height = 394;
            gbFooter.Height = 45;
            gbHeader.Location = new System.Drawing.Point(3, 5);
            gbDetail.Location = new System.Drawing.Point(3, 47);
            gbFooter.Location = new System.Drawing.Point(3, 440);

            base.ResumeLayout(false);
            base.PerformLayout();
        }
        /// <summary>
        /// These buttons are created in SetFormLoad and read again in OnKeyDown, which checks their
        /// Visible flag before running a shortcut.
        /// </summary>
        ZenroLor.BrironexRibbonButton rbtnCollExpData;
        ZenroLor.BrironexRibbonButton rbtnPurchaseList;
        ZenroLor.BrironexRibbonButton rbtnTransferAll;
        /// <summary>
        /// Adds the three custom buttons to the details ribbon group, points the base form at the
        /// detail grid, and hides base buttons that this transaction does not use.
        /// </summary>
        public override void SetFormLoad()
        {
            //1. Adding custom button for CollExpDatea
            rbtnCollExpData = new ZenroLor.BrironexRibbonButton("rbtnbtnCollExpData", "Collect Expired Data", "Ctrl+D", "Collect Expired Data (<i><u>Ctrl+D</u></i>)", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText);
            // The tooltip names the shortcut, but the shortcut itself is handled in OnKeyDown, not
            // by the button.
            rbtnCollExpData.SmallImage = Dravevo.Properties.Resources.CollectExpiredData;
            rbtnCollExpData.Click += new EventHandler(rbtnCollExpData_Click);
            rgbDetails.Items.Add(rbtnCollExpData);

            //2. Adding custom button for Purchase List
            rbtnPurchaseList = new ZenroLor.BrironexRibbonButton("rbtnPurchaseList", "Get Purchase List", "Ctrl+Q", "Get Purchase List (<i><u>Ctrl+Q</u></i>)", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText);
            rbtnPurchaseList.SmallImage = Dravevo.Properties.Resources.GetPurchaseList;
            rbtnPurchaseList.Click += new EventHandler(rbtnPurchaseList_Click);
            rgbDetails.Items.Add(rbtnPurchaseList);

            //3. Adding custom button for Transfer All
            rbtnTransferAll = new ZenroLor.BrironexRibbonButton("rbtnAutoGenerate", "Transfer All", "Ctrl+J", "Transfer All (<i><u>Ctrl+J</u></i>)", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText);
            rbtnTransferAll.SmallImage = Dravevo.Properties.Resources.TransferAll;
            rbtnTransferAll.Click += new EventHandler(rbtnTransferAll_Click);
            rgbDetails.Items.Add(rbtnTransferAll);

            // Focus starts on the header's destination location combo. Printing saves the entry
            // first.
            this.MainGrid = ucDetail.dgInvDtl;
            this.FirstControlToFocused = ucHeader.cboToLoc;
            this.SaveBeforePrint = true;
            this.ShowProductDetail = false;
            this.ucDetail.ddLot.LimitToList = false;
            this.rbtnBrowsePartyWise.Visible = false;
            this.rbtnPrintBarcode.Visible = false;
            this.rbtnShippingDetails.Visible = false;
            this.rbtnPaymentDetails.Visible = false;
            this.rbtnBillingHead.Visible = false;
            this.rbtnbAdjustReturn.Visible = false;
            this.rbtnClearChallan.Visible = false;
            // The base "Clear Order" button is kept and only given the label "Clear Indent".
            this.rbtnClearOrder.Text = "Clear Indent";
            this.rbtnPaymentDetails.Visible = false;
            this.rbtnTaxDetails.Visible = false;
            this.rbtnApplyPromotion.Visible = false;
            this.rbtnPromotionDetails.Visible = false;
            // The references tab can be null, so its buttons are hidden only when the tab exists.
            if (this.rtabRefrences != null)
            {
                this.rbtnRateList.Visible = false;
                this.rbtnProductInfo.Visible = false;
                this.rbtnProductSearch.Visible = false;
                this.rbtnGenericSearch.Visible = false;
            }
        }
        /// <summary>
        /// After the base load, the Amount column is locked. An entry that is received and opened
        /// in edit mode loses Cancel, and its Save, Draft and Delete buttons are limited by the
        /// user's rights.
        /// </summary>
        public override void ReadData(General.FormMode nMode)
        {
            base.ReadData(nMode);
            this.ucDetail.dgInvDtl.Splits[0].DisplayColumns["Amount"].Locked = true;
            if (DevMode == General.FormMode.Edit && dsPurchase.Transaction[0].IsReceived)
            {
                this.IsCancelButton = false;
                // Rights rows are matched on FKFormID equal to Tag. dr[0] requires at least one
                // match.
                DataRow[] dr = General.gbldsRights.Tables[0].Select("FKFormID=" + this.Tag);
                // When edit is allowed and not locked, the buttons keep their current state
                // through self-assignment. Otherwise they are turned off, so rights can only take
                // buttons away here, never turn them on.
                if (SwilConvert.ToBoolean(dr[0]["RightEdit"]) && !SwilConvert.ToBoolean(dr[0]["RightLockEdit"]))
                {
                    this.IsSaveButton = this.IsSaveButton;
                    this.IsSaveAsDraftButton = this.IsSaveAsDraftButton;
                }
                else
                {
                    this.IsSaveButton = false;
                    this.IsSaveAsDraftButton = false;
                }
                // Delete follows the same rule, using the delete and lock-delete rights.
                if (SwilConvert.ToBoolean(dr[0]["RightDelete"]) && !SwilConvert.ToBoolean(dr[0]["RightLockDelete"]))
                {
                    this.IsDeleteButton = this.IsDeleteButton;
                }
                else
                {
                    this.IsDeleteButton = false;
                }
            }
        }
        /// <summary>
        /// Runs after the base has copied the screen into the rows, so ToLocationID and IsReceived
        /// hold what the user entered.
        /// </summary>
        public override void FillDataTable()
        {
            base.FillDataTable();
            drTransaction drTran = dsPurchase.Transaction[0];
            // IsReceived becomes true when the destination is the non-salable or hold stock
            // location, and a flag that is already true stays true. This line never clears it.
            drTran.IsReceived = drTran.ToLocationID == General.gblstrNonSalableStockLoc || drTran.ToLocationID == General.gblstrHoldStockLoc || drTran.IsReceived;
            // A received entry puts stock straight at the destination. Otherwise it goes to the
            // in-transit location. Example: with a normal destination and IsReceived false,
            // TempLocationID becomes gblstrInTransitStockLoc.
            drTran.TempLocationID = drTran.IsReceived ? drTran.ToLocationID : General.gblstrInTransitStockLoc;
        }
        #endregion

        #region CUSTOM METHODS

        #region CollExpData

        /// <summary>
        /// The ribbon button and Ctrl+D both end up in ExpiredData.
        /// </summary>
        private void rbtnCollExpData_Click(object sender, EventArgs e)
        {
            ExpiredData();
        }

        /// <summary>
        /// Shows the expiry report for the header's source location and entry date. Each selected
        /// report row with positive unit-1 stock and no matching detail row becomes a new line for
        /// its whole stock quantity.
        /// </summary>
        private void ExpiredData()
        {
            // The location id is padded with spaces to 12 characters before it is passed to the
            // report. For example, "7" becomes "7" plus 11 spaces.
            string strLocationID = SwilConvert.ToString(dsPurchase.Transaction[0].FKLocationID).PadRight(12, ' ');
            Dravevo.Inventory.frmGoodsExpiary objrpt = new frmGoodsExpiary(dsPurchase.Transaction[0].EntryDate, strLocationID, true);
            objrpt.ShowDialog();
            // When the dialog reports no update, no rows are added, but the totals below are still
            // refreshed.
            if (objrpt.IsUpdate)
            {
                DataSet dsData = objrpt.dsReport;
                foreach (DataRow drTemp in dsData.Tables[0].Rows)
                {
                    if (SwilConvert.ToBoolean(drTemp["Select"]))
                    {
                        // The report's LotNo column is used as the lot id. Only rows whose
                        // ModeForm is not Edit count as duplicates, so a product/lot pair that
                        // exists only on Edit-mode rows is added again.
                        DataRow[] drRows = dsPurchase.Detail.GetSelectedRows("FKProdID = " + SwilConvert.ToInt64(drTemp["FKProdID"]) + " And FKLotID = " + SwilConvert.ToInt64(drTemp["LotNo"]) + " And ModeForm<>" + (int)General.FormMode.Edit + "");
                        // Lots with zero or negative stock are skipped even when they are
                        // selected.
                        if (drRows.Length == 0 && SwilConvert.ToDecimal(drTemp["Stock(Unit1)"]) > 0)
                        {
                            drDetail drDtl = dsPurchase.Detail.GetNewRow();
                            drDtl.FKProdID = SwilConvert.ToInt64(drTemp["FKProdID"]);
                            drDtl.FKLotID = SwilConvert.ToInt64(drTemp["LotNo"]);
                            drDtl.FKLocationID = SwilConvert.ToInt64(drTemp["FKLocationId"]);
                            drDtl.FKProdCatgID = SwilConvert.ToInt64(drTemp["FKProdCatgId"]);
                            drDtl.FKMktGroupID = SwilConvert.ToInt64(drTemp["FKMktGroupID"]);
                            drDtl.NameToDisplay = SwilConvert.ToString(drTemp["NameToDisplay"]);
                            drDtl.MRP = SwilConvert.ToDecimal(drTemp["MRP"]);

                            // Rate and SaleRate both take the report's SaleRate.
                            drDtl.Rate = drDtl.SaleRate = SwilConvert.ToDecimal(drTemp["SaleRate"]);
                            drDtl.TradeRate = SwilConvert.ToDecimal(drTemp["TradeRate"]);
                            drDtl.DistributionRate = SwilConvert.ToDecimal(drTemp["DistributionRate"]);
                            drDtl.SuggestedRate = SwilConvert.ToDecimal(drTemp["SuggestedRate"]);
                            drDtl.CostRate = SwilConvert.ToDecimal(drTemp["CostRate"]);

                            drDtl.RateUnitDesc = SwilConvert.ToString(drTemp["RateUnitDesc"]);
                            drDtl.RateUnit = SwilConvert.ToChar(drTemp["RateUnit"]);
                            // When the global colour-basis flag is set, Color holds the rate
                            // factor from RateUnit and CaseLot instead of the report's Color.
                            // TransferAll and SetLotDetails follow the same rule.
                            if (!General.gblboolRateOnColourBasis)
                                drDtl.Color = SwilConvert.ToString(drTemp["Color"]);
                            else
                                drDtl.Color = UIGeneral.GetRateFactor(SwilConvert.ToChar(drTemp["RateUnit"]), SwilConvert.ToInt64(drTemp["CaseLot"]));
                            drDtl.FreeQty = 0;
                            drDtl.ProdConv1 = SwilConvert.ToDecimal(drTemp["ProdConv1"]);
                            drDtl.SellLoose = SwilConvert.ToBoolean(drTemp["SellLoose"]);
                            drDtl.CurrQty = SwilConvert.ToDecimal(drTemp["CurrQty"]);
                            // The quantity is the full stock in unit 1, and QtyUnit '1' keeps it
                            // in that unit.
                            drDtl.Qty = SwilConvert.ToDecimal(drTemp["Stock(Unit1)"]);
                            drDtl.Unit1 = SwilConvert.ToString(drTemp["Unit1"]);
                            drDtl.Unit2 = SwilConvert.ToString(drTemp["Unit2"]);
                            drDtl.QtyUnit = '1';
                            drDtl.QtyUnitDesc = SwilConvert.ToString(drTemp["Unit1"]);

                            drDtl.ExpiryDate = drTemp["Expiry Date"];
                            drDtl.Batch = SwilConvert.ToString(drTemp["Batch"]);
                            drDtl.AddLT = SwilConvert.ToBoolean(drTemp["AddLT"]);
                            drDtl.IsUniqueIDApplied = SwilConvert.ToBoolean(drTemp["IsUniqueIDApplied"]);
                            dsPurchase.Detail.AddRow(drDtl);
                            // Derived values are calculated once the row is in the table.
                            // AcceptChanges then commits pending changes in every table of the
                            // dataset, so the new rows are no longer marked as Added.
                            objwsGeneral.wsCalculateExpression(drDtl, this.TranType);
                            dsPurchase.AcceptChanges();
                        }
                    }
                }
            }
            // Recomputes the grid totals and footer for whatever rows now exist.
            objwsStkTransfer.wsSetTotalForGrid();
            ucDetail.dgInvDtl.SetFooterText();
        }
        #endregion

        #region Purchase List

        /// <summary>
        /// The ribbon button and Ctrl+Q both end up in PurchaseList.
        /// </summary>
        private void rbtnPurchaseList_Click(object sender, EventArgs e)
        {
            PurchaseList();
        }

        /// <summary>
        /// Lists the purchases received at the source location. For each purchase the user ticks,
        /// its detail lines are loaded, and each missing product/lot pair is added with lot data
        /// read from that location's stock.
        /// </summary>
        private void PurchaseList()
        {
            DataSet dsTransaction = objwsStkTransfer.wsGetLocationWisePurchase(dsPurchase.Transaction[0].FKLocationID);
            // dsList is a static member shared by the selection dialog, so it is cleared first to
            // drop ticks left from an earlier use.
            frmMultiSelectionBase.dsList.Clear();
            string[,] strReturn ={
					  {"TranName","Transaction","160"}
					  ,{"Series","Series","50"}
					  ,{"EntryNo","Entry No","60"}
					  ,{"EntryDate","Date","50"}
					  ,{"VendorInvNo","Reference No","75"}
					  ,{"VendorInvDate","Reference Date","75"}
					  ,{"Vendor","Vendor","300"}
					  ,{"FKSeriesID","","0"}
					  ,{"PKPurchaseInvID","","0"}
					  };
            // The dialog is 790 by 300, placed at the form's left edge and 200 pixels below its
            // top.
            frmMultiSelectionBase objSelectInvoice = new frmMultiSelectionBase(dsTransaction, strReturn, "Purchase", 790, 300, new System.Drawing.Point(this.Location.X, this.Location.Y + 200));
            objSelectInvoice.ShowDialog();
            if (frmMultiSelectionBase.dsList != null && frmMultiSelectionBase.dsList.Tables.Count > 0)
            {
                foreach (DataRow dr in frmMultiSelectionBase.dsList.Tables[0].Rows)
                {
                    if (SwilConvert.ToBoolean(dr["CheckIt"]))
                    {
                        DataSet dsTran = objwsStkTransfer.wsGetLocationWisePurchaseDetail(SwilConvert.ToInt64(dr["PKPurchaseInvID"]), SwilConvert.ToInt64(dr["FKSeriesID"]));
                        foreach (DataRow drDtl in dsTran.Tables[0].Rows)
                        {
                            // This duplicate check, unlike the one in ExpiredData, matches on
                            // product and lot only, without a ModeForm condition.
                            if (dsPurchase.Detail.GetSelectedRows("FKProdID=" + drDtl["FKProdID"] + " And FKLotID=" + drDtl["FKLotID"] + "").Length == 0)
                            {
                                drDetail dr1 = dsPurchase.Detail.GetNewRow();
                                dr1.FKProdID = SwilConvert.ToInt64(drDtl["FKProdID"]);
                                // The row is added before the product details are filled, and its
                                // lot id is set only after that call.
                                dsPurchase.Detail.AddRow(dr1);
                                objwsStkTransfer.wsGetSetProductDtails(dr1, false, 0, false);
                                dr1["FKLotID"] = drDtl["FKLotID"];
                                // Loads the product's stock lots at the source location and picks
                                // the one matching the purchase lot. If none matches, the row
                                // keeps only the product details and the lot id.
                                DataSet dsProdMas = objwsStkTransfer.wsStocktransferGet(dsPurchase.Transaction[0].FKLocationID, SwilConvert.ToInt64(drDtl["FKProdID"]));
                                DataRow[] drLots = dsProdMas.Tables[0].Select("FKLotID=" + dr1["FKLotID"]);
                                if (drLots.Length > 0)
                                {
                                    SetLotDetails(dr1, drLots[0]);
                                }
                            }
                        }
                    }
                }
                // Totals are refreshed only when dsList came back with at least one table.
                objwsStkTransfer.wsSetTotalForGrid();
                ucDetail.dgInvDtl.SetFooterText();
            }
        }
        #endregion

        #region Transfer All

        /// <summary>
        /// The ribbon button and Ctrl+J both end up in TransferAll.
        /// </summary>
        private void rbtnTransferAll_Click(object sender, EventArgs e)
        {
            TransferAll();
        }

        /// <summary>
        /// Asks for a product filter, then adds one line for each product/lot in stock at the
        /// source location that is not already listed, for its whole current quantity. The lot's
        /// unique ids are then attached to the line.
        /// </summary>
        private void TransferAll()
        {
            frmStkTransferAll objLocation = new frmStkTransferAll();
            objLocation.ShowDialog();
            // Cancelling the dialog leaves the grid and its totals as they were.
            if (!objLocation.IsCancel)
            {

                DataSet dsLocation = objWsProduct.wsGetAllProductByLocation(dsPurchase.Transaction[0].FKLocationID, objLocation.strFilterProduct);
                foreach (DataRow drTemp in dsLocation.Tables[0].Rows)
                {
                    DataRow[] drRows = dsPurchase.Detail.GetSelectedRows("FKProdID = " + SwilConvert.ToInt64(drTemp["FKProdID"]) + " And FKLotID = " + SwilConvert.ToInt64(drTemp["FKLotID"]) + "");
                    if (drRows.Length == 0)
                    {
                        drDetail drDtl = dsPurchase.Detail.GetNewRow();
                        drDtl.FKProdID = SwilConvert.ToInt64(drTemp["FKProdID"]);
                        drDtl.FKLotID = SwilConvert.ToInt64(drTemp["FKLotID"]);
                        drDtl.Location = SwilConvert.ToString(drTemp["StockLocation"]);
                        drDtl.FKLocationID = SwilConvert.ToInt64(drTemp["FKLocationId"]);
                        drDtl.FKProdCatgID = SwilConvert.ToInt64(drTemp["FKProdCatgId"]);
                        drDtl.FKMktGroupID = SwilConvert.ToInt64(drTemp["FKMktGroupID"]);
                        drDtl.NameToDisplay = SwilConvert.ToString(drTemp["NameToDisplay"]);
                        drDtl.MRP = SwilConvert.ToDecimal(drTemp["MRP"]);
                        drDtl.Rate = SwilConvert.ToDecimal(drTemp["SaleRate"]);
                        drDtl.RateUnitDesc = SwilConvert.ToString(drTemp["RateUnitDesc"]);
                        drDtl.RateUnit = SwilConvert.ToChar(drTemp["RateUnit"]);
                        if (!General.gblboolRateOnColourBasis)
                            drDtl.Color = SwilConvert.ToString(drTemp["Color"]);
                        else
                            drDtl.Color = UIGeneral.GetRateFactor(SwilConvert.ToChar(drTemp["RateUnit"]), SwilConvert.ToInt64(drTemp["CaseLot"]));
                        drDtl.FreeQty = 0;
                        drDtl.ProdConv1 = SwilConvert.ToDecimal(drTemp["ProdConv1"]);
                        drDtl.SellLoose = SwilConvert.ToBoolean(drTemp["SellLoose"]);
                        drDtl.CurrQty = SwilConvert.ToDecimal(drTemp["CurrQty"]);
                        // Qty equals CurrQty, so each line moves the entire current stock of that
                        // lot.
                        drDtl.Qty = SwilConvert.ToDecimal(drTemp["CurrQty"]);
                        drDtl.Unit1 = SwilConvert.ToString(drTemp["Unit1"]);
                        drDtl.Unit2 = SwilConvert.ToString(drTemp["Unit2"]);
                        drDtl.QtyUnit = '1';
                        drDtl.QtyUnitDesc = SwilConvert.ToString(drTemp["Unit1"]);

                        drDtl.ExpiryDate = drTemp["ExpiryDate"];
                        drDtl.Batch = SwilConvert.ToString(drTemp["Batch"]);
                        drDtl.AddLT = SwilConvert.ToBoolean(drTemp["AddLT"]);
                        drDtl.IsUniqueIDApplied = SwilConvert.ToBoolean(drTemp["IsUniqueIDApplied"]);
                        drDtl.ProdCatgColor = SwilConvert.ToString(drTemp["ProdCatgColor"]);
                        drDtl.ShelfID = SwilConvert.ToString(drTemp["ShelfID"]);
                        dsPurchase.Detail.AddRow(drDtl);
                        objwsGeneral.wsCalculateExpression(drDtl, this.TranType);
                        // SrNo is read only after the row has been added, calculated and
                        // committed, and it links the unique-id rows to this line.
                        dsPurchase.AcceptChanges();
                        DataSet dsUnique = new DataSet();
                        Int64 nFKProdID = SwilConvert.ToInt64(drTemp["FKProdID"]), nFKLotID = SwilConvert.ToInt64(drTemp["FKLotID"]);
                        // Unique ids are requested for this product, lot and source location, with
                        // the series, nUID and the line's SrNo.
                        dsUnique = objWsProduct.wsGetUniqueID(FKSeriesID, nFKProdID, nFKLotID, dsPurchase.Transaction[0].FKLocationID, nUID, SwilConvert.ToInt32(drDtl.SrNo));
                        foreach (DataRow drUnique in dsUnique.Tables[0].Rows)
                        {
                            drProdUnique drSerial = dsPurchase.ProdUniqueMas.GetNewRow();
                            drSerial.PKProdUniqueID = SwilConvert.ToInt64(drUnique["PKProdUniqueID"]);
                            drSerial.UniqueID = SwilConvert.ToString(drUnique["UniqueID"]);
                            drSerial.FKProdID = SwilConvert.ToInt64(drUnique["FKProdID"]);
                            drSerial.FKLotID = SwilConvert.ToInt64(drUnique["FKLotID"]);
                            drSerial.FKLocationID = SwilConvert.ToInt64(drUnique["FKLocationID"]);
                            // Each unique id is marked Sold and tied to this entry through
                            // OutTrnID, OutTrnSrNo and OutTrnFKSeriesID. Example: line SrNo 3
                            // gives each of its ids OutTrnSrNo 3.
                            drSerial.Sold = true;
                            drSerial.OutTrnID = nUID;
                            drSerial.OutTrnSrNo = SwilConvert.ToInt32(drDtl.SrNo);
                            drSerial.OutTrnFKSeriesID = SwilConvert.ToInt64(drDtl.FKSeriesID);
                            dsPurchase.ProdUniqueMas.AddRow(drSerial);
                        }
                    }
                }
                // Totals and footer are refreshed once, after all products have been added.
                objwsStkTransfer.wsSetTotalForGrid();
                ucDetail.dgInvDtl.SetFooterText();
            }
        }
        #endregion

        #region Sets Lot Details
        /// <summary>
        /// Copies a stock lot row into a detail row and sets Qty to the lot's full current
        /// quantity. Rate fields and the recalculation run only when Detail already has rows.
        /// PurchaseList adds the row before it calls here, so there the count is at least one.
        /// </summary>
        void SetLotDetails(drDetail dr, DataRow drLot)
        {
            dr.FKLotID = SwilConvert.ToInt64(drLot["FKLotID"]);
            dr.Location = SwilConvert.ToString(drLot["StockLocation"]);
            dr.FKLocationID = SwilConvert.ToInt64(drLot["FKLocationId"]);
            dr.FKProdCatgID = SwilConvert.ToInt64(drLot["FKProdCatgId"]);
            dr.FKMktGroupID = SwilConvert.ToInt64(drLot["FKMktGroupID"]);
            dr.NameToDisplay = SwilConvert.ToString(drLot["NameToDisplay"]);
            dr.MRP = SwilConvert.ToDecimal(drLot["MRP"]);
            dr.Rate = SwilConvert.ToDecimal(drLot["SaleRate"]);
            dr.RateUnitDesc = SwilConvert.ToString(drLot["RateUnitDesc"]);
            dr.RateUnit = SwilConvert.ToChar(drLot["RateUnit"]);
            dr.ProdConv1 = SwilConvert.ToDecimal(drLot["ProdConv1"]);
            if (!General.gblboolRateOnColourBasis)
                dr.Color = SwilConvert.ToString(drLot["Color"]);
            else
                dr.Color = UIGeneral.GetRateFactor(SwilConvert.ToChar(drLot["RateUnit"]), SwilConvert.ToInt64(drLot["CaseLot"]));
            dr.FreeQty = 0;
            dr.ProdConv1 = SwilConvert.ToDecimal(drLot["ProdConv1"]);
            dr.CurrQty = SwilConvert.ToDecimal(drLot["CurrQty"]);
            dr.Qty = SwilConvert.ToDecimal(drLot["CurrQty"]);
            dr.QtyUnit = '1';
            dr.QtyUnitDesc = SwilConvert.ToString(drLot["Unit1"]);
            dr.Unit1 = SwilConvert.ToString(drLot["Unit1"]);
            dr.Unit2 = SwilConvert.ToString(drLot["Unit2"]);

            dr.ExpiryDate = drLot["ExpiryDate"];
            dr.Batch = SwilConvert.ToString(drLot["Batch"]);
            dr.AddLT = SwilConvert.ToBoolean(drLot["AddLT"]);
            dr.IsUniqueIDApplied = SwilConvert.ToBoolean(drLot["IsUniqueIDApplied"]);
            if (dsPurchase.Detail.Rows.Count > 0)
            {
                dr.TradeRate = SwilConvert.ToDecimal(drLot["TradeRate"]);
                dr.SaleRate = SwilConvert.ToDecimal(drLot["SaleRate"]);
                dr.DistributionRate = SwilConvert.ToDecimal(drLot["DistributionRate"]);
                dr.CostRate = SwilConvert.ToDecimal(drLot["CostRate"]);
                dr.PurchaseRate = SwilConvert.ToDecimal(drLot["PurchaseRate"]);
                dr.SuggestedRate = SwilConvert.ToDecimal(drLot["SuggestedRate"]);
                // The rate set from SaleRate above is replaced by the service's rate, worked out
                // from the rate fields just assigned. Derived values are then recalculated.
                dr.Rate = objwsBase.wsGetRate(dr);
                objwsGeneral.wsCalculateExpression(dr, this.TranType);
            }
        }
        #endregion
        #endregion

        #region Key Down Event
        /// <summary>
        /// Shows a wait cursor and lets the base form handle the key first. Ctrl+D, Ctrl+J or
        /// Ctrl+Q without Shift or Alt then runs its helper only when the matching button is
        /// visible. The cursor is reset at the end.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            base.OnKeyDown(e);
            
            if (e.Control && !e.Shift && !e.Alt && e.KeyCode == Keys.D && rbtnCollExpData.Visible == true)
            {
                ExpiredData();
                // Setting Handled marks the shortcut as used.
                e.Handled = true;
            }
            else if (e.Control && !e.Shift && !e.Alt && e.KeyCode == Keys.J && rbtnTransferAll.Visible == true)
            {
                TransferAll();
                e.Handled = true;
            }
            else if (e.Control && !e.Shift && !e.Alt && e.KeyCode == Keys.Q && rbtnPurchaseList.Visible == true)
            {
                PurchaseList();
                e.Handled = true;
            }
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }
        /// <summary>
        /// Opens the shortcut list modeless, 330 by 575, with its left edge 340 pixels in from the
        /// form's right edge and its top at y 80. Making this form its owner keeps the list tied to
        /// the form.
        /// </summary>
        public override void BaseShortCutKeys()
        {
            frmShortcutKeys objShortcut = new frmShortcutKeys(this.Location.X + this.Size.Width - 340, 80, 330, 575, 'T', 'I', SwilConvert.ToString(this.Tag));
            objShortcut.Owner = this;
            objShortcut.Show();
        }
        #endregion
    }
}
