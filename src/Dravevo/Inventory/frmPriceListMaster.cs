/*
 * Edits a product price list in a grid bound to a dataset fetched from the product web service.
 * SetFormLoad builds that binding and runs again after each update and XML save or open, each time
 * replacing dsPriceList. Picking a product ID in a row first passes a duplicate check; the row is
 * then filled from a product lookup. The two update buttons send the whole dataset to the service.
 * The XML buttons get their file path from dialog FileOk handlers through the shared Path field.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using wsTrekkerWinServices;
using Dravevo.Properties;
using Dravevo.Custom_Controls;

namespace Dravevo.Inventory
{
    public partial class frmPriceListMaster : BrironexForm
    {
        /// <summary>
        /// Supplies message text by number, such as 856 for a duplicate product.
        /// </summary>
        wsMessageService objMessage = new wsMessageService();
        wsProduct objwsProduct = new wsProduct();
        
        /// <summary>
        /// Replaced by each SetFormLoad, so a table or row taken from it earlier no longer belongs
        /// to the bound dataset.
        /// </summary>
        DataSet dsPriceList = new DataSet();
        DataSet dsProduct = new DataSet();
        /// <summary>
        /// Set only by the FileOk handlers; the XML click handlers clear it first, so it stays
        /// empty when a dialog is cancelled.
        /// </summary>
        string Path = "";
        SwilMessageBox objMsgbox = new SwilMessageBox();

        public frmPriceListMaster()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Keeps the caller's tag in place of the designer's "129".
        /// </summary>
        public frmPriceListMaster(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }

        private void frmPriceListMaster_Load(object sender, EventArgs e)
        {
            UIGeneral.SetLangCaptions(this);
            SetFormLoad();
        }

        /// <summary>
        /// Runs only for the PKID column. If the lookup returns no row, the other cells keep their
        /// values.
        /// </summary>
        private void dgPriceList_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            try
            {
                if (e.Column.DataColumn.DataField.ToString() == "PKID")
                {
                    long lPKID = GeneralClass.SwilConvert.ToInt64(dgPriceList.Columns["PKID"].Value);
                    dsProduct = objwsProduct.wsGetProduct(lPKID, 0L);
                    if (dsProduct.Tables.Count > 0 && dsProduct.Tables[0].Rows.Count > 0)
                    {
                        DataRow dr = dsProduct.Tables[0].Rows[0];
                        dgPriceList.Columns["NameToDisplay"].Value = dr["NameToDisplay"].ToString();
                        dgPriceList.Columns["MRP"].Value = GeneralClass.SwilConvert.ToDecimal(dr["MRP"]);
                        dgPriceList.Columns["SaleRate"].Value = GeneralClass.SwilConvert.ToDecimal(dr["SaleRate"]);
                        dgPriceList.Columns["TradeRate"].Value = GeneralClass.SwilConvert.ToDecimal(dr["TradeRate"]);
                        dgPriceList.Columns["DistributionRate"].Value = GeneralClass.SwilConvert.ToDecimal(dr["DistributionRate"]);
                        dgPriceList.Columns["MRPSaleRateUnit"].Value = GeneralClass.SwilConvert.ToDecimal(dr["MRPSaleRateUnit"]);
                        dgPriceList.Columns["ProdCatgColor"].Value = dr["ProdCatgColor"];
                        dgPriceList.Columns["ShelfID"].Value = dr["ShelfID"].ToString();
                        
                        // The first UpdateData pushes the filled cells into the bound table.
                        // SetUnitValues is then given the table with the unit column and its
                        // description column, and the second UpdateData pushes the grid's data
                        // again.
                        dgPriceList.UpdateData();
                        DataTable dtUnitTable = dsPriceList.Tables[0];
                        dtUnitTable.AcceptChanges();
                        UIGeneral.SetUnitValues(ref dtUnitTable, "MRPSaleRateUnit", "MRPSaleRateUnitDesc");
                        dgPriceList.UpdateData();
                    }
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling(100, ex, true, ex.Message, "frmPriceListMaster_dgPriceList_AfterColumnUpdate");
            }
        }

        private void tsbExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Commits the cell being edited, then clears all row states. The dataset therefore reaches
        /// wsProdPriceListUpdate with every row Unchanged, and false is passed where the lot update
        /// passes true. Reloading afterwards drops any unsaved grid state.
        /// </summary>
        private void tsbSave_Click(object sender, EventArgs e)
        {
            try
            {
                dgPriceList.UpdateData();
                dsPriceList.AcceptChanges();
                if (dsPriceList.Tables.Count > 0 && dsPriceList.Tables[0].Rows.Count > 0)
                {           
                    objwsProduct.wsProdPriceListUpdate(dsPriceList,false);
                }
                SetFormLoad();
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling(100, ex, true, ex.Message, "frmPriceListMaster_tsbSave_Click");
            }
        }

       /// <summary>
       /// A failure anywhere is caught and reported with code 100, which can leave the grid only
       /// partly set up. An empty service result fails at Tables[0].
       /// </summary>
       private void SetFormLoad()
        {
            try
            {
                dgPriceList.IsProductMendatory = true;

                UIGeneral.SetGridColProperties(dgPriceList);

                ddProduct.SetDefaultSettings();
                ddProduct.SetDropDown();

                dsPriceList = objwsProduct.wsGetProductMain(0L);
                // Binding, the XML files and tsbOpenXML all rely on this table name.
                dsPriceList.Tables[0].TableName = "Transaction";

                // New grid rows get the current user's ID without the user entering it.
                dsPriceList.Tables[0].Columns["FKUserID"].DefaultValue = SystemClass.General.gblstrUserID;
                dgPriceList.SetDataBinding(dsPriceList, dsPriceList.Tables[0].TableName, true);
                // PKID accepts typed text with autocomplete, and the ddProduct list opens on
                // entry.
                dgPriceList.Splits[0].DisplayColumns["PKID"].AutoComplete = true;
                dgPriceList.Splits[0].DisplayColumns["PKID"].AutoDropDown = true;
                dgPriceList.Splits[0].DisplayColumns["PKID"].DropDownList = false;
                dgPriceList.Columns["PKID"].DropDown = this.ddProduct;
                ddProduct.ValueTranslate = true;
                // TradeRate and DistributionRate are shown only when their global flags are set.
                dgPriceList.Splits[0].DisplayColumns["TradeRate"].Visible = SystemClass.General.gblboolTradeRate;
                dgPriceList.Splits[0].DisplayColumns["DistributionRate"].Visible = SystemClass.General.gblboolDistributionRate;
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling(100, ex, true, ex.Message, "frmPriceListMaster_SetFormLoad()");
            }
        }

        /// <summary>
        /// Saves to products and their lots. Like Save, this calls UpdateData first, so a
        /// cell still being edited is included.
        /// </summary>
        private void tsbUpdateLot_Click(object sender, EventArgs e)
        {
            try
            {
                dgPriceList.UpdateData();
                dsPriceList.AcceptChanges();
                if (dsPriceList.Tables.Count > 0 && dsPriceList.Tables[0].Rows.Count > 0)
                {
                    objwsProduct.wsProdPriceListUpdate(dsPriceList, true);
                }
                SetFormLoad();
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling(100, ex, true, ex.Message, "frmPriceListMaster_tsbUpdateLot_Click");
            }
        }

        /// <summary>
        /// Rejects a product already listed. For example, entering 42 when a row already has PKID
        /// 42 shows message 856 and cancels the update. The numeric value goes into the Select
        /// filter unquoted.
        /// </summary>
        private void dgPriceList_BeforeColumnUpdate(object sender, C1.Win.C1TrueDBGrid.BeforeColUpdateEventArgs e)
        {
            if (!e.Cancel && e.Column.DataColumn.DataField == "PKID")
            {
                if (dsPriceList.Tables.Count > 0)
                {
                    DataRow[] dTempRow = dsPriceList.Tables[0].Select("PKID = " + GeneralClass.SwilConvert.ToInt64(dgPriceList.Columns["PKID"].Value));
                    if (dTempRow.Length > 0)
                    {
                        objMsgbox.Show(objMessage.GetMessage(856), "");
                        e.Cancel = true;
                    }
                }
            }
        }

        private void tsbSaveAsXML_Click(object sender, EventArgs e)
        {
            Path = "";
            dlgSave.Filter = "XML Files (*.xml)|*.xml";
            // Suggests "Price List " followed by the seventh of today's date formats for the
            // current culture.
            dlgSave.FileName = "Price List " + System.DateTime.Today.GetDateTimeFormats()[6];
            // ShowDialog is modal, so FileOk has set Path before the check below.
            dlgSave.ShowDialog();
            if (Path != null && Path.Trim().Length != 0)
            {
                // The schema is written with the data so tsbOpenXML can read it back. The grid is
                // then rebound to freshly fetched data, not to the saved file.
                dsPriceList.WriteXml(Path, System.Data.XmlWriteMode.WriteSchema);
                SetFormLoad();
                dsPriceList.AcceptChanges();
            }
        }

        private void tsbOpenXML_Click(object sender, EventArgs e)
        {
            Path = "";
            dlgOpen.FileName = "Price List " + System.DateTime.Today.GetDateTimeFormats()[6];
            dlgOpen.Filter = "XML Files (*.xml)|*.xml";
            dlgOpen.ShowDialog();
            if (Path != null && Path.Trim().Length != 0)
            {
                // SetFormLoad must run before ReadXml: it replaces dsPriceList, so rows read first
                // would be lost. The file's rows are then marked Unchanged.
                SetFormLoad();
                dsPriceList.ReadXml(Path, System.Data.XmlReadMode.ReadSchema);
                dsPriceList.AcceptChanges();
            }
        }

        private void dlgOpen_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Path = dlgOpen.FileName.ToString();
        }

        private void dlgSave_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Path = dlgSave.FileName.ToString();
        }

        /// <summary>
        /// AcceptChanges removes rows in Deleted state from the table at once, so later saves send
        /// the dataset without them.
        /// </summary>
        private void dgPriceList_AfterDelete(object sender, EventArgs e)
        {
            dsPriceList.AcceptChanges();
        }

        private void ddProduct_BeforeDropDownOpen(object sender, EventArgs e)
        {

        }
    }
}
