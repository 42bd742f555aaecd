/*
 * Sets up the product-master form's grids, unit lists and display names from global settings in
 * SystemClass.General and from the first Product row, so most methods need dsProduct.Product[0] to
 * exist. Three grids are chained by view filters: the current lot's SrNo filters ProductStock for
 * the location grid, and that SrNo plus a location id filters ProductUnique for the unique-ID
 * grid. Rows with ModeForm 2 count as deleted but stay in their tables. They are excluded from the
 * duplicate-location check, the opening-quantity sum and the unique-row count, and unique rows in
 * that state cannot be edited.
 */
using System;
using System.Diagnostics;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1Input;
using C1.Win.C1TrueDBGrid;


namespace Dravevo.Inventory
{
    public partial class ProductMaster : Dravevo.Base.frmBaseFormView
    {
        /// <summary>
        /// Returns true and shows the "Exist" message when another non-deleted ProductLoc row
        /// already uses the chosen location. The location id comes from the current dgLocation row
        /// when the call stack passes through a key-up handler, and from the PKID column of the
        /// ddLoc dropdown otherwise. The message caption is the form title cut to 30 characters: a
        /// 14-character title is used whole, and a 40-character one loses its last 10.
        /// </summary>
        private bool dgLocation_CheckRefrence()
        {
            long nLocId;
            // StackTrace is the call stack as text, so this is a plain substring match: any
            // calling method whose name contains "_KeyUp" takes this branch.
            if (System.Environment.StackTrace.Contains("_KeyUp"))
            {
                nLocId = dsProduct.ProductLoc[dgLocation.Row].FKLocationID;
            }
            else
            {
                nLocId = GeneralClass.SwilConvert.ToInt64(ddLoc.Columns["PKID"].Value);
            }
            // nLocId is a number, so it goes into the filter unquoted, as in "Modeform <> 2 And
            // FKLocationID = 12". Rows marked ModeForm 2 are ignored, so a location removed
            // earlier in the session can be chosen again.
            VelveMex.DataSets.drProdLoc_Lnk[] Arr = dsProduct.ProductLoc.GetSelectedRows("Modeform <> 2 And FKLocationID = " + nLocId);

            if (Arr.Length > 0)
            {
                SystemClass.GlobalError.Show("Exist", this.Text.Substring(0, Math.Min(this.Text.Length, 30)), System.Windows.Forms.MessageBoxButtons.OK);

                return true;
            }
            return false;
        }

        /// <summary>
        /// Fills the keys of a newly added unique-ID row from the location row under the dgLoc
        /// cursor: product id nUID, that row's location and its lot SrNo. This ties the new row to
        /// the same lot/location pair that SetUniqueGrid filters on, so it stays visible. Any
        /// failure, such as no current dgLoc row, goes to ErrorHandling instead of being thrown.
        /// </summary>
        private void dgUniqueID_OnAddNewRow(object sender, EventArgs e)
        {
            try
            {
                VelveMex.DataSets.drProductStock dr = (VelveMex.DataSets.drProductStock)((DataRowView)dgLoc[dgLoc.Row]).Row;
                VelveMex.DataSets.drProdUnique tmpuniq = (VelveMex.DataSets.drProdUnique)((DataRowView)dgUniqueID[dgUniqueID.Row]).Row;
                tmpuniq.FKProdID = nUID;
                tmpuniq.FKLocationID = dr.FKLocationID;
                tmpuniq.SrNo = dr.SrNo;
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "ProductMaster_dgUniqueID_OnAddNewRow");
            }
        }

