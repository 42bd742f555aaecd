/*
 * Builds the ribbon for transaction forms by overriding three of the base form's button-building
 * methods and adding buttons to them. Each override first calls its base version, then creates
 * buttons with a name, caption, shortcut, formatted tooltip and sometimes a text/image layout. It
 * gives them images and click handlers, collects them into groups in display order, and adds those
 * groups to the View, History and Review tabs. The View override also adds one button to the
 * existing Layout group and one to the existing Print group, so rgbLayout, rgbPrint and the tab
 * objects must already be non-null when it runs. TranAlias is the only data field, and it is read
 * once, inside CreateReviewButtons.
 */
#region Using Directives

using System;
using System.Web.Services;
using System.Drawing.Printing;
using System.Windows;

using ZenroLor;
using C1.Win.C1Ribbon;
using C1.Win.C1FlexGrid;
using wsTrekkerWinServices;
using Dravevo.Properties;
using Dravevo.Custom_Controls;


#endregion





namespace Dravevo.Base
{
    public partial class frmBaseTransaction : frmBaseC1Form
    {
        #region Declarations

        //View Tab
        public BrironexRibbonButton rbtnNext;
        /// <summary>
        /// The navigation and View-tab fields are public and stay null until CreateViewButtons
        /// assigns them, so any code touching them must run after that override.
        /// </summary>
        public BrironexRibbonButton rbtnPrevious;
        public BrironexRibbonButton rbtnBrowseCurrentYear;
        public BrironexRibbonButton rbtnFind;
        public BrironexRibbonButton rbtnCopyToNew;

        //History Tab
        public BrironexRibbonButton rbtnPartyHistory;
        /// <summary>
        /// These history buttons are assigned in CreateHistoryButtons and are bound to the
        /// shortcuts F9 through F12, one key per button, in declaration order.
        /// </summary>
        public BrironexRibbonButton rbtnPartyProdHistory;
        public BrironexRibbonButton rbtnPurchaseProdHistory;
        public BrironexRibbonButton rbtnSalesProdHistory;

        //Review Tab
        public BrironexRibbonButton rbtnChangeTaxCalcMethod;
        /// <summary>
        /// Among the review buttons, only rbtnChangeTaxCalcMethod gets its Enabled state set in
        /// this class, computed from TranAlias when the Review tab is built.
        /// </summary>
        public BrironexRibbonButton rbtnBatchWiseDtl;
        public BrironexRibbonButton rbtnChangeBillAmt;
        public BrironexRibbonButton rbtnChangeTaxType;
        public BrironexRibbonButton rbtnChangeLotDisc;
        public BrironexRibbonButton rbtnChangeTradeDisc;
        public BrironexRibbonButton rbtnChangeRateHike;

        /// <summary>
        /// The browse buttons are all created in CreateViewButtons and placed in rgbBrowse, whose
        /// insertion order sets the order on screen.
        /// </summary>
        public BrironexRibbonButton rbtnBrowseDateWise;
        public BrironexRibbonButton rbtnBrowseMonthWise;
        public BrironexRibbonButton rbtnBrowseEntryWise;
        public BrironexRibbonButton rbtnBrowsePartyWise;
        /// <summary>
        /// This field's type is rbtnSeriesFilter, not BrironexRibbonButton, so its behaviour comes
        /// from that type rather than from a handler attached in this class.
        /// </summary>
        public rbtnSeriesFilter rbtnBrowseSeries;
        public BrironexRibbonButton rbtnBrowseLast7Days;

        //Layout Tab
        public BrironexRibbonButton rbtnSetHeaderLayout;

        //Data
        public string TranAlias = "";

        /// <summary>
        /// For Printing UnSaved Data - 08-Jan-15
        /// </summary>
        public BrironexRibbonButton rbtnPrintUnSave;
        #endregion Declarations


        #region View Tab

