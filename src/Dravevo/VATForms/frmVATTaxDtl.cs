/*
 * Builds a printable VAT input or output tax computation report as a Windows form on top of
 * BaseVATFormNew. The transaction type given to the constructor picks the labels and which
 * web-service calls fetch the figures. PreViewData empties the report table and sets the title.
 * ViewData fills the shared table rt with rows for the chosen period (monthly, yearly or
 * quarterly) and running totals. PostViewData then styles rt, builds the tax-type legend table and
 * passes both to ShowPreview. The fields rt, rtTxType and dt live as long as the form, so they
 * carry over between runs.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.C1Preview;
using GeneralClass;
using VelveMex;
using SpreedSheet;

namespace Dravevo.VATForms
{
    /// <summary>
    /// The fields below are shared by all three view overrides. TaxType and Tag1 are padded with
    /// spaces so they can sit between words: "VAT" + " OUTPUT " + "TAX ACCOUNT" gives "VAT OUTPUT
    /// TAX ACCOUNT".
    /// </summary>
    public class frmVATTaxDtl : BaseVATFormNew
    {
        /// <summary>
        /// Compared against the exact, case-sensitive literals "SALES" and "PURCHASE".
        /// </summary>
        string TranType;
        string TaxType;
        string Tag1;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// One service proxy per form, used for every data fetch in the print methods.
        /// </summary>
        wsTrekkerWinServices.wsVatForms objwsVatForms = new wsTrekkerWinServices.wsVatForms();
        /// <summary>
        /// Main 14-column report table (columns 0 to 13), emptied by PreViewData, filled by the
        /// print methods and styled by PrintForm.
        /// </summary>
        C1.C1Preview.RenderTable rt = new RenderTable();
        /// <summary>
        /// Heading above the tax-type legend; the two carriage returns add blank lines after it.
        /// </summary>
        C1.C1Preview.RenderText rtxtTxHead1 = new C1.C1Preview.RenderText("Tax Types Used\r\r", new Font("Times New Roman", 14, FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        /// <summary>
        /// Legend table listing the tax-type settings used, written and styled by PrintForm.
        /// </summary>
        C1.C1Preview.RenderTable rtTxType = new C1.C1Preview.RenderTable();
        /// <summary>
        /// Holds the most recent service result and is overwritten on every call, including once
        /// per quarter in PrintDataQuarterly.
        /// </summary>
        DataSet dt = new DataSet();

        /// <summary>
        /// Leaves TranType, TaxType and Tag1 null. C# concatenation treats null as empty, so the
        /// title becomes "COMPUTATION OF MONTHLY VATTAX ACCOUNT".
        /// </summary>
        public frmVATTaxDtl()
        {
            InitializeComponent();
        }

        public frmVATTaxDtl(string TranType)
        {
            this.TranType = TranType;
            // Only the exact value "SALES" gets output labels; every other value, null included,
            // gets input labels.
            if (TranType == "SALES")
            {
                TaxType = " OUTPUT ";
                Tag1 = " TO ";
            }
            else
            {
                TaxType = " INPUT ";
                Tag1 = " FROM ";
            }
            InitializeComponent();
        }

        public frmVATTaxDtl(object Tag,string TranType)
        {
            this.TranType = TranType;
            if (TranType == "SALES")
            {
                TaxType = " OUTPUT ";
                Tag1 = " TO ";
            }
            else
            {
                TaxType = " INPUT ";
                Tag1 = " FROM ";
            }
            // Tag is stored before InitializeComponent runs, so it is already set when the
            // designer code executes.
            this.Tag = Tag;
            InitializeComponent();
        }

        /// <summary>
        /// Adds the report-type combo to the ribbon group, sets the landscape page layout, and sets
        /// the starting title and report name.
        /// </summary>
        public override void SetFormLoad()
        {
            base.SetFormLoad();
            rgb2.Visible = true;
            rgb2.Items.Add(cboReportType);
            cboReportType.Name = "cboReportType";
            cboReportType.LabelWidth = 80;
            cboReportType.ComboBoxWidth = 60;
            cboReportType.Label = "Report Type";
            ((ZenroLor.ComboBoxRibbon)cboReportType.Control).ComboBox.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            ((ZenroLor.ComboBoxRibbon)cboReportType.Control).ComboBox.HScrollBar.Style = C1.Win.C1List.ScrollBarStyleEnum.None;
            ((ZenroLor.ComboBoxRibbon)cboReportType.Control).ComboBox.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            // In AddItem mode each string is split at ';' into a display column and a code column.
            // The spaces pad only the display text, so the codes stay "Q", "M" and "Y", which the
            // view methods compare against.
            cboReportType.AddItem("Quarterly;Q");
            cboReportType.AddItem("Monthly  ;M");
            cboReportType.AddItem("Yearly   ;Y");
            // Column 1 (the code) becomes the value and column 0 the visible text; the code column
            // is then hidden.
            cboReportType.ValueMember = cboReportType.Splits[0].DisplayColumns[1].Name;
            cboReportType.DisplayMember = cboReportType.Splits[0].DisplayColumns[0].Name;
            cboReportType.Splits[0].DisplayColumns[1].Visible = false;
            cboReportType.ColumnHeaders = false;
            // Monthly is the default; the value must match a code exactly for the selection to
            // take.
            cboReportType.SelectedValue = "M";
            // Landscape with 0.2 side margins gives the wide 14-column table the most room.
            c1PrintDocument1.PageLayout.PageSettings.Landscape = true;
            c1PrintDocument1.PageLayout.PageSettings.LeftMargin = 0.2;
            c1PrintDocument1.PageLayout.PageSettings.RightMargin = 0.2;
            // For example, " OUTPUT " gives "COMPUTATION OF MONTHLY VAT OUTPUT TAX ACCOUNT".
            this.Text = "COMPUTATION OF MONTHLY VAT" + TaxType + "TAX ACCOUNT";
            RptName = "VAT" + TaxType + "Tax Detail";

            // Puts the combo and the tax-detail button next in tab order.
            cboReportType.TabIndex = 2;
            tsbTaxDetail.TabIndex = 3;
        }

        /// <summary>
        /// Empties the report table and sets the title to match the selected period.
        /// </summary>
        public override void PreViewData()
        {
            base.PreViewData();
            // Removes every row from index 0, so a re-run starts empty. Without this, a shorter
            // result would leave rows from the previous run below it.
            rt.Rows.Delete(0, (rt.Rows.Count));
            // "Q", or any code other than "M" or "Y", falls through to the quarterly title.
            if (cboReportType.SelectedValue.ToString() == "M" || cboReportType.SelectedValue.ToString() == "Y")
            {
                if (cboReportType.SelectedValue.ToString() == "M")
                {
                    this.Text = "COMPUTATION OF MONTHLY VAT" + TaxType + "TAX ACCOUNT";
                }
                else if (cboReportType.SelectedValue.ToString() == "Y")
                {
                    this.Text = "COMPUTATION OF YEARLY VAT" + TaxType + "TAX ACCOUNT";
                }
            }
            else
            {
                this.Text = "COMPUTATION OF QUARTERLY VAT" + TaxType + "TAX ACCOUNT";
            }
        }

        /// <summary>
        /// Uses the same routing as the title: "M" and "Y" go to the monthly/yearly method and
        /// everything else to the quarterly one. A null SelectedValue would throw at ToString.
        /// </summary>
        public override void ViewData()
        {
            if (cboReportType.SelectedValue.ToString() == "M" || cboReportType.SelectedValue.ToString() == "Y")
            {
                PrintDataMonthlyYearly();
            }
            else
            {
                PrintDataQuarterly();
            }
        }

        /// <summary>
        /// PrintForm styles the rows ViewData has just written and builds the legend, so it runs
        /// before the tables are handed to ShowPreview.
        /// </summary>
        public override void PostViewData()
        {
            PrintForm();
            ShowPreview(new RenderObject[] { rt }, new RenderObject[] { rtxtTxHead1, rtTxType });
        }

        #region Print Format & Decleration
        /// <summary>
        /// Sets widths, spans, borders and alignment on rt by column and cell index, then writes
        /// the rows of the legend table.
        /// </summary>
        public void PrintForm()
        {
            rt.Style.Borders.All = new C1.C1Preview.LineDef((Unit)".1pt", Color.Black);
            rt.Style.GridLines.All = new LineDef(Color.Black);
            rt.Style.FontSize = 8;
            // Column 2 keeps its default width; it holds the category text.
            rt.Cols[0].Width = 0.2;
            rt.Cols[1].Width = 0.2;
            rt.Cols[3].Width = 0.8;
            rt.Cols[4].Width = 0.8;
            rt.Cols[5].Width = 0.8;
            rt.Cols[6].Width = 1;
            rt.Cols[7].Width = 0.8;
            rt.Cols[8].Width = 0.8;
            rt.Cols[9].Width = 1;
            rt.Cols[10].Width = 0.8;
            rt.Cols[11].Width = 0.8;
            rt.Cols[12].Width = 1;
            rt.Cols[13].Width = 1;
            // The company and title rows each span all 14 columns.
            rt.Cells[0, 0].SpanCols = 14;
            rt.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt.Cells[1, 0].SpanCols = 14;
            rt.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt.Cells[1, 0].Style.FontUnderline = true;
            // Row 2 group headings: columns 2 to 6 hold the transaction figures, 7 to 9 the
            // returns, and 10 to 12 the net effect. Column 13 spans rows 2 and 3, so its challan
            // heading also covers the empty cell below it.
            rt.Cells[2, 2].SpanCols = 5;
            rt.Cells[2, 2].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt.Cells[2, 7].SpanCols = 3;
            rt.Cells[2, 7].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt.Cells[2, 10].SpanCols = 3;
            rt.Cells[2, 10].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt.Cells[2, 13].SpanRows = 2;
            rt.Cells[2, 13].Style.TextAlignHorz = AlignHorzEnum.Right;
            // The numeric columns 3 to 13 are right-aligned.
            rt.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt.Cols[5].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt.Cols[6].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt.Cols[7].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt.Cols[8].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt.Cols[9].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt.Cols[10].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt.Cols[11].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt.Cols[12].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt.Cols[13].Style.TextAlignHorz = AlignHorzEnum.Right;

            rt.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;

            rtTxType.Style.Borders.All = new LineDef((Unit)".1pt", Color.Black);
            rtTxType.Style.GridLines.All = new LineDef(Color.Black);
            rtTxType.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            // The legend's title row spans all three columns; the "Within State" label in row 2
            // spans columns 1 and 2.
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
            // The Vat row joins the same three settings that, together with the CST setting, make
            // up the filter string the data methods pass to the service. Any TranType other than
            // "SALES" lists the purchase settings.
            if (TranType == "SALES")
            {
                GenerateRow(rtTxType, 0, new string[] { "Tax Types for Sales", "", "" });
                GenerateRow(rtTxType, 1, new string[] { "S. No.", "Description", "Tax Type" });
                GenerateRow(rtTxType, 2, new string[] { "(a)", "Within State", "" });
                GenerateRow(rtTxType, 3, new string[] { "(i)", "Vat", SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_V4 + SystemClass.General._SALES_V125 });
                GenerateRow(rtTxType, 5, new string[] { "(ii)", "CST 2%", SystemClass.General._SI2_IS });
            }
            else //PURCHASE
            {
                GenerateRow(rtTxType, 0, new string[] { "Tax Types for Purchase", "", "" });
                GenerateRow(rtTxType, 1, new string[] { "S. No.", "Description", "Tax Type" });
                GenerateRow(rtTxType, 2, new string[] { "(a)", "Within State", "" });
                GenerateRow(rtTxType, 3, new string[] { "(i)", "Vat", SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_V4 + SystemClass.General._PURCH_V125 });
                GenerateRow(rtTxType, 5, new string[] { "(ii)", "CST 2%", SystemClass.General._PI2_IS });
            }
        }
        #endregion

        #region Print Data
        //Monthly Or Yearly
        public void PrintDataMonthlyYearly()
        {
            // Row 0 holds the company name and address separated by a carriage return. The 13
            // empty strings keep all 14 cells present.
            GenerateRow(rt, 0, new string[] { SystemClass.General.gblstrCompanyName + "\r" + SystemClass.General.gblstrCompanyAdd, "", "", "", "", "", "", "", "", "", "", "", "", "" });
            // Only "PURCHASE" selects the input-tax calls; every other value takes the output-tax
            // calls. In both cases the filter is the four settings joined into one string.
            if (TranType == "PURCHASE")
            {
                // ViewData calls this method only for "M" or "Y", so one of the two calls always
                // runs and replaces dt.
                if (cboReportType.SelectedValue.ToString() == "M")
                    dt = objwsVatForms.wsGetVATInputTaxMonthly(GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value), GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value), SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_V4 + SystemClass.General._PURCH_V125 + SystemClass.General._PI2_IS);
                else if (cboReportType.SelectedValue.ToString() == "Y")
                    dt = objwsVatForms.wsGetVATInputTaxYearly(GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value), GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value), SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_V4 + SystemClass.General._PURCH_V125 + SystemClass.General._PI2_IS);
            }
            else
            {
                if (cboReportType.SelectedValue.ToString() == "M")
                    dt = objwsVatForms.wsGetVATOutputTaxMonthly(GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value), GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value), SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_V4 + SystemClass.General._SALES_V125 + SystemClass.General._SI2_IS);
                else if (cboReportType.SelectedValue.ToString() == "Y")
                    dt = objwsVatForms.wsGetVATOutputTaxYearly(GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value), GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value), SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_V4 + SystemClass.General._SALES_V125 + SystemClass.General._SI2_IS);
            }
            if (cboReportType.SelectedValue.ToString() == "M")
            {
                // The year is cut to its last two digits, so 2015 prints as "'15"; this needs a
                // year of at least four digits.
                GenerateRow(rt, 1, new string[] { "\rCOMPUTATION OF MONTHLY VAT" + TaxType + "TAX ACCOUNT FOR THE MONTH OF " + UIGeneral.cMonth(GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Month).ToUpper() + "'" + (GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Year.ToString().Substring(2, 2)) + " TO " + UIGeneral.cMonth(GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Month).ToUpper() + "'" + (GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Year.ToString().Substring(2, 2)) + "\r\r", "", "", "", "", "", "", "", "", "", "", "", "", "" });
            }
            else if (cboReportType.SelectedValue.ToString() == "Y")
            {
                GenerateRow(rt, 1, new string[] { "\rCOMPUTATION OF YEARLY VAT" + TaxType + "TAX ACCOUNT FOR THE MONTH OF " + UIGeneral.cMonth(GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Month).ToUpper() + "'" + (GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Year.ToString().Substring(2, 2)) + " TO " + UIGeneral.cMonth(GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Month).ToUpper() + "'" + (GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Year.ToString().Substring(2, 2)) + "\r\r", "", "", "", "", "", "", "", "", "", "", "", "", "" });
            }
            // Row 2 text lines up with the spans PrintForm sets on columns 2, 7, 10 and 13.
            GenerateRow(rt, 2, new string[] { "", "", TranType, "", "", "", "", "RETURN", "", "", TranType + " - " + TranType + " RETURN", "", "", "TAX PAID AS PER CHALLAN " + TranType + Tag1 + "UNGD. DEALERS" });
            // Column headings; the last cell is empty because the challan heading above spans down
            // into it.
            GenerateRow(rt, 3, new string[] { "QT", "MT", "CATEGORIES OF " + TranType, "BASIC", TaxType + "TAX PAID", "C.S.T @ 2%", "GROSS", "BASIC", TaxType + "TAX", "GROSS", "BASIC NET EFFECT", "NET" + TaxType + "TAX PAID", "GROSS EFFECT", "" });
            //PrintData
            int iCounter = 4;
            // Data starts at row 4, below the four header rows. Tot1 to Tot10 follow columns 3 to
            // 12 in order.
            decimal Tot1 = 0.00M, Tot2 = 0.00M, Tot3 = 0.00M, Tot4 = 0.00M, Tot5 = 0.00M, Tot6 = 0.00M, Tot7 = 0.00M, Tot8 = 0.00M, Tot9 = 0.00M, Tot10 = 0.00M;
            // Reads only the first table of the result.
            foreach (DataRow dr in dt.Tables[0].Rows)
            {
                // The same column names are read for sales and purchase, so the output-tax results
                // must use these names too. The last column is always written as "0.00".
                GenerateRow(rt, iCounter, new string[] { dr["QT"].ToString(), dr["MT"].ToString(), dr["CATEGORIES OF PURCHASE"].ToString(),
                                                        dr["BASIC"].ToString(), dr["INPUT TAX PAID"].ToString(), dr["C.S.T @ 2%"].ToString(), dr["GROSS"].ToString(),
                                                         dr["BASIC R"].ToString(), dr["INPUT TAX R"].ToString(), dr["GROSS R"].ToString(), dr["BASIC NET EFFECT"].ToString(),
                                                         dr["NET INPUT TAX PAID"].ToString(), dr["GROSS EFFECT"].ToString(), "0.00" });
                // Each data row's MT cell is given an eight-row span and its text rotated 90
                // degrees.
                rt.Cells[iCounter, 1].SpanRows = 8;
                rt.Cells[iCounter, 1].Style.TextAngle = 90;
                rt.Cells[iCounter, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
                rt.Cells[iCounter, 1].Style.TextAlignVert = AlignVertEnum.Center;
                // Rows with SrNo 7 are left out of the totals, and yearly reports add none. For
                // example, BASIC values 100 and 200 plus 50 on SrNo 7 give Tot1 = 300.
                if (GeneralClass.SwilConvert.ToInt16(dr["SrNo"]) != 7 && cboReportType.SelectedValue.ToString() != "Y")
                {
                    Tot1 = Tot1 + GeneralClass.SwilConvert.ToDecimal(dr["BASIC"]);
                    Tot2 = Tot2 + GeneralClass.SwilConvert.ToDecimal(dr["INPUT TAX PAID"]);
                    Tot3 = Tot3 + GeneralClass.SwilConvert.ToDecimal(dr["C.S.T @ 2%"]);
                    Tot4 = Tot4 + GeneralClass.SwilConvert.ToDecimal(dr["GROSS"]);
                    Tot5 = Tot5 + GeneralClass.SwilConvert.ToDecimal(dr["BASIC R"]);
                    Tot6 = Tot6 + GeneralClass.SwilConvert.ToDecimal(dr["INPUT TAX R"]);
                    Tot7 = Tot7 + GeneralClass.SwilConvert.ToDecimal(dr["GROSS R"]);
                    Tot8 = Tot8 + GeneralClass.SwilConvert.ToDecimal(dr["BASIC NET EFFECT"]);
                    Tot9 = Tot9 + GeneralClass.SwilConvert.ToDecimal(dr["NET INPUT TAX PAID"]);
                    Tot10 = Tot10 + GeneralClass.SwilConvert.ToDecimal(dr["GROSS EFFECT"]);
                }
                iCounter++;
            }
            // Done after the loop, so the span covers the row count at this point, header rows
            // included, before any total row is added.
            rt.Cells[4, 0].SpanRows = rt.Rows.Count;
            rt.Cells[4, 0].Style.TextAngle = 90;
            rt.Cells[4, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt.Cells[4, 0].Style.TextAlignVert = AlignVertEnum.Center;
            // Yearly output has no total row.
            if (cboReportType.SelectedValue.ToString() != "Y")
            {
                // Decimal ToString keeps the scale of the summed values, e.g. 100.50 + 200.25
                // prints "300.75".
                GenerateRow(rt, iCounter, new string[] { "", "", "TOTAL", Tot1.ToString(), Tot2.ToString(), Tot3.ToString(), Tot4.ToString(), Tot5.ToString(), Tot6.ToString(), Tot7.ToString(), Tot8.ToString(), Tot9.ToString(), Tot10.ToString(), "0.00" });
            }
            //End Of Print
        }

        /// <summary>
        /// Fetches each quarter returned by GetQuarterlyDateRange separately and stacks the results
        /// in one table with a single grand total.
        /// </summary>
        public void PrintDataQuarterly()
        {
            int iCounter = 4;
            decimal Tot1 = 0.00M, Tot2 = 0.00M, Tot3 = 0.00M, Tot4 = 0.00M, Tot5 = 0.00M, Tot6 = 0.00M, Tot7 = 0.00M, Tot8 = 0.00M, Tot9 = 0.00M, Tot10 = 0.00M;
            DataSet ds = new DataSet();
            // Each returned row carries the start (iDate) and end (lDate) of one period within the
            // picker range.
            ds = GetQuarterlyDateRange(GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value), GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value));
            // Makes one service call per period, using the yearly call bounded by that period's
            // dates.
            foreach (DataRow dR in ds.Tables[0].Rows)
            {
                if (TranType == "PURCHASE")
                {
                    dt = objwsVatForms.wsGetVATInputTaxYearly(GeneralClass.SwilConvert.ToDateTime(dR["iDate"]), GeneralClass.SwilConvert.ToDateTime(dR["lDate"]), SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_V4 + SystemClass.General._PURCH_V125 + SystemClass.General._PI2_IS);
                }
                else
                {
                    dt = objwsVatForms.wsGetVATOutputTaxYearly(GeneralClass.SwilConvert.ToDateTime(dR["iDate"]), GeneralClass.SwilConvert.ToDateTime(dR["lDate"]), SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_V4 + SystemClass.General._SALES_V125 + SystemClass.General._SI2_IS);
                }
                // Header rows 0 to 3 are rewritten at the same indices on every pass. Their title
                // uses the picker range, not the quarter's dates, so the text is the same each
                // time.
                GenerateRow(rt, 0, new string[] { SystemClass.General.gblstrCompanyName + "\r" + SystemClass.General.gblstrCompanyAdd, "", "", "", "", "", "", "", "", "", "", "", "", "" });
                GenerateRow(rt, 1, new string[] { "\rCOMPUTATION OF QUARTERLY VAT" + TaxType + "TAX ACCOUNT FOR THE MONTH OF " + UIGeneral.cMonth(GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Month).ToUpper() + "'" + (GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Year.ToString().Substring(2, 2)) + " TO " + UIGeneral.cMonth(GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Month).ToUpper() + "'" + (GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Year.ToString().Substring(2, 2)) + "\r\r", "", "", "", "", "", "", "", "", "", "", "", "", "" });
                GenerateRow(rt, 2, new string[] { "", "", TranType, "", "", "", "",
                                                   "RETURN", "", "", TranType + " - " + TranType + " RETURN", "", "",
                                                    "TAX PAID AS PER CHALLAN " + TranType + Tag1 + "UNGD. DEALERS" });
                GenerateRow(rt, 3, new string[] { "QT", "MT", "CATEGORIES OF " + TranType, "BASIC", TaxType + "TAX PAID", "C.S.T @ 2%", "GROSS",
                                                  "BASIC", TaxType + "TAX", "GROSS", "BASIC NET EFFECT", "NET" + TaxType + "TAX PAID", "GROSS EFFECT", "" });

                // iCounter is not reset between quarters, so each quarter's rows continue below
                // the previous one.
                foreach (DataRow dr in dt.Tables[0].Rows)
                {
                    GenerateRow(rt, iCounter, new string[] { dr["QT"].ToString(), dr["MT"].ToString(), dr["CATEGORIES OF PURCHASE"].ToString(),
                                                        dr["BASIC"].ToString(), dr["INPUT TAX PAID"].ToString(), dr["C.S.T @ 2%"].ToString(), dr["GROSS"].ToString(),
                                                         dr["BASIC R"].ToString(), dr["INPUT TAX R"].ToString(), dr["GROSS R"].ToString(), dr["BASIC NET EFFECT"].ToString(),
                                                         dr["NET INPUT TAX PAID"].ToString(), dr["GROSS EFFECT"].ToString(), "0.00" });
                    rt.Cells[iCounter, 1].SpanRows = 8;
                    rt.Cells[iCounter, 1].Style.TextAngle = 90;
                    rt.Cells[iCounter, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
                    rt.Cells[iCounter, 1].Style.TextAlignVert = AlignVertEnum.Center;
                    // There is no yearly check here; the SrNo 7 exclusion still applies, and
                    // totals run across all quarters.
                    if (GeneralClass.SwilConvert.ToInt16(dr["SrNo"]) != 7)
                    {
                        Tot1 = Tot1 + GeneralClass.SwilConvert.ToDecimal(dr["BASIC"]);
                        Tot2 = Tot2 + GeneralClass.SwilConvert.ToDecimal(dr["INPUT TAX PAID"]);
                        Tot3 = Tot3 + GeneralClass.SwilConvert.ToDecimal(dr["C.S.T @ 2%"]);
                        Tot4 = Tot4 + GeneralClass.SwilConvert.ToDecimal(dr["GROSS"]);
                        Tot5 = Tot5 + GeneralClass.SwilConvert.ToDecimal(dr["BASIC R"]);
                        Tot6 = Tot6 + GeneralClass.SwilConvert.ToDecimal(dr["INPUT TAX R"]);
                        Tot7 = Tot7 + GeneralClass.SwilConvert.ToDecimal(dr["GROSS R"]);
                        Tot8 = Tot8 + GeneralClass.SwilConvert.ToDecimal(dr["BASIC NET EFFECT"]);
                        Tot9 = Tot9 + GeneralClass.SwilConvert.ToDecimal(dr["NET INPUT TAX PAID"]);
                        Tot10 = Tot10 + GeneralClass.SwilConvert.ToDecimal(dr["GROSS EFFECT"]);
                    }
                    iCounter++;
                }

                // Label rows come out as 4, 12, 20 and 28 for indexes 0 to 3, eight rows apart. A
                // label lands on a quarter's first row only when each earlier quarter returned
                // exactly eight rows. A fifth or later period row gets no label.
                if (dR.Table.Rows.IndexOf(dR) == 0)
                {
                    rt.Cells[dR.Table.Rows.IndexOf(dR) + 4, 0].Text = "1ST QUARTER";
                    rt.Cells[dR.Table.Rows.IndexOf(dR) + 4, 0].SpanRows = 8;
                    rt.Cells[dR.Table.Rows.IndexOf(dR) + 4, 0].Style.TextAngle = 90;
                    rt.Cells[dR.Table.Rows.IndexOf(dR) + 4, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
                    rt.Cells[dR.Table.Rows.IndexOf(dR) + 4, 0].Style.TextAlignVert = AlignVertEnum.Center;
                }
                else if (dR.Table.Rows.IndexOf(dR) == 1)
                {
                    rt.Cells[dR.Table.Rows.IndexOf(dR) + 11, 0].Text = "2ND QUARTER";
                    rt.Cells[dR.Table.Rows.IndexOf(dR) + 11, 0].SpanRows = 8;
                    rt.Cells[dR.Table.Rows.IndexOf(dR) + 11, 0].Style.TextAngle = 90;
                    rt.Cells[dR.Table.Rows.IndexOf(dR) + 11, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
                    rt.Cells[dR.Table.Rows.IndexOf(dR) + 11, 0].Style.TextAlignVert = AlignVertEnum.Center;
                }
                else if (dR.Table.Rows.IndexOf(dR) == 2)
                {
                    rt.Cells[dR.Table.Rows.IndexOf(dR) + 18, 0].Text = "3RD QUARTER";
                    rt.Cells[dR.Table.Rows.IndexOf(dR) + 18, 0].SpanRows = 8;
                    rt.Cells[dR.Table.Rows.IndexOf(dR) + 18, 0].Style.TextAngle = 90;
                    rt.Cells[dR.Table.Rows.IndexOf(dR) + 18, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
                    rt.Cells[dR.Table.Rows.IndexOf(dR) + 18, 0].Style.TextAlignVert = AlignVertEnum.Center;
                }
                else if (dR.Table.Rows.IndexOf(dR) == 3)
                {
                    rt.Cells[dR.Table.Rows.IndexOf(dR) + 25, 0].Text = "4TH QUARTER";
                    rt.Cells[dR.Table.Rows.IndexOf(dR) + 25, 0].SpanRows = 8;
                    rt.Cells[dR.Table.Rows.IndexOf(dR) + 25, 0].Style.TextAngle = 90;
                    rt.Cells[dR.Table.Rows.IndexOf(dR) + 25, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
                    rt.Cells[dR.Table.Rows.IndexOf(dR) + 25, 0].Style.TextAlignVert = AlignVertEnum.Center;
                }
            }
            // The grand total is always added after the last quarter, even if no data rows were
            // written.
            GenerateRow(rt, iCounter, new string[] { "", "", "TOTAL", Tot1.ToString(), Tot2.ToString(), Tot3.ToString(), Tot4.ToString(), Tot5.ToString(), Tot6.ToString(), Tot7.ToString(), Tot8.ToString(), Tot9.ToString(), Tot10.ToString(), "0.00" });
            //End Of Print
        }
        #endregion

        /// <summary>
        /// Releases the designer container if one exists, then lets the base form dispose its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup; the constructors assign their fields before calling this.
        /// </summary>
        private void InitializeComponent()
        {
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "frmVATTaxDtl";
            this.Text = "Report";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
