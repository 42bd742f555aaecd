/*
 * Builds the Punjab VAT Form 16 monthly-payment return as a C1 print preview. ViewData asks the
 * VAT web service for purchase and sales amounts between the From and To dates. It splits bill
 * totals by whether a Tin is present, rounds the tax-type turnovers, and keeps every figure as a
 * string field. PostViewData then calls PrintForm, which resolves the dealer's state, address and
 * phone text, lays out the header, purchase, sales, tax-payable, signature and tax-type legend
 * tables, and passes both groups of render objects to ShowPreview. The render objects are fields
 * created once per form and filled again on each preview.
 */
#region NameSpaces

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.C1Preview;
using GeneralClass;

#endregion

namespace Dravevo.VATForms.Punjab
{
    /// <summary>
    /// Extends BaseVATFormNew, the source of the date pickers, c1PrintDocument1, RptName,
    /// tsbTaxDetail, GenerateRow and ShowPreview used below. This class overrides the load, data
    /// and preview steps and adds the table layout.
    /// </summary>
    public class VATForm16Punjab : BaseVATFormNew
    {
        #region FormLoadCode

        // objects of classes needed in form
        wsTrekkerWinServices.wsVatForms objwsVatForms = new wsTrekkerWinServices.wsVatForms();
        /// <summary>
        /// objGeneral resolves the station and district records that give the dealer's state in
        /// PrintForm. The VAT proxy declared just above supplies every bill and turnover table read
        /// in ViewData.
        /// </summary>
        wsTrekkerWinServices.wsGeneralService objGeneral = new wsTrekkerWinServices.wsGeneralService();

