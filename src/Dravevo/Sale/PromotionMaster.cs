/*
 * Edits sales promotion rows in a grid on a base list-and-entry form, backed by datasets taken
 * from a sales promotion web-service object. CreateControls builds the lookup dropdowns and time
 * pickers and hooks two grid events; SetFormLoad then binds those controls to grid columns and
 * sets their formats. Before a cell is edited, dgName_BeforeColumnEdit cancels the edit when the
 * row's apply-on code, during code or promotion name says that field does not apply. After a cell
 * changes, dgName_AfterColumnUpdate copies the key of the chosen dropdown row into the row's
 * foreign-key field and zeroes the fields the new choice leaves unused. Both handlers list
 * promotion names per column separately, so changing which fields a promotion uses means editing
 * both.
 */
using System.Data;
using System.Windows.Forms;
using SystemClass;
using GeneralClass;
using VelveMex.DataSets;

using wsTrekkerWinServices;
using C1.Win.C1TrueDBGrid;
using ZenroLor;
using Dravevo.Base;

namespace Dravevo.Sale
{
    public partial class PromotionMaster : frmBaseFormView
    {
        public PromotionMaster()
        {
            // InitializeComponent has to run before CreateControls, because CreateControls adds
            // controls to gbBase and hooks events on dgName, and the designer code configures
            // both.
            InitializeComponent();
            this.Tag = base.Tag;
            // CreateControls also sets dsBase, dsBaseList and UniqueColumn, so the base form has
            // its data objects once the constructor returns.
            CreateControls();
            FormInfo = "Dravevo.Sale.frmSalesPromotion";
        }
        public PromotionMaster(object Tag)
        {
            InitializeComponent();
            // The caller's Tag is stored before CreateControls runs, matching the order used in
            // the parameterless constructor.
            this.Tag = Tag;
            CreateControls();
            FormInfo = "Dravevo.Sale.frmSalesPromotion";
        }
        public override void CreateControls()
        {
            // The service object is created once per form, and every dataset this form uses is
            // read from it.
            objwsBase = new wsSalesPromotion();
            // Each chained assignment stores one dataset reference in both a base-class field and
            // a typed field here, so both names point at the same list dataset and the same entry
            // dataset.
            dsBaseList = dsPromotionList = ((wsSalesPromotion)objwsBase).dsPromotionList;
            dsBase = dsPromotion = ((wsSalesPromotion)objwsBase).dsPromotion;
            // UniqueColumn comes from the service object, not from the grid.
            UniqueColumn = ((wsSalesPromotion)objwsBase).UniqueColumn;


            ddUnit = new Custom_Controls.cboUnit();
            ddProduct = new Custom_Controls.ddProductList();
            // ddProduct and ddPromoProd have the same type but feed different columns: ddProduct
            // sets FKProdID and ddPromoProd sets FKPromotionProdID. Of the two, only ddPromoProd
            // is given a Name here.
            ddPromoProd = new Custom_Controls.ddProductList();
            this.ddPromoProd.Name = "ddPromoProd";

            ddPromoApplyOn = new Custom_Controls.ddPromoApplyOn();
            ddStockLoc = new Custom_Controls.ddStockLoc();
            ddBillingHeadNew = new Custom_Controls.ddBillingHead();
            ddCustomer = new Custom_Controls.ddCustomer();
            ddVendor = new Custom_Controls.ddVendor();
            ddMktMfgGroup = new Custom_Controls.ddMktMfgGroup();
            ddApplyFor = new Custom_Controls.ddApplyFor();
            ddPromotion = new Custom_Controls.ddPromotion();
            ddLot = new Custom_Controls.ddLot();

            // The two time pickers are never added to gbBase. SetFormLoad uses them only as cell
            // editors, and AfterColumnUpdate reads their Value.
            tpFrom = new BrironexTimePicker();
            tpTo = new BrironexTimePicker();

            // Both handlers use the grid's own delegate types. They look up the current row
            // through dgName.Row rather than taking it from the event arguments.
            dgName.BeforeColumnEdit += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnBeforeColEdit(dgName_BeforeColumnEdit);
            dgName.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(dgName_AfterColumnUpdate);

            // Each dropdown must be a child of gbBase before SetFormLoad hands it to
            // dgName.SetDropDown.
            this.gbBase.Controls.Add(this.ddUnit);
            this.gbBase.Controls.Add(this.ddProduct);
            this.gbBase.Controls.Add(this.ddPromoProd);
            this.gbBase.Controls.Add(this.ddPromoApplyOn);
            this.gbBase.Controls.Add(this.ddStockLoc);
            this.gbBase.Controls.Add(this.ddBillingHeadNew);
            this.gbBase.Controls.Add(this.ddCustomer);
            this.gbBase.Controls.Add(this.ddVendor);
            this.gbBase.Controls.Add(this.ddMktMfgGroup);
            this.gbBase.Controls.Add(this.ddApplyFor);
            this.gbBase.Controls.Add(this.ddPromotion);
            this.gbBase.Controls.Add(this.ddLot);
        }
        public override void SetFormLoad()
        {
            // The base load runs first, and the column lookups below assume the grid columns exist
            // after it.
            base.SetFormLoad();

            // Only FKLotID is checked with ContainsColumn. Every other column name in this method
            // and in SetProperties is indexed directly, so it must exist in the grid.
            if (dgName.ContainsColumn("FKLotID"))
            {
                dgName.Columns["FKLotID"].Caption = "Lot No";
            }

            // The time columns are edited through tpFrom and tpTo. AfterColumnUpdate reads the
            // picker values, not the cell text, when it builds the stored time strings.
            dgName.Columns["PromotionFromTime"].Editor = tpFrom;
            dgName.Columns["PromotionToTime"].Editor = tpTo;

            dgName.Columns["PromotionCashPer"].Caption = "Promotion Discount";

            // Each SetDropDown call ties a dropdown to a display column. After an edit,
            // AfterColumnUpdate reads that dropdown's current Row to find the key to store, so
            // each pairing here must match a branch there.
            dgName.SetDropDown(ddPromoApplyOn, "PromotionApplyOnToDisplay");
            dgName.SetDropDown(ddUnit, "ProdUnitApply");
            dgName.SetDropDown(ddProduct, "NameToDisplay");
            dgName.SetDropDown(ddPromoProd, "PromotionProdDisplay");
            dgName.SetDropDown(ddVendor, "Vendor");
            dgName.SetDropDown(ddCustomer, "Customer");
            dgName.SetDropDown(ddMktMfgGroup, "GroupName");
            dgName.SetDropDown(ddStockLoc, "StockLocation");
            dgName.SetDropDown(ddBillingHeadNew, "BillingHead");
            dgName.SetDropDown(ddApplyFor, "PromotionDuringToDisplay");
            dgName.SetDropDown(ddPromotion, "Promotion");
            dgName.SetDropDown(ddLot, "FKLotID");

            // Formats are applied after the editors and dropdowns are bound.
            SetProperties();
        }
        private void SetProperties()
        {
            // Dates follow the program-wide date format. Times use HH:mm, the same two-digit hour
            // and minute form that AfterColumnUpdate writes into PromotionFromTime and
            // PromotionToTime.
            dgName.Columns["PromotionFromDt"].NumberFormat = SystemClass.General.gblstrDateFormat;
            dgName.Columns["PromotionToDt"].NumberFormat = SystemClass.General.gblstrDateFormat;
            dgName.Columns["PromotionFromTime"].NumberFormat = "HH:mm";
            dgName.Columns["PromotionToTime"].NumberFormat = "HH:mm";
        }