        /// <summary>
        /// Blocks a unique-ID insert unless the current location row belongs to ProductStock, has a
        /// nonzero SrNo, and still has room under its opening quantity. Example: with LocOpQty 5
        /// and 5 live unique rows, VisibleCount returns 5, 5 &gt;= 5 is true, and the insert is
        /// cancelled with "UniqidMore". With 4 live rows the insert goes ahead. Any exception also
        /// cancels the insert with "UniqidMore".
        /// </summary>
        private void dgUniqueID_BeforeInsert(object sender, C1.Win.C1TrueDBGrid.CancelEventArgs e)
        {
            try
            {
                VelveMex.DataSets.drProductStock dr = (VelveMex.DataSets.drProductStock)((DataRowView)dgLoc[dgLoc.Row]).Row;
                // IndexOf gives -1 when the row is not in ProductStock.Rows, which sends control
                // to the else branch and cancels the insert.
                int i = dsProduct.ProductStock.Rows.IndexOf(dr);
                if (i >= 0)
                {
                    // SrNo 0 is the lot id SetGridVisibility uses when the current lot has no
                    // positive SrNo, so a unique ID cannot be attached to such a location row.
                    if (dr.SrNo == 0)
                    {
                        e.Cancel = true;
                        SystemClass.GlobalError.Show("LocForAddUniq");

                        return;
                    }
                    if (VisibleCount() >= dr.LocOpQty)
                    {
                        SystemClass.GlobalError.Show("UniqidMore");

                        e.Cancel = true;
                        return;
                    }
                }
                else
                {
                    e.Cancel = true;
                    SystemClass.GlobalError.Show("LocForAddUniq");

                    return;
                }
            }
            catch
            {
                SystemClass.GlobalError.Show("UniqidMore");

                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Rebuilds the stored UniqueID from the prompt columns after an edit, as "Prompt:value"
        /// pairs joined by ';'. Each value is right-padded with spaces to its prompt width.
        /// Example: Prompt1 "IMEI" with width 6 and value "123" gives "IMEI:123   ". Adding Prompt2
        /// "Color" with width 5 and value "Red" gives "IMEI:123   ;Color:Red  ". PadRight never
        /// shortens a value, so longer input is kept whole. When NoOfPrompt is 0 or above 3,
        /// UniqueID is left as typed.
        /// </summary>
        private void dgUniqueID_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            VelveMex.DataSets.drProdUnique dr = (VelveMex.DataSets.drProdUnique)((DataRowView)dgUniqueID[dgUniqueID.Row]).Row;

            if (dsProduct.Product[0].NoOfPrompt == 3)
            {
                dr.UniqueID = GeneralClass.SwilConvert.ToString(dsProduct.Product[0].Prompt1 + ":" + dgUniqueID.Columns["PromptVal1"].Value.ToString().PadRight(dsProduct.Product[0].WidthPrompt1, ' ') + ";" + dsProduct.Product[0].Prompt2 + ":" + dgUniqueID.Columns["PromptVal2"].Value.ToString().PadRight(dsProduct.Product[0].WidthPrompt2, ' ') + ";" + dsProduct.Product[0].Prompt3 + ":" + dgUniqueID.Columns["PromptVal3"].Value.ToString().PadRight(dsProduct.Product[0].WidthPrompt3, ' '));
            }
            else if (dsProduct.Product[0].NoOfPrompt == 2)
            {
                dr.UniqueID = GeneralClass.SwilConvert.ToString(dsProduct.Product[0].Prompt1 + ":" + dgUniqueID.Columns["PromptVal1"].Value.ToString().PadRight(dsProduct.Product[0].WidthPrompt1, ' ') + ";" + dsProduct.Product[0].Prompt2 + ":" + dgUniqueID.Columns["PromptVal2"].Value.ToString().PadRight(dsProduct.Product[0].WidthPrompt2, ' '));
            }
            else if (dsProduct.Product[0].NoOfPrompt == 1)
            {
                dr.UniqueID = GeneralClass.SwilConvert.ToString(dsProduct.Product[0].Prompt1 + ":" + dgUniqueID.Columns["PromptVal1"].Value.ToString().PadRight(dsProduct.Product[0].WidthPrompt1, ' '));
            }
        }

        /// <summary>
        /// Cancels edits on unique rows that DeleteUniqueGridRows has marked with ModeForm 2, so
        /// hidden deleted rows keep their values.
        /// </summary>
        private void dgUniqueID_BeforeColumnEdit(object sender, C1.Win.C1TrueDBGrid.BeforeColEditEventArgs e)
        {
            VelveMex.DataSets.drProdUnique dr = (VelveMex.DataSets.drProdUnique)((DataRowView)dgUniqueID[dgUniqueID.Row]).Row;

            if (dr.ModeForm == 2)
            {
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Loads the fixed height units in AddItem mode with headers hidden. Items are appended
        /// without clearing the list first.
        /// </summary>
        private void FillHeightUnitCombo()
        {
            cboHeightUnit.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            cboHeightUnit.AddItem("mtr");
            cboHeightUnit.AddItem("cm");
            cboHeightUnit.AddItem("ft");
            cboHeightUnit.AddItem("inch");
            cboHeightUnit.AddItem("mm");
            cboHeightUnit.ColumnHeaders = false;
        }

        /// <summary>
        /// Loads the fixed weight units in the same way as the height list, also appending without
        /// clearing.
        /// </summary>
        private void FillWeightUnitCombo()
        {
            cboWeightUnit.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            cboWeightUnit.AddItem("Kg");
            cboWeightUnit.AddItem("Gm");
            cboWeightUnit.AddItem("Pounds");
            cboWeightUnit.AddItem("Ounce");
            cboWeightUnit.AddItem("Carat");
            cboWeightUnit.ColumnHeaders = false;
        }

        /// <summary>
        /// Applies global feature switches to the form. The sell-loose switch shows or hides the
        /// checkbox, the second-unit label and the second conversion box together. The other
        /// switches only enable or disable their controls, which stay visible.
        /// </summary>
        private void ApplySysDefSettings()
        {
            chkSellLoose.Visible = SystemClass.General.gblboolSellLoose;
            lblProdUnit2Display.Visible = SystemClass.General.gblboolSellLoose;
            txtProdConv2.Visible = SystemClass.General.gblboolSellLoose;
            chkProdBatch.Enabled = SystemClass.General.gblboolProdBatch;
            chkProdColor.Enabled = SystemClass.General.gblboolProdColor;
            chkProdExpiry.Enabled = SystemClass.General.gblboolProdExpiryDt;
            chkProdMfgDate.Enabled = SystemClass.General.gblboolProdMfgDt;
            chkProdUniqueID.Enabled = SystemClass.General.gblboolProdUniqueID;
            gbProdDimension.Enabled = SystemClass.General.gblboolDimension;
            // One chained assignment gives the keep-stock and virtual-item checkboxes the same
            // enabled state from the virtual-item switch.
            chkKeepStock.Enabled = ChkIsVirtual.Enabled = SystemClass.General.gblboolVirtualItem;
            txtTradeRate.Enabled = SystemClass.General.gblboolTradeRate;
            txtDistributionRate.Enabled = SystemClass.General.gblboolDistributionRate;
        }

        /// <summary>
        /// Shows lot-grid columns from two sources. Global switches control LT, trade rate,
        /// distribution rate and excise. The product's own flags control expiry, manufacturing
        /// date, batch and color. The lot id and current-quantity columns are painted aqua. The
        /// unique-ID prompt columns are then set up, and a missing column or Product row is
        /// reported through ErrorHandling.
        /// </summary>
        private void SetGridControl()
        {
            try
            {
                dgLot.Splits[0].DisplayColumns["LT_Extra"].Visible = SystemClass.General.gblboolApplyLT;
                dgLot.Splits[0].DisplayColumns["AddLT"].Visible = SystemClass.General.gblboolApplyLT;
                dgLot.Splits[0].DisplayColumns["TradeRate"].Visible = SystemClass.General.gblboolTradeRate;
                dgLot.Splits[0].DisplayColumns["DistributionRate"].Visible = SystemClass.General.gblboolDistributionRate;
                // The excise column is hidden only when the excise type is exactly "N". Any other
                // value, including an empty string, shows it.
                dgLot.Splits[0].DisplayColumns["ExciseRate"].Visible = SystemClass.General.gblPExciseType != "N";
                dgLot.Splits[0].DisplayColumns["PKLotID"].Style.BackColor = Color.Aqua;
                dgLot.Splits[0].DisplayColumns["LotCurQty"].Style.BackColor = Color.Aqua;

                dgLot.Splits[0].DisplayColumns["ExpiryDate"].Visible = dsProduct.Product[0].IsExpiryApplied;
                dgLot.Splits[0].DisplayColumns["MfgDate"].Visible = dsProduct.Product[0].IsMfgDateApplied;
                dgLot.Splits[0].DisplayColumns["Batch"].Visible = dsProduct.Product[0].IsBatchApplied;
                dgLot.Splits[0].DisplayColumns["Color"].Visible = dsProduct.Product[0].IsColorApplied;
                SetUniqueIDPrompt();
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "ProductMaster_SetGridControl()");
            }
        }

        /// <summary>
        /// Lets NoOfPrompt choose which unique-ID columns show. 0 shows only the raw UniqueID
        /// column, 1 shows PromptVal1, 2 shows PromptVal1 and 2, and 3 shows all three prompts.
        /// Example: NoOfPrompt 2 hides UniqueID and PromptVal3 and shows the first two prompts.
        /// </summary>
        private void SetUniqueIDPrompt()
        {
            dgUniqueID.Splits[0].DisplayColumns["UniqueID"].Visible = dsProduct.Product[0].NoOfPrompt == 0;
            dgUniqueID.Splits[0].DisplayColumns["PromptVal1"].Visible = dsProduct.Product[0].NoOfPrompt >= 1;
            dgUniqueID.Splits[0].DisplayColumns["PromptVal2"].Visible = dsProduct.Product[0].NoOfPrompt >= 2;
            dgUniqueID.Splits[0].DisplayColumns["PromptVal3"].Visible = dsProduct.Product[0].NoOfPrompt == 3;

            // Widths and captions are set on all three prompt columns whatever NoOfPrompt is.
            // These widths are the same values dgUniqueID_AfterColumnUpdate pads to.
            dgUniqueID.Columns["PromptVal1"].DataWidth = dsProduct.Product[0].WidthPrompt1;
            dgUniqueID.Columns["PromptVal2"].DataWidth = dsProduct.Product[0].WidthPrompt2;
            dgUniqueID.Columns["PromptVal3"].DataWidth = dsProduct.Product[0].WidthPrompt3;

            dgUniqueID.Columns["PromptVal1"].Caption = dsProduct.Product[0].Prompt1;
            dgUniqueID.Columns["PromptVal2"].Caption = dsProduct.Product[0].Prompt2;
            dgUniqueID.Columns["PromptVal3"].Caption = dsProduct.Product[0].Prompt3;
        }

        /// <summary>
        /// When Tag is "127", focus goes to the product name box if PrevMktId is nonzero, and to
        /// the marketing group combo otherwise. Whatever the Tag, the unique-ID grid and its
        /// auto-generate button are enabled only when the product has IsUniqueIDApplied. Exceptions
        /// are reported, not thrown.
        /// </summary>
        private void SetControl()
        {
            try
            {
                if (GeneralClass.SwilConvert.ToString(Tag) == "127") //ProductMaster
                {
                    if (PrevMktId != 0)
                    {
                        txtProdName.Focus();
                    }
                    else
                    {
                        cboProdMktGroup.Focus();
                    }
                }

                //Set Unique Grid
                dgUniqueID.Enabled = btnAutoGenerateUniqueID.Enabled = dsProduct.Product[0].IsUniqueIDApplied;
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "ProductMaster_SetControl()");
            }
        }

        /// <summary>
        /// Does nothing while the form is disposing. For Tag "127", it adds Unit1 to the quantity
        /// captions, so Unit1 "Box" gives "Op.Qty ( Box )" on both the lot and location grids. When
        /// Unit1 is empty, only the lot captions are reset to plain text, and the location captions
        /// keep whatever they had. The unique-ID label is cleared first and is filled only when
        /// Unit1 is set. For any other Tag, only the lot quantity captions are reset.
        /// </summary>
        private void SetGridCaptions()
        {
            if (!this.IsDisposing)
            {
                if (GeneralClass.SwilConvert.ToString(Tag) == "127") //ProductMaster
                {
                    lblUniqueIDForGrid.Text = "";
                    if (dsProduct.Product[0].Unit1 == string.Empty)
                    {
                        dgLot.Columns["LotOpQty"].Caption = "Op. Qty";
                        dgLot.Columns["LotCurQty"].Caption = "Curr.Qty";
                    }
                    else
                    {
                        dgLot.Columns["LotOpQty"].Caption = "Op.Qty" + " ( " + dsProduct.Product[0].Unit1 + " )";
                        dgLot.Columns["LotCurQty"].Caption = "Curr.Qty" + " ( " + dsProduct.Product[0].Unit1 + " )";

                        dgLoc.Columns["LocOpQty"].Caption = "Op.Qty" + " ( " + dsProduct.Product[0].Unit1 + " )";
                        dgLoc.Columns["LocCurQty"].Caption = "Curr.Qty" + " ( " + dsProduct.Product[0].Unit1 + " )";
                        lblUniqueIDForGrid.Text = "Unique ID For Each " + dsProduct.Product[0].Unit1;
                    }

                    // The second-unit label gets " =" only when Unit2 is set, so "Pcs" shows as
                    // "Pcs =". When Unit2 is empty, the label is set to that empty text.
                    if (dsProduct.Product[0].Unit2 == string.Empty)
                    {
                        lblProdUnit2Display.Text = dsProduct.Product[0].Unit2;
                    }
                    else
                    {
                        lblProdUnit2Display.Text = dsProduct.Product[0].Unit2 + " =";
                    }
                    // Each empty unit falls back to a label's text. Because the Unit2 label was
                    // just set to the empty Unit2, strU2 is empty then. Example: Unit1 "Box" and
                    // Unit2 "Pcs" give "Box Contains Pcs", while Unit1 "Box" with no Unit2 gives
                    // "Box Contains ".
                    string strU1 = dsProduct.Product[0].Unit1 == string.Empty ? lblProdUnit.Text : dsProduct.Product[0].Unit1;
                    string strU2 = dsProduct.Product[0].Unit2 == string.Empty ? lblProdUnit2Display.Text : dsProduct.Product[0].Unit2;
                    dgLot.Columns["ProdConv1"].Caption = strU1 + " Contains " + strU2;
                    // Rate captions are copied from their form labels only when a rate unit has
                    // been chosen. An empty combo leaves the previous captions in place.
                    if (cboProdMRPSaleRtUnit.Text.Trim() != "")
                    {
                        dgLot.Columns["MRP"].Caption = lblProdMRP.Text;
                        dgLot.Columns["SaleRate"].Caption = lblProdSaleRt.Text;
                        dgLot.Columns["TradeRate"].Caption = lblTradeRate.Text;
                        dgLot.Columns["DistributionRate"].Caption = lblDistributionRate.Text;
                        dgLot.Columns["SuggestedRate"].Caption = "Suggested Rate";
                    }
                    if (cboProdPurRtUnit.Text.Trim() != "")
                    {
                        dgLot.Columns["PurchaseRate"].Caption = lblProdPurchaseRt.Text;
                    }

                }
                else
                {
                    dgLot.Columns["LotOpQty"].Caption = "Op. Qty";
                    dgLot.Columns["LotCurQty"].Caption = "Curr.Qty";
                }

            }

        }

        /// <summary>
        /// Rebuilds the MRP/sale-rate unit list and selects the unit stored on the product.
        /// </summary>
        private void SetMRPSaleRateUnit()
        {

            FillUnit(cboProdMRPSaleRtUnit, dsProduct.Product[0].MRPSaleRateUnit);
        }

        /// <summary>
        /// Clears the combo and refills it with two-column "code;name" items, using the semicolon
        /// as the column separator in AddItem mode. Code 1 (Unit1) is always added, code 2 only
        /// when Unit2 is set, and codes 4 to 9 only for global unit names that are not empty. Code
        /// 3 is never offered. The code column is hidden and used as the value, and the name column
        /// is displayed. Example: Unit1 "Box", an empty Unit2 and global unit 4 "Dozen" give the
        /// items "1;Box" and "4;Dozen".
        /// </summary>
        private void FillUnit(ZenroLor.BrironexComboBox cbo, char RateUnit)
        {
            cbo.ClearItems();
            cbo.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            cbo.AddItem("1;" + dsProduct.Product[0].Unit1);
            if (dsProduct.Product[0].Unit2 != string.Empty)
                cbo.AddItem("2;" + dsProduct.Product[0].Unit2);
            if (SystemClass.General.gblstrUnit4 != "")
                cbo.AddItem("4;" + SystemClass.General.gblstrUnit4);
            if (SystemClass.General.gblstrUnit5 != "")
                cbo.AddItem("5;" + SystemClass.General.gblstrUnit5);
            if (SystemClass.General.gblstrUnit6 != "")
                cbo.AddItem("6;" + SystemClass.General.gblstrUnit6);
            if (SystemClass.General.gblstrUnit7 != "")
                cbo.AddItem("7;" + SystemClass.General.gblstrUnit7);
            if (SystemClass.General.gblstrUnit8 != "")
                cbo.AddItem("8;" + SystemClass.General.gblstrUnit8);
            if (SystemClass.General.gblstrUnit9 != "")
                cbo.AddItem("9;" + SystemClass.General.gblstrUnit9);
            cbo.DisplayMember = cbo.Splits[0].DisplayColumns[1].Name;
            cbo.ValueMember = cbo.Splits[0].DisplayColumns[0].Name;
            cbo.Splits[0].DisplayColumns[0].Visible = false;
            cbo.Splits[0].DisplayColumns[1].Visible = true;
            // Selects the item whose code matches the stored rate unit, then copies that item into
            // the text box so the combo shows the unit name.
            cbo.SelectedValue = RateUnit;
            cbo.Text = cbo.SelectedItem;
            cbo.ColumnHeaders = false;
        }

        /// <summary>
        /// Rebuilds the purchase-rate unit list and selects the product's stored purchase unit.
        /// </summary>
        private void SetPurchaseRateUnit()
        {

            FillUnit(cboProdPurRtUnit, dsProduct.Product[0].PurchaseRateUnit);
        }

        /// <summary>
        /// Builds two names from the product's brand, product, strength and unit text.
        /// NameToDisplay is stored on the product row, and printName follows the '+'-separated
        /// style setting. It does nothing while the form is disposing or when there is no Product
        /// row. Exceptions are passed to ErrorHandling.
        /// </summary>
        private void DisplayName()
        {
            if (!this.IsDisposing)
            {
                try
                {
                    if (dsProduct.Product.Count > 0)
                    {
                        string nameString = string.Empty;
                        char[] delimiterChars = { '+' };
                        printName = "";
                        string Opt = "";
                        string[] words = SystemClass.General.gblstrProdNameStyle.ToString().Split(delimiterChars,
                                         StringSplitOptions.RemoveEmptyEntries);

                        // Opt is the unit suffix. It is built only when units in names are
                        // switched on and ProdConv1 is neither 0 nor 1. ProdConv1 10 with Unit2
                        // "Tab" gives "(10 Tab)". If ProdConv2 is positive and Unit3 is set, for
                        // example 5 "Strip", it becomes "(10 Tab * 5 Strip)".
                        if (SystemClass.General.gblboolUnitInProdName)
                        {
                            if (dsProduct.Product[0].ProdConv1 != 0 && dsProduct.Product[0].ProdConv1 != 1)
                            {
                                Opt = "(" + GeneralClass.SwilConvert.ToString(dsProduct.Product[0].ProdConv1).Trim()
                                                    + " " + dsProduct.Product[0].Unit2.Trim() + ")";
                                if (dsProduct.Product[0].ProdConv2 > 0 && dsProduct.Product[0].Unit3.Trim() != "")
                                {
                                    Opt = "(" + GeneralClass.SwilConvert.ToString(dsProduct.Product[0].ProdConv1).Trim()
                                                + " " + dsProduct.Product[0].Unit2.Trim()
                                                + " * " + GeneralClass.SwilConvert.ToString(dsProduct.Product[0].ProdConv2).Trim()
                                                + " " + dsProduct.Product[0].Unit3.Trim() + ")";
                                }

                            }
                        }


                        if (SystemClass.General.gblstrChangeProdName != "")
                        {
                            // The setting must have at least five characters, because only its
                            // first five are compared with "Brand" to choose the word order. Opt
                            // is added only when the setting contains "Unit".
                            string subset = SystemClass.General.gblstrChangeProdName.Substring(0, 5);
                            if (dsProduct.Product[0].Brand.Length > 0)
                                nameString = dsProduct.Product[0].Brand.Trim() + " ";
                            if (subset == "Brand")
                                nameString = nameString + dsProduct.Product[0].Product.Trim() + " " + dsProduct.Product[0].Strength.Trim() + (SystemClass.General.gblstrChangeProdName.Contains("Unit") ? Opt : "");
                            else
                                nameString = dsProduct.Product[0].Product.Trim() + " " + nameString + dsProduct.Product[0].Strength.Trim() + (SystemClass.General.gblstrChangeProdName.Contains("Unit") ? Opt : "");
                        }
                        else
                        {
                            // With no change setting, the order is always brand, product,
                            // strength, then Opt with no space before it.
                            if (dsProduct.Product[0].Brand.Trim().Length > 0)
                                nameString = dsProduct.Product[0].Brand.Trim() + " ";
                            nameString = nameString + dsProduct.Product[0].Product.Trim() + " " + dsProduct.Product[0].Strength.Trim() + Opt;
                        }
                        // A name that is blank after trimming becomes "New Product", so
                        // NameToDisplay is never empty.
                        if (nameString.Trim() == "")
                            nameString = "New Product";
                        dsProduct.Product[0].NameToDisplay = nameString;

                        // RemoveEmptyEntries drops empty pieces, but a style made only of spaces
                        // still gives a blank first token. In that case printName falls back to
                        // the name label's text.
                        if (words.Length == 0 || words[0].Trim() == "") { printName = lblNameDisplay.Text; }
                        else
                        {
                            if (words.Length > 0)
                            {
                                // The first token sets printName instead of appending to it. A
                                // token that is not Brand, Product, Strength or Unit leaves
                                // printName empty.
                                if (words[0].Trim() == "Brand")
                                {
                                    printName = dsProduct.Product[0].Brand.Trim();
                                }
                                if (words[0].Trim() == "Product")
                                {
                                    printName = dsProduct.Product[0].Product.Trim();
                                }
                                if (words[0].Trim() == "Strength")
                                {
                                    printName = dsProduct.Product[0].Strength.Trim();
                                }
                                if (words[0].Trim() == "Unit")
                                {
                                    printName = Opt;

                                }
                            }
                            if (words.Length > 1)
                            {
                                // For later tokens, Brand always adds a space before itself,
                                // Product and Strength add one only when printName is not empty,
                                // and Unit adds Opt with no space. Style "Product+Strength" gives
                                // "Cough Syrup 100ml".
                                if (words[1].Trim() == "Brand")
                                {
                                    printName = printName + " " + dsProduct.Product[0].Brand.Trim();
                                }
                                if (words[1].Trim() == "Product")
                                {
                                    printName += printName == "" ? dsProduct.Product[0].Product.Trim() : " " + dsProduct.Product[0].Product.Trim();
                                }
                                if (words[1].Trim() == "Strength")
                                {
                                    printName += printName == "" ? dsProduct.Product[0].Strength.Trim() : " " + dsProduct.Product[0].Strength.Trim();
                                }
                                if (words[1].Trim() == "Unit")
                                {
                                    printName += Opt;
                                }

                            }
                            if (words.Length > 2)
                            {
                                if (words[2].Trim() == "Brand")
                                {
                                    printName = printName + " " + dsProduct.Product[0].Brand.Trim();
                                }
                                if (words[2].Trim() == "Product")
                                {
                                    printName += printName == "" ? dsProduct.Product[0].Product.Trim() : " " + dsProduct.Product[0].Product.Trim();
                                }
                                if (words[2].Trim() == "Strength")
                                {
                                    printName += printName == "" ? dsProduct.Product[0].Strength.Trim() : " " + dsProduct.Product[0].Strength.Trim();
                                }
                                if (words[2].Trim() == "Unit")
                                {
                                    printName += Opt;
                                }
                            }
                            // Only the first four tokens are read, and any further ones in the
                            // style are ignored.
                            if (words.Length > 3)
                            {
                                if (words[3].Trim() == "Brand")
                                {
                                    printName = printName + " " + dsProduct.Product[0].Brand.Trim();
                                }
                                if (words[3].Trim() == "Product")
                                {
                                    printName += printName == "" ? dsProduct.Product[0].Product.Trim() : " " + dsProduct.Product[0].Product.Trim();
                                }
                                if (words[3].Trim() == "Strength")
                                {
                                    printName += printName == "" ? dsProduct.Product[0].Strength.Trim() : " " + dsProduct.Product[0].Strength.Trim();
                                }
                                if (words[3].Trim() == "Unit")
                                {
                                    printName += Opt;
                                }
                            }

                        }
                    }
                }
                catch (Exception ex)
                {
                    SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "ProductMaster_DisplayName()");
                }
            }
        }

