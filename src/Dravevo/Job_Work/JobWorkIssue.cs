/*
 * Runs a job-work issue transaction screen in which products sent out for processing and products
 * expected back are entered side by side. CreateControls builds the header, an issue grid over the
 * Return table and a receive grid over the Detail table, all bound to one purchase data set shared
 * with the base transaction form. Picking a job work in the header copies its party and references
 * into the transaction row. SetJobWorkData then shows that job work's earlier lines in two
 * read-only grids, and SetRecipeData refills both entry tables from the linked recipe. The ribbon
 * buttons and Ctrl+N / Ctrl+L run margin calculation and quantity re-calculation over the same
 * data set.
 */
using System.Data;
using System.Windows.Forms;
using SystemClass;
using Dravevo.User_Controls;
using GeneralClass;
using C1.Win.C1TrueDBGrid;
using Dravevo.Base;

namespace Dravevo.Job_Work
{
    public partial class JobWorkIssue : frmBaseTransaction
    {
        /// <summary>
        /// Job WorkISSUE Screen :
        /// Used for Job Work  isseu and Job wokr return.
        /// </summary>
        #region Global Declaration
        private wsTrekkerWinServices.wsJobWorkIssue objwsIssueJob = new wsTrekkerWinServices.wsJobWorkIssue();
        /// <summary>
        /// Used only by MarginCalculation, to turn the cost totals into margins.
        /// </summary>
        private wsTrekkerWinServices.wsPurchaseInvoice objPurchase = new wsTrekkerWinServices.wsPurchaseInvoice();
        /// <summary>
        /// Series id found by FillDataTable and written into the transaction row as FKRcptSrID.
        /// </summary>
        private long FKSerID;
        /// <summary>
        /// Refers to objRecipe.dsRecipe, so recipe rows loaded through objRecipe are read here
        /// without copying.
        /// </summary>
        private VelveMex.DataSets.dsRecipe dsRecipe;
        private wsTrekkerWinServices.wsRecipe objRecipe = new wsTrekkerWinServices.wsRecipe();
        /// <summary>
        /// The same object as dsBase, so the base form and this screen read and write one set of
        /// tables.
        /// </summary>
        private VelveMex.DataSets.dsPurchase dsPurchase;
        
        /// <summary>
        /// A separate data set rebuilt on each job-work pick; it feeds only the two read-only
        /// history grids and never dsPurchase.
        /// </summary>
        private VelveMex.DataSets.dsPurchase dsJobWork;
        /// <summary>
        /// Second ucDetail over dsPurchase.Return, shown as the issued-products grid; ucDetail
        /// itself holds the received products in dsPurchase.Detail.
        /// </summary>
        private User_Controls.ucDetail ucJobwork;
        private ZenroLor.BrironexTrueDbGridNew dgJobOrderIssue;
        private ZenroLor.BrironexTrueDbGridNew dgJobOrderReceive;
        private ZenroLor.BrironexRibbonButton rbtnCalculate;
        private ZenroLor.BrironexRibbonButton rbtnMarginCalculation;

        #endregion

        #region Constructor

        /// <summary>
        /// Builds only the designer layout; the job-work controls are not created here.
        /// </summary>
        public JobWorkIssue()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The Tag is stored before CreateControls because the header and detail controls are built
        /// with it.
        /// </summary>
        public JobWorkIssue(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
            // Every other override uses ucJobwork and ucHeader, which exist only after this call.
            CreateControls();
        }
        #endregion

       
        #region Methods