        /// <summary>
        /// Overrided CreateViewButtons to view Button in "View" Tab
        /// </summary>
        public override void CreateViewButtons()
        {
            //Override base CreateViewButtons()
            base.CreateViewButtons();

            //Layout Group Buttons
            this.rbtnSetHeaderLayout = new ZenroLor.BrironexRibbonButton("rbtnSetHeaderLayout", "Header Layout", "Ctrl+Alt+H", "Set Header Layout(<i><u>Ctrl+Alt+H</u></i>)", TextImageRelation.ImageAboveText);
            // Both image sizes use the same resource, so the button shows the same picture whether
            // the ribbon draws it small or large.
            this.rbtnSetHeaderLayout.SmallImage = global::Dravevo.Properties.Resources.Ctrl_Alt_H;
            this.rbtnSetHeaderLayout.LargeImage = global::Dravevo.Properties.Resources.Ctrl_Alt_H;
            // The handler is attached before the button is inserted at index 0 of rgbLayout, which
            // puts Header Layout ahead of every item rgbLayout already holds.
            this.rbtnSetHeaderLayout.Click += new EventHandler(rbtnSetHeaderLayout_Click);
            //Finnaly Add it to Layout Group Buttons
            this.rgbLayout.Items.Insert(0, rbtnSetHeaderLayout);
            
            // Find Group Buttons in "View" Tab
            this.rbtnFind = new BrironexRibbonButton("rbtnFind", "Find", "Alt+F", "Find (<i><u>Alt+F</u></i>)", TextImageRelation.TextAboveImage);
            // Find and Copy To New use TextAboveImage, while the Header Layout button above uses
            // ImageAboveText, so the caption sits on the opposite side of the icon.
            this.rbtnFind.LargeImage = global::Dravevo.Properties.Resources.Find;
            this.rbtnFind.SmallImage = global::Dravevo.Properties.Resources.Find;
            this.rbtnFind.Click += new System.EventHandler(this.rbtnFind_Click);

            this.rbtnCopyToNew = new BrironexRibbonButton("rbtnCopyToNew", "Copy To New", "Alt+Y", "Copy To New (<i><u>Alt+Y</u></i>)", TextImageRelation.TextAboveImage);
            this.rbtnCopyToNew.LargeImage = global::Dravevo.Properties.Resources.CopyToNew;
            this.rbtnCopyToNew.SmallImage = global::Dravevo.Properties.Resources.CopyToNew;
            this.rbtnCopyToNew.Click += new System.EventHandler(this.rbtnCopyToNew_Click);

            // A new group object is created on every call. Running CreateViewButtons more than
            // once would build a second set of buttons and add another Find group to rtabView.
            this.rgbFind = new BrironexRibbonGroup();
            this.rgbFind.Items.Add(this.rbtnFind);
            this.rgbFind.Items.Add(this.rbtnCopyToNew);

            // Name and Text are set after the items are added; the group shows Find first and Copy
            // To New second because that is the order of the Add calls.
            this.rgbFind.Name = "rgbFind";
            this.rgbFind.Text = "Find";

            //Navigation
            this.rbtnPrevious = new BrironexRibbonButton("rbtnPrevious", "Previous", "Alt+Up", "Go To Previous Entry <i><u>(Alt+Up)</u></i>", TextImageRelation.TextAboveImage);
            // The navigation buttons get only a SmallImage and no LargeImage, unlike the Find and
            // Browse buttons.
            this.rbtnPrevious.Name = "rbtnPrevious";
            this.rbtnPrevious.SmallImage = global::Dravevo.Properties.Resources.Previous;
            this.rbtnPrevious.Click += new System.EventHandler(this.rbtnPrevious_Click);
            // Next pairs with Previous through the Alt+Down and Alt+Up shortcuts, and each button
            // has its own click handler.
            this.rbtnNext = new BrironexRibbonButton("rbtnNext", "Next", "Alt+Down", "Go To Next Entry <i><u>(Alt+Down)</u></i>", TextImageRelation.TextAboveImage);
            this.rbtnNext.SmallImage = global::Dravevo.Properties.Resources.Next;
            this.rbtnNext.Click += new System.EventHandler(this.rbtnNext_Click);

            // Previous is added before Next, so Previous appears first in the group.
            this.rgbNavigation = new BrironexRibbonGroup();
            this.rgbNavigation.Items.Add(this.rbtnPrevious);
            this.rgbNavigation.Items.Add(this.rbtnNext);

            this.rgbNavigation.Name = "rgbNavigation";
            this.rgbNavigation.Text = "Navigation";

            // Browse
            this.rbtnBrowseMonthWise = new BrironexRibbonButton("rbtnBrowseMonthWise", "Month wise", "Alt+Z", "Month wise List (<i><u>Alt+Z</u></i>)", TextImageRelation.TextAboveImage);
            this.rbtnBrowseMonthWise.LargeImage = global::Dravevo.Properties.Resources.MonthWiseList;
            this.rbtnBrowseMonthWise.SmallImage = global::Dravevo.Properties.Resources.MonthWiseList;
            this.rbtnBrowseMonthWise.Click += new System.EventHandler(this.rbtnBrowseMonthWise_Click);
            this.rbtnBrowseDateWise = new BrironexRibbonButton("rbtnBrowseDateWise", "Date wise", "Alt+T", "Date wise List (<i><u>Alt+T</u></i>)", TextImageRelation.TextAboveImage);
            this.rbtnBrowseDateWise.LargeImage = global::Dravevo.Properties.Resources.DateWiseList;
            this.rbtnBrowseDateWise.SmallImage = global::Dravevo.Properties.Resources.DateWiseList;
            this.rbtnBrowseDateWise.Click += new System.EventHandler(this.rbtnBrowseDateWise_Click);
            this.rbtnBrowseEntryWise = new BrironexRibbonButton("rbtnBrowseEntryWise", "Entry wise", "Alt+E", "Entry wise List (<i><u>Alt+E</u></i>)", TextImageRelation.TextAboveImage);
            this.rbtnBrowseEntryWise.LargeImage = global::Dravevo.Properties.Resources.EntryWiselist;
            this.rbtnBrowseEntryWise.SmallImage = global::Dravevo.Properties.Resources.EntryWiselist;
            this.rbtnBrowseEntryWise.Click += new System.EventHandler(this.rbtnBrowseEntryWise_Click);
            // Current Year is wired to rbtnBrowse_Click, not to a handler named after the button,
            // so current-year behaviour is changed in rbtnBrowse_Click.
            this.rbtnBrowseCurrentYear = new BrironexRibbonButton("rbtnBrowseCurrentYear", "Current Year", "Alt+B", "Current Year List (<i><u>Alt+B</u></i>)", TextImageRelation.TextAboveImage);
            this.rbtnBrowseCurrentYear.LargeImage = global::Dravevo.Properties.Resources.CurrentYearList;
            this.rbtnBrowseCurrentYear.SmallImage = global::Dravevo.Properties.Resources.CurrentYearList;
            this.rbtnBrowseCurrentYear.Click += new System.EventHandler(this.rbtnBrowse_Click);
            this.rbtnBrowsePartyWise = new BrironexRibbonButton("rbtnBrowsePartyWise", "Party wise", "Alt+W", "Party wise List  (<i><u>Alt+W</u></i>)", TextImageRelation.TextAboveImage);
            this.rbtnBrowsePartyWise.LargeImage = global::Dravevo.Properties.Resources.PartywiseList;
            this.rbtnBrowsePartyWise.SmallImage = global::Dravevo.Properties.Resources.PartywiseList;
            this.rbtnBrowsePartyWise.Click += new System.EventHandler(this.rbtnBrowsePartyWise_Click);

            // The series filter is built by hand instead of through the BrironexRibbonButton
            // constructor, so it gets no shortcut argument and no Click handler here. The Ctrl+S
            // text appears only in its tooltip, and any action must come from rbtnSeriesFilter
            // itself.
            this.rbtnBrowseSeries = new rbtnSeriesFilter();
            // The font is set explicitly here to 8.25-point Microsoft Sans Serif, regular, in
            // points, with character set 0.
            this.rbtnBrowseSeries.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtnBrowseSeries.LargeImage = global::Dravevo.Properties.Resources.Ctrl_S;
            this.rbtnBrowseSeries.SmallImage = global::Dravevo.Properties.Resources.Ctrl_S;
            // TextAboveImage is assigned as a property here, matching the layout the other browse
            // buttons receive through their constructor argument.
            this.rbtnBrowseSeries.TextImageRelation = TextImageRelation.TextAboveImage;
            this.rbtnBrowseSeries.Name = "rbtnBrowseSeries";
            this.rbtnBrowseSeries.Text = "Series";
            this.rbtnBrowseSeries.ToolTip = "Series Selection to Filter List Data (<i><u>Ctrl+S</u></i>)";

            // Last 7 Days uses Ctrl+W, while Party wise uses Alt+W; the two share a letter and
            // differ only by modifier key. Its icon reuses the WarrantyCoupon resource.
            this.rbtnBrowseLast7Days = new BrironexRibbonButton("rbtnBrowseLast7Days", "Last 7 Days", "Ctrl+W", "Last 7 Days  (<i><u>Ctrl+W</u></i>)", TextImageRelation.TextAboveImage);
            this.rbtnBrowseLast7Days.LargeImage = global::Dravevo.Properties.Resources.WarrantyCoupon;
            this.rbtnBrowseLast7Days.SmallImage = global::Dravevo.Properties.Resources.WarrantyCoupon;
            this.rbtnBrowseLast7Days.Click += new System.EventHandler(this.rbtnBrowseLast7Days_Click);

            // The order of these seven Add calls is the left-to-right order of the Browse group.
            // The series filter sits second to last, between Party wise and Last 7 Days.
            this.rgbBrowse = new BrironexRibbonGroup();
            this.rgbBrowse.Items.Add(this.rbtnBrowseMonthWise);
            this.rgbBrowse.Items.Add(this.rbtnBrowseDateWise);
            this.rgbBrowse.Items.Add(this.rbtnBrowseEntryWise);
            this.rgbBrowse.Items.Add(this.rbtnBrowseCurrentYear);
            this.rgbBrowse.Items.Add(this.rbtnBrowsePartyWise);
            this.rgbBrowse.Items.Add(this.rbtnBrowseSeries);
            this.rgbBrowse.Items.Add(this.rbtnBrowseLast7Days);

            // As with the Find and Navigation groups, Name and Text are assigned after the items
            // are in place.
            this.rgbBrowse.Name = "rgbBrowse";
            this.rgbBrowse.Text = "Browse";


            // Print UnSave is created in the View override but ends up in rgbPrint, not in a View
            // tab group. Its tooltip shows the shortcut as plain text, without the
            // italic-underline markup the other tooltips use.
            this.rbtnPrintUnSave = new ZenroLor.BrironexRibbonButton("rbtnPrintUnSave", "Print UnSave", "Ctrl+Alt+P", "Print UnSave (Ctrl+Alt+P)", TextImageRelation.ImageAboveText);
            this.rbtnPrintUnSave.LargeImage = global::Dravevo.Properties.Resources.Ctrl_Alt_P;
            this.rbtnPrintUnSave.SmallImage = global::Dravevo.Properties.Resources.Ctrl_Alt_P;
            this.rbtnPrintUnSave.Click += new System.EventHandler(this.rbtnPrintUnSaveData_Click);
            //Add RibbonItem to RibbonGroup
            this.rtabView.Groups.Add(this.rgbFind);
            this.rtabView.Groups.Add(this.rgbNavigation);
            this.rtabView.Groups.Add(this.rgbBrowse);

            //Finaly Add Print UnSave Button to "Print" Group
            this.rgbPrint.Items.Add(this.rbtnPrintUnSave);

        }

