/*
 * Builds a landscape print preview of the Haryana LP-8 list for a date range. The list covers
 * goods returned on purchases, price escalation and price de-escalation. ViewData loads debit-note
 * and credit-note lines from the VAT forms web service and folds each run of consecutive lines
 * that belong to one document into a single table row; it then fetches turnover totals grouped by
 * tax rate. PostViewData calls PrintForm, which lays out every table from the fields ViewData left
 * and passes the render objects to ShowPreview, so ViewData must run first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using C1.C1Preview;
using GeneralClass;
using ReportDesigner;

namespace Dravevo.VATForms.Hariyana
{
    /// <summary>
    /// A form based on BaseVATFormNew. It keeps per-run state in instance fields: running totals,
    /// serial counters, the current group's reference values and the reusable C1 render objects.
    /// ViewData writes these fields and PrintForm reads them back. Running the pair again first
    /// clears or resets each one, so figures do not pile up from one run to the next.
    /// </summary>
    public class VATFormLP8Hariyana : BaseVATFormNew
    {
        private IContainer components;

        /// <summary>
        /// Only creates the form's controls. Tag keeps its default value, unlike the overload
        /// below.
        /// </summary>
        public VATFormLP8Hariyana()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the caller's object in the form's Tag after the controls exist. Nothing in this
        /// class reads Tag back, so its meaning is set by whoever creates the form.
        /// </summary>
        public VATFormLP8Hariyana(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }

        /// <summary>
        /// The base setup runs first, and then this form's own settings are applied on top of it.
        /// The print document is switched to landscape because the three lists and the summary have
        /// eleven columns, which need the wider page.
        /// </summary>
        public override void SetFormLoad()
        {
            base.SetFormLoad();

            c1PrintDocument1.PageLayout.PageSettings.Landscape = true;

            // The report name is the form caption with a suffix. With the caption set in
            // InitializeComponent this gives "VAT Form LP - 8(Haryana)".
            this.RptName = this.Text + "(Haryana)";

            tsbTaxDetail.TabIndex = 2;
        }

        /// <summary>
        /// These three reference fields are captured only from the first row of each group, while
        /// FirstTime is true. They fill the original-invoice columns (No., Date, Amount) of the row
        /// written when the group closes.
        /// </summary>
        private string RefNo;
        private string RefDate;
        private string RefAmt;

        /// <summary>
        /// These fields are overwritten on every source row. The table row written when a group
        /// closes therefore shows the bill number and date of the group's last source row.
        /// </summary>
        private string BillNo;
        private string TaxCode;
        private string BillDate;

        /// <summary>
        /// The party name and TIN are also read on every row, so the written row carries the values
        /// from the group's last row.
        /// </summary>
        private string PartyName;
        private string PartyTin;

        /// <summary>
        /// RefCommodity fills the last column of each list row and is captured at the start of a
        /// group. ReturnNo is captured at group start for lists A and C, but for list B it is read
        /// on every row.
        /// </summary>
        private string RefCommodity;
        private string ReturnNo;
        /// <summary>
        /// Fields named Tot… hold the running taxable total of the group being read; they go back
        /// to zero each time a row is written. Fields named GTot… accumulate over the whole run and
        /// feed each list's Total row. Fields named GRef… add RefAmt once per group, on the group's
        /// first row.
        /// </summary>
        private decimal GTotTaxableAmtA;
        private decimal TotTaxableAmtA;
        private decimal GRefAmtA;
        private decimal GTotTaxableAmtB;
        private decimal TotTaxableAmtB;
        private decimal GRefAmtB;
        private decimal GTotTaxableAmtC;
        private decimal TotTaxableAmtC;
        private decimal GRefAmtC;
        /// <summary>
        /// Serial numbers go in column 0. Each is incremented inside the GenerateRow argument list,
        /// so it rises only when a row is actually written. RowNo counts the rows already written
        /// to list C and sets the position of the next one.
        /// </summary>
        private int SnoA;
        private int SnoB;
        private int RowNo;
        private int SnoC;
        /// <summary>
        /// This value is compared with gblstrPriceDiffID to decide whether a debit-note line goes
        /// to list A or to list C.
        /// </summary>
        private short ReturnType;
        /// <summary>
        /// These flags start as true in ViewData and become false once their list receives a
        /// non-zero row. PrintForm uses them to choose between a NIL marker row and a Total row.
        /// </summary>
        bool lPrintNilA;
        bool lPrintNilB;
        bool lPrintNilC;

        /// <summary>
        /// These amounts are kept as text, rounded to two decimals, one per tax-rate group, and are
        /// filled under the Within State blocks of ViewData. A field containing SR holds goods
        /// returned, Esc holds escalation, DeEsc holds de-escalation, and SRLessPD holds returns
        /// minus de-escalation. PrintTaxTypes overwrites the same fields with tax-type code
        /// strings.
        /// </summary>
        private string TotExemSRWS;
        private string TotExemEscWS;
        private string TotExemDeEscWS;
        private string TotExemSRLessPDWS;
        private string TotOneSRWS;
        private string TotOneEscWS;
        private string TotOneDeEscWS;
        private string TotOneSRLessPDWS;
        private string TotFourSRWS;
        private string TotFourEscWS;
        private string TotFourDeEscWS;
        private string TotFourSRLessPDWS;
        private string TotTwelveSRWS;
        private string TotTwelveEscWS;
        private string TotTwelveDeEscWS;
        private string TotTwelveSRLessPDWS;
        private string TotOtherSRWS;
        private string TotOtherEscWS;
        private string TotOtherDeEscWS;
        private string TotOtherSRLessPDWS;
        /// <summary>
        /// These are the inter-state counterparts of the fields above. They have extra 2% and 3%
        /// groups, and the Export fields take the _PIE_IS code group, which the summary prints as
        /// its export line.
        /// </summary>
        private string TotExemSRIS;
        private string TotExemEscIS;
        private string TotExemDeEscIS;
        private string TotExemSRLessPDIS;
        private string TotOneSRIS;
        private string TotOneEscIS;
        private string TotOneDeEscIS;
        private string TotOneSRLessPDIS;
        private string TotTwoSRIS;
        private string TotTwoEscIS;
        private string TotTwoDeEscIS;
        private string TotTwoSRLessPDIS;
        private string TotThreeSRIS;
        private string TotThreeEscIS;
        private string TotThreeDeEscIS;
        private string TotThreeSRLessPDIS;
        private string TotFourSRIS;
        private string TotFourEscIS;
        private string TotFourDeEscIS;
        private string TotFourSRLessPDIS;
        private string TotTwelveSRIS;
        private string TotTwelveEscIS;
        private string TotTwelveDeEscIS;
        private string TotTwelveSRLessPDIS;
        private string TotOtherSRIS;
        private string TotOtherEscIS;
        private string TotOtherDeEscIS;
        private string TotOtherSRLessPDIS;
        private string TotExportSR;
        private string TotExportEsc;
        private string TotExportDeEsc;
        private string TotExportSRLessPD;

        /// <summary>
        /// One service client is created per form. It serves both the bill-detail lists and every
        /// turnover query in ViewData.
        /// </summary>
        private wsTrekkerWinServices.wsVatForms objwsVatForms = new wsTrekkerWinServices.wsVatForms();

        /// <summary>
        /// These are the fixed heading texts of the form. rtxtHead starts empty and gets its text,
        /// including the quarter-end date, in PrintForm on each run.
        /// </summary>
        RenderText rtxtVat = new RenderText("FORM LP - 8", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
        RenderText rtxtRule = new RenderText("(See VAT-R1)", new Font("Times New Roman", 9, FontStyle.Regular), AlignHorzEnum.Center);
        RenderText rtxtHead = new RenderText("", new Font("Times New Roman", 11, FontStyle.Bold), AlignHorzEnum.Center);

        RenderText rtxtNameTin = new RenderText("\rName and TIN of the VAT dealer furnishing the list.");
        /// <summary>
        /// This grid holds the company name and the TIN shown one character per cell. PrintForm
        /// fills it from ComTin and the company name setting.
        /// </summary>
        RenderTable rtTin = new RenderTable();
        /// <summary>
        /// Evaluated once, when the form is constructed. PadRight(12) makes the TIN at least twelve
        /// characters long, so the TIN row has at least twelve one-character cells. A longer
        /// licence string keeps its full length and widens the grid.
        /// </summary>
        string ComTin = SystemClass.General.gblstrLIC1.PadRight(12);

        RenderText rtxtListA = new RenderText("\rA. List of Return of Goods Purchased :");
        RenderText rtxtListB = new RenderText("\rB. List of escalation in the price of goods purchased");
        RenderText rtxtListC = new RenderText("\rC. List of de-escalation in the price of goods purchased");

        /// <summary>
        /// The same RenderTable objects are reused on every run. ViewData deletes all their rows
        /// before refilling them, and PrintForm then rewrites header rows 0 and 1 above the data.
        /// </summary>
        RenderTable rtListA = new RenderTable();
        RenderTable rtListB = new RenderTable();
        RenderTable rtListC = new RenderTable();

        /// <summary>
        /// dtListAListC holds the debit-note lines for both list A and list C; each line is routed
        /// by its ReturnType. dtListB holds the credit-note lines. dt is reused as scratch space
        /// for each single-value turnover query.
        /// </summary>
        DataTable dtListAListC = new DataTable();
        DataTable dtListB = new DataTable();
        DataTable dt = new DataTable();

        RenderTable rtNote = new RenderTable();
        RenderText rtxtBlankLine = new RenderText(" ");
        /// <summary>
        /// The summary table is cleared and rebuilt inside PrintForm. rtNote and rtDeclaration are
        /// not cleared; they are rewritten at the same cell positions on each run.
        /// </summary>
        RenderTable rtSummary = new RenderTable();

        RenderTable rtDeclaration = new RenderTable();

        /// <summary>
        /// The tax-types heading and table are given to ShowPreview as a second array, separate
        /// from the form body.
        /// </summary>
        RenderText rtxtTaxHead = new RenderText("Tax Types Used\r\r", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
        RenderTable rtTxType = new RenderTable();

        /// <summary>
        /// Works in three stages, in this order. It resets counters and totals, then walks the
        /// debit-note lines into lists A and C and the credit-note lines into list B. Finally it
        /// runs one turnover query per tax-rate group for the summary. A list row is written only
        /// when a group's running total is non-zero. The totals, flags and reference fields left
        /// here are what PrintForm reads.
        /// </summary>
        public override void ViewData()
        {
            // While FirstTime is true, the next source row is taken as the start of a document
            // group, and its reference fields are captured from it.
            FirstTime = true;
            SnoA = 0;
            SnoB = 0;
            SnoC = 0;
            RowNo = 0;
            lPrintNilA = true;
            lPrintNilB = true;
            lPrintNilC = true;

            // The grand totals are reset here so that a second run over a new date range does not
            // add onto the previous run's Total rows.
            GTotTaxableAmtA = 0.00m;
            GTotTaxableAmtB = 0.00m;
            GTotTaxableAmtC = 0.00m;

            TotTaxableAmtA = 0.00m;
            TotTaxableAmtB = 0.00m;
            TotTaxableAmtC = 0.00m;

            GRefAmtA = 0.00m;
            GRefAmtB = 0.00m;
            GRefAmtC = 0.00m;

            // Fetches debit-note lines. The end bound passed is the day after the chosen end date,
            // truncated to midnight, and the turnover queries below use the same bound. Only the
            // first table of the returned DataSet is used.
            dtListAListC = objwsVatForms.wsGetBillDetails("PurchaseDrNote", Convert.ToDateTime(dtpFromDate.Value).Date, Convert.ToDateTime(dtpToDate.Value).AddDays(1).Date, SystemClass.General.gblstrDateFormat, SystemClass.General._GROSS_PURCH).Tables[0];
            // Deleting every row from index 0 removes the previous run's data rows as well as the
            // headers. PrintForm puts header rows 0 and 1 back afterwards.
            rtListA.Rows.Delete(0, rtListA.Rows.Count);
            rtListC.Rows.Delete(0, rtListC.Rows.Count);

            dtListB = objwsVatForms.wsGetBillDetails("PurchaseCrNote", Convert.ToDateTime(dtpFromDate.Value).Date, Convert.ToDateTime(dtpToDate.Value).AddDays(1).Date, SystemClass.General.gblstrDateFormat, SystemClass.General._GROSS_PURCH).Tables[0];
            rtListB.Rows.Delete(0, rtListB.Rows.Count);

            // If nothing comes back, the loop is skipped and the nil flags stay true, so PrintForm
            // prints NIL in lists A and C.
            if (dtListAListC.Rows.Count > 0)
            {
                foreach (DataRow drA in dtListAListC.Rows)
                {
                    BillNo = drA["RefNo"].ToString();
                    TaxCode = drA["TaxCode"].ToString();
                    BillDate = drA["EntryDate"].ToString();
                    ReturnType = SwilConvert.ToInt16(drA["ReturnType"]);

                    // Reference values are captured only on a group's first row. Later rows of the
                    // same document leave RefNo, ReturnNo, RefDate, RefAmt and RefCommodity
                    // unchanged until the group closes.
                    if (FirstTime == true)
                    {
                        RefNo = drA["RefInvNo"].ToString();
                        ReturnNo = drA["RefReturnNo"].ToString();

                        if (drA["RefInvDate"].ToString() != "")
                        {
                            RefDate = drA["RefInvDate"].ToString();
                        }
                        else
                        {
                            RefDate = "";
                        }

                        RefAmt = drA["RefAmt"].ToString();

                        RefCommodity = drA["CatName"].ToString();
                    }

                    // Party details are refreshed on every row, so the values from the group's
                    // last row are the ones printed.
                    PartyName = drA["Party"].ToString();
                    PartyTin = drA["Tin"].ToString();

                        // Lines whose ReturnType matches the configured price-difference ID go to
                        // list C; every other debit-note line goes to list A. The check is made
                        // per row, and the same test is repeated below to pick the list that gets
                        // the row.
                        if (ReturnType != SwilConvert.ToInt16(SystemClass.General.gblstrPriceDiffID))
                        {
                            TotTaxableAmtA = TotTaxableAmtA + SwilConvert.ToDecimal(drA["TaxableAmt"].ToString());
                            GTotTaxableAmtA = GTotTaxableAmtA + SwilConvert.ToDecimal(drA["TaxableAmt"].ToString());
                            if (FirstTime == true)
                            {
                                // RefAmt is added to the grand reference total only on a group's
                                // first row. For example, a document with three lines that each
                                // carry RefAmt 500 adds 500 once, not 1500.
                                GRefAmtA = GRefAmtA + SwilConvert.ToDecimal(drA["RefAmt"].ToString());
                            }
                        }
                        else
                        {
                            TotTaxableAmtC = TotTaxableAmtC + SwilConvert.ToDecimal(drA["TaxableAmt"].ToString());
                            GTotTaxableAmtC = GTotTaxableAmtC + SwilConvert.ToDecimal(drA["TaxableAmt"].ToString());
                            if (FirstTime == true)
                            {
                                GRefAmtC = GRefAmtC + SwilConvert.ToDecimal(drA["RefAmt"].ToString());
                            }
                        }

                        // Cleared after the first row of a group, so the following rows of the
                        // same document do not overwrite the reference fields.
                        FirstTime = false;

                        if (ReturnType != SwilConvert.ToInt16(SystemClass.General.gblstrPriceDiffID))
                        {
                            // Groups are detected by comparing each row with the next one, so the
                            // source rows must arrive with the lines of each document next to each
                            // other. For example, with keys K1, K1, K2 and taxable amounts 100, 50
                            // and 30, row 1 sees a different next key and writes 150; row 2 is the
                            // last row and writes 30 through the else branch below.
                            if (drA.Table.Rows.IndexOf(drA) != dtListAListC.Rows.Count - 1)
                            {
                                // The group key is the series ID, document ID and transaction name
                                // joined as text. When the key of the next row differs, the
                                // current document has ended and its row must be written now.
                                if ((drA["FKSeriesID"].ToString() + drA["ID"].ToString() + drA["TranName"].ToString()).ToString()
                                                   != (dtListAListC.Rows[drA.Table.Rows.IndexOf(drA) + 1]["FKSeriesID"].ToString() +
                                                      dtListAListC.Rows[drA.Table.Rows.IndexOf(drA) + 1]["ID"].ToString() +
                                                       dtListAListC.Rows[drA.Table.Rows.IndexOf(drA) + 1]["TranName"].ToString()).ToString())
                                {

                                    // This unbraced if guards only the GenerateRow call. The
                                    // position is the source row index plus two header rows, so it
                                    // depends on where the group ends in the source rather than on
                                    // how many rows have been written. In the example, the group
                                    // ending at source row 1 is written at table row 3, with
                                    // serial number 1.
                                    if (TotTaxableAmtA != 0)
                                    BaseVATFormNew.GenerateRow(rtListA,
                                                    drA.Table.Rows.IndexOf(drA) + 2,
                                                    SwilConvert.ToString(SnoA = SnoA + 1),
                                                    PartyName,
                                                    PartyTin,
                                                    BillNo,
                                                    ReturnNo,
                                                    BillDate,
                                                    TotTaxableAmtA.ToString(),
                                                    RefNo,
                                                    RefDate,
                                                    RefAmt,
                                                    RefCommodity);

                                    // The nil flag clears only when something was written. The
                                    // running total and FirstTime are reset at every boundary,
                                    // even a zero one, so the next row starts a new group.
                                    if (TotTaxableAmtA != 0)
                                        lPrintNilA = false;
                                    TotTaxableAmtA = 0.00m;
                                    FirstTime = true;
                                }
                            }
                            else if (drA.Table.Rows.IndexOf(drA) == dtListAListC.Rows.Count - 1 && TotTaxableAmtA != 0)
                            {
                                BaseVATFormNew.GenerateRow(rtListA,
                                                   drA.Table.Rows.IndexOf(drA) + 2,
                                                  SwilConvert.ToString(SnoA = SnoA + 1),
                                                  PartyName,
                                                  PartyTin,
                                                  BillNo,
                                                  ReturnNo,
                                                  BillDate,
                                                  TotTaxableAmtA.ToString(),
                                                  RefNo,
                                                  RefDate,
                                                  RefAmt,
                                                  RefCommodity);
                                lPrintNilA = false;
                            }
                        }
                        else
                        {
                            // Same closing logic as list A, but the position is RowNo plus the two
                            // header rows. List C rows are therefore numbered in the order they
                            // are written: the first at row 2, the next at row 3, and so on.
                            if (drA.Table.Rows.IndexOf(drA) != dtListAListC.Rows.Count - 1)
                            {
                                if ((drA["FKSeriesID"].ToString() + drA["ID"].ToString() + drA["TranName"].ToString()).ToString()
                                                   != (dtListAListC.Rows[drA.Table.Rows.IndexOf(drA) + 1]["FKSeriesID"].ToString() +
                                                      dtListAListC.Rows[drA.Table.Rows.IndexOf(drA) + 1]["ID"].ToString() +
                                                       dtListAListC.Rows[drA.Table.Rows.IndexOf(drA) + 1]["TranName"].ToString()).ToString())
                                {

                                    if (TotTaxableAmtC != 0)
                                    BaseVATFormNew.GenerateRow(rtListC,
                                                 RowNo + 2,
                                                 SwilConvert.ToString(SnoC = SnoC + 1),
                                                 PartyName,
                                                 PartyTin,
                                                 BillNo,
                                                 ReturnNo,
                                                 BillDate,
                                                 TotTaxableAmtC.ToString(),
                                                 RefNo,
                                                 RefDate,
                                                 RefAmt,
                                                 RefCommodity);

                                    // RowNo moves on only when a list C row was actually written.
                                    // A zero-total group takes no position and no serial number.
                                    if (TotTaxableAmtC != 0)
                                    {
                                        RowNo++;
                                        lPrintNilC = false;
                                    }
                                    TotTaxableAmtC = 0.00m;
                                    FirstTime = true;
                                }
                            }
                            else if (drA.Table.Rows.IndexOf(drA) == dtListAListC.Rows.Count - 1 && TotTaxableAmtC != 0)
                            {
                                BaseVATFormNew.GenerateRow(rtListC,
                                                 RowNo + 2,
                                                 SwilConvert.ToString(SnoC = SnoC + 1),
                                                 PartyName,
                                                 PartyTin,
                                                 BillNo,
                                                 ReturnNo,
                                                 BillDate,
                                                 TotTaxableAmtC.ToString(),
                                                 RefNo,
                                                 RefDate,
                                                 RefAmt,
                                                 RefCommodity);
                                RowNo++;
                                lPrintNilC = false;
                            }
                        }
                }
            }

            // The list A/C loop can end with FirstTime false. Setting it back to true makes the
            // first credit-note row capture its reference fields.
            FirstTime = true;

            // Builds list B from the credit-note lines with the same grouping by series, ID and
            // transaction name. Every line goes to list B; ReturnType is read but not used for
            // routing here.
            if (dtListB.Rows.Count > 0)
            {
                foreach (DataRow drB in dtListB.Rows)
                {
                    BillNo = drB["RefNo"].ToString();
                    // Unlike lists A and C, list B refreshes ReturnNo on every row, so the written
                    // row shows the ReturnNo of the group's last line.
                    ReturnNo = drB["RefReturnNo"].ToString();
                    TaxCode = drB["TaxCode"].ToString();
                    BillDate = drB["EntryDate"].ToString();
                    ReturnType = SwilConvert.ToInt16(drB["ReturnType"]);

                    if (FirstTime == true)
                    {
                        RefNo = drB["RefInvNo"].ToString();

                        if (drB["RefInvDate"].ToString() != "")
                        {
                            RefDate = drB["RefInvDate"].ToString();
                        }
                        else
                        {
                            RefDate = "";
                        }

                        RefAmt = drB["RefAmt"].ToString();

                        RefCommodity = drB["CatName"].ToString();
                    }

                    PartyName = drB["Party"].ToString();
                    PartyTin = drB["Tin"].ToString();

                        TotTaxableAmtB = TotTaxableAmtB + SwilConvert.ToDecimal(drB["TaxableAmt"].ToString());
                        GTotTaxableAmtB = GTotTaxableAmtB + SwilConvert.ToDecimal(drB["TaxableAmt"].ToString());
                        // As in list A, RefAmt joins the grand reference total once per group, on
                        // its first row.
                        if (FirstTime == true)
                        {
                            GRefAmtB = GRefAmtB + SwilConvert.ToDecimal(drB["RefAmt"].ToString());
                        }

                        FirstTime = false;

                        // Here the boundary test runs only while the running total is non-zero.
                        // The last source row is handled by the else branch, which writes the
                        // group when its total is non-zero.
                        if (drB.Table.Rows.IndexOf(drB) != dtListB.Rows.Count - 1 && TotTaxableAmtB != 0)
                        {
                            if ((drB["FKSeriesID"].ToString() + drB["ID"].ToString() + drB["TranName"].ToString()).ToString()
                                               != (dtListB.Rows[drB.Table.Rows.IndexOf(drB) + 1]["FKSeriesID"].ToString() +
                                                  dtListB.Rows[drB.Table.Rows.IndexOf(drB) + 1]["ID"].ToString() +
                                                   dtListB.Rows[drB.Table.Rows.IndexOf(drB) + 1]["TranName"].ToString()).ToString())
                            {
                                // List B positions are the source row index plus three. For
                                // example, a group ending at source row 0 lands at table row 3,
                                // the same row PrintForm uses for list B's NIL marker.
                                BaseVATFormNew.GenerateRow(rtListB,
                                                drB.Table.Rows.IndexOf(drB) + 3,
                                               SwilConvert.ToString(SnoB = SnoB + 1),
                                               PartyName,
                                               PartyTin,
                                               BillNo,
                                               ReturnNo,
                                               BillDate,
                                               TotTaxableAmtB.ToString(),
                                               RefNo,
                                               RefDate,
                                               RefAmt,
                                               RefCommodity);

                                TotTaxableAmtB = 0.00m;
                                FirstTime = true;
                                lPrintNilB = false;
                            }
                        }
                        else if (drB.Table.Rows.IndexOf(drB) == dtListB.Rows.Count - 1 && TotTaxableAmtB != 0)
                        {
                            BaseVATFormNew.GenerateRow(rtListB,
                                                 drB.Table.Rows.IndexOf(drB) + 3,
                                                 SwilConvert.ToString(SnoB = SnoB + 1),
                                                  PartyName,
                                                  PartyTin,
                                                  BillNo,
                                                  ReturnNo,
                                                  BillDate,
                                                  TotTaxableAmtB.ToString(),
                                                  RefNo,
                                                  RefDate,
                                                  RefAmt,
                                                  RefCommodity);
                            lPrintNilB = false;
                        }
                }
            }

            #region Taxable Amount

            // These bounds are computed once and shared by every turnover query below; the end
            // bound is again the day after the chosen end date. priceDiffID is read through
            // ToInt16 and then widened to long for the price-difference queries.
            DateTime fromDate = Convert.ToDateTime(dtpFromDate.Value).Date;
            DateTime toDate = Convert.ToDateTime(dtpToDate.Value).AddDays(1).Date;
            long priceDiffID = SwilConvert.ToInt16(SystemClass.General.gblstrPriceDiffID);

            // Within State - goods returned
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseDrNote", SystemClass.General._EXPURCH_REM + SystemClass.General._EXPURCH_VAT + SystemClass.General._EXPURCH_MRP + SystemClass.General._EXPURCH_COM + SystemClass.General._EXPURCH_TR, fromDate, toDate).Tables[0];
            // Each query must return at least one row with a TaxableAmount column, because Rows[0]
            // is read without a check. The value goes through its text form into a decimal.
            // Math.Round with two digits uses banker's rounding by default, so 12.345 becomes
            // 12.34 and 12.355 becomes 12.36.
            TotExemSRWS = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxableAmount"].ToString()), 2));
            // The tax-type codes are strings joined by concatenation into one argument, not added
            // as numbers. Each of the five Within State calls sends a different group of code
            // strings for one rate bracket.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseDrNote", SystemClass.General._PURCH_R1 + SystemClass.General._PURCH_V1 + SystemClass.General._PURCH_M1 + SystemClass.General._PURCH_C1 + SystemClass.General._PURCH_T1, fromDate, toDate).Tables[0];
            TotOneSRWS = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxableAmount"].ToString()), 2));
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseDrNote", SystemClass.General._PURCH_R4 + SystemClass.General._PURCH_V4 + SystemClass.General._PURCH_M4 + SystemClass.General._PURCH_C4 + SystemClass.General._PURCH_T4, fromDate, toDate).Tables[0];
            TotFourSRWS = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxableAmount"].ToString()), 2));
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseDrNote", SystemClass.General._PURCH_R125 + SystemClass.General._PURCH_V125 + SystemClass.General._PURCH_M125 + SystemClass.General._PURCH_C125 + SystemClass.General._PURCH_T125, fromDate, toDate).Tables[0];
            TotTwelveSRWS = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxableAmount"].ToString()), 2));
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseDrNote", SystemClass.General._PURCH_ROTH + SystemClass.General._PURCH_VOTH + SystemClass.General._PURCH_MOTH + SystemClass.General._PURCH_COTH + SystemClass.General._PURCH_TOTH, fromDate, toDate).Tables[0];
            TotOtherSRWS = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxableAmount"].ToString()), 2));

            // Within State - escalation
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseCrNote", SystemClass.General._EXPURCH_REM + SystemClass.General._EXPURCH_VAT + SystemClass.General._EXPURCH_MRP + SystemClass.General._EXPURCH_COM + SystemClass.General._EXPURCH_TR, fromDate, toDate).Tables[0];
            // Escalation amounts come from credit notes ("PurchaseCrNote") and use the same five
            // code groups as the returns above.
            TotExemEscWS = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxableAmount"].ToString()), 2));
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseCrNote", SystemClass.General._PURCH_R1 + SystemClass.General._PURCH_V1 + SystemClass.General._PURCH_M1 + SystemClass.General._PURCH_C1 + SystemClass.General._PURCH_T1, fromDate, toDate).Tables[0];
            TotOneEscWS = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxableAmount"].ToString()), 2));
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseCrNote", SystemClass.General._PURCH_R4 + SystemClass.General._PURCH_V4 + SystemClass.General._PURCH_M4 + SystemClass.General._PURCH_C4 + SystemClass.General._PURCH_T4, fromDate, toDate).Tables[0];
            TotFourEscWS = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxableAmount"].ToString()), 2));
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseCrNote", SystemClass.General._PURCH_R125 + SystemClass.General._PURCH_V125 + SystemClass.General._PURCH_M125 + SystemClass.General._PURCH_C125 + SystemClass.General._PURCH_T125, fromDate, toDate).Tables[0];
            TotTwelveEscWS = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxableAmount"].ToString()), 2));
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseCrNote", SystemClass.General._PURCH_ROTH + SystemClass.General._PURCH_VOTH + SystemClass.General._PURCH_MOTH + SystemClass.General._PURCH_COTH + SystemClass.General._PURCH_TOTH, fromDate, toDate).Tables[0];
            TotOtherEscWS = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxableAmount"].ToString()), 2));

            // Within State - de-escalation
            dt = objwsVatForms.wsGetTaxTypeWiseTurnoverPD("PurchaseDrNote", SystemClass.General._EXPURCH_REM + SystemClass.General._EXPURCH_VAT + SystemClass.General._EXPURCH_MRP + SystemClass.General._EXPURCH_COM + SystemClass.General._EXPURCH_TR, fromDate, toDate, priceDiffID).Tables[0];
            // De-escalation uses the price-difference variant of the turnover query on debit
            // notes, with priceDiffID added. This is the ReturnType split that sends debit-note
            // lines to list C in the loop above.
            TotExemDeEscWS = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxableAmount"].ToString()), 2));
            dt = objwsVatForms.wsGetTaxTypeWiseTurnoverPD("PurchaseDrNote", SystemClass.General._PURCH_R1 + SystemClass.General._PURCH_V1 + SystemClass.General._PURCH_M1 + SystemClass.General._PURCH_C1 + SystemClass.General._PURCH_T1, fromDate, toDate, priceDiffID).Tables[0];
            TotOneDeEscWS = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxableAmount"].ToString()), 2));
            dt = objwsVatForms.wsGetTaxTypeWiseTurnoverPD("PurchaseDrNote", SystemClass.General._PURCH_R4 + SystemClass.General._PURCH_V4 + SystemClass.General._PURCH_M4 + SystemClass.General._PURCH_C4 + SystemClass.General._PURCH_T4, fromDate, toDate, priceDiffID).Tables[0];
            TotFourDeEscWS = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxableAmount"].ToString()), 2));
            dt = objwsVatForms.wsGetTaxTypeWiseTurnoverPD("PurchaseDrNote", SystemClass.General._PURCH_R125 + SystemClass.General._PURCH_V125 + SystemClass.General._PURCH_M125 + SystemClass.General._PURCH_C125 + SystemClass.General._PURCH_T125, fromDate, toDate, priceDiffID).Tables[0];
            TotTwelveDeEscWS = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxableAmount"].ToString()), 2));
            dt = objwsVatForms.wsGetTaxTypeWiseTurnoverPD("PurchaseDrNote", SystemClass.General._PURCH_ROTH + SystemClass.General._PURCH_VOTH + SystemClass.General._PURCH_MOTH + SystemClass.General._PURCH_COTH + SystemClass.General._PURCH_TOTH, fromDate, toDate, priceDiffID).Tables[0];
            TotOtherDeEscWS = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxableAmount"].ToString()), 2));

            // Goods returned, net of price-difference debit notes, for each within-state group.
            // For example, returns of 1000.00 and de-escalation of 200.00 give 800.00, and this
            // net figure is shown in summary column (b).
            TotExemSRLessPDWS = Convert.ToString(SwilConvert.ToDecimal(TotExemSRWS) - SwilConvert.ToDecimal(TotExemDeEscWS));
            TotOneSRLessPDWS = Convert.ToString(SwilConvert.ToDecimal(TotOneSRWS) - SwilConvert.ToDecimal(TotOneDeEscWS));
            TotFourSRLessPDWS = Convert.ToString(SwilConvert.ToDecimal(TotFourSRWS) - SwilConvert.ToDecimal(TotFourDeEscWS));
            TotTwelveSRLessPDWS = Convert.ToString(SwilConvert.ToDecimal(TotTwelveSRWS) - SwilConvert.ToDecimal(TotTwelveDeEscWS));
            TotOtherSRLessPDWS = Convert.ToString(SwilConvert.ToDecimal(TotOtherSRWS) - SwilConvert.ToDecimal(TotOtherDeEscWS));

            // Inter State - goods returned
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseDrNote", SystemClass.General._PI0_IS + SystemClass.General._PIW_IS_EX + SystemClass.General._PIT_IS_EX + SystemClass.General._PIA_IS_EX + SystemClass.General._PIB_IS_EX, fromDate, toDate).Tables[0];
            // The inter-state groups join the CST codes that share a rate. The 2% and 3% groups
            // each send a single code, and the export line uses _PIE_IS alone.
            TotExemSRIS = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxableAmount"].ToString()), 2));
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseDrNote", SystemClass.General._PI1_IS + SystemClass.General._PIW_IS_V1 + SystemClass.General._PIT_IS_V1 + SystemClass.General._PIA_IS_V1 + SystemClass.General._PIB_IS_V1, fromDate, toDate).Tables[0];
            TotOneSRIS = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxableAmount"].ToString()), 2));
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseDrNote", SystemClass.General._PI2_IS, fromDate, toDate).Tables[0];
            TotTwoSRIS = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxableAmount"].ToString()), 2));
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseDrNote", SystemClass.General._PI3_IS, fromDate, toDate).Tables[0];
            TotThreeSRIS = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxableAmount"].ToString()), 2));
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseDrNote", SystemClass.General._PI4_IS + SystemClass.General._PIW_IS_V4 + SystemClass.General._PIT_IS_V4 + SystemClass.General._PIA_IS_V4 + SystemClass.General._PIB_IS_V4, fromDate, toDate).Tables[0];
            TotFourSRIS = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxableAmount"].ToString()), 2));
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseDrNote", SystemClass.General._PIW_IS_V125 + SystemClass.General._PIT_IS_V125 + SystemClass.General._PIA_IS_V125 + SystemClass.General._PIB_IS_V125, fromDate, toDate).Tables[0];
            TotTwelveSRIS = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxableAmount"].ToString()), 2));
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseDrNote", SystemClass.General._PIW_IS_VOTH + SystemClass.General._PIT_IS_VOTH + SystemClass.General._PIA_IS_VOTH + SystemClass.General._PIB_IS_VOTH, fromDate, toDate).Tables[0];
            TotOtherSRIS = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxableAmount"].ToString()), 2));
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseDrNote", SystemClass.General._PIE_IS, fromDate, toDate).Tables[0];
            TotExportSR = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxableAmount"].ToString()), 2));

            // Inter State - escalation
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseCrNote", SystemClass.General._PI0_IS + SystemClass.General._PIW_IS_EX + SystemClass.General._PIT_IS_EX + SystemClass.General._PIA_IS_EX + SystemClass.General._PIB_IS_EX, fromDate, toDate).Tables[0];
            // Inter-state escalation reads credit notes with the same code groups as the
            // inter-state returns above.
            TotExemEscIS = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxableAmount"].ToString()), 2));
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseCrNote", SystemClass.General._PI1_IS + SystemClass.General._PIW_IS_V1 + SystemClass.General._PIT_IS_V1 + SystemClass.General._PIA_IS_V1 + SystemClass.General._PIB_IS_V1, fromDate, toDate).Tables[0];
            TotOneEscIS = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxableAmount"].ToString()), 2));
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseCrNote", SystemClass.General._PI2_IS, fromDate, toDate).Tables[0];
            TotTwoEscIS = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxableAmount"].ToString()), 2));
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseCrNote", SystemClass.General._PI3_IS, fromDate, toDate).Tables[0];
            TotThreeEscIS = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxableAmount"].ToString()), 2));
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseCrNote", SystemClass.General._PI4_IS + SystemClass.General._PIW_IS_V4 + SystemClass.General._PIT_IS_V4 + SystemClass.General._PIA_IS_V4 + SystemClass.General._PIB_IS_V4, fromDate, toDate).Tables[0];
            TotFourEscIS = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxableAmount"].ToString()), 2));
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseCrNote", SystemClass.General._PIW_IS_V125 + SystemClass.General._PIT_IS_V125 + SystemClass.General._PIA_IS_V125 + SystemClass.General._PIB_IS_V125, fromDate, toDate).Tables[0];
            TotTwelveEscIS = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxableAmount"].ToString()), 2));
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseCrNote", SystemClass.General._PIW_IS_VOTH + SystemClass.General._PIT_IS_VOTH + SystemClass.General._PIA_IS_VOTH + SystemClass.General._PIB_IS_VOTH, fromDate, toDate).Tables[0];
            TotOtherEscIS = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxableAmount"].ToString()), 2));
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseCrNote", SystemClass.General._PIE_IS, fromDate, toDate).Tables[0];
            TotExportEsc = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxableAmount"].ToString()), 2));

            // Inter State - de-escalation
            dt = objwsVatForms.wsGetTaxTypeWiseTurnoverPD("PurchaseDrNote", SystemClass.General._PI0_IS + SystemClass.General._PIT_IS_EX + SystemClass.General._PIA_IS_EX + SystemClass.General._PIB_IS_EX, fromDate, toDate, priceDiffID).Tables[0];
            // Inter-state de-escalation uses the price-difference query on debit notes, like the
            // within-state block, with priceDiffID as the extra filter.
            TotExemDeEscIS = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxableAmount"].ToString()), 2));
            dt = objwsVatForms.wsGetTaxTypeWiseTurnoverPD("PurchaseDrNote", SystemClass.General._PI1_IS + SystemClass.General._PIT_IS_V1 + SystemClass.General._PIA_IS_V1 + SystemClass.General._PIB_IS_V1, fromDate, toDate, priceDiffID).Tables[0];
            TotOneDeEscIS = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxableAmount"].ToString()), 2));
            dt = objwsVatForms.wsGetTaxTypeWiseTurnoverPD("PurchaseDrNote", SystemClass.General._PI2_IS, fromDate, toDate, priceDiffID).Tables[0];
            TotTwoDeEscIS = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxableAmount"].ToString()), 2));
            dt = objwsVatForms.wsGetTaxTypeWiseTurnoverPD("PurchaseDrNote", SystemClass.General._PI3_IS, fromDate, toDate, priceDiffID).Tables[0];
            TotThreeDeEscIS = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxableAmount"].ToString()), 2));
            dt = objwsVatForms.wsGetTaxTypeWiseTurnoverPD("PurchaseDrNote", SystemClass.General._PI4_IS + SystemClass.General._PIT_IS_V4 + SystemClass.General._PIA_IS_V4 + SystemClass.General._PIB_IS_V4, fromDate, toDate, priceDiffID).Tables[0];
            TotFourDeEscIS = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxableAmount"].ToString()), 2));
            dt = objwsVatForms.wsGetTaxTypeWiseTurnoverPD("PurchaseDrNote", SystemClass.General._PIW_IS_V125 + SystemClass.General._PIT_IS_V125 + SystemClass.General._PIA_IS_V125 + SystemClass.General._PIB_IS_V125, fromDate, toDate, priceDiffID).Tables[0];
            TotTwelveDeEscIS = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxableAmount"].ToString()), 2));
            dt = objwsVatForms.wsGetTaxTypeWiseTurnoverPD("PurchaseDrNote", SystemClass.General._PIW_IS_VOTH + SystemClass.General._PIT_IS_VOTH + SystemClass.General._PIA_IS_VOTH + SystemClass.General._PIB_IS_VOTH, fromDate, toDate, priceDiffID).Tables[0];
            TotOtherDeEscIS = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxableAmount"].ToString()), 2));
            dt = objwsVatForms.wsGetTaxTypeWiseTurnoverPD("PurchaseDrNote", SystemClass.General._PIE_IS, fromDate, toDate, priceDiffID).Tables[0];
            TotExportDeEsc = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxableAmount"].ToString()), 2));

            // Net inter-state returns are worked out in the same way as the within-state ones. For
            // example, returns of 500.00 and de-escalation of 120.00 leave 380.00 for column (b)
            // of the summary.
            TotExemSRLessPDIS = SwilConvert.ToString(SwilConvert.ToDecimal(TotExemSRIS) - SwilConvert.ToDecimal(TotExemDeEscIS));
            TotOneSRLessPDIS = SwilConvert.ToString(SwilConvert.ToDecimal(TotOneSRIS) - SwilConvert.ToDecimal(TotOneDeEscIS));
            TotTwoSRLessPDIS = SwilConvert.ToString(SwilConvert.ToDecimal(TotTwoSRIS) - SwilConvert.ToDecimal(TotTwoDeEscIS));
            TotThreeSRLessPDIS = SwilConvert.ToString(SwilConvert.ToDecimal(TotThreeSRIS) - SwilConvert.ToDecimal(TotThreeDeEscIS));
            TotFourSRLessPDIS = SwilConvert.ToString(SwilConvert.ToDecimal(TotFourSRIS) - SwilConvert.ToDecimal(TotFourDeEscIS));
            TotTwelveSRLessPDIS = SwilConvert.ToString(SwilConvert.ToDecimal(TotTwelveSRIS) - SwilConvert.ToDecimal(TotTwelveDeEscIS));
            TotOtherSRLessPDIS = SwilConvert.ToString(SwilConvert.ToDecimal(TotOtherSRIS) - SwilConvert.ToDecimal(TotOtherDeEscIS));
            TotExportSRLessPD = SwilConvert.ToString(SwilConvert.ToDecimal(TotExportSR) - SwilConvert.ToDecimal(TotExportDeEsc));

            #endregion
        }

        /// <summary>
        /// Builds the layout from the fields ViewData filled and then hands everything to the
        /// preview. The first array is the body of the form, and its order is the order in which
        /// the objects appear.
        /// </summary>
        public override void PostViewData()
        {
            PrintForm();

            ShowPreview(new RenderObject[] { rtxtVat, rtxtRule, rtxtHead, rtxtNameTin, rtTin, rtxtListA, rtListA, rtxtListB, rtListB, rtxtListC, rtListC, rtNote, rtxtBlankLine, rtSummary, rtDeclaration },
                        new RenderObject[] { rtxtTaxHead, rtTxType });
        }

        /// <summary>
        /// Lays out the heading, TIN grid, three list tables, note, summary, declaration and
        /// tax-types table. Data rows already in lists A, B and C are kept. This method adds the
        /// header rows above them, then either a NIL row or a grand Total row below them, depending
        /// on the nil flags.
        /// </summary>
        public void PrintForm()
        {
            // The heading ends with the day, the month name from UIGeneral.cMonth and the year,
            // all taken from the chosen end date.
            rtxtHead.Text = "LIST OF GOODS RETURNED & ESCALATION OR DE-ESCALATION IN " +
                            "THE PRICE OF GOODS PURCHASED FOR THE QUARTER ENDED :" + dtpToDate.Value.Day + " " + UIGeneral.cMonth(dtpToDate.Value.Month) + ", " + dtpToDate.Value.Year;

            rtTin.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtTin.Style.GridLines.All = new LineDef(Color.Black);

            rtTin.Cols[0].Width = 0.4;


            // Column spans follow the TIN length. With the padded length of 12, the caption spans
            // Math.Max(12/2+1, 7) = 7 columns, and the company name starts at column 7 spanning
            // Math.Max(12/2+8, 14) = 14 columns. A 16-character TIN gives spans of 9 and 16.
            rtTin.Cells[0, 0].SpanCols = Math.Max(ComTin.Length / 2 + 1, 7);
            rtTin.Cells[0, 0].Text = "Name and style of the business";
            rtTin.Cells[0, Math.Max(ComTin.Length / 2 + 1, 7)].SpanCols = Math.Max(ComTin.Length / 2 + 8, 14);
            rtTin.Cells[0, Math.Max(ComTin.Length / 2 + 1, 7)].Text = SystemClass.General.gblstrCompanyName;

            rtTin.Cells[1, 0].Text = "TIN";

            // Writes one TIN character per cell, from column 1 up to the TIN length. When the loop
            // ends, i is one past the last character column; for a 12-character TIN that is column
            // 13.
            int i = 1;
            for (; i <= ComTin.Length; i++)
            {
                rtTin.Cells[1, i].Style.TextAlignHorz = AlignHorzEnum.Center;
                rtTin.Cells[1, i].Text = ComTin.Substring(i - 1, 1);
            }

            // The Economic Activity Code caption takes the first column after the TIN digits. The
            // eight blank cells after it each advance i before use, so for a 12-character TIN they
            // fill columns 14 to 21.
            rtTin.Cols[i].Width = 1.5;
            rtTin.Cells[1, i].Text = "Economic Activity Code";
            rtTin.Cells[1, i += 1].Text = " ";
            rtTin.Cells[1, i += 1].Text = " ";
            rtTin.Cells[1, i += 1].Text = " ";
            rtTin.Cells[1, i += 1].Text = " ";
            rtTin.Cells[1, i += 1].Text = " ";
            rtTin.Cells[1, i += 1].Text = " ";
            rtTin.Cells[1, i += 1].Text = " ";
            rtTin.Cells[1, i += 1].Text = " ";

            //-------------------------------------------------------------------------------------------------
            // List A                
            rtListA.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtListA.Style.GridLines.All = new LineDef(Color.Black);


            // Column widths are set for columns 0 and 2 to 10; column 1, the party name, is left
            // at its default width. The eleven columns match the values GenerateRow receives:
            // serial, party, TIN, bill number, return number, date, amount, then the original
            // invoice number, date, amount and commodity.
            rtListA.Cols[0].Width = .3;
            rtListA.Cols[2].Width = 1;
            rtListA.Cols[3].Width = 0.8;
            rtListA.Cols[4].Width = 0.8;
            rtListA.Cols[5].Width = 0.65;
            rtListA.Cols[6].Width = 1;
            rtListA.Cols[7].Width = 0.8;
            rtListA.Cols[8].Width = 0.65;
            rtListA.Cols[9].Width = 1;
            rtListA.Cols[10].Width = 1;

            // Row 2 is the first data row of list A. These alignments apply unless the NIL branch
            // later centres the same cells.
            rtListA.Cells[2, 2].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtListA.Cells[2, 6].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtListA.Cells[2, 10].Style.TextAlignHorz = AlignHorzEnum.Left;

            rtListA.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtListA.Cols[6].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtListA.Cols[9].Style.TextAlignHorz = AlignHorzEnum.Right;


            // The S.No. cell spans both header rows. The debit-note caption spans columns 1 to 6,
            // and the original-invoice caption spans columns 7 to 10, matching the two groups of
            // data columns.
            rtListA.Cells[0, 1].SpanCols = 6;
            rtListA.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtListA.Cells[0, 7].SpanCols = 4;
            rtListA.Cells[0, 7].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtListA.Cells[0, 0].SpanRows = 2;

            BaseVATFormNew.GenerateRow(rtListA, 0, "S.No.", "Particular of Dedit cum Delivery Note issued for return of Goods to be the person who originally sold the goods", "", "", "", "", "", "Particular of Original Sale Invoice(s) issued for sale of the goods", "", "", "");
            BaseVATFormNew.GenerateRow(rtListA, 1, "", "Name of the person to whom DDN issued", "TIN, if held", "No.", "Our SRN No.", "Date", "Amount", "No.", "Date", "Amount", "Nature of Sale");

            //-------------------------------------------------------------------------------------------------
            // List C
            rtListC.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtListC.Style.GridLines.All = new LineDef(Color.Black);


            // List C uses the same eleven-column layout as list A, so rows written by ViewData
            // line up with its headers.
            rtListC.Cols[0].Width = .3;
            rtListC.Cols[2].Width = 1;
            rtListC.Cols[3].Width = 0.8;
            rtListC.Cols[4].Width = 0.8;
            rtListC.Cols[5].Width = 0.65;
            rtListC.Cols[6].Width = 1;
            rtListC.Cols[7].Width = 0.8;
            rtListC.Cols[8].Width = 0.65;
            rtListC.Cols[9].Width = 1;
            rtListC.Cols[10].Width = 1;

            rtListC.Cells[2, 2].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtListC.Cells[2, 6].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtListC.Cells[2, 10].Style.TextAlignHorz = AlignHorzEnum.Left;

            rtListC.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtListC.Cols[6].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtListC.Cols[9].Style.TextAlignHorz = AlignHorzEnum.Right;


            // The header spans match list A: S.No. over two rows, then blocks of six and four
            // columns.
            rtListC.Cells[0, 1].SpanCols = 6;
            rtListC.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtListC.Cells[0, 7].SpanCols = 4;
            rtListC.Cells[0, 7].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtListC.Cells[0, 0].SpanRows = 2;

            BaseVATFormNew.GenerateRow(rtListC, 0, "S.No.", "Particular of Debit note(DN) issued to the seller for de-escalation in the price of the goods sold previous by him", "", "", "", "", "", "Particular of Original Sale Invoice(s) raised by the seller for sale of the goods", "", "", "");
            BaseVATFormNew.GenerateRow(rtListC, 1, "", "Name of the person on whom DN raised", "TIN, if held, by him", "No.", "Our SRN No.", "Date", "Amount", "No.", "Date", "Amount", "Nature of Sale");

            //-------------------------------------------------------------------------------------------------
            // List B
            rtListB.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtListB.Style.GridLines.All = new LineDef(Color.Black);

            // List B repeats the eleven-column layout of lists A and C.
            rtListB.Cols[0].Width = .3;
            rtListB.Cols[2].Width = 1;
            rtListB.Cols[3].Width = 0.8;
            rtListB.Cols[4].Width = 0.8;
            rtListB.Cols[5].Width = 0.65;
            rtListB.Cols[6].Width = 1;
            rtListB.Cols[7].Width = 0.8;
            rtListB.Cols[8].Width = 0.65;
            rtListB.Cols[9].Width = 1;
            rtListB.Cols[10].Width = 1;

            rtListB.Cells[2, 2].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtListB.Cells[2, 6].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtListB.Cells[2, 10].Style.TextAlignHorz = AlignHorzEnum.Left;

            rtListB.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtListB.Cols[6].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtListB.Cols[9].Style.TextAlignHorz = AlignHorzEnum.Right;


            // The header spans match lists A and C. Only the captions of the two header rows
            // differ.
            rtListB.Cells[0, 1].SpanCols = 6;
            rtListB.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtListB.Cells[0, 7].SpanCols = 4;
            rtListB.Cells[0, 7].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtListB.Cells[0, 0].SpanRows = 2;

            BaseVATFormNew.GenerateRow(rtListB, 0, "S.No.", "Particular of supplementary sale invoice raised by the seller for escalation in the price of the goods sold previous by him", "", "", "", "", "", "Particular of Original Sale Invoice(s) issued for sale of the goods", "", "", "");
            BaseVATFormNew.GenerateRow(rtListB, 1, "", "Name of the seller", "TIN, if held", "No.", "Our SRN No.", "Date", "Amount", "No.", "Date", "Amount", "Nature of Sale");



            //-------------------------------------------------------------------------------------------------
            // Note
            rtNote.Cols[0].Width = 0.5;
            // A three-column note table: a narrow label column, a number column, and the text
            // column. Row 0's lead-in text spans the last two columns.
            rtNote.Cols[1].Width = .3;
            rtNote.Cells[0, 1].SpanCols = 2;

            BaseVATFormNew.GenerateRow(rtNote, 0, "\rNote : -", "\rIn lists A,B,C,-", "");
            BaseVATFormNew.GenerateRow(rtNote, 1, "", "1.", "There will be a separate entry in respect of each return of goods and escalation or de-escalation  in prices of goods purchased. If more than one sale invoice cover original sale of such goods and separate linking with each invoice is not  possible,  then, particulars of all related invoices should be given.");
            BaseVATFormNew.GenerateRow(rtNote, 2, "", "2.", "'Nature of purchase' in column (i) means-sale made in the State to a VAT dealer on tax invoice ('Local purchase-VAT'),any other sale made in the State('Local sale-Others'), purchase made in the course of inter-State trade('Inter-State purchase'), and purchase made in the course of import of goods into India(Export sale), and purchase made in the course of import of goods into India('Import sale'). Entries relating to a particular nature of sale and in that category, sale made to a particular person.dealer should be grouped together and totalled separately.");
            BaseVATFormNew.GenerateRow(rtNote, 3, "", "3.", "Where a list runs into more than one page, each page should show both page totals and progressive totals.");

            //-------------------------------------------------------------------------------------------------
            // Summary
            rtSummary.Rows.Delete(0, rtSummary.Rows.Count);
            // The summary rows were deleted just above, so each run rebuilds all eighteen rows
            // from the current totals.
            rtSummary.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtSummary.Style.GridLines.All = new LineDef(Color.Black);

            rtSummary.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtSummary.Cells[1, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtSummary.Cells[1, 2].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtSummary.Cells[1, 3].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtSummary.Cells[1, 4].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtSummary.Cells[1, 5].Style.TextAlignHorz = AlignHorzEnum.Center;

            // The merged row captions for the local and inter-state breakdowns are centred. Each
            // one sits in column 0 of the first row of its block.
            rtSummary.Cells[3, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtSummary.Cells[9, 0].Style.TextAlignHorz = AlignHorzEnum.Center;

            // Only columns 0 to 5 are used. Columns 6 to 10 exist because GenerateRow receives
            // eleven values per row here, so they are hidden rather than left empty on the page.
            rtSummary.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtSummary.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtSummary.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtSummary.Cols[5].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtSummary.Cols[6].Visible = false;
            rtSummary.Cols[7].Visible = false;
            rtSummary.Cols[8].Visible = false;
            rtSummary.Cols[9].Visible = false;
            rtSummary.Cols[10].Visible = false;

            // The section and title rows span both caption columns. Column 0 of row 3 spans the
            // five within-state rate rows (3 to 7), and column 0 of row 9 spans the seven
            // inter-state rate rows (9 to 15).
            rtSummary.Cells[0, 0].SpanCols = 2;
            rtSummary.Cells[1, 0].SpanCols = 2;
            rtSummary.Cells[2, 0].SpanCols = 2;
            rtSummary.Cells[8, 0].SpanCols = 2;
            rtSummary.Cells[16, 0].SpanCols = 2;
            rtSummary.Cells[17, 0].SpanCols = 2;
            rtSummary.Cells[3, 0].SpanRows = 5;
            rtSummary.Cells[9, 0].SpanRows = 7;


            // Column (b) gets the net returns (the SRLessPD fields), (c) the escalation, (d) the
            // de-escalation, and (e) is worked out as (c) minus (b) minus (d), as the row 1
            // caption says.
            BaseVATFormNew.GenerateRow(rtSummary, 0, "Nature of Purchase and Break-up of Turnover according to rate of tax", "", "Value of goods returned", "Escalation in the price of goods sold", "De-escalation in the price of goods sold", "Net effect of goods returned and (de-)escalation", "", "", "", "", "");
            BaseVATFormNew.GenerateRow(rtSummary, 1, "(a)", "", "(b)", "(c)", "(d)", "(e)=(c)-(b)-(d)", "", "", "", "", "");

            BaseVATFormNew.GenerateRow(rtSummary, 2, "  (1) Local Purchase - VAT & others ", " ", "", "", "", "", "", "", "", "", "");
            // Example of column (e): net returns of 800.00, escalation of 300.00 and de-escalation
            // of 200.00 give 300 − 800 − 200 = −700.00 for the exempt line.
            BaseVATFormNew.GenerateRow(rtSummary, 3, "Break-up of\r\rLocal Purchase\r\r-VAT & others ", " (i)    Exempted", TotExemSRLessPDWS, TotExemEscWS, TotExemDeEscWS, SwilConvert.ToString(SwilConvert.ToDecimal(TotExemEscWS) - SwilConvert.ToDecimal(TotExemSRLessPDWS) - SwilConvert.ToDecimal(TotExemDeEscWS)), "", "", "", "", "");
            // Within-state rate labels come from the configured rates, formatted with two
            // decimals. The inter-state labels below use fixed text instead.
            BaseVATFormNew.GenerateRow(rtSummary, 4, "", " (ii)    @ " + SystemClass.General.gbldecimalTaxRateFor1.ToString("0.00") + " %", TotOneSRLessPDWS, TotOneEscWS, TotOneDeEscWS, SwilConvert.ToString(SwilConvert.ToDecimal(TotOneEscWS) - SwilConvert.ToDecimal(TotOneSRLessPDWS) - SwilConvert.ToDecimal(TotOneDeEscWS)), "", "", "", "", "");
            BaseVATFormNew.GenerateRow(rtSummary, 5, "", " (iii)   @ " + SystemClass.General.gbldecimalTaxRateFor4.ToString("0.00") + " %", TotFourSRLessPDWS, TotFourEscWS, TotFourDeEscWS, SwilConvert.ToString(SwilConvert.ToDecimal(TotFourEscWS) - SwilConvert.ToDecimal(TotFourSRLessPDWS) - SwilConvert.ToDecimal(TotFourDeEscWS)), "", "", "", "", "");
            BaseVATFormNew.GenerateRow(rtSummary, 6, "", " (iv)   @ " + SystemClass.General.gbldecimalTaxRateFor12.ToString("0.00") + " %", TotTwelveSRLessPDWS, TotTwelveEscWS, TotTwelveDeEscWS, SwilConvert.ToString(SwilConvert.ToDecimal(TotTwelveEscWS) - SwilConvert.ToDecimal(TotTwelveSRLessPDWS) - SwilConvert.ToDecimal(TotTwelveDeEscWS)), "", "", "", "", "");
            BaseVATFormNew.GenerateRow(rtSummary, 7, "", " (v)    Others", TotOtherSRLessPDWS, TotOtherEscWS, TotOtherDeEscWS, SwilConvert.ToString(SwilConvert.ToDecimal(TotOtherEscWS) - SwilConvert.ToDecimal(TotOtherSRLessPDWS) - SwilConvert.ToDecimal(TotOtherDeEscWS)), "", "", "", "", "");

            BaseVATFormNew.GenerateRow(rtSummary, 8, "  (2) Inter-State Purchase", " ", "", "", "", "", "", "", "", "", "");
            BaseVATFormNew.GenerateRow(rtSummary, 9, "Break-up\r\rof\r\rInter-State\r\rPurchase", " (i)    Exempted", TotExemSRLessPDIS, TotExemEscIS, TotExemDeEscIS, SwilConvert.ToString(SwilConvert.ToDecimal(TotExemEscIS) - SwilConvert.ToDecimal(TotExemSRLessPDIS) - SwilConvert.ToDecimal(TotExemDeEscIS)), "", "", "", "", "");
            // The inter-state rows follow the same (b), (c), (d), (e) pattern, filled from the
            // inter-state fields worked out in ViewData.
            BaseVATFormNew.GenerateRow(rtSummary, 10, "", " (ii)    @ 1 %", TotOneSRLessPDIS, TotOneEscIS, TotOneDeEscIS, SwilConvert.ToString(SwilConvert.ToDecimal(TotOneEscIS) - SwilConvert.ToDecimal(TotOneSRLessPDIS) - SwilConvert.ToDecimal(TotOneDeEscIS)), "", "", "", "", "");
            BaseVATFormNew.GenerateRow(rtSummary, 11, "", " (iii)   @ 2 %", TotTwoSRLessPDIS, TotTwoEscIS, TotTwoDeEscIS, SwilConvert.ToString(SwilConvert.ToDecimal(TotTwoEscIS) - SwilConvert.ToDecimal(TotTwoSRLessPDIS) - SwilConvert.ToDecimal(TotTwoDeEscIS)), "", "", "", "", "");
            BaseVATFormNew.GenerateRow(rtSummary, 12, "", " (iv)   @ 3 %", TotThreeSRLessPDIS, TotThreeEscIS, TotThreeDeEscIS, SwilConvert.ToString(SwilConvert.ToDecimal(TotThreeEscIS) - SwilConvert.ToDecimal(TotThreeSRLessPDIS) - SwilConvert.ToDecimal(TotThreeDeEscIS)), "", "", "", "", "");
            BaseVATFormNew.GenerateRow(rtSummary, 13, "", " (iii)   @ 4 %", TotFourSRLessPDIS, TotFourEscIS, TotFourDeEscIS, SwilConvert.ToString(SwilConvert.ToDecimal(TotFourEscIS) - SwilConvert.ToDecimal(TotFourSRLessPDIS) - SwilConvert.ToDecimal(TotFourDeEscIS)), "", "", "", "", "");
            BaseVATFormNew.GenerateRow(rtSummary, 14, "", " (iv)   @ 12.5 %", TotTwelveSRLessPDIS, TotTwelveEscIS, TotTwelveDeEscIS, SwilConvert.ToString(SwilConvert.ToDecimal(TotTwelveEscIS) - SwilConvert.ToDecimal(TotTwelveSRLessPDIS) - SwilConvert.ToDecimal(TotTwelveDeEscIS)), "", "", "", "", "");
            BaseVATFormNew.GenerateRow(rtSummary, 15, "", " (v)    Others", TotOtherSRLessPDIS, TotOtherEscIS, TotOtherDeEscIS, SwilConvert.ToString(SwilConvert.ToDecimal(TotOtherEscIS) - SwilConvert.ToDecimal(TotOtherSRLessPDIS) - SwilConvert.ToDecimal(TotOtherDeEscIS)), "", "", "", "", "");

            // Export purchase is a single line, filled from the _PIE_IS code group.
            BaseVATFormNew.GenerateRow(rtSummary, 16, "  (3) Export Purchase", "", TotExportSRLessPD, TotExportEsc, TotExportDeEsc, SwilConvert.ToString(SwilConvert.ToDecimal(TotExportEsc) - SwilConvert.ToDecimal(TotExportSRLessPD) - SwilConvert.ToDecimal(TotExportDeEsc)), "", "", "", "", "");
            // Import purchase has no query behind it, so its amount cells are always blank.
            BaseVATFormNew.GenerateRow(rtSummary, 17, "  (4) Import Purchase", " ", "", "", "", "", "", "", "", "", "");

            //-------------------------------------------------------------------------------------------------
            // Declaration
            rtDeclaration.Cols[0].Width = .5;
            // The declaration table has three columns: a label, a narrow separator column for the
            // colons, and the signature captions. Rows 0, 1 and 5 span all three columns so their
            // long text is not split.
            rtDeclaration.Cols[1].Width = .1;
            rtDeclaration.Cells[0, 0].SpanCols = 3;
            rtDeclaration.Cells[1, 0].SpanCols = 3;
            rtDeclaration.Cells[5, 0].SpanCols = 3;
            rtDeclaration.Cells[0, 0].Style.FontBold = true;

            BaseVATFormNew.GenerateRow(rtDeclaration, 0, "\rDexlaration :", "", "");
            BaseVATFormNew.GenerateRow(rtDeclaration, 1, "I,___________________________________(name in CAPITALS), hereby declare that the contents of the above list and table are true and correct and nothing has been concealed therein.", "", "");
            BaseVATFormNew.GenerateRow(rtDeclaration, 2, "Place", ":", "                                                                      Full signature of the authorised signatory");
            BaseVATFormNew.GenerateRow(rtDeclaration, 3, "Date", ":", "                                                                      Name");
            BaseVATFormNew.GenerateRow(rtDeclaration, 4, " ", " ", "                                                                      Status");
            BaseVATFormNew.GenerateRow(rtDeclaration, 5, "\rNote :- An authorised person alone shall sign each page of this list. A list signed by any person not authorised or an unsigned list shall be treated as no list.", "", "");

            // Lists A and C share one source table. Either an empty fetch or a clear nil flag puts
            // "N", "I", "L" in columns 2, 6 and 10 of row 2, centred.
            if (dtListAListC.Rows.Count == 0 || lPrintNilA == true)
            {
                BaseVATFormNew.GenerateRow(rtListA, 2, "", "", "N", "", "", "", "I", "", "", "", "L");
                rtListA.Cells[2, 2].Style.TextAlignHorz = AlignHorzEnum.Center;
                rtListA.Cells[2, 6].Style.TextAlignHorz = AlignHorzEnum.Center;
                rtListA.Cells[2, 10].Style.TextAlignHorz = AlignHorzEnum.Center;
            }

            if (dtListAListC.Rows.Count == 0 || lPrintNilC == true)
            {
                BaseVATFormNew.GenerateRow(rtListC, 2, "", "", "N", "", "", "", "I", "", "", "", "L");
                rtListC.Cells[2, 2].Style.TextAlignHorz = AlignHorzEnum.Center;
                rtListC.Cells[2, 6].Style.TextAlignHorz = AlignHorzEnum.Center;
                rtListC.Cells[2, 10].Style.TextAlignHorz = AlignHorzEnum.Center;
            }

            // The Total row is appended after the last existing row. Column 6 holds the grand
            // taxable total and column 9 holds the grand reference total, which counts RefAmt once
            // per group.
            if (lPrintNilA == false)
            {
                BaseVATFormNew.GenerateRow(rtListA, rtListA.Rows.Count, "", "", "", "", "", "Total ──>", GTotTaxableAmtA.ToString(), "", "Total ──>", GRefAmtA.ToString(), "");
            }

            if (lPrintNilC == false)
            {
                BaseVATFormNew.GenerateRow(rtListC, rtListC.Rows.Count, "", "", "", "", "", "Total ──>", GTotTaxableAmtC.ToString(), "", "Total ──>", GRefAmtC.ToString(), "");
            }

            // List B's NIL marker goes in row 3, the same row offset ViewData uses for list B
            // data.
            if (dtListB.Rows.Count == 0 || lPrintNilB == true)
            {
                BaseVATFormNew.GenerateRow(rtListB, 3, "", "", "N", "", "", "", "I", "", "", "", "L");
                rtListB.Cells[3, 2].Style.TextAlignHorz = AlignHorzEnum.Center;
                rtListB.Cells[3, 6].Style.TextAlignHorz = AlignHorzEnum.Center;
                rtListB.Cells[3, 10].Style.TextAlignHorz = AlignHorzEnum.Center;
            }

            // The Total row for list B is added after its last row, with the same column placement
            // as lists A and C.
            if (lPrintNilB == false)
            {
                BaseVATFormNew.GenerateRow(rtListB, rtListB.Rows.Count, "", "", "", "", "", "Total ──>", GTotTaxableAmtB.ToString(), "", "Total ──>", GRefAmtB.ToString(), "");
            }

            // The tax-types table shows the code strings behind each purchase category, on the
            // page passed to ShowPreview separately. Rows 0, 2 and 8 are styled as the title and
            // the two section headings.
            rtTxType.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtTxType.Style.GridLines.All = new LineDef(Color.Black);
            rtTxType.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtTxType.Cells[0, 0].SpanCols = 3;
            rtTxType.Cells[2, 1].SpanCols = 2;
            rtTxType.Cells[8, 1].SpanCols = 2;
            rtTxType.Cols[0].Width = .6;
            rtTxType.Cols[1].Width = 2;

            rtTxType.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[2, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[8, 0].Style.TextAlignHorz = AlignHorzEnum.Left;

            rtTxType.Cells[2, 1].Style.TextAlignHorz = AlignHorzEnum.Left;

            rtTxType.Cells[0, 0].Style.FontItalic = true;
            rtTxType.Cells[0, 0].Style.FontBold = true;
            rtTxType.Cells[0, 0].Style.FontSize = 13;


            rtTxType.Cells[1, 0].Style.FontBold = true;
            rtTxType.Cells[1, 1].Style.FontBold = true;
            rtTxType.Cells[1, 2].Style.FontBold = true;

            rtTxType.Cells[2, 1].Style.FontBold = true;
            rtTxType.Cells[2, 1].Style.FontSize = 13;
            rtTxType.Cells[2, 1].Style.FontItalic=true;
            rtTxType.Cells[2, 0].Style.FontBold = true;
            rtTxType.Cells[2, 0].Style.FontSize = 13;
            rtTxType.Cells[2, 0].Style.FontItalic = true;

            rtTxType.Cells[8, 0].Style.FontBold = true;
            rtTxType.Cells[8, 0].Style.FontSize = 13;
            rtTxType.Cells[8, 0].Style.FontItalic = true;

            rtTxType.Cells[8, 1].Style.FontBold = true;
            rtTxType.Cells[8, 1].Style.FontSize = 13;
            rtTxType.Cells[8, 1].Style.FontItalic = true;

            // Rows 3 to 7 list the within-state codes and rows 9 to 16 the inter-state codes.
            // Where one line covers two code settings, they are joined as text into one cell.
            GenerateRow(rtTxType, 0, "Tax Types for Purchase", "", "");
            GenerateRow(rtTxType, 1, "S. No.", "Description", "Tax Type");
            GenerateRow(rtTxType, 2, "(a)", "Within State", "");
            GenerateRow(rtTxType, 3, "(i)", "Vat", SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_VAT);
            GenerateRow(rtTxType, 4, "(ii)", "Reimbursment of Tax on MRP", SystemClass.General._EXPURCH_REM + SystemClass.General._PURCH_REM);
            GenerateRow(rtTxType, 5, "(iii)", "Tax on MRP", SystemClass.General._PURCH_MRP + SystemClass.General._EXPURCH_MRP);
            GenerateRow(rtTxType, 6, "(iv)", "Stock Transfer", SystemClass.General._PURCH_TR);
            GenerateRow(rtTxType, 7, "(v)", "Under Composition Scheme", SystemClass.General._EXPURCH_COM + SystemClass.General._PURCH_COM);
            GenerateRow(rtTxType, 8, "(b)", "Inter State", "");
            GenerateRow(rtTxType, 9, "(i)", "Against Form E(Export Sales(a))", SystemClass.General._PIE_IS);
            GenerateRow(rtTxType, 10, "(ii)", "Stock Transfer", SystemClass.General._PIT_IS);
            GenerateRow(rtTxType, 11, "(iii)", "Against Form F", SystemClass.General._PIF_IS);
            GenerateRow(rtTxType, 12, "(iv)", "CST Act 3(a)", SystemClass.General._PIA_IS);
            GenerateRow(rtTxType, 13, "(v)", "CST Act 3(b)", SystemClass.General._PIB_IS);
            GenerateRow(rtTxType, 14, "(vi)", "Against Form  C", SystemClass.General._PIC_IS);
            GenerateRow(rtTxType, 15, "(vii)", "Without Form  C", SystemClass.General._PIW_IS);
            GenerateRow(rtTxType, 16, "(viii)", "CST 0%", SystemClass.General._PI0_IS);
        }

        #region Implementation

        /// <summary>
        /// Fills each summary field with the concatenated code strings that its ViewData query
        /// uses, instead of an amount. If PrintForm then runs, the summary cells show which tax
        /// types feed each line. It makes no service calls.
        /// </summary>
        public void PrintTaxTypes()
        {
            #region Taxable Amount

            TotExemSRWS = SystemClass.General._EXPURCH_REM + SystemClass.General._EXPURCH_VAT + SystemClass.General._EXPURCH_MRP + SystemClass.General._EXPURCH_COM + SystemClass.General._EXPURCH_TR;
            TotOneSRWS = SystemClass.General._PURCH_R1 + SystemClass.General._PURCH_V1 + SystemClass.General._PURCH_M1 + SystemClass.General._PURCH_C1 + SystemClass.General._PURCH_T1;
            TotFourSRWS = SystemClass.General._PURCH_R4 + SystemClass.General._PURCH_V4 + SystemClass.General._PURCH_M4 + SystemClass.General._PURCH_C4 + SystemClass.General._PURCH_T4;
            TotTwelveSRWS = SystemClass.General._PURCH_R125 + SystemClass.General._PURCH_V125 + SystemClass.General._PURCH_M125 + SystemClass.General._PURCH_C125 + SystemClass.General._PURCH_T125;
            TotOtherSRWS = SystemClass.General._PURCH_ROTH + SystemClass.General._PURCH_VOTH + SystemClass.General._PURCH_MOTH + SystemClass.General._PURCH_COTH + SystemClass.General._PURCH_TOTH;

            TotExemEscWS = SystemClass.General._EXPURCH_REM + SystemClass.General._EXPURCH_VAT + SystemClass.General._EXPURCH_MRP + SystemClass.General._EXPURCH_COM + SystemClass.General._EXPURCH_TR;
            TotOneEscWS = SystemClass.General._PURCH_R1 + SystemClass.General._PURCH_V1 + SystemClass.General._PURCH_M1 + SystemClass.General._PURCH_C1 + SystemClass.General._PURCH_T1;
            TotFourEscWS = SystemClass.General._PURCH_R4 + SystemClass.General._PURCH_V4 + SystemClass.General._PURCH_M4 + SystemClass.General._PURCH_C4 + SystemClass.General._PURCH_T4;
            TotTwelveEscWS = SystemClass.General._PURCH_R125 + SystemClass.General._PURCH_V125 + SystemClass.General._PURCH_M125 + SystemClass.General._PURCH_C125 + SystemClass.General._PURCH_T125;
            TotOtherEscWS = SystemClass.General._PURCH_ROTH + SystemClass.General._PURCH_VOTH + SystemClass.General._PURCH_MOTH + SystemClass.General._PURCH_COTH + SystemClass.General._PURCH_TOTH;

            TotExemDeEscWS = SystemClass.General._EXPURCH_REM + SystemClass.General._EXPURCH_VAT + SystemClass.General._EXPURCH_MRP + SystemClass.General._EXPURCH_COM + SystemClass.General._EXPURCH_TR;
            TotOneDeEscWS = SystemClass.General._PURCH_R1 + SystemClass.General._PURCH_V1 + SystemClass.General._PURCH_M1 + SystemClass.General._PURCH_C1 + SystemClass.General._PURCH_T1;
            TotFourDeEscWS = SystemClass.General._PURCH_R4 + SystemClass.General._PURCH_V4 + SystemClass.General._PURCH_M4 + SystemClass.General._PURCH_C4 + SystemClass.General._PURCH_T4;
            TotTwelveDeEscWS = SystemClass.General._PURCH_R125 + SystemClass.General._PURCH_V125 + SystemClass.General._PURCH_M125 + SystemClass.General._PURCH_C125 + SystemClass.General._PURCH_T125;
            TotOtherDeEscWS = SystemClass.General._PURCH_ROTH + SystemClass.General._PURCH_VOTH + SystemClass.General._PURCH_MOTH + SystemClass.General._PURCH_COTH + SystemClass.General._PURCH_TOTH;

            // Here the net-returns fields get the same code strings as the returns fields; nothing
            // is subtracted, because these values are not amounts.
            TotExemSRLessPDWS = TotExemSRWS;
            TotOneSRLessPDWS = TotOneSRWS;
            TotFourSRLessPDWS = TotFourSRWS;
            TotTwelveSRLessPDWS = TotTwelveSRWS;
            TotOtherSRLessPDWS = TotOtherSRWS;

            TotExemSRIS = SystemClass.General._PI0_IS + SystemClass.General._PIW_IS_EX + SystemClass.General._PIT_IS_EX + SystemClass.General._PIA_IS_EX + SystemClass.General._PIB_IS_EX;
            TotOneSRIS = SystemClass.General._PI1_IS + SystemClass.General._PIW_IS_V1 + SystemClass.General._PIT_IS_V1 + SystemClass.General._PIA_IS_V1 + SystemClass.General._PIB_IS_V1;
            TotTwoSRIS = SystemClass.General._PI2_IS;
            TotThreeSRIS = SystemClass.General._PI3_IS;
            TotFourSRIS = SystemClass.General._PI4_IS + SystemClass.General._PIW_IS_V4 + SystemClass.General._PIT_IS_V4 + SystemClass.General._PIA_IS_V4 + SystemClass.General._PIB_IS_V4;
            TotTwelveSRIS = SystemClass.General._PIW_IS_V125 + SystemClass.General._PIT_IS_V125 + SystemClass.General._PIA_IS_V125 + SystemClass.General._PIB_IS_V125;
            TotOtherSRIS = SystemClass.General._PIW_IS_VOTH + SystemClass.General._PIT_IS_VOTH + SystemClass.General._PIA_IS_VOTH + SystemClass.General._PIB_IS_VOTH;
            TotExportSR = SystemClass.General._PIE_IS;

            TotExemEscIS = SystemClass.General._PI0_IS + SystemClass.General._PIW_IS_EX + SystemClass.General._PIT_IS_EX + SystemClass.General._PIA_IS_EX + SystemClass.General._PIB_IS_EX;
            TotOneEscIS = SystemClass.General._PI1_IS + SystemClass.General._PIW_IS_V1 + SystemClass.General._PIT_IS_V1 + SystemClass.General._PIA_IS_V1 + SystemClass.General._PIB_IS_V1;
            TotTwoEscIS = SystemClass.General._PI2_IS;
            TotThreeEscIS = SystemClass.General._PI3_IS;
            TotFourEscIS = SystemClass.General._PI4_IS + SystemClass.General._PIW_IS_V4 + SystemClass.General._PIT_IS_V4 + SystemClass.General._PIA_IS_V4 + SystemClass.General._PIB_IS_V4;
            TotTwelveEscIS = SystemClass.General._PIW_IS_V125 + SystemClass.General._PIT_IS_V125 + SystemClass.General._PIA_IS_V125 + SystemClass.General._PIB_IS_V125;
            TotOtherEscIS = SystemClass.General._PIW_IS_VOTH + SystemClass.General._PIT_IS_VOTH + SystemClass.General._PIA_IS_VOTH + SystemClass.General._PIB_IS_VOTH;
            TotExportEsc = SystemClass.General._PIE_IS;

            // These are the same code groups that ViewData sends in its inter-state de-escalation
            // queries.
            TotExemDeEscIS = SystemClass.General._PI0_IS + SystemClass.General._PIT_IS_EX + SystemClass.General._PIA_IS_EX + SystemClass.General._PIB_IS_EX;
            TotOneDeEscIS = SystemClass.General._PI1_IS + SystemClass.General._PIT_IS_V1 + SystemClass.General._PIA_IS_V1 + SystemClass.General._PIB_IS_V1;
            TotTwoDeEscIS = SystemClass.General._PI2_IS;
            TotThreeDeEscIS = SystemClass.General._PI3_IS;
            TotFourDeEscIS = SystemClass.General._PI4_IS + SystemClass.General._PIT_IS_V4 + SystemClass.General._PIA_IS_V4 + SystemClass.General._PIB_IS_V4;
            TotTwelveDeEscIS = SystemClass.General._PIW_IS_V125 + SystemClass.General._PIT_IS_V125 + SystemClass.General._PIA_IS_V125 + SystemClass.General._PIB_IS_V125;
            TotOtherDeEscIS = SystemClass.General._PIW_IS_VOTH + SystemClass.General._PIT_IS_VOTH + SystemClass.General._PIA_IS_VOTH + SystemClass.General._PIB_IS_VOTH;
            TotExportDeEsc = SystemClass.General._PIE_IS;

            // As with the within-state fields, each inter-state net field repeats the code string
            // of its returns field.
            TotExemSRLessPDIS = TotExemSRIS;
            TotOneSRLessPDIS = TotOneSRIS;
            TotTwoSRLessPDIS = TotTwoSRIS;
            TotThreeSRLessPDIS = TotThreeSRIS;
            TotFourSRLessPDIS = TotFourSRIS;
            TotTwelveSRLessPDIS = TotTwelveSRIS;
            TotOtherSRLessPDIS = TotOtherSRIS;
            TotExportSRLessPD = TotExportSR;

            #endregion
        }
        #endregion

        /// <summary>
        /// Disposes the designer container only when called from Dispose (disposing is true) and
        /// the container was created, then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the form's fixed size and its caption. SetFormLoad builds the report name from this
        /// caption, so changing the text also changes the report name.
        /// </summary>
        private void InitializeComponent()
        {
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(1010, 650);
            this.Name = "VATFormLP8Hariyana";
            this.Text = "VAT Form LP - 8";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
