/*
 * Populates and arranges controls on this settings popup. A four-slot printNameSeq array holds the
 * parts of a product's print name; ResetSeq moves filled slots down over empty ones and lowers the
 * printNameBrand, printNameProduct, printNameStrength and printNameUnit counters as it goes, and
 * PrintNameOfProduct joins the slots into one label. The other methods fill combos: rate-flag
 * lists with captions in the chosen language, the 1 to 3 prompt count that SetEnablePrompt reads
 * back to enable prompt fields, rate lists from UIGeneral, and network computer names from a web
 * service.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Dravevo.Base;
using System.Management;
using System.Collections;
using GeneralClass;
using ErrorClass;
using ZenroLor;

namespace Dravevo.Utilities
{
    public partial class SystemDef : frmPopupBase
    {
        /// <summary>
        /// Sets the Product Name Sequence in the Label.
        /// </summary>
        private void PrintNameOfProduct()
        {
            // The label is cleared first because every later step appends with +=, so calling this
            // twice would otherwise repeat the name.
            lblPrintName.Text = string.Empty;

            // Slot 0 is written as it stands because nothing can come before it, so it never needs
            // a separator.
            if (GeneralClass.SwilConvert.ToString(printNameSeq[0]) != string.Empty)
            {
                lblPrintName.Text += GeneralClass.SwilConvert.ToString(printNameSeq[0]);
            }

            // A " + " separator goes in only if an earlier slot had text. For example, {"",
            // "Brand", "", "Unit"} gives "Brand" at this step, skips slot 2, then adds " + Unit"
            // because slot 1 is filled, ending as "Brand + Unit".
            if (GeneralClass.SwilConvert.ToString(printNameSeq[1]) != string.Empty)
            {
                if (GeneralClass.SwilConvert.ToString(printNameSeq[0]) != string.Empty)
                {
                    lblPrintName.Text += " + " + GeneralClass.SwilConvert.ToString(printNameSeq[1]);
                }
                else
                {
                    lblPrintName.Text += GeneralClass.SwilConvert.ToString(printNameSeq[1]);
                }
            }

            // Slot 2 gets a separator if either slot 0 or slot 1 is non-empty, so an empty slot in
            // between never causes a doubled or leading " + ".
            if (GeneralClass.SwilConvert.ToString(printNameSeq[2]) != string.Empty)
            {
                if (GeneralClass.SwilConvert.ToString(printNameSeq[0]) != string.Empty || GeneralClass.SwilConvert.ToString(printNameSeq[1]) != string.Empty)
                {
                    lblPrintName.Text += " + " + GeneralClass.SwilConvert.ToString(printNameSeq[2]);
                }
                else
                {
                    lblPrintName.Text += GeneralClass.SwilConvert.ToString(printNameSeq[2]);
                }
            }

            // The last slot checks all three slots before it, which keeps the rule that a
            // separator appears only between two non-empty parts.
            if (GeneralClass.SwilConvert.ToString(printNameSeq[3]) != string.Empty)
            {
                if (GeneralClass.SwilConvert.ToString(printNameSeq[0]) != string.Empty || GeneralClass.SwilConvert.ToString(printNameSeq[1]) != string.Empty || GeneralClass.SwilConvert.ToString(printNameSeq[2]) != string.Empty)
                {
                    lblPrintName.Text += " + " + GeneralClass.SwilConvert.ToString(printNameSeq[3]);
                }
                else
                {
                    lblPrintName.Text += GeneralClass.SwilConvert.ToString(printNameSeq[3]);
                }
            }
        }

        /// <summary>
        /// Moves entries down over empty slots. The checks run in order: slot 0, then slot 1, then
        /// slot 2. Each check sees the array as the check before it left it, and each shift moves
        /// entries by one slot. For each entry that moves down, the matching checkbox counter is
        /// lowered by one. Example: {"", "Brand", "", "Unit"} becomes {"Brand", "", "Unit", ""} in
        /// the first step, which lowers printNameBrand and printNameUnit. It then becomes {"Brand",
        /// "Unit", "", ""} in the second step, which lowers printNameUnit again.
        /// </summary>
        private void ResetSeq()
        {
            // When slot 0 is empty, every entry in slots 1 to 3 moves down one place. That is why
            // a match in any of those three slots lowers the counter of its checkbox.
            if (GeneralClass.SwilConvert.ToString(printNameSeq[0]) == string.Empty)
            {
                if (GeneralClass.SwilConvert.ToString(printNameSeq[1]) == chkPrintNameBrand.Text ||
                    GeneralClass.SwilConvert.ToString(printNameSeq[2]) == chkPrintNameBrand.Text ||
                    GeneralClass.SwilConvert.ToString(printNameSeq[3]) == chkPrintNameBrand.Text)
                {
                    printNameBrand--;
                }

                if (GeneralClass.SwilConvert.ToString(printNameSeq[1]) == chkPrintNameProduct.Text ||
                    GeneralClass.SwilConvert.ToString(printNameSeq[2]) == chkPrintNameProduct.Text ||
                    GeneralClass.SwilConvert.ToString(printNameSeq[3]) == chkPrintNameProduct.Text)
                {
                    printNameProduct--;
                }

                if (GeneralClass.SwilConvert.ToString(printNameSeq[1]) == chkPrintNameStrength.Text ||
                    GeneralClass.SwilConvert.ToString(printNameSeq[2]) == chkPrintNameStrength.Text ||
                    GeneralClass.SwilConvert.ToString(printNameSeq[3]) == chkPrintNameStrength.Text)
                {
                    printNameStrength--;
                }

                if (GeneralClass.SwilConvert.ToString(printNameSeq[1]) == chkPrintNameUnit.Text ||
                    GeneralClass.SwilConvert.ToString(printNameSeq[2]) == chkPrintNameUnit.Text ||
                    GeneralClass.SwilConvert.ToString(printNameSeq[3]) == chkPrintNameUnit.Text)
                {
                    printNameUnit--;
                }

                // The shift copies each slot into the one below it and then blanks slot 3, so a
                // place is always free at the end after a gap is closed.
                printNameSeq[0] = printNameSeq[1];
                printNameSeq[1] = printNameSeq[2];
                printNameSeq[2] = printNameSeq[3];
                printNameSeq[3] = string.Empty;
            }

            // Same step for a gap at slot 1: only slots 2 and 3 move, so only their entries lower
            // a counter. Slot 0 is already settled.
            if (GeneralClass.SwilConvert.ToString(printNameSeq[1]) == string.Empty)
            {
                if (GeneralClass.SwilConvert.ToString(printNameSeq[2]) == chkPrintNameBrand.Text ||
                    GeneralClass.SwilConvert.ToString(printNameSeq[3]) == chkPrintNameBrand.Text)
                {
                    printNameBrand--;
                }

                if (GeneralClass.SwilConvert.ToString(printNameSeq[2]) == chkPrintNameProduct.Text ||
                    GeneralClass.SwilConvert.ToString(printNameSeq[3]) == chkPrintNameProduct.Text)
                {
                    printNameProduct--;
                }

                if (GeneralClass.SwilConvert.ToString(printNameSeq[2]) == chkPrintNameStrength.Text ||
                    GeneralClass.SwilConvert.ToString(printNameSeq[3]) == chkPrintNameStrength.Text)
                {
                    printNameStrength--;
                }

                if (GeneralClass.SwilConvert.ToString(printNameSeq[2]) == chkPrintNameUnit.Text ||
                    GeneralClass.SwilConvert.ToString(printNameSeq[3]) == chkPrintNameUnit.Text)
                {
                    printNameUnit--;
                }

                // Slot 0 is left alone here. Slots 2 and 3 move down one place, and the last slot
                // is blanked.
                printNameSeq[1] = printNameSeq[2];
                printNameSeq[2] = printNameSeq[3];
                printNameSeq[3] = string.Empty;
            }

            // Only slot 3 can move into an empty slot 2, so each counter is compared against that
            // single entry.
            if (GeneralClass.SwilConvert.ToString(printNameSeq[2]) == string.Empty)
            {
                if (GeneralClass.SwilConvert.ToString(printNameSeq[3]) == chkPrintNameBrand.Text)
                {
                    printNameBrand--;
                }

                if (GeneralClass.SwilConvert.ToString(printNameSeq[3]) == chkPrintNameProduct.Text)
                {
                    printNameProduct--;
                }

                if (GeneralClass.SwilConvert.ToString(printNameSeq[3]) == chkPrintNameStrength.Text)
                {
                    printNameStrength--;
                }

                if (GeneralClass.SwilConvert.ToString(printNameSeq[3]) == chkPrintNameUnit.Text)
                {
                    printNameUnit--;
                }

                // After this last step, any empty slots that remain come after the filled ones
                // touched by these shifts.
                printNameSeq[2] = printNameSeq[3];
                printNameSeq[3] = string.Empty;
            }
        }

        /// <summary>
        /// AutoSize is turned on first so that the labels resize to fit custom unit names, which
        /// can be longer than the fallback text.
        /// </summary>
        private void SetUnitsLabel()
        {

            lblUnit4.AutoSize = true;
            lblUnit5.AutoSize = true;
            lblUnit6.AutoSize = true;
            lblUnit7.AutoSize = true;
            lblUnit8.AutoSize = true;
            lblUnit9.AutoSize = true;


            // Labels 4, 6 and 8 all show the first unit name but use different fallbacks when it
            // is blank: "Pack * ", "Pcs * " and "Unit1 * ". For example, a first unit of "Box"
            // makes all three read "Box * ".
            lblUnit4.Text = string.IsNullOrEmpty(txtUnit1.Text) ? "Pack * " : txtUnit1.Text + " * ";
            lblUnit6.Text = string.IsNullOrEmpty(txtUnit1.Text) ? "Pcs * " : txtUnit1.Text + " * ";
            lblUnit8.Text = string.IsNullOrEmpty(txtUnit1.Text) ? "Unit1 * " : txtUnit1.Text + " * ";

            // Labels 5, 7 and 9 show the second unit name with the same fallback, "Unit2 * ", so
            // they change together whenever txtUnit2 changes.
            lblUnit5.Text = string.IsNullOrEmpty(txtUnit2.Text) ? "Unit2 * " : txtUnit2.Text + " * ";
            lblUnit7.Text = string.IsNullOrEmpty(txtUnit2.Text) ? "Unit2 * " : txtUnit2.Text + " * ";
            lblUnit9.Text = string.IsNullOrEmpty(txtUnit2.Text) ? "Unit2 * " : txtUnit2.Text + " * ";
        }

        /// <summary>
        /// Reads the chosen prompt count and enables the first that many prompt rows, each with a
        /// label, a name box and a width box. Rows beyond the count are disabled. A count outside 1
        /// to 3 falls to the else branch, which enables all three rows.
        /// </summary>
        private void SetEnablePrompt()
        {
            // The combo text goes through SwilConvert.ToInt64, so the range check below works on a
            // number and not on the raw text.
            long intPrompt = GeneralClass.SwilConvert.ToInt64(cboNoOfPrompt.Text);
            if (intPrompt <= 3 && intPrompt >= 1)
            {
                switch (intPrompt)
                {
                    // With one prompt, prompt 2's name and width are blanked as they are disabled.
                    // Prompt 3 is only disabled here and keeps whatever text it has.
                    case 1:
                        lblPrompt1.Enabled = true;
                        txtPrompt1.Enabled = true;
                        lblPrompt1Width.Enabled = true;
                        txtPrompt1width.Enabled = true;

                        lblPrompt2.Enabled = false;
                        txtPrompt2.Text = "";
                        txtPrompt2.Enabled = false;
                        lblPrompt2Width.Enabled = false;
                        txtPrompt2width.Text = "";
                        txtPrompt2width.Enabled = false;

                        lblPrompt3.Enabled = false;
                        txtPrompt3.Enabled = false;
                        lblPrompt3Width.Enabled = false;
                        txtPrompt3width.Enabled = false;
                        break;

                    // With two prompts, rows 1 and 2 are enabled, and prompt 3's name and width
                    // are blanked and disabled.
                    case 2:
                        lblPrompt1.Enabled = true;
                        txtPrompt1.Enabled = true;
                        lblPrompt1Width.Enabled = true;
                        txtPrompt1width.Enabled = true;

                        lblPrompt2.Enabled = true;
                        txtPrompt2.Enabled = true;
                        lblPrompt2Width.Enabled = true;
                        txtPrompt2width.Enabled = true;

                        lblPrompt3.Enabled = false;
                        txtPrompt3.Text = "";
                        txtPrompt3.Enabled = false;
                        lblPrompt3Width.Enabled = false;
                        txtPrompt3width.Text = "";
                        txtPrompt3width.Enabled = false;
                        break;

                    // With three prompts, every row is enabled and no text is cleared.
                    case 3:
                        lblPrompt1.Enabled = true;
                        txtPrompt1.Enabled = true;
                        lblPrompt1Width.Enabled = true;
                        txtPrompt1width.Enabled = true;

                        lblPrompt2.Enabled = true;
                        txtPrompt2.Enabled = true;
                        lblPrompt2Width.Enabled = true;
                        txtPrompt2width.Enabled = true;

                        lblPrompt3.Enabled = true;
                        txtPrompt3.Enabled = true;
                        lblPrompt3Width.Enabled = true;
                        txtPrompt3width.Enabled = true;
                        break;
                }
            }
            else
            {
                // Any value outside 1 to 3 enables every prompt row, so the fields stay editable
                // until a count in range is chosen.
                lblPrompt1.Enabled = true;
                txtPrompt1.Enabled = true;
                lblPrompt1Width.Enabled = true;
                txtPrompt1width.Enabled = true;

                lblPrompt2.Enabled = true;
                txtPrompt2.Enabled = true;
                lblPrompt2Width.Enabled = true;
                txtPrompt2width.Enabled = true;

                lblPrompt3.Enabled = true;
                txtPrompt3.Enabled = true;
                lblPrompt3Width.Enabled = true;
                txtPrompt3width.Enabled = true;
            }
        }

        /// <summary>
        /// Sets the Combo values for Rate Flags.
        /// </summary>
        private void SetRateFlagCombo()
        {
            // AddItem mode lets rows be added one at a time with AddItem, with no data source. The
            // same seven combos then get the same four rows and the same column setup.
            cboRateFlagRateUnit4.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            cboRateFlagRateUnit5.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            cboRateFlagRateUnit6.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            cboRateFlagRateUnit7.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            cboRateFlagRateUnit8.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            cboRateFlagRateUnit9.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            cboRateFlagRatUnitCaseLot.DataMode = C1.Win.C1List.DataModeEnum.AddItem;

            string strData = "";
            DataRow[] drCap = null;

            // Each caption is looked up by CaptionName in the first table of the shared captions
            // dataset. Language 0 takes EnglishName, and any other value takes AlternateName. If
            // no row is found, the fixed English text is used in either language.
            drCap = SystemClass.General.gbldsCaptions.Tables[0].Select("CaptionName = 'Distribution Rate'");
            if (SystemClass.General.gblstrLang == 0) { if (drCap.Length > 0) { strData = drCap[0]["EnglishName"].ToString(); } else { strData = "Distribution Rate"; } } //English
            else { if (drCap.Length > 0) { strData = drCap[0]["AlternateName"].ToString(); } else { strData = "Distribution Rate"; } } //Alternate

            // The ";" splits each item into two columns: a one-letter code in column 0 and the
            // caption in column 1. The column setup at the end relies on these two columns.
            cboRateFlagRateUnit4.AddItem("D" + ";" + strData);
            cboRateFlagRateUnit5.AddItem("D" + ";" + strData);
            cboRateFlagRateUnit6.AddItem("D" + ";" + strData);
            cboRateFlagRateUnit7.AddItem("D" + ";" + strData);
            cboRateFlagRateUnit8.AddItem("D" + ";" + strData);
            cboRateFlagRateUnit9.AddItem("D" + ";" + strData);
            cboRateFlagRatUnitCaseLot.AddItem("D" + ";" + strData);

            // Same lookup for the second option. strData is reused, so each block must set it
            // before its AddItem calls.
            drCap = SystemClass.General.gbldsCaptions.Tables[0].Select("CaptionName = 'Trade Rate'");
            if (SystemClass.General.gblstrLang == 0) { if (drCap.Length > 0) { strData = drCap[0]["EnglishName"].ToString(); } else { strData = "Trade Rate"; } } //English
            else { if (drCap.Length > 0) { strData = drCap[0]["AlternateName"].ToString(); } else { strData = "Trade Rate"; } } //Alternate

            cboRateFlagRateUnit4.AddItem("T" + ";" + strData);
            cboRateFlagRateUnit5.AddItem("T" + ";" + strData);
            cboRateFlagRateUnit6.AddItem("T" + ";" + strData);
            cboRateFlagRateUnit7.AddItem("T" + ";" + strData);
            cboRateFlagRateUnit8.AddItem("T" + ";" + strData);
            cboRateFlagRateUnit9.AddItem("T" + ";" + strData);
            cboRateFlagRatUnitCaseLot.AddItem("T" + ";" + strData);

            // Third option. Its rows are added after the first two, so the list order follows the
            // order of these blocks: D, T, S, M.
            drCap = SystemClass.General.gbldsCaptions.Tables[0].Select("CaptionName = 'Sales Rate'");
            if (SystemClass.General.gblstrLang == 0) { if (drCap.Length > 0) { strData = drCap[0]["EnglishName"].ToString(); } else { strData = "Sales Rate"; } } //English
            else { if (drCap.Length > 0) { strData = drCap[0]["AlternateName"].ToString(); } else { strData = "Sales Rate"; } } //Alternate

            cboRateFlagRateUnit4.AddItem("S" + ";" + strData);
            cboRateFlagRateUnit5.AddItem("S" + ";" + strData);
            cboRateFlagRateUnit6.AddItem("S" + ";" + strData);
            cboRateFlagRateUnit7.AddItem("S" + ";" + strData);
            cboRateFlagRateUnit8.AddItem("S" + ";" + strData);
            cboRateFlagRateUnit9.AddItem("S" + ";" + strData);
            cboRateFlagRatUnitCaseLot.AddItem("S" + ";" + strData);

            // Last option. The fallback text is the same as the CaptionName used in the lookup.
            drCap = SystemClass.General.gbldsCaptions.Tables[0].Select("CaptionName = 'MRP'");
            if (SystemClass.General.gblstrLang == 0) { if (drCap.Length > 0) { strData = drCap[0]["EnglishName"].ToString(); } else { strData = "MRP"; } } //English
            else { if (drCap.Length > 0) { strData = drCap[0]["AlternateName"].ToString(); } else { strData = "MRP"; } } //Alternate

            cboRateFlagRateUnit4.AddItem("M" + ";" + strData);
            cboRateFlagRateUnit5.AddItem("M" + ";" + strData);
            cboRateFlagRateUnit6.AddItem("M" + ";" + strData);
            cboRateFlagRateUnit7.AddItem("M" + ";" + strData);
            cboRateFlagRateUnit8.AddItem("M" + ";" + strData);
            cboRateFlagRateUnit9.AddItem("M" + ";" + strData);
            cboRateFlagRatUnitCaseLot.AddItem("M" + ";" + strData);


            // Column dividers are removed on both columns so the drop-down list shows no lines
            // between them.
            cboRateFlagRateUnit4.Splits[0].DisplayColumns[0].ColumnDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            cboRateFlagRateUnit5.Splits[0].DisplayColumns[0].ColumnDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            cboRateFlagRateUnit6.Splits[0].DisplayColumns[0].ColumnDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            cboRateFlagRateUnit7.Splits[0].DisplayColumns[0].ColumnDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            cboRateFlagRateUnit8.Splits[0].DisplayColumns[0].ColumnDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            cboRateFlagRateUnit9.Splits[0].DisplayColumns[0].ColumnDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            cboRateFlagRatUnitCaseLot.Splits[0].DisplayColumns[0].ColumnDivider.Style = C1.Win.C1List.LineStyleEnum.None;

            cboRateFlagRateUnit4.Splits[0].DisplayColumns[1].ColumnDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            cboRateFlagRateUnit5.Splits[0].DisplayColumns[1].ColumnDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            cboRateFlagRateUnit6.Splits[0].DisplayColumns[1].ColumnDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            cboRateFlagRateUnit7.Splits[0].DisplayColumns[1].ColumnDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            cboRateFlagRateUnit8.Splits[0].DisplayColumns[1].ColumnDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            cboRateFlagRateUnit9.Splits[0].DisplayColumns[1].ColumnDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            cboRateFlagRatUnitCaseLot.Splits[0].DisplayColumns[1].ColumnDivider.Style = C1.Win.C1List.LineStyleEnum.None;

            // The code column is hidden and the caption column is shown, so users see only the
            // caption text.
            cboRateFlagRateUnit4.Splits[0].DisplayColumns[0].Visible = false;
            cboRateFlagRateUnit5.Splits[0].DisplayColumns[0].Visible = false;
            cboRateFlagRateUnit6.Splits[0].DisplayColumns[0].Visible = false;
            cboRateFlagRateUnit7.Splits[0].DisplayColumns[0].Visible = false;
            cboRateFlagRateUnit8.Splits[0].DisplayColumns[0].Visible = false;
            cboRateFlagRateUnit9.Splits[0].DisplayColumns[0].Visible = false;
            cboRateFlagRatUnitCaseLot.Splits[0].DisplayColumns[0].Visible = false;

            cboRateFlagRateUnit4.Splits[0].DisplayColumns[1].Visible = true;
            cboRateFlagRateUnit5.Splits[0].DisplayColumns[1].Visible = true;
            cboRateFlagRateUnit6.Splits[0].DisplayColumns[1].Visible = true;
            cboRateFlagRateUnit7.Splits[0].DisplayColumns[1].Visible = true;
            cboRateFlagRateUnit8.Splits[0].DisplayColumns[1].Visible = true;
            cboRateFlagRateUnit9.Splits[0].DisplayColumns[1].Visible = true;
            cboRateFlagRatUnitCaseLot.Splits[0].DisplayColumns[1].Visible = true;

            // Display and value are both set by column name. The selected value is therefore the
            // one-letter code, such as "T", while the caption is what appears on screen.
            cboRateFlagRateUnit4.DisplayMember = cboRateFlagRateUnit4.Splits[0].DisplayColumns[1].Name;
            cboRateFlagRateUnit5.DisplayMember = cboRateFlagRateUnit5.Splits[0].DisplayColumns[1].Name;
            cboRateFlagRateUnit6.DisplayMember = cboRateFlagRateUnit6.Splits[0].DisplayColumns[1].Name;
            cboRateFlagRateUnit7.DisplayMember = cboRateFlagRateUnit7.Splits[0].DisplayColumns[1].Name;
            cboRateFlagRateUnit8.DisplayMember = cboRateFlagRateUnit8.Splits[0].DisplayColumns[1].Name;
            cboRateFlagRateUnit9.DisplayMember = cboRateFlagRateUnit9.Splits[0].DisplayColumns[1].Name;
            cboRateFlagRatUnitCaseLot.DisplayMember = cboRateFlagRatUnitCaseLot.Splits[0].DisplayColumns[1].Name;

            cboRateFlagRateUnit4.ValueMember = cboRateFlagRateUnit4.Splits[0].DisplayColumns[0].Name;
            cboRateFlagRateUnit5.ValueMember = cboRateFlagRateUnit5.Splits[0].DisplayColumns[0].Name;
            cboRateFlagRateUnit6.ValueMember = cboRateFlagRateUnit6.Splits[0].DisplayColumns[0].Name;
            cboRateFlagRateUnit7.ValueMember = cboRateFlagRateUnit7.Splits[0].DisplayColumns[0].Name;
            cboRateFlagRateUnit8.ValueMember = cboRateFlagRateUnit8.Splits[0].DisplayColumns[0].Name;
            cboRateFlagRateUnit9.ValueMember = cboRateFlagRateUnit9.Splits[0].DisplayColumns[0].Name;
            cboRateFlagRatUnitCaseLot.ValueMember = cboRateFlagRatUnitCaseLot.Splits[0].DisplayColumns[0].Name;
        }

        private void SetNoOfPrompt()
        {
            // The list is cleared first so that calling this again does not add a second set of 1
            // to 3. These three values are the counts that SetEnablePrompt handles one by one.
            cboNoOfPrompt.ClearItems();
            cboNoOfPrompt.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            cboNoOfPrompt.AddItem("1");
            cboNoOfPrompt.AddItem("2");
            cboNoOfPrompt.AddItem("3");
        }

        private void FillRateCombo()
        {
            // The rows come from UIGeneral.FillRateCombo. The "Rate" column is shown and the
            // "RateFlag" column is the value.
            cboCalcOnStockVal.DataSource = UIGeneral.FillRateCombo();
            cboCalcOnStockVal.DisplayMember = "Rate";
            cboCalcOnStockVal.ValueMember = "RateFlag";
            // SelectedIndex -1 leaves nothing selected after binding, so this combo starts empty
            // until a value is chosen or set.
            cboCalcOnStockVal.SelectedIndex = -1;
            // Column 0 is hidden and the divider on column 1 is removed, matching the look of the
            // rate-flag combos.
            cboCalcOnStockVal.Splits[0].DisplayColumns[0].Visible = false;
            cboCalcOnStockVal.Splits[0].DisplayColumns[1].ColumnDivider.Style = C1.Win.C1List.LineStyleEnum.None;
        }

        private void STValuationRateCombo()
        {
            // Bound to the same kind of rate list as cboCalcOnStockVal, with the same display and
            // value columns.
            cboSTValuationRate.DataSource = UIGeneral.FillRateCombo();
            cboSTValuationRate.DisplayMember = "Rate";
            cboSTValuationRate.ValueMember = "RateFlag";
            cboSTValuationRate.SelectedIndex = -1;
            cboSTValuationRate.Splits[0].DisplayColumns[0].Visible = false;
            cboSTValuationRate.Splits[0].DisplayColumns[1].ColumnDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            // Unlike FillRateCombo, this sets a default by value after clearing the selection.
            // Because SelectedValue matches against RateFlag, "C" has to exist in that column for
            // a row to be selected.
            cboSTValuationRate.SelectedValue = "C";
        }

        private void ComputerCombo()
        {
            cboComputer.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            // Computer names come from the objwsGeneral web service as an ArrayList. Each one is
            // converted with SwilConvert.ToString and added in the order returned. An empty list
            // adds nothing.
            ArrayList commentsList = objwsGeneral.wsGetNetworkComputer();

            for (int commentCounter = 0; commentCounter < commentsList.Count; commentCounter++)
            {
                cboComputer.AddItem(GeneralClass.SwilConvert.ToString(commentsList[commentCounter]));
            }
        }
    }
}
