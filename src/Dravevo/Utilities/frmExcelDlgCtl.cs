/*
 * Lets the user pick product, lot, location and unique-ID columns from a fixed checklist, export
 * them to Excel through UIGeneral.GetProductExcel, and import an Excel sheet back through the
 * product master web service. On load, dtList is filled with one row per column (field expression,
 * caption shown in the list, default-checked flag) and bound to lstProdCaption, so row i of dtList
 * backs list item i. Export turns the checked rows into a field-As-caption list, adds companion
 * lot and location columns, and applies any filter chosen with the Product Filter button. Import
 * reads the sheet into dsProduct, maps captions back to field names with SetColumnName, validates,
 * and saves only when validation returns no rows.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using GeneralClass;
using SystemClass;

namespace Dravevo.Utilities
{
    /// <summary>
    /// Control to export / import product columns to and from Excel
    /// </summary>
    public partial class frmExcelDlgCtl : ZenroLor.BrironexUserControl
    {
        #region Global Variables
        /// <summary>
        /// Filter text returned by the product filter dialog; it stays empty until btnProduct is
        /// used and is passed unchanged to every export.
        /// </summary>
        string ProductFilter = "";
        #endregion
        wsTrekkerWinServices.wsProduct objwsProduct = new wsTrekkerWinServices.wsProduct();
        /// <summary>
        /// Product master service proxy; import uses it first to validate dsProduct and then, only
        /// if validation returns no rows, to save it.
        /// </summary>
        wsTrekkerWinServices.wsProductMaster objwsProdMas = new wsTrekkerWinServices.wsProductMaster();
        wsTrekkerWinServices.wsGeneralService objGeneral = new wsTrekkerWinServices.wsGeneralService();
        /// <summary>
        /// Holds the sheet most recently read by btnImport_Click; it is replaced on every import
        /// and its first table is renamed in place by SetColumnName.
        /// </summary>
        DataSet dsProduct = new DataSet();
        /// <summary>
        /// Backing table for lstProdCaption with columns FieldName, Caption and Visibility;
        /// SetDefault and the export loops index it with the same numbers as the list items, which
        /// holds only while the list shows its rows in order.
        /// </summary>
        DataTable dtList = new DataTable();
        /// <summary>
        /// Constructor Call
        /// </summary>
        public frmExcelDlgCtl()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Same as the default constructor but stores the given value in the control's Tag.
        /// </summary>
        public frmExcelDlgCtl(Object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }
        /// <summary>
        /// Builds the 66 selectable columns and binds them to the list; it adds the three DataTable
        /// columns itself and is called from the Load handler. FieldName is the expression sent to
        /// export, Caption is what the user sees and becomes the Excel header, and Visibility marks
        /// the 13 columns that SetDefault keeps checked.
        /// </summary>
        private void FillValueInListBox()
        {
            dtList.Columns.Add("FieldName");
            dtList.Columns.Add("Caption");
            dtList.Columns.Add("Visibility", typeof(bool));

            // One-slot jagged array reused for every row; DataRowCollection.Add copies the values
            // into a new DataRow, so overwriting rowlist[0] afterwards does not change rows
            // already added.
            Object[][] rowlist = new Object[1][];
            rowlist[0] = new Object[] { "PKProdID", "Prod ID", true };
            dtList.Rows.Add(rowlist[0]);
            rowlist[0] = new Object[] { "Prod.NameToDisplay", "Prod.NameToDisplay", true };
            dtList.Rows.Add(rowlist[0]);
            rowlist[0] = new Object[] { "Prod.Alias", "Prod.Alias", false };
            dtList.Rows.Add(rowlist[0]);
            rowlist[0] = new Object[] { "Catg.Category", "Catg.Category", true };
            dtList.Rows.Add(rowlist[0]);
            rowlist[0] = new Object[] { "Prod.Brand", "Prod.Brand", true };
            dtList.Rows.Add(rowlist[0]);
            rowlist[0] = new Object[] { "Prod.Product", "Prod.Product", true };
            dtList.Rows.Add(rowlist[0]);
            rowlist[0] = new Object[] { "Prod.Strength", "Prod.Strength", false };
            dtList.Rows.Add(rowlist[0]);
            rowlist[0] = new Object[] { "Prod.Unit1", "Prod.Unit1", true };
            dtList.Rows.Add(rowlist[0]);
            rowlist[0] = new Object[] { "Prod.ProdConv1", "Prod.ProdConv1", true };
            dtList.Rows.Add(rowlist[0]);
            rowlist[0] = new Object[] { "Prod.Unit2", "Prod.Unit2", true };
            dtList.Rows.Add(rowlist[0]);
            rowlist[0] = new Object[] { "Prod.SellLoose", "Prod.SellLoose", false };
            dtList.Rows.Add(rowlist[0]);
            rowlist[0] = new Object[] { "Prod.ProdConv2", "Prod.ProdConv2", false };
            dtList.Rows.Add(rowlist[0]);
            rowlist[0] = new Object[] { "Prod.Unit3", "Prod.Unit3", false };
            dtList.Rows.Add(rowlist[0]);
            // Where the caption differs from FieldName, as here, SetColumnName maps the caption
            // back on import; keep both places in step when adding or renaming such a row.
            rowlist[0] = new Object[] { "Mkt.GroupName", "Mkt Group", true };
            dtList.Rows.Add(rowlist[0]);
            rowlist[0] = new Object[] { "Mfg.Vendor", "Mfg Group", false };
            dtList.Rows.Add(rowlist[0]);
            rowlist[0] = new Object[] { "Prod.MinStock", "Prod.MinStock", false };
            dtList.Rows.Add(rowlist[0]);
            rowlist[0] = new Object[] { "Prod.MaxStock", "Prod.MaxStock", false };
            dtList.Rows.Add(rowlist[0]);
            rowlist[0] = new Object[] { "Prod.CaseLot", "Prod.CaseLot", false };
            dtList.Rows.Add(rowlist[0]);
            rowlist[0] = new Object[] { "Prod.ShelfID", "Prod.ShelfID", false };
            dtList.Rows.Add(rowlist[0]);
            rowlist[0] = new Object[] { "Prod.Barcode", "Prod.Barcode", false };
            dtList.Rows.Add(rowlist[0]);
            rowlist[0] = new Object[] { "Prod.MRP", "Prod.MRP", true };
            dtList.Rows.Add(rowlist[0]);
            rowlist[0] = new Object[] { "Prod.AddLT", "Prod.AddLT", false };
            dtList.Rows.Add(rowlist[0]);
            rowlist[0] = new Object[] { "Prod.SaleRate", "Prod.SaleRate", true };
            dtList.Rows.Add(rowlist[0]);
            rowlist[0] = new Object[] { "Prod.TradeRate", "Prod.TradeRate", false };
            dtList.Rows.Add(rowlist[0]);
            rowlist[0] = new Object[] { "Prod.DistributionRate", "Prod.DistributionRate", false };
            dtList.Rows.Add(rowlist[0]);
            rowlist[0] = new Object[] { "Prod.SuggestedRate", "Prod.SuggestedRate", false };
            dtList.Rows.Add(rowlist[0]);
            rowlist[0] = new Object[] { "Prod.PurchaseRate", "Prod.PurchaseRate", true };
            dtList.Rows.Add(rowlist[0]);
            rowlist[0] = new Object[] { "Prod.Weight", "Prod.Weight", false };
            dtList.Rows.Add(rowlist[0]);
            rowlist[0] = new Object[] { "Prod.WeightUnit", "Prod.WeightUnit", false };
            dtList.Rows.Add(rowlist[0]);
            rowlist[0] = new Object[] { "Prod.Height", "Prod.Height", false };
            dtList.Rows.Add(rowlist[0]);
            rowlist[0] = new Object[] { "Prod.HeightUnit", "Prod.HeightUnit", false };
            dtList.Rows.Add(rowlist[0]);
            rowlist[0] = new Object[] { "Prod.Length", "Prod.Length", false };
            dtList.Rows.Add(rowlist[0]);
            rowlist[0] = new Object[] { "Prod.Width", "Prod.Width", false };
            dtList.Rows.Add(rowlist[0]);
            rowlist[0] = new Object[] { "Prod.NameToPrint", "Prod.NameToPrint", true };
            dtList.Rows.Add(rowlist[0]);
            rowlist[0] = new Object[] { "Attr.Attribute", "Attr.Attribute", false };
            dtList.Rows.Add(rowlist[0]);
            rowlist[0] = new Object[] { "Prod.Description", "Prod.Description", false };
            dtList.Rows.Add(rowlist[0]);
            rowlist[0] = new Object[] { "Prod.IsBarCodeApplied", "Barcode(Y/N)", false };
            dtList.Rows.Add(rowlist[0]);
            rowlist[0] = new Object[] { "Prod.IsBatchApplied", "Batch(Y/N)", false };
            dtList.Rows.Add(rowlist[0]);
            rowlist[0] = new Object[] { "Prod.IsExpiryApplied", "ExpiryDate(Y/N)", false };
            dtList.Rows.Add(rowlist[0]);
            rowlist[0] = new Object[] { "Prod.IsMfgDateApplied", "Mfg Dt(Y/N)", false };
            dtList.Rows.Add(rowlist[0]);
            rowlist[0] = new Object[] { "Prod.IsColorApplied", "Color(Y/N)", false };
            dtList.Rows.Add(rowlist[0]);
            rowlist[0] = new Object[] { "Prod.IsUniqueIDApplied", "Unique ID(Y/N)", false };
            dtList.Rows.Add(rowlist[0]);
            rowlist[0] = new Object[] { "Prod.IsVirtual", "Prod.IsVirtual", false };
            dtList.Rows.Add(rowlist[0]);
            rowlist[0] = new Object[] { "Prod.Status", "Prod.Status", false };
            dtList.Rows.Add(rowlist[0]);
            // Rows from here on are lot, manufacturer, location and unique-ID columns;
            // btnExport_Click adds companion columns for any checked Lot., Loc. or Loc1. field.
            rowlist[0] = new Object[] { "Lot.PKLotID", "Lot No", false };
            dtList.Rows.Add(rowlist[0]);
            rowlist[0] = new Object[] { "Lot.ProdConv1", "Lot.ProdConv1", false };
            dtList.Rows.Add(rowlist[0]);
            rowlist[0] = new Object[] { "Lot.Barcode", "Lot.Barcode", false };
            dtList.Rows.Add(rowlist[0]);
            rowlist[0] = new Object[] { "Lot.Batch", "Lot.Batch", false };
            dtList.Rows.Add(rowlist[0]);
            rowlist[0] = new Object[] { "Lot.Color", "Lot.Color", false };
            dtList.Rows.Add(rowlist[0]);
            rowlist[0] = new Object[] { "Lot.MfgDate", "Lot.MfgDate", false };
            dtList.Rows.Add(rowlist[0]);
            rowlist[0] = new Object[] { "Lot.ExpiryDate", "Lot.ExpiryDate", false };
            dtList.Rows.Add(rowlist[0]);
            rowlist[0] = new Object[] { "Lot.MRP", "Lot.MRP", false };
            dtList.Rows.Add(rowlist[0]);
            rowlist[0] = new Object[] { "Lot.LT_Extra", "Lot.LT_Extra", false };
            dtList.Rows.Add(rowlist[0]);
            rowlist[0] = new Object[] { "Lot.AddLT", "Lot.AddLT", false };
            dtList.Rows.Add(rowlist[0]);
            rowlist[0] = new Object[] { "Lot.SaleRate", "Lot.SaleRate", false };
            dtList.Rows.Add(rowlist[0]);
            rowlist[0] = new Object[] { "Lot.TradeRate", "Lot.TradeRate", false };
            dtList.Rows.Add(rowlist[0]);
            rowlist[0] = new Object[] { "Lot.DistributionRate", "Lot.DistributionRate", false };
            dtList.Rows.Add(rowlist[0]);
            rowlist[0] = new Object[] { "Lot.SuggestedRate", "Lot.SuggestedRate", false };
            dtList.Rows.Add(rowlist[0]);
            rowlist[0] = new Object[] { "Lot.PurchaseRate", "Lot.PurchaseRate", false };
            dtList.Rows.Add(rowlist[0]);
            rowlist[0] = new Object[] { "Lot.CostRate", "Lot.CostRate", false };
            dtList.Rows.Add(rowlist[0]);
            // Its caption starts with Lot. although the field is Mfg1.Vendor, so on export the
            // FieldName test for Lot. does not match it, and on import SetColumnName renames the
            // header before the lot check runs.
            rowlist[0] = new Object[] { "Mfg1.Vendor", "Lot.Manufacturer", false, };
            dtList.Rows.Add(rowlist[0]);
            rowlist[0] = new Object[] { "Lot.StockDate", "Lot.StockDate", false };
            dtList.Rows.Add(rowlist[0]);
            rowlist[0] = new Object[] { "Loc1.StockLocation", "Loc1.StockLocation", false };
            dtList.Rows.Add(rowlist[0]);
            // On import this header is renamed to Loc.LocOpQty rather than back to Loc.OpStock.
            rowlist[0] = new Object[] { "Loc.OpStock", "Loc.OpStock", false };
            dtList.Rows.Add(rowlist[0]);
            rowlist[0] = new Object[] { "Loc.StockDate", "Loc.StockDate", false };
            dtList.Rows.Add(rowlist[0]);
            rowlist[0] = new Object[] { "Uni.UniqueID", "Uni.Unique ID", false };
            dtList.Rows.Add(rowlist[0]);

            // Binding after all rows are added makes Caption the displayed text and FieldName the
            // item value; each item is a DataRowView over the matching dtList row.
            lstProdCaption.DataSource = dtList;
            lstProdCaption.DisplayMember = "Caption";
            lstProdCaption.ValueMember = "FieldName";
        }

        /// <summary>
        /// Fills and binds the column list; any exception is passed to GlobalError.ErrorHandling
        /// instead of escaping the Load event.
        /// </summary>
        private void frmExcelDlgCtl_Load(object sender, EventArgs e)
        {
            try
            {
                FillValueInListBox();
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling((Object)"NtValid", ex, true, ex.Message, "frmExcelDlgCtl_frmExcelDlgCtl_Load");
            }
        }

        /// <summary>
        /// Re-applies the default columns whenever this event fires, so a default column unchecked
        /// by a click is checked again when the selected value changes.
        /// </summary>
        private void lstProdCaption_SelectedValueChanged(object sender, EventArgs e)
        {
            SetDefault();
        }

        /// <summary>
        /// Checks every item whose dtList row has Visibility true and leaves all others as they
        /// are; it never unchecks anything. Because it walks dtList by index and sets the list item
        /// with the same index, it depends on the list showing dtList rows in order.
        /// </summary>
        private void SetDefault()
        {
            for (int i = 0; i < dtList.Rows.Count; i++)
            {
                if (SwilConvert.ToBoolean(dtList.Rows[i]["Visibility"]))
                {
                    lstProdCaption.SetItemCheckState(i, CheckState.Checked);
                }
            }
        }

        /// <summary>
        /// Checks or unchecks every item to match Select All, then calls SetDefault, so clearing
        /// Select All still leaves the 13 default columns checked.
        /// </summary>
        private void chkProdSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < lstProdCaption.Items.Count; i++)
            {
                if (chkProdSelectAll.Checked)
                {
                    lstProdCaption.SetItemCheckState(i, CheckState.Checked);
                }
                else
                {
                    lstProdCaption.SetItemCheckState(i, CheckState.Unchecked);
                }
            }
            SetDefault();
        }
        #region Export Data
        /// <summary>
        /// Needs at least one checked column, else shows the AtLOneCol message and stops. It then
        /// re-checks the defaults, adds companion columns, builds the column list from the checked
        /// items in list order and passes it with ProductFilter to UIGeneral.GetProductExcel,
        /// reporting success or failure from the returned flag.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            if (lstProdCaption.CheckedItems.Count == 0)
            {
                GlobalError.Show((object)"AtLOneCol");
                return;
            }
            // Because SetDefault runs before the loops, the 13 default columns are part of every
            // export that gets past the check above.
            SetDefault();
            // arrProd is the list's live checked collection, so its Count is read again on each
            // pass and grows as companion columns are checked inside the loop.
            CheckedListBox.CheckedItemCollection arrProd = lstProdCaption.CheckedItems;
            int i;
            for (int j = 0; j < arrProd.Count; j++)
            {
                // Any checked field containing Lot. forces Lot.PKLotID, Lot.MRP and Lot.AddLT to
                // be checked as well; checking only Lot.Batch, for example, exports the defaults
                // plus Lot.PKLotID, Lot.Batch, Lot.MRP and Lot.AddLT.
                if (((DataRowView)lstProdCaption.CheckedItems[j]).Row.ItemArray[0].ToString().Contains("Lot."))
                {
                    for (i = 0; i < dtList.Rows.Count; i++)
                    {
                        if (dtList.Rows[i]["FieldName"].ToString() == "Lot.PKLotID" || dtList.Rows[i]["FieldName"].ToString() == "Lot.MRP" || dtList.Rows[i]["FieldName"].ToString() == "Lot.AddLT")
                        {
                            lstProdCaption.SetItemCheckState(i, CheckState.Checked);
                        }
                    }
                }
                // Both prefixes are tested because Loc1.StockLocation does not contain the text
                // Loc.; any checked location field pulls in all three location columns.
                if (((DataRowView)lstProdCaption.CheckedItems[j]).Row.ItemArray[0].ToString().Contains("Loc.") || ((DataRowView)lstProdCaption.CheckedItems[j]).Row.ItemArray[0].ToString().Contains("Loc1."))
                {
                    for (i = 0; i < dtList.Rows.Count; i++)
                    {
                        if (dtList.Rows[i]["FieldName"].ToString() == "Loc1.StockLocation" || dtList.Rows[i]["FieldName"].ToString() == "Loc.OpStock" || dtList.Rows[i]["FieldName"].ToString() == "Loc.StockDate")
                        {
                            lstProdCaption.SetItemCheckState(i, CheckState.Checked);
                        }
                    }
                }
            }

            // Builds a comma-separated list of FieldName As [Caption] entries; with only Prod ID
            // and Prod.Brand checked it becomes PKProdID As [Prod ID] ,Prod.Brand As [Prod.Brand]
            // with a trailing space.
            String ExportData = "";
            for (i = 0; i <= lstProdCaption.CheckedItems.Count - 1; i++)
            {
                // The last entry gets no trailing comma, so the list never ends in a separator.
                if (i == lstProdCaption.CheckedItems.Count - 1)
                {

                    ExportData = ExportData + ((DataRowView)lstProdCaption.CheckedItems[i]).Row.ItemArray[0] + " As [" + ((DataRowView)lstProdCaption.CheckedItems[i]).Row.ItemArray[1] + "] ";

                }

                else
                {
                    ExportData = ExportData + ((DataRowView)lstProdCaption.CheckedItems[i]).Row.ItemArray[0] + " As [" + ((DataRowView)lstProdCaption.CheckedItems[i]).Row.ItemArray[1] + "] ,";
                }


            }
            // The empty second argument is passed as is; the returned flag alone decides which
            // message is shown.
            bool bln = UIGeneral.GetProductExcel(ExportData, "", ProductFilter);
            if (bln)
            {
                GlobalError.Show((object)"ExpComp");
            }
            else
            {
                GlobalError.Show((object)"ProdExp", "Export Failed", MessageBoxButtons.OK);
            }
        }
        #endregion

        #region Import

        /// <summary>
        /// Disables the list while a file is chosen and processed, and re-enables it on both the
        /// normal and the exception path. After OK, every item is unchecked, the sheet is read into
        /// dsProduct, headers are mapped back to field names, and the data goes to validation; only
        /// when validation returns no rows is it imported. Any exception shows the ProbImport
        /// message and is logged.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            try
            {
                int TotallistItem = lstProdCaption.Items.Count;
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Filter = "Excel Files(*.xlsx,*.xls)|*.xlsx;*.xls|Excel Files(*.xlsx)|*.xlsx|Excel Files(*.xls)|*.xls";
                openFileDialog.Title = "Select an Excel File";
                lstProdCaption.Enabled = false;
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // Clears all checks once a file is accepted; SetDefault is not called here, so
                    // the defaults come back only when the selection or Select All later changes.
                    for (int i = 0; i < lstProdCaption.Items.Count; i++)
                    {
                        lstProdCaption.SetItemCheckState(i, CheckState.Unchecked);
                    }
                    if (openFileDialog.FileName == "")
                    {
                        GlobalError.Show((object)"File");
                    }
                    else
                    {
                        string FilePath = openFileDialog.FileName;

                        // Reading the file replaces the previous dsProduct; the later steps use
                        // only its first table.
                        dsProduct = UIGeneral.DSImportFromExcelProduct(FilePath);

                        // Must run before the lot check below, because it turns headers such as
                        // Lot No into Lot.PKLotID, which the check looks for.
                        SetColumnName();
                        // Becomes true when any header contains Lot. after renaming, and is passed
                        // to both validation and import.
                        bool LotImport = false;
                        foreach (DataColumn colname in dsProduct.Tables[0].Columns)
                        {
                            if (colname.ColumnName.Contains("Lot."))
                            {
                                LotImport = true;
                                break;
                            }
                        }

                        DataSet wsdsValidate = objwsProdMas.wsValidateProductImport(dsProduct, LotImport); 
                        // Any returned row means a product failed validation; the rows are shown
                        // in a grid dialog and nothing is imported.
                        if (wsdsValidate.Tables[0].Rows.Count > 0)
                        {
                            frmDetailGridmsg frmDetailGridmsg1 = new frmDetailGridmsg(wsdsValidate, "Please Check Category,NameToDisplay,Product,Unit1,ProdConv1,GroupName Or LotNo for Following Products.");
                            frmDetailGridmsg1.ShowDialog();
                        }
                        else
                        {
                            // Runs only after a clean validation and then shows ImpComp; no result
                            // from the call is checked here.
                            objwsProdMas.wsProductImport(dsProduct, LotImport);
                            GlobalError.Show((object)"ImpComp");
                        }
                    }
                }
                lstProdCaption.Enabled = true;
            }
            catch (Exception ex)
            {
                // Re-enabled here as well, because an exception skips the enable after the dialog
                // block.
                lstProdCaption.Enabled = true;
                GlobalError.Show((object)"ProbImport", "Import Failed", MessageBoxButtons.OK);
                GlobalError.ErrorHandling((Object)"NtValid", ex, true, ex.Message, "frmExcelDlgCtl_btnImport_click");
            }
        }

        /// <summary>
        /// Builds a product display name from a row of the imported sheet using the global name
        /// style and unit settings, cut to at most 60 characters; on any exception, for example a
        /// missing Prod.Product or Prod.ProdConv1 column, it logs and returns an empty string.
        /// </summary>
        private String DisplayName(DataRow dr)
        {
            try
            {
                String StrDisplayName = ""; //for return Display Name 
                char[] charSeparators = new char[] { '+' };
                String DisplayProduct = "";
                String DisplayUnit = "";
                //for New Product Name
                String[] NewProdName = SystemClass.General.gblstrProdNameStyle.ToString().Split(charSeparators, StringSplitOptions.RemoveEmptyEntries);

                // The unit part is built only when units in names are enabled and ProdConv1 is
                // above 1, so a ProdConv1 of 1 or 0 leaves DisplayUnit empty.
                if ((SystemClass.General.gblboolUnitInProdName) && (SwilConvert.ToDecimal(dr["Prod.ProdConv1"]) > (decimal)1) && (dr["Prod.ProdConv1"].ToString() != ""))
                {
                    // With both optional columns present and ProdConv2 above 0 the unit shows two
                    // levels, e.g. ProdConv1 12, Unit2 Box, ProdConv2 10 and Unit3 Strip give (12
                    // Box * 10 Strip); otherwise only (12 Box).
                    if ((dr.Table.Columns.Contains("Prod.ProdConv2")) && (dr.Table.Columns.Contains("Prod.Unit3")) && (SwilConvert.ToDecimal(dr["Prod.ProdConv2"]) > 0.0m))
                    {
                        DisplayUnit = "(" + dr["Prod.ProdConv1"].ToString().Trim() + " " + dr["Prod.Unit2"].ToString().Trim() + " * " + dr["Prod.ProdConv2"].ToString().Trim() + " " + dr["Prod.Unit3"].ToString().Trim() + ")";
                    }
                    else
                    {
                        DisplayUnit = "(" + (dr["Prod.ProdConv1"].ToString() == "0" ? "" : (dr["Prod.ProdConv1"].ToString().Trim() + " " + dr["Prod.Unit2"].ToString().Trim())) + ")";
                    }
                }


                // Brand and strength carry a trailing space and are empty when their columns are
                // absent from the sheet.
                String bra = "", stren = "";
                if (dr.Table.Columns.Contains("Prod.Brand")) { bra = dr["Prod.Brand"].ToString().Trim() + " "; }
                if (dr.Table.Columns.Contains("Prod.Strength")) { stren = dr["Prod.Strength"].ToString().Trim() + " "; }

                StrDisplayName = bra + dr["Prod.Product"].ToString().Trim() + " " + stren + DisplayUnit;
                StrDisplayName = StrDisplayName.Trim();
                if (StrDisplayName.Trim() == "") { StrDisplayName = "New Product"; }
                // Each style part appends its piece in order, and unknown part names add nothing.
                // For style Brand+Product+Unit, brand Zen, product Tab and unit (10 Strip) the
                // result is Zen Tab(10 Strip), since the product text has no trailing space. An
                // empty style yields an empty name.
                if (NewProdName.Length > 0)
                {
                    if (NewProdName[0].Trim() == "Brand") { DisplayProduct = bra; }
                    if (NewProdName[0].Trim() == "Product") { DisplayProduct = dr["Prod.Product"].ToString().Trim(); }
                    if (NewProdName[0].Trim() == "Strength") { DisplayProduct = stren; }
                    if (NewProdName[0].Trim() == "Unit") { DisplayProduct = DisplayUnit; }
                }
                if (NewProdName.Length > 1)
                {
                    if (NewProdName[1].Trim() == "Brand") { DisplayProduct = DisplayProduct + bra; }
                    if (NewProdName[1].Trim() == "Product") { DisplayProduct = DisplayProduct + dr["Prod.Product"].ToString().Trim(); }
                    if (NewProdName[1].Trim() == "Strength") { DisplayProduct = DisplayProduct + stren; }
                    if (NewProdName[1].Trim() == "Unit") { DisplayProduct = DisplayProduct + DisplayUnit; }
                }
                if (NewProdName.Length > 2)
                {
                    if (NewProdName[2].Trim() == "Brand") { DisplayProduct = DisplayProduct + bra; }
                    if (NewProdName[2].Trim() == "Product") { DisplayProduct = DisplayProduct + dr["Prod.Product"].ToString().Trim(); }
                    if (NewProdName[2].Trim() == "Strength") { DisplayProduct = DisplayProduct + stren; }
                    if (NewProdName[2].Trim() == "Unit") { DisplayProduct = DisplayProduct + DisplayUnit; }
                }
                if (NewProdName.Length > 3)
                {
                    if (NewProdName[3].Trim() == "Brand") { DisplayProduct = DisplayProduct + bra; }
                    if (NewProdName[3].Trim() == "Product") { DisplayProduct = DisplayProduct + dr["Prod.Product"].ToString().Trim(); }
                    if (NewProdName[3].Trim() == "Strength") { DisplayProduct = DisplayProduct + stren; }
                    if (NewProdName[3].Trim() == "Unit") { DisplayProduct = DisplayProduct + DisplayUnit; }
                }
                DisplayProduct = DisplayProduct.Trim();
                // Caps the name at 60 characters; shorter names are returned whole.
                int TotalChar = DisplayProduct.Length > 60 ? 60 : DisplayProduct.Length;
                return DisplayProduct.Substring(0, TotalChar);
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling((Object)"Exception", ex, true, ex.Message, "frmProdMaster_DisplayName()");
                return "";
            }
        }

        /// <summary>
        /// Maps sheet headers back to the FieldName values used on export: first every # becomes a
        /// dot, then the captions that differ from their field names are renamed. Each rename
        /// happens only when that header exists, so sheets with any subset of the columns are
        /// accepted.
        /// </summary>
        private void SetColumnName()
        {
            //First Loop is for replace # with . 
            for (int i = 0; i < dsProduct.Tables[0].Columns.Count; i++)
            {
                dsProduct.Tables[0].Columns[i].ColumnName = dsProduct.Tables[0].Columns[i].ColumnName.Replace("#", ".").ToString();
            }
            dsProduct.Tables[0].AcceptChanges();
            if (dsProduct.Tables[0].Columns.Contains("Prod ID")) { dsProduct.Tables[0].Columns["Prod ID"].ColumnName = "PKProdID"; }
            if (dsProduct.Tables[0].Columns.Contains("Mkt Group")) { dsProduct.Tables[0].Columns["Mkt Group"].ColumnName = "Mkt.GroupName"; }
            if (dsProduct.Tables[0].Columns.Contains("Mfg Group")) { dsProduct.Tables[0].Columns["Mfg Group"].ColumnName = "Mfg.Vendor"; }
            if (dsProduct.Tables[0].Columns.Contains("Barcode(Y/N)")) { dsProduct.Tables[0].Columns["Barcode(Y/N)"].ColumnName = "Prod.IsBarCodeApplied"; }
            if (dsProduct.Tables[0].Columns.Contains("Batch(Y/N)")) { dsProduct.Tables[0].Columns["Batch(Y/N)"].ColumnName = "Prod.IsBatchApplied"; }
            if (dsProduct.Tables[0].Columns.Contains("ExpiryDate(Y/N)")) { dsProduct.Tables[0].Columns["ExpiryDate(Y/N)"].ColumnName = "Prod.IsExpiryApplied"; }
            if (dsProduct.Tables[0].Columns.Contains("Mfg Dt(Y/N)")) { dsProduct.Tables[0].Columns["Mfg Dt(Y/N)"].ColumnName = "Prod.IsMfgDateApplied"; }
            if (dsProduct.Tables[0].Columns.Contains("Color(Y/N)")) { dsProduct.Tables[0].Columns["Color(Y/N)"].ColumnName = "Prod.IsColorApplied"; }
            if (dsProduct.Tables[0].Columns.Contains("Unique ID(Y/N)")) { dsProduct.Tables[0].Columns["Unique ID(Y/N)"].ColumnName = "Prod.IsUniqueIDApplied"; }
            if (dsProduct.Tables[0].Columns.Contains("Lot No")) { dsProduct.Tables[0].Columns["Lot No"].ColumnName = "Lot.PKLotID"; }
            if (dsProduct.Tables[0].Columns.Contains("Lot.Manufacturer")) { dsProduct.Tables[0].Columns["Lot.Manufacturer"].ColumnName = "Mfg1.Vendor"; }
            // Loc.OpStock becomes Loc.LocOpQty rather than staying as the export field name, and
            // the three Uni.In Transaction headers have no matching row in dtList.
            if (dsProduct.Tables[0].Columns.Contains("Loc.OpStock")) { dsProduct.Tables[0].Columns["Loc.OpStock"].ColumnName = "Loc.LocOpQty"; }
            if (dsProduct.Tables[0].Columns.Contains("Uni.Unique ID")) { dsProduct.Tables[0].Columns["Uni.Unique ID"].ColumnName = "Uni.UniqueID"; }
            if (dsProduct.Tables[0].Columns.Contains("Uni.In Transaction Name")) { dsProduct.Tables[0].Columns["Uni.In Transaction Name"].ColumnName = "Uni.InTrnFKSeriesID"; }
            if (dsProduct.Tables[0].Columns.Contains("Uni.In Transaction ID")) { dsProduct.Tables[0].Columns["Uni.In Transaction ID"].ColumnName = "Uni.InTrnID"; }
            if (dsProduct.Tables[0].Columns.Contains("Uni.In Transaction Sr.No.")) { dsProduct.Tables[0].Columns["Uni.In Transaction Sr.No."].ColumnName = "Uni.InTrnSrNo"; }
            dsProduct.AcceptChanges();
        }
 #endregion

        /// <summary>
        /// Shows the product filter dialog modally and keeps its strFilterProduct value for later
        /// exports, replacing any earlier filter.
        /// </summary>
        private void btnProduct_Click(object sender, EventArgs e)
        {
            Reports.frmFilterProduct frm = new Reports.frmFilterProduct();
            frm.ShowDialog();
            ProductFilter = frm.strFilterProduct;
        }

    }
}
