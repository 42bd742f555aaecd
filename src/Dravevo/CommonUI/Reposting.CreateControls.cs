/*
 * Builds the Reposting form's whole interface in code: a hidden panel holding a date range, a
 * progress bar and a grid, and a ribbon of five tabs whose toggle buttons send their Click events
 * to handler methods of this class. CreateControls reads gbBase, rbnBase and rtabHome but never
 * creates them, so all three must already be assigned before it runs, or the first access throws
 * NullReferenceException. Every button follows the same path: it is built with a name, caption,
 * shortcut text and tooltip, given an image, has Click wired, and is added to exactly one ribbon
 * group. Groups are then added to tabs, and tabs to rbnBase. The components container created at
 * the start is handed only to gbGroupBox here.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZenroLor;
using C1.Win.C1FlexGrid;

namespace Dravevo.CommonUI
{
    public partial class Reposting : BrironexC1Form
    {
        #region Constructor, Destructor & Dispose

        private void CreateControls()
        {
            // The container must exist before gbGroupBox is built, because it is passed to the
            // BrironexGroupBox constructor on the next line.
            components = new System.ComponentModel.Container();

            // gbGroupBox is the single parent for the date range group, the progress bar and the
            // grid attached further down, so it has to exist before any of those Controls.Add
            // calls; its constructor arguments are passed through unchanged.
            gbGroupBox = new BrironexGroupBox(components, 5, 5, 400, 200, "", "gbGroupBox", 0, true);
            // Nesting gbGroupBox inside gbBase means its position is measured from gbBase's client
            // area, and hiding or disposing gbBase also hides or disposes gbGroupBox and
            // everything under it.
            this.gbBase.Controls.Add(this.gbGroupBox);

            // In Windows Forms a hidden parent hides all its children whatever their own Visible
            // value, so the date pickers, progress bar and grid stay off screen until
            // gbGroupBox.Visible becomes true; nothing in this method sets it back to true.
            this.gbGroupBox.Visible = false;
            // Index 0 puts gbBase at the front of the form's z-order, so it is drawn above
            // overlapping siblings; if those siblings are docked, index 0 is also laid out last
            // and takes whatever space the others leave.
            this.Controls.SetChildIndex(this.gbBase, 0);

            //fdgDiffInTrailBal:
            this.fdgDiffInTrailBal = new ZenroLor.BrironexFlexGrid();
            this.fdgDiffInTrailBal.Name = "fdgDiffInTrailBal";
            // The grid is hidden on its own as well as through gbGroupBox, so making gbGroupBox
            // visible is not enough to show it; both flags must be true.
            this.fdgDiffInTrailBal.Visible = false;
            this.fdgDiffInTrailBal.Dock = System.Windows.Forms.DockStyle.Fill;
            // With Dock set to Fill, the parent's layout sizes and places the grid over
            // gbGroupBox's whole client area, so this Location and the Size below are replaced as
            // soon as layout runs; changing them has no lasting effect while Dock stays Fill.
            this.fdgDiffInTrailBal.Location = new System.Drawing.Point(3, 18);
            this.fdgDiffInTrailBal.Size = new System.Drawing.Size(1010, 415);

            // The handler is attached before any tab exists and before SelectedTab is assigned
            // near the end, so if that assignment raises SelectedTabChanged,
            // rbnBase_SelectedTabChanged runs while CreateControls is still building the ribbon,
            // and it must cope with a partly built form.
            this.rbnBase.SelectedTabChanged += new System.EventHandler(this.rbnBase_SelectedTabChanged);

            // Key presses that reach the form itself go to Reposting_KeyDown; the shortcut strings
            // given to each button below are only constructor data here, and this method binds no
            // key to any button.
            this.KeyDown += new KeyEventHandler(Reposting_KeyDown);
            //
            // prgRepostVoucher
            // 
            this.prgRepostVoucher = new ZenroLor.BrironexProgressBar();
            // Like the grid, the progress bar is hidden independently of gbGroupBox and needs its
            // own Visible set to true before it appears.
            this.prgRepostVoucher.Visible = false;
            // This point is measured from gbGroupBox's top left corner, because the bar is added
            // to gbGroupBox, not to the form; since the bar is not docked, it stays here and is
            // not moved by layout.
            this.prgRepostVoucher.Location = new System.Drawing.Point(2, 615);
            this.prgRepostVoucher.Name = "prgRepostVoucher";
            this.prgRepostVoucher.Size = new System.Drawing.Size(1007, 36);
            // TabIndex only orders focus among gbGroupBox's children; a progress bar normally
            // takes no focus, so this value seldom matters.
            this.prgRepostVoucher.TabIndex = 0;

            // Both pickers are created first and configured in pairs below, so each setting
            // appears twice, once for the From picker and once for the To picker.
            this.dtpFromDate = new ZenroLor.BrironexDateTimePicker();
            this.dtpToDate = new ZenroLor.BrironexDateTimePicker();
            this.dtpFromDate.Width = 75;
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(100, 100);
            // The From row sits at y 25 and the To row at y 60, matching the labels at the same
            // heights; each label starts at x 10 and is 100 wide, ending at x 110, which leaves a
            // 10 pixel gap before the pickers at x 120.
            this.dtpFromDate.Location = new System.Drawing.Point(120, 25);
            this.dtpToDate.Width = 75;
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(100, 100);
            this.dtpToDate.Location = new System.Drawing.Point(120, 60);
            // Both pickers read the same global SystemClass.General.gblstrDateFormat value, so the
            // From and To dates are shown in one shared format.
            this.dtpFromDate.DisplayFormat.Format(SystemClass.General.gblstrDateFormat);
            this.dtpToDate.DisplayFormat.Format(SystemClass.General.gblstrDateFormat);
            // DateTime.Today carries a time of 00:00, so both pickers start on the same day and
            // the default range covers exactly one day, today to today.
            this.dtpFromDate.Value = DateTime.Today;
            this.dtpToDate.Value = DateTime.Today;

            this.lblFromDate = new ZenroLor.BrironexLabel();
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Text = "From Date";
            this.lblFromDate.Size = new System.Drawing.Size(100, 20);
            // These label coordinates, like the pickers', are relative to gbDateRange, which they
            // are added to below, not to gbGroupBox or the form.
            this.lblFromDate.Location = new System.Drawing.Point(10, 25);

            this.lblToDate = new ZenroLor.BrironexLabel();
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Text = "To Date";
            this.lblToDate.Size = new System.Drawing.Size(100, 20);
            this.lblToDate.Location = new System.Drawing.Point(10, 60);

            // This group uses the parameterless constructor, so unlike gbGroupBox it is not given
            // the components container.
            this.gbDateRange = new BrironexGroupBox();
            this.gbDateRange.Name = "gbDateRange";
            this.gbDateRange.Text = "Date Range";
            // At 240 by 100, the group holds both rows: the To row at y 60 with a label 20 high
            // ends at y 80, inside the 100 pixel height.
            this.gbDateRange.Size = new System.Drawing.Size(240, 100);
            this.gbDateRange.Location = new System.Drawing.Point(10, 20);
            this.gbDateRange.Controls.Add(this.lblFromDate);
            this.gbDateRange.Controls.Add(this.lblToDate);
            this.gbDateRange.Controls.Add(this.dtpFromDate);
            this.gbDateRange.Controls.Add(this.dtpToDate);
            // The resulting nesting is gbBase, then gbGroupBox, then gbDateRange, then the labels
            // and pickers, so any one of these being hidden keeps the date controls off screen.
            this.gbGroupBox.Controls.Add(this.gbDateRange);

            // Controls.Add appends to the end of gbGroupBox's collection, and later entries sit
            // lower in z-order, so the date range group is drawn above the progress bar, and both
            // above the grid.
            this.gbGroupBox.Controls.Add(this.prgRepostVoucher);
            // Adding the filled grid last keeps it at the back; where it overlaps the date range
            // or the progress bar, those stay drawn on top when shown.
            this.gbGroupBox.Controls.Add(this.fdgDiffInTrailBal);
            //
            // rtabReposting
            // 
            rtabReposting = new BrironexRibbonTab("rtabReposting", "&1.Reposting");
            //
            // rgbReposting
            // 
            this.rgbReposting = new BrironexRibbonGroup("rgbReposting", "Reposting", true);
            // 
            // btnSalesInv
            //
            this.btnSalesInv = new BrironexRibbonToggleButton("btnSalesInv", "Sales Invoice", "Ctrl+S",
                "Sales Invoice(<i><u>Ctrl+S</i></u>)", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText);
            // Each Reposting tab button sets only SmallImage, except btnRcptEntry further down,
            // which sets LargeImage instead.
            this.btnSalesInv.SmallImage = global::Dravevo.Properties.Resources.Ctrl_S;
            // Every Click handler is a method of this class named after its button; a handler
            // method missing or renamed would stop this file from compiling.
            this.btnSalesInv.Click += new System.EventHandler(this.btnSalesInv_Click);
            // 
            // btnSalesCrNote
            //
            this.btnSalesCrNote = new BrironexRibbonToggleButton("btnSalesCrNote", "Sales Credit Note", "Ctrl+N",
                "Sales Credit Note(<i><u>Ctrl+N</i></u>)", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText);
            this.btnSalesCrNote.SmallImage = global::Dravevo.Properties.Resources.ApplyPromotion;
            this.btnSalesCrNote.Click += new System.EventHandler(this.btnSalesCrNote_Click);
            // 
            // btnSalesDrNote
            //
            this.btnSalesDrNote = new BrironexRibbonToggleButton("btnSalesDrNote", "Sales Debit Note", "Ctrl+D",
                "Sales Debit Note(<i><u>Ctrl+D</i></u>)", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText);
            this.btnSalesDrNote.SmallImage = global::Dravevo.Properties.Resources.CollectExpiredData;
            this.btnSalesDrNote.Click += new System.EventHandler(this.btnSalesDrNote_Click);
            // 
            // btnRcpt
            //
            this.btnRcpt = new BrironexRibbonToggleButton("btnRcpt", "Receipts", "Ctrl+R",
                "Receipt(<i><u>Ctrl+R</i></u>)", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText);
            // The button's caption reads Receipts while its tooltip reads Receipt; the two strings
            // are separate constructor arguments and are not derived from each other.
            this.btnRcpt.SmallImage = global::Dravevo.Properties.Resources.ReceiptEntry;
            this.btnRcpt.Click += new System.EventHandler(this.btnRcpt_Click);
            // 
            // btnRcptEntry
            //
            this.btnRcptEntry = new BrironexRibbonToggleButton("btnRcptEntry", "Receipt Entry", "Ctrl+Shift+E",
                "Receipt Entry(<i><u>Ctrl+Shift+E</i></u>)", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText);
            // btnRcptEntry is the only button in this group given a LargeImage rather than a
            // SmallImage, so it can render at a different size from its neighbours.
            this.btnRcptEntry.LargeImage = global::Dravevo.Properties.Resources.Ctrl_Shift_E;
            this.btnRcptEntry.Click += new System.EventHandler(this.btnRcptEntry_Click);
            // 
            // btnChqDishonoured
            //
            this.btnChqDishonoured = new BrironexRibbonToggleButton("btnChqDishonoured", "Cheque Dishonoured", "Ctrl+H",
                "Cheque Dishonoured(<i><u>Ctrl+H</i></u>)", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText);
            this.btnChqDishonoured.SmallImage = global::Dravevo.Properties.Resources.Ctrl_H_20_;
            this.btnChqDishonoured.Click += new System.EventHandler(this.btnChqDishonoured_Click);
            // 
            // btnPymt
            //
            this.btnPymt = new BrironexRibbonToggleButton("btnPymt", "Payment", "Ctrl+Y",
                "Payment(<i><u>Ctrl+Y</i></u>)", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText);
            this.btnPymt.SmallImage = global::Dravevo.Properties.Resources.PaymentDetails;
            this.btnPymt.Click += new System.EventHandler(this.btnPymt_Click);
            // 
            // btnPurchaseInv
            //
            this.btnPurchaseInv = new BrironexRibbonToggleButton("btnPurchaseInv", "Purchase Invoice", "Ctrl+P",
                "Purchase Invoice(<i><u>Ctrl+P</i></u>)", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText);
            this.btnPurchaseInv.SmallImage = global::Dravevo.Properties.Resources.ProductFilter;
            this.btnPurchaseInv.Click += new System.EventHandler(this.btnPurchaseInv_Click);
            // 
            // btnPurchaseDrNote
            //
            this.btnPurchaseDrNote = new BrironexRibbonToggleButton("btnPurchaseDrNote", "Purchase Debit Note", "Ctrl+I",
                "Purchase Debit Note(<i><u>Ctrl+I</i></u>)", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText);
            this.btnPurchaseDrNote.SmallImage = global::Dravevo.Properties.Resources.Ctrl_I_20_;
            this.btnPurchaseDrNote.Click += new System.EventHandler(this.btnPurchaseDrNote_Click);
            // 
            // btnPurchaseCrNote
            //
            this.btnPurchaseCrNote = new BrironexRibbonToggleButton("btnPurchaseCrNote", "Purchase Credit Note", "Ctrl+E",
                "Purchase Credit Note(<i><u>Ctrl+E</i></u>)", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText);
            this.btnPurchaseCrNote.SmallImage = global::Dravevo.Properties.Resources.ShippingDetails;
            this.btnPurchaseCrNote.Click += new System.EventHandler(this.btnPurchaseCrNote_Click);
            // 
            // btnStkTransfer
            //
            this.btnStkTransfer = new BrironexRibbonToggleButton("btnStkTransfer", "Stock Transfer", "Ctrl+T",
                "Stock Transfer(<i><u>Ctrl+T</i></u>)", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText);
            this.btnStkTransfer.SmallImage = global::Dravevo.Properties.Resources.TaxDetails;
            this.btnStkTransfer.Click += new System.EventHandler(this.btnStkTransfer_Click);
            // 
            // rgbReposting
            // 
            this.rgbReposting.Items.Add(this.btnSalesInv);
            // Items.Add order sets the order of buttons in the group, not the order they are
            // created in; the group ends up holding 11 buttons.
            this.rgbReposting.Items.Add(this.btnSalesCrNote);
            this.rgbReposting.Items.Add(this.btnSalesDrNote);
            this.rgbReposting.Items.Add(this.btnRcpt);
            this.rgbReposting.Items.Add(this.btnChqDishonoured);
            this.rgbReposting.Items.Add(this.btnPurchaseInv);
            this.rgbReposting.Items.Add(this.btnPurchaseDrNote);
            this.rgbReposting.Items.Add(this.btnPurchaseCrNote);
            // btnPymt is created right after btnChqDishonoured but added after btnPurchaseCrNote,
            // so it appears ninth, after all three purchase buttons.
            this.rgbReposting.Items.Add(this.btnPymt);
            this.rgbReposting.Items.Add(this.btnStkTransfer);
            // btnRcptEntry is created fifth but added last, so it shows at the end of the group.
            this.rgbReposting.Items.Add(this.btnRcptEntry);
            // 
            // rtabReposting
            // 
            rtabReposting.Groups.Add(this.rgbReposting);
            //
            // rtabRecalculate
            // 
            rtabRecalculate = new BrironexRibbonTab("rtabRecalculate", "&2.Recalculate");
            //
            // rgbRecalculateCurBalance
            // 
            this.rgbRecalculateCurBalance = new BrironexRibbonGroup("rgbRecalculateCurBalance", "Current Balance", true);
            //
            // rgbRecalculateDueQtyBal
            // 
            this.rgbRecalculateDueQtyBal = new BrironexRibbonGroup("rgbRecalculateDueQtyBal", "Due Qty Balance", true);
            //
            // rgbIntegrity
            // 
            this.rgbIntegrity = new BrironexRibbonGroup("rgbIntegrity", "Integrity", true);
            // 
            // btnRecalcCustBal
            //
            this.btnRecalcCustBal = new BrironexRibbonToggleButton("btnRecalcCustBal", "Customer Current Balances", "Ctrl+Alt+C",
                "Customer Current Balances(<i><u>Ctrl+Alt+C</i></u>)", C1.Win.C1Ribbon.TextImageRelation.Automatic);
            // Buttons in the Current Balance group set both LargeImage and SmallImage to the same
            // resource, so with TextImageRelation.Automatic the ribbon has an image at either
            // size.
            this.btnRecalcCustBal.LargeImage = global::Dravevo.Properties.Resources.CustomerMaster;
            this.btnRecalcCustBal.SmallImage = global::Dravevo.Properties.Resources.CustomerMaster;
            this.btnRecalcCustBal.Click += new System.EventHandler(this.btnRecalcCustBal_Click);
            // 
            // btnRecalcVendBal
            //
            this.btnRecalcVendBal = new BrironexRibbonToggleButton("btnRecalcVendBal", "Vendor Current Balances", "Ctrl+Alt+V",
                "Vendor Current Balances(<i><u>Ctrl+Alt+V</i></u>)", C1.Win.C1Ribbon.TextImageRelation.Automatic);
            // Same pattern as the customer button: one resource serves both image sizes.
            this.btnRecalcVendBal.LargeImage = global::Dravevo.Properties.Resources.VendorMaster;
            this.btnRecalcVendBal.SmallImage = global::Dravevo.Properties.Resources.VendorMaster;
            this.btnRecalcVendBal.Click += new System.EventHandler(this.btnRecalcVendBal_Click);
            // 
            // btnRecalcAcBal
            //
            this.btnRecalcAcBal = new BrironexRibbonToggleButton("btnRecalcAcBal", "Account Balances", "Ctrl+Alt+A",
                "Account Balances(<i><u>Ctrl+Alt+A</i></u>)", C1.Win.C1Ribbon.TextImageRelation.Automatic);
            this.btnRecalcAcBal.LargeImage = global::Dravevo.Properties.Resources.Ctrl_Alt_A;
            this.btnRecalcAcBal.SmallImage = global::Dravevo.Properties.Resources.Ctrl_Alt_A;
            this.btnRecalcAcBal.Click += new System.EventHandler(this.btnRecalcAcBal_Click);
            // 
            // btnRecalcProdBal
            //
            this.btnRecalcProdBal = new BrironexRibbonToggleButton("btnRecalcProdBal", "Product Balances", "Ctrl+Alt+P",
                "Product Balances(<i><u>Ctrl+Alt+P</i></u>)", C1.Win.C1Ribbon.TextImageRelation.Automatic);
            this.btnRecalcProdBal.LargeImage = global::Dravevo.Properties.Resources.Ctrl_Alt_P;
            this.btnRecalcProdBal.SmallImage = global::Dravevo.Properties.Resources.Ctrl_Alt_P;
            this.btnRecalcProdBal.Click += new System.EventHandler(this.btnRecalcProdBal_Click);
            // 
            // rgbRecalculateCurBalance
            // 
            this.rgbRecalculateCurBalance.Items.Add(this.btnRecalcCustBal);
            // The Current Balance group gets its four buttons in creation order: customer, vendor,
            // account, product.
            this.rgbRecalculateCurBalance.Items.Add(this.btnRecalcVendBal);
            this.rgbRecalculateCurBalance.Items.Add(this.btnRecalcAcBal);
            this.rgbRecalculateCurBalance.Items.Add(this.btnRecalcProdBal);
            // 
            // btnPurchaseOrder
            //
            this.btnPurchaseOrder = new BrironexRibbonToggleButton("btnPurchaseOrder", "Purchase Order", "Ctrl+Alt+O",
                "Purchase Order(<i><u>Ctrl+Alt+O</i></u>)", C1.Win.C1Ribbon.TextImageRelation.Automatic);
            // The Due Qty Balance buttons set only LargeImage, unlike the Current Balance buttons
            // above, which set both sizes.
            this.btnPurchaseOrder.LargeImage = global::Dravevo.Properties.Resources.Ctrl_Alt_O;
            this.btnPurchaseOrder.Click += new System.EventHandler(this.btnPurchaseOrder_Click);
            // 
            // btnPurchaseChallan
            //
            this.btnPurchaseChallan = new BrironexRibbonToggleButton("btnPurchaseChallan", "Purchase Challan", "Ctrl+Alt+L",
                "Purchase Challan(<i><u>Ctrl+Alt+L</i></u>)", C1.Win.C1Ribbon.TextImageRelation.Automatic);
            this.btnPurchaseChallan.LargeImage = global::Dravevo.Properties.Resources.Ctrl_Alt_L;
            this.btnPurchaseChallan.Click += new System.EventHandler(this.btnPurchaseChallan_Click);
            // 
            // btnPurchaseReturn
            //
            this.btnPurchaseReturn = new BrironexRibbonToggleButton("btnPurchaseReturn", "Purchase Return", "Ctrl+Alt+D",
                "Purchase Return(<i><u>Ctrl+Alt+D</i></u>)", C1.Win.C1Ribbon.TextImageRelation.Automatic);
            this.btnPurchaseReturn.LargeImage = global::Dravevo.Properties.Resources.Ctrl_Alt_D;
            this.btnPurchaseReturn.Click += new System.EventHandler(this.btnPurchaseReturn_Click);
            // 
            // btnSalesOrder
            //
            this.btnSalesOrder = new BrironexRibbonToggleButton("btnSalesOrder", "Sales Order", "Ctrl+Alt+S",
                "Sales Order(<i><u>Ctrl+Alt+S</i></u>)", C1.Win.C1Ribbon.TextImageRelation.Automatic);
            this.btnSalesOrder.LargeImage = global::Dravevo.Properties.Resources.TransactionSeries;
            this.btnSalesOrder.Click += new System.EventHandler(this.btnSalesOrder_Click);
            // 
            // btnSalesChallan
            //
            this.btnSalesChallan = new BrironexRibbonToggleButton("btnSalesChallan", "Sales Challan", "Ctrl+Alt+H",
                "Sales Challan(<i><u>Ctrl+Alt+H</i></u>)", C1.Win.C1Ribbon.TextImageRelation.Automatic);
            this.btnSalesChallan.LargeImage = global::Dravevo.Properties.Resources.Ctrl_Alt_H_25_;
            this.btnSalesChallan.Click += new System.EventHandler(this.btnSalesChallan_Click);
            // 
            // btnSalesReturn
            //
            this.btnSalesReturn = new BrironexRibbonToggleButton("btnSalesReturn", "Sales Return", "Ctrl+Alt+R",
                 "Sales Return(<i><u>Ctrl+Alt+R</i></u>)", C1.Win.C1Ribbon.TextImageRelation.Automatic);
            this.btnSalesReturn.LargeImage = global::Dravevo.Properties.Resources.ReferByMaster;
            this.btnSalesReturn.Click += new System.EventHandler(this.btnSalesReturn_Click);
            // 
            // rgbRecalculateDueQtyBal
            // 
            this.rgbRecalculateDueQtyBal.Items.Add(this.btnPurchaseOrder);
            // The Due Qty Balance group gets six buttons, the three purchase ones first and then
            // the three sales ones, in creation order.
            this.rgbRecalculateDueQtyBal.Items.Add(this.btnPurchaseChallan);
            this.rgbRecalculateDueQtyBal.Items.Add(this.btnPurchaseReturn);
            this.rgbRecalculateDueQtyBal.Items.Add(this.btnSalesOrder);
            this.rgbRecalculateDueQtyBal.Items.Add(this.btnSalesChallan);
            this.rgbRecalculateDueQtyBal.Items.Add(this.btnSalesReturn);
            // 
            // rtgbUniqueIDIntegrity
            // 
            this.rtgbUniqueIDIntegrity = new BrironexRibbonToggleButton("rtgbUniqueIDIntegrity", "Unique ID", "Ctrl+Alt+U",
                "Unique ID(<i><u>Ctrl+Alt+U</i></u>)", C1.Win.C1Ribbon.TextImageRelation.Automatic);
            // This Integrity button is separate from rtgbUniqueID on the Change Values tab: it has
            // its own field, control name, handler and shortcut text, Ctrl+Alt+U against
            // Ctrl+Shift+U.
            this.rtgbUniqueIDIntegrity.LargeImage = global::Dravevo.Properties.Resources.Ctrl_Alt_U;
            // rtgbUniqueIDIntegrity is the only item in rgbIntegrity, which holds just this one
            // button.
            this.rtgbUniqueIDIntegrity.Click += new System.EventHandler(this.rtgbUniqueIDIntegrity_Click);
            // 
            // rgbIntegrity
            // 
            this.rgbIntegrity.Items.Add(this.rtgbUniqueIDIntegrity);
            // 
            // rtabRecalculate
            // 
            rtabRecalculate.Groups.Add(this.rgbRecalculateCurBalance);
            // Groups appear in the tab in the order added: Current Balance, then Due Qty Balance,
            // then Integrity.
            rtabRecalculate.Groups.Add(this.rgbRecalculateDueQtyBal);
            rtabRecalculate.Groups.Add(this.rgbIntegrity);
            //
            // rtabChangeValues
            // 
            rtabChangeValues = new BrironexRibbonTab("rtabChangeValues", "&3.Change Values");
            //
            // rgbChangeValues
            // 
            this.rgbChangeValues = new BrironexRibbonGroup("rgbChangeValues", "", true);
            // 
            // rtabChangeValues
            // 
            rtabChangeValues.Groups.Add(this.rgbChangeValues);
            // 
            // rtgbBrand
            //
            this.rtgbBrand = new BrironexRibbonToggleButton("rtgbBrand", "Brand In Product", "Ctrl+Shift+B",
                "Brand In Product(<i><u>Ctrl+Shift+B</i></u>)", C1.Win.C1Ribbon.TextImageRelation.Automatic);
            // rgbChangeValues was already added to its tab before any of these buttons exist; this
            // works because the buttons are added to that same group object below, so they appear
            // once the items are in its collection.
            this.rtgbBrand.SmallImage = global::Dravevo.Properties.Resources.Ctrl_Shift_B;
            this.rtgbBrand.Click += new System.EventHandler(this.rtgbBrand_Click);
            // 
            // rtgbCategory
            //
            this.rtgbCategory = new BrironexRibbonToggleButton("rtgbCategory", "Category In Product", "Ctrl+Shift+C",
                "Category In Product(<i><u>Ctrl+Shift+C</i></u>)", C1.Win.C1Ribbon.TextImageRelation.Automatic);
            this.rtgbCategory.SmallImage = global::Dravevo.Properties.Resources.Ctrl_Shift_C_20_;
            this.rtgbCategory.Click += new System.EventHandler(this.rtgbCategory_Click);
            // 
            // rtgbMarketing
            //
            this.rtgbMarketing = new BrironexRibbonToggleButton("rtgbMarketing", "Marketing In Product", "Ctrl+Shift+M",
                "Marketing In Product(<i><u>Ctrl+Shift+M</i></u>)", C1.Win.C1Ribbon.TextImageRelation.Automatic);
            this.rtgbMarketing.SmallImage = global::Dravevo.Properties.Resources.Ctrl_Shift_M;
            this.rtgbMarketing.Click += new System.EventHandler(this.rtgbMarketing_Click);
            // 
            // rtgbManufacturing
            //
            this.rtgbManufacturing = new BrironexRibbonToggleButton("rtgbManufacturing", "Manufacturing In Product", "Ctrl+Shift+F",
                "Manufacturing In Product(<i><u>Ctrl+Shift+F</i></u>)", C1.Win.C1Ribbon.TextImageRelation.Automatic);
            this.rtgbManufacturing.SmallImage = global::Dravevo.Properties.Resources.Ctrl_Shift_F;
            this.rtgbManufacturing.Click += new System.EventHandler(this.rtgbManufacturing_Click);
            // 
            // rtgbUniqueID
            //
            this.rtgbUniqueID = new BrironexRibbonToggleButton("rtgbUniqueID", "UniqueID", "Ctrl+Shift+U",
                "UniqueID(<i><u>Ctrl+Shift+U</i></u>)", C1.Win.C1Ribbon.TextImageRelation.Automatic);
            // rtgbUniqueID is created fifth in this tab but added eleventh, between rtgbRatesInLot
            // and rtgbSalesTax, so its place on screen follows the Add calls.
            this.rtgbUniqueID.SmallImage = global::Dravevo.Properties.Resources.Ctrl_Shift_U;
            this.rtgbUniqueID.Click += new System.EventHandler(this.rtgbUniqueID_Click);
            // 
            // rtgbVirtualToActual
            //
            this.rtgbVirtualToActual = new BrironexRibbonToggleButton("rtgbVirtualToActual", "Virtual To Actual", "Ctrl+Shift+V",
                "Virtual To Actual(<i><u>Ctrl+Shift+V</i></u>)", C1.Win.C1Ribbon.TextImageRelation.Automatic);
            this.rtgbVirtualToActual.SmallImage = global::Dravevo.Properties.Resources.Ctrl_Shift_V;
            // rtgbVirtualToActual is created after rtgbUniqueID but shows fifth in the group,
            // directly after rtgbManufacturing.
            this.rtgbVirtualToActual.Click += new System.EventHandler(this.rtgbVirtualToActual_Click);
            // 
            // rtgbProductName
            //
            this.rtgbProductName = new BrironexRibbonToggleButton("rtgbProductName", "Product Name Definition", "Ctrl+Shift+I",
                "Product Name Definition(<i><u>Ctrl+Shift+I</i></u>)", C1.Win.C1Ribbon.TextImageRelation.Automatic);
            this.rtgbProductName.SmallImage = global::Dravevo.Properties.Resources.Ctrl_Shift_I;
            this.rtgbProductName.Click += new System.EventHandler(this.rtgbProductName_Click);
            // 
            // rtgbNameToPrint
            //
            this.rtgbNameToPrint = new BrironexRibbonToggleButton("rtgbNameToPrint", "Name To Print", "Ctrl+Shift+N",
                "Name To Print(<i><u>Ctrl+Shift+N</i></u>)", C1.Win.C1Ribbon.TextImageRelation.Automatic);
            this.rtgbNameToPrint.SmallImage = global::Dravevo.Properties.Resources.Ctrl_Shift_N;
            this.rtgbNameToPrint.Click += new System.EventHandler(this.rtgbNameToPrint_Click);
            // 
            // rtgbProductBarcode
            //
            this.rtgbProductBarcode = new BrironexRibbonToggleButton("rtgbProductBarcode", "Product Barcode", "Ctrl+Shift+D",
                "Product Barcode(<i><u>Ctrl+Shift+D</i></u>)", C1.Win.C1Ribbon.TextImageRelation.Automatic);
            this.rtgbProductBarcode.SmallImage = global::Dravevo.Properties.Resources.Ctrl_Shift_D;
            this.rtgbProductBarcode.Click += new System.EventHandler(this.rtgbProductBarcode_Click);
            // 
            // rtgbProductBarcodeInLot
            //
            this.rtgbProductBarcodeInLot = new BrironexRibbonToggleButton("rtgbProductBarcodeInLot", "Product Barcode In Lot", "Ctrl+Shift+L",
                "Product Barcode In Lot(<i><u>Ctrl+Shift+L</i></u>)", C1.Win.C1Ribbon.TextImageRelation.Automatic);
            this.rtgbProductBarcodeInLot.SmallImage = global::Dravevo.Properties.Resources.Ctrl_Shift_L_20_;
            this.rtgbProductBarcodeInLot.Click += new System.EventHandler(this.rtgbProductBarcodeInLot_Click);
            // 
            // rtgbRatesInLot
            //
            this.rtgbRatesInLot = new BrironexRibbonToggleButton("rtgbRatesInLot", "Rates In Lot", "Ctrl+Shift+R",
                "Rates In Lot(<i><u>Ctrl+Shift+R</i></u>)", C1.Win.C1Ribbon.TextImageRelation.Automatic);
            this.rtgbRatesInLot.SmallImage = global::Dravevo.Properties.Resources.Ctrl_Shift_R_20_;
            // The lot-related buttons, barcode in lot and rates in lot, are added next to each
            // other, just before rtgbUniqueID.
            this.rtgbRatesInLot.Click += new System.EventHandler(this.rtgbRatesInLot_Click);
            // 
            // rtgbSalesTax
            //
            this.rtgbSalesTax = new BrironexRibbonToggleButton("rtgbSalesTax", "Sales Tax In Category", "Ctrl+Shift+S",
                "Sales Tax In Category(<i><u>Ctrl+Shift+S</i></u>)", C1.Win.C1Ribbon.TextImageRelation.Automatic);
            this.rtgbSalesTax.SmallImage = global::Dravevo.Properties.Resources.Ctrl_Shift_S;
            this.rtgbSalesTax.Click += new System.EventHandler(this.rtgbSalesTax_Click);
            // 
            // rtgbPurchaseTax
            //
            this.rtgbPurchaseTax = new BrironexRibbonToggleButton("rtgbPurchaseTax", "Purchase Tax In Category", "Ctrl+Shift+P",
                "Purchase Tax In Category(<i><u>Ctrl+Shift+P</i></u>)", C1.Win.C1Ribbon.TextImageRelation.Automatic);
            this.rtgbPurchaseTax.SmallImage = global::Dravevo.Properties.Resources.Ctrl_Shift_P_20_;
            this.rtgbPurchaseTax.Click += new System.EventHandler(this.rtgbPurchaseTax_Click);
            // 
            // rtgbVendorAcc
            //
            this.rtgbVendorAcc = new BrironexRibbonToggleButton("rtgbVendorAcc", "Vendor Posting Account", "Ctrl+Shift+A",
                "Vendor Posting Account(<i><u>Ctrl+Shift+A</i></u>)", C1.Win.C1Ribbon.TextImageRelation.Automatic);
            this.rtgbVendorAcc.SmallImage = global::Dravevo.Properties.Resources.Ctrl_Shift_A;
            this.rtgbVendorAcc.Click += new System.EventHandler(this.rtgbVendorAcc_Click);
            // 
            // rtgbCustomerAcc
            //
            this.rtgbCustomerAcc = new BrironexRibbonToggleButton("rtgbCustomerAcc", "Customer Posting Account", "Ctrl+Shift+T",
                "Customer Posting Account(<i><u>Ctrl+Shift+T</i></u>)", C1.Win.C1Ribbon.TextImageRelation.Automatic);
            this.rtgbCustomerAcc.SmallImage = global::Dravevo.Properties.Resources.Ctrl_Shift_T;
            // The two posting account buttons are created last and added last, vendor before
            // customer.
            this.rtgbCustomerAcc.Click += new System.EventHandler(this.rtgbCustomerAcc_Click);
            // 
            // rgbChangeValues
            // 
            this.rgbChangeValues.Items.Add(this.rtgbBrand);
            this.rgbChangeValues.Items.Add(this.rtgbCategory);
            this.rgbChangeValues.Items.Add(this.rtgbMarketing);
            this.rgbChangeValues.Items.Add(this.rtgbManufacturing);
            this.rgbChangeValues.Items.Add(this.rtgbVirtualToActual);
            this.rgbChangeValues.Items.Add(this.rtgbProductName);
            this.rgbChangeValues.Items.Add(this.rtgbNameToPrint);
            this.rgbChangeValues.Items.Add(this.rtgbProductBarcode);
            this.rgbChangeValues.Items.Add(this.rtgbProductBarcodeInLot);
            this.rgbChangeValues.Items.Add(this.rtgbRatesInLot);
            this.rgbChangeValues.Items.Add(this.rtgbUniqueID);
            this.rgbChangeValues.Items.Add(this.rtgbSalesTax);
            this.rgbChangeValues.Items.Add(this.rtgbPurchaseTax);
            this.rgbChangeValues.Items.Add(this.rtgbVendorAcc);
            // The captionless rgbChangeValues ends up with 15 buttons, all in one group on one
            // tab.
            this.rgbChangeValues.Items.Add(this.rtgbCustomerAcc);
            //
            // rtabFacilities
            // 
            rtabFacilities = new BrironexRibbonTab("rtabFacilities", "&4.Facilities");
            //
            // rgbFacilities
            // 
            rgbFacilities = new BrironexRibbonGroup("rgbFacilities", "", true);
            // 
            // rtabFacilities
            // 
            rtabFacilities.Groups.Add(this.rgbFacilities);
            // 
            // rtgbUpdateNetPurRate
            //
            rtgbUpdateNetPurRate = new BrironexRibbonToggleButton("rtgbUpdateNetPurRate", "Update Cost Rate", "Ctrl+U",
                "Update Cost Rate(<i><u>Ctrl+U</i></u>)", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText);
            // Facilities buttons use ImageAboveText like the Reposting tab; most set SmallImage, a
            // few set LargeImage, and two set no image.
            rtgbUpdateNetPurRate.SmallImage = global::Dravevo.Properties.Resources.Ctrl_U;
            rtgbUpdateNetPurRate.Click += new System.EventHandler(this.rtgbUpdateNetPurRate_Click);
            // 
            // rtgbChangeSeries
            //
            rtgbChangeSeries = new BrironexRibbonToggleButton("rtgbChangeSeries", "Change Series", "Ctrl+G",
                "Change Series(<i><u>Ctrl+G</i></u>)", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText);
            rtgbChangeSeries.SmallImage = global::Dravevo.Properties.Resources.PromotionDetails;
            rtgbChangeSeries.Click += new System.EventHandler(this.rtgbChangeSeries_Click);
            // 
            // rtgbCancelReceivedGoods
            //
            rtgbCancelReceivedGoods = new BrironexRibbonToggleButton("rtgbCancelReceivedGoods", "Cancel Received Goods", "Ctrl+O",
                "Cancel Received Goods(<i><u>Ctrl+O</i></u>)", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText);
            rtgbCancelReceivedGoods.SmallImage = global::Dravevo.Properties.Resources.ClearOrder; 
            // The handler name matches the button name here, as it does throughout this method, so
            // a Click handler can be found from the field name alone.
            rtgbCancelReceivedGoods.Click += new System.EventHandler(this.rtgbCancelReceivedGoods_Click);
            // 
            // rtgbCancelReceivedIndent
            //
            rtgbCancelReceivedIndent = new BrironexRibbonToggleButton("rtgbCancelReceivedIndent", "Cancel Received Indent", "Ctrl+L",
                "Cancel Received Indent(<i><u>Ctrl+L</i></u>)", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText);
            rtgbCancelReceivedIndent.SmallImage = global::Dravevo.Properties.Resources.addless;
            rtgbCancelReceivedIndent.Click += new System.EventHandler(this.rtgbCancelReceivedIndent_Click);
            // 
            // rtgbReplaceLotIssuedTran
            //
            rtgbReplaceLotIssuedTran = new BrironexRibbonToggleButton("rtgbReplaceLotIssuedTran", "Replace Lot In Issued Transaction", "Ctrl+F",
                "Replace Lot In Issued Transaction(<i><u>Ctrl+F</i></u>)", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText);
            rtgbReplaceLotIssuedTran.SmallImage = global::Dravevo.Properties.Resources.Ctrl_F;
            rtgbReplaceLotIssuedTran.Click += new System.EventHandler(this.rtgbReplaceLotIssuedTran_Click);
            // 
            // rtgbCreateAllTranSeries
            //
            rtgbCreateAllTranSeries = new BrironexRibbonToggleButton("rtgbCreateAllTranSeries", "Create All Transaction Series", "Ctrl+K",
                "Create All Transaction Series(<i><u>Ctrl+K</i></u>)", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText);
            rtgbCreateAllTranSeries.SmallImage = global::Dravevo.Properties.Resources.ClearChallan;
            // rtgbCreateAllTranSeries is created after rtgbReplaceLotIssuedTran but added after
            // rtgbMergeMasterData, so on screen it sits tenth, not sixth.
            rtgbCreateAllTranSeries.Click += new System.EventHandler(this.rtgbCreateAllTranSeries_Click);
            // 
            // rtgbResequenceEntryNo
            //
            rtgbResequenceEntryNo = new BrironexRibbonToggleButton("rtgbResequenceEntryNo", "Resequence Entry No.", "Ctrl+Q",
                "Resequence Entry No.(<i><u>Ctrl+Q</i></u>)", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText);
            // From here on several Facilities buttons set LargeImage instead of SmallImage, so
            // image size varies within this one group.
            rtgbResequenceEntryNo.LargeImage = global::Dravevo.Properties.Resources.GetPurchaseList;
            rtgbResequenceEntryNo.Click += new System.EventHandler(this.rtgbResequenceEntryNo_Click);
            // 
            // rtgbUpdateOpStock
            //
            rtgbUpdateOpStock = new BrironexRibbonToggleButton("rtgbUpdateOpStock", "Update Op Stock From UnIdentify Challan", "Ctrl+W",
                "Update Op Stock From UnIdentify Challan(<i><u>Ctrl+W</i></u>)", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText);
            rtgbUpdateOpStock.LargeImage = global::Dravevo.Properties.Resources.WarrantyCoupon;
            rtgbUpdateOpStock.Click += new System.EventHandler(this.rtgbUpdateOpStock_Click);
            // 
            //rtgbDeleteUnusedLots
            //
            rtgbDeleteUnusedLots = new BrironexRibbonToggleButton("rtgbDeleteUnusedLots", "Delete Unused Lots", "Ctrl+B",
                "Delete Unused Lots(<i><u>Ctrl+B</i></u>)", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText);
            rtgbDeleteUnusedLots.LargeImage = global::Dravevo.Properties.Resources.Ctrl_B;
            rtgbDeleteUnusedLots.Click += new System.EventHandler(this.rtgbDeleteUnusedLots_Click);
            // 
            // rtgbMergeMasterData
            //
            rtgbMergeMasterData = new BrironexRibbonToggleButton("rtgbMergeMasterData", "Merge 2 Masters", "Ctrl+M",
                "Merge Data of two Masters(<i><u>Ctrl+M</i></u>)", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText);
            rtgbMergeMasterData.LargeImage = global::Dravevo.Properties.Resources.Ctrl_M;
            rtgbMergeMasterData.Click += new System.EventHandler(this.rtgbMergeMasterData_Click);
            // 
            // rtgbCreateJVBalSheet
            //
            rtgbCreateJVBalSheet = new BrironexRibbonToggleButton("rtgbCreateJVBalSheet", "Create JV for Balance Sheet A/c", "Ctrl+J",
                "Create JV for Balance Sheet A/c(<i><u>Ctrl+J</i></u>)", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText);
            rtgbCreateJVBalSheet.LargeImage = global::Dravevo.Properties.Resources.TransferAll;
            rtgbCreateJVBalSheet.Click += new System.EventHandler(this.rtgbCreateJVBalSheet_Click);
            // 
            // rtgbSetSQLMemory
            //
            rtgbSetSQLMemory = new BrironexRibbonToggleButton("rtgbSetSQLMemory", "Configure Memory", "Ctrl+C",
                 "Configure Memory for SQL", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText);
            // rtgbSetSQLMemory is given no image, and its tooltip carries no shortcut markup,
            // unlike most other buttons built here.
            rtgbSetSQLMemory.Click += new System.EventHandler(this.rtgbSetSQLMemory_Click);
            // 
            // rtgbSetPrinterPort
            //
            rtgbSetPrinterPort = new BrironexRibbonToggleButton("rtgbSetPrinterPort", "Set Network Printer", "Ctrl+N",
                 "Set Dot Matrix Printer Installed on Network (Net Use)", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText);
            // rtgbSetPrinterPort likewise has no image; its tooltip text is the only longer
            // description of what the button is for.
            rtgbSetPrinterPort.Click += new System.EventHandler(this.rtgbSetPrinterPort_Click);
            // 
            // rtgbCancelSchedule
            //
            rtgbCancelSchedule = new BrironexRibbonToggleButton("rtgbCancelScheduling", "Cancel Schedule", "Alt+C",
                "Cancel Schedule", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText);
            // This button's control Name is "rtgbCancelScheduling", while its field is
            // rtgbCancelSchedule, so any lookup by control name must use the constructor string,
            // not the field name.
            rtgbCancelSchedule.SmallImage = global::Dravevo.Properties.Resources.PieChart;
            rtgbCancelSchedule.Click += new System.EventHandler(this.rtgbCancelSchedule_Click);
            // 
            // rgbFacilities
            // 
            this.rgbFacilities.Items.Add(this.rtgbUpdateNetPurRate);
            // The Facilities group gets 14 buttons; Add order, not creation order, decides their
            // order on screen.
            this.rgbFacilities.Items.Add(this.rtgbChangeSeries);
            this.rgbFacilities.Items.Add(this.rtgbCancelReceivedGoods);
            this.rgbFacilities.Items.Add(this.rtgbCancelReceivedIndent);
            this.rgbFacilities.Items.Add(this.rtgbReplaceLotIssuedTran);
            this.rgbFacilities.Items.Add(this.rtgbResequenceEntryNo);
            this.rgbFacilities.Items.Add(this.rtgbUpdateOpStock);
            this.rgbFacilities.Items.Add(this.rtgbDeleteUnusedLots);
            this.rgbFacilities.Items.Add(this.rtgbMergeMasterData);
            this.rgbFacilities.Items.Add(this.rtgbCreateAllTranSeries);
            this.rgbFacilities.Items.Add(this.rtgbCreateJVBalSheet);
            // rtgbCancelSchedule is added after rtgbCreateJVBalSheet, ahead of the two imageless
            // configuration buttons.
            this.rgbFacilities.Items.Add(this.rtgbCancelSchedule);
            this.rgbFacilities.Items.Add(this.rtgbSetSQLMemory);
            // The two imageless configuration buttons, SQL memory and printer port, close the
            // group.
            this.rgbFacilities.Items.Add(this.rtgbSetPrinterPort);

            //
            // rtabMergeProducts
            // 
            this.rtabMergeProducts = new BrironexRibbonTab("rtabMergeProducts", "&5.Merge Products");
            //
            // rgbMergeProducts
            // 
            this.rgbMergeProducts = new BrironexRibbonGroup("rgbMergeProducts", "", true);
            // 
            // rtabMergeProducts
            // 
            this.rtabMergeProducts.Groups.Add(this.rgbMergeProducts);
            // 
            // rtgbSetProductMerge
            //
            this.rtgbSetProductMerge = new BrironexRibbonToggleButton("rtgbSetProductMerge", "Set Products To Merge", "Ctrl+Shift+G",
                "Set Products To Merge(<i><u>Ctrl+Shift+G</i></u>)", C1.Win.C1Ribbon.TextImageRelation.ImageBeforeText);
            // Merge Products buttons use ImageBeforeText, unlike every other tab built in this
            // method.
            this.rtgbSetProductMerge.SmallImage = global::Dravevo.Properties.Resources.Ctrl_Shift_G;
            this.rtgbSetProductMerge.Click += new System.EventHandler(this.rtgbSetProductMerge_Click);
            // 
            // rtgbMergeProducts
            //
            this.rtgbMergeProducts = new BrironexRibbonToggleButton("rtgbMergeProducts", "Merge Products", "Ctrl+Shift+J",
                "Merge Products(<i><u>Ctrl+Shift+J</i></u>)", C1.Win.C1Ribbon.TextImageRelation.ImageBeforeText);
            this.rtgbMergeProducts.SmallImage = global::Dravevo.Properties.Resources.Ctrl_Shift_J;
            this.rtgbMergeProducts.Click += new System.EventHandler(this.rtgbMergeProducts_Click);
            // 
            // rgbMergeProducts
            // 
            this.rgbMergeProducts.Items.Add(this.rtgbSetProductMerge);
            // Set Products To Merge is added before Merge Products, so the two sit in that order.
            this.rgbMergeProducts.Items.Add(this.rtgbMergeProducts);
            // 
            // rbnBase
            // 
            this.rbnBase.Tabs.Add(rtabReposting);
            // Tabs appear in Add order, matching the digits in their captions: Reposting,
            // Recalculate, Change Values, Facilities, Merge Products.
            this.rbnBase.Tabs.Add(rtabRecalculate);
            this.rbnBase.Tabs.Add(rtabChangeValues);
            this.rbnBase.Tabs.Add(rtabFacilities);
            this.rbnBase.Tabs.Add(this.rtabMergeProducts);
            // SelectedTab is set only after all five Add calls, so rtabReposting is already in
            // rbnBase.Tabs when chosen as the opening tab; rtabHome, hidden right after, is not
            // built in this method and must already exist.
            this.rbnBase.SelectedTab = rtabReposting;
            // 
            // rtabHome
            // 
            this.rtabHome.Visible = false;
            //
            // prgRepostVoucher
            //
            this.prgRepostVoucher.Step = 5;
            // With the Step of 5 set just above, each PerformStep call moves the bar on by 5
            // units, and Continuous style draws it as one solid bar rather than separate blocks.
            this.prgRepostVoucher.Style = ProgressBarStyle.Continuous;
        }
        #endregion
    }
}