        /// <summary>
        /// Holds designer components; Dispose releases them only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// PIETurnOver through OtherTurnOverU are the figures placed in the purchase and sales
        /// tables, all kept as strings. ViewData writes them and PrintForm reads them into cells.
        /// Each Other* field is a running total: every step converts the string to decimal, adds,
        /// and converts back.
        /// </summary>
        string PIETurnOver;
        string InterStatePurchase;
        string ExemptedPurchase;
        string OtherPurchaseR;
        string OtherPurchaseU;
        /// <summary>
        /// Set in PrintForm, either from the district record's state name or to "Not Defined" when
        /// the station lookup returns 0.
        /// </summary>
        string CompanyState;
        string SIETurnOver;
        string InterStateTurnOver;
        string OtherTurnOverR;
        string OtherTurnOverU;
        /// <summary>
        /// Fixed title lines at the top of the form. They are built once per form instance and
        /// reused on every preview.
        /// </summary>
        C1.C1Preview.RenderText rtxtVat = new RenderText("FORM - 16", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
        C1.C1Preview.RenderText rtxtRule = new RenderText("{See Rule 36} ", new Font("Times New Roman", 9, FontStyle.Regular), AlignHorzEnum.Center);
        C1.C1Preview.RenderText rtxtHead1 = new RenderText("(TO BE SUBMITTED ALONG WITH FOR MONTHLY PAYMENT OF TAX)", new Font("Times New Roman", 10, FontStyle.Bold), AlignHorzEnum.Center);
        /// <summary>
        /// The two trailing carriage returns leave blank lines between this heading and the
        /// particulars table.
        /// </summary>
        C1.C1Preview.RenderText rtxtHead2 = new RenderText("Tax Period for the month of____________________\r" + "\r", new Font("Times New Roman", 10, FontStyle.Bold), AlignHorzEnum.Center);

        /// <summary>
        /// Section 1 table with the dealer particulars; PrintForm sets its column widths, spans and
        /// rows.
        /// </summary>
        C1.C1Preview.RenderTable rt1 = new C1.C1Preview.RenderTable();

        /// <summary>
        /// Receives the station record and then the district record looked up in PrintForm to find
        /// the state name.
        /// </summary>
        DataSet dsStation = new DataSet();
        DataSet dsDistrict = new DataSet();

        /// <summary>
        /// Section 2 purchase table. It has ten columns and three header rows over one data row.
        /// </summary>
        C1.C1Preview.RenderTable rt2 = new C1.C1Preview.RenderTable();


        /// <summary>
        /// Section 3 heading; the run of spaces pushes "During the Tax Period" away from the
        /// heading text on the same line.
        /// </summary>
        C1.C1Preview.RenderText rtxt3 = new RenderText("\r" + "3. Details of Taxable Sales " +
                                      "                                           During the Tax Period");
        /// <summary>
        /// Section 3 sales table, with five columns and two header rows over one data row.
        /// </summary>
        C1.C1Preview.RenderTable rt3 = new C1.C1Preview.RenderTable();
        /// <summary>
        /// rt4Head and rt4Detail make up section 4; they share column widths so the AMOUNT heading
        /// lines up with the amount cells.
        /// </summary>
        C1.C1Preview.RenderTable rt4Head = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt4Detail = new C1.C1Preview.RenderTable();

        /// <summary>
        /// The declaration text ends with two carriage returns, which leave space before the
        /// signature block.
        /// </summary>
        C1.C1Preview.RenderText rtxtDeclaration = new RenderText("DECLARATION: I solemnly declare that to the best of my knowledge and belief the information given " +
                  "in this form is true & correct" + "\r" + "\r");
        /// <summary>
        /// Place, date, signature, name and designation lines placed under the declaration.
        /// </summary>
        C1.C1Preview.RenderTable rtSign = new C1.C1Preview.RenderTable();
        /// <summary>
        /// Scratch table reused by every service call in ViewData. Each call replaces it, so it
        /// only ever holds the latest result.
        /// </summary>
        DataTable dt = new DataTable();

        /// <summary>
        /// Heading of the second render group passed to ShowPreview, the legend of tax-type codes.
        /// </summary>
        C1.C1Preview.RenderText rtxtTxHead1 = new C1.C1Preview.RenderText("Tax Types Used" +
            "\r" + "\r", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);

        /// <summary>
        /// Legend table listing the description and tax-type code for each sales and purchase
        /// category.
        /// </summary>
        C1.C1Preview.RenderTable rtTxType = new C1.C1Preview.RenderTable();   

        #endregion
        /// <summary>
        /// Default Constructor
        /// </summary>
        public VATForm16Punjab()
        {
            // Sets the window size and Text. SetFormLoad later builds RptName from that Text.
            InitializeComponent();
    }
        /// <summary>
        /// Constructor with Tag Passed to Form
        /// </summary>
        /// <param name="Tag"></param>
        public VATForm16Punjab(object Tag)
        {
            InitializeComponent();
            // Stores the caller's value in the form's Tag after the layout is initialised.
            this.Tag = Tag;
        }
        /// <summary>
        /// Implementation of Base LoadForm Code
        /// </summary>
        public override void SetFormLoad()
        {
            // The base load runs first, so the margins and tab order set next are applied after
            // anything the base sets.
            base.SetFormLoad();
            this.c1PrintDocument1.PageLayout.PageSettings.LeftMargin = .12;
            this.c1PrintDocument1.PageLayout.PageSettings.RightMargin = .05;
            // With the Text from InitializeComponent this gives "VAT Form - 16(Punjab)".
            this.RptName = this.Text + "(Punjab)";
            this.tsbTaxDetail.TabIndex = 2;
        }
        /// <summary>
        /// Reads Data from Database and Generates Report On This basis
        /// </summary>
        public override void ViewData()
        {
            // Fetches purchase invoice and credit note bill rows for the joined list of tax-type
            // codes. The codes are strings concatenated into one argument. The lower bound is the
            // From date at midnight. The upper bound is midnight after the To date: a To date D at
            // any hour becomes the start of D+1, so a range check up to it covers all of D.
            dt = objwsVatForms.wsGetBillDetails("PurchaseInvoice/PurchaseCrNote", GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date,
                                                 GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, SystemClass.General.gblstrDateFormat,
                                                 SystemClass.General._PURCH_VAT + SystemClass.General._PURCH_MRP + SystemClass.General._PURCH_REM + SystemClass.General._PURCH_COM + SystemClass.General._PURCH_T1 + SystemClass.General._PURCH_T4 + SystemClass.General._PURCH_T125 + SystemClass.General._PURCH_TOTH).Tables[0];
            // Rows with a non-empty Tin add their VoucherAmt to OtherPurchaseR; all other rows go
            // to OtherPurchaseU. Each row adds to whatever the field already holds. Starting from
            // 0, amounts 100 and 25.5 with a Tin and 50 without give R = 125.5 and U = 50.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (dt.Rows[i]["Tin"].ToString() != "")
                {
                    OtherPurchaseR = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(OtherPurchaseR) + GeneralClass.SwilConvert.ToDecimal(dt.Rows[i]["VoucherAmt"]));
                }
                else
                {
                    OtherPurchaseU = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(OtherPurchaseU) + GeneralClass.SwilConvert.ToDecimal(dt.Rows[i]["VoucherAmt"]));
                }

            }