        /// <summary>
        /// Sets the transaction identity, then builds and places the controls. The detail box and
        /// the footer box are each made 500 wide and as tall as both boxes together, side by side
        /// 505 apart. For example, heights 200 and 150 give two 350-high boxes, and each history
        /// grid is placed 200 below its entry control and is 350 - 210 = 140 high.
        /// </summary>
        public override void CreateControls()
        {

            TranAlias = "PJ_I";
            TranType = 'P';

            StockFlag = 'I';
            PostInAc = false;
            IsMandatoryRefNo = false;
            // dsBase, dsPurchase and the web service's dsInvoice all point to one data set.
            dsBase = dsPurchase = objwsIssueJob.dsInvoice;
            dsRecipe = objRecipe.dsRecipe;
            objwsBase = objwsIssueJob;

            bsBase.DataSource = dsPurchase.Transaction;
            // set header usercontrol
            ucHeader = new User_Controls.ucHeader(3, 10, TranType, TranAlias, Tag, dsPurchase, 'J');
            // set detail usercontrol
            ucDetail = new User_Controls.ucDetail(3, 10, TranType, TranAlias, Tag, dsPurchase, dsPurchase.Detail);
            // The trailing true builds this instance over the Return table; its grid is renamed
            // below so saved layouts and the active-control checks can tell it apart from
            // ucDetail's grid.
            ucJobwork = new ucDetail(3, 10, TranType, TranAlias, Tag, dsPurchase, dsPurchase.Return, true);
            ucJobwork.Name = "ucJobwork";
            ucJobwork.dgInvDtl.Name = "dgReturn";
            ucJobwork.ParentTran = this;
            ucJobwork.dgInvDtl.AllowEditActive = false;
            gbHeader.Controls.Add(ucHeader);
            gbDetail.Controls.Add(ucJobwork);
            gbFooter.Controls.Add(ucDetail);
            // Must run before the footer is resized, because the footer height is copied from the
            // new detail height.
            gbDetail.Size = new System.Drawing.Size(500, gbDetail.Height + gbFooter.Height);
            gbFooter.Size = new System.Drawing.Size(500, gbDetail.Height);
            gbFooter.Location = new System.Drawing.Point(gbDetail.Location.X + 505, gbDetail.Location.Y);
            // Both history grids are read-only and stay hidden until SetJobWorkData binds them.
            dgJobOrderIssue = new ZenroLor.BrironexTrueDbGridNew(ucJobwork.Location.X, ucJobwork.Location.Y + 200, 500, gbFooter.Height - 210, "dgJobOrderIssue", "", 1, false);
            dgJobOrderReceive = new ZenroLor.BrironexTrueDbGridNew(ucDetail.Location.X, ucDetail.Location.Y+200, 500, gbDetail.Height-210, "dgJobOrderReceive", "", 1, false);
            gbDetail.Controls.Add(dgJobOrderIssue);
            gbFooter.Controls.Add(dgJobOrderReceive);
            //Load Last Grid Layout
            UIGeneral.LoadLayout(dgJobOrderIssue, Name);
            UIGeneral.LoadLayout(dgJobOrderReceive, Name);
            dgJobOrderIssue.AllowAddNew = false;
            dgJobOrderIssue.AllowDelete = false;
            dgJobOrderIssue.AllowUpdate = false;
            dgJobOrderIssue.Caption = "Issued Products";
            dgJobOrderReceive.AllowAddNew = false;
            dgJobOrderReceive.AllowDelete = false;
            dgJobOrderReceive.AllowUpdate = false;
            dgJobOrderReceive.Caption = "Received Products";
            // Handles Ctrl+N and Ctrl+L for the two ribbon buttons added in SetFormLoad.
            KeyDown += frmJobWorkIssue_KeyDown;
            stbarBase.Visible = false;
            ResumeLayout(false);
            PerformLayout();
        }
        /// <summary>
        /// Adds the two job-work ribbon buttons, wires the header combos and both entry grids, and
        /// hides ribbon buttons this transaction does not use.
        /// </summary>
        public override void SetFormLoad()
        {
            
            // Override the function to add controls 
            rbtnMarginCalculation = new ZenroLor.BrironexRibbonButton("rbtnMarginCalculation", "Margin Calculation", "Ctrl+N", "Margin Calculation(<i><u>Ctrl+N</u></i>)", C1.Win.C1Ribbon.TextImageRelation.Automatic);
            rbtnMarginCalculation.SmallImage = Dravevo.Properties.Resources.ApplyPromotion;
            rbtnMarginCalculation.Click += new System.EventHandler(this.rbtnMarginCalculation_Click);
            rgbDetails.Items.Add(rbtnMarginCalculation);
            rbtnCalculate = new ZenroLor.BrironexRibbonButton("rbtnCalculate", "Re-Calculate", "Ctrl+L", "Re-Calculate(<i><u>Ctrl+L</u></i>)", C1.Win.C1Ribbon.TextImageRelation.Automatic);
            rbtnCalculate.SmallImage = Dravevo.Properties.Resources.addless;
            rbtnCalculate.Click += new System.EventHandler(this.rbtnCalculate_Click);
            rgbDetails.Items.Add(rbtnCalculate);

            // A job description change reloads both entry tables from the recipe, and a job work
            // change fills the header and history grids.
            ucHeader.cboJobDesc.ValueChange += new ZenroLor.BrironexComboBox.MyEventHandlerOnValueChange(cboRecipe_ValueChange);
            ucHeader.cboJobWork.ValueChange += new ZenroLor.BrironexComboBox.MyEventHandlerOnValueChange(cboJobWork_ValueChange);
            //set Job Work Challan Detail grid 
            ucJobwork.dgInvDtl.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(dgInvDtl_AfterColumnUpdate);
            ucDetail.dgInvDtl.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(dgReceivedDtl_AfterColumnUpdate);
            // The issue grid is made the form's main grid, so base-form actions that use MainGrid
            // act on issued products.
            MainGrid = ucJobwork.dgInvDtl;
            // Setting focus on fie;d
            FirstControlToFocused = ucHeader.cboParty;
            //Setting the grid to be filled on save and click
            SaveBeforePrint = true;
            // to show product detail while ,adding issued products
            ShowProductDetail = true;
            // Lets the issue grid's lot drop-down accept a value that is not in its list.
            ucJobwork.ddLot.LimitToList = false;
            rbtnPaymentDetails.Visible = false;
            rbtnBillingHead.Visible = false;
            rbtnbAdjustReturn.Visible = false;
            rbtnClearChallan.Visible = false;
            rbtnClearOrder.Visible = false;
            rbtnPaymentDetails.Visible = false;
            rbtnTaxDetails.Visible = false;
            rbtnApplyPromotion.Visible = false;
            rbtnPromotionDetails.Visible = false;
            rbtnPrintBarcode.Visible = false;
            // rbtnOpenVoucher is hidden only when the references tab exists.
            if (rtabRefrences != null)
                rbtnOpenVoucher.Visible = false;
        }
        /// <summary>
        /// After the base read, hides the history grids and docks both entry controls to fill their
        /// boxes again. This undoes the split layout that SetJobWorkData sets up when a job work is
        /// picked.
        /// </summary>
        public override void ReadData(SystemClass.General.FormMode nMode)
        {
            //underlying class operation
            base.ReadData(nMode);
            // The amount on received products cannot be edited by hand.
            ucDetail.dgInvDtl.Splits[0].DisplayColumns["Amount"].Locked = true;
            ucJobwork.dgInvDtl.SetFooterText();
            dgJobOrderIssue.Visible = false;
            dgJobOrderReceive.Visible = false;
            ucDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            ucJobwork.Dock = System.Windows.Forms.DockStyle.Fill;
        }
        /// <summary>
        /// When the transaction has no receipt series, takes the first "PJ_O" series for its
        /// location. The location id is padded to 12 characters, so location 7 is sent as "7"
        /// followed by 11 spaces. If no series row comes back, FKRcptSrID stays 0.
        /// </summary>
        public override void FillDataTable()
        {
            base.FillDataTable();
            if (dsPurchase.Transaction[0].FKRcptSrID == 0)
            {
                //Enter Series

                DataSet dsSeries = objwsGeneral.wsGetSeriesList("PJ_O", SwilConvert.ToString(dsPurchase.Transaction[0].FKLocationID).PadRight(12, ' '), System.DBNull.Value);
                if (dsSeries != null && dsSeries.Tables[0].Rows.Count>0)
                {
                    FKSerID = SwilConvert.ToInt64(dsSeries.Tables[0].Rows[0]["PKSeriesID"]);
                    dsPurchase.Transaction[0].FKRcptSrID = FKSerID;
                    if (dsBase.Tables[0].Columns.Contains("FKRcptSrID")==true)
                        dsPurchase.Transaction[0].FKRcptSrID = FKSerID;
                }
            }
        }
        /// <summary>
        /// Runs the issue control's own form-load setup, which the base form does not do because
        /// ucJobwork is not its ucDetail, then sets captions and turns off barcode options on the
        /// received grid.
        /// </summary>
        public override void PostSetFormLoad()
        {
      
            base.PostSetFormLoad();
            ucJobwork.SetFormLoad();
            ucDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            ucJobwork.Dock = System.Windows.Forms.DockStyle.Fill;
            ucDetail.dgInvDtl.Caption = "Product to be Received";
            ucJobwork.dgInvDtl.Caption = "Product Being Issued";
            ucDetail.dgInvDtl.IsPrintBarcode = false;
            ucDetail.dgInvDtl.IsUpdateBarcode = false;
        }
        /// <summary>
        /// Reads data into the issue control as well, using the same form mode as the base read.
        /// </summary>
        public override void PostReadData(SystemClass.General.FormMode nMode)
        {
            base.PostReadData(nMode);
            ucJobwork.ReadData(nMode);
            ucJobwork.dgInvDtl.FooterStyle.BackColor = System.Drawing.Color.FromArgb(255, 215, 230, 255);
            
        }


       
        /// <summary>
        /// Commits any pending cell edit in the issue grid, so the last typed value is in
        /// dsPurchase before the base form validates it.
        /// </summary>
        public override bool ValidData()
         {

            ucJobwork.dgInvDtl.UpdateData();
            return base.ValidData();
        }

