/*
 * Lets the user edit sales or purchase scheme rows in a grid, turning each value picked from a
 * lookup dropdown into the row's matching ID. Mode is the `During` character, 'S' for sales and
 * 'P' otherwise, and it must be set before `CreateControls` builds the service, datasets and
 * dropdowns. `SetFormLoad` binds the dropdowns to grid columns by data field name. Before a
 * product or quantity cell is committed, `dgName_BeforeColumnUpdate` loads the matching product
 * into `dsProduct`. `dgName_AfterColumnUpdate`, `SetApplyQty` and `SetFreeQty` then read that
 * product to set `FKProdID` and to check quantities.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Dravevo.CommonUI
{
    public class SchemeMaster : Dravevo.Base.frmBaseFormView
    {
        #region Vars
        /// <summary>
        /// Single-row edit dataset and list dataset, both owned by the scheme service and shared
        /// with the base form as `dsBase` and `dsBaseList`.
        /// </summary>
        VelveMex.DataSets.dsDiscountMas dsSchemeMas;
        VelveMex.DataSets.dsDiscountMas dsSchemeMasList;
        wsTrekkerWinServices.wsProductService objProduct;
        /// <summary>
        /// Holds the product looked up for the cell being edited; it is cleared and refilled on
        /// every column update.
        /// </summary>
        VelveMex.DataSets.dsProduct dsProduct;
        /// <summary>
        /// Sales or purchase mode: 'S' or 'P', and left at '\0' by the parameterless constructor,
        /// which the code then handles like purchase.
        /// </summary>
        char During;
        private Custom_Controls.ddCustomer ddCustomer;
        private Custom_Controls.ddVendor ddVendor;
        private Custom_Controls.ddReferBy ddReferBy;
        private Custom_Controls.ddProductList ddProductList;
        private Custom_Controls.ddProductCategory ddProductCategory;
        private Custom_Controls.ddMktMfgGroup ddMktMfgGroup;
        private Custom_Controls.ddProductList ddFreeProduct;
        private ZenroLor.BrironexDropDown ddUnit;
        private Custom_Controls.ddLot ddLot;
        private Custom_Controls.ddStockLoc ddLocation;
        private ZenroLor.BrironexTimePicker tpFromTime;
        private ZenroLor.BrironexTimePicker tpToTime;
        private System.ComponentModel.IContainer components;
        #endregion

        #region Contructor
        public SchemeMaster()
        {
            InitializeComponent();
            CreateControls();
        }

        public SchemeMaster(object Tag)
        {
            InitializeComponent();
            // `During` is set before `CreateControls` because that method passes it to the scheme
            // service and uses it to pick the refer-by filter. Any tag other than `SalesScheme`
            // gives 'P'.
            During = (int)Tag == (int)SystemClass.General.Master.SalesScheme ? 'S' : 'P';
            CreateControls();

            this.Tag = Tag;
            // Prefixes the name set in `InitializeComponent`, giving "SalesSchemeMaster" or
            // "PurchaseSchemeMaster".
            this.Name = (During == 'S' ? "Sales" : "Purchase") + this.Name;
            FormInfo = "Dravevo.CommonUI.frmSchemeMaster";
        }
        #endregion

        #region Create Controls
        public override void CreateControls()
        {
            objwsBase = new wsTrekkerWinServices.wsSchemetMaster(During);
            // Chained assignment makes the base form's list dataset and this form's typed field
            // point to the same service-owned object.
            dsBaseList = dsSchemeMasList = ((wsTrekkerWinServices.wsSchemetMaster)objwsBase).dsSchemeMasList;
            dsBase = dsSchemeMas = ((wsTrekkerWinServices.wsSchemetMaster)objwsBase).dsSchemeMas;
            UniqueColumn = objwsBase.UniqueColumn;

            ddCustomer = new global::Dravevo.Custom_Controls.ddCustomer();
            ddVendor = new global::Dravevo.Custom_Controls.ddVendor();
            ddProductList = new global::Dravevo.Custom_Controls.ddProductList();
            ddProductCategory = new global::Dravevo.Custom_Controls.ddProductCategory();
            ddReferBy = new global::Dravevo.Custom_Controls.ddReferBy();
            ddFreeProduct = new Custom_Controls.ddProductList();
            ddLot = new Custom_Controls.ddLot();
            ddLocation = new Custom_Controls.ddStockLoc();
            // Refer-by entries are filtered to customers ("C") in sales mode and to vendors ("V")
            // otherwise.
            if (During == 'S')
            {
                ddReferBy.ReferByFor = "C";
            }
            else
            {
                ddReferBy.ReferByFor = "V";
            }
            ddMktMfgGroup = new global::Dravevo.Custom_Controls.ddMktMfgGroup();
            ddUnit = new ZenroLor.BrironexDropDown();
           
            gbBase.Controls.Add(ddCustomer);
            gbBase.Controls.Add(ddVendor);
            gbBase.Controls.Add(ddProductList);
            gbBase.Controls.Add(ddProductCategory);
            gbBase.Controls.Add(ddReferBy);
            gbBase.Controls.Add(ddMktMfgGroup);
            gbBase.Controls.Add(ddUnit);
            gbBase.Controls.Add(ddFreeProduct);
            gbBase.Controls.Add(ddLot);
            gbBase.Controls.Add(ddLocation);
            tpFromTime = new ZenroLor.BrironexTimePicker();
            tpToTime = new ZenroLor.BrironexTimePicker();

            // Grid edits flow through these handlers: edit gating first, then the product lookup
            // before the value is committed, then ID mapping after it.
            dgName.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(dgName_AfterColumnUpdate);
            dgName.BeforeColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnBeforeColUpdate(dgName_BeforeColumnUpdate);
            dgName.BeforeColumnEdit += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnBeforeColEdit(dgName_BeforeColumnEdit);
            // The unit list is rebuilt each time it opens, so it shows the unit names of the
            // product loaded most recently.
            ddUnit.BeforeDropDownOpen += new ZenroLor.BrironexDropDown.MyEventHandlerBeforeDropDownOpen(ddUnit_BeforeDropDownOpen);
        }
        #endregion

        #region Form Load

        public override void SetFormLoad()
        {
            // The base load runs first so the grid and its columns exist before dropdowns and
            // editors are attached by column name.
            base.SetFormLoad();

            objProduct = new wsTrekkerWinServices.wsProductService();
            dsProduct = new VelveMex.DataSets.dsProduct();

            // Only one party dropdown is bound to "Party", and the choice matches the mode that
            // `dgName_AfterColumnUpdate` later uses to read the ID.
            if (During == 'S')
            {
                dgName.SetDropDown(ddCustomer, "Party");
            }
            else
            {
                dgName.SetDropDown(ddVendor, "Party");
            }
            dgName.SetDropDown(ddProductCategory, "ProductCategory");
            dgName.SetDropDown(ddProductList, "NameToDisplay");

            dgName.SetDropDown(ddReferBy, "ReferBy");
            dgName.SetDropDown(ddMktMfgGroup, "GroupName");

            dgName.SetDropDown(ddUnit, "ApplyQtyUnit");
            dgName.SetDropDown(ddFreeProduct, "FreeProduct");
            dgName.SetDropDown(ddLot, "FKLotID");
            dgName.SetDropDown(ddLocation, "StockLocation");

            // At load `dsProduct` is still empty, so this first fill uses the global unit names.
            FillUnitdd();
            ddProductCategory.SetDropDown();
            ddProductList.SetDropDown();
            ddReferBy.SetDropDown();
            ddMktMfgGroup.SetDropDown();
            ddLot.SetDropDown();
            ddLocation.SetDropDown();

            dgName.Columns["FromDate"].NumberFormat = SystemClass.General.gblstrDateFormat;
            dgName.Columns["ToDate"].NumberFormat = SystemClass.General.gblstrDateFormat;

            // The chained assignment gives each picker the same 24-hour "HH:mm" format for display
            // and for editing.
            tpFromTime.DisplayFormat.CustomFormat =
            tpFromTime.CustomFormat = "HH:mm";
            tpToTime.DisplayFormat.CustomFormat =
            tpToTime.CustomFormat = "HH:mm";

            dgName.Columns["FromTime"].Editor = tpFromTime;
            dgName.Columns["ToTime"].Editor = tpToTime;
        }
        #endregion

        #region Events
        private void dgName_BeforeColumnEdit(object sender, C1.Win.C1TrueDBGrid.BeforeColEditEventArgs e)
        {
            // Handles the event only when the grid's current row index falls inside the list
            // table.
            if (dsSchemeMasList.Discount_Mas.Rows.Count > dgName.Row)
            {
                VelveMex.DataSets.drDiscountMas dr = (VelveMex.DataSets.drDiscountMas)((DataRowView)dgName[dgName.Row]).Row;

                if (e.Column.DataColumn.DataField.Equals("FKLotID"))
                {
                    // A lot can be picked only once the row has a product; the lot dropdown is
                    // then filtered to that product and reloaded.
                    if (dr.FKProdID > 0)
                    {
                        e.Column.Button = true;
                        ddLot.FKProdID = dr.FKProdID;
                        ddLot.SetDropDown();
                        dgName.Columns["FKLotID"].DropDown = ddLot;
                    }
                    else
                    {
                        e.Column.Button = false;
                        dgName.Columns["FKLotID"].DropDown = null;
                        // With no product, the edit is cancelled and the column loses its button
                        // and dropdown, so the lot cell cannot be entered.
                        e.Cancel = true;
                    }
                }
            }
        }

        private void ddUnit_BeforeDropDownOpen(object sender, EventArgs e)
        {
            FillUnitdd();
        }

        void dgName_BeforeColumnUpdate(object sender, C1.Win.C1TrueDBGrid.BeforeColUpdateEventArgs e)
        {
            // `dr` stays null when the current grid row is past the list's rows; the quantity
            // branch below checks for that.
            VelveMex.DataSets.drDiscountMas dr = dsSchemeMasList.Discount_Mas.Rows.Count > dgName.Row ? (VelveMex.DataSets.drDiscountMas)((DataRowView)dgName[dgName.Row]).Row : null;
            // Clearing here means a column that needs no lookup leaves the product set empty for
            // the handlers that follow.
            dsProduct.Clear();

            if ((e.Column.DataColumn.DataField == "NameToDisplay" && GeneralClass.SwilConvert.ToString(e.Column.DataColumn.Value) != "")
                || ((e.Column.DataColumn.DataField == "ApplyQty" || e.Column.DataColumn.DataField == "FreeQty") && dr != null && dr.FKProdID > 0))
            {
                // For a product name the typed text is looked up with product ID 0. For a quantity
                // it is looked up with the row's existing `FKProdID`. The product found is read by
                // `dgName_AfterColumnUpdate` and the quantity checks.
                objProduct.wsSetProductByBarcode(dsProduct, GeneralClass.SwilConvert.ToString(e.Column.DataColumn.Value),
                    e.Column.DataColumn.DataField == "NameToDisplay" ? 0 : dr.FKProdID, true, 0, 0, DBNull.Value);
            }
        }

        void dgName_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            // The row is read through the grid's DataRowView, as in the edit handlers, so a sorted
            // or filtered grid still yields the matching list row.
            VelveMex.DataSets.drDiscountMas dr = (VelveMex.DataSets.drDiscountMas)((DataRowView)dgName[dgName.Row]).Row;

            if (e.Column.DataColumn.DataField == "FromTime")
            {
                if (GeneralClass.SwilConvert.ToString(dgName.Columns["FromTime"].Value) != "")
                {
                    if (!tpFromTime.ValueIsDbNull)
                    {
                        // The picked time is stored as zero-padded "HH:mm", for example 9:05
                        // becomes "09:05", and then merged into FromDate's date part once a date is set.
                        dr.FromTime = GeneralClass.SwilConvert.ToDateTime(tpFromTime.Value).TimeOfDay.Hours.ToString().PadLeft(2, '0') + ":" + GeneralClass.SwilConvert.ToDateTime(tpFromTime.Value).TimeOfDay.Minutes.ToString().PadLeft(2, '0');
                        if (dr.FromDate != DateTime.MinValue)
                        {
                            // `.Date` drops the earlier time first, so re-editing replaces it and
                            // does not add to it: 09:05 set on a date at 14:00 yields 09:05, not
                            // 23:05.
                            dr.FromDate = dr.FromDate.Date.Add(TimeSpan.Parse(dr.FromTime));
                        }
                    }
                    else
                    {
                        // A cleared picker nulls only the time string; `FromDate` keeps whatever
                        // time it already had.
                        dr.FromTime = null;
                    }
                }
            }
            else if (e.Column.DataColumn.DataField == "ToTime")
            {
                if (GeneralClass.SwilConvert.ToString(dgName.Columns["ToTime"].Value) != "")
                {
                    if (!tpToTime.ValueIsDbNull)
                    {
                        dr.ToTime = GeneralClass.SwilConvert.ToDateTime(tpToTime.Value).TimeOfDay.Hours.ToString().PadLeft(2, '0') + ":" + GeneralClass.SwilConvert.ToDateTime(tpToTime.Value).TimeOfDay.Minutes.ToString().PadLeft(2, '0');
                        // Same rule as `FromDate`: the stored date's time of day is replaced by
                        // the parsed "HH:mm" value.
                        if (dr.ToDate != DateTime.MinValue)
                        {
                            dr.ToDate = dr.ToDate.Date.Add(TimeSpan.Parse(dr.ToTime));
                        }
                    }
                    else
                    {
                        dr.ToTime = null;
                    }
                }
            }
            else if (e.Column.DataColumn.DataField == "Party")
            {
                if (GeneralClass.SwilConvert.ToString(dgName.Columns["Party"].Value) != "")
                {
                    // The ID comes from the "PKID" column of the dropdown row that is current when
                    // the cell is committed, so the dropdown's `Row` must still point at the
                    // picked entry.
                    if (During == 'S')
                    {
                        dr.FKPartyID = GeneralClass.SwilConvert.ToInt64(((DataSet)ddCustomer.DataSource).Tables[0].Rows[ddCustomer.Row]["PKID"]);
                    }
                    else
                    {
                        dr.FKPartyID = GeneralClass.SwilConvert.ToInt64(((DataSet)ddVendor.DataSource).Tables[0].Rows[ddVendor.Row]["PKID"]);
                    }
                }
                else
                {
                    // A cleared party cell stores 0 as the party ID; the other lookup columns
                    // below follow the same rule.
                    dr.FKPartyID = 0;
                }
            }
            else if (e.Column.DataColumn.DataField == "ReferBy")
            {
                if (GeneralClass.SwilConvert.ToString(dgName.Columns["ReferBy"].Value) != "")
                {
                    dr.FKReferByID = GeneralClass.SwilConvert.ToInt64(((DataSet)ddReferBy.DataSource).Tables[0].Rows[ddReferBy.Row]["PKID"]);
                }
                else
                {
                    dr.FKReferByID = 0;
                }
            }
            else if (e.Column.DataColumn.DataField == "GroupName")
            {
                if (GeneralClass.SwilConvert.ToString(dgName.Columns["GroupName"].Value) != "")
                {
                    dr.FKMktGroupID = GeneralClass.SwilConvert.ToInt64(((DataSet)ddMktMfgGroup.DataSource).Tables[0].Rows[ddMktMfgGroup.Row]["PKID"]);
                }
                else
                {
                    dr.FKMktGroupID = 0;
                }
            }
            else if (e.Column.DataColumn.DataField == "ProductCategory")
            {
                if (GeneralClass.SwilConvert.ToString(dgName.Columns["ProductCategory"].Value) != "")
                {
                    dr.FKProdCatgID = GeneralClass.SwilConvert.ToInt64(((DataSet)ddProductCategory.DataSource).Tables[0].Rows[ddProductCategory.Row]["PKID"]);
                }
                else
                {
                    dr.FKProdCatgID = 0;
                }
            }
            else if (e.Column.DataColumn.DataField == "NameToDisplay")
            {
                // Uses the first product loaded by `dgName_BeforeColumnUpdate`; if none was found,
                // the ID becomes 0, which also blocks lot editing in `dgName_BeforeColumnEdit`.
                if (GeneralClass.SwilConvert.ToString(dgName.Columns["NameToDisplay"].Value) != "" && dsProduct.Product.Rows.Count > 0)
                {
                    dr.FKProdID = dsProduct.Product[0].PKID;
                    // Re-targets the lot list to the new product and re-checks both quantities
                    // against that product's loose-sale rule.
                    ddLot.FKProdID = dr.FKProdID;
                    ddLot.SetDropDown();
                    SetApplyQty(dr);
                    SetFreeQty(dr);
                }
                else
                {
                    dr.FKProdID = 0;
                }
            }
            else if (e.Column.DataColumn.DataField == "ApplyQtyUnit")
            {
                if (GeneralClass.SwilConvert.ToString(dgName.Columns["ApplyQtyUnit"].Value) != "")
                {
                    // Stores the hidden code from the table built by `FillUnitdd`, '1' or '2', not
                    // the unit description shown. An empty cell leaves the stored unit unchanged.
                    dr.ApplyQtyUnit = GeneralClass.SwilConvert.ToChar(((DataTable)ddUnit.DataSource).Rows[ddUnit.Row]["Unit"]);
                }
            }
            else if (e.Column.DataColumn.DataField == "ApplyQty")
            {
                SetApplyQty(dr);
            }
            else if (e.Column.DataColumn.DataField == "FreeProduct")
            {
                if (GeneralClass.SwilConvert.ToString(dgName.Columns["FreeProduct"].Value) != "")
                {
                    // The free-product dropdown's key column is "PKProdID", not the "PKID" used by
                    // the other lookups.
                    dr.FKFreeProdID = GeneralClass.SwilConvert.ToInt64(((DataSet)ddFreeProduct.DataSource).Tables[0].Rows[ddFreeProduct.Row]["PKProdID"]);
                }
                else
                {
                    dr.FKFreeProdID = 0;
                }
            }
            else if (e.Column.DataColumn.DataField == "FreeQty")
            {
                SetFreeQty(dr);
            }
            else if (e.Column.DataColumn.DataField == "StockLocation")
            {
                if (GeneralClass.SwilConvert.ToString(dgName.Columns["StockLocation"].Value) != "")
                {
                    dr.FKLocationID = GeneralClass.SwilConvert.ToInt64(((DataSet)ddLocation.DataSource).Tables[0].Rows[ddLocation.Row]["PKID"]);
                }
                else
                {
                    dr.FKLocationID = 0;
                }
            }
        }
        #endregion

        #region Miscs

        /// <summary>
        /// Builds a two-row unit table with code '1' or '2' and a description. Names come from the
        /// loaded product's "Unit1" and "Unit2" when the first edit row has a product, with the
        /// global unit names used for any that are blank.
        /// </summary>
        private void FillUnitdd()
        {
            string unit1 = "", unit2 = "";
            if (dsSchemeMas.Discount_Mas.Rows.Count > 0 && dsSchemeMas.Discount_Mas[0].FKProdID > 0 && dsProduct.Tables.Count > 0 && dsProduct.Tables[0].Rows.Count > 0)
            {
                unit1 = GeneralClass.SwilConvert.ToString(dsProduct.Tables[0].Rows[0]["Unit1"]);
                unit2 = GeneralClass.SwilConvert.ToString(dsProduct.Tables[0].Rows[0]["Unit2"]);
            }
            if (unit1 == "")
            {
                unit1 = SystemClass.General.gblstrUnit1;
            }
            if (unit2 == "")
            {
                unit2 = SystemClass.General.gblstrUnit2;
            }


            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            dt.TableName = "Unit";
            dt.Columns.Add("Unit");
            dt.Columns.Add("UnitDesc");

            DataRow dr;
            dr = dt.NewRow();
            dr["Unit"] = '1';
            dr["UnitDesc"] = unit1;
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["Unit"] = '2';
            dr["UnitDesc"] = unit2;
            dt.Rows.Add(dr);
            ds.Tables.Add(dt);

            // Column 1 (UnitDesc) is displayed and column 0 (Unit) is the hidden value, matching
            // the order in which the columns were added.
            ddUnit.DataSource = ds.Tables[0];
            ddUnit.DisplayMember = ddUnit.DisplayColumns[1].Name;
            ddUnit.ValueMember = ddUnit.DisplayColumns[0].Name;
            ddUnit.DisplayColumns[0].Visible = false;
        }

        private void SetFreeQty(VelveMex.DataSets.drDiscountMas drUpdate)
        {
            // Whole numbers are required when no product is loaded, or when the product is not
            // sold loose and its `ProdConv1` is at most 1. For example, 2.5 truncates to 2,
            // differs, shows "DeciQtyVal" and resets to 0, while 3.0 passes.
            if (dsProduct.Product.Rows.Count == 0 || (dsProduct.Product.Rows.Count > 0 && !dsProduct.Product[0].SellLoose && dsProduct.Product[0].ProdConv1 <= 1))
            {
                if (drUpdate.FreeQty != (int)drUpdate.FreeQty)
                {
                    SystemClass.GlobalError.Show("DeciQtyVal");
                    drUpdate.FreeQty = 0;
                }
            }
        }

        private void SetApplyQty(VelveMex.DataSets.drDiscountMas drUpdate)
        {
            // Same whole-number rule as `SetFreeQty`, applied to the apply quantity.
            if (dsProduct.Product.Rows.Count == 0 || (dsProduct.Product.Rows.Count > 0 && !dsProduct.Product[0].SellLoose && dsProduct.Product[0].ProdConv1 <= 1))
            {
                if (drUpdate.ApplyQty != (int)drUpdate.ApplyQty)
                {
                    SystemClass.GlobalError.Show("DeciQtyVal");
                    drUpdate.ApplyQty = 0;
                }
            }
        }
        #endregion

        #region Designer
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "SchemeMaster";
            this.Name = "SchemeMaster";
        }
        #endregion

    }
}