        #endregion View Tab

        #region History Tab

        /// <summary>
        /// Overrided CreateHistoryButtons to view Button in "History" Tab
        /// </summary>
        public override void CreateHistoryButtons()
        {
            // The base call comes first, so anything it places on the History tab appears before
            // rgbHistory, which is added at the end of this method.
            base.CreateHistoryButtons();

            // The history buttons use the four-argument constructor with no TextImageRelation,
            // unlike the View tab buttons.
            this.rbtnPartyHistory = new ZenroLor.BrironexRibbonButton("rbtnPartyHistory", "Vendor History", "F9", "Vendor History (<i><u>F9</u></i>)");
            this.rbtnPartyHistory.LargeImage = global::Dravevo.Properties.Resources.VendorHistory;
            this.rbtnPartyHistory.SmallImage = global::Dravevo.Properties.Resources.VendorHistory;
            this.rbtnPartyHistory.Click += new EventHandler(rbtnPartyHistory_Click);

            // F10 opens the product history of the vendor, while F9 above opens the vendor history
            // as a whole.
            this.rbtnPartyProdHistory = new ZenroLor.BrironexRibbonButton("rbtnPartyProdHistory", "Vendor/Product History", "F10", "Product History of Vendor (<i><u>F10</u></i>)");
            this.rbtnPartyProdHistory.LargeImage = global::Dravevo.Properties.Resources.VendorProductHistory;
            this.rbtnPartyProdHistory.SmallImage = global::Dravevo.Properties.Resources.VendorProductHistory;
            this.rbtnPartyProdHistory.Click += new EventHandler(rbtnPartyProdHistory_Click);

            // Purchase and sales product history each have a button, on F11 and F12, and both use
            // the same resource for small and large images.
            this.rbtnPurchaseProdHistory = new ZenroLor.BrironexRibbonButton("rbtnPurchaseProdHistory", "Purchase/Product History", "F11", "Purchase History of Product  (<i><u>F11</u></i>)");
            this.rbtnPurchaseProdHistory.LargeImage = global::Dravevo.Properties.Resources.PurchseandProductHistory;
            this.rbtnPurchaseProdHistory.SmallImage = global::Dravevo.Properties.Resources.PurchseandProductHistory;
            this.rbtnPurchaseProdHistory.Click += new EventHandler(rbtnPurchaseProdHistory_Click);

            this.rbtnSalesProdHistory = new ZenroLor.BrironexRibbonButton("rbtnSalesProdHistory", "Sales/Product History", "F12", "Sales History of Product  (<i><u>F12</u></i>)");
            this.rbtnSalesProdHistory.LargeImage = global::Dravevo.Properties.Resources.SalesandProductHistory;
            this.rbtnSalesProdHistory.SmallImage = global::Dravevo.Properties.Resources.SalesandProductHistory;
            this.rbtnSalesProdHistory.Click += new EventHandler(rbtnSalesProdHistory_Click);
            //Add Create History Buttons in "History" Tab
            this.rgbHistory = new BrironexRibbonGroup();
            // The History group is the only group in this class given large font padding.
            this.rgbHistory.FontPadding = C1.Win.C1Ribbon.FontPadding.Large;

            // The four history buttons appear in function-key order, F9 to F12.
            this.rgbHistory.Items.Add(this.rbtnPartyHistory);
            this.rgbHistory.Items.Add(this.rbtnPartyProdHistory);
            this.rgbHistory.Items.Add(this.rbtnPurchaseProdHistory);
            this.rgbHistory.Items.Add(this.rbtnSalesProdHistory);

            // The group is named here and then appended to rtabHistory as the last step.
            this.rgbHistory.Name = "rgbHistory";
            //Add RibbonItem to RibbonGroup
            this.rtabHistory.Groups.Add(this.rgbHistory);
        }

