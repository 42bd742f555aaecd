/*
 * Builds the print preview of the Punjab "FORM - 23" list of outward sales within the state for
 * the period and location chosen on the form. ViewData pulls two bill sets through wsVatForms:
 * "SalesInvoice/SalesDrNote" and "SalesCrNote". It writes an invoice-wise detail table from their
 * merged rows, then calls PrintPartyWiseSummary on each set to build a customer-wise summary
 * table. PostViewData then calls PrintForm to write the heading rows and the tax-type legend, and
 * passes the title texts, the company block from GetCompanyDetail and both tables to ShowPreview.
 * Data rows start at index 1 because PrintForm fills row 0 of each table with headings, and
 * ViewData and PrintPartyWiseSummary share the row counters and party scratch fields.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Dravevo;
using SystemClass;
using C1.C1Preview;
using GeneralClass;
using MasterBase;
using ZenroLor;
using wsTrekkerWinServices;

namespace Dravevo.VATForms.Punjab
{
    /// <summary>
    /// Report form whose render objects are fields, so the same instances are filled again on every
    /// run; ViewData clears the detail and summary tables first, while the legend and heading rows
    /// are rewritten at fixed row indexes.
    /// </summary>
    public class VATForm23Punjab2013 : BaseVATFormNew
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Web-service proxy used by ViewData for both bill queries.
        /// </summary>
        wsVatForms objwsVatForms = new wsVatForms();

        /// <summary>
        /// Title texts shown centred above the company block, in the order PostViewData lists them;
        /// PrintForm also underlines rtxtHead.
        /// </summary>
        RenderText rtxtVat = new RenderText("FORM - 23", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
        RenderText rtxtRule = new RenderText("[See Rule 42] ", new Font("Times New Roman", 9, FontStyle.Regular), AlignHorzEnum.Center);
        RenderText rtxtHead = new RenderText("LIST OF TRANSACTIONS WITHIN THE STATE (OUTWARDS)\r\r", new Font("Times New Roman", 10, FontStyle.Bold), AlignHorzEnum.Center);
        RenderText rtxtDetail = new RenderText("Invoice wise Detail of Sales\r\r");
        /// <summary>
        /// Invoice-wise table with 18 columns: headings in row 0, one row per bill from row 1, and
        /// a totals row last.
        /// </summary>
        RenderTable rtDetail = new RenderTable();
        /// <summary>
        /// Customer-wise table with 16 columns; it has the detail table's columns minus invoice
        /// number and invoice date.
        /// </summary>
        RenderTable rtSummary = new RenderTable();
        RenderText rtxtSummary = new RenderText("Customer wise Summary of Sales\n (Details in case of Discount/Incentive to be given Transaction wise)\r\r", new Font("Times New Roman", 10, FontStyle.Bold), AlignHorzEnum.Left);


        /// <summary>
        /// Next free row index in rtSummary. ViewData resets it to 1 and PrintPartyWiseSummary
        /// advances it, so sales rows, credit-note rows and the total row follow one another.
        /// </summary>
        int k;
        /// <summary>
        /// Serial number shown in the detail table's first column; it only counts rows that are
        /// actually printed.
        /// </summary>
        int Sno;
        /// <summary>
        /// Scratch values shared by both methods. In PrintPartyWiseSummary they hold the last
        /// registered row's text, which labels a group row when that group is closed.
        /// </summary>
        string PartyName;
        string PartyTin;
        /// <summary>
        /// Per-row amounts: TaxAmt is the TaxAmt column less ScAmt and AdScAmt, and AdTaxAmt is
        /// those two added together.
        /// </summary>
        decimal TaxableAmt;
        decimal TaxAmt;
        decimal TaxRate;
        decimal AdTaxAmt;//TOT Additional tax on tax amt 
        /// <summary>
        /// Kept as fields so PrintPartyWiseSummary can sort each source table by party after
        /// ViewData has built its merged copy.
        /// </summary>
        DataTable dtSalesData = new DataTable();
        DataTable dtReturnData = new DataTable();

        /// <summary>
        /// Legend table that PostViewData places in the footer list; PrintForm fills it.
        /// </summary>
        RenderText rtxtTxHead1 = new RenderText("Tax Types Used\r\r", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
        RenderTable rtTxType = new RenderTable();

        public VATForm23Punjab2013() { InitializeComponent(); }
        /// <summary>
        /// Same as the default constructor, then stores the caller's object in the control's Tag.
        /// </summary>
        public VATForm23Punjab2013(object Tag) { InitializeComponent(); this.Tag = Tag; }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Fixed 1010 x 650 client area with auto scaling turned off.
        /// </summary>
        private void InitializeComponent()
        {
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "VATForm23Punjab";
            this.Text = "VAT Form - 23";
            this.ResumeLayout(false);
            this.PerformLayout();
        }


        /// <summary>
        /// Runs the base load first, then narrows the print margins; RptName becomes "VAT Form -
        /// 23(Punjab)".
        /// </summary>
        public override void SetFormLoad()
        {
            base.SetFormLoad();

            c1PrintDocument1.PageLayout.PageSettings.LeftMargin = 0.12f;

            c1PrintDocument1.PageLayout.PageSettings.RightMargin = 0.02f;

            RptName = this.Text + "(Punjab)";

            tsbTaxDetail.TabIndex = 2; ;
            
        }


        /// <summary>
        /// Fills rtDetail and rtSummary from the bill queries; PostViewData adds the heading rows
        /// and the preview afterwards.
        /// </summary>
        public override void ViewData()
        {
            string TranName = "";
            string TranDesc = "";
            string CatgDesc = "";
            string DistrictDesc = "";
            string BillNo = "";
            string BillDt = "";
            // Running totals for the detail table's last row; credit-note rows are subtracted.
            Decimal TotTaxableAmt = 0.00M;
            Decimal TotTaxAmt = 0.00M;
            Decimal TotAdTaxAmt = 0.00M;
            Decimal TotTotalAmt = 0.00M;
            // Holds the row's whole TaxAmt column, shown in the "Total*" column.
            Decimal AdTaxTotalAmt = 0.00M;


            // Reset so that a second run starts numbering at 1 again.
            this.Sno = 0;
            int SnoSummary = 0;
            // k and r start at 1 because row 0 of each table is left for the headings that
            // PrintForm writes.
            k = 1;
            int r = 1;

            // Deleting from 0 also removes the heading row, which PrintForm writes again in
            // PostViewData.
            rtDetail.Rows.Delete(0, rtDetail.Rows.Count);
            rtSummary.Rows.Delete(0, rtSummary.Rows.Count);
            VATForm23Punjab2013 ObjForm = this;
            wsVatForms wsForm = objwsVatForms;

            String stTransID = "SalesInvoice/SalesDrNote";
            // Both queries get the from-date and the day after the to-date, both with the time cut
            // off, plus the same concatenated tax-type codes, the selected location id and the
            // location filter table.
            ObjForm.dtSalesData = wsForm.wsGetBillDetails(stTransID, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).Date.AddDays(1), General.gblstrDateFormat, General._SALES_VAT + General._SALES_MRP + General._SALES_REM + General._SALES_COM + General._SALES_T1 + General._SALES_T4 + General._SALES_T125 + General._SALES_TOTH + General._EXSALES_VAT + General._EXSALES_MRP + General._EXSALES_REM + General._EXSALES_COM + General._EXSALES_TR, SwilConvert.ToInt64(cboLocation.SelectedValue), btnLocationFilter.dtFilter).Tables[0];
            // Credit notes are fetched on their own so the summary can process them after the
            // sales set.
            ObjForm.dtReturnData = wsForm.wsGetBillDetails("SalesCrNote", SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).Date.AddDays(1), General.gblstrDateFormat, General._SALES_VAT + General._SALES_MRP + General._SALES_REM + General._SALES_COM + General._SALES_T1 + General._SALES_T4 + General._SALES_T125 + General._SALES_TOTH + General._EXSALES_VAT + General._EXSALES_MRP + General._EXSALES_REM + General._EXSALES_COM + General._EXSALES_TR, SwilConvert.ToInt64(cboLocation.SelectedValue), btnLocationFilter.dtFilter).Tables[0];
            // Merging into a new table leaves the two source tables as fetched for the summary
            // step.
            DataTable dtAllData = new DataTable();
            dtAllData.Merge(dtSalesData);
            dtAllData.Merge(dtReturnData);
            // Detail order is rate, then entry date, then Series, then InvNo.
            dtAllData.DefaultView.Sort = dtAllData.Columns["TaxRate"].ColumnName + ","+ dtAllData.Columns["EntryDate"].ColumnName + "," + dtAllData.Columns["Series"].ColumnName + "," + dtAllData.Columns["InvNo"].ColumnName;

            // With no rows, the detail table gets no totals row, but the summary total row below
            // is still added.
            if (dtAllData.DefaultView.Count > 0)
            {
                foreach (DataRowView dataRow in dtAllData.DefaultView)
                {

                    TranName = dataRow["TranName"].ToString();
                    TranDesc = dataRow["TranDesc"].ToString();
                    CatgDesc = dataRow["CatgDesc"].ToString();
                    PartyName = dataRow["PartyWithoutAlias"].ToString();
                    DistrictDesc = dataRow["District"].ToString();
                    BillNo = dataRow["BillNo"].ToString();
                    BillDt = dataRow["EntryDate"].ToString();
                    PartyTin = dataRow["Tin"].ToString();

                    // Example: TaxAmt 105, ScAmt 5, AdScAmt 0 gives TaxAmt 100, AdTaxAmt 5 and a
                    // total of 105.
                    TaxableAmt = SwilConvert.ToDecimal(dataRow["VoucherAmt"]);
                    TaxAmt = SwilConvert.ToDecimal(dataRow["TaxAmt"]) - (SwilConvert.ToDecimal(dataRow["ScAmt"]) + SwilConvert.ToDecimal(dataRow["AdScAmt"]));
                    AdTaxAmt = SwilConvert.ToDecimal(dataRow["ScAmt"]) + SwilConvert.ToDecimal(dataRow["AdScAmt"]);
                    AdTaxTotalAmt = SwilConvert.ToDecimal(dataRow["TaxAmt"]);

                    TaxRate = SwilConvert.ToDecimal(dataRow["TaxRate"]);

                    // Only the totals carry the sign; each detail row shows its amounts as stored.
                    // An invoice of 1000 and a credit note of 200 print as 1000 and 200 with a
                    // total of 800.
                    TotTaxableAmt += ((TranName == "SalesCrNote") ? (TaxableAmt * -1) : TaxableAmt);
                    TotTaxAmt += ((TranName == "SalesCrNote") ? (TaxAmt * -1) : TaxAmt);
                    TotAdTaxAmt += ((TranName == "SalesCrNote") ? (AdTaxAmt * -1) : AdTaxAmt);
                    TotTotalAmt += ((TranName == "SalesCrNote") ? (AdTaxTotalAmt * -1) : AdTaxTotalAmt);


                    // Bills with zero taxable value get no row and no serial number, but their tax
                    // amounts are already in the totals.
                    if (TaxableAmt != 0)
                    {
                        // Cells follow the PrintForm heading order; trade name and the credit-note
                        // and quantity columns are left empty.
                        GenerateRow(rtDetail, r++, new string[]{ SwilConvert.ToString(++Sno) +".",
                        TranDesc,
                        PartyTin,
                        PartyName,
                        DistrictDesc,
                        BillNo,
                        BillDt,
                        "",
                        CatgDesc,
                        TaxRate.ToString(),
                        TaxableAmt.ToString(),
                        TaxAmt.ToString(),
                        AdTaxAmt.ToString(),
                        AdTaxTotalAmt.ToString(),
                        "",
                        "",
                        "",
                        ""});
                    }
                }
                // "Total" sits in the rate column (index 9) so the sums line up under the amount
                // columns.
                GenerateRow(rtDetail, r++, new string[]{ "",
                        "",
                        "",
                        "",
                        "",
                        "",
                        "",
                        "",
                        "",
                        "Total",
                        TotTaxableAmt.ToString(),
                        TotTaxAmt.ToString(),
                        TotAdTaxAmt.ToString(),
                        TotTotalAmt.ToString(),
                        "",
                        "",
                        "",
                        ""});

            }
            // The same four variables are reused as grand totals for the summary table.
            TotTaxableAmt = 0;
            TotTaxAmt = 0;
            TotAdTaxAmt = 0;
            TotTotalAmt = 0;

            // Sales first, then credit notes. Both calls share the totals and the serial through
            // ref, so numbering runs on across the two sets.
            PrintPartyWiseSummary(dtSalesData, ref TotTaxableAmt, ref TotTaxAmt, ref TotAdTaxAmt, ref TotTotalAmt, ref SnoSummary);
            PrintPartyWiseSummary(dtReturnData, ref TotTaxableAmt, ref TotTaxAmt, ref TotAdTaxAmt, ref TotTotalAmt, ref SnoSummary);

            // Always added, even when there is no data; the "Total" label sits in the summary's
            // rate column (index 7).
            GenerateRow(rtSummary, k++, new string[]{ "",
                        "",
                        "",
                        "",
                        "",
                        "",
                        "",
                        "Total",
                        TotTaxableAmt.ToString(),
                        TotTaxAmt.ToString(),
                        TotAdTaxAmt.ToString(),
                        TotTotalAmt.ToString(),
                        "",
                        "",
                        "",
                        ""});
        }


        /// <summary>
        /// Writes one set's rows into rtSummary in two passes: unregistered buyers (empty Tin) one
        /// row per bill, then registered buyers grouped by party and rate. Each amount also goes
        /// into the caller's totals. The sign is negative when TranName is "SalesCrNote".
        /// </summary>
        private void PrintPartyWiseSummary(DataTable dtPartyData, ref Decimal TotTaxableAmt, ref Decimal TotTaxAmt, ref Decimal TotAdTaxAmt, ref Decimal TotTotalAmt, ref int SnoSummary)
        {

            string PartyNameTaxAmt = "";
            decimal TaxRateTaxAmt = 0;
            string TranName = "";
            string TranDesc = "";
            string CatgDesc = "";
            string DistrictDesc = "";
            string BillDt = "";
            decimal AdTaxTotalAmt = 0.00M;
            decimal TaxableAmtSummary = 0.00M;
            decimal TaxAmtSummary = 0.00M;
            decimal AdTaxAmtSummary = 0.00M;
            decimal AdTaxAmtTotalSummary = 0.00M;

            // Sorting by party and then rate puts rows with the same key next to each other, which
            // the grouping pass relies on; this changes the DefaultView of the table passed in.
            dtPartyData.DefaultView.Sort = dtPartyData.Columns["PartyWithoutAlias"].ColumnName + "," + dtPartyData.Columns["TaxRate"].ColumnName;
            if (dtPartyData.DefaultView.Count > 0)
            {
                // Seeds the current group key from the first registered row of the sorted view,
                // and the group's descriptive fields from the first row, whatever its TIN.
                DataRowView drFirstRegistered = dtPartyData.DefaultView[0];
                foreach (DataRowView drv in dtPartyData.DefaultView)
                {
                    if (drv["Tin"].ToString() != "")
                    {
                        drFirstRegistered = drv;
                        break;
                    }
                }
                // The group key starts as the first registered row's key, so the grouping pass
                // does not close an empty group when it meets that row.
                PartyNameTaxAmt = drFirstRegistered["PartyWithoutAlias"].ToString();
                TaxRateTaxAmt = SwilConvert.ToDecimal(drFirstRegistered["TaxRate"]);

                PartyName = dtPartyData.DefaultView[0]["PartyWithoutAlias"].ToString();
                DistrictDesc = dtPartyData.DefaultView[0]["District"].ToString();
                BillDt = dtPartyData.DefaultView[0]["EntryDate"].ToString();
                PartyTin = dtPartyData.DefaultView[0]["Tin"].ToString();
                TaxRate = SwilConvert.ToDecimal(dtPartyData.DefaultView[0]["TaxRate"]);
                TranDesc = dtPartyData.DefaultView[0]["TranDesc"].ToString();
                CatgDesc = dtPartyData.DefaultView[0]["CatgDesc"].ToString();

                //First Print Summary of Unregister Dealer
                foreach (DataRowView dataRow in dtPartyData.DefaultView)
                {
                    TranName = dataRow["TranName"].ToString();
                    // Unregistered rows are not grouped; each bill becomes its own summary row.
                    if (dataRow["Tin"].ToString() == "")
                    {
                        // The sign is applied to the shown values here: a credit note with
                        // VoucherAmt 200 prints as -200.
                        TaxableAmt = ((TranName == "SalesCrNote") ? -1 : 1) * SwilConvert.ToDecimal(dataRow["VoucherAmt"]);
                        TaxAmt = ((TranName == "SalesCrNote") ? -1 : 1) * (SwilConvert.ToDecimal(dataRow["TaxAmt"]) - (SwilConvert.ToDecimal(dataRow["ScAmt"]) + SwilConvert.ToDecimal(dataRow["AdScAmt"])));
                        AdTaxAmt = ((TranName == "SalesCrNote") ? -1 : 1) * (SwilConvert.ToDecimal(dataRow["ScAmt"]) + SwilConvert.ToDecimal(dataRow["AdScAmt"]));
                        AdTaxTotalAmt = ((TranName == "SalesCrNote") ? -1 : 1) * SwilConvert.ToDecimal(dataRow["TaxAmt"]);

                        // The TIN column is empty for these rows, and trade name (index 5) is left
                        // blank.
                        GenerateRow(rtSummary, k++, new string[]{ SwilConvert.ToString(++SnoSummary) +".",
                        dataRow["TranDesc"].ToString(),
                        dataRow["Tin"].ToString(),
                        dataRow["PartyWithoutAlias"].ToString(),
                        dataRow["District"].ToString(),
                        "",
                        dataRow["CatgDesc"].ToString(),
                        SwilConvert.ToString(dataRow["TaxRate"]),
                        TaxableAmt.ToString(),
                        TaxAmt.ToString(),
                        AdTaxAmt.ToString(),
                        AdTaxTotalAmt.ToString(),
                        "",
                        "",
                        "",
                        ""});

                        TotTaxableAmt += TaxableAmt;
                        TotTaxAmt += TaxAmt;
                        TotAdTaxAmt += AdTaxAmt;
                        TotTotalAmt += AdTaxTotalAmt;
                    }
                }

                //Second Print Summary of Register Dealer
                foreach (DataRowView dataRow in dtPartyData.DefaultView)
                {
                    if (dataRow["Tin"].ToString() != "")
                    {
                        TranName = dataRow["TranName"].ToString();
                        // Raw values here; the sign is applied when they are added to the group
                        // and grand sums below.
                        TaxableAmt = SwilConvert.ToDecimal(dataRow["VoucherAmt"]);
                        TaxAmt = SwilConvert.ToDecimal(dataRow["TaxAmt"]) - (SwilConvert.ToDecimal(dataRow["ScAmt"]) + SwilConvert.ToDecimal(dataRow["AdScAmt"]));
                        AdTaxAmt = SwilConvert.ToDecimal(dataRow["ScAmt"]) + SwilConvert.ToDecimal(dataRow["AdScAmt"]);
                        AdTaxTotalAmt = SwilConvert.ToDecimal(dataRow["TaxAmt"]);

                        // A change of party or rate closes the previous group, labelled with the
                        // previous row's text. With sorted keys (B,5),(B,5),(B,13),(C,5), the two
                        // B-at-5 rows become one row, printed when (B,13) arrives. (B,13) is
                        // printed when (C,5) arrives, and (C,5) is printed after the loop.
                        if (PartyNameTaxAmt != dataRow["PartyWithoutAlias"].ToString() || TaxRateTaxAmt != SwilConvert.ToDecimal(dataRow["TaxRate"]))
                        {
                            GenerateRow(rtSummary, k++, new string[]{ SwilConvert.ToString(++SnoSummary) +".",
                        TranDesc,
                        PartyTin,
                        PartyName,
                        DistrictDesc,
                        "",
                        CatgDesc,
                        TaxRate.ToString(),
                        TaxableAmtSummary.ToString(),
                        TaxAmtSummary.ToString(),
                        AdTaxAmtSummary.ToString(),
                        AdTaxAmtTotalSummary.ToString(),
                        "",
                        "",
                        "",
                        ""});
                            PartyNameTaxAmt = dataRow["PartyWithoutAlias"].ToString();
                            TaxRateTaxAmt = SwilConvert.ToDecimal(dataRow["TaxRate"]);
                            TaxableAmtSummary = 0.00M;
                            TaxAmtSummary = 0.00M;
                            AdTaxAmtSummary = 0.00M;
                            AdTaxAmtTotalSummary = 0.00M;
                        }

                        // Group sums carry the credit-note sign, so a group's row is its net
                        // value.
                        TaxableAmtSummary += ((TranName == "SalesCrNote") ? SwilConvert.ToDecimal(TaxableAmt) * -1 : SwilConvert.ToDecimal(TaxableAmt));
                        TaxAmtSummary += ((TranName == "SalesCrNote") ? SwilConvert.ToDecimal(TaxAmt) * -1 : SwilConvert.ToDecimal(TaxAmt));
                        AdTaxAmtSummary += ((TranName == "SalesCrNote") ? SwilConvert.ToDecimal(AdTaxAmt) * -1 : SwilConvert.ToDecimal(AdTaxAmt));
                        AdTaxAmtTotalSummary += ((TranName == "SalesCrNote") ? (AdTaxTotalAmt * -1) : AdTaxTotalAmt);

                        // Updated after adding the row, so whenever the key changes these still
                        // describe the group being closed.
                        PartyName = dataRow["PartyWithoutAlias"].ToString();
                        DistrictDesc = dataRow["District"].ToString();
                        BillDt = dataRow["EntryDate"].ToString();
                        PartyTin = dataRow["Tin"].ToString();
                        TaxRate = SwilConvert.ToDecimal(dataRow["TaxRate"]);
                        TranDesc = dataRow["TranDesc"].ToString();
                        CatgDesc = dataRow["CatgDesc"].ToString();

                        // Grand totals grow row by row, in step with the group sums.
                        TotTaxableAmt += ((TranName == "SalesCrNote") ? SwilConvert.ToDecimal(TaxableAmt) * -1 : SwilConvert.ToDecimal(TaxableAmt));
                        TotTaxAmt += ((TranName == "SalesCrNote") ? SwilConvert.ToDecimal(TaxAmt) * -1 : SwilConvert.ToDecimal(TaxAmt));
                        TotAdTaxAmt += ((TranName == "SalesCrNote") ? SwilConvert.ToDecimal(AdTaxAmt) * -1 : SwilConvert.ToDecimal(AdTaxAmt));
                        TotTotalAmt += ((TranName == "SalesCrNote") ? (AdTaxTotalAmt * -1) : AdTaxTotalAmt);
                    }
                }

                // The last group is printed only when its taxable sum is non-zero; groups closed
                // inside the loop are printed whatever their sums.
                if (TaxableAmtSummary != 0.00M)
                {
                    GenerateRow(rtSummary, k++, new string[]{ SwilConvert.ToString(++SnoSummary) +".",
                                    TranDesc,
                                    PartyTin,
                                    PartyName,
                                    DistrictDesc,
                                    "",
                                    CatgDesc,
                                    TaxRate.ToString(),
                                    TaxableAmtSummary.ToString(),
                                    TaxAmtSummary.ToString(),
                                    AdTaxAmtSummary.ToString(),
                                    AdTaxAmtTotalSummary.ToString(),
                                    "",
                                    "",
                                    "",
                                    ""});
                }
            }
        }

        /// <summary> Common Methods to Display Data  </summary>
        public override void PostViewData()
        {
            //Generate Form Header
            PrintForm();

            // Report body order: title texts, company block, detail caption and table, then
            // summary caption and table. The tax-type legend goes in the second list.
            RenderObject[] rosHeader = { rtxtVat, rtxtRule, rtxtHead, GetCompanyDetail(), rtxtDetail, rtDetail, rtxtSummary, rtSummary };
            RenderObject[] rosFooter = { rtxtTxHead1, rtTxType };

            ShowPreview(rosHeader, rosFooter);
        }



        /// <summary>
        /// Styles the tables and writes their heading rows and the legend, filling the rows that
        /// ViewData leaves free.
        /// </summary>
        public void PrintForm()
        {
            rtxtHead.Style.FontUnderline = true;

            rtSummary.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtSummary.Style.GridLines.All = new LineDef(Color.Black);

            rtDetail.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtDetail.Style.GridLines.All = new LineDef(Color.Black);

            // Index 17 is the last detail column, "Quantity".
            rtDetail.Cols[17].Width = (Unit)0.65f;

            // 18 headings, matching the order of the cell arrays that ViewData builds.
            GenerateRow(rtDetail, 0, new string[]{ "SNo.",
                                                      "Nature of Transaction*", 
                                                      "TIN*", 
                                                      "Name of the Purchaser",
                                                      "Address of the Purchaser (District)", 
                                                      "Sr No. of Invoice/Challan*",
                                                      "Date of Invoice/Challan (dd/mm/yyyy)*",
                                                      "Trade Name*",
                                                      "Commodity*",
                                                      "Rate of VAT*",
                                                      "Net Value of Goods/Value of Credit note (in case of Discount/Incentives)*",
                                                      "Amount of TAX*",
                                                      "Additional TAX*",
                                                      "Total*",
                                                      "Credit Note No. *",
                                                      "Credit Note Date (dd/mm/yyyy)*",
                                                      "Nature of Transaction (In case of Discount / Cancellation / Sales Return)*",
                                                      "Quantity"});

            // The same headings without invoice number and invoice date, matching the 16-cell
            // summary arrays.
            GenerateRow(rtSummary, 0, new string[]{ "SNo.",
                                                      "Nature of Transaction*", 
                                                      "TIN*", 
                                                      "Name of the Purchaser",
                                                      "Address of the Purchaser (District)",                                                       
                                                      "Trade Name*",
                                                      "Commodity*",
                                                      "Rate of VAT*",
                                                      "Net Value of Goods/Value of Credit note (in case of Discount/Incentives)*",
                                                      "Amount of TAX*",
                                                      "Additional TAX*",
                                                      "Total*",
                                                      "Credit Note No. *",
                                                      "Credit Note Date (dd/mm/yyyy)*",
                                                      "Nature of Transaction (In case of Discount / Cancellation / Sales Return)*",
                                                      "Quantity"});

           
            rtTxType.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtTxType.Style.GridLines.All = new LineDef(Color.Black);

            rtTxType.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;

            // The title row spans all three legend columns, and "Within State" spans the
            // description and code columns.
            rtTxType.Cells[0, 0].SpanCols = 3;
            rtTxType.Cells[2, 1].SpanCols = 2;

                rtTxType.Cols[0].Width = 0.60f;
                rtTxType.Cols[1].Width = 2f;
            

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

            
            

            // Legend rows are written at fixed indexes 0 to 7, so a rerun writes them again in
            // place.
            GenerateRow(rtTxType, 0, new string[]{ "Tax Type for Sales","", ""});
            GenerateRow(rtTxType, 1, new string[]{"S. No.", "Description", "Tax Type"});

            GenerateRow(rtTxType, 2, new string[]{"(a)", "Within State", ""});
            // The third cell shows the concatenated General code constants for each kind of sale.
            GenerateRow(rtTxType, 3, new string[]{ "(i)", "Vat", General._EXSALES_VAT + General._SALES_VAT});
            GenerateRow(rtTxType, 4, new string[]{ "(ii)", "Reimbursment of Tax on MRP", General._EXSALES_REM + General._SALES_REM});
            GenerateRow(rtTxType, 5, new string[]{"(iii)", "Tax on MRP", General._SALES_MRP +  General._EXSALES_MRP});
            GenerateRow(rtTxType, 6, new string[]{ "(iv)", "Stock Transfer", General._SALES_TR});
            GenerateRow(rtTxType, 7, new string[]{ "(v)", "Under Composition Scheme", General._EXSALES_COM + General._SALES_COM});
        }



        /// <summary>
        /// Writes the code groups used by the ViewData query into cells 4, 5 and 7 of detail row 2,
        /// the same index ViewData uses for its second data row.
        /// </summary>
        public void PrintTaxTypes()
        {
            GenerateRow(rtDetail, 2, new string[]{ "", "", "", "", 
                                        General._EXSALES_VAT + General._EXSALES_MRP + General._EXSALES_REM + General._EXSALES_COM + General._EXSALES_TR,
                                        General._SALES_VAT + General._SALES_MRP + General._SALES_REM + General._SALES_COM + General._SALES_T1 + General._SALES_T4 + General._SALES_T125 + General._SALES_TOTH,
                                        "",
                                        General._SALES_VAT + General._SALES_MRP + General._SALES_REM + General._SALES_COM + General._SALES_T1 + General._SALES_T4 + General._SALES_T125 + General._SALES_TOTH});
        }

        /// <summary>
        /// Builds an 8-column company block. It looks up the state through the station and district
        /// services, and fills the other cells from General's stored company details.
        /// </summary>
        public RenderTable GetCompanyDetail()
        {
            string strPartyStateCode = "";
            wsGeneralService objGeneralServices = new wsGeneralService();
            // A station id of 0 means no match, and the state cell then reads "Not Defined".
            Int64 lngStationId = objGeneralServices.wsGetFKID("uspStationGetID", "Station", General.gblstrStation);
            if (lngStationId != 0)
            {
                DataSet _dsStation = objGeneralServices.wsGetByID(lngStationId, "uspStationUniqueGet", "tblStation_Mas");
                // Reads row 0 of each result, so a station that is found must also return a
                // station row and a district row.
                DataSet _dsDistrict = objGeneralServices.wsGetByID(SwilConvert.ToInt64(_dsStation.Tables[0].Rows[0]["FKDistrictID"]), "uspDistrictUniqueGet", "tblDistrict_Mas");
                strPartyStateCode = _dsDistrict.Tables[0].Rows[0]["State Name"].ToString();
            }
            else
            {
                strPartyStateCode = "Not Defined";
            }

            RenderTable rt = new RenderTable();
            rt.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rt.Style.GridLines.All = new LineDef(Color.Black);

            rt.Rows[0].Style.FontBold = true;
            int r = 0;



            // First row: label in columns 0-1 and TIN in columns 2-3; period label, quarter, year
            // label and year take columns 4 to 7.
            rt.Cells[r, 0].SpanCols = 2;
            rt.Cells[r, 2].SpanCols = 2;
            rt.Cells[r, 0].Style.FontBold = true;
            rt.Cells[r, 4].Style.FontBold = true;
            rt.Cols[4].Width = 1.5;


            // Maps quarter numbers 1 to 4 onto their month ranges; any other value leaves the
            // quarter cell empty.
            int intQtr = UIGeneral.GetQuarters(dtpFromDate.Value);
            string strQuarterDesc = "";
            if (intQtr == 1) strQuarterDesc = "1st Qtr(Apr-Jun)";
            if (intQtr == 2) strQuarterDesc = "2nd Qtr(Jul-Sep)";
            if (intQtr == 3) strQuarterDesc = "3rd Qtr(Oct-Dec)";
            if (intQtr == 4) strQuarterDesc = "4th Qtr(Jan-Mar)";
           
            // Year text is the start year and end year of the current financial period, joined by
            // a hyphen.
            GenerateRow(rt, r++, new string[]{"TIN*","", SystemClass.General.gblstrLIC1, "", "PERIOD(QUARTER)*", strQuarterDesc, "YEAR*", SwilConvert.ToString(SwilConvert.ToDateTime(General.gbldtCurrFRDate).Year) + "-" + SwilConvert.ToDateTime(General.gbldtCurrTODate).Year.ToString(),});

            // Each later row puts a label in columns 0-1, a value in 2-3, a second label in 4 and
            // its value from column 5.
            rt.Cells[r, 0].SpanCols = 2;
            rt.Cells[r, 2].SpanCols = 2;
            rt.Cells[r, 6].SpanCols = 2;
            rt.Cells[r, 5].SpanCols = 3;
            rt.Cells[r, 0].Style.FontBold = true;
            rt.Cells[r, 4].Style.FontBold = true;
            GenerateRow(rt, r++, new string[]{"NAME*", "", General.gblstrCompanyName, "", "STATE", strPartyStateCode, "", ""});

            rt.Cells[r, 0].SpanCols = 2;
            rt.Cells[r, 2].SpanCols = 2;
            rt.Cells[r, 6].SpanCols = 2;
            rt.Cells[r, 5].SpanCols = 3;
            rt.Cells[r, 0].Style.FontBold = true;
            rt.Cells[r, 4].Style.FontBold = true;
            GenerateRow(rt, r++, new string[]{"ADDRESS*","", General.gblstrCompanyAdd, "", "FAX", General.gblstrFax, "", ""});

            rt.Cells[r, 0].SpanCols = 2;
            rt.Cells[r, 2].SpanCols = 2;
            rt.Cells[r, 6].SpanCols = 2;
            rt.Cells[r, 5].SpanCols = 3;
            rt.Cells[r, 0].Style.FontBold = true;
            rt.Cells[r, 4].Style.FontBold = true;
            GenerateRow(rt, r++, new string[]{"PIN*", "", General.gblstrPincode, "", "E-MAIL*", General.gblstrEmail, "", ""});

            rt.Cells[r, 0].SpanCols = 2;
            rt.Cells[r, 2].SpanCols = 2;
            rt.Cells[r, 6].SpanCols = 2;
            rt.Cells[r, 5].SpanCols = 3;
            rt.Cells[r, 0].Style.FontBold = true;
            rt.Cells[r, 4].Style.FontBold = true;
            GenerateRow(rt,r++, new string[]{"TELEPHONE*", "", General.gblstrContact1, "", "PAN*", General.gblstrPAN, "", ""});

            

            // Returns a new table on every call, so the station and district lookups run again for
            // each preview.
            return rt;
        }

    }
}