        /// <summary>
        /// Saves the column layout of whichever of the received grid or the two history grids is
        /// active. Any other control, including the issue control, falls through to the base layout
        /// handling.
        /// </summary>
        public override void SetGridLayout()
        {
            if (ActiveControl.Name == ucDetail.Name)
            {
                UIGeneral.SetGridLayout(ucDetail.dgInvDtl, this, this.Name);
                return;
            }
            else if (ActiveControl.Name == dgJobOrderIssue.Name)
            {
                UIGeneral.SetGridLayout(dgJobOrderIssue, this, this.Name);
            }
            else if (ActiveControl.Name == dgJobOrderReceive.Name)
            {
                UIGeneral.SetGridLayout(dgJobOrderReceive, this, this.Name);
            }
            else
                base.SetGridLayout();
        }

        /// <summary>
        /// On the issue control, the find action toggles its filter bar. Turning the bar off clears
        /// the filter first, so rows hidden by the filter show again.
        /// </summary>
        public override void FindData()
        {
            if (ActiveControl == ucJobwork)
            {
                if (ucJobwork.dgInvDtl.FilterBar == false)
                    ucJobwork.dgInvDtl.FilterBar = true;
                else
                {
                    ucJobwork.dgInvDtl.ClearFilter();
                    ucJobwork.dgInvDtl.FilterBar = false;
                }
            }
            else
                base.FindData();
        }

