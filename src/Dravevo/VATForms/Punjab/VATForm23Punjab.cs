/*
 * Builds the Punjab VAT Form 23 sales list as a print preview from sales data fetched through a
 * web service. ViewData downloads taxable and exempted sales for the chosen dates, merges them,
 * sorts them by party and writes one summary row per party into rtSummaryDetail, starting at row
 * 2. PostViewData then calls PrintForm, which styles the tables and fills the two header rows, the
 * company heading, the signature block and a tax-type legend. Both groups of render objects then
 * go to ShowPreview. The summary table and data tables are fields shared across these calls, so
 * ViewData has to run before PrintForm reads the row count.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using C1.C1Report;
using C1.Win.C1List;
using GeneralClass;
using SystemClass;
using C1.C1Preview;

namespace Dravevo.VATForms.Punjab
{
    public class VATForm23Punjab : Dravevo.VATForms.BaseVATFormNew
    {
        private System.ComponentModel.IContainer components;

        #region Web Variable
        /// <summary>
        /// One web service client per form instance, reused by every ViewData call.
        /// </summary>
        private wsTrekkerWinServices.wsVatForms objwsVatForms = new wsTrekkerWinServices.wsVatForms();
        #endregion

        #region Report Variabled
        RenderText rtxtVat = new RenderText("FORM - 23", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
        RenderText rtxtRule = new RenderText("[See Rule 42] ", new Font("Times New Roman", 9, FontStyle.Regular), AlignHorzEnum.Center);
        RenderText rtxtHead = new RenderText("LIST OF SALES\r\r", new Font("Times New Roman", 10, FontStyle.Bold), AlignHorzEnum.Center);
        RenderTable rtHead = new RenderTable();
        RenderText rtxtSummaryHead = new RenderText("Customer Wise Summary of Sales(within state)\r\r");
        RenderTable rtSummaryDetail = new RenderTable();
        RenderTable rtSign = new RenderTable();
        /// <summary>
        /// After ViewData this holds the merged exempted and taxable rows, and PrintForm checks its
        /// view count to decide whether to print the NIL placeholder.
        /// </summary>
        DataTable dtExempted = new DataTable();
        DataTable dtTaxable = new DataTable();
        RenderText rtxtTxHead1 = new RenderText("Tax Types Used\r\r", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
        RenderTable rtTxType = new RenderTable();
        #endregion

        #region Report Variable
        /// <summary>
        /// Index of the next summary data row. It is offset by 2 where used, so header rows 0 and 1
        /// are never overwritten.
        /// </summary>
        private int k;
        private int Sno;
        string PartyName;
        string PartyTin;
        string ExemptedAmt;
        string TaxableAmt;
        string TaxAmt;
        /// <summary>
        /// Set when a row in the current party group has a tax amount of exactly "0.00". It is
        /// cleared only after that party's row is written, so the exempted amount carries across
        /// the party's later rows.
        /// </summary>
        bool lExempted;
        #endregion

        #region Calls
        public VATForm23Punjab()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the supplied object in the inherited Tag property after the designer setup.
        /// </summary>
        public VATForm23Punjab(object Tag)
        {
            InitializeComponent();
            base.Tag = Tag;
        }
        #endregion

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code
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
        #endregion

        #region Call Back Event
        public override void SetFormLoad()
        {
            base.SetFormLoad();

            // Set after base.SetFormLoad, so these margins replace whatever the base form applied.
            this.c1PrintDocument1.PageLayout.PageSettings.LeftMargin = (Unit).12;
            this.c1PrintDocument1.PageLayout.PageSettings.RightMargin = (Unit).02;

            // Derived from the caption, giving the report name "VAT Form - 23(Punjab)".
            this.RptName = this.Text + "(Punjab)";
            this.tsbTaxDetail.TabIndex = 2;
        }

        public override void ViewData()
        {
            // Counters and the default exempted amount are reset, and every existing row is
            // removed, so a repeated view does not append to the last run. The header rows are
            // removed too and are rewritten later by PrintForm.
            Sno = 0;
            k = 0;
            ExemptedAmt = "0.00";
            rtSummaryDetail.Rows.Delete(0, rtSummaryDetail.Rows.Count);

            // The tax type codes are joined into one string argument. The upper bound passed is
            // midnight at the start of the day after the to-date.
            dtTaxable = objwsVatForms.wsGetSuppWiseDetail("SalesInvoice/SalesDrNote",
                                                             SystemClass.General._SALES_VAT
                                                           + SystemClass.General._SALES_MRP
                                                           + SystemClass.General._SALES_REM
                                                           + SystemClass.General._SALES_COM
                                                           + SystemClass.General._SALES_T1
                                                           + SystemClass.General._SALES_T4
                                                           + SystemClass.General._SALES_T125
                                                           + SystemClass.General._SALES_TOTH,
                                                            SwilConvert.ToDateTime(this.dtpFromDate.Value).Date, SwilConvert.ToDateTime(this.dtpToDate.Value).AddDays(1).Date).Tables[0];

            // Same request using the exempted-sales type codes. Only the first table of each
            // returned DataSet is used.
            dtExempted = objwsVatForms.wsGetSuppWiseDetail("SalesInvoice/SalesDrNote",
                                                             SystemClass.General._EXSALES_VAT
                                                           + SystemClass.General._EXSALES_MRP
                                                           + SystemClass.General._EXSALES_REM
                                                           + SystemClass.General._EXSALES_COM
                                                           + SystemClass.General._EXSALES_TR,
                                                            SwilConvert.ToDateTime(this.dtpFromDate.Value).Date, SwilConvert.ToDateTime(this.dtpToDate.Value).AddDays(1).Date).Tables[0];
            // After the merge, dtExempted holds all sales rows, taxable and exempted, so one
            // sorted view covers both kinds.
            dtExempted.Merge(dtTaxable);
            // Sorting by Party puts each party's rows next to each other, which the next-row
            // comparison below depends on. The column name is read from dtTaxable, so that table
            // must have a Party column.
            dtExempted.DefaultView.Sort = dtTaxable.Columns["Party"].ColumnName;

            if (dtExempted.DefaultView.Count > 0)
            {
                #region Summary Detail
                for (int i = 0; i <= dtExempted.DefaultView.Count - 1; i++)
                {
                    // Rows with an empty Tin are skipped entirely and produce no summary line.
                    if (dtExempted.DefaultView[i]["Tin"].ToString() != "")
                    {
                        TaxableAmt = dtExempted.DefaultView[i]["TaxableAmt"].ToString();
                        TaxAmt = dtExempted.DefaultView[i]["TaxAmt"].ToString();
                        // This is a text comparison, so only a tax amount formatted exactly as
                        // "0.00" counts as exempted. In that case the voucher amount becomes the
                        // exempted value.
                        if (TaxAmt == "0.00")
                        {
                            ExemptedAmt = dtExempted.DefaultView[i]["VoucherAmt"].ToString();
                            lExempted = true;
                        }
                        PartyName = dtExempted.DefaultView[i]["Party"].ToString();
                        // The name cell is built as Party,Address,Station-PinCode, adding each
                        // part only when present, for example "A,B,C-123456". A PinCode of "0" is
                        // treated as absent.
                        if (dtExempted.DefaultView[i]["Address"].ToString().Trim() != "") { PartyName = PartyName + "," + dtExempted.DefaultView[i]["Address"].ToString(); }
                        if (dtExempted.DefaultView[i]["Station"].ToString() != "") { PartyName = PartyName + "," + dtExempted.DefaultView[i]["Station"].ToString(); }
                        if (dtExempted.DefaultView[i]["PinCode"].ToString() != "0" && dtExempted.DefaultView[i]["PinCode"].ToString() != "") { PartyName = PartyName + "-" + dtExempted.DefaultView[i]["PinCode"].ToString(); }
                        PartyTin = dtExempted.DefaultView[i]["Tin"].ToString();
                        //Footer Calc

                        if (i != dtExempted.DefaultView.Count - 1)
                        {
                            // A party's row is written only when the next row in sort order
                            // belongs to another party. For example, with sorted parties A, A, B:
                            // i=0 writes nothing, i=1 writes A at row 2 with Sno 1, and i=2 writes
                            // B at row 3 with Sno 2 through the last-row branch.
                            if (dtExempted.DefaultView[i]["Party"].ToString() != dtExempted.DefaultView[i + 1]["Party"].ToString())
                            {
                                // A party without any zero-tax row prints "0.00" rather than an
                                // amount left over from an earlier party.
                                ExemptedAmt = ((lExempted == false) ? "0.00" : ExemptedAmt);
                                // The columns are serial, TIN, name, tax free (blank), exempted,
                                // taxable, Form H (blank) and tax. The taxable and tax amounts
                                // come from the party's last row in sort order.
                                BaseVATFormNew.GenerateRow(rtSummaryDetail, k + 2, new string[] { SwilConvert.ToString(Sno=Sno+1) + ".", PartyTin, PartyName, "", ExemptedAmt, TaxableAmt, "", TaxAmt });
                                k++;
                                lExempted = false;
                            }
                        }
                        else
                        {
                            // The final row always closes its party group, so it is written
                            // without a next-row comparison, and k is not advanced.
                            ExemptedAmt = ((lExempted == false) ? "0.00" : ExemptedAmt);
                            BaseVATFormNew.GenerateRow(rtSummaryDetail, k + 2, new string[] { SwilConvert.ToString(Sno=Sno+1) + ".", PartyTin, PartyName, "", ExemptedAmt, TaxableAmt, "", TaxAmt });
                        }
                    }
                }
                #endregion
            }
        }

        /// <summary>
        /// Lays out the tables, then hands ShowPreview two render groups: the form itself and,
        /// separately, the tax-type legend.
        /// </summary>
        public override void PostViewData()
        {
            PrintForm();
            RenderObject[] RObjs1, RObjs2;

            RObjs1 = new RenderObject[] { rtxtVat, rtxtRule, rtxtHead, 
                                           rtHead, rtxtSummaryHead, rtSummaryDetail, rtSign };

            RObjs2 = new RenderObject[]
                                            { rtxtTxHead1, rtTxType };

            ShowPreview(RObjs1, RObjs2);
        }
        #endregion

        #region Form Generation
        /// <summary>
        /// Generate Form
        /// </summary>
        public void PrintForm()
        {
            // PrintForm only styles the summary table and adds its header rows. Data rows from
            // index 2 onward come from ViewData, so the table should already be filled when this
            // runs.
            this.rtxtHead.Style.FontUnderline = true;
            /*.************************Heading************************/
            this.rtxtSummaryHead.Style.TextAlignHorz = AlignHorzEnum.Center;
            this.rtxtSummaryHead.Style.FontBold = true;
            // rtHead is a label, colon and value grid, and only the first two column widths are
            // fixed here.
            rtHead.Cols[0].Width = 0.8;
            rtHead.Cols[1].Width = .1;
            rtHead.Cells[0, 0].Text = "VRN";
            rtHead.Cells[0, 1].Text = ":";
            rtHead.Cells[0, 2].Text = SystemClass.General.gblstrLIC1;
            rtHead.Cells[1, 0].Text = "Tax Period";
            rtHead.Cells[1, 1].Text = ":";
            rtHead.Cells[1, 2].Text = "From" + "  " + this.dtpFromDate.Text + "  " + "To" + "  " + this.dtpToDate.Text;
            rtHead.Cells[2, 0].Text = "Name";
            rtHead.Cells[2, 1].Text = ":";
            rtHead.Cells[2, 2].Text = SystemClass.General.gblstrCompanyName;
            rtHead.Cells[3, 0].Text = "Address";
            rtHead.Cells[3, 1].Text = ":";
            rtHead.Cells[3, 2].Text = SystemClass.General.gblstrCompanyAdd;



            /*************************Summary Detail************************/
            this.rtSummaryDetail.Style.Borders.All = new LineDef(".1pt", Color.Black);

            this.rtSummaryDetail.Style.GridLines.All = new LineDef(Color.Black);
            rtSummaryDetail.Cols[0].Width = 0.3;
            rtSummaryDetail.Cols[1].Width = 1.5;
            rtSummaryDetail.Cols[3].Width = .8;
            rtSummaryDetail.Cols[4].Width = 1;
            rtSummaryDetail.Cols[5].Width = 1;
            rtSummaryDetail.Cols[6].Width = .5;
            rtSummaryDetail.Cols[7].Width = .8;

            // The row 0 "VALUE OF GOODS" cell spans columns 3 to 5, above the Tax Free, Exempted
            // and Taxable subheadings in row 1. Columns 0, 1, 2, 6 and 7 span both header rows.
            rtSummaryDetail.Cells[0, 3].SpanCols = 3;
            rtSummaryDetail.Cells[0 ,0].SpanRows = 2;
            rtSummaryDetail.Cells[0, 1].SpanRows = 2;
            rtSummaryDetail.Cells[0, 2].SpanRows = 2;
            rtSummaryDetail.Cells[0, 6].SpanRows = 2;
            rtSummaryDetail.Cells[0, 7].SpanRows = 2;
            rtSummaryDetail.Cells[2, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtSummaryDetail.Cells[2, 4].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtSummaryDetail.Cells[2, 7].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtSummaryDetail.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtSummaryDetail.Cells[0, 4].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtSummaryDetail.Cells[0, 7].Style.TextAlignHorz = AlignHorzEnum.Right;

            rtSummaryDetail.Cells[0, 3].Style.TextAlignHorz = AlignHorzEnum.Center;

            rtSummaryDetail.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtSummaryDetail.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtSummaryDetail.Cols[5].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtSummaryDetail.Cols[7].Style.TextAlignHorz = AlignHorzEnum.Right;
            
            rtSign.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtSign.Cells[0, 0].Text = "\r\rDate :";
            rtSign.Cells[0, 1].Text = "\r\rSIGNATURE & SEAL OF AUTHORISED PERSON";

            BaseVATFormNew.GenerateRow(rtSummaryDetail , 0 , new string[] {"Sr. No.","VRN/TRN","Name & Address of purchaser","VALUE OF GOODS" ,"","" ,"Sales Against Form 'H'", "Amount of Tax" });
            BaseVATFormNew.GenerateRow(rtSummaryDetail , 1 , new string[] {" "," "," ","Tax Free","Exempted","Taxable" ," " , " "});

            // With no merged rows, row 2 gets a centred placeholder that reads NIL across columns
            // 0, 4 and 7. The row 0 cells are then set back to their header alignment.
            if (dtExempted.DefaultView.Count == 0)
            {
                BaseVATFormNew.GenerateRow(rtSummaryDetail, 2, new string[] { "N", "", "", "", "I", "", "", "L"});
                rtSummaryDetail.Cells[2, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
                rtSummaryDetail.Cells[2, 4].Style.TextAlignHorz = AlignHorzEnum.Center;
                rtSummaryDetail.Cells[2, 7].Style.TextAlignHorz = AlignHorzEnum.Center;
                rtSummaryDetail.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
                rtSummaryDetail.Cells[0, 4].Style.TextAlignHorz = AlignHorzEnum.Right;
                rtSummaryDetail.Cells[0, 7].Style.TextAlignHorz = AlignHorzEnum.Right;
            }


            #region Tax Type
            this.rtTxType.Style.Borders.All = new LineDef(".1pt", Color.Black);

            this.rtTxType.Style.GridLines.All = new LineDef(Color.Black);

            rtTxType.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;

            // The row 0 title spans all three columns, and the row 2 "Within State" cell spans the
            // description and tax type columns.
            rtTxType.Cells[0, 0].SpanCols = 3;
            rtTxType.Cells[2, 1].SpanCols = 2;
            rtTxType.Cols[0].Width = .6;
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

            BaseVATFormNew.GenerateRow(rtTxType, 0, new string[] { "Tax Type for Sales","",""});
            BaseVATFormNew.GenerateRow(rtTxType, 1, new string[] { "S. No.", "Description","Tax Type"});
            BaseVATFormNew.GenerateRow(rtTxType, 2 , new string[] { "(a)", "Within State",""});
            // Each legend row shows the type codes for its category as plain concatenated text,
            // exempted and taxable codes together.
            BaseVATFormNew.GenerateRow(rtTxType, 3, new string[] { "(i)", "Vat", SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT});
            BaseVATFormNew.GenerateRow(rtTxType, 4, new string[] { "(ii)", "Reimbursment of Tax on MRP", SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM });
            BaseVATFormNew.GenerateRow(rtTxType, 5, new string[] { "(iii)", "Tax on MRP", SystemClass.General._SALES_MRP + SystemClass.General._EXSALES_MRP});
            BaseVATFormNew.GenerateRow(rtTxType, 6, new string[] { "(iv)", "Stock Transfer", SystemClass.General._SALES_TR});
            BaseVATFormNew.GenerateRow(rtTxType, 7, new string[] { "(v)", "Under Composition Scheme", SystemClass.General._EXSALES_COM + SystemClass.General._SALES_COM });
            #endregion
        }

        /// <summary>
        /// Writes concatenated tax type code strings into the Exempted, Taxable and Tax columns of
        /// summary row 2, replacing whatever row 2 held. It also overwrites the ExemptedAmt,
        /// TaxableAmt and TaxAmt fields that ViewData uses.
        /// </summary>
        public void PrintTaxTypes()
        {
            ExemptedAmt = SystemClass.General._EXSALES_VAT + SystemClass.General._EXSALES_MRP + SystemClass.General._EXSALES_REM + SystemClass.General._EXSALES_COM + SystemClass.General._EXSALES_TR;
            TaxableAmt = SystemClass.General._SALES_VAT + SystemClass.General._SALES_MRP + SystemClass.General._SALES_REM + SystemClass.General._SALES_COM + SystemClass.General._SALES_T1 +
                                                        SystemClass.General._SALES_T4 + SystemClass.General._SALES_T125 + SystemClass.General._SALES_TOTH;
            TaxAmt = SystemClass.General._SALES_VAT + SystemClass.General._SALES_MRP + SystemClass.General._SALES_REM + SystemClass.General._SALES_COM + SystemClass.General._SALES_T1 +
                                                        SystemClass.General._SALES_T4 + SystemClass.General._SALES_T125 + SystemClass.General._SALES_TOTH;
            BaseVATFormNew.GenerateRow(rtSummaryDetail, 2, new string[] { "", "", "",  "", ExemptedAmt, TaxableAmt, "", TaxAmt });
        }
        #endregion
    }
}