        /// <summary>
        /// Re-filters the location and unique-ID views for the current lot-grid row. A lot with no
        /// positive SrNo filters on 0. The unique filter takes its location from row 0 of the
        /// already filtered location grid, not from the dgLoc cursor row. Nothing changes when
        /// dgLot.Row is beyond the ProductLot count.
        /// </summary>
        private void SetGridVisibility()
        {
            try
            {
                //Stock Location
                if (dsProduct.ProductLot.Count > dgLot.Row)
                {
                    long nLotID = 0;
                    long nLocID = 0;
                    if (dsProduct.ProductLot[dgLot.Row].SrNo > 0)
                        nLotID = dsProduct.ProductLot[dgLot.Row].SrNo;

                    SetLocGrid(nLotID);

                    //Unique ID Grid
                    if (dgLoc.RowCount > dgLoc.Row)
                    {
                        VelveMex.DataSets.drProductStock dr = (VelveMex.DataSets.drProductStock)((DataRowView)dgLoc[0]).Row;
                        nLocID = dr.FKLocationID;
                        SetUniqueGrid(nLocID, nLotID);
                    }
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "ProductMaster_SetGridVisibility()");
            }
        }

        private void SetLocGrid(long nLotID)
        {
            // Example: lot 3 gives the filter "SrNo=3". Deleted rows are not excluded here.
            dsProduct.ProductStock.DefaultView.RowFilter = "SrNo=" + nLotID;
        }

