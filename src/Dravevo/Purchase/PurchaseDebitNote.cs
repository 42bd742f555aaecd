/*
 * Purchase debit note form built on the shared transaction base form. The constructor sets the
 * transaction identity, binds the service's dataset and places the header, detail and footer
 * controls. SetFormLoad then adds an "Auto Generate" ribbon group whose three buttons each open a
 * stock report dialog. Rows selected there are turned into new detail lines by SetReportData,
 * which loads product data, picks a return type and location, and copies quantity, batch and
 * invoice reference from the report. Lines with unique IDs go through SetUniqueID. All of these
 * read and write the one dataset held in both dsPurchase and dsBase, and SetFormLoad relies on the
 * controls created in the constructor.
 */
namespace Dravevo.Purchase
{
    #region NameSpaces

    using System;
    using System.Windows.Forms;
    using System.Data;
    using System.ComponentModel;
    using Dravevo.Base;
    using Dravevo.User_Controls;
    using Dravevo.Inventory;
    using Dravevo.Reports;
    using GeneralClass;
    using SystemClass;
    using wsTrekkerWinServices;    
    using VelveMex.DataSets;
    using ZenroLor;

    #endregion

    public class PurchaseDebitNote : frmBaseTransaction
    {
        #region Objects

        /// <summary>
        /// Typed dataset taken from the debit note service; the transaction header, detail lines
        /// and unique-ID rows all live here and are shared with the base form through dsBase.
        /// </summary>
        private dsPurchase dsPurchase;
        private IContainer components;

        /// <summary>
        /// Its dsInvoice becomes the form's dataset, and it also serves as objwsBase for product
        /// lookups and rates.
        /// </summary>
        private wsPurchaseDebitNote objwsPurchaseDebitNote = new wsPurchaseDebitNote();

        #region NEW

        /// <summary>
        /// Created and wired up in SetFormLoad, not in the constructor.
        /// </summary>
        public BrironexRibbonGroup rgbAutoGenerate;
        public BrironexRibbonButton rbtnNonMoving;
        public BrironexRibbonButton rbtnNonSaleable;
        public BrironexRibbonButton rbtnExcessStock;

        /// <summary>
        /// Used only by SetUniqueID to fetch the unique IDs available for a detail line.
        /// </summary>
        private wsProductService objwsProduct = new wsProductService();

        #endregion

        #endregion

        #region Constructors

        /// <summary>
        /// Tag must be set before CreateControls, because the header, detail and footer controls
        /// receive it in their constructors.
        /// </summary>
        public PurchaseDebitNote()
        {
            InitializeComponent();
            Tag = General.Transactions.PurchaseDebitNote;
            CreateControls();
        }

        public PurchaseDebitNote(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
            CreateControls();
        }        

        /// <summary>
        /// The product ID is stored in SearchProductID only after the controls have been built.
        /// </summary>
        public PurchaseDebitNote(object Tag,long ProductID)
        {
            InitializeComponent();
            this.Tag = Tag;
            CreateControls();
            this.SearchProductID = ProductID;
        }
        #endregion

        #region Methods

        #region Controls
        /// <summary>
        /// TranType, TranAlias and Tag are passed into the user control constructors, so these
        /// values must be set before the controls are created further down.
        /// </summary>
        public override void CreateControls()
        {
            TranAlias = "PDRN";
            TranType = 'P';
            StockFlag = 'O';
            PostInAc = true; 
            IsMandatoryRefNo = true;
            // The chained assignment makes dsBase and dsPurchase the same object, so edits made by
            // the base form and by this class land in one dataset.
            dsBase = dsPurchase = objwsPurchaseDebitNote.dsInvoice;
            objwsBase = objwsPurchaseDebitNote;
            SuspendLayout();

            bsBase = new BrironexBindingSource();
            bsBase.DataSource = dsPurchase.Transaction;

            // The three controls share dsPurchase, so a change made in one of them is seen by the
            // others.
            ucHeader = new ucHeader(3, 10, TranType, TranAlias, Tag, dsPurchase);
            ucFooter = new ucFooter(3, 10, TranType, TranAlias, Tag, dsPurchase);
            ucDetail = new ucDetail(3, 10, TranType, TranAlias, Tag, dsPurchase);

            if (General.gblboolShowLastPurDtl)
            {
                // Sits 80 pixels above the footer group box and is 400 pixels narrower than the
                // form. It exists only when this setting is on, which is why later code checks it
                // for null.
                ucPreviousInfo = new ucPreviousInfo(3, gbFooter.Location.Y - 80, this.Width - 400, 60, false);
                gbBase.Controls.Add(ucPreviousInfo);
            }
            gbHeader.Controls.Add(ucHeader);
            gbFooter.Controls.Add(ucFooter);
            gbDetail.Controls.Add(ucDetail);

            ResumeLayout(false);
            PerformLayout();
        }
        #endregion

