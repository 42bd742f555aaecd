/*
 * Edits the list of component products that make up one virtual product. The combo picks the
 * virtual product, and each change reloads the grid's rows for it from the virtual item service.
 * Grid edits are checked against product and tax category data, and the row's default unit is
 * filled in. Before saving, FillDataTable writes the chosen virtual product id and the user id
 * into every row. dsVirtualItem is the same object as the base form's dsBase, so base load and
 * save work on the grid's data. CreateControls must run after InitializeComponent, because it adds
 * ddUnit to gbBase and SetGridControls later attaches ddUnit to a grid column.
 */
using System;
using SystemClass;
using System.Windows.Forms;
using System.Data;
using GeneralClass;
using wsTrekkerWinServices;
using VelveMex.DataSets;

namespace Dravevo.Inventory
{
    public partial class frmVirtualItemMaster : Dravevo.Base.frmBaseFormView
    {
        #region Functions
        public frmVirtualItemMaster()
        {
            InitializeComponent();
            CreateControls();
        }

        /// <summary>
        /// Tag and nUID are set before CreateControls, so anything built there already sees them.
        /// </summary>
        public frmVirtualItemMaster(object Tag, long nUID)
        {
            InitializeComponent();
            this.Tag = Tag;
            this.nUID = nUID;
            CreateControls();
        }

        public override void CreateControls()
        {
           
            // ddUnit is built here rather than in the designer, and it has to exist before
            // SetGridControls assigns it as the QtyUnitDesc drop-down.
            this.ddUnit = new Dravevo.Custom_Controls.cboUnit();
            this.gbBase.Controls.Add(this.ddUnit);
            this.ddUnit.DropDownOpen += new System.EventHandler(this.ddUnit_DropDownOpen);
            
            objwsBase = new wsTrekkerWinServices.wsVirtualItemMaster();
            // One assignment makes dsBase and dsVirtualItem the same dataset instance, so
            // base-class reads and saves act on the rows the grid shows.
            dsBase = dsVirtualItem = ((wsTrekkerWinServices.wsVirtualItemMaster)objwsBase).dsVirtualItem;
            UniqueColumn = ((wsTrekkerWinServices.wsVirtualItemMaster)objwsBase).UniqueColumn;
        }

        /// <summary>
        /// objwsProduct is shared by both column-update handlers, and each of them reads its
        /// dsProduct right after calling wsGetUniqueData.
        /// </summary>
        private wsTrekkerWinServices.wsProductMaster objwsProduct = new wsTrekkerWinServices.wsProductMaster();
        private wsTrekkerWinServices.wsProdCategoryServices objWsProdCatg = new wsTrekkerWinServices.wsProdCategoryServices();
       
        public override void SetFormLoad()
        {
            UIGeneral.LoadLayout(this.dgVirtualItmDtl, this.Name);
            FirstControlToFocused = this.cboVirtualItem;
            FillProduct();
            SetGridControls();
        }
        
        /// <summary>
        /// Rebinds the grid on every call. In Add mode the combo is set to 0, which makes
        /// BeforeColumnEdit block cell edits until a virtual product is chosen, and one blank row
        /// is added for entry.
        /// </summary>
        public override void ReadData(SystemClass.General.FormMode nMode)
        {
            try
            {
                this.dgVirtualItmDtl.SetDataBinding(dsVirtualItem, dsVirtualItem.VirtualItem_Mas.TableName, true);
                if (nMode == General.FormMode.Add)
                {
                    cboVirtualItem.SelectedValue = 0;
                    VelveMex.DataSets.drVirtualItem drNew = dsVirtualItem.VirtualItem_Mas.GetNewRow();
                    dsVirtualItem.VirtualItem_Mas.AddRow(drNew);
                }
                else
                {
                    FillDataInControls();                  
                    // Loads the unit list for the product on the grid's current row, so the unit
                    // drop-down matches it.
                    ddUnit.SetDropDown(dsVirtualItem.VirtualItem_Mas[this.dgVirtualItmDtl.Row].AFKProdID, false);
                }
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "frmVirtualItemMaster_ReadData");
            }
        }

        /// <summary>
        /// dsVirtualItemUniqueData is set to the service object's dataset in
        /// cboVirtualItem_ValueChange and is only read there.
        /// </summary>
        private dsVirtualItem dsVirtualItem;
        private dsVirtualItem dsVirtualItemUniqueData;
        private wsTrekkerWinServices.wsVirtualItemMaster objVirtualProduct = new wsTrekkerWinServices.wsVirtualItemMaster();
        private void FillProduct()
        {
            ddProduct.SetDropDown();
            // The "IsVirtual =1" filter limits the combo to virtual products, while ddProduct
            // supplies the products a row can hold.
            UIGeneral.FillCombo(cboVirtualItem, "tblProd_Mas", "PKProdId", "NameToDisplay", "IsVirtual", "IsVirtual =1", true);
        }

        private Dravevo.Custom_Controls.cboUnit ddUnit;