        #region "Promotion"
        /// <summary>
        /// Clears the fields the apply-on code leaves unused, using the same pairs that
        /// BeforeColumnEdit locks. With 'P', the product and quantity stay and the group and amount
        /// are zeroed. With 'M', the group and amount stay and the product and quantity are zeroed.
        /// With 'I', only the amount stays. Any other code clears nothing.
        /// </summary>
        private void SetPromotion(drPromotions drPromotions)
        {
            if (drPromotions.PromotionApplyOn == 'P')
            {
                drPromotions.FKMktGroupID = 0;
                drPromotions.PromotionApplyAmt = 0;
            }
            else if (drPromotions.PromotionApplyOn == 'M')
            {
                drPromotions.FKProdID = 0;
                drPromotions.PromotionApplyQty = 0;
            }
            else if (drPromotions.PromotionApplyOn == 'I')
            {
                drPromotions.FKProdID = 0;
                drPromotions.FKMktGroupID = 0;
                drPromotions.PromotionApplyQty = 0;
            }
        }
        #endregion "Promotion"

        private void dgName_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            // The grid row is cast to the typed drPromotions row behind it, so every branch below
            // writes to the row being edited.
            drPromotions drEntry = (drPromotions)((DataRowView)dgName[dgName.Row]).Row;
            // Each branch handles one data field. Where a non-empty cell means a dropdown pick,
            // the key is read from that dropdown's DataSource at its current Row. Some sources are
            // cast as a DataTable and others as a DataSet, using Tables[0].
            if (e.Column.DataColumn.DataField == "PromotionApplyOnToDisplay")
            {
                // If the apply-on cell is cleared, nothing changes, and the row keeps its previous
                // code and fields.
                if(GeneralClass.SwilConvert.ToString(dgName.Columns["PromotionApplyOnToDisplay"].Value)!="")
                {
                    // Both the stored code and its display text come from the same ddPromoApplyOn
                    // row, so they cannot disagree.
                    drEntry.PromotionApplyOn = GeneralClass.SwilConvert.ToChar(((DataTable)ddPromoApplyOn.DataSource).Rows[ddPromoApplyOn.Row]["PromoApplyOn"]);
                    drEntry.PromotionApplyOnToDisplay = GeneralClass.SwilConvert.ToString(((DataTable)ddPromoApplyOn.DataSource).Rows[ddPromoApplyOn.Row]["PromoApplyOnDef"]);

                    // SetPromotion runs after the code is stored, because it branches on
                    // drEntry.PromotionApplyOn.
                    SetPromotion(drEntry);
                    // The promotion dropdown's list is dropped and the dropdown is given the new
                    // apply-on code. The PromotionDuringToDisplay branch gives it the during code
                    // in the same way.
                    ddPromotion.DataSource = null;
                    ddPromotion.PromotionApplyOn = drEntry.PromotionApplyOn;
                }
            }
            else if (e.Column.DataColumn.DataField == "GroupName")
            {
                // A group name clears to FKMktGroupID 0. The same non-empty-or-zero rule applies
                // to location, billing head and promotion product below.
                if (GeneralClass.SwilConvert.ToString(dgName.Columns["GroupName"].Value) != "")
                    drEntry.FKMktGroupID = GeneralClass.SwilConvert.ToInt64(((DataSet)ddMktMfgGroup.DataSource).Tables[0].Rows[ddMktMfgGroup.Row]["PKID"]);
                else
                    drEntry.FKMktGroupID = 0;
            }
            else if (e.Column.DataColumn.DataField == "NameToDisplay")
            {
                if (GeneralClass.SwilConvert.ToString(dgName.Columns["NameToDisplay"].Value) != "")
                {
                    drEntry.FKProdID = GeneralClass.SwilConvert.ToInt64(((DataSet)ddProduct.DataSource).Tables[0].Rows[ddProduct.Row]["PKProdID"]);
                    // ddLot is given the same product ID, so the lot dropdown follows the row's
                    // product. Clearing the product sets both the row and ddLot back to 0.
                    ddLot.FKProdID = drEntry.FKProdID;
                }
                else
                {
                    drEntry.FKProdID = 0;
                    ddLot.FKProdID = 0;
                }
            }
            else if (e.Column.DataColumn.DataField == "Customer")
            {
                // A row carries either a customer or a vendor, never both. Picking a customer
                // wipes the vendor ID and name, and picking a vendor below does the reverse.
                // Emptying a cell zeroes only its own ID.
                if (GeneralClass.SwilConvert.ToString(dgName.Columns["Customer"].Value) != "")
                {
                    drEntry.FKVendorID = 0;
                    drEntry.Vendor = "";
                    drEntry.FKCustomerID = GeneralClass.SwilConvert.ToInt64(((DataSet)ddCustomer.DataSource).Tables[0].Rows[ddCustomer.Row]["PKID"]);
                }
                else
                    drEntry.FKCustomerID = 0;
            }
            else if (e.Column.DataColumn.DataField == "Vendor")
            {
                if (GeneralClass.SwilConvert.ToString(dgName.Columns["Vendor"].Value) != "")
                {
                    drEntry.FKCustomerID = 0;
                    drEntry.Customer = "";
                    drEntry.FKVendorID = GeneralClass.SwilConvert.ToInt64(((DataSet)ddVendor.DataSource).Tables[0].Rows[ddVendor.Row]["PKID"]);
                }
                else
                    drEntry.FKVendorID = 0;
            }
            else if (e.Column.DataColumn.DataField == "PromotionDuringToDisplay")
            {
                // An empty during cell leaves PromotionDuring as it was. BeforeColumnEdit uses
                // this code to lock Vendor when it is 'S' and Customer when it is 'P'.
                if (GeneralClass.SwilConvert.ToString(dgName.Columns["PromotionDuringToDisplay"].Value) != "")
                {
                    drEntry.PromotionDuring = GeneralClass.SwilConvert.ToChar(((DataTable)ddApplyFor.DataSource).Rows[ddApplyFor.Row]["Apply"]);
                    drEntry.PromotionDuringToDisplay = GeneralClass.SwilConvert.ToString(((DataTable)ddApplyFor.DataSource).Rows[ddApplyFor.Row]["ApplyDef"]);
                    ddPromotion.PromotionDuring = drEntry.PromotionDuring;
                }
            }
            else if (e.Column.DataColumn.DataField == "StockLocation")
            {
                if (GeneralClass.SwilConvert.ToString(dgName.Columns["StockLocation"].Value) != "")
                    drEntry.FKLocationID = GeneralClass.SwilConvert.ToInt64(((DataSet)ddStockLoc.DataSource).Tables[0].Rows[ddStockLoc.Row]["PKID"]);
                else
                    drEntry.FKLocationID = 0;
            }
            else if (e.Column.DataColumn.DataField == "BillingHead")
            {
                if (GeneralClass.SwilConvert.ToString(dgName.Columns["BillingHead"].Value) != "")
                    drEntry.FKBillingHeadID = GeneralClass.SwilConvert.ToInt64(((DataSet)ddBillingHeadNew.DataSource).Tables[0].Rows[ddBillingHeadNew.Row]["PKID"]);
                else
                    drEntry.FKBillingHeadID = 0;
            }
            else if (e.Column.DataColumn.DataField == "PromotionProdDisplay")
            {
                if (GeneralClass.SwilConvert.ToString(dgName.Columns["PromotionProdDisplay"].Value) != "")
                    drEntry.FKPromotionProdID = GeneralClass.SwilConvert.ToInt64(((DataSet)ddPromoProd.DataSource).Tables[0].Rows[ddPromoProd.Row]["PKProdID"]);
                else
                    drEntry.FKPromotionProdID = 0;
            }
            else if (e.Column.DataColumn.DataField == "Promotion")
            {
                // Clearing the promotion cell resets nothing. Otherwise the name and display text
                // are copied from ddPromotion, and the if blocks below zero each field the chosen
                // promotion does not use. A name found in no list zeroes nothing. The names are
                // compared exactly, including case.
                if (GeneralClass.SwilConvert.ToString(dgName.Columns["Promotion"].Value) != "")
                {
                    drEntry.Promotion = GeneralClass.SwilConvert.ToString(((DataTable)ddPromotion.DataSource).Rows[ddPromotion.Row]["Promotion"]);
                    drEntry.PromotionToDisplay = GeneralClass.SwilConvert.ToString(((DataTable)ddPromotion.DataSource).Rows[ddPromotion.Row]["PromotionDef"]);
                    // For example, choosing "Free Qty." zeroes PromotionAmt, PromotionCashPer,
                    // FreeQtyValue, the promotion product and the billing head, but keeps
                    // PromotionQty and FKLotID. Choosing "Billing Head" keeps PromotionAmt and the
                    // billing head and zeroes the rest that are listed.
                    if (drEntry.Promotion == "Free Points" || drEntry.Promotion == "Trade Discount (%)" || 
                        drEntry.Promotion == "Lot Discount" || drEntry.Promotion == "Lot Discount (%)" ||
                        drEntry.Promotion == "Scheme Discount (%)" || drEntry.Promotion == "Scheme Discount (Rs./Unit)" ||
                        drEntry.Promotion == "Billing Head")
                    {
                        drEntry.PromotionQty = 0;
                    }
                    if (drEntry.Promotion == "Free Points" || drEntry.Promotion == "Trade Discount (%)" ||
                        drEntry.Promotion == "Scheme Discount (%)" || drEntry.Promotion == "Lot Discount" ||
                        drEntry.Promotion == "Lot Discount (%)" || drEntry.Promotion == "Free Product" ||
                        drEntry.Promotion == "Free Qty.")
                    {
                        drEntry.PromotionAmt = 0;
                    }
                    if (drEntry.Promotion == "Free Points" || drEntry.Promotion == "Free Product" ||
                        drEntry.Promotion == "Free Qty." || drEntry.Promotion == "Scheme Discount (Rs./Unit)" ||
                        drEntry.Promotion == "Billing Head")
                    {
                        drEntry.PromotionCashPer = 0;
                    }
                    if (drEntry.Promotion == "Free Points" || drEntry.Promotion == "Trade Discount (%)" ||
                        drEntry.Promotion == "Lot Discount" || drEntry.Promotion == "Lot Discount (%)" ||
                        drEntry.Promotion == "Scheme Discount (%)" || drEntry.Promotion == "Scheme Discount (Rs./Unit)" ||
                        drEntry.Promotion == "Billing Head" || drEntry.Promotion == "Free Qty.")
                    {
                        drEntry.FreeQtyValue = 0;
                    }
                    if (drEntry.Promotion == "Free Points" || drEntry.Promotion == "Trade Discount (%)" ||
                        drEntry.Promotion == "Lot Discount" || drEntry.Promotion == "Lot Discount (%)" ||
                        drEntry.Promotion == "Scheme Discount (%)" || drEntry.Promotion == "Scheme Discount (Rs./Unit)" ||
                        drEntry.Promotion == "Billing Head" || drEntry.Promotion == "Free Qty.")
                    {
                        // The display text and the key are cleared together, so a cleared
                        // promotion product or billing head shows no stale name.
                        drEntry.PromotionProdDisplay = "";
                        drEntry.FKPromotionProdID = 0;
                    }
                    if (drEntry.Promotion == "Free Points" || drEntry.Promotion == "Trade Discount (%)" ||
                        drEntry.Promotion == "Lot Discount" || drEntry.Promotion == "Lot Discount (%)" ||
                        drEntry.Promotion == "Scheme Discount (%)" || drEntry.Promotion == "Scheme Discount (Rs./Unit)" ||
                        drEntry.Promotion == "Free Product" || drEntry.Promotion == "Free Qty.")
                    {
                        drEntry.BillingHead = "";
                        drEntry.FKBillingHeadID = 0;
                    }
                    if (drEntry.Promotion == "Free Points" || drEntry.Promotion == "Trade Discount (%)" ||
                        drEntry.Promotion == "Lot Discount" || drEntry.Promotion == "Lot Discount (%)" ||
                        drEntry.Promotion == "Scheme Discount (Rs./Unit)" ||
                        drEntry.Promotion == "Free Product" || drEntry.Promotion == "Billing Head")
                    {
                        drEntry.FKLotID = 0;
                    }
                }
            }
            else if (e.Column.DataColumn.DataField == "ProdUnitApply")
            {
                // An empty unit cell changes nothing. A chosen unit is kept only for a "Free
                // Product" promotion or an apply-on code of 'P'. In every other case the pick is
                // discarded, and the unit is reset to a space with no description.
                if (GeneralClass.SwilConvert.ToString(dgName.Columns["ProdUnitApply"].Value) != "")
                {
                    if (drEntry.Promotion == "Free Product" || drEntry.PromotionApplyOn=='P')
                    {
                        drEntry.PromotionUnit = GeneralClass.SwilConvert.ToChar(((DataTable)ddUnit.DataSource).Rows[ddUnit.Row]["Unit"]);
                        drEntry.ProdUnitApply = GeneralClass.SwilConvert.ToString(((DataTable)ddUnit.DataSource).Rows[ddUnit.Row]["UnitDesc"]);
                    }
                    else
                    {
                        drEntry.PromotionUnit = ' ';
                        drEntry.ProdUnitApply = "";
                    }
                }
            }
            else if (e.Column.DataColumn.DataField == "PromotionFromTime")
            {
                if (GeneralClass.SwilConvert.ToString(dgName.Columns["PromotionFromTime"].Value) != "")
                {
                    if (!tpFrom.ValueIsDbNull)
                    {
                        // The hour and minute are each padded to two digits. For example, 9:05
                        // becomes "09" + ":" + "05" = "09:05". The date part of the picker value
                        // is dropped.
                        drEntry.PromotionFromTime = GeneralClass.SwilConvert.ToDateTime(tpFrom.Value).TimeOfDay.Hours.ToString().PadLeft(2, '0') + ":" + GeneralClass.SwilConvert.ToDateTime(tpFrom.Value).TimeOfDay.Minutes.ToString().PadLeft(2, '0');
                    }
                    else
                    {
                        // A picker holding a database null stores null, while an empty cell leaves
                        // the existing time unchanged. The PromotionToTime branch below works the
                        // same way.
                        drEntry.PromotionFromTime = null;
                    }
                }
            }
            else if (e.Column.DataColumn.DataField == "PromotionToTime")
            {
                if (GeneralClass.SwilConvert.ToString(dgName.Columns["PromotionToTime"].Value) != "")
                {
                    if (!tpTo.ValueIsDbNull)
                    {
                        drEntry.PromotionToTime = GeneralClass.SwilConvert.ToDateTime(tpTo.Value).TimeOfDay.Hours.ToString().PadLeft(2, '0') + ":" + GeneralClass.SwilConvert.ToDateTime(tpTo.Value).TimeOfDay.Minutes.ToString().PadLeft(2, '0');
                    }
                    else
                    {
                        drEntry.PromotionToTime = null;
                    }
                }
            }
            else if (e.Column.DataColumn.DataField == "FKLotID")
            {
                if (GeneralClass.SwilConvert.ToString(dgName.Columns["FKLotID"].Value) != "")
                {
                    // The lot key comes from ddLot, whose list was given the row's product in the
                    // NameToDisplay branch.
                    drEntry.FKLotID = GeneralClass.SwilConvert.ToInt64(((DataTable)ddLot.DataSource).Rows[ddLot.Row]["PKLotID"]);
                }
                else
                {
                    drEntry.FKLotID = 0;
                }
            }
        }
        /// <summary>
        /// Setting e.Cancel stops the cell from entering edit mode, so a field the row does not use
        /// cannot be typed into. Columns not named here are always editable.
        /// </summary>
        private void dgName_BeforeColumnEdit(object sender, C1.Win.C1TrueDBGrid.BeforeColEditEventArgs e)
        {
            drPromotions drEntry = (drPromotions)((DataRowView)dgName[dgName.Row]).Row;
            if (e.Column.DataColumn.DataField == "GroupName")
            {
                // The apply-on locks match what SetPromotion zeroes: the group is locked for 'P'
                // and 'I', the product and quantity for 'M' and 'I', and the amount for 'P'.
                if (drEntry.PromotionApplyOn == 'P' || drEntry.PromotionApplyOn == 'I')
                {
                    e.Cancel = true;
                }
            }
            else if (e.Column.DataColumn.DataField == "NameToDisplay")
            {
                if (drEntry.PromotionApplyOn == 'M' || drEntry.PromotionApplyOn == 'I')
                {
                    e.Cancel = true;
                }
            }
            else if (e.Column.DataColumn.DataField == "PromotionApplyAmt")
            {
                if (drEntry.PromotionApplyOn == 'P')
                {
                    e.Cancel = true;
                }
            }
            else if (e.Column.DataColumn.DataField == "PromotionApplyQty")
            {
                if (drEntry.PromotionApplyOn == 'M' || drEntry.PromotionApplyOn == 'I')
                {
                    e.Cancel = true;
                }
            }
            else if (e.Column.DataColumn.DataField == "Vendor")
            {
                // Vendor is locked when the during code is 'S' and Customer when it is 'P', so any
                // other during code leaves both open.
                if (drEntry.PromotionDuring == 'S')
                {
                    e.Cancel = true;
                }
            }
            else if (e.Column.DataColumn.DataField == "Customer")
            {
                if (drEntry.PromotionDuring == 'P')
                {
                    e.Cancel = true;
                }
            }
            else if (e.Column.DataColumn.DataField == "PromotionQty")
            {
                // From here on, the lock for each column depends on the promotion name, so an
                // empty or unknown name leaves every one of these columns editable. The per-column
                // lists are written out separately from the clearing lists in AfterColumnUpdate.
                if (drEntry.Promotion == "Free Points" || drEntry.Promotion == "Trade Discount (%)" ||
                    drEntry.Promotion == "Lot Discount" || drEntry.Promotion == "Lot Discount (%)" ||
                    drEntry.Promotion == "Scheme Discount (%)" || drEntry.Promotion == "Scheme Discount (Rs./Unit)" ||
                    drEntry.Promotion == "Billing Head")
                {
                    e.Cancel = true;
                }
            }
            else if (e.Column.DataColumn.DataField == "PromotionAmt")
            {
                if (drEntry.Promotion == "Free Points" || drEntry.Promotion == "Trade Discount (%)" ||
                    drEntry.Promotion == "Lot Discount" || drEntry.Promotion == "Lot Discount (%)" ||
                    drEntry.Promotion == "Free Product" || drEntry.Promotion == "Free Qty.")
                {
                    e.Cancel = true;
                }
            }
            else if (e.Column.DataColumn.DataField == "PromotionCashPer")
            {
                if (drEntry.Promotion == "Free Points" || drEntry.Promotion == "Free Product" ||
                    drEntry.Promotion == "Free Qty." || drEntry.Promotion == "Scheme Discount (%)" ||
                    drEntry.Promotion == "Scheme Discount (Rs./Unit)" || drEntry.Promotion == "Billing Head")
                {
                    e.Cancel = true;
                }
            }
            else if (e.Column.DataColumn.DataField == "FreeQtyValue")
            {
                if (drEntry.Promotion == "Free Points" || drEntry.Promotion == "Trade Discount (%)" ||
                    drEntry.Promotion == "Lot Discount" || drEntry.Promotion == "Lot Discount (%)" ||
                    drEntry.Promotion == "Scheme Discount (%)" || drEntry.Promotion == "Scheme Discount (Rs./Unit)" ||
                    drEntry.Promotion == "Billing Head" || drEntry.Promotion == "Free Qty.")
                {
                    e.Cancel = true;
                }
            }
            else if (e.Column.DataColumn.DataField == "PromotionProdDisplay")
            {
                if (drEntry.Promotion == "Free Points" || drEntry.Promotion == "Trade Discount (%)" ||
                    drEntry.Promotion == "Lot Discount" || drEntry.Promotion == "Lot Discount (%)" ||
                    drEntry.Promotion == "Scheme Discount (%)" || drEntry.Promotion == "Scheme Discount (Rs./Unit)" ||
                    drEntry.Promotion == "Billing Head" || drEntry.Promotion == "Free Qty.")
                {
                    e.Cancel = true;
                }
            }
            else if (e.Column.DataColumn.DataField == "BillingHead")
            {
                if (drEntry.Promotion == "Free Points" || drEntry.Promotion == "Trade Discount (%)" ||
                    drEntry.Promotion == "Lot Discount" || drEntry.Promotion == "Lot Discount (%)" ||
                    drEntry.Promotion == "Scheme Discount (%)" || drEntry.Promotion == "Scheme Discount (Rs./Unit)" ||
                    drEntry.Promotion == "Free Product" || drEntry.Promotion == "Free Qty.")
                {
                    e.Cancel = true;
                }
            }
            else if (e.Column.DataColumn.DataField == "FKLotID")
            {
                // The lot column is locked for every listed promotion, including "Free Product",
                // so in this list only "Free Qty." can pick a lot.
                if (drEntry.Promotion == "Free Points" || drEntry.Promotion == "Trade Discount (%)" ||
                    drEntry.Promotion == "Lot Discount" || drEntry.Promotion == "Lot Discount (%)" ||
                    drEntry.Promotion == "Scheme Discount (%)" || drEntry.Promotion == "Scheme Discount (Rs./Unit)" ||
                    drEntry.Promotion == "Free Product" || drEntry.Promotion == "Billing Head")
                {
                    e.Cancel = true;
                }
            }
        }
    }
}
