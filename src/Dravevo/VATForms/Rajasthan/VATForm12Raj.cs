/*
 * Prints the VAT-12 sales return register for a date range and writes the same rows to a
 * VForm12.CSV file beside the executable. PreViewData opens that file and writes five header
 * lines. ViewData then fetches the sales credit notes and merges runs of adjacent rows that share
 * a voucher key into one register row; each such row goes both into the preview table and into the
 * CSV. PostViewData lays out the table, shows the preview and closes the file. The shared writer
 * VForm12 requires that order: PreViewData, then ViewData, then PostViewData. PrintForm also reads
 * rtBillDetails, so it has to run after ViewData has filled it.
 */
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using ZenroLor;
using C1.C1Report;
using C1.C1Preview;
using GeneralClass;
using ErrorClass;

namespace Dravevo.VATForms.Rajasthan
{
    public class VATForm12Raj : BaseVATFormNew
    {
        /// <summary>
        /// These fields carry state from one loop pass to the next in ViewData. The Ref values are
        /// taken from the first row of a voucher group, and the other strings are overwritten on
        /// every row.
        /// </summary>
        string RefNo;
        string RefDate;
        string RefAmt;
        string RefTaxAmt;
        string BillNo;
        string TaxCode;
        string BillDate;
        string PartyName;
        string PartyNameCSV;
        string PartyTin;
        string EntryAmt;
        string TaxAmt;
        /// <summary>
        /// These hold the grand totals across all fetched rows and are printed in the G.Total row.
        /// </summary>
        decimal GEntryAmt;
        decimal GTaxAmt;
        /// <summary>
        /// These hold the running totals of the current voucher group. They are reset to zero after
        /// each group row is written.
        /// </summary>
        decimal TotEntryAmt;
        decimal TotTaxAmt;
        int Sno;
        /// <summary>
        /// Opened in PreViewData and closed in PostViewData, so it stays open across ViewData.
        /// </summary>
        StreamWriter VForm12;
        private System.ComponentModel.IContainer components;
        wsTrekkerWinServices.wsVatForms objwsVatForms = new wsTrekkerWinServices.wsVatForms();