        private void SetGridControls()
        {
            this.dgVirtualItmDtl.FetchRowStyles = true;
            this.dgVirtualItmDtl.SetDropDown(this.ddProduct, "NameToDisplay");
            // Only the NameToDisplay column gets a filter button.
            this.dgVirtualItmDtl.Splits[0].DisplayColumns["NameToDisplay"].FilterButton = true;
            this.dgVirtualItmDtl.Columns["QtyUnitDesc"].DropDown = this.ddUnit;
            // DropDownList restricts the unit cell to values from ddUnit.
            this.dgVirtualItmDtl.Splits[0].DisplayColumns["QtyUnitDesc"].DropDownList = true;
        }

        public override void FillDataInControls()
        {
            base.FillDataInControls();
            try
            {
                // Reads only the first row, because FillDataTable gives every row the same
                // VFKProdID. An empty table throws here, and the catch below reports it.
                drVirtualItem drVirtualItem = dsVirtualItem.VirtualItem_Mas[0];
                this.cboVirtualItem.SelectedValue = drVirtualItem.VFKProdID;
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "frmVirtualItemMaster_FillDataInControls()");
            }
            
        }

       
        public override void FillDataTable()
        {
            // Commits any pending cell edit to its row first, so the loop below and the base class
            // see the latest values.
            dgVirtualItmDtl.UpdateData();
            base.FillDataTable();
            try
            {
                foreach (drVirtualItem drVirtual in dsVirtualItem.VirtualItem_Mas.Rows)
                {
                    // Every row is tagged with the combo's current value, so changing the combo
                    // before saving moves all rows under the new virtual product.
                    drVirtual.VFKProdID = SwilConvert.ToInt64(this.cboVirtualItem.SelectedValue);
                    drVirtual.FKUserID = SystemClass.General.gblstrUserID;
                }
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "frmVirtualItemMaster_FillDataTable()");
            }
        }

       
        private void dgVirtualItmDtl_BeforeColumnEdit(object sender, C1.Win.C1TrueDBGrid.BeforeColEditEventArgs e)
        {
            try
            {
                // A combo value of 0, negative, or not yet chosen cancels every cell edit.
                if (SwilConvert.ToInt64(this.cboVirtualItem.SelectedValue) <= 0)
                {
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "frmVirtualItemMaster_dgOrdDetail_BeforeColumnEdit");
            }
        }

        
        private void dgVirtualItmDtl_BeforeColumnUpdate(object sender, C1.Win.C1TrueDBGrid.BeforeColUpdateEventArgs e)
        {
            if (!e.Cancel)
            {
                // Runs only for the product-name column with non-empty text.
                if (e.Column.DataColumn.DataField == "NameToDisplay" && SwilConvert.ToString(e.Column.DataColumn.Value) != "")
                {
                    DataSet dsUd;
                    long nPkId = 0;
                    long nErr = 0;
                    string sActCode = "";
                    string sPurActCode = "";
                    string sActCode1 = "";
                    string sPurActCode1 = "";
                    // nPkId is the component product id, and nErr is returned by reference. The
                    // pair (0, 0) is treated below as an invalid product.
                    nPkId = UIGeneral.ValidateProduct(SwilConvert.ToString(ddProduct.Columns["PKProdID"].Value), SwilConvert.ToString(e.Column.DataColumn.Value), ref nErr);
                    objwsProduct.wsGetUniqueData(nPkId);
                    dsUd = objwsProduct.dsProduct;
                    if (dsUd.Tables.Count > 0 && dsUd.Tables[0].Rows.Count > 0)
                    {
                        DataRow dr = dsUd.Tables[0].Rows[0];
                        DataSet ds = objWsProdCatg.wsProdCatgGetTaxType(SwilConvert.ToInt64(dr["FKProdCatgID"]), 0);

                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            sActCode = SwilConvert.ToString(ds.Tables[0].Rows[0]["Sales Tax"]);
                            sPurActCode = SwilConvert.ToString(ds.Tables[0].Rows[0]["Purchase Tax"]);
                        }
                    }
                    // Clears the shared dsProduct before it is reused for the virtual product's
                    // own lookup.
                    dsUd.Clear();
                    objwsProduct.wsGetUniqueData(SwilConvert.ToInt64(this.cboVirtualItem.SelectedValue));
                    dsUd = objwsProduct.dsProduct;
                    if (dsUd.Tables.Count > 0 && dsUd.Tables[0].Rows.Count > 0)
                    {
                        DataRow dr1 = dsUd.Tables[0].Rows[0];
                        DataSet dsTax = objWsProdCatg.wsProdCatgGetTaxType(SwilConvert.ToInt64(dr1["FKProdCatgID"]), 0);
                        if (dsTax.Tables[0].Rows.Count > 0)
                        {
                            sActCode1 = SwilConvert.ToString(dsTax.Tables[0].Rows[0]["Sales Tax"]);
                            sPurActCode1 = SwilConvert.ToString(dsTax.Tables[0].Rows[0]["Purchase Tax"]);
                        }
                    }
                    
                    // Once an invalid product is reported and the edit cancelled, the tax
                    // comparison below is skipped.
                    if (nPkId == 0 && nErr == 0)
                    {
                        GlobalError.Show("ValProd", "VirtualItem Master");
                        e.Cancel = true;
                    }
                    else if ((sActCode != sActCode1) && (sPurActCode != sPurActCode1))
                    {
                        // The warning appears only when both the sales and the purchase codes
                        // differ. For example, equal sales codes with different purchase codes
                        // give no message. The edit is not cancelled.
                        GlobalError.Show("VirActCodeSame", "VirtualItem Master");
                    }
                     
                    // A virtual product cannot list itself as a component. The method returns
                    // here, so the duplicate check is skipped.
                    if (nPkId == SwilConvert.ToInt64(this.cboVirtualItem.SelectedValue))
                    {
                        GlobalError.Show("VirActIdent", "VirtualItem Master");
                        e.Cancel = true;
                        return;
                    }
                    // Rows with ModeForm 2 are left out of the duplicate count for this product
                    // id.
                    if (dsVirtualItem.VirtualItem_Mas.GetSelectedRows("AFKProdID = " + nPkId + " And ModeForm <> 2 ").Length > 0)
                    {
                        GlobalError.Show("Exist", "VirtualItem Master");
                        e.Cancel = true;
                    }
                    
                }
            }
        }

        
        private void dgVirtualItmDtl_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            try
            {
                // Commits the edit so the data row at the grid's current Row index holds the new
                // cell value.
                this.dgVirtualItmDtl.UpdateData();

                drVirtualItem drVirtual = dsVirtualItem.VirtualItem_Mas[this.dgVirtualItmDtl.Row];
                if (e.Column.DataColumn.DataField == "NameToDisplay")
                {
                    // Takes the product id from the drop-down's selected row, not from the
                    // displayed name.
                    drVirtual.AFKProdID = SwilConvert.ToInt64(ddProduct.Columns["PKProdID"].Value);

                    objwsProduct.wsGetUniqueData(drVirtual.AFKProdID);
                    DataSet dsUd = objwsProduct.dsProduct;
                    if (dsUd.Tables.Count > 0 && dsUd.Tables[0].Rows.Count > 0)
                    {
                        DataRow dr = dsUd.Tables[0].Rows[0];
                        // Defaults the unit to the product's Unit1 and reloads the unit list for
                        // that product.
                        drVirtual.QtyUnitDesc = dr["Unit1"].ToString();
                        ddUnit.SetDropDown(drVirtual.AFKProdID, false);
                    }
                }
                if (e.Column.DataColumn.DataField == "QtyUnitDesc")
                {
                    // The chosen unit is stored as a single character, taken from ddUnit's Unit
                    // column.
                    drVirtual.QtyUnit = SwilConvert.ToChar(ddUnit.Columns["Unit"].Value);                     
                    this.dgVirtualItmDtl.Focus();
                }
                this.dgVirtualItmDtl.UpdateData();
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "frmVirtualItemMaster_AfterColumnUpdate");
            }
        }

      
       

        /// <summary>
        /// Each row can hold a different product, so the unit list is rebuilt for the current row
        /// every time the drop-down opens.
        /// </summary>
        private void ddUnit_DropDownOpen(object sender, System.EventArgs e)
        {
            drVirtualItem drVirtual = dsVirtualItem.VirtualItem_Mas[this.dgVirtualItmDtl.Row];
            ddUnit.SetDropDown(drVirtual.AFKProdID, false);
        }

        private void cboVirtualItem_ValueChange(object sender, EventArgs e)
        {
            // A selected value of -1 opens the product master as a dialog and then refills the
            // combo, so a newly added virtual product can be picked.
            if (cboVirtualItem.SelectedIndex != -1 && cboVirtualItem.SelectedValue.ToString() == (-1).ToString())
            {
                Inventory.ProductMaster frmProduct = new ProductMaster();
                frmProduct.ShowDialog();
                UIGeneral.FillCombo(cboVirtualItem, "tblProd_Mas", "PKProdId", "NameToDisplay", "IsVirtual", "IsVirtual =1", true);
            }

            dsVirtualItemUniqueData = objVirtualProduct.dsVirtualItem;
            objVirtualProduct.wsGetUniqueData(SwilConvert.ToInt64(cboVirtualItem.SelectedValue));
            // Drops the current rows, including unsaved edits, before loading the selected
            // product's saved components.
            dsVirtualItem.VirtualItem_Mas.Rows.Clear();
            foreach (drVirtualItem dr in dsVirtualItemUniqueData.VirtualItem_Mas.Rows)
            {
                // The values are copied through ItemArray because a DataRow already in one table
                // cannot be added to another.
                dsVirtualItem.VirtualItem_Mas.Rows.Add(dr.ItemArray);

            }

            // When nothing is saved for this product, one blank row is added so the grid still has
            // a row to edit.
            if (dsVirtualItemUniqueData.VirtualItem_Mas.Rows.Count == 0)
            {
                drVirtualItem drNew = dsVirtualItem.VirtualItem_Mas.GetNewRow();
                dsVirtualItem.VirtualItem_Mas.AddRow(drNew);
            }
        }

        #endregion
    }
}