            // Export-type purchases use the single _PIE_IS code. The turnover call's first row is
            // read with no row-count check, so the service must return at least one row.
            // Math.Round on a decimal rounds a midpoint to even: 1234.565 becomes 1234.56 and
            // 1234.575 becomes 1234.58.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PIE_IS,
                                                  GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            PIETurnOver = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));


            // The seven inter-state purchase codes are joined into one request, which gives one
            // combined total for the inter-state purchase column. _PIE_IS stays out of it because
            // that amount has its own column.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PIT_IS + SystemClass.General._PIF_IS + SystemClass.General._PIA_IS + SystemClass.General._PIB_IS + SystemClass.General._PIC_IS + SystemClass.General._PIW_IS + SystemClass.General._PI0_IS,
                                                  GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            InterStatePurchase = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));


            // The exempted purchase codes give the "Purchases from Exempted Units" figure, rounded
            // to two places like the other turnovers.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._EXPURCH_VAT + SystemClass.General._EXPURCH_MRP + SystemClass.General._EXPURCH_REM + SystemClass.General._EXPURCH_COM + SystemClass.General._EXPURCH_TR,
                                                  GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];

            ExemptedPurchase = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));



            // Same bill query for sales invoices and debit notes, over within-state sales codes
            // including stock transfer. The same date bounds apply.
            dt = objwsVatForms.wsGetBillDetails("SalesInvoice/SalesDrNote", GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date,
                                                 GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, SystemClass.General.gblstrDateFormat,
                                                 SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT + SystemClass.General._EXSALES_MRP + SystemClass.General._SALES_MRP + SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM + SystemClass.General._EXSALES_COM + SystemClass.General._SALES_COM + SystemClass.General._SALES_TR).Tables[0];



            // The same Tin split as for purchases: rows with a Tin feed OtherTurnOverR, rows
            // without feed OtherTurnOverU. They fill the taxable and non-taxable intra-state sales
            // columns.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (dt.Rows[i]["Tin"].ToString() != "")
                {
                    OtherTurnOverR = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(OtherTurnOverR) + GeneralClass.SwilConvert.ToDecimal(dt.Rows[i]["VoucherAmt"]));
                }
                else
                {
                    OtherTurnOverU = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(OtherTurnOverU) + GeneralClass.SwilConvert.ToDecimal(dt.Rows[i]["VoucherAmt"]));
                }

            }


            // The _SIE_IS turnover alone fills the export column of the sales table.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SIE_IS,
                                                  GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            SIETurnOver = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));


            // The seven inter-state sales codes are summed into one figure for the inter-state
            // sales column, leaving _SIE_IS out as on the purchase side.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SIT_IS + SystemClass.General._SIF_IS + SystemClass.General._SIA_IS + SystemClass.General._SIB_IS + SystemClass.General._SIC_IS + SystemClass.General._SIW_IS + SystemClass.General._SI0_IS,
                                                  GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            InterStateTurnOver = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
        }
        /// <summary>
        /// Renders Report with Updated Data in Report on Form
        /// </summary>
        public override void PostViewData()
        {
            // PrintForm fills every table before the arrays below hand the same objects to
            // ShowPreview.
            this.PrintForm();
            // The body objects are listed in top-to-bottom form order. The legend objects go in a
            // separate array, so ShowPreview gets the form and the legend as two groups.
            C1.C1Preview.RenderObject[] obj = { rtxtVat, rtxtRule, rtxtHead1, rtxtHead2, rt1, rt2, rtxt3, rt3, rt4Head, rt4Detail, rtxtDeclaration, rtSign };
            C1.C1Preview.RenderObject[] TaxObj = { rtxtTxHead1, rtTxType };
            ShowPreview(obj, TaxObj);
        }
        public void PrintForm()
        {
            // Sets the four Tin-split fields to "0.00". The purchase and sales tables later in
            // this method read these fields.
            OtherTurnOverR = "0.00";
            OtherTurnOverU = "0.00";
            OtherPurchaseR ="0.00";
            OtherPurchaseU ="0.00";

            // Gets Company Entire Address and State 
            long lngID = objGeneral.wsGetFKID("uspStationGetID", "Station", SystemClass.General.gblstrStation);
            // A lookup result of 0 is taken as no station record. Otherwise the station row's
            // FKDistrictID leads to the district record, and its "State Name" column gives the
            // state. Both lookups read Rows[0] directly, so a station that is found needs a
            // matching district row.
            if (lngID == 0) { CompanyState = "Not Defined"; }
            else
            {
                dsStation = objGeneral.wsGetByID(lngID, "uspStationUniqueGet", "tblStation_Mas");
                dsDistrict = objGeneral.wsGetByID(GeneralClass.SwilConvert.ToInt64(dsStation.Tables[0].Rows[0]["FKDistrictID"]), "uspDistrictUniqueGet", "tblDistrict_Mas");
                CompanyState = dsDistrict.Tables[0].Rows[0]["State Name"].ToString();
            }
            
            // Joins company address, station and pincode into one line; the first matching branch
            // wins. A pincode that is empty or "0" is caught by the earlier branch of each pair
            // and omitted. Otherwise the pincode follows a hyphen. With address A, station S and
            // pincode P this gives "A, S-P". With station S and pincode "0" it gives "S". When all
            // three are blank the result is a single space.
            string strCompAddress = "";
            if (SystemClass.General.gblstrCompanyAdd == "" & SystemClass.General.gblstrStation != "" & (SystemClass.General.gblstrPincode == "" || SystemClass.General.gblstrPincode == "0"))
            {
                strCompAddress = SystemClass.General.gblstrStation;
            }
            else if (SystemClass.General.gblstrCompanyAdd == "" & SystemClass.General.gblstrStation != "" & (SystemClass.General.gblstrPincode != "" || SystemClass.General.gblstrPincode != "0"))
            {
                strCompAddress = SystemClass.General.gblstrStation + "-" + SystemClass.General.gblstrPincode;
            }
            else if (SystemClass.General.gblstrCompanyAdd != "" & SystemClass.General.gblstrStation == "" & (SystemClass.General.gblstrPincode == "" || SystemClass.General.gblstrPincode == "0"))
            {
                strCompAddress = SystemClass.General.gblstrCompanyAdd;
            }
            else if (SystemClass.General.gblstrCompanyAdd != "" & SystemClass.General.gblstrStation == "" & (SystemClass.General.gblstrPincode != "" || SystemClass.General.gblstrPincode != "0"))
            {
                strCompAddress = SystemClass.General.gblstrCompanyAdd + "-" + SystemClass.General.gblstrPincode;
            }
            else if (SystemClass.General.gblstrCompanyAdd == "" & SystemClass.General.gblstrStation == "" & (SystemClass.General.gblstrPincode == "" || SystemClass.General.gblstrPincode == "0"))
            {
                strCompAddress = " ";
            }
            else if (SystemClass.General.gblstrCompanyAdd == "" & SystemClass.General.gblstrStation == "" & (SystemClass.General.gblstrPincode != "" || SystemClass.General.gblstrPincode != "0"))
            {
                strCompAddress = SystemClass.General.gblstrPincode;
            }
            else if (SystemClass.General.gblstrCompanyAdd != "" & SystemClass.General.gblstrStation != "" & (SystemClass.General.gblstrPincode == "" || SystemClass.General.gblstrPincode == "0"))
            {
                strCompAddress = SystemClass.General.gblstrCompanyAdd + ", " + SystemClass.General.gblstrStation;
            }
            else if (SystemClass.General.gblstrCompanyAdd != "" & SystemClass.General.gblstrStation != "" & (SystemClass.General.gblstrPincode != "" || SystemClass.General.gblstrPincode != "0"))
            {
                strCompAddress = SystemClass.General.gblstrCompanyAdd + ", " + SystemClass.General.gblstrStation + "-" + SystemClass.General.gblstrPincode;
            }
  

            // Joins the non-empty contact numbers in order, separated by ", ". Contacts 1 and 3
            // set with 2 blank give "C1, C3". When all three are blank no branch matches and the
            // text stays empty.
            string strCompAddres = "";
             if (SystemClass.General.gblstrContact1 != "" && SystemClass.General.gblstrContact2 != "" && SystemClass.General.gblstrContact3 != "")
             {
                 strCompAddres = SystemClass.General.gblstrContact1 + ", " + SystemClass.General.gblstrContact2 + ", " + SystemClass.General.gblstrContact3;
             }
            else if (SystemClass.General.gblstrContact1 != "" && SystemClass.General.gblstrContact2 != "" && SystemClass.General.gblstrContact3 == "")
            {
                strCompAddres = SystemClass.General.gblstrContact1 + ", " + SystemClass.General.gblstrContact2;
            }
            else if (SystemClass.General.gblstrContact1 != "" && SystemClass.General.gblstrContact2 == "" && SystemClass.General.gblstrContact3 != "")
            {
                strCompAddres = SystemClass.General.gblstrContact1 + ", " + SystemClass.General.gblstrContact3;
            }
            else if (SystemClass.General.gblstrContact1 == "" && SystemClass.General.gblstrContact2 != "" && SystemClass.General.gblstrContact3 != "")
            {
                strCompAddres = SystemClass.General.gblstrContact2 + ", " + SystemClass.General.gblstrContact3;
            }
            else if (SystemClass.General.gblstrContact1 != "" && SystemClass.General.gblstrContact2 == "" && SystemClass.General.gblstrContact3 == "")
            {
                strCompAddres = SystemClass.General.gblstrContact1;
            }
            else if (SystemClass.General.gblstrContact1 == "" && SystemClass.General.gblstrContact2 != "" && SystemClass.General.gblstrContact3 == "")
            {
                strCompAddres = SystemClass.General.gblstrContact2;
            }
            else if (SystemClass.General.gblstrContact1 == "" && SystemClass.General.gblstrContact2 == "" && SystemClass.General.gblstrContact3 != "")
            {
                strCompAddres = SystemClass.General.gblstrContact3;
            }

            // rt1 uses five columns: number, label, colon, value and an extra column. Row 0's
            // title spans columns 1 to 4, and rows 1 to 4 span the value across columns 3 and 4.
            // The spans are set before the rows are written.
            rt1.Cols[0].Width = 0.2;
            rt1.Cols[1].Width = 1.7;
            rt1.Cols[2].Width = 0.1;
            rt1.Cells[0, 1].SpanCols = 4;
            rt1.Cells[1, 3].SpanCols = 2;
            rt1.Cells[2, 3].SpanCols = 2;
            rt1.Cells[3, 3].SpanCols = 2;
            rt1.Cells[4, 3].SpanCols = 2;
            GenerateRow(rt1, 0, new string[] { "1.", "Particulars of Business", "", "", "" });
            GenerateRow(rt1, 1, new string[] { "", "Name and Address of Dealer", ":", SystemClass.General.gblstrCompanyName, ""});
            // The address line also carries the state, pushed right by a run of spaces after the
            // address text.
            GenerateRow(rt1, 2, new string[] { "", "", "", strCompAddress + "                      State :" + CompanyState, "" });
            GenerateRow(rt1, 3, new string[] { "", "Telephone No", ":", strCompAddres, "Fax No. :" + SystemClass.General.gblstrFax });
            GenerateRow(rt1, 4, new string[] { "", "VRN", ":", SystemClass.General.gblstrLIC1 , "" });
            GenerateRow(rt1, 5, new string[] { " ", " ", " ", " ", " " });
            // Row 6 opens section 2, whose table follows as rt2.
            GenerateRow(rt1, 6, new string[] { "2.", "Details of axable Purchases", "", "During the Tax Period", "" });

            // Deleting all rows first means a repeated preview rebuilds the table rather than
            // stacking new rows under old ones. The C1 table grows again as the cells are
            // addressed below.
            rt2.Rows.Delete(0, rt2.Rows.Count);
            rt2.Style.Borders.All = new LineDef(".1pt", System.Drawing.Color.Black);
            rt2.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);
            rt2.Style.FontSize = 9;
            rt2.Style.TextAlignHorz = AlignHorzEnum.Right;

            // Header geometry: columns 0, 1 and 9 span all three header rows. The intra-state
            // heading spans columns 2 to 6. The VAT-paid heading covers columns 7 and 8 across two
            // rows. "Other Purchases" spans columns 5 and 6 in row 1, with its taxable and
            // non-taxable split in row 2.
            rt2.Cells[0, 2].SpanCols = 5;
            rt2.Cells[0, 0].SpanRows = 3;
            rt2.Cells[0, 1].SpanRows = 3;
            rt2.Cells[0, 9].SpanRows = 3;

            rt2.Cells[0, 7].SpanRows = 2;
            rt2.Cells[0, 7].SpanCols = 2;

            rt2.Cells[1, 5].SpanCols = 2;

            rt2.Cells[0, 3].SpanRows = 2;
            rt2.Cells[0, 4].SpanRows = 2;
            rt2.Cells[1, 2].SpanRows = 2;
            rt2.Cells[1, 3].SpanRows = 2;
            rt2.Cells[1, 4].SpanRows = 2;

            // Only the headings that span columns are centred; every other cell keeps the table's
            // right alignment for figures.
            rt2.Cells[0, 2].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt2.Cells[1, 5].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt2.Cells[0, 7].Style.TextAlignHorz = AlignHorzEnum.Center;

            // Cells hidden under spans are given empty strings, so each array position still lines
            // up with columns 0 to 9.
            GenerateRow(rt2, 0, new string[] { "Value Imports From Outside India", "Value of Inter-State Purchases", "Value of Intra-State Purchases", "", "", "", "", "VAT Paid on Purchases(Input Tax)", "", "ITC/BF From Prevoius period" });
            GenerateRow(rt2, 1, new string[] { "", "", "Purchases u/s 19", "Purchases u/s", "Purchases from Exempted Units", "Other Purchases", "", "", "", "" });
            GenerateRow(rt2, 2, new string[] { "", "", "", "", "", "From Taxable Persons", "From Non-Taxable Persons", "Actual", "Notional", ""});
            // Data row: column 0 imports, column 1 inter-state, column 4 exempted, and columns 5
            // and 6 the Tin split. Columns 2, 3 and 7 to 9 are left blank.
            GenerateRow(rt2, 3, new string[] { PIETurnOver, InterStatePurchase, "", "", ExemptedPurchase, OtherPurchaseR.ToString(), OtherPurchaseU.ToString(), "", "", ""});

            // Cleared and styled the same way as rt2, for the same reason.
            rt3.Rows.Delete(0, rt3.Rows.Count);
            rt3.Style.Borders.All = new LineDef(".1pt", System.Drawing.Color.Black);
            rt3.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);
            rt3.Style.FontSize = 9;
            rt3.Style.TextAlignHorz = AlignHorzEnum.Right;

            // Columns 0, 1 and 4 span both header rows, and the intra-state heading spans columns
            // 2 and 3 over its taxable and non-taxable split.
            rt3.Cells[0, 2].SpanCols = 2;
            rt3.Cells[0, 0].SpanRows = 2;
            rt3.Cells[0, 1].SpanRows = 2;
            rt3.Cells[0, 4].SpanRows = 2;

            rt3.Cells[0, 2].Style.TextAlignHorz = AlignHorzEnum.Center;

            GenerateRow(rt3, 0, new string[] { "Value of Export Out of India", "Value of Inter-State Sales", "Value of Intra-State Sales", "", "VAT (Output Tax)" });
            GenerateRow(rt3, 1, new string[] { "", "", "To Taxable Persons", "To Non-Taxable Persons", "" });
            // Data row: export, inter-state, then the two Tin-split intra-state sales figures. The
            // output VAT column is left blank.
            GenerateRow(rt3, 2, new string[] { SIETurnOver, InterStateTurnOver, OtherTurnOverR.ToString(), OtherTurnOverU.ToString(), "" });

            // Column 0 is 0.3 wide and column 2 is 1.6 wide in both rt4Head and rt4Detail, which
            // keeps the "AMOUNT" heading above the amount cells.
            rt4Head.Cols[0].Width = 0.3;
            rt4Head.Cols[2].Width = 1.6;
            rt4Head.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Center;
            // The leading carriage returns put a blank line above each heading cell.
            rt4Head.Cells[0, 0].Text = "\r" + "4.";
            rt4Head.Cells[0, 1].Text = "\r" + "Net tax Payable = Output tax - Input Tax(Including brought forward, if any from previous Return)";
            rt4Head.Cells[1, 2].Text = "\r" + "AMOUNT";

            rt4Detail.Style.Borders.All = new LineDef(".1pt", System.Drawing.Color.Black);
            rt4Detail.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);
            rt4Detail.Cols[0].Width = 0.3;
            rt4Detail.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt4Detail.Cols[2].Width = 1.6;
            // "TOTAL VAT" spans the number and description columns and is right-aligned, so it
            // ends next to the amount column.
            rt4Detail.Cells[2, 0].SpanCols = 2;
            rt4Detail.Cells[2, 0].Style.TextAlignHorz = AlignHorzEnum.Right;


            // Only the labels are written here; column 2 of rt4Detail gets no text.
            rt4Detail.Cells[0, 0].Text = "(i)";
            rt4Detail.Cells[0, 1].Text = "90% VAT Payable Under '0040' in Challan VAT-2";
            rt4Detail.Cells[1, 0].Text = "(ii)";
            rt4Detail.Cells[1, 1].Text = "10% VAT Payable Under Punjab Municipal Fund Challan VAT";
            rt4Detail.Cells[2, 0].Text = "TOTAL VAT";


            // Two columns: place and date on the left, and the signature, name and designation
            // lines aligned right.
            rtSign.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtSign.Cells[0, 0].Text = "Place_______________";
            rtSign.Cells[0, 1].Text = "Signature & seal_____________________________________";
            rtSign.Cells[1, 0].Text = "Date________________";
            rtSign.Cells[1, 1].Text = "Name_____________________________________";
            rtSign.Cells[2, 0].Text = "             (dd.mm.yy)";
            rtSign.Cells[2, 1].Text = "Designation_____________________________________";


            // The legend has three columns: serial, description and tax-type code.
            rtTxType.Style.Borders.All = new LineDef(".1pt", System.Drawing.Color.Black);
            rtTxType.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);
                        
            rtTxType.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            
            // Rows 0 and 18 are the sales and purchase section titles across all three columns.
            // Rows 2, 8, 19 and 25 are sub-headings whose description spans columns 1 and 2.
            rtTxType.Cells[0, 0].SpanCols = 3;
            rtTxType.Cells[2, 1].SpanCols = 2;
            rtTxType.Cells[8, 1].SpanCols = 2;
            rtTxType.Cells[19, 1].SpanCols = 2;
            rtTxType.Cells[25, 1].SpanCols = 2;
            rtTxType.Cells[18, 0].SpanCols = 3;

            // Column widths; column 2 takes the remaining table width.
            rtTxType.Cols[0].Width = 0.6;
            rtTxType.Cols[1].Width = 2.00;
            rtTxType.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[18, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[2, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[8, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[2, 1].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[19, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[25, 0].Style.TextAlignHorz = AlignHorzEnum.Left;

            // Bold, italic 13-point text marks the section titles and sub-headings; row 1 is the
            // bold column header.
            rtTxType.Cells[0, 0].Style.FontItalic = true;
            rtTxType.Cells[0, 0].Style.FontBold = true;
            rtTxType.Cells[0, 0].Style.FontSize = 13f;
            rtTxType.Cells[1, 0].Style.FontBold = true;
            rtTxType.Cells[1, 1].Style.FontBold = true;
            rtTxType.Cells[1, 2].Style.FontBold = true;
            rtTxType.Cells[2, 1].Style.FontBold = true;
            rtTxType.Cells[2, 1].Style.FontSize = 13f;
            rtTxType.Cells[2, 0].Style.FontBold = true;
            rtTxType.Cells[2, 0].Style.FontSize = 13f;
            rtTxType.Cells[2, 1].Style.FontItalic = true;
            rtTxType.Cells[2, 0].Style.FontItalic = true;
            rtTxType.Cells[8, 0].Style.FontBold = true;
            rtTxType.Cells[8, 0].Style.FontSize = 13f;
            rtTxType.Cells[8, 0].Style.FontItalic = true;
            rtTxType.Cells[8, 1].Style.FontBold = true;
            rtTxType.Cells[8, 1].Style.FontSize = 13f;
            rtTxType.Cells[8, 1].Style.FontItalic = true;
            rtTxType.Cells[18, 0].Style.FontBold = true;
            rtTxType.Cells[18, 0].Style.FontSize = 13f;
            rtTxType.Cells[18, 0].Style.FontItalic = true;
            rtTxType.Cells[19, 0].Style.FontBold = true;
            rtTxType.Cells[19, 0].Style.FontSize = 13f;
            rtTxType.Cells[19, 0].Style.FontItalic = true;
            rtTxType.Cells[19, 1].Style.FontBold = true;
            rtTxType.Cells[19, 1].Style.FontItalic = true;
            rtTxType.Cells[19, 1].Style.FontSize = 13f;
            rtTxType.Cells[25, 0].Style.FontBold = true;
            rtTxType.Cells[25, 0].Style.FontItalic = true;
            rtTxType.Cells[25, 0].Style.FontSize = 13f;
            rtTxType.Cells[25, 1].Style.FontBold = true;
            rtTxType.Cells[25, 1].Style.FontItalic = true;
            rtTxType.Cells[25, 1].Style.FontSize = 13f;


            // The code cells hold the joined code strings. Rows 3 to 7 list the same within-state
            // sales codes that ViewData passes to the sales bill query.
            GenerateRow(rtTxType, 0, new string[] { "Tax Type for Sales", "", "" });
            GenerateRow(rtTxType, 1, new string[] { "S. No.", "Description", "Tax Type" });
            GenerateRow(rtTxType, 2, new string[] { "(a)", "Within State", "" });
            GenerateRow(rtTxType, 3, new string[] { "(i)", "Vat", SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT });
            GenerateRow(rtTxType, 4, new string[] { "(ii)", "Reimbursment of Tax on MRP", SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM });
            GenerateRow(rtTxType, 5, new string[] { "(iii)", "Tax on MRP", SystemClass.General._SALES_MRP + SystemClass.General._EXSALES_MRP });
            GenerateRow(rtTxType, 6, new string[] { "(iv)", "Stock Transfer", SystemClass.General._SALES_TR });
            GenerateRow(rtTxType, 7, new string[] { "(v)", "Under Composition Scheme", SystemClass.General._EXSALES_COM + SystemClass.General._SALES_COM });
            GenerateRow(rtTxType, 8, new string[] { "(b)", "Inter State", "" });
            // Each inter-state sales code gets its own row. ViewData keeps _SIE_IS apart for
            // exports and sums the others into one figure.
            GenerateRow(rtTxType, 10, new string[] { "(i)", "Against Form E(Export Sales(a))", SystemClass.General._SIE_IS });
            GenerateRow(rtTxType, 11, new string[] { "(ii)", "Stock Transfer", SystemClass.General._SIT_IS });
            GenerateRow(rtTxType, 12, new string[] { "(iii)", "Against Form F", SystemClass.General._SIF_IS });
            GenerateRow(rtTxType, 13, new string[] { "(iv)", "CST Act 3(a)", SystemClass.General._SIA_IS });
            GenerateRow(rtTxType, 14, new string[] { "(v)", "CST Act 3(b)", SystemClass.General._SIB_IS });
            GenerateRow(rtTxType, 15, new string[] { "(vi)", "Against Form  C", SystemClass.General._SIC_IS });
            GenerateRow(rtTxType, 16, new string[] { "(vii)", "Without Form  C", SystemClass.General._SIW_IS });
            GenerateRow(rtTxType, 17, new string[] { "(viii)", "CST 0%", SystemClass.General._SI0_IS });
            // The purchase half repeats the sales layout from row 18 on, with the matching
            // purchase code fields.
            GenerateRow(rtTxType, 18, new string[] { "Tax Types for Purchase", "", "" });
            GenerateRow(rtTxType, 19, new string[] { "(a)", "Within State", "" });
            GenerateRow(rtTxType, 20, new string[] { "(i)", "Vat", SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_VAT });
            GenerateRow(rtTxType, 21, new string[] { "(ii)", "Reimbursment of Tax on MRP", SystemClass.General._EXPURCH_REM + SystemClass.General._PURCH_REM });
            GenerateRow(rtTxType, 22, new string[] { "(iii)", "Tax on MRP", SystemClass.General._PURCH_MRP + SystemClass.General._EXPURCH_MRP });
            GenerateRow(rtTxType, 23, new string[] { "(iv)", "Stock Transfer", SystemClass.General._PURCH_TR });
            GenerateRow(rtTxType, 24, new string[] { "(v)", "Under Composition Scheme", SystemClass.General._EXPURCH_COM + SystemClass.General._PURCH_COM });
            GenerateRow(rtTxType, 25, new string[] { "(b)", "Inter State", "" });
            GenerateRow(rtTxType, 27, new string[] { "(i)", "Against Form E(Export Sales(a))", SystemClass.General._PIE_IS });
            GenerateRow(rtTxType, 28, new string[] { "(ii)", "Stock Transfer", SystemClass.General._PIT_IS });
            GenerateRow(rtTxType, 29, new string[] { "(iii)", "Against Form F", SystemClass.General._PIF_IS });
            GenerateRow(rtTxType, 30, new string[] { "(iv)", "CST Act 3(a)", SystemClass.General._PIA_IS });
            GenerateRow(rtTxType, 31, new string[] { "(v)", "CST Act 3(b)", SystemClass.General._PIB_IS });
            GenerateRow(rtTxType, 32, new string[] { "(vi)", "Against Form  C", SystemClass.General._PIC_IS });
            GenerateRow(rtTxType, 33, new string[] { "(vii)", "Without Form  C", SystemClass.General._PIW_IS });
            GenerateRow(rtTxType, 34, new string[] { "(viii)", "CST 0%", SystemClass.General._PI0_IS });
        }
        /// <summary>
        /// Fills the figure fields with tax-type code strings instead of amounts, with no service
        /// calls. Each field receives the codes named in its assignment.
        /// </summary>
        public void PrintTaxTypes()
        {
            OtherPurchaseR = SystemClass.General._PURCH_VAT + SystemClass.General._PURCH_MRP + SystemClass.General._PURCH_REM
                + SystemClass.General._PURCH_COM + SystemClass.General._PURCH_T1 + SystemClass.General._PURCH_T4 + SystemClass.General._PURCH_T125 + SystemClass.General._PURCH_TOTH;

            OtherPurchaseU = SystemClass.General._PURCH_VAT + SystemClass.General._PURCH_MRP + SystemClass.General._PURCH_REM
                               + SystemClass.General._PURCH_COM + SystemClass.General._PURCH_T1 + SystemClass.General._PURCH_T4 + SystemClass.General._PURCH_T125 + SystemClass.General._PURCH_TOTH;

            PIETurnOver =
                SystemClass.General._PIE_IS;

            InterStatePurchase =
                SystemClass.General._PIT_IS;


            ExemptedPurchase = SystemClass.General._EXPURCH_VAT + SystemClass.General._EXPURCH_MRP + SystemClass.General._EXPURCH_REM + SystemClass.General._EXPURCH_COM + SystemClass.General._EXPURCH_TR;


            OtherTurnOverR = SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT + SystemClass.General._EXSALES_MRP + SystemClass.General._SALES_MRP + SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM + SystemClass.General._EXSALES_COM + SystemClass.General._SALES_COM + SystemClass.General._SALES_TR;
            OtherTurnOverU = SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT + SystemClass.General._EXSALES_MRP + SystemClass.General._SALES_MRP + SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM + SystemClass.General._EXSALES_COM + SystemClass.General._SALES_COM + SystemClass.General._SALES_TR;


            SIETurnOver = SystemClass.General._SIE_IS;


            InterStateTurnOver = SystemClass.General._SIT_IS + SystemClass.General._SIF_IS + SystemClass.General._SIA_IS + SystemClass.General._SIB_IS + SystemClass.General._SIC_IS + SystemClass.General._SIW_IS + SystemClass.General._SI0_IS;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on an explicit dispose, then lets the base form
            // release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Fixes the client size at 1010 by 650 with auto-scaling off. It sets the Text that
        /// SetFormLoad uses for RptName.
        /// </summary>
        private void InitializeComponent()
        {
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "VATForm16Punjab";
            this.Text = "VAT Form - 16";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

}
