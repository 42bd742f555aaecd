/*
 * Builds the printable FORM VAT-23 list of sales for one date range and location: party-wise sales
 * and debit notes, then credit notes as negative rows, then a grand total. ViewData fills two
 * tables from the web service, each combining the regular and EX tax-type lists. PreViewData turns
 * the date pickers into day/month/year text. PrintForm lays out the header, sales table and
 * date-and-signature block, plus a separate tax-type legend table, and hands both to ShowPreview.
 * Both tables and both date strings are instance state that PrintForm reads, so they must be
 * filled before it runs.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.C1Report;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using C1.Win.C1Input;
using GeneralClass;
using SystemClass;
using C1.C1Preview;
using ZenroLor;
    
namespace Dravevo.VATForms.CH
{
    public partial class VatForm23_CH_ : BaseVATFormNew
    {
        /// <summary>
        /// Web service proxy used for all four fetches in ViewData; each form instance creates its
        /// own.
        /// </summary>
        private wsTrekkerWinServices.wsVatForms objwsVatForms = new wsTrekkerWinServices.wsVatForms();
        /// <summary>
        /// Sales invoices and debit notes for the period, with regular and EX tax types merged into
        /// one table; every ViewData call replaces it.
        /// </summary>
        private DataTable dtExempted = new DataTable();
        /// <summary>
        /// Sales credit notes, fetched with the same filters as dtExempted; their amounts are
        /// printed negated and subtracted from the grand total.
        /// </summary>
        private DataTable dtReturn = new DataTable();
        /// <summary>
        /// Period bounds as day/month/year text, set by PreViewData and printed in the Tax Period
        /// row; they stay empty until PreViewData has run.
        /// </summary>
        private string FromDateString = "";
        private string ToDateString = "";

        #region Constructor
        public VatForm23_CH_()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Keeps the caller-supplied object in the standard Control.Tag property; nothing in this
        /// file reads it back.
        /// </summary>
        public VatForm23_CH_(Object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }
        #endregion
        #region SetFormLoad
        public override void SetFormLoad()
        {
            
            base.SetFormLoad();

            

            // All four margins are set to 0.2, with the double cast to the preview library's Unit
            // type.
            c1PrintDocument1.PageLayout.PageSettings.LeftMargin  =  (C1.C1Preview.Unit)0.2; c1PrintDocument1.PageLayout.PageSettings.RightMargin =  (C1.C1Preview.Unit)0.2;
            c1PrintDocument1.PageLayout.PageSettings.TopMargin   =  (C1.C1Preview.Unit)0.2; c1PrintDocument1.PageLayout.PageSettings.BottomMargin = (C1.C1Preview.Unit)0.2;
            this.Text=  "Vat Form 23";
            // RptName is built from the Text assigned just above, giving "Vat Form 23(CH)".
            // Swapping these two lines would build it from the designer caption "VatForm23_CH_"
            // instead.
            RptName = this.Text + "(CH)";
        }
        #endregion
        #region PreViewData
        public override void PreViewData()
        {
            base.PreViewData();
            // Each picker value is converted three times and its parts are joined without zero
            // padding, so the fifth day of the fourth month gives "5/4/" followed by the year.
            FromDateString = GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Day + "/" + GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Month + "/" + GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Year;
            ToDateString = GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Day + "/" + GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Month + "/" + GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Year;
        }
        #endregion
        #region ViewData
        /// <summary>
        /// Makes four service calls with the same dates, location and location filter; they differ
        /// only in the voucher kind and the tax-type list.
        /// </summary>
        public override void ViewData()
        {
                // The tax-type argument is the regular sales codes concatenated into one string.
                // The end bound is the day after the selected end date at midnight, so it lies
                // past any time on the last selected day.
                dtExempted = objwsVatForms.wsGetSuppWiseDetail("SalesInvoice/SalesDrNote", 
                            SystemClass.General._SALES_VAT + SystemClass.General._SALES_MRP + SystemClass.General._SALES_REM + SystemClass.General._SALES_COM + SystemClass.General._SALES_T1 + SystemClass.General._SALES_T4 + SystemClass.General._SALES_T125 + SystemClass.General._SALES_TOTH,
                             SwilConvert.ToDateTime(dtpFromDate.Value).Date    
                            ,SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, 
                            SwilConvert.ToInt64(cboLocation.SelectedValue),btnLocationFilter.dtFilter).Tables[0];
                // Merges the EX tax-type rows for the same vouchers into dtExempted, so the later
                // sort by party groups both kinds together.
                dtExempted.Merge(objwsVatForms.wsGetSuppWiseDetail("SalesInvoice/SalesDrNote", SystemClass.General._EXSALES_VAT + SystemClass.General._EXSALES_MRP + SystemClass.General._EXSALES_REM + SystemClass.General._EXSALES_COM + SystemClass.General._EXSALES_TR,
                SwilConvert.ToDateTime(dtpFromDate.Value).Date
                            , SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date,  
                            SwilConvert.ToInt64(cboLocation.SelectedValue),btnLocationFilter.dtFilter).Tables[0]);
                // Credit notes use the same two tax-type lists as sales, fetched into dtReturn in
                // two steps.
                dtReturn = objwsVatForms.wsGetSuppWiseDetail("SalesCrNote", 
                            SystemClass.General._SALES_VAT + SystemClass.General._SALES_MRP + SystemClass.General._SALES_REM + SystemClass.General._SALES_COM + SystemClass.General._SALES_T1 + SystemClass.General._SALES_T4 + SystemClass.General._SALES_T125 + SystemClass.General._SALES_TOTH, 
                            SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, 
                            SwilConvert.ToInt64(cboLocation.SelectedValue),btnLocationFilter.dtFilter).Tables[0];
                dtReturn.Merge(objwsVatForms.wsGetSuppWiseDetail("SalesCrNote", 
                             SystemClass.General._EXSALES_VAT + SystemClass.General._EXSALES_MRP + SystemClass.General._EXSALES_REM + SystemClass.General._EXSALES_COM + SystemClass.General._EXSALES_TR,
                             SwilConvert.ToDateTime(dtpFromDate.Value).Date, 
                             SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, 
                             SwilConvert.ToInt64(cboLocation.SelectedValue),btnLocationFilter.dtFilter).Tables[0]);
        }
        #endregion
        #region PostViewData
        /// <summary>
        /// All rendering is done by PrintForm; this override adds nothing else.
        /// </summary>
        public override void PostViewData()
        {
            PrintForm();
        }
        public void PrintForm()
        {
            //Heading Region
            RenderText rtHeading = new RenderText("Tax Types Used\r\r", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);

            //Table Region
            RenderTable mrt = new RenderTable();
            // Main table with eight columns: Sr.No., VRN/TRN, name, address, Tax Free, Exempted,
            // Taxable and Amount of Tax. Header, data and total rows all share these columns.
            RenderTable Maintable = new RenderTable();
            Maintable.Style.Borders.All = new LineDef(".1pt", Color.Black);
            Maintable.Style.GridLines.All = new LineDef(Color.Black);
            Maintable.Rows[0].Style.FontBold = true;

            // Two-row table at the foot of the form: a date label, an entry box and a format hint,
            // then a spacer column and a signature column.
            RenderTable DateSignTable = new RenderTable();
            // One-cell bordered box holding a single space; it is nested in DateSignTable as the
            // place where the date is written by hand.
            RenderTable tbDateData = new RenderTable();
            tbDateData.Style.Borders.All = new LineDef(".1pt", Color.Black);
            tbDateData.Style.GridLines.All = new LineDef(Color.Black);
            tbDateData.Cols[0].Width = 1;
            GenerateRow(tbDateData, 0, new String[] { " " });

            // Holds only blank lines; it sits between the main table and the signature block to
            // add vertical space.
            RenderText rtHead1 = new RenderText("\r\n\r\n", new Font("Times New Roman", 11, FontStyle.Regular), AlignHorzEnum.Center);
            RenderText rtHead2 = new RenderText("FORM VAT-23", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
            RenderText rtHead3 = new RenderText("[See rule 42]\r\n\r\n\r\n\r\n", new Font("Times New Roman", 11, FontStyle.Bold), AlignHorzEnum.Center);
            RenderText rtHead4 = new RenderText("LIST OF SALES", new Font("Times New Roman", 11, FontStyle.Bold), AlignHorzEnum.Center);

            // i is always the next free row of Maintable. Each span or alignment set on Cells[i,
            // ...] must come before the GenerateRow call that uses i++, so it applies to the row
            // being filled. The header takes rows 0 to 10, so data starts at row 11.
            int i = 0;
            // Spacer rows put a single space in column 0 and span it across all eight columns.
            Maintable.Cells[i, 0].SpanCols = 8;
            GenerateRow(Maintable, i++, new String[] { " ", "", "", "", "", "", "", "" });

            // A label goes in column 0 and its value spans columns 1 to 7; the Name and Address
            // rows follow the same pattern.
            Maintable.Cells[i, 1].SpanCols = 7;
            GenerateRow(Maintable, i++, new String[] { "VRN", SystemClass.General.gblstrLIC1, "", "", "", "", "", "" });

            // The "From" label spans columns 1 to 3, with the from-date in column 4. The "To"
            // label spans columns 5 and 6, with the to-date in column 7. Both labels are
            // right-aligned to sit next to their dates.
            Maintable.Cells[i, 1].SpanCols = 3;
            Maintable.Cells[i, 5].SpanCols = 2;
            Maintable.Cells[i, 1].Style.TextAlignHorz = AlignHorzEnum.Right;
            Maintable.Cells[i, 5].Style.TextAlignHorz = AlignHorzEnum.Right;
            GenerateRow(Maintable, i++, new String[] { "Tax Period:", "From:(dd/mm/yyyy)", "", "", FromDateString, "To:(dd/mm/yyyy)", "", ToDateString });

            Maintable.Cells[i, 0].SpanCols = 8;
            GenerateRow(Maintable, i++, new String[] { " ", "", "", "", "", "", "", "" });

            Maintable.Cells[i, 1].SpanCols = 7;
            GenerateRow(Maintable, i++, new String[] { "Name:", SystemClass.General.gblstrCompanyName, "", "", "", "", "", "" });

            Maintable.Cells[i, 0].SpanCols = 8;
            GenerateRow(Maintable, i++, new String[] { " ", "", "", "", "", "", "", "" });

            Maintable.Cells[i, 1].SpanCols = 7;
            GenerateRow(Maintable, i++, new String[] { "Address:", SystemClass.General.gblstrCompanyAdd, "", "", "", "", "", "" });

            Maintable.Cells[i, 0].SpanCols = 8;
            GenerateRow(Maintable, i++, new String[] { " ", "", "", "", "", "", "", "" });

            Maintable.Cells[i, 0].SpanCols = 8;
            Maintable.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
            Maintable.Rows[i].Style.FontBold = true;
            GenerateRow(Maintable, i++, new String[] { "Customer Wise Summary Of Sales (within the Union Territory of Chandigarh)", "", "", "", "", "", "", "" });

            // Two-row column header. Columns 0 to 3 and column 7 span both rows, and "Value of
            // goods" spans columns 4 to 6 in the first row. The second row fills those three
            // columns with Tax Free, Exempted and Taxable.
            Maintable.Cells[i, 0].SpanRows = 2;
            Maintable.Cells[i, 1].SpanRows = 2;
            Maintable.Cells[i, 2].SpanRows = 2;
            Maintable.Cells[i, 3].SpanRows = 2;
            Maintable.Cells[i, 7].SpanRows = 2;

            Maintable.Cells[i, 4].SpanCols = 3;
            Maintable.Cells[i, 4].Style.TextAlignHorz = AlignHorzEnum.Center;
            GenerateRow(Maintable, i++, new String[] { "Sr.No.", "VRN/TRN", "Name  of purchaser", " Address of purchaser", "Value of goods", "", "", "Amount of Tax" });

            GenerateRow(Maintable, i++, new String[] { "", "", "", "", "Tax Free", "Exempted", "Taxable", "" });
            // i is passed by ref, so the data, retail and TOTAL rows continue straight after the
            // header.
            AddPurchaseDataTotable(ref i, Maintable);

            // Row 0 reads "Date:-", then the nested box, then the format hint. Column 3 is an
            // empty spacer, and column 4 is wide enough for the signature.
            DateSignTable.Cells[0, 0].Text = "Date:-";
            DateSignTable.Cols[0].Width = (C1.C1Preview.Unit)0.8;
            DateSignTable.Cells[0, 1].RenderObject = tbDateData;
            DateSignTable.Cells[0, 2].Text = " (dd/mm/yyyy)";
            DateSignTable.Cols[3].Width = (C1.C1Preview.Unit)1.2;
            DateSignTable.Cols[4].Width = (C1.C1Preview.Unit)2.6;

            // The bottom border on row 0, column 4 draws the signature line, with the bold caption
            // beneath it in row 1.
            DateSignTable.Cells[0, 4].CellStyle.Borders.Bottom = new LineDef(".1pt", Color.Black);
            DateSignTable.Cells[0, 4].Style.GridLines.Bottom = new LineDef(Color.Black);
            DateSignTable.Cells[1, 4].Style.FontBold = true;
            DateSignTable.Cells[1, 4].Text = "SIGNATURE AND SEAL OF THE AUTHORIZED PERSON";

            // Print order of the form body: title, rule reference, list title, main table,
            // spacing, and the date and signature block.
            RenderObject[] objTable = new RenderObject[] { rtHead2, rtHead3, rtHead4, Maintable,rtHead1, DateSignTable };

            // mrt receives the tax-type legend; it and rtHeading form the second array passed to
            // ShowPreview.
            TaxType(mrt);
            RenderObject[] objHeading = new RenderObject[] { rtHeading, mrt };
            ShowPreview(objTable, objHeading);
        }

        /// <summary>
        /// Appends data rows to rtForm starting at row k and leaves k just past the TOTAL row. Rows
        /// with a TIN give one line per party, rows without a TIN form one retail line, and the
        /// sales pass is followed by the returns pass. Zero-tax amounts go in the Exempted column
        /// (index 5), and the Tax Free column (index 4) is always left blank.
        /// </summary>
        private void AddPurchaseDataTotable(ref int k, RenderTable rtForm)
        {
            // The Invoice sums hold the party currently being built, the Challan sums hold all
            // rows without a TIN, and the Old sums are the grand total across sales and returns.
            string OldPartyNameWithoutAlias = "";
            string PartyNameWithoutAlias = "";
            string PartyAddress = "";
            string PartyTinNo = "";

            decimal decChallanAmt = 0.00m; decimal decChallanTaxableAmt = 0.00m, decChallanTaxAmt = 0.00m;
            decimal decInvoiceAmt = 0.00m; decimal decInvoiceTaxableAmt = 0.00m, decInvoiceTaxAmt = 0.00m;
            decimal decOldAmt = 0.00m; decimal decOldTaxableAmtAmt = 0.00m, decOldTaxAmt = 0.00m;
            // iSno keeps counting across both passes, so return rows go on numbering after the
            // sales rows.
            int iSno = 0;
            // Sorting by party name puts each party's rows next to each other, which the
            // name-change check below relies on. The grouping key is the name, not the TIN.
            dtExempted.DefaultView.Sort = dtExempted.Columns["PartyWithoutAlias"].ColumnName;
            
            if (dtExempted.DefaultView.Count > 0)
            {
                
                // The first TIN row flushes nothing, since PartyTinNo is still empty before it; every
                // TIN row then records its party name for the next row to compare.
                OldPartyNameWithoutAlias = dtExempted.DefaultView[0]["PartyWithoutAlias"].ToString();
                // Sorted rows: A (TIN, tax 0, voucher 100), A (TIN, taxable 50, tax 5), B (no TIN,
                // voucher 30), C (TIN, voucher 20). Reaching C writes "1." A with 100, 50 and 5.
                // After the loop come "2." C with 20 and "3." Retail Sales with 30. The total is
                // 150, 50, 5.
                foreach (DataRowView dr in dtExempted.DefaultView)
                {
                    // Rows with an empty TIN skip the party logic and leave
                    // OldPartyNameWithoutAlias unchanged, so they never trigger a flush.
                    if (dr["Tin"].ToString() != "")
                    {
                        // The party name has changed, so the finished party is written before this
                        // row's values start a new group.
                        if (OldPartyNameWithoutAlias != dr["PartyWithoutAlias"].ToString() && PartyTinNo != "")
                        {
                            GenerateRow(rtForm, k++, new String[] { GeneralClass.SwilConvert.ToString(++iSno) + ".",
                                                                PartyTinNo ,
                                                                PartyNameWithoutAlias,
                                                                PartyAddress,"",
                                                                GeneralClass.SwilConvert.ToString(decInvoiceAmt) ,
                                                                GeneralClass.SwilConvert.ToString(decInvoiceTaxableAmt),
                                                                GeneralClass.SwilConvert.ToString(decInvoiceTaxAmt)});
                            decInvoiceAmt = 0.00m;
                            decInvoiceTaxableAmt = 0.00m;
                            decInvoiceTaxAmt = 0.00m;
                        }
                        OldPartyNameWithoutAlias = dr["PartyWithoutAlias"].ToString();
                        PartyNameWithoutAlias = GeneralClass.SwilConvert.ToString(dr["PartyWithoutAlias"]);
                        // The address is built from Address, Station and PinCode, joined with
                        // commas and skipping blank parts. A blank Address with a Station of S
                        // gives ",S".
                        PartyAddress = GeneralClass.SwilConvert.ToString(dr["Address"]).Trim() != "" ? dr["Address"].ToString() : "";
                        PartyAddress = GeneralClass.SwilConvert.ToString(dr["Station"]).Trim() != "" ? PartyAddress + "," + dr["Station"].ToString() : PartyAddress;
                        PartyAddress = GeneralClass.SwilConvert.ToString(dr["PinCode"]).Trim() != "" ? PartyAddress + "," + dr["PinCode"].ToString() : PartyAddress;
                        PartyTinNo = dr["Tin"].ToString();

                        // A zero-tax row adds its VoucherAmt to the Exempted sum; otherwise its
                        // TaxableAmt and TaxAmt are added. Each amount is also added to the grand
                        // total.
                        if (GeneralClass.SwilConvert.ToDecimal(dr["TaxAmt"]) == 0)
                        {
                            decInvoiceAmt = decInvoiceAmt + GeneralClass.SwilConvert.Round(dr["VoucherAmt"]);
                            decOldAmt = decOldAmt + GeneralClass.SwilConvert.Round(dr["VoucherAmt"]);
                        }
                        else
                        {
                            decInvoiceTaxableAmt = decInvoiceTaxableAmt + GeneralClass.SwilConvert.Round(dr["TaxableAmt"]);
                            decInvoiceTaxAmt = decInvoiceTaxAmt + GeneralClass.SwilConvert.Round(dr["TaxAmt"]);

                            decOldTaxableAmtAmt = decOldTaxableAmtAmt + GeneralClass.SwilConvert.Round(dr["TaxableAmt"]);
                            decOldTaxAmt = decOldTaxAmt + GeneralClass.SwilConvert.Round(dr["TaxAmt"]);
                        }
                        // Right-aligns row k ahead of time; k only moves when GenerateRow
                        // increments it, so this is the row the next flushed party will fill.
                        SetColumnAlign(k, rtForm);
                    }
                    else if (GeneralClass.SwilConvert.ToDecimal(dr["TaxAmt"]) == 0)
                    {
                        // Rows without a TIN from any party pool into the single retail line,
                        // split into zero-tax and taxed amounts in the same way as party rows.
                        decChallanAmt = decChallanAmt + GeneralClass.SwilConvert.Round(dr["VoucherAmt"]);
                        decOldAmt = decOldAmt + GeneralClass.SwilConvert.Round(dr["VoucherAmt"]);

                    }
                    else
                    {
                        decChallanTaxableAmt = decChallanTaxableAmt + GeneralClass.SwilConvert.Round(dr["TaxableAmt"]);
                        decChallanTaxAmt = decChallanTaxAmt + GeneralClass.SwilConvert.Round(dr["TaxAmt"]);

                        decOldTaxableAmtAmt = decOldTaxableAmtAmt + GeneralClass.SwilConvert.Round(dr["TaxableAmt"]);
                        decOldTaxAmt = decOldTaxAmt + GeneralClass.SwilConvert.Round(dr["TaxAmt"]);
                    }
                }

                // The last party has no later name change, so it is written here. It is skipped
                // when both its exempt and taxable sums are zero.
                if (decInvoiceAmt != 0 || decInvoiceTaxableAmt != 0)
                    GenerateRow(rtForm, k++, new String[] { GeneralClass.SwilConvert.ToString(++iSno) + ".",
                                                                PartyTinNo,
                                                                PartyNameWithoutAlias,
                                                                PartyAddress,"",
                                                                GeneralClass.SwilConvert.ToString(decInvoiceAmt) ,
                                                                GeneralClass.SwilConvert.ToString(decInvoiceTaxableAmt),
                                                                GeneralClass.SwilConvert.ToString(decInvoiceTaxAmt)});

                // The retail line comes after every party row of the sales pass and takes the next
                // serial number.
                if (decChallanAmt != 0 || decChallanTaxableAmt != 0)
                    GenerateRow(rtForm, k++, new String[] { GeneralClass.SwilConvert.ToString(++iSno) + ".",
                                                                "",
                                                                "Retail Sales",
                                                                "","",
                                                                GeneralClass.SwilConvert.ToString(decChallanAmt) ,
                                                                GeneralClass.SwilConvert.ToString(decChallanTaxableAmt),
                                                                GeneralClass.SwilConvert.ToString(decChallanTaxAmt)});
            }

            // Second pass over the credit notes, with the same grouping; sums are kept positive
            // and negated only when written out.
            dtReturn.DefaultView.Sort = dtReturn.Columns["PartyWithoutAlias"].ColumnName;
            if (dtReturn.DefaultView.Count > 0)
            {
                // Resets the per-party and retail sums and PartyTinNo, so the first return row
                // cannot flush a sales party again. iSno and the Old grand totals carry on.
                decInvoiceAmt = 0.00m;
                decInvoiceTaxableAmt = 0.00m;
                decInvoiceTaxAmt = 0.00m;
                decChallanAmt = 0.00m;
                decChallanTaxableAmt = 0.00m;
                decChallanTaxAmt = 0.00m;
                PartyTinNo = "";
                OldPartyNameWithoutAlias = dtReturn.DefaultView[0]["PartyWithoutAlias"].ToString();
                foreach (DataRowView dr in dtReturn.DefaultView)
                {
                    if (dr["Tin"].ToString() != "")
                    {
                        if (OldPartyNameWithoutAlias != dr["PartyWithoutAlias"].ToString() && PartyTinNo != "")
                        {
                            // The return party is printed with signs flipped: a credit of 40
                            // exempt shows as -40.
                            GenerateRow(rtForm, k++, new String[] { GeneralClass.SwilConvert.ToString(++iSno) + ".",
                                                                PartyTinNo ,
                                                                PartyNameWithoutAlias,
                                                                PartyAddress,"",
                                                                GeneralClass.SwilConvert.ToString(-1 * decInvoiceAmt) ,
                                                                GeneralClass.SwilConvert.ToString(-1 * decInvoiceTaxableAmt),
                                                                GeneralClass.SwilConvert.ToString(-1 * decInvoiceTaxAmt)});
                            decInvoiceAmt = 0.00m;
                            decInvoiceTaxableAmt = 0.00m;
                            decInvoiceTaxAmt = 0.00m;
                        }
                        OldPartyNameWithoutAlias = dr["PartyWithoutAlias"].ToString();
                        PartyNameWithoutAlias = GeneralClass.SwilConvert.ToString(dr["PartyWithoutAlias"]);
                        PartyAddress = GeneralClass.SwilConvert.ToString(dr["Address"]).Trim() != "" ? dr["Address"].ToString() : "";
                        PartyAddress = GeneralClass.SwilConvert.ToString(dr["Station"]).Trim() != "" ? PartyAddress + "," + dr["Station"].ToString() : PartyAddress;
                        PartyAddress = GeneralClass.SwilConvert.ToString(dr["PinCode"]).Trim() != "" ? PartyAddress + "," + dr["PinCode"].ToString() : PartyAddress;
                        PartyTinNo = dr["Tin"].ToString();

                        if (GeneralClass.SwilConvert.ToDecimal(dr["TaxAmt"]) == 0)
                        {
                            decInvoiceAmt = decInvoiceAmt + GeneralClass.SwilConvert.Round(dr["VoucherAmt"]);
                            // Returns are subtracted from the grand totals as they are read, while
                            // the per-party sums stay positive until printed.
                            decOldAmt = decOldAmt + -1 * GeneralClass.SwilConvert.Round(dr["VoucherAmt"]);
                        }
                        else
                        {
                            decInvoiceTaxableAmt = decInvoiceTaxableAmt + GeneralClass.SwilConvert.Round(dr["TaxableAmt"]);
                            decInvoiceTaxAmt = decInvoiceTaxAmt + GeneralClass.SwilConvert.Round(dr["TaxAmt"]);

                            decOldTaxableAmtAmt = decOldTaxableAmtAmt + -1 * GeneralClass.SwilConvert.Round(dr["TaxableAmt"]);
                            decOldTaxAmt = decOldTaxAmt + -1 * GeneralClass.SwilConvert.Round(dr["TaxAmt"]);
                        }
                        SetColumnAlign(k, rtForm);
                    }
                    else if (GeneralClass.SwilConvert.ToDecimal(dr["TaxAmt"]) == 0)
                    {
                        decChallanAmt = decChallanAmt + GeneralClass.SwilConvert.Round(dr["VoucherAmt"]);
                        decOldAmt = decOldAmt + -1 * GeneralClass.SwilConvert.Round(dr["VoucherAmt"]);

                    }
                    else
                    {
                        decChallanTaxableAmt = decChallanTaxableAmt + GeneralClass.SwilConvert.Round(dr["TaxableAmt"]);
                        decChallanTaxAmt = decChallanTaxAmt + GeneralClass.SwilConvert.Round(dr["TaxAmt"]);

                        decOldTaxableAmtAmt = decOldTaxableAmtAmt + -1 * GeneralClass.SwilConvert.Round(dr["TaxableAmt"]);
                        decOldTaxAmt = decOldTaxAmt + -1 * GeneralClass.SwilConvert.Round(dr["TaxAmt"]);
                    }
                }

                // Writes the last return party, using the same zero check as the sales pass.
                if (decInvoiceAmt != 0 || decInvoiceTaxableAmt != 0)
                    GenerateRow(rtForm, k++, new String[] { GeneralClass.SwilConvert.ToString(++iSno) + ".",
                                                                PartyTinNo,
                                                                PartyNameWithoutAlias,
                                                                PartyAddress,"",
                                                                GeneralClass.SwilConvert.ToString(-1 * decInvoiceAmt) ,
                                                                GeneralClass.SwilConvert.ToString(-1 * decInvoiceTaxableAmt),
                                                                GeneralClass.SwilConvert.ToString(-1 * decInvoiceTaxAmt)});

                // Return rows without a TIN print as one negated "Retail Sales Return" line.
                if (decChallanAmt != 0 || decChallanTaxableAmt != 0)
                    GenerateRow(rtForm, k++, new String[] { GeneralClass.SwilConvert.ToString(++iSno) + ".",
                                                                "",
                                                                "Retail Sales Return",
                                                                "","",
                                                                GeneralClass.SwilConvert.ToString(-1 * decChallanAmt) ,
                                                                GeneralClass.SwilConvert.ToString(-1 * decChallanTaxableAmt),
                                                                GeneralClass.SwilConvert.ToString(-1 * decChallanTaxAmt)});
            }
            // Aligns the TOTAL row. Its values are sales minus returns, so one credit of 40 exempt
            // would turn 150 into 110.
            SetColumnAlign(k, rtForm);
            GenerateRow(rtForm, k++, new String[] { "TOTAL",
                                                               "",
                                                               "", "", "",
                                                              GeneralClass.SwilConvert.ToString(decOldAmt) ,
                                                                GeneralClass.SwilConvert.ToString(decOldTaxableAmtAmt),
                                                                               GeneralClass.SwilConvert.ToString(decOldTaxAmt)});

        }

        /// <summary>
        /// Right-aligns the serial number and the four amount columns of row k; the TIN, name and
        /// address columns keep their default alignment.
        /// </summary>
        private static void SetColumnAlign(int k, RenderTable rtForm)
        {
            rtForm.Cells[k, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtForm.Cells[k, 4].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtForm.Cells[k, 5].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtForm.Cells[k, 6].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtForm.Cells[k, 7].Style.TextAlignHorz = AlignHorzEnum.Right;

        }

        /// <summary>
        /// Fills the given empty table with an eight-row, three-column legend that maps each kind
        /// of sale to the tax-type codes it covers.
        /// </summary>
        private void TaxType(RenderTable rtTxType)
        {
            rtTxType.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtTxType.Style.GridLines.All = new LineDef(Color.Black);

            rtTxType.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            // Row 0's title spans all three columns, and row 2's "Within State" heading spans the
            // Description and Tax Type columns.
            rtTxType.Cells[0, 0].SpanCols = 3;
            rtTxType.Cells[2, 1].SpanCols = 2;

            rtTxType.Cols[0].Width = 0.6;
            rtTxType.Cols[1].Width = 2;

            rtTxType.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[2, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[2, 1].Style.TextAlignHorz = AlignHorzEnum.Left;

            rtTxType.Cells[0, 0].Style.FontItalic = true;
            rtTxType.Cells[0, 0].Style.FontBold = true;
            rtTxType.Cells[0, 0].Style.FontSize = 13;

            rtTxType.Cells[1, 0].Style.FontBold = true;
            rtTxType.Cells[1, 1].Style.FontBold = true;
            rtTxType.Cells[1, 2].Style.FontBold = true;

            rtTxType.Cells[2, 1].Style.FontBold = true;
            rtTxType.Cells[2, 1].Style.FontSize = 13;
            rtTxType.Cells[2, 1].Style.FontItalic = true;

            rtTxType.Cells[2, 0].Style.FontBold = true;
            rtTxType.Cells[2, 0].Style.FontSize = 13;
            rtTxType.Cells[2, 0].Style.FontItalic = true;

            GenerateRow(rtTxType, 0, new String[] { "Tax Type for Sales", "", "" });
            GenerateRow(rtTxType, 1, new String[] { "S. No.", "Description", "Tax Type" });
            GenerateRow(rtTxType, 2, new String[] { "(a)", "Within State", "" });
            // The Tax Type cell shows the EX and regular codes for each kind concatenated into one
            // string.
            GenerateRow(rtTxType, 3, new String[] { "(i)", "Vat", SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT  });
            GenerateRow(rtTxType, 4, new String[] { "(ii)", "Reimbursment of Tax on MRP", SystemClass.General._EXSALES_REM  + SystemClass.General._SALES_REM });
            GenerateRow(rtTxType, 5, new String[] { "(iii)", "Tax on MRP", SystemClass.General._SALES_MRP  + SystemClass.General._EXSALES_MRP});
            GenerateRow(rtTxType, 6, new String[] { "(iv)", "Stock Transfer", SystemClass.General._SALES_TR });
            GenerateRow(rtTxType, 7, new String[] { "(v)", "Under Composition Scheme", SystemClass.General._EXSALES_COM  + SystemClass.General._SALES_COM});



        }
        #endregion
    }
}
