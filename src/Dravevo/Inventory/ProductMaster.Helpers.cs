/*
 * Helper methods of the product master form. They load category tax and unique-ID prompt settings
 * into the product row, split stored unique IDs into prompt values and copy the product barcode
 * into lots. They also save and print barcodes, toggle controls and fill suggestion lists from the
 * service. Most of them read dsProduct.Product at row 0, so they need a loaded product row.
 * SetProdCatgTaxValues writes the prompt counts and widths into that row before calling
 * SetUniqueIdEditor, which parses with them.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using VelveMex.DataSets;
using Dravevo.Base;


namespace Dravevo.Inventory
{
    public partial class ProductMaster : frmBaseFormView
    {
        /// <summary>
        /// This runs only when a product row exists with a positive category ID, and failures go to
        /// GlobalError tagged with this method's name.
        /// </summary>
        private void SetProdCatgTaxValues(bool SetLTFlag)
        {
            try
            {
                if (dsProduct.Product.Count > 0 && dsProduct.Product[0].FKProdCatgID > 0)
                {

                    DataSet dsTax = objWsProdCatg.wsProdCatgGetTaxType(dsProduct.Product[0].FKProdCatgID, 0);
                    // The tax labels are cleared first, so an empty result leaves them blank
                    // rather than showing an earlier category's taxes.
                    lblTax1Display.Text = "";
                    lblTax2Display.Text = "";
                    if (dsTax.Tables[0].Rows.Count > 0)
                    {
                        lblTax1Display.Text = dsTax.Tables[0].Rows[0]["Sales Tax"].ToString();
                        lblTax2Display.Text = dsTax.Tables[0].Rows[0]["Purchase Tax"].ToString();
                        lblCatgGroupName.Text = dsTax.Tables[0].Rows[0]["CategoryGroup"].ToString();
                        // The category group caption and its label are shown or hidden together,
                        // shown only when the group name is not empty.
                        if (lblCatgGroupName.Text != "")
                        {
                            lblCatgGroupName.Visible = true;
                            lblCatgGroup.Visible = true;
                        }
                        else
                        {
                            lblCatgGroupName.Visible = false;
                            lblCatgGroup.Visible = false;
                        }
                        // The prompt count, widths and captions copied here decide how
                        // SetUniqueIdEditor slices each stored unique ID.
                        SalesTaxID = GeneralClass.SwilConvert.ToInt64(dsTax.Tables[0].Rows[0]["STaxID"]);
                        dsProduct.Product[0].NoOfPrompt = GeneralClass.SwilConvert.ToInt32(dsTax.Tables[0].Rows[0]["NoOfPrompt"]);
                        dsProduct.Product[0].WidthPrompt1 = GeneralClass.SwilConvert.ToInt32(dsTax.Tables[0].Rows[0]["WidthPrompt1"]);
                        dsProduct.Product[0].WidthPrompt2 = GeneralClass.SwilConvert.ToInt32(dsTax.Tables[0].Rows[0]["WidthPrompt2"]);
                        dsProduct.Product[0].WidthPrompt3 = GeneralClass.SwilConvert.ToInt32(dsTax.Tables[0].Rows[0]["WidthPrompt3"]);
                        dsProduct.Product[0].Prompt1 = GeneralClass.SwilConvert.ToString(dsTax.Tables[0].Rows[0]["Prompt1"]);
                        dsProduct.Product[0].Prompt2 = GeneralClass.SwilConvert.ToString(dsTax.Tables[0].Rows[0]["Prompt2"]);
                        dsProduct.Product[0].Prompt3 = GeneralClass.SwilConvert.ToString(dsTax.Tables[0].Rows[0]["Prompt3"]);
                    }
                    // These run even when the category returned no tax row, using whatever prompt
                    // settings the product row already holds.
                    SetUniqueIdEditor();
                    SetUniqueIDPrompt();
                }
            }
            catch (Exception e)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", e, true, e.Message, "ProductMaster_SetProdCatgTaxValues");
            }
        }

        /// <summary>
        /// The product barcode is copied into each lot row whose ModeForm is 0 and whose own
        /// Barcode is still 0, so lots that already have a barcode keep it. The lot grid is
        /// refreshed even when nothing changed.
        /// </summary>
        private void ChangeBarcodeinLot()
        {
            if (GeneralClass.SwilConvert.ToString(dsProduct.Product[0].Barcode) != string.Empty)
            {
                foreach (drLot drLot in dsProduct.ProductLot.Rows)
                {
                    if (dsProduct.ProductLot[drLot.Table.Rows.IndexOf(drLot)].ModeForm == 0 && GeneralClass.SwilConvert.ToString(dsProduct.Product[0].Barcode) != "" &&
                        dsProduct.ProductLot[drLot.Table.Rows.IndexOf(drLot)].Barcode == 0)
                    {
                        dsProduct.ProductLot[drLot.Table.Rows.IndexOf(drLot)].Barcode = dsProduct.Product[0].Barcode;
                    }
                }
            }
            dgLot.UpdateData();
        }

        /// <summary>
        /// Splits each unique ID, stored as segments of caption:value;, into PromptVal1 to
        /// PromptVal3 using the fixed widths. The ID is first padded with spaces to the caption
        /// lengths plus the widths plus 5, so the fixed-width Substring calls have room to read.
        /// Example with captions A, B, C and widths 2, 2, 2: the target length is 14,
        /// A:12;B:34;C:56; is already 15 long, and the values read are 12, 34 and 56. If a colon is
        /// missing, IndexOf gives -1 and reading starts at the first character of the remaining
        /// text.
        /// </summary>
        private void SetUniqueIdEditor()
        {
            if (dsProduct.ProductUnique.Count > 0)
            {
                foreach (drProdUnique dr in dsProduct.ProductUnique.Rows)
                {
                    String str = dr.UniqueID.PadRight(dsProduct.Product[0].Prompt1.Length + dsProduct.Product[0].Prompt2.Length + dsProduct.Product[0].Prompt3.Length + dsProduct.Product[0].WidthPrompt1 + dsProduct.Product[0].WidthPrompt2 + dsProduct.Product[0].WidthPrompt3 + 5, ' ');

                    if (dsProduct.Product[0].NoOfPrompt == 3)
                    {
                        dr.PromptVal1 = str.Substring(str.IndexOf(":") + 1, dsProduct.Product[0].WidthPrompt1);
                        str = str.Substring(str.IndexOf(";") + 1);
                        dr.PromptVal2 = str.Substring(str.IndexOf(":") + 1, dsProduct.Product[0].WidthPrompt2);
                        str = str.Substring(str.IndexOf(";") + 1);
                        dr.PromptVal3 = str.Substring(str.IndexOf(":") + 1, dsProduct.Product[0].WidthPrompt3);
                        str = str.Substring(str.IndexOf(";") + 1);
                    }
                    else if (dsProduct.Product[0].NoOfPrompt == 2)
                    {
                        dr.PromptVal1 = str.Substring(str.IndexOf(":") + 1, dsProduct.Product[0].WidthPrompt1);
                        str = str.Substring(str.IndexOf(";") + 1);
                        dr.PromptVal2 = str.Substring(str.IndexOf(":") + 1, dsProduct.Product[0].WidthPrompt2);
                        str = str.Substring(str.IndexOf(";") + 1);
                    }
                    else if (dsProduct.Product[0].NoOfPrompt == 1)
                    {
                        dr.PromptVal1 = str.Substring(str.IndexOf(":") + 1, dsProduct.Product[0].WidthPrompt1);
                        str = str.Substring(str.IndexOf(";") + 1);
                    }
                }
            }
        }
        /// <summary>
        /// Saves before printing. Nothing happens if ValidData fails, and a failed save shows
        /// ProbSaveData instead. After a save, SetForm(nUID) runs before CurrQty is read, and
        /// SetForm(0) runs after the print step. An exception in between skips the second call and
        /// goes to GlobalError.
        /// </summary>
        private void SetPrintBarcode()
        {
            btnPrintBarcode.Focus();
            if (ValidData())
            {
                if (SaveData())
                {
                    try
                    {
                        SetRemark();
                        SetForm(nUID);
                        // With zero current quantity the NtStkAvail message is shown, and no
                        // barcode table is built.
                        if (dsProduct.Product[0].CurrQty != 0)
                        {
                            UIGeneral.SetBarCodeTable(dsProduct.ProductLot, dsProduct.Product);
                            // The print dialog opens only if lot rows remain after the barcode
                            // table step.
                            if (dsProduct.ProductLot.Rows.Count > 0)
                            {
                                FrmPrintBarcode objPrintBarcode = new FrmPrintBarcode(dsProduct.ProductLot, dsProduct.ProductUnique, false);
                                objPrintBarcode.ShowDialog();
                            }
                        }
                        else
                        {
                            SystemClass.GlobalError.Show("NtStkAvail", "Message", MessageBoxButtons.OK);
                        }
                        SetForm(0);
                    }
                    catch (Exception Err)
                    {
                        SystemClass.GlobalError.ErrorHandling("Exception", Err, true, Err.Message, "ProductMaster_btnPrintBarcode_Click");
                    }
                }
                else
                {
                    SystemClass.GlobalError.Show("ProbSaveData", "Save Data", MessageBoxButtons.OK);
                }

            }
        }
        private void DisposeImage()
        {
            pctProduct.Image = null;
        }
        /// <summary>
        /// The three sale-rate increase controls are shown together, and only when the strength
        /// text contains a slash and the global multi-column quantity editor is on.
        /// </summary>
        private void CheckMultiQtyEditor()
        {
            if (txtProdStrength.Text.Contains("/") && SystemClass.General.gblboolMultiColumnQtyEditor)
            {
                lblIncreaseSalRate.Visible = true;
                txtIncreaseSaleRt.Visible = true;
                lblByRs.Visible = true;
            }
            else
            {
                lblIncreaseSalRate.Visible = false;
                txtIncreaseSaleRt.Visible = false;
                lblByRs.Visible = false;
            }
        }
        /// <summary>
        /// The keep-stock and virtual checkboxes stay enabled only when the service reports no
        /// references, meaning a blank string after trimming. The reference text is returned to the
        /// caller.
        /// </summary>
        private string CheckReference()
        {
            string strRef = "";
            strRef = objwsProductMaster.wsCheckReferences();
            chkKeepStock.Enabled = ChkIsVirtual.Enabled = (strRef.Trim().Length == 0 ? true : false);
            return strRef;
        }
        /// <summary>
        /// Fills the Brand, Unit, Product, Strength and ShelfID collections from the first column
        /// of the matching tables in one service result. Entries are appended to whatever each
        /// collection already holds.
        /// </summary>
        private void FillStringCollection()
        {
            VelveMex.BrironexDataSet ds = objwsProductMaster.wsGetAllProdProperties();

            foreach (System.Data.DataRow str in ds.Tables["Brand"].Rows)
            {
                objBrand.Add(str[0].ToString());
            }
            foreach (System.Data.DataRow str in ds.Tables["Unit"].Rows)
            {
                objUnit.Add(str[0].ToString());
            }

            foreach (System.Data.DataRow str in ds.Tables["Product"].Rows)
            {
                objProduct.Add(str[0].ToString());
            }
            foreach (System.Data.DataRow str in ds.Tables["Strength"].Rows)
            {
                objStrength.Add(str[0].ToString());
            }
            foreach (System.Data.DataRow str in ds.Tables["ShelfID"].Rows)
            {
                objShelfID.Add(str[0].ToString());
            }
        }
    }
}
