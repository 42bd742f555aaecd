/*
 * Maintains a grid of discount rules for either sales (customers) or purchases (vendors), chosen
 * by the Tag passed to the constructor and held in During. CreateControls gets the datasets and
 * unique column from a wsDiscountMaster service built for that mode and hands them to the base
 * form, so the grid edits the service's list dataset. SetFormLoad then attaches lookup dropdowns
 * and time pickers to grid columns. As cells change, BeforeColumnUpdate looks up a typed product
 * by barcode, and AfterColumnUpdate turns each dropdown choice into a foreign-key ID on the
 * current row. It also merges edited times into the row's dates.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using GeneralClass;

using SystemClass;
using Dravevo.Base;
using Dravevo.Custom_Controls;



namespace Dravevo.CommonUI
{
    public class DiscountMaster : frmBaseFormView
    {
        /// <summary>
        /// Row source edited by the grid comes from dsDiscountMasList; this dataset is the
        /// service's single-record counterpart, handed to the base form as dsBase.
        /// </summary>
        private VelveMex.DataSets.dsDiscountMas dsDiscountMas;
        private VelveMex.DataSets.dsDiscountMas dsDiscountMasList;
        /// <summary>
        /// Created in SetFormLoad, not in CreateControls, so product lookups in BeforeColumnUpdate
        /// work only after the form has loaded.
        /// </summary>
        private wsTrekkerWinServices.wsProductService objProduct;
        /// <summary>
        /// Holds the result of the last barcode lookup; BeforeColumnUpdate fills it and
        /// AfterColumnUpdate reads it for the NameToDisplay column.
        /// </summary>
        private VelveMex.DataSets.dsProduct dsProduct;
        /// <summary>
        /// 'S' means sales discounts and 'P' purchase discounts; the parameterless constructor
        /// leaves it at the default char.
        /// </summary>
        private char During;

        private ddCustomer ddCustomer;
        private ddVendor ddVendor;
        private ddReferBy ddReferBy;
        private ddProductList ddProductList;
        private ddProductCategory ddProductCategory;
        private ddMktMfgGroup ddMktMfgGroup;
        private ZenroLor.BrironexTimePicker tpFromTime;
        private ZenroLor.BrironexTimePicker tpToTime;
        private System.ComponentModel.IContainer components;
        public DiscountMaster()
        {
            InitializeComponent();
            CreateControls();
        }
        public DiscountMaster(object Tag)
        {
            InitializeComponent();
            // Tag must be a boxed int, or the cast throws; any value other than SalesDiscount
            // selects purchase mode.
            During = (int)Tag == (int)SystemClass.General.Master.SalesDiscount ? 'S' : 'P';
            // CreateControls must run after During is set, because both the service and the
            // ReferBy dropdown are built from it.
            CreateControls();
            this.Tag = Tag;
            // Name was set to "DiscountMaster" by InitializeComponent, so this gives
            // "SalesDiscountMaster" or "PurchaseDiscountMaster".
            this.Name = (During == 'S' ? "Sales" : "Purchase") + Name;
            FormInfo = "Dravevo.CommonUI.frmDiscountMaster";
        } 
        public override void CreateControls()
        {
            objwsBase = new wsTrekkerWinServices.wsDiscountMaster(During);
            // The chained assignment makes the base list and this field the same dataset object,
            // so rows shown through the base form are the rows this class edits.
            dsBaseList = dsDiscountMasList = ((wsTrekkerWinServices.wsDiscountMaster)objwsBase).dsDiscountMasList;
            dsBase = dsDiscountMas = ((wsTrekkerWinServices.wsDiscountMaster)objwsBase).dsDiscountMas;
            UniqueColumn = ((wsTrekkerWinServices.wsMaster)(wsTrekkerWinServices.wsDiscountMaster)objwsBase).UniqueColumn;

            ddCustomer = new ddCustomer();
            ddVendor = new ddVendor();
            ddProductList = new ddProductList();
            ddProductCategory = new ddProductCategory();
            ddReferBy = new ddReferBy();
            // Filters referrers to "C" for sales mode and "V" for purchase mode, matching the
            // customer/vendor choice of the Party column.
            ddReferBy.ReferByFor = During == 'S' ? "C" : "V";
            ddMktMfgGroup = new ddMktMfgGroup();

            gbBase.Controls.Add(ddCustomer);
            gbBase.Controls.Add(ddVendor);
            gbBase.Controls.Add(ddProductList);
            gbBase.Controls.Add(ddProductCategory);
            gbBase.Controls.Add(ddReferBy);
            gbBase.Controls.Add(ddMktMfgGroup);

            this.tpFromTime = new ZenroLor.BrironexTimePicker();
            this.tpToTime = new ZenroLor.BrironexTimePicker();

            // These two handlers work as a pair: the before-update handler fills dsProduct, and
            // the after-update handler copies the chosen IDs into the row.
            dgName.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(dgName_AfterColumnUpdate);
            dgName.BeforeColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnBeforeColUpdate(dgName_BeforeColumnUpdate);
        }
        public override void SetFormLoad()
        {
            base.SetFormLoad();
            objProduct = new wsTrekkerWinServices.wsProductService();
            dsProduct = new VelveMex.DataSets.dsProduct();

            // The Party column uses the customer list in sales mode and the vendor list otherwise;
            // AfterColumnUpdate checks During the same way to read the PKID.
            if(During == 'S')
                dgName.SetDropDown(ddCustomer, "Party");
            else
                dgName.SetDropDown(ddVendor, "Party");

            dgName.SetDropDown(ddProductCategory, "ProductCategory");
            dgName.SetDropDown(ddProductList, "NameToDisplay");
            dgName.SetDropDown(ddReferBy, "ReferBy");
            dgName.SetDropDown(ddMktMfgGroup, "GroupName");

            ddProductCategory.SetDropDown();
            ddProductList.SetDropDown();
            ddReferBy.SetDropDown();
            ddMktMfgGroup.SetDropDown();

            dgName.Columns["FromDate"].NumberFormat = SystemClass.General.gblstrDateFormat;
            dgName.Columns["ToDate"].NumberFormat = SystemClass.General.gblstrDateFormat;
            // Both the edit and display formats are 24-hour "HH:mm", the same shape
            // AfterColumnUpdate writes into FromTime and ToTime.
            tpFromTime.DisplayFormat.CustomFormat = "HH:mm";
            tpFromTime.CustomFormat = "HH:mm";
            tpToTime.DisplayFormat.CustomFormat = "HH:mm";
            tpToTime.CustomFormat = "HH:mm";

            dgName.Columns["FromTime"].Editor = tpFromTime;
            dgName.Columns["ToTime"].Editor = tpToTime;
        }

        /// <summary>
        /// Runs on every column edit; clearing dsProduct first means an edit of another column, or
        /// an empty or unmatched name, leaves no earlier product for AfterColumnUpdate to pick up.
        /// </summary>
        private void dgName_BeforeColumnUpdate(object sender, C1.Win.C1TrueDBGrid.BeforeColUpdateEventArgs e)
        {
            VelveMex.DataSets.drDiscountMas DrCurrent = dsDiscountMasList.Discount_Mas[dgName.Row];
            dsProduct.Clear();
            //----------------------------ProductName---------------------------------------------------------------
            if (e.Column.DataColumn.DataField.ToString() == "NameToDisplay"
                && SwilConvert.ToString(e.Column.DataColumn.Value) != "")
            {
                // The edited text is treated as a barcode; a match fills dsProduct.Product, while
                // no match leaves it empty so FKProdID becomes 0.
                objProduct.wsSetProductByBarcode(dsProduct, SwilConvert.ToString(e.Column.DataColumn.Value), 0, true, 0, 0, DBNull.Value);
            }
        }

        /// <summary>
        /// Maps each edited display column to its stored value on the grid's current row; an
        /// emptied lookup cell resets its foreign key to 0.
        /// </summary>
        private void dgName_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            VelveMex.DataSets.drDiscountMas DrCurrent = (VelveMex.DataSets.drDiscountMas)((DataRowView)dgName[dgName.Row]).Row;

            if (e.Column.DataColumn.DataField == "FromTime")
            {
                // If the cell is empty, the row is left unchanged; a cleared picker stores null
                // instead of a time.
                if (SwilConvert.ToString(dgName.Columns["FromTime"].Value) != "")
                {
                    if (!tpFromTime.ValueIsDbNull)
                    {
                        // Builds a zero-padded "HH:mm" string from the picker, e.g. 9:05 becomes
                        // "09:05", so TimeSpan.Parse below can read it.
                        DrCurrent.FromTime = SwilConvert.ToDateTime(tpFromTime.Value).TimeOfDay.Hours.ToString().PadLeft(2, '0') + ":" + SwilConvert.ToDateTime(tpFromTime.Value).TimeOfDay.Minutes.ToString().PadLeft(2, '0');                       
                        // Keeps the date part of FromDate and replaces its time of day with
                        // FromTime, e.g. a FromDate of the 3rd with FromTime "14:30" becomes the
                        // 3rd at 14:30. An unset FromDate (DateTime.MinValue) is left empty.
                        if (DrCurrent.FromDate != DateTime.MinValue)
                            DrCurrent.FromDate = DrCurrent.FromDate.Date.Add(TimeSpan.Parse(DrCurrent.FromTime));                       
                    }
                    else
                        DrCurrent.FromTime = null;
                }
            }
            else if (e.Column.DataColumn.DataField == "ToTime")
            {
                if (SwilConvert.ToString(dgName.Columns["ToTime"].Value) != "")
                {
                    if (!tpToTime.ValueIsDbNull)
                    {
                        DrCurrent.ToTime = SwilConvert.ToDateTime(tpToTime.Value).TimeOfDay.Hours.ToString().PadLeft(2, '0') + ":" + SwilConvert.ToDateTime(tpToTime.Value).TimeOfDay.Minutes.ToString().PadLeft(2, '0');

                        // An unset ToDate holds DateTime.MinValue, so the time is only merged into
                        // a real date; as with FromDate, an empty ToDate stays empty.
                        if (DrCurrent.ToDate != DateTime.MinValue)
                            DrCurrent.ToDate = DrCurrent.ToDate.Date.Add(TimeSpan.Parse(DrCurrent.ToTime));                        
                    }
                    else
                        DrCurrent.ToTime = null;
                }
            }
            else if (e.Column.DataColumn.DataField == "Party")
            {
                if (SwilConvert.ToString(dgName.Columns["Party"].Value) != "")
                {
                    // The PKID comes from the dropdown's current row in the first table of its
                    // DataSet, so the dropdown's row must still point at the chosen entry when
                    // this runs.
                    if (During == 'S')
                        DrCurrent.FKPartyID = SwilConvert.ToInt64(((DataSet)ddCustomer.DataSource).Tables[0].Rows[ddCustomer.Row]["PKID"]);
                    else
                        DrCurrent.FKPartyID = SwilConvert.ToInt64(((DataSet)ddVendor.DataSource).Tables[0].Rows[ddVendor.Row]["PKID"]);
                }
                else
                    DrCurrent.FKPartyID = 0;
            }
            else if (e.Column.DataColumn.DataField == "ReferBy")
            {
                if (SwilConvert.ToString(dgName.Columns["ReferBy"].Value) != "")
                {
                    DrCurrent.FKReferByID = SwilConvert.ToInt64(((DataSet)ddReferBy.DataSource).Tables[0].Rows[ddReferBy.Row]["PKID"]);
                }
                else
                    DrCurrent.FKReferByID = 0;
            }
            else if (e.Column.DataColumn.DataField == "GroupName")
            {
                if (SwilConvert.ToString(dgName.Columns["GroupName"].Value) != "")
                {
                    DrCurrent.FKMktGroupID = SwilConvert.ToInt64(((DataSet)ddMktMfgGroup.DataSource).Tables[0].Rows[ddMktMfgGroup.Row]["PKID"]);
                }
                else
                    DrCurrent.FKMktGroupID = 0;
            }
            else if (e.Column.DataColumn.DataField == "ProductCategory")
            {
                if (SwilConvert.ToString(dgName.Columns["ProductCategory"].Value) != "")
                {
                    DrCurrent.FKProdCatgID = SwilConvert.ToInt64(((DataSet)ddProductCategory.DataSource).Tables[0].Rows[ddProductCategory.Row]["PKID"]);
                }
                else
                    DrCurrent.FKProdCatgID = 0;
            }
            else if (e.Column.DataColumn.DataField.ToString() == "NameToDisplay")
            {
                // Takes the first product found by the barcode lookup; with no match, or an empty
                // cell, the product link is cleared to 0.
                if (SwilConvert.ToString(dgName.Columns["NameToDisplay"].Value) != "" && dsProduct.Product.Rows.Count > 0)
                {
                    DrCurrent.FKProdID = dsProduct.Product[0].PKID;
                }
                else
                    DrCurrent.FKProdID = 0;
            }
        }

        /// <summary>
        /// Frees the container created in InitializeComponent before the base form disposes its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets only the base name and caption; the Tag constructor prefixes this name with the
        /// mode.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "DiscountMaster";
            this.Text = "Discount Master";
        }
    }
}