        #region SetFormLoad

        /// <summary>
        /// Adds the auto-generate ribbon buttons and applies the per-setting permissions. It uses
        /// ucHeader and ucDetail, so CreateControls must already have run.
        /// </summary>
        public override void SetFormLoad()
        {
            #region Auto Generate

            rgbAutoGenerate = new BrironexRibbonGroup();
            rbtnNonMoving = new BrironexRibbonButton();
            rbtnNonSaleable = new BrironexRibbonButton();
            rbtnExcessStock = new BrironexRibbonButton();

            rtabHome.Groups.Add(rgbAutoGenerate);
            rgbAutoGenerate.Items.Add(rbtnNonMoving);
            rgbAutoGenerate.Items.Add(rbtnNonSaleable);
            rgbAutoGenerate.Items.Add(rbtnExcessStock);
            
            rgbAutoGenerate.Name = "rgbAutoGenerate";
            rgbAutoGenerate.Text = "Auto Generate";

            rbtnNonMoving.Name = "rbtnNonMoving";
            rbtnNonMoving.Text = "Non Moving Items";
            rbtnNonMoving.ToolTip = "Non Moving Items (<i><u></u></i>)";
            rbtnNonMoving.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.Overlay;
            rbtnNonMoving.Click += new EventHandler(rbtnNonMoving_Click);

            rbtnNonSaleable.Name = "rbtnNonSaleable";
            rbtnNonSaleable.Text = "Non Saleable Stock";
            rbtnNonSaleable.ToolTip = "Non Saleable Stock (<i><u></u></i>)";
            rbtnNonSaleable.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.Overlay;
            rbtnNonSaleable.Click += new EventHandler(rbtnNonSaleable_Click);

            rbtnExcessStock.Name = "rbtnExcessStock";
            rbtnExcessStock.Text = "Excess Stock";
            rbtnExcessStock.ToolTip = "Excess Stock (<i><u></u></i>)";
            rbtnExcessStock.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.Overlay;
            rbtnExcessStock.Click += new EventHandler(rbtnExcessStock_Click);
            #endregion
            
            // The detail grid is the main grid, and focus starts on the party combo.
            MainGrid = ucDetail.dgInvDtl;
            FirstControlToFocused = ucHeader.cboParty;
            SaveBeforePrint = true;
            ShowProductDetail = true;
            // Editing the entry date and the payment details depends on global purchase settings.
            ucHeader.dtpEntryDate.Enabled = General.gblboolEditPurDateForPur;
            rbtnPaymentDetails.Enabled = SystemClass.General.gblboolEditPurchasePayMode;
            rbtnClearOrder.Visible = false;
            rbtnbAdjustReturn.Visible = false;
          
            //Purchase Return
            rbtnClearChallan.Text = "Clear Return";
            // The Clear Challan button is reused here to clear pending returns.
            rbtnClearChallan.ToolTip = "Clear Pending Return (<i><u>Ctrl+K</u></i>)";

            //Review Margin
            if (rtabReview != null)
            {
                // Each review button is checked for null before use. The discount and bill-amount
                // buttons follow the discount-edit setting, while rate hike follows the rate-edit
                // setting.
                if (rbtnChangeTradeDisc != null)
                {
                    rbtnChangeTradeDisc.Enabled = SystemClass.General.gblboolEditDiscForPur;
                }
                if (rbtnChangeLotDisc != null)
                {
                    rbtnChangeLotDisc.Enabled = SystemClass.General.gblboolEditDiscForPur;
                }                
                if (rbtnChangeBillAmt != null)
                {
                    rbtnChangeBillAmt.Enabled = SystemClass.General.gblboolEditDiscForPur;
                }
                if (rbtnChangeRateHike != null)
                {
                    rbtnChangeRateHike.Enabled = SystemClass.General.gblboolEditPurRateForPur;
                }
            }

            if (ucPreviousInfo != null)
            {
                // Restores the saved grid layout of the previous-info panel under this form's
                // name.
                UIGeneral.LoadLayout(ucPreviousInfo.dgPreviousInfo, this.Name);
            }
            IsAlreadyPurchased = false;
        }
        #endregion