        /// <summary>
        /// Exports the issue grid when the issue control is active, otherwise whatever the base
        /// form exports.
        /// </summary>
        public override void ExportToExcel()
        {
            if (ActiveControl == ucJobwork)
                BaseExportToExcel(ucJobwork.dgInvDtl);
            else
                base.ExportToExcel();


        }
        /// <summary>
        /// Prints a barcode for the current issue-grid row only when that grid has focus and the
        /// row's quantity is above zero.
        /// </summary>
        public override void PrintBarcode()
        {
            if (ucJobwork.dgInvDtl.Focused)
            {
               // Commits the edit so the quantity check below reads the value just typed.
               ucJobwork.dgInvDtl.UpdateData();
                if (SwilConvert.ToInt64(ucJobwork.dgInvDtl.Columns["Qty"].CellValue(ucJobwork.dgInvDtl.Row)) > 0)
                {
                    // A clone copies only the table's schema, so the barcode table gets the same
                    // columns with no rows.
                    VelveMex.DataSets.dtDetail dtBarcode = (VelveMex.DataSets.dtDetail)dsBase.Tables["ReturnDtl"].Clone();
                    // Finds the data-set row whose SrNo matches the grid's current row; only the
                    // first match is copied.
                    DataRow[] drSelected = dsBase.Tables["ReturnDtl"].Select("SrNo = '" + ((DataSet)ucJobwork.dgInvDtl.DataSource).Tables[ucJobwork.dgInvDtl.DataMember].Rows[ucJobwork.dgInvDtl.Row]["SrNo"] + "'");
                    if (drSelected.Length > 0)
                    {
                        dtBarcode.Rows.Add(drSelected[0].ItemArray);
                        // Marks the copied row as unchanged before it is handed to the barcode
                        // dialog.
                        dtBarcode.AcceptChanges();
                        Dravevo.Inventory.FrmPrintBarcode objBarcode = new Inventory.FrmPrintBarcode(dtBarcode, false);
                        objBarcode.IsFromRightClick = true;
                        objBarcode.ShowDialog();
                    }
                }
            }
        }
      
                      
        #endregion
        # region job work