        private void SetUniqueGrid(long nLocID, long nLotID)
        {
            // Example: lot 3 and location 12 give "SrNo=3 And FKLocationID=12". Rows with ModeForm
            // 2 still pass this filter, and DeleteUniqueGridRows hides them row by row in the
            // grid.
            dsProduct.ProductUnique.DefaultView.RowFilter = "SrNo=" + nLotID + " And FKLocationID=" + nLocID;
        }

        /// <summary>
        /// Rows are marked deleted with ModeForm 2 and hidden rather than removed. The loop takes
        /// each ProductUnique row from the grid row's view, so grid and table order may differ.
        /// </summary>
        private void DeleteUniqueGridRows(long nLocID, long nLotID)
        {
            //This method deletes grid rows when User changes lot Qty
            for (int i = 0; i < dgUniqueID.RowCount; i++)
            {
                VelveMex.DataSets.drProdUnique dr = (VelveMex.DataSets.drProdUnique)((DataRowView)dgUniqueID[i]).Row;
                if (dr.FKLocationID == nLocID && dr.SrNo == nLotID)
                {
                    // Marked rows drop out of VisibleCount, so the LocOpQty limit in
                    // dgUniqueID_BeforeInsert frees up again. They also become read-only through
                    // dgUniqueID_BeforeColumnEdit.
                    dr.ModeForm = 2;
                    dgUniqueID.Splits[0].Rows[i].Visible = false;
                }
            }
        }

