/*
 * Lets the user pair old products with new ones in a grid and saves those pairs to
 * SetProductsToMerge.xml in the executable folder; MergeProducts later sends that file's text to
 * the merge web service. When a name cell is edited, BeforeColumnUpdate turns the entry into a
 * product ID and keeps it in FKProdID or FKProdIDNew. AfterColumnUpdate then copies that ID into
 * the bound row and resets the field to 0. Save must run before MergeProducts, because the merge
 * reads only the file that Save writes.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using GeneralClass;
using ZenroLor;

namespace Dravevo.Utilities
{
    public partial class frmSetProdMerge : BrironexUserControl
    {
        private wsTrekkerWinServices.wsProductService objwsProductService = new wsTrekkerWinServices.wsProductService();
        private wsTrekkerWinServices.wsSetProdMerge objWsSetProdMerge = new wsTrekkerWinServices.wsSetProdMerge();
        private DataSet dsProductToMerge = new DataSet();
        /// <summary>
        /// Carry the resolved ID from BeforeColumnUpdate to AfterColumnUpdate for the same edit.
        /// Both start at 0 and go back to 0 after each write.
        /// </summary>
        private long FKProdID, FKProdIDNew;
        public frmSetProdMerge()
        {
            InitializeComponent();
        }

        public frmSetProdMerge(Object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }

        private void frmProdType_Load(object sender, EventArgs e)
        {
            // The columns are defined before ReadXml, so previously saved pairs load into the same
            // typed columns and the grid binds to a known schema.
            dsProductToMerge.Tables.Add("Table1");
            
            dsProductToMerge.Tables[0].Columns.Add("FKProdIDOld", typeof(Int64));
            dsProductToMerge.Tables[0].Columns.Add("FKProdIDNew", typeof(Int64));
            dsProductToMerge.Tables[0].Columns.Add("NameToDisplay", typeof(string));
            dsProductToMerge.Tables[0].Columns.Add("NameToDisplayNew", typeof(string));
            if (System.IO.File.Exists(SystemClass.General.gblstrExecutableDir + "\\SetProductsToMerge.xml"))
                dsProductToMerge.ReadXml(SystemClass.General.gblstrExecutableDir + "\\SetProductsToMerge.xml");
            dgProduct.SetDataBinding(dsProductToMerge, dsProductToMerge.Tables[0].TableName, true);
            // Both name columns share the one dropdown, whose ValueMember is PKProdID.
            dgProduct.SetDropDown(ddProduct, "NameToDisplay");
            dgProduct.SetDropDown(ddProduct, "NameToDisplayNew");

            dgProduct.Splits[0].DisplayColumns["NameToDisplay"].AutoComplete = true;
            dgProduct.Splits[0].DisplayColumns["NameToDisplay"].AutoDropDown = true;
            dgProduct.Splits[0].DisplayColumns["NameToDisplay"].DropDownList = false;

            dgProduct.Splits[0].DisplayColumns["NameToDisplayNew"].AutoComplete = true;
            dgProduct.Splits[0].DisplayColumns["NameToDisplayNew"].AutoDropDown = true;
            dgProduct.Splits[0].DisplayColumns["NameToDisplayNew"].DropDownList = false;
            dgProduct.ExtendRightColumn = true;
            dgProduct.Splits[0].DisplayColumns["NameToDisplayNew"].AutoSize();
            ddProduct.ValueTranslate = true;

            dgProduct.Focus();
        }

        private void dgProduct_BeforeColumnUpdate(object sender, C1.Win.C1TrueDBGrid.BeforeColUpdateEventArgs e)
        {
            if (e.Column.DataColumn.DataField == "NameToDisplay")
            {
                // An empty entry skips resolution, so FKProdID stays 0 from its last reset.
                // AfterColumnUpdate then writes 0, which Save rejects as a blank old product.
                if (dgProduct.Columns["NameToDisplay"].Value.ToString() != "")
                {
                    Int64 lngUpcCode = 0;
                    // Passes the dropdown's selected PKProdID and the typed text. If both the
                    // returned ID and the barcode out-value are 0, the edit is cancelled and the
                    // cell stays in edit mode.
                    FKProdID = UIGeneral.ValidateProduct(SwilConvert.ToString(ddProduct.Columns["PKProdID"].Value), SwilConvert.ToString(e.Column.DataColumn.Value), ref lngUpcCode);
                    if ((FKProdID == 0 && lngUpcCode == 0))
                    {
                        SystemClass.GlobalError.Show("OldProd");
                        e.Cancel = true;
                        return;
                    }
                    // A nonzero barcode triggers a lookup, and the first product found replaces
                    // the ID. If nothing is found, the ID that ValidateProduct returned is kept.
                    if (lngUpcCode != 0)
                    {
                        VelveMex.DataSets.dsProduct dsProductVal = new VelveMex.DataSets.dsProduct();
                        objwsProductService.wsGetProductByBarcode(dsProductVal, SwilConvert.ToString(lngUpcCode), 0, 0, 0, true, DateTime.Today);
                        if (dsProductVal.Product.Count > 0)
                            FKProdID = dsProductVal.Product[0].PKID;
                    }
                }
            }
            else if (e.Column.DataColumn.DataField == "NameToDisplayNew")
            {
                if (dgProduct.Columns["NameToDisplayNew"].Value.ToString() != "")
                {
                    Int64 lngUpcCode = 0;
                    // Mirrors the old-product branch, storing the result in FKProdIDNew and
                    // reporting "NewProd" on failure.
                    FKProdIDNew = UIGeneral.ValidateProduct(SwilConvert.ToString(ddProduct.Columns["PKProdID"].Value), SwilConvert.ToString(e.Column.DataColumn.Value), ref lngUpcCode);
                    if ((FKProdIDNew == 0 && lngUpcCode == 0))
                    {
                        SystemClass.GlobalError.Show("NewProd");
                        e.Cancel = true;
                        return;
                    }
                    if (lngUpcCode != 0)
                    {
                        VelveMex.DataSets.dsProduct dsProductVal = new VelveMex.DataSets.dsProduct();
                        objwsProductService.wsGetProductByBarcode(dsProductVal, SwilConvert.ToString(lngUpcCode), 0, 0, 0, true, DateTime.Today);
                        if (dsProductVal.Product.Count > 0)
                            FKProdIDNew = dsProductVal.Product[0].PKID;
                    }
                    
                }
            }

        }

        private void dgProduct_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            if (e.Column.DataColumn.DataField == "NameToDisplay")
            {
                // Uses the grid's current row index as the table row index. This relies on sorting
                // and filtering being disabled on the grid.
                dsProductToMerge.Tables[0].Rows[dgProduct.Row]["FKProdIDOld"] = FKProdID;
                // Reset so a later edit that skips resolution cannot reuse this ID.
                FKProdID = 0;
            }
            else if (e.Column.DataColumn.DataField == "NameToDisplayNew")
            {
                dsProductToMerge.Tables[0].Rows[dgProduct.Row]["FKProdIDNew"] = FKProdIDNew;
                FKProdIDNew = 0;
            }
        }
        
        /// <summary>
        /// Requires a file already written by Save and asks for confirmation before calling the
        /// service.
        /// </summary>
        public void MergeProducts()
        {
            try
            {
                if (System.IO.File.Exists(SystemClass.General.gblstrExecutableDir + "\\SetProductsToMerge.xml"))
                {
                    if (System.Windows.Forms.DialogResult.Yes == SystemClass.GlobalError.Show("MergeProd", "Merge Product", System.Windows.Forms.MessageBoxButtons.YesNo))
                    {
                        // The whole XML text is sent to the service as a single string.
                        System.IO.StreamReader output = new StreamReader(SystemClass.General.gblstrExecutableDir + "\\SetProductsToMerge.xml");
                        string strMergeProduct = output.ReadToEnd();
                        output.Close();
                        objWsSetProdMerge.wsMergeProducts(strMergeProduct);

                        // Archives the sent file under a name stamped with the current file time,
                        // then deletes the original. The next merge therefore needs a fresh Save.
                        System.IO.File.Copy(SystemClass.General.gblstrExecutableDir + "\\SetProductsToMerge.xml", SystemClass.General.gblstrExecutableDir + "\\SetProductsToMerge" + System.DateTime.Now.ToFileTime().ToString() + ".xml");
                        System.IO.File.Delete(SystemClass.General.gblstrExecutableDir + "\\SetProductsToMerge.xml");
                        SystemClass.GlobalError.Show("MergeComp");
                    }
                }
                else
                {
                    SystemClass.GlobalError.Show("SetProdMerg", "Information", MessageBoxButtons.OK);
                }
            }
            catch (Exception errEx)
            {
                // If the service call throws, the copy and delete never run, so the original file
                // stays in place for another attempt.
                SystemClass.GlobalError.ErrorHandling("Exception", errEx, true, errEx.Message, "FrmSetProdMerge_MergeControl");
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Commits any pending cell edit, so the table holds the last typed value before it is
            // checked.
            dgProduct.UpdateData();
            if (dsProductToMerge.Tables.Count > 0 && dsProductToMerge.Tables[0].Rows.Count > 0)
            {
                for (int intI = 0; intI < dsProductToMerge.Tables[0].Rows.Count; intI++)
                {
                    // Rows are checked in order and the first failing row stops the save. The
                    // equality test comes first, so a row with both IDs 0 reports OldNewProdSame
                    // rather than a blank product.
                    if (SwilConvert.ToInt64(dsProductToMerge.Tables[0].Rows[intI]["FKProdIDOld"]) == SwilConvert.ToInt64(dsProductToMerge.Tables[0].Rows[intI]["FKProdIDNew"]))
                    {
                        SystemClass.GlobalError.Show("OldNewProdSame", "Set Products To Merge",  MessageBoxButtons.OK);
                        return;
                    }
                    if (SwilConvert.ToInt64(dsProductToMerge.Tables[0].Rows[intI]["FKProdIDOld"]) == 0)
                    {
                        SystemClass.GlobalError.Show("OldProdBlank", "Set Products To Merge", MessageBoxButtons.OK);
                        return;
                    }
                    if (SwilConvert.ToInt64(dsProductToMerge.Tables[0].Rows[intI]["FKProdIDNew"]) == 0)
                    {
                        SystemClass.GlobalError.Show("NewProdBlank", "Set Products To Merge", MessageBoxButtons.OK);
                        return;
                    }
                }
                // Rejects any row that has an old product but a zero or null new product.
                if (dsProductToMerge.Tables[0].Select("FKProdIDOld <> 0 And (FKProdIDNew = 0 or FKProdIDNew Is Null)").Length > 0)
                {
                    SystemClass.GlobalError.Show("NewForAllOldProd", "Set Products To Merge", MessageBoxButtons.OK);
                    return;
                }
                // Overwrites any previous file with the full DataSet. When the table has no rows,
                // nothing is written and an existing file stays unchanged.
                dsProductToMerge.WriteXml(SystemClass.General.gblstrExecutableDir + "\\SetProductsToMerge.xml");
            }
        }
    }
}