        #endregion History Tab

        #region Review Tab

        /// <summary>
        /// Overrided CreateReviewButtons to view Button in "Review" Tab
        /// </summary>
        public override void CreateReviewButtons()
        {
            // The base call comes first, so any review items it creates are in place before
            // rgbReview is built and appended.
            base.CreateReviewButtons();
            //Review Buttons
            this.rbtnBatchWiseDtl = new ZenroLor.BrironexRibbonButton("rbtnBatchWiseDtl", "Batch/Color/MRP Wise Detail", "Alt+F8", "Show Product Detail Batch/Color/MRP Wise(<u><i>Alt+F8</i></u>)");
            // Batch/Color/MRP Wise Detail is on Alt+F8, while Change Rate Hike further down is on
            // plain F8.
            this.rbtnBatchWiseDtl.LargeImage = global::Dravevo.Properties.Resources.BatchColorMrpWiseDtl;
            this.rbtnBatchWiseDtl.SmallImage = global::Dravevo.Properties.Resources.BatchColorMrpWiseDtl;
            this.rbtnBatchWiseDtl.Click += new EventHandler(rbtnBatchWiseDtl_Click);

            this.rbtnChangeBillAmt = new ZenroLor.BrironexRibbonButton("rbtnChangeBillAmt", "Change Bill Amount", "F3", "Change Bill Amount (F3)<i><u></u></i>");
            this.rbtnChangeBillAmt.LargeImage = global::Dravevo.Properties.Resources.ChangeBillAmount;
            this.rbtnChangeBillAmt.SmallImage = global::Dravevo.Properties.Resources.ChangeBillAmount;
            this.rbtnChangeBillAmt.Click += new EventHandler(rbtnChangeBillAmt_Click);

            // Change Tax Type is bound to Ctrl+F, separate from Find, which uses Alt+F in the View
            // tab.
            this.rbtnChangeTaxType = new ZenroLor.BrironexRibbonButton("rbtnChangeTaxType", "Change Tax Type", "Ctrl+F", "Change Tax Type (<i><u>Ctrl+F</u></i>)");
            this.rbtnChangeTaxType.LargeImage = global::Dravevo.Properties.Resources.ChangeTaxType;
            this.rbtnChangeTaxType.SmallImage = global::Dravevo.Properties.Resources.ChangeTaxType;
            this.rbtnChangeTaxType.Click += new EventHandler(rbtnChangeTaxType_Click);

            this.rbtnChangeLotDisc = new ZenroLor.BrironexRibbonButton("rbtnChangeLotDisc", "Change Lot Disc.", "F6", "Change Lot Discount (<i><u>F6</u></i>)");
            // Change Lot Disc. and Change Trade Disc. get only a SmallImage, unlike the other
            // review buttons, which set both sizes.
            this.rbtnChangeLotDisc.SmallImage = global::Dravevo.Properties.Resources.ChangeLotDiscount;
            this.rbtnChangeLotDisc.Click += new EventHandler(rbtnChangeLotDisc_Click);

            this.rbtnChangeTradeDisc = new ZenroLor.BrironexRibbonButton("rbtnChangeTradeDisc", "Change Trade Disc.", "F7", "Change Trade Discount (<i><u>F7</u></i>)");
            this.rbtnChangeTradeDisc.SmallImage = global::Dravevo.Properties.Resources.ChangeTradeDiscount;
            this.rbtnChangeTradeDisc.Click += new EventHandler(rbtnChangeTradeDisc_Click);

            this.rbtnChangeRateHike = new ZenroLor.BrironexRibbonButton("rbtnChangeRateHike", "Change Rate Hike", "F8", "Change Rate Hike (<i><u>F8</u></i>)");
            this.rbtnChangeRateHike.LargeImage = global::Dravevo.Properties.Resources.ChangeRateDiscount;
            this.rbtnChangeRateHike.SmallImage = global::Dravevo.Properties.Resources.ChangeRateDiscount;
            this.rbtnChangeRateHike.Click += new EventHandler(rbtnChangeRateHike_Click);

            // Change Tax Calc. Method is bound to Ctrl+M and is the only button here whose Enabled
            // state depends on data.
            this.rbtnChangeTaxCalcMethod = new ZenroLor.BrironexRibbonButton("rbtnChangeTaxCalcMethod", "Change Tax Calc. Method", "Ctrl+M", "Change Tax Calc. Method (<i><u>Ctrl+M</u></i>)");
            this.rbtnChangeTaxCalcMethod.LargeImage = global::Dravevo.Properties.Resources.ctrl_M_25_;
            this.rbtnChangeTaxCalcMethod.SmallImage = global::Dravevo.Properties.Resources.ctrl_M_25_;
            this.rbtnChangeTaxCalcMethod.Click += new EventHandler(rbtnChangeTaxCalcMethod_Click);

            //Add Create Review Buttons in "Review" Tab
            this.rgbReview = new BrironexRibbonGroup();

            // The review group shows these seven buttons in the order they are added, with the tax
            // calculation method last.
            this.rgbReview.Items.Add(this.rbtnBatchWiseDtl);
            this.rgbReview.Items.Add(this.rbtnChangeBillAmt);
            this.rgbReview.Items.Add(this.rbtnChangeTaxType);
            this.rgbReview.Items.Add(this.rbtnChangeLotDisc);
            this.rgbReview.Items.Add(this.rbtnChangeTradeDisc);
            this.rgbReview.Items.Add(this.rbtnChangeRateHike);
            this.rgbReview.Items.Add(this.rbtnChangeTaxCalcMethod);
            this.rgbReview.Name = "rgbReview";
            // Enabled is worked out once, by exact, case-sensitive string comparison. For example,
            // TranAlias "PRTN" gives true, while the default "" or a lower-case "prtn" gives
            // false. TranAlias must be set before this method runs, because changing it later does
            // not update the button.
            this.rbtnChangeTaxCalcMethod.Enabled = (TranAlias == "SRTN" || TranAlias == "PRTN" || TranAlias == "SCRN" || TranAlias == "PDRN");
            //Add RibbonItem to RibbonGroup
            this.rtabReview.Groups.Add(this.rgbReview);
        }

        #endregion Review Tab
    }
}