        private void rbtnMarginCalculation_Click(object sender, System.EventArgs e)
        {
            MarginCalculation();
        }

        /// <summary>
        /// Gets total cost, item weight and amount by reference from the issue service, turns them
        /// into cash and percentage margins, and shows them in a modal dialog.
        /// </summary>
        private void MarginCalculation()
        {
            decimal TotItmWt = 0;
            decimal TotCost = 0;
            decimal TotAmt = 0;
            decimal CashMargin1 = 0;
            decimal PerMargin1 = 0;
            decimal CashMargin2 = 0;
            objwsIssueJob.wsCalculateCostRate(dsPurchase, false, ref TotCost, ref TotItmWt, ref TotAmt);
            // CashMargin2 is filled here but not passed on to the dialog.
            objPurchase.wsMarginCalculation(TotCost, '1', '1', SwilConvert.ToDecimal(1), TotItmWt, TotAmt, ref CashMargin1, ref PerMargin1, 1, 1, TotAmt, ref CashMargin2);
            Inventory.frmProdConvMarginCalc objMargin = new Inventory.frmProdConvMarginCalc(TotItmWt, TotAmt, TotCost, CashMargin1, PerMargin1);
            objMargin.ShowDialog();

            // After the dialog closes, recalculates the issued-products expressions and refreshes
            // the issue grid footer.
            objwsGeneral.wsCalculateExpression(dsPurchase, dsPurchase.Return.TableName, TranType);
            ucJobwork.dgInvDtl.SetFooterText();
        }
        

        private void cboRecipe_ValueChange(object sender, System.EventArgs e)
        {
            SetRecipeData();

        }

        /// <summary>
        /// Replaces both entry tables with the lines of the recipe chosen as job description, whose
        /// id is held in FKCrNoteID. Recipe return rows become received-product Detail rows marked
        /// 'I'. Recipe detail rows become issued-product Return rows marked 'O'. Any lines the user
        /// had entered are lost.
        /// </summary>
        private void SetRecipeData()
        {
            dsPurchase.Detail.Clear();
            dsPurchase.Return.Clear();
            // The loops below read dsRecipe, which is the same object as objRecipe.dsRecipe.
            objRecipe.wsGetUniqueData(dsPurchase.Transaction[0].FKCrNoteID);
            foreach (VelveMex.DataSets.drRecipeDtl drRecipe in dsRecipe.RecipeReturn.Rows)
            {
                VelveMex.DataSets.drDetail drDetail = dsPurchase.Detail.GetNewRow() as VelveMex.DataSets.drDetail;
                drDetail.FKProdID = drRecipe.FKProdID;
                drDetail.Batch = drRecipe.Batch;
                drDetail.Color = drRecipe.Color;
                drDetail.IssueType = 'I';
                // The row is added before product details are filled in. Quantity, unit, batch and
                // colour are assigned again after that call, so the recipe's values are the ones
                // the row keeps.
                dsPurchase.Detail.Rows.Add(drDetail);
                objwsIssueJob.wsGetSetProductDtails(drDetail, false);
                drDetail.Qty = drRecipe.Qty;
                drDetail.QtyUnit = drRecipe.QtyUnit;
                drDetail.Batch = drRecipe.Batch;
                drDetail.Color = drRecipe.Color;
                drDetail.BatchToPrint = drRecipe.Batch;
                drDetail.ColorToPrint = drRecipe.Color;
                // Adds the recipe's cost rate to the cost rate already on the row after the
                // product-detail call, and uses the sum as the rate.
                drDetail.CostRate = drRecipe.CostRate + drDetail.CostRate;
                drDetail.Rate = drDetail.CostRate;
                drDetail.QtyUnitDesc = drRecipe.QtyUnitDesc;
                // Clears any lot id on the received row.
                drDetail.FKLotID = 0;
            }
            foreach (VelveMex.DataSets.drRecipeDtl drRecipe in dsRecipe.RecipeDtl.Rows)
            {
                VelveMex.DataSets.drDetail drDetail = dsPurchase.Return.GetNewRow() as VelveMex.DataSets.drDetail;
                drDetail.FKProdID = drRecipe.FKProdID;
                drDetail.IssueType = 'O';
                dsPurchase.Return.AddRow(drDetail);
                objwsIssueJob.wsGetSetProductDtails(drDetail, true);

                drDetail.Qty = drRecipe.Qty;
                drDetail.QtyUnit = drRecipe.QtyUnit;
                drDetail.QtyUnitDesc = drRecipe.QtyUnitDesc;
                drDetail.Batch = drRecipe.Batch;
                drDetail.Color = drRecipe.Color;
                drDetail.BatchToPrint = drRecipe.Batch;
                drDetail.ColorToPrint = drRecipe.Color;
            }
            // Recalculates the derived columns of both tables once every row has been added.
            objwsGeneral.wsCalculateExpression(dsPurchase, dsPurchase.Detail.TableName, TranType);
            objwsGeneral.wsCalculateExpression(dsPurchase, dsPurchase.Return.TableName, TranType);
        }

