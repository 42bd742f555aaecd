/*
 * Product category rows are edited in the dgName grid. CreateControls points the base form's list
 * and detail datasets at the two datasets of a wsProdCategoryServices object. On load, three
 * drop-downs are bound to grid columns and filled. After a column edit, the code and key of the
 * chosen drop-down row are copied into the current drProdCategory row, or the key is reset when
 * the cell is empty. A button column asks the service for a new alias when a row has none.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SystemClass;
using Dravevo.Base;
using Dravevo.Custom_Controls;
using C1.Win.C1TrueDBGrid;
using ZenroLor;
using GeneralClass;
using VelveMex.DataSets;
using wsTrekkerWinServices;

namespace Dravevo.Inventory
{
    public partial class ProductCategory : frmBaseFormView
    {
        public ProductCategory()
        {
            InitializeComponent();
            this.Tag = General.Master.ProductCategory;
            // The Tag is assigned before CreateControls, which sets the service object, the
            // datasets and UniqueColumn.
            CreateControls();

            this.FormInfo = "Dravevo.Inventory.frmProdCategory";
        }

        public ProductCategory(Object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
            CreateControls();

            this.FormInfo = "Dravevo.Inventory.frmProdCategory";
        }

        public override void CreateControls()
        {
            objwsBase = new wsProdCategoryServices();
            // The base slot and the typed field hold the same dataset reference, so the typed
            // ProdCatg_Mas access in the handlers sees the rows the base form uses.
            dsBaseList = dsProdCategoryList = ((wsProdCategoryServices)objwsBase).dsProdCategoryList;
            dsBase = dsProdCategory = ((wsProdCategoryServices)objwsBase).dsProdCategory;
            // The cast throws InvalidCastException if the service object is not a wsMaster.
            this.UniqueColumn = ((wsMaster)objwsBase).UniqueColumn;
        }

        #region "Fill Drop Down"
        public override void SetFormLoad()
        {
            base.SetFormLoad();          
            // The drop-downs are bound and filled only after base.SetFormLoad has finished.
            SetDropDown();

        }
        private void SetDropDown()
        {
            BindDropDown();
            FillSalesTaxDropDown();
            FillPurchaseTaxDropDown();
            FillCategoryGroupDropDown();
        }
        #endregion
        private void BindDropDown()
        {
            // Each drop-down is attached to a grid column by data field name, and
            // dgName_AfterColumnUpdate tests the same three names.
            dgName.SetDropDown(ddSalesTax, "STaxCode");
            dgName.SetDropDown(ddPurchaseTax, "PTaxCode");
            dgName.SetDropDown(ddCategoryGroup, "CategoryGroup");
        }
        private void FillSalesTaxDropDown()
        {
            // The two ddTaxCode instances differ only in this TransactonType value, 'S' here and
            // 'P' for purchase, and it is set before SetDropDown fills them.
            ddSalesTax.TransactonType = 'S';
            ddSalesTax.SetDropDown();
        }
        private void FillPurchaseTaxDropDown()
        {
            ddPurchaseTax.TransactonType = 'P';
            ddPurchaseTax.SetDropDown();
        }
        private void FillCategoryGroupDropDown()
        {
            ddCategoryGroup.SetDropDown();
        }

        private void dgName_AfterColumnUpdate(ColEventArgs e)
        {
            // The typed row behind the current grid position receives the edits.
            drProdCategory dr = (drProdCategory)((DataRowView)dgName[dgName.Row]).Row;

            if (e.Column.DataColumn.DataField == "STaxCode")
            {
                // A non-empty code is replaced by TaxCode and PKTaxID from the drop-down's current
                // row in the first table of its DataSet. An empty code only resets the key to 0.
                if (dr.STaxCode != string.Empty)
                {
                    dr.STaxCode = SwilConvert.ToString(((DataSet)ddSalesTax.DataSource).Tables[0].Rows[ddSalesTax.Row]["TaxCode"]);
                    dr.FKSaleTaxID = SwilConvert.ToInt64(((DataSet)ddSalesTax.DataSource).Tables[0].Rows[ddSalesTax.Row]["PKTaxID"]);
                }
                else
                {
                    dr.FKSaleTaxID = 0;
                }
            }
            else if (e.Column.DataColumn.DataField == "PTaxCode")
            {
                if (dr.PTaxCode != string.Empty)
                {
                    dr.PTaxCode = SwilConvert.ToString(((DataSet)ddPurchaseTax.DataSource).Tables[0].Rows[ddPurchaseTax.Row]["TaxCode"]);
                    dr.FKPurchaseTaxID = SwilConvert.ToInt64(((DataSet)ddPurchaseTax.DataSource).Tables[0].Rows[ddPurchaseTax.Row]["PKTaxID"]);
                }
                else
                {
                    dr.FKPurchaseTaxID = 0;
                }
            }
            else if (e.Column.DataColumn.DataField == "CategoryGroup")
            {
                // This branch tests the grid cell value rather than the row field, and on empty it
                // clears both the name and the key.
                if (SwilConvert.ToString(dgName.Columns["CategoryGroup"].Value) != "")
                {
                    dr.CategoryGroup = SwilConvert.ToString(((DataSet)ddCategoryGroup.DataSource).Tables[0].Rows[ddCategoryGroup.Row]["CategoryGroup"]);
                    dr.FKCatgGroupID = SwilConvert.ToInt64(((DataSet)ddCategoryGroup.DataSource).Tables[0].Rows[ddCategoryGroup.Row]["PKID"]);
                }
                else
                {
                    dr.CategoryGroup = "";
                    dr.FKCatgGroupID = 0;
                }
            }


        }

        private void dgName_ButtonClick(object sender, C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            // This skips positions past the table, such as Row 5 when there are 5 rows.
            if (dsProdCategoryList.ProdCatg_Mas.Rows.Count > dgName.Row)
            {
                drProdCategory dr = (drProdCategory)((DataRowView)dgName[dgName.Row]).Row;
                int Row = dsProdCategoryList.ProdCatg_Mas.Rows.IndexOf(((DataRowView)dgName[dgName.Row]).Row);
                if (e.Column.DataColumn.DataField == "AliasButton")
                {

                    if (dgName.RowCount - 1 < Row) return;
                    // An existing alias is never overwritten.
                    if (dr.Alias != "") return;

                    String AliasName = objwsBase.wsGetNewAlias();
                    // A null alias leaves the row as it is. Otherwise UpdateData commits the new
                    // value to the grid.
                    if (AliasName != null)
                    {
                        dr.Alias = AliasName;
                        dgName.UpdateData();
                    }

                }
            }

        }
    }
}
