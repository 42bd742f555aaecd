using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SystemClass;
using ZenroLor;
using GeneralClass;
using C1.C1Preview;
using C1.Win.C1Ribbon;
using wsTrekkerWinServices;
using Dravevo.Custom_Controls;
using System.ComponentModel;

namespace Dravevo.VATForms.Rajasthan
{
    public class VATForm08ARaj : BaseVATFormNew
    {
        /// <summary>
        /// Disposed along with the form when it is not null.
        /// </summary>
        private IContainer components;

        wsVatForms objwsVatForms = new wsVatForms();

        /// <summary>
        /// Title texts that PostViewData places above the tables, in the order given in its array.
        /// </summary>
        RenderText rtxtVat = new RenderText(@"FORM VAT - 08A", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
        RenderText rtxtRule = new RenderText(@"[See Rule 19&19A]", new Font("Times New Roman", 9, FontStyle.Regular), AlignHorzEnum.Center);
        RenderText rtxtHead = new RenderText(@"[Summary statement of sales against VAT invoice]" + "\r" + "\r", new Font("Times New Roman", 11, FontStyle.Bold), AlignHorzEnum.Center);
        RenderText rtxtPartI = new RenderText(@"" + "\r\n" + "(Particulars of sales made within the State against VAT invoice)", new Font("Times New Roman", 11, FontStyle.Bold), AlignHorzEnum.Center);
        RenderText rtxtPartII = new RenderText(@"" + "\r\n" + "(Particulars of sales made within the State against MRP invoice)", new Font("Times New Roman", 11, FontStyle.Bold), AlignHorzEnum.Center);

        /// <summary>
        /// rtHead is filled by PrintForm; rtPartI and rtPartII are refilled by each ViewData call.
        /// </summary>
        RenderTable rtHead = new RenderTable();
        RenderTable rtPartI = new RenderTable();
        RenderTable rtPartII = new RenderTable();

        /// <summary>
        /// Set in PreViewData and read by PrintForm for the period cell of the header.
        /// </summary>
        string FromDateString = "";
        string ToDateString = "";

        BrironexCheckBoxHost chkIncExempted = new BrironexCheckBoxHost();
        /// <summary>
        /// Selected value "B" keeps every dealer, "T" only dealers with a TIN, and "W" only dealers
        /// without one.
        /// </summary>
        Dravevo.Custom_Controls.cboDealerTypeHost cboDealerType;
        /// <summary>
        /// Selected value "S" shows sale value and "T" shows taxable value, but only in the Part II
        /// preview table and its total.
        /// </summary>
        public BrironexComboBoxHost cboValueType;
        StreamWriter VForm08A1;
        StreamWriter VForm08A2;

        /// <summary>
        /// Passed to ShowPreview as a separate group from the form tables.
        /// </summary>
        RenderText rtxtTxHead1 = new RenderText(@"Tax Types Used" + "\r" + "\r", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
        RenderTable rtTxType = new RenderTable();

        public VATForm08ARaj() {
            InitializeComponent();
        }

        /// <summary>
        /// Same as the default constructor, but also stores the caller's tag on the form.
        /// </summary>
        public VATForm08ARaj(object Tag) {
            this.InitializeComponent();
            this.Tag = Tag;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(1010, 650);
            this.Name = "VATForm08ARaj";
            this.Text = "VAT Form 08A";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Builds the ribbon filter controls after the base form has set up its own.
        /// </summary>
        public override void SetFormLoad() {
            base.SetFormLoad();
            ((RibbonGroup)rgb2).Visible = true;
            //================= Preview Type ==============

            cboValueType = new BrironexComboBoxHost("cboValueType", "Print  Value", 78, 125, true);
            // Both combos and the check box go into ribbon group rgb2, which is made visible
            // first.
            cboDealerType = new Dravevo.Custom_Controls.cboDealerTypeHost("cboDealerType", "Print  Dealers", 78, 113, true);
            ((RibbonGroup)rgb2).Items.Add(cboDealerType);
            cboDealerType.SetDropDown();
            // Starts with every dealer included.
            cboDealerType.SelectedValue = "B";
            ((RibbonGroup)rgb2).Items.Add(cboValueType);
            ((C1.Win.C1List.C1Combo)((ZenroLor.ComboBoxRibbon)(cboValueType.Control)).ComboBox).DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            ((C1.Win.C1List.C1Combo)((ZenroLor.ComboBoxRibbon)(cboValueType.Control)).ComboBox).HScrollBar.Style = C1.Win.C1List.ScrollBarStyleEnum.None;
            // Each item holds display text and a one-letter value separated by a semicolon. The
            // letter goes to column 1, which is hidden and serves as the value member.
            cboValueType.AddItem("Taxable Value;T");
            cboValueType.AddItem("Sale Value;S");
            // The member column names are read from the first split of cboDealerType.
            cboValueType.ValueMember = cboDealerType.Splits[0].DisplayColumns[1].Name;
            cboValueType.DisplayMember = cboDealerType.Splits[0].DisplayColumns[0].Name;
            cboValueType.Splits[0].DisplayColumns[1].Visible = false;
            cboValueType.Splits[0].DisplayColumns[0].Width = 147;
            cboValueType.ColumnHeaders = false;
            // Starts on sale value.
            cboValueType.SelectedValue = "S";

            ((RibbonGroup)rgb2).Items.Add(chkIncExempted);
            chkIncExempted.Name = "chkIncExempted";
            chkIncExempted.Text = "Include Exempted Sales";

            // For example, with the title set above this gives "VAT Form 08A(Raj)".
            this.RptName = this.Text + "(Raj)";

            // Orders keyboard focus across the added controls after the base ones.
            cboDealerType.TabIndex = 2;
            cboValueType.TabIndex = 3;
            chkIncExempted.TabIndex = 4;
            chkIncExempted.Width = 160;
            tsbTaxDetail.TabIndex = 5;
        }

        /// <summary>
        /// Prepares the output files and the period text before ViewData runs.
        /// </summary>
        public override void PreViewData() {
            base.PreViewData();
            // Both files sit in the executable directory and are overwritten on each preview
            // rather than appended to.
            VForm08A1 = new StreamWriter(General.gblstrExecutableDir + @"\VForm08A1.CSV", false);
            VForm08A2 = new StreamWriter(General.gblstrExecutableDir + @"\VForm08A2.CSV", false);
            // Builds the period text in the same order as the global date format, without leading
            // zeros on the day or month.
            if (General.gblstrDateFormat == "dd/MM/yyyy") {
                FromDateString = SwilConvert.ToDateTime(dtpFromDate.Value).Day.ToString() + "/" + SwilConvert.ToDateTime(dtpFromDate.Value).Month.ToString() + "/" + SwilConvert.ToDateTime(dtpFromDate.Value).Year.ToString();
                ToDateString = SwilConvert.ToDateTime(dtpToDate.Value).Day.ToString() + "/" + SwilConvert.ToDateTime(dtpToDate.Value).Month.ToString() + "/" + SwilConvert.ToDateTime(dtpToDate.Value).Year.ToString();
            } else {
                FromDateString = SwilConvert.ToDateTime(dtpFromDate.Value).Month.ToString() + "/" + SwilConvert.ToDateTime(dtpFromDate.Value).Day.ToString() + "/" + SwilConvert.ToDateTime(dtpFromDate.Value).Year.ToString();
                ToDateString = SwilConvert.ToDateTime(dtpToDate.Value).Month.ToString() + "/" + SwilConvert.ToDateTime(dtpToDate.Value).Day.ToString() + "/" + SwilConvert.ToDateTime(dtpToDate.Value).Year.ToString();
            }
        }

        public override void ViewData() {
            DataTable dt = new DataTable();
            string Party;
            string PartyWithoutSpecialCharacters;

            decimal TotTaxableAmt = 0.00M;
            decimal TotTaxAmt = 0.00M;

            // The upper bound passed is the day after the selected end date.
            dt = objwsVatForms.wsGetSuppWiseDetail("SalesInvoice/SalesDrNote", chkIncExempted.Checked ? General._EXSALES_VAT + General._SALES_VAT : General._SALES_VAT, SwilConvert.ToDateTime(dtpFromDate.Value), SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1)).Tables[0];
            // Clears rows left over from an earlier preview before refilling the table.
            rtPartI.Rows.Delete(0, rtPartI.Rows.Count);
            rtPartI.Style.Borders.All = new LineDef(".1pt", System.Drawing.Color.Black);
            rtPartI.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);
            rtPartI.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartI.Cols[0].Width = 0.50;
            rtPartI.Cols[2].Width = 1.0;
            rtPartI.Cols[3].Width = 1.00;
            rtPartI.Cols[4].Width = 0.90;
            rtPartI.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartI.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;
            // Row 0 is the column header, so dealer rows start at 1.
            GenerateRow(rtPartI, 0, new string[] { "S.No.", "Name of the Selling dealer", "TIN", "Amount of sales made during the period", "Amount of Tax paid or payable on such sales" });
            // These are the three heading lines that the k + 3 row numbering below allows for.
            VForm08A1.WriteLine(@"1,FORM VAT-8A [[Summary statement of sales against VAT invoice]],,,,");
            VForm08A1.WriteLine("2,(Particulars of sales made within the State against VAT invoice),,,, ");
            VForm08A1.WriteLine("3,Name of Selling dealer*,TIN,Amount of sales made during the period*,Amount of Tax paid or payable on such sales*");

            int k = 1;
            foreach (DataRow dr in dt.Rows) {
                // Address, station and pin code are appended only when present; a pin code of "0"
                // counts as absent.
                Party = dr["Party"].ToString();
                if (dr["Address"].ToString().Trim() != "")
                    Party = Party + "  " + dr["Address"].ToString();
                if (dr["Station"].ToString() != "")
                    Party = Party + "  " + dr["Station"].ToString();
                if (dr["PinCode"].ToString() != "0" && dr["PinCode"].ToString() != "")
                    Party = Party + "  " + dr["PinCode"].ToString();
                // Rows whose voucher amount is zero or negative are skipped entirely.
                if (SwilConvert.ToDecimal(dr["VoucherAmt"]) > 0) {
                    // Applies the dealer filter. A row with an empty TIN passes only under "B" or
                    // "W".
                    if (SwilConvert.ToString(cboDealerType.SelectedValue) == "B"
                    || (SwilConvert.ToString(cboDealerType.SelectedValue) == "T" && dr["Tin"].ToString() != "")
                    || (SwilConvert.ToString(cboDealerType.SelectedValue) == "W" && SwilConvert.ToString(dr["Tin"]) == "")) {
                        // The upload row uses the full name, with address, after
                        // RemoveSpecialCharacters.
                        PartyWithoutSpecialCharacters = RemoveSpecialCharacters(Party);
                        GenerateRow(rtPartI, k, new string[] { SwilConvert.ToString(k), Party, dr["Tin"].ToString(), dr["VoucherAmt"].ToString(), dr["TaxAmt"].ToString() });
                        // Rows in the upload file are numbered k + 3 because rows 1 to 3 are taken
                        // by the heading lines written above. For example, the first
                        // dealer is row 4.
                        VForm08A1.WriteLine(SwilConvert.ToString((k + 3)) + "," + PartyWithoutSpecialCharacters + "," + dr["Tin"].ToString() + "," + dr["VoucherAmt"].ToString() + "," + dr["TaxAmt"].ToString());
                        TotTaxableAmt += SwilConvert.ToDecimal(dr["VoucherAmt"]);
                        TotTaxAmt += SwilConvert.ToDecimal(dr["TaxAmt"]);
                        k++;
                    }
                }
            }
            // Pads the file with empty numbered rows up to 500, or up to 20000 once the data
            // reaches row 500. For example, with 10 dealers k ends at 11, so rows 14 to 500 are
            // written blank, after the last dealer at row 13.
            int R1 = 0;
            R1 = ((k + 3) < 500) ? (500) : (20000);
            for (int i = k + 3; i <= R1; i++) {
                VForm08A1.WriteLine(i.ToString() + ",,,,,,");
            }
            // The total goes at k + 1, which leaves row k empty between the last dealer and the
            // total.
            GenerateRow(rtPartI, k + 1, new string[] { "", "Total", "", TotTaxableAmt.ToString(), TotTaxAmt.ToString() });
            // Resets the totals so that Part II sums start from zero.
            TotTaxableAmt = 0.00M;
            TotTaxAmt = 0.00M;
            // Part II has only two heading lines, so its data rows are numbered k + 2.
            VForm08A2.WriteLine("1,(Particulars of sales made within the State against MRP invoice),,,, ");
            VForm08A2.WriteLine("2,Name of Selling dealer*,TIN,Amount of sales made during the period*,Amount of Tax paid or payable on such sales*");

            // Queries the MRP codes, with exempted MRP sales always included whatever the check
            // box says.
            dt = objwsVatForms.wsGetSuppWiseDetail("SalesInvoice/SalesDrNote", (General._EXSALES_MRP + General._SALES_MRP), SwilConvert.ToDateTime(dtpFromDate.Value), SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1)).Tables[0];
            rtPartII.Rows.Delete(0, rtPartII.Rows.Count);
            rtPartII.Style.Borders.All = new LineDef(".1pt", System.Drawing.Color.Black);
            rtPartII.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);
            rtPartII.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartII.Cols[0].Width = 0.50;
            rtPartII.Cols[2].Width = 1.0;
            rtPartII.Cols[3].Width = 1.00;
            rtPartII.Cols[4].Width = 0.90;
            rtPartII.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartII.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;
            GenerateRow(rtPartII, 0, new string[] { "S.No.", "Name of the Selling dealer", "TIN", "Amount of sales made during the period", "Amount of Tax paid or payable on such sales" });