        private void rbtnCalculate_Click(object sender, System.EventArgs e)
        {
            ReCalculateQty();
        }

        /// <summary>
        /// Scales every issued quantity in proportion to the first received product of the recipe,
        /// ordered by SrNo, after a Yes/No confirmation. It only runs when a recipe is linked and
        /// the form is not locked. Both quantities are turned into the unit-'1' scale by dividing
        /// by ProdConv1 when their unit is not '1', and rounded to 4 places. For example, a
        /// received 24 with ProdConv1 12 gives 2; against a recipe quantity of 1, a recipe line of
        /// 3 becomes 2 * 3 / 1 = 6.
        /// </summary>
        private void ReCalculateQty()
        {
            // Commits the received-grid edit so the quantity just typed is the one used.
            ucDetail.dgInvDtl.UpdateData();
            decimal QtyForCal=0;
            decimal RecipeQty = 0;

            if (dsPurchase.Transaction[0].FKCrNoteID != 0 && DevMode != SystemClass.General.FormMode.Locked)
            {
                if (SystemClass.GlobalError.Show("UpProdQty", "Re-Calculate", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    objRecipe.wsGetUniqueData(dsPurchase.Transaction[0].FKCrNoteID);
                    VelveMex.DataSets.drRecipeDtl[] drDtl;
                    drDtl  = (VelveMex.DataSets.drRecipeDtl[])dsRecipe.RecipeReturn.Select("", "SrNo");
                    if (drDtl.Length > 0)
                    {
                        // Looks up the received line that has the same product as the first recipe
                        // return line.
                        VelveMex.DataSets.drDetail[] drReceivedRow = dsPurchase.Detail.GetSelectedRows("FKProdID = '" + drDtl[0].FKProdID + "'");
                        QtyForCal = drReceivedRow[0].Qty;
                        char bQty = drDtl[0].QtyUnit;
                        RecipeQty = drDtl[0].Qty;
                        QtyForCal = System.Math.Round( drReceivedRow[0].QtyUnit == '1' ? QtyForCal : QtyForCal / drReceivedRow[0].ProdConv1, 4, System.MidpointRounding.AwayFromZero);
                        RecipeQty = System.Math.Round( bQty == '1' ? RecipeQty : RecipeQty / drReceivedRow[0].ProdConv1, 4, System.MidpointRounding.AwayFromZero);
                        // A zero recipe quantity skips scaling rather than dividing by zero.
                        // Issued lines whose product is not in the recipe keep their quantity.
                        if (RecipeQty != 0)
                        foreach (VelveMex.DataSets.drDetail dr in dsPurchase.Return.Rows)
                        {
                            VelveMex.DataSets.drRecipeDtl[] arr1 = dsRecipe.RecipeDtl.GetSelectedRows("FKProdID= '" + dr.FKProdID + "'");
                            if (arr1.Length > 0)
                            {
                                dr.Qty = QtyForCal * arr1[0].Qty / RecipeQty;
                            }
                        }
                    }
                    // The expressions and footer are refreshed whenever the user confirmed, even
                    // if no line was scaled.
                    objwsGeneral.wsCalculateExpression(dsPurchase, dsPurchase.Detail.TableName, TranType);
                    objwsGeneral.wsCalculateExpression(dsPurchase, dsPurchase.Return.TableName, TranType);
                    ucJobwork.dgInvDtl.SetFooterText();
                }            
        }
        }
        
        /// <summary>
        /// The shortcuts act only while their ribbon button is visible and enabled; a handled key
        /// is marked so it goes no further.
        /// </summary>
        private void frmJobWorkIssue_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            
            if (e.Control && !e.Shift && !e.Alt && e.KeyCode == System.Windows.Forms.Keys.N)
            {
                if (rbtnMarginCalculation.Visible && rbtnMarginCalculation.Enabled)
                {
                    MarginCalculation();
                    e.Handled = true;
                }
            }
            else if (e.Control && !e.Shift && !e.Alt && e.KeyCode == System.Windows.Forms.Keys.L)
            {
                if (rbtnCalculate.Visible && rbtnCalculate.Enabled)
                {
                    ReCalculateQty();
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// Runs when a job work is picked in the header, unless the form is being disposed.
        /// </summary>
        private void cboJobWork_ValueChange(object sender, System.EventArgs e)
        {
            if (!IsDisposing)
            {
                // The job work's party is copied only when no party has been chosen yet, so a
                // party picked first is kept.
                if (dsPurchase.Transaction[0].FKPartyID == 0)
                {
                    dsPurchase.Transaction[0].FKPartyID = SwilConvert.ToInt64(ucHeader.cboJobWork.Columns["FKPartyID"].Value);
                    dsPurchase.Transaction[0].Party = SwilConvert.ToString(ucHeader.cboJobWork.Columns["Party"].Value);
                    ucHeader.cboParty.SetSelectedValue(ucHeader.cboJobWork.Columns["FKPartyID"].Value);
                }
                dsPurchase.Transaction[0].FKRcptID = SwilConvert.ToInt64(ucHeader.cboJobWork.Columns["PKInvID"].Value);
                dsPurchase.Transaction[0].FKRcptSrID = SwilConvert.ToInt64(ucHeader.cboJobWork.Columns["FKSeriesID"].Value);
                dsPurchase.Transaction[0].Basisof = SwilConvert.ToChar(ucHeader.cboJobWork.Columns["JobStatus"].Value);
                // The job description drop-down is refreshed before the job work's description id
                // is stored in FKCrNoteID.
                ucHeader.cboJobDesc.SetDropDown();
                dsPurchase.Transaction[0].FKCrNoteID = SwilConvert.ToInt64(ucHeader.cboJobWork.Columns["FKJobDescription"].Value);
                // History grids are filled first. The entry tables are then replaced from the
                // recipe only when the job work has a description.
                SetJobWorkData();
                if (dsPurchase.Transaction[0].FKCrNoteID > 0)
                    SetRecipeData();
                ucDetail.dgInvDtl.Focus();
            }
        }

        /// <summary>
        /// Builds dsJobWork from the transaction row and, when a job work id is set, from that job
        /// work's earlier lines. Its Detail and Return rows are rebuilt through the product-detail
        /// call and then given the earlier quantities, including returned and due ones. Both
        /// history grids are then bound to it and shown, and each entry control is undocked and cut
        /// to 200 high to make room.
        /// </summary>
        private void SetJobWorkData()
        {
            wsTrekkerWinServices.wsJobWork objPJ = new wsTrekkerWinServices.wsJobWork();
            dsJobWork = new VelveMex.DataSets.dsPurchase();
            // Copies the current transaction row's values into the new data set.
            dsJobWork.Transaction.Rows.Add(dsPurchase.Transaction[0].ItemArray);
            if (dsPurchase.Transaction[0].FKRcptID > 0)
            {

                // Loads the chosen job work by its series and id; its lines are read from the
                // service's dsInvoice.
                objPJ.wsGetData(dsPurchase.Transaction[0].FKRcptSrID, dsPurchase.Transaction[0].FKRcptID);
                VelveMex.DataSets.dsPurchase dsjw = objPJ.dsInvoice;

                foreach (VelveMex.DataSets.drDetail dr in dsjw.Detail.Rows)
                {
                    VelveMex.DataSets.drDetail drDetail = dsJobWork.Detail.GetNewRow() as VelveMex.DataSets.drDetail;
                    drDetail.FKProdID = dr.FKProdID;
                    drDetail.SrNo = dr.SrNo;
                    dsJobWork.Detail.AddRow(drDetail);
                    objwsIssueJob.wsGetSetProductDtails(drDetail, false);

                    drDetail.Qty = dr.Qty;
                    drDetail.QtyUnit = dr.QtyUnit;
                    drDetail.QtyUnitDesc = dr.QtyUnitDesc;
                    drDetail.ActualQty = dr.ActualQty;
                    drDetail.ReturnQty = dr.ReturnQty;
                    drDetail.DueQty = dr.DueQty;
                    drDetail.Batch = dr.Batch;
                    drDetail.Color = dr.Color;
                    objwsGeneral.wsCalculateExpression(dsJobWork, dsJobWork.Detail.TableName, TranType);
                }

                foreach (VelveMex.DataSets.drDetail dr in dsjw.Return.Rows)
                {
                    VelveMex.DataSets.drDetail drDetail = dsJobWork.Return.GetNewRow() as VelveMex.DataSets.drDetail;
                    drDetail.FKProdID = dr.FKProdID;
                    drDetail.SrNo = dr.SrNo;
                    dsJobWork.Return.Rows.Add(drDetail);
                    objwsIssueJob.wsGetSetProductDtails(drDetail, true);
                    drDetail.Qty = dr.Qty;
                    drDetail.QtyUnit = dr.QtyUnit;
                    drDetail.QtyUnitDesc = dr.QtyUnitDesc;
                    drDetail.ReturnQty = dr.ReturnQty;
                    drDetail.OrderBookQty = dr.OrderBookQty;
                    drDetail.Batch = dr.Batch;
                    drDetail.Color = dr.Color;
                    // As in SetRecipeData, the earlier cost rate is added to the rate from the
                    // product-detail call.
                    drDetail.CostRate = dr.CostRate + drDetail.CostRate;
                    drDetail.Rate = drDetail.CostRate;
                    drDetail.ActualQty = dr.ActualQty;
                    drDetail.OrderedQty = dr.OrderedQty;
                    drDetail.DueQty = dr.DueQty;
                    objwsGeneral.wsCalculateExpression(dsJobWork, dsJobWork.Return.TableName, TranType);
                }

                dgJobOrderIssue.SetDataBinding(dsJobWork, dsJobWork.Return.TableName, true);
                dgJobOrderReceive.SetDataBinding(dsJobWork, dsJobWork.Detail.TableName, true);

                dgJobOrderIssue.Visible = true;
                dgJobOrderReceive.Visible = true;
                ucDetail.Dock = System.Windows.Forms.DockStyle.None;
                ucJobwork.Dock = System.Windows.Forms.DockStyle.None;
                ucDetail.Size = new System.Drawing.Size(gbDetail.Width, 200);
                ucJobwork.Size = new System.Drawing.Size(gbFooter.Width, 200);
            }

        }

        /// <summary>
        /// When an issued quantity is edited on a row with ModeForm 1, warns if quantity plus
        /// ordered quantity falls below the order-book quantity. For example, OrderBookQty 10 with
        /// OrderedQty 4 and Qty 5 gives 9, which is below 10 and warns. The edit itself is kept.
        /// </summary>
        private void dgInvDtl_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            if (e.Column.DataColumn.DataField == "Qty")
            {
                VelveMex.DataSets.drDetail drDetail = (VelveMex.DataSets.drDetail)((System.Data.DataRowView)ucJobwork.dgInvDtl[ucJobwork.dgInvDtl.Row]).Row;
                if (drDetail.ModeForm == 1)
                {
                    if (drDetail.Qty + drDetail.OrderedQty < drDetail.OrderBookQty)
                    {
                        GlobalError.Show("NtLessThan", "Issued Qty", "Qty", drDetail.NameToDisplay);
                    }
                }
            }
        }
        /// <summary>
        /// Editing the quantity on the first received row of a recipe-based job starts
        /// re-calculation, which still asks for confirmation.
        /// </summary>
        private void dgReceivedDtl_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            if (e.Column.DataColumn.DataField == "Qty" && ucDetail.dgInvDtl.Row==0 && dsPurchase.Transaction[0].FKCrNoteID>0)
            {
                ReCalculateQty();
            }
        }
        #endregion

    }
}