        RenderText rtxtVat = new RenderText("FORM VAT - 12", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
        RenderText rtxtRule = new RenderText("[See Rule 19(3)(g)]", new Font("Times New Roman", 9, FontStyle.Regular), AlignHorzEnum.Center);
        RenderText rtxtReg = new RenderText("Sale Return Register\r\n ", new Font("Times New Roman", 11, FontStyle.Regular), AlignHorzEnum.Center);
        RenderText rtxtSp1 = new RenderText(" ");
        /// <summary>
        /// The company name and TIN are read once, when the form is built. A later change to those
        /// globals does not reach these texts.
        /// </summary>
        RenderText rtxtName = new RenderText("1.  Name of the Dealer     : " + SystemClass.General.gblstrCompanyName);
        RenderText rtxtTIN = new RenderText("2.  Registration No (TIN) : " + SystemClass.General.gblstrLIC1);
        RenderText rtxtSp2 = new RenderText(" ");
        RenderTable rt = new RenderTable();
        RenderText rtxtSp3 = new RenderText(" ");
        RenderText rtxt1 = new RenderText("Place :........................                                                                                                                                                                                        Signature            :...........................................");
        RenderText rtxt2 = new RenderText("Date  :........................                                                                                                                                                                                        Name                  :...........................................");
        RenderText rtxt3 = new RenderText("                                                                                                                                                                                                                           Status                 :............................................");
        /// <summary>
        /// Filled by ViewData. PrintForm uses its row count to decide whether to print the NIL
        /// line.
        /// </summary>
        DataTable rtBillDetails = new DataTable();
        RenderText rtxtTxHead1 = new RenderText("Tax Types Used\r\r", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
        RenderTable rtTxType = new RenderTable();

        public VATForm12Raj()
        {
            InitializeComponent();
        }

        public VATForm12Raj(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }

        public override void SetFormLoad()
        {
            base.SetFormLoad();
            // Landscape layout gives the eleven-column register room; the margins are in the
            // document's page units.
            this.c1PrintDocument1.PageLayout.PageSettings.Landscape = true;
            this.c1PrintDocument1.PageLayout.PageSettings.LeftMargin = 0.5;
            this.c1PrintDocument1.PageLayout.PageSettings.RightMargin = 0.1;
            RptName = this.Text + "(Raj)"; ;
            this.tsbTaxDetail.TabIndex =2;
        }

        public override void PreViewData()
        {
            base.PreViewData();
            // The file is overwritten on every run (append is false) and stays open until
            // PostViewData closes it. Its five header lines come first, before ViewData writes
            // the bills.
            VForm12 = new StreamWriter(SystemClass.General.gblstrExecutableDir + "\\VForm12.CSV", false);
            VForm12.WriteLine("1,Sales Return Register,,,,,,,,,");
            VForm12.WriteLine("2,1.  Name of the Dealer    : " + SystemClass.General.gblstrCompanyName + ",,,,,,,,");
            VForm12.WriteLine("3,2.  Registration No (TIN) : " + SystemClass.General.gblstrLIC1 + ",,,,,,,,");
            VForm12.WriteLine("4,1. Details of sales out of which sales return is made,,,,,,2. Details of sales Return,,,, , ");
            // The fifth line holds eleven captions: the line number, then 1.1 to 1.6 and 2.1 to
            // 2.4. They match the eleven fields of each data line written in ViewData.
            VForm12.WriteLine("5,1.1  VAT Invoice No.*,1.2 Date(dd/mm/yyyy or dd-mon-yyyy)*,1.3 To whom issued*,1.4 Name of Goods*,1.5 Amount*,1.6 Tax*,2.1 Goods returned by Document/Challan No.*,2.2 Date(dd/mm/yyyy or dd-mon-yyyy)*,2.3 Amount*,2.4 Tax*,  ,    ");
        }

        public override void ViewData()
        {
            // While FirstTime is true, the next row starts a new voucher group, so the row's
            // reference invoice fields are captured.
            FirstTime = true;
            Sno = 0;
            GEntryAmt = 0.00m;
            GTaxAmt = 0.00m;
            TotEntryAmt = 0.00m;
            TotTaxAmt = 0.00m;
            rt.Rows.Delete(0, rt.Rows.Count - 1);

            // The tax filter is the four VAT and MRP sales code strings joined together, the same
            // joined values that PrintForm lists in the tax-type table. The upper bound passed is
            // the day after the To date.
            rtBillDetails = objwsVatForms.wsGetBillDetails("SalesCrNote", SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, SystemClass.General.gblstrDateFormat, SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT + SystemClass.General._EXSALES_MRP + SystemClass.General._SALES_MRP).Tables[0];
            if (rtBillDetails.Rows.Count > 0)
            {
                for (int i = 0; i <= rtBillDetails.Rows.Count - 1; i++)
                {
                    BillNo = rtBillDetails.Rows[i]["Series"].ToString() + rtBillDetails.Rows[i]["InvNo"].ToString();
                    TaxCode = rtBillDetails.Rows[i]["TaxCode"].ToString();
                    BillDate = rtBillDetails.Rows[i]["EntryDate"].ToString();

                    // Only a group's first row sets RefNo, RefDate, RefAmt and RefTaxAmt. Later
                    // rows in the same group keep those values.
                    if (FirstTime == true)
                    {
                        RefNo = rtBillDetails.Rows[i]["RefInvNo"].ToString();
                        if (rtBillDetails.Rows[i]["RefInvDate"].ToString() != "") 
                        {
                            RefDate = rtBillDetails.Rows[i]["RefInvDate"].ToString();
                        }
                        else
                        {
                            RefDate = "";
                        }

                        RefAmt = rtBillDetails.Rows[i]["RefAmt"].ToString();
                        RefTaxAmt = rtBillDetails.Rows[i]["RefTaxAmt"].ToString();
                    }

                    // The party text is built by appending ",Address" when the trimmed address is
                    // not blank, ",Station" when the station is not empty, and "-PinCode" unless
                    // the pin code is "0" or empty. For example, Party "P", Address "A", Station
                    // "S" and PinCode "123" give "P,A,S-123", while PinCode "0" gives "P,A,S".
                    PartyName = rtBillDetails.Rows[i]["Party"].ToString();

                    if (rtBillDetails.Rows[i]["Address"].ToString().Trim() != "") { PartyName = PartyName + "," + rtBillDetails.Rows[i]["Address"].ToString(); }

                    if (rtBillDetails.Rows[i]["Station"].ToString() != "") { PartyName = PartyName + "," + rtBillDetails.Rows[i]["Station"].ToString(); }

                    if (rtBillDetails.Rows[i]["PinCode"].ToString() != "0" && rtBillDetails.Rows[i]["PinCode"].ToString() != "") { PartyName = PartyName + "-" + rtBillDetails.Rows[i]["PinCode"].ToString(); }

                    // The CSV copy is taken here, before the blanking below. A row with an empty
                    // RefAmt therefore still has the party in the file but shows it blank in the
                    // preview.
                    PartyNameCSV = RemoveSpecialCharacters(PartyName);

                    PartyTin = rtBillDetails.Rows[i]["Tin"].ToString();
                    EntryAmt = rtBillDetails.Rows[i]["VoucherAmt"].ToString();
                    TaxAmt = rtBillDetails.Rows[i]["TaxAmt"].ToString();

                    if (RefAmt == "")
                    {
                        PartyName = "";
                    }

                    // Tot* sums the current group, while G* keeps adding across every row for the
                    // grand total.
                    TotEntryAmt += SwilConvert.ToDecimal(EntryAmt);
                    TotTaxAmt += SwilConvert.ToDecimal(TaxAmt);

                    GEntryAmt += SwilConvert.ToDecimal(EntryAmt);
                    GTaxAmt += SwilConvert.ToDecimal(TaxAmt);

                    FirstTime = false;
                    // A group row is written only while the group's running entry total is not
                    // zero.
                    if (TotEntryAmt != 0)
                    {
                        // A group ends at the last fetched row, or when the next row's FKSeriesID
                        // + ID + TranName key differs, so rows of one voucher must come in
                        // adjacent. For example, keys K1, K1, K2 write nothing at row 0, write
                        // K1's two-row total at row 1, and write K2 at row 2.
                        if (i != rtBillDetails.Rows.Count - 1)
                        {
                            if (rtBillDetails.Rows[i]["FKSeriesID"].ToString() + rtBillDetails.Rows[i]["ID"].ToString() + rtBillDetails.Rows[i]["TranName"].ToString() != rtBillDetails.Rows[i + 1]["FKSeriesID"].ToString() + rtBillDetails.Rows[i + 1]["ID"].ToString() + rtBillDetails.Rows[i + 1]["TranName"].ToString())
                            {
                                // Table row i + 2 skips the two header rows that PrintForm writes
                                // at 0 and 1. Sno is incremented inside the argument, so the
                                // serial number shown is the new value.
                                GenerateRow(rt, i + 2, SwilConvert.ToString(Sno = Sno + 1) + ".", RefNo, RefDate, PartyName, "", RefAmt, RefTaxAmt, BillNo, BillDate, TotEntryAmt.ToString(), TotTaxAmt.ToString());
                                // CSV line numbers start at 6, because lines 1 to 5 are the header
                                // lines written in PreViewData. For example, the third bill gets
                                // Sno 3 and CSV line number 8.
                                VForm12.WriteLine(SwilConvert.ToString(Sno + 5) + "," + RefNo + "," + RefDate + "," + PartyNameCSV + ",," + RefAmt + "," + RefTaxAmt + "," + BillNo + "," + BillDate + "," + TotEntryAmt.ToString() + "," + TotTaxAmt.ToString());
                                // Resetting here makes the next row open a new group with fresh
                                // totals and freshly captured reference fields.
                                TotEntryAmt = 0.00m;
                                TotTaxAmt = 0.00m;
                                FirstTime = true;
                            }
                        }
                        else
                        {
                            // At the last row no reset is needed, because the loop ends.
                            GenerateRow(rt, i + 2, SwilConvert.ToString(Sno = Sno + 1) + ".", RefNo, RefDate, PartyName, "", RefAmt, RefTaxAmt, BillNo, BillDate, TotEntryAmt.ToString(), TotTaxAmt.ToString());
                            VForm12.WriteLine(SwilConvert.ToString(Sno + 5) + "," + RefNo + "," + RefDate + "," + PartyNameCSV + ",," + RefAmt + "," + RefTaxAmt + "," + BillNo + "," + BillDate + "," + TotEntryAmt.ToString() + "," + TotTaxAmt.ToString());
                        }
                    }
                }

                // The grand total goes in the first free row after all groups. It is only added
                // when the fetch returned rows; with no rows, PrintNil fills the table instead.
                GenerateRow(rt, rt.Rows.Count, "", "", "", "", "", "", "", "", "G.Total : ", GEntryAmt.ToString(), GTaxAmt.ToString());
            }

            int j, k;
            // The CSV is padded with numbered empty lines from Sno + 5 up to j. The limit is 500
            // while Sno + 5 is below 500; for example, Sno 600 gives 605, so the lines run up to
            // 20000.
            if (Sno + 5 < 500) { j = 500; } else { j = 20000; }
            for (k = Sno + 5; k <= j; k++)
            {
                VForm12.WriteLine(k.ToString() + ",,,,,,,,,,,,");
            }
        }

        /// <summary>
        /// PrintForm lays out the table, so it must run before ShowPreview, and the writer opened in
        /// PreViewData is closed only after the preview returns.
        /// </summary>
        public override void PostViewData()
        {
            PrintForm();
            RenderObject[] args1 = new RenderObject[] { rtxtVat, rtxtRule, rtxtReg, rtxtSp1, rtxtName, rtxtTIN, rtxtSp2, rt, rtxtSp3, rtxt1, rtxt2, rtxt3 };
            RenderObject[] args2 = new RenderObject[] { rtxtTxHead1, rtTxType };
            ShowPreview(args1, args2);
            VForm12.Close();
        }

        /// <summary>
        /// Sets the column layout of the register and builds the tax-type table. Column indexes 0
        /// to 10 here match the eleven values passed to GenerateRow.
        /// </summary>
        public void PrintForm()
        {
            rt.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rt.Style.GridLines.All = new LineDef(Color.Black);
            (rt.Cols[5]).Style.TextAlignHorz = AlignHorzEnum.Right;
            (rt.Cols[6]).Style.TextAlignHorz = AlignHorzEnum.Right;
            (rt.Cols[9]).Style.TextAlignHorz = AlignHorzEnum.Right;
            (rt.Cols[10]).Style.TextAlignHorz = AlignHorzEnum.Right;

            rt.Cells[2, 1].Style.TextAlignHorz = AlignHorzEnum.Left;
            rt.Cells[2, 5].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt.Cells[2, 10].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Left;
            rt.Cells[0, 5].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt.Cells[0, 10].Style.TextAlignHorz = AlignHorzEnum.Right;

            rt.Cols[0].Width = 0.3;
            rt.Cols[1].Width = 1.0;
            rt.Cols[2].Width = 0.7;
            rt.Cols[8].Width = 0.7;
            rt.Cols[6].Width = 0.5;
            rt.Cols[10].Width = 0.5;
            rt.Cols[3].Width = 3.0;
            rt.Cols[4].Width = 1.2;
            // The left heading in row 0 spans columns 1 to 6 (sale details) and the right heading
            // spans columns 7 to 10 (sale return details). This matches the captions that row 0
            // receives below.
            rt.Cells[0, 1].SpanCols = 6;
            rt.Cells[0, 7].SpanCols = 4;
            rt.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt.Cells[0, 7].Style.TextAlignHorz = AlignHorzEnum.Center;

            GenerateRow(rt, 0, "Sr. No", "Detail of sale out of which sale return is made", "", "", "", "", "", "Detail of sale return", "", "", "");
            GenerateRow(rt, 1, "", "VAT Invoice No.", "Date", "To Whome Issued", "Name of Goods", "Amount", "Tax", "Goods Returned By Document/Challan No.", "Date", "Amount", "Tax");

            // When nothing was fetched, PrintNil writes the NIL line into row 2 under the headers.
            if (rtBillDetails.Rows.Count == 0)
            {
                PrintNil();
            }

            rtTxType.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtTxType.Style.GridLines.All = new LineDef(Color.Black);
            (rtTxType.Cols[0]).Style.TextAlignHorz = AlignHorzEnum.Center;

            rtTxType.Cols[0].Width = 0.6;
            rtTxType.Cols[1].Width = 2.0;

            // The tax-type table has three columns. Its title in row 0 spans all three, and the
            // "Within State" text in row 2 spans the description and tax type columns.
            rtTxType.Cells[0, 0].SpanCols = 3;
            rtTxType.Cells[2, 1].SpanCols = 2;
            rtTxType.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[2, 0].Style.TextAlignHorz = AlignHorzEnum.Left;

            rtTxType.Cells[0, 0].Style.FontItalic = true;
            rtTxType.Cells[0, 0].Style.FontBold = true;
            rtTxType.Cells[0, 0].Style.FontSize = 13;
            rtTxType.Cells[1, 0].Style.FontBold = true;
            rtTxType.Cells[1, 1].Style.FontBold = true;
            rtTxType.Cells[1, 2].Style.FontBold = true;
            rtTxType.Cells[2, 0].Style.FontBold = true;
            rtTxType.Cells[2, 0].Style.FontSize = 13;
            rtTxType.Cells[2, 0].Style.FontItalic = true;
            rtTxType.Cells[2, 1].Style.FontBold = true;
            rtTxType.Cells[2, 1].Style.FontSize = 13;
            rtTxType.Cells[2, 1].Style.FontItalic = true;


            GenerateRow(rtTxType, 0, "Tax Type for Sales", "", "");
            GenerateRow(rtTxType, 1, "S. No.", "Description", "Tax Type");
            GenerateRow(rtTxType, 2, "(a)", "Within State", "");
            GenerateRow(rtTxType, 3, "(i)", "Vat", (SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT));
            GenerateRow(rtTxType, 4, "(ii)", "Tax on MRP", (SystemClass.General._EXSALES_MRP + SystemClass.General._SALES_MRP));

          }

        public void PrintNil()
        {
            GenerateRow(rt, 2, "", "N", "", "", "", "I", "", "", "", "", "L");
            rt.Cells[2, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt.Cells[2, 5].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt.Cells[2, 10].Style.TextAlignHorz = AlignHorzEnum.Center;

            // These reset row 0's alignment to left and right, replacing the centred alignment
            // that PrintForm set on cell (0,1) before calling this method.
            rt.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Left;
            rt.Cells[0, 5].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt.Cells[0, 10].Style.TextAlignHorz = AlignHorzEnum.Right;
        }

        public void PrintTaxTypes()
        {
            // Writes the joined VAT and MRP sales code string into columns 9 and 10 of table row
            // 2.
            GenerateRow(rt, 2, "", "", "", "", "", "", "", "", "", (SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT + SystemClass.General._EXSALES_MRP + SystemClass.General._SALES_MRP), (SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT + SystemClass.General._EXSALES_MRP + SystemClass.General._SALES_MRP));
        }

        /// <summary>
        /// Disposes the container only when disposing is true and it exists, then defers to the
        /// base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "VATForm12Raj";
            this.Text = "VAT Form - 12";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