            k = 1;
            foreach (DataRow dr in dt.Rows) {
                Party = dr["Party"].ToString();
                if (dr["Address"].ToString().Trim() != "")
                    Party = Party + "  " + dr["Address"].ToString();
                if (dr["Station"].ToString() != "")
                    Party = Party + "  " + dr["Station"].ToString();
                if (dr["PinCode"].ToString() != "0" && dr["PinCode"].ToString() != "")
                    Party = Party + "  " + dr["PinCode"].ToString();
                if (SwilConvert.ToDecimal(dr["VoucherAmt"]) > 0) {
                    if (SwilConvert.ToString(cboDealerType.SelectedValue) == "B"
                    || (SwilConvert.ToString(cboDealerType.SelectedValue) == "T" && dr["Tin"].ToString() != "")
                    || (SwilConvert.ToString(cboDealerType.SelectedValue) == "W" && dr["Tin"].ToString() == "")) {
                        // Unlike Part I, the upload name is the bare party name, without address,
                        // station or pin code.
                        PartyWithoutSpecialCharacters = RemoveSpecialCharacters(dr["Party"].ToString());
                        // The displayed amount follows cboValueType, while the upload row on the
                        // next line always takes VoucherAmt.
                        GenerateRow(rtPartII, k, new string[] { SwilConvert.ToString(k), Party, dr["Tin"].ToString(), ((cboValueType.SelectedValue).ToString() == "S") ? dr["VoucherAmt"].ToString(): dr["TaxableAmt"].ToString(), dr["TaxAmt"].ToString() });
                        VForm08A2.WriteLine(SwilConvert.ToString((k + 2)) + "," + PartyWithoutSpecialCharacters + "," + dr["Tin"].ToString() + "," + dr["VoucherAmt"].ToString() + "," + dr["TaxAmt"].ToString());
                        // The running total follows the same value choice as the displayed amount.
                        TotTaxableAmt += ((cboValueType.SelectedValue).ToString() == "S") ? SwilConvert.ToDecimal(dr["VoucherAmt"]): SwilConvert.ToDecimal(dr["TaxableAmt"]);
                        TotTaxAmt += SwilConvert.ToDecimal(dr["TaxAmt"]);
                        k++;
                    }
                }
            }
            // Same padding rule as Part I, but starting from the k + 2 numbering.
            R1 = ((k + 2) < 500) ? (500) : (20000);
            for (int i = k + 2; i <= R1; i++) {
                VForm08A2.WriteLine(i.ToString() + ",,,,,,");
            }
            // The total lands at row k, directly after the last dealer row.
            GenerateRow(rtPartII, k, new string[] { "", "Total", "", TotTaxableAmt.ToString(), TotTaxAmt.ToString() });
        }