        /// <summary>
        /// Casts ProductStock to BrironexDataTable to call ComputeSum on tmpOpQty for the lot's
        /// non-deleted rows. The result is converted to decimal, and any exception returns 0.
        /// </summary>
        private decimal CountOpeningQty(long intLotSrNo)
        {
            try
            {
                return GeneralClass.SwilConvert.ToDecimal(((VelveMex.BrironexDataTable)dsProduct.ProductStock).ComputeSum("tmpOpQty", " ModeForm <> 2 And SrNo = " + intLotSrNo));
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Counts the non-deleted unique rows for the lot and location of the current dgLoc row. It
        /// queries the ProductUnique table directly, so the grid's view filter does not affect the
        /// count. dgUniqueID_BeforeInsert compares this count against LocOpQty.
        /// </summary>
        private int VisibleCount()
        {
            int vcount = 0;
            VelveMex.DataSets.drProductStock dr = (VelveMex.DataSets.drProductStock)((DataRowView)dgLoc[dgLoc.Row]).Row;
            // Example filter: "SrNo=3 and FKLocationID=12". Rows marked ModeForm 2 are skipped in
            // the loop below, not in the filter.
            VelveMex.DataSets.drProdUnique[] sel = dsProduct.ProductUnique.GetSelectedRows("SrNo=" + dr.SrNo + " and FKLocationID=" + dr.FKLocationID);
            foreach (VelveMex.DataSets.drProdUnique d in sel)
            {
                if (d.ModeForm != 2)
                    vcount++;
            }
            return vcount;
        }



    }
}