        #region Auto generate
        /// <summary>
        /// The dialog is shown modally. Lines are added only if IsUpdateToOrder is true once it
        /// closes and the returned dataset has at least one table. Exceptions go to GlobalError and
        /// are not rethrown.
        /// </summary>
        void rbtnNonMoving_Click(object sender, EventArgs e)
        {
            try
            {
                System.Data.DataSet dsReport = new DataSet();

                frmNonMovingItemRpt objfrmNonMoving = new frmNonMovingItemRpt(true);
                objfrmNonMoving.ShowDialog();
                if (objfrmNonMoving.IsUpdateToOrder)
                {
                    dsReport = objfrmNonMoving.ReportData();
                    if (dsReport.Tables.Count > 0)
                    {
                        this.SetReportData(dsReport, objfrmNonMoving.ReportName);
                    }
                }
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "frmOrderBook_btnAutoGenerate_Click");
            }
        }
        /// <summary>
        /// Same flow as the non-moving handler, using the non-saleable stock report.
        /// </summary>
        void rbtnNonSaleable_Click(object sender, EventArgs e)
        {
            try
            {
                System.Data.DataSet dsReport = new DataSet();

                frmNonSalableGoodsInStk objfrmNonSaleable = new frmNonSalableGoodsInStk(true);
                objfrmNonSaleable.ShowDialog();
                if (objfrmNonSaleable.IsUpdateToOrder)
                {
                    dsReport = objfrmNonSaleable.ReportData();
                    if (dsReport.Tables.Count > 0)
                    {
                        this.SetReportData(dsReport, objfrmNonSaleable.ReportName);
                    }
                }
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "frmOrderBook_btnAutoGenerate_Click");
            }
        }
        /// <summary>
        /// Same flow again, using the excess stock report, whose report name selects the quantity
        /// column in SetReportData.
        /// </summary>
        void rbtnExcessStock_Click(object sender, EventArgs e)
        {
            try
            {
                System.Data.DataSet dsReport = new DataSet();

                frmExcessStockRpt objfrmExcessStock = new frmExcessStockRpt(true);
                objfrmExcessStock.ShowDialog();
                if (objfrmExcessStock.IsUpdateToOrder)
                {
                    dsReport = objfrmExcessStock.ReportData();
                    if (dsReport.Tables.Count > 0)
                    {
                        this.SetReportData(dsReport, objfrmExcessStock.ReportName);
                    }
                }
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "frmOrderBook_btnAutoGenerate_Click");
            }
        }


        /// <summary>
        /// Turns the selected rows of the first report table into new detail lines. It skips any
        /// product and lot already on the note, then recalculates the whole dataset and the grid
        /// totals once at the end. The cursor is reset after the catch, so it is restored even when
        /// a row fails.
        /// </summary>
        void SetReportData(DataSet dsReport, string RptName)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                drDetail drNew;
                drDetail[] drExist;
                long ProductID, ProductType;
                foreach (DataRow objRow in dsReport.Tables[0].Rows)
                {
                    // Only rows whose Select column converts to true are used.
                    if (SwilConvert.ToBoolean(objRow["Select"]))
                    {
                        // The product ID comes from FKProdID, otherwise from PKProdID, otherwise
                        // 0. For example, a report with only PKProdID of 57 yields ProductID 57.
                        if (objRow.Table.Columns.Contains("FKProdID"))
                        {
                            ProductID = SwilConvert.ToInt64(objRow["FKProdID"]);
                        }
                        else if (objRow.Table.Columns.Contains("PKProdID"))
                        {
                            ProductID = SwilConvert.ToInt64(objRow["PKProdID"]);
                        }
                        else
                        {
                            ProductID = 0;
                        }

                        if (dsReport.Tables[0].Columns.Contains("Lot No"))
                        {
                            // The "Lot No" column is read as the lot, and is 0 when the report has
                            // no such column.
                            ProductType = SwilConvert.ToInt64(objRow["Lot No"]);
                        }
                        else
                        {
                            ProductType = 0;
                        }

                        // A product and lot already on the note are skipped, ignoring lines whose
                        // ModeForm is 2. For example, product 57 with lot 3 already present means
                        // no new line and no quantity change.
                        drExist = dsPurchase.Detail.GetSelectedRows("ModeForm<>2 And FKProdID = " + ProductID + " And FKLotID = " + ProductType);
                        if (drExist.Length == 0)
                        {
                            // The row is added to the table before its product ID is set and its
                            // details are loaded.
                            drNew = dsPurchase.Detail.GetNewRow();
                            dsPurchase.Detail.AddRow(drNew);
                            drNew.FKProdID = ProductID;
                            objwsBase.wsGetSetProductDtails(drNew, false, ProductType, false);

                            // Rows from the non-salable stock location become Expiry returns when
                            // the product applies expiry and the report date is non-empty and
                            // earlier than today. They become Damaged otherwise, and rows from any
                            // other location become Saleable. An expiry date of yesterday gives
                            // the expiry return type.
                            if (objRow.Table.Columns.Contains("FKLocationID") && SwilConvert.ToInt64(objRow["FKLocationID"]) == SystemClass.General.gblstrNonSalableStockLoc)
                            {
                                if (drNew.IsExpiryApplied == true && (dsReport.Tables[0].Columns.Contains("ExpiryDate")) && objRow["ExpiryDate"].ToString() != "" && SwilConvert.ToDateTime(objRow["ExpiryDate"]) < DateTime.Today)
                                {
                                    drNew.FKReturnTypeID = SwilConvert.ToInt64(General.gblstrExpiryID);
                                }
                                else
                                {
                                    drNew.FKReturnTypeID = SwilConvert.ToInt64(General.gblstrDamagedID);
                                }

                            }
                            else
                            {
                                drNew.FKReturnTypeID = SystemClass.General.gblstrSaleableID;

                            }

                            // Expiry and damaged lines go to the non-salable stock location; every
                            // other line takes the location from the transaction header.
                            drNew.FKLocationID = (drNew.FKReturnTypeID == SwilConvert.ToInt64(General.gblstrExpiryID) || drNew.FKReturnTypeID == SwilConvert.ToInt64(General.gblstrDamagedID) ? SwilConvert.ToInt64(SystemClass.General.gblstrNonSalableStockLoc) : dsPurchase.Transaction[0].FKLocationID);

                            // Product details are loaded again after the return type and location
                            // are set and before quantity, lot and batch are copied from the report,
                            // so the report values are the ones left on the line.
                            objwsBase.wsGetSetProductDtails(drNew, false, ProductType, false);


                            // The report name chooses the quantity column. Non-moving and
                            // non-salable reports use "Stock(Unit1)" and also set the lot; the two
                            // excess stock reports use "Qty" or "Excess Stock". Any other name
                            // leaves the quantity set by the product lookup.
                            if (RptName.Contains("Non Moving Item") || RptName.Contains("Non Salable Goods In Stock "))
                            {
                                drNew.Qty = SwilConvert.ToDecimal(objRow["Stock(Unit1)"]);
                                drNew.FKLotID = SwilConvert.ToInt64(objRow["Lot No"]);
                            }
                            else if (RptName == "Excess Stock Sales Wise")
                            {
                                drNew.Qty = SwilConvert.ToDecimal(objRow["Qty"]);
                            }
                            else if (RptName == "Excess Stock Max Wise")
                            {
                                drNew.Qty = SwilConvert.ToDecimal(objRow["Excess Stock"]);
                            }


                            // Color is read whenever a Batch column exists.
                            if (objRow.Table.Columns.Contains("Batch"))
                            {
                                drNew.Batch = SwilConvert.ToString(objRow["Batch"]);

                                drNew.Color = SwilConvert.ToString(objRow["Color"]);
                            }

                            // Remarks default to a single space when the report has no Remarks
                            // column.
                            drNew.Remarks = dsReport.Tables[0].Columns.Contains("Remarks") ? SwilConvert.ToString(objRow["Remarks"]) : " ";
                            // The source invoice reference is copied only when the report's vendor
                            // equals the note's party and both are non-zero. Vendor 42 with party
                            // 42 links the line; party 0, meaning none chosen yet, does not.
                            if (SwilConvert.ToInt64(objRow["FKVendorID"]) != 0 && dsPurchase.Transaction[0].FKPartyID != 0 && SwilConvert.ToInt64(objRow["FKVendorID"]) == dsPurchase.Transaction[0].FKPartyID)
                            {
                                drNew.FKInvoiceID = SwilConvert.ToInt64(objRow["FKInvoiceID"]);
                                drNew.InvoiceNo = SwilConvert.ToString(objRow["InvoiceNo"]);
                                drNew.InvoiceDate = SwilConvert.ToDateTime(objRow["InvoiceDate"]);
                                drNew.InvoiceSrNo = SwilConvert.ToInt64(objRow["InvoiceSrNo"]);
                                drNew.FKInvoiceSrID = SwilConvert.ToInt64(objRow["FKInvoiceSrID"]);
                                
                            }
                            // The rate is fetched only after location, lot, quantity and invoice
                            // reference are set, since wsGetRate takes the whole row. The line's
                            // expressions are then recalculated.
                            drNew.Rate = objwsBase.wsGetRate(drNew);

                            objwsGeneral.wsCalculateExpression(drNew, TranType);

                            #region UNIQUE ID
                            // A unique-ID prompt is opened for each new line whose product uses
                            // unique IDs.
                            if (SwilConvert.ToBoolean(drNew["IsUniqueIDApplied"]))
                            {
                                this.SetUniqueID(drNew);
                                
                            }
                            #endregion


                        }

                    }
                }
                // Whole-dataset recalculation and grid totals run once after all rows are added,
                // not per row.
                objwsGeneral.wsCalculateExpression(this.dsPurchase, TranType);
                SetTotalForGrid();
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "frmOrderBook_SetProductDetailsByDataset");
            }
            this.Cursor = Cursors.Default;
        }

        #region UNIQUE ID
        
        /// <summary>
        /// Opens the unique-ID picker for one detail line and merges the choices into
        /// dsPurchase.ProdUniqueMas. Errors are passed to GlobalError.
        /// </summary>
        void SetUniqueID(drDetail drOrder)
        {
            try
            {
                // Products sold loose are counted in TotalQtyUnit2; others use TotalQty.
                decimal Qty = drOrder.SellLoose ? drOrder.TotalQtyUnit2 : drOrder.TotalQty;
                drProdUnique drUnique;
                dsProdUnique dsUnique = new dsProdUnique();
                // Fills dsUnique with the IDs for this series, product, lot, location and line.
                objwsProduct.wsGetUniqueID(dsUnique, dsPurchase.Transaction[0].FKSeriesID, drOrder.FKProdID, drOrder.FKLotID, drOrder.FKLocationID, drOrder.ID, drOrder.SrNo);

                frmUniqueMaster ObjfrmUniqueMaster = new frmUniqueMaster();
                ObjfrmUniqueMaster.IsFromNonMovingItem = true;
                // The merge below runs only when ReadFromSales returns false.
                if (!ObjfrmUniqueMaster.ReadFromSales(TranAlias, drOrder.NameToDisplay, drOrder.FKProdID, Qty, dsUnique, this.dsPurchase, drOrder.SrNo, this.dsPurchase.ProdUniqueMas, this.dsPurchase.Detail, false))
                {
                    foreach (drProdUnique drProdUniqueTemp in dsUnique.ProdUniqueMas.Rows)
                    {
                        // A sold ID with no outgoing serial yet is copied and tied to this line by
                        // ID and SrNo. A sold ID that already has one is left alone, and an unsold
                        // ID clears Sold on the matching row already in the dataset.
                        if (drProdUniqueTemp.Sold)
                        {
                            if (drProdUniqueTemp.OutTrnSrNo == 0)
                            {
                                drUnique = dsPurchase.ProdUniqueMas.GetNewRow();
                                drUnique.PKProdUniqueID = drProdUniqueTemp.PKProdUniqueID;
                                drUnique.UniqueID = drProdUniqueTemp.UniqueID;
                                drUnique.FKProdID = drProdUniqueTemp.FKProdID;
                                drUnique.FKLotID = drProdUniqueTemp.FKLotID;
                                drUnique.FKLocationID = drProdUniqueTemp.FKLocationID;
                                drUnique.Sold = drProdUniqueTemp.Sold;
                                drUnique.OutTrnID = drOrder.ID;
                                drUnique.OutTrnSrNo = drOrder.SrNo;
                                dsPurchase.ProdUniqueMas.AddRow(drUnique);
                            }
                        }
                        else
                        {
                            drProdUnique[] drArray = dsPurchase.ProdUniqueMas.GetSelectedRows("PKProdUniqueID = " + drProdUniqueTemp.PKProdUniqueID);
                            if (drArray.Length > 0)
                            {
                                drArray[0]["Sold"] = false;
                            }
                            
                        }

                    }
                    // AcceptChanges marks the added and edited unique-ID rows as unchanged.
                    dsPurchase.ProdUniqueMas.AcceptChanges();

                }

            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "AutoGenerate_SetUniqueID");
            }
        }
        #endregion

        #endregion

        #endregion

        #region Dispose
        /// <summary>
        /// Disposes designer components, if any, before the base form's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region InitializeComponent
        /// <summary>
        /// Designer layout: a 1010 by 650 client area with no automatic scaling, and the ribbon and
        /// base group box moved to the front of the control order.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            this.gbBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // PurchaseDebitNote
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "PurchaseDebitNote";
            this.Text = "Purchase Debit Note";
            this.Controls.SetChildIndex(this.rbnBase, 0);
            this.Controls.SetChildIndex(this.gbBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            this.gbBase.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