        /// <summary>
        /// Fills the header, shows the preview, then closes both upload files so that their
        /// contents are flushed.
        /// </summary>
        public override void PostViewData() {
            PrintForm();
            // Array order sets the order of objects in the preview: titles, header table, then
            // each part title followed by its table.
            RenderObject[] Table ={rtxtVat, rtxtRule,rtxtHead,rtHead,rtxtPartI, rtPartI, rtxtPartII, rtPartII};
            RenderObject[] Table1 = { rtxtTxHead1, rtTxType };
            ShowPreview(Table,Table1);           
            VForm08A1.Close();
            VForm08A2.Close();
        }

        /// <summary>
        /// Lays out the header table and the tax-type legend that PostViewData passes to the
        /// preview.
        /// </summary>
        public void PrintForm() {

            rtHead.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtHead.Style.GridLines.All = new LineDef(Color.Black);
            // Column 1 holds the rotated "Year" cell, which spans rows 0 and 1, so it stays
            // narrow.
            rtHead.Cols[1].Width = 0.400;
            rtHead.Cells[0, 1].Style.TextAngle = 90;
            rtHead.Cells[0, 1].SpanRows = 2;
            // Row 2 merges all three columns into one block for the dealer details.
            rtHead.Cells[2, 0].SpanCols = 3;
            rtHead.Rows[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtHead.Rows[1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtHead.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtHead.Cols[1].Style.TextAlignVert = AlignVertEnum.Center;
            rtHead.Cells[2, 0].Style.TextAlignHorz = AlignHorzEnum.Left;

            rtHead.Cells[0, 0].Text = "01    Registration No.(TIN)";
            rtHead.Cells[0, 1].Text = "Year";
            rtHead.Cells[0, 2].Text = "Period covered by this return";

            // The licence value fills the cell under the TIN heading.
            rtHead.Cells[1, 0].Text = General.gblstrLIC1;
            // Uses the strings built in PreViewData, so it is empty if that method has not run.
            rtHead.Cells[1, 2].Text = "From " + FromDateString + " To " + ToDateString;

            // Joins company name, address with station, three contact numbers and e-mail into one
            // multi-line cell.
            rtHead.Cells[2, 0].Text = "Full Name of Dealer  :  " + General.gblstrCompanyName.Trim() + "\r\n"
                    + "Address  :  " + General.gblstrCompanyAdd.Trim() + ", " + General.gblstrStation.Trim() + "\r\n"
                    + "Phone No.  :  " + General.gblstrContact1 + "," + General.gblstrContact2 + "," + General.gblstrContact3
                    + " E-Mail address  :  " + General.gblstrEmail.Trim();


            rtTxType.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtTxType.Style.GridLines.All = new LineDef(Color.Black);
            rtTxType.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            // Row 0 becomes a full-width title, and row 2 joins the description and tax-type
            // columns.
            rtTxType.Cells[0, 0].SpanCols = 3;
            rtTxType.Cells[2, 1].SpanCols = 2;

            rtTxType.Cols[0].Width = 0.6;
            rtTxType.Cols[1].Width = 2.5;

            rtTxType.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[2, 0].Style.TextAlignHorz = AlignHorzEnum.Left;


            rtTxType.Cells[0, 0].Style.FontItalic = true;
            rtTxType.Cells[0, 0].Style.FontBold = true;
            rtTxType.Cells[0, 0].Style.FontSize = 13;
            rtTxType.Cells[2, 0].Style.FontItalic = true;
            rtTxType.Cells[2, 0].Style.FontBold = true;
            rtTxType.Cells[2, 0].Style.FontSize = 13;
            rtTxType.Cells[2, 1].Style.FontItalic = true;
            rtTxType.Cells[2, 1].Style.FontBold = true;
            rtTxType.Cells[2, 1].Style.FontSize = 13;
            rtTxType.Cells[1, 0].Style.FontBold = true;
            rtTxType.Cells[1, 1].Style.FontBold = true;
            rtTxType.Cells[1, 2].Style.FontBold = true;

            // Rows 0 to 2 are title, column header and section label, matching the spans and bold
            // styling set above.
            GenerateRow(rtTxType, 0, new string[] { "Tax Types for Sales", "", "" });
            GenerateRow(rtTxType, 1, new string[] { "S. No.", "Description", "Tax Type" });
            GenerateRow(rtTxType, 2, new string[] { "(a)", "Within State", "" });
            // Shows the same code concatenations that ViewData queries, with the Vat row showing
            // both VAT codes even when the check box leaves exempted sales out of Part I.
            GenerateRow(rtTxType, 3, new string[] { "(i)", "Vat", General._EXSALES_VAT + General._SALES_VAT });
            GenerateRow(rtTxType, 4, new string[] { "(ii)", "Tax on MRP", General._EXSALES_MRP + General._SALES_MRP });
        }

    }
}
