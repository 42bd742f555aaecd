/*
 * Builds a print preview of the Maharashtra Form 221 VAT return for the period chosen in the two
 * date pickers. ViewData runs seventeen web service queries, each for one group of tax type codes
 * on sales or purchase vouchers. It stores each result's amounts as strings rounded to two places,
 * in fields that PrintForm reads later. PostViewData calls PrintForm, which lays out and fills a
 * set of render tables from those fields and from company globals. It then passes the tables in
 * print order, plus a separate tax types list, to ShowPreview. The fields and tables belong to the
 * instance and are rewritten on each run, so PrintForm has to follow ViewData or its Box 5 to 8
 * figures are whatever the fields last held.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using C1.C1Preview;

namespace Dravevo.VATForms.Maharashtra
{
    /// <summary>
    /// Preview screen for Form 221. The flow is ViewData, which fills the turnover and tax fields
    /// and row 2 of Box 5, then PostViewData, which builds every table and hands two groups of
    /// render objects to ShowPreview.
    /// </summary>
    public class VATForm221Maharashtra : BaseVATFormNew
    {
        /// <summary>
        /// Designer container. Dispose releases it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// One web service proxy is kept for the life of the form. Every turnover query in ViewData
        /// goes through it.
        /// </summary>
        wsTrekkerWinServices.wsVatForms objwsVatForms = new wsTrekkerWinServices.wsVatForms();
        //For Header Part
        RenderText rtxtVat1 = new RenderText("FORM 221", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
        /// <summary>
        /// Header texts are built once with the form and reused on every preview. Their order on
        /// the page is set by the array in PostViewData, not by the order they are declared here.
        /// </summary>
        RenderText rtxtRule = new RenderText("(See Rule 17,18 and Rule 45)", new Font("Times New Roman", 9, FontStyle.Regular), AlignHorzEnum.Center);
        /// <summary>
        /// The act line under the form title. Parts II and III print nearly the same wording in
        /// their row 1, so a change to this text belongs in all three places.
        /// </summary>
        RenderText rtxtVat2 = new RenderText("Return-cum-chalan of tax payable by a dealer under M.V.A.T. Act, 2002", new Font("Times New Roman", 11, FontStyle.Bold), AlignHorzEnum.Center);
        /// <summary>
        /// The trailing carriage returns give vertical space before the tick-box table that
        /// follows.
        /// </summary>
        RenderText rtxtVat3 = new RenderText("(For Tax payment through Treasury / Bank)\r\r", new Font("Times New Roman", 9, FontStyle.Regular), AlignHorzEnum.Center);
        
        //For 1 to 4 Part
        RenderTable rtHead = new RenderTable();
        /// <summary>
        /// The single-space texts here and below act as vertical gaps between the tables in the
        /// render array.
        /// </summary>
        RenderText rtxtSp1 = new RenderText(" ");
        /// <summary>
        /// Box 1 to 4 grid of thirteen columns: column 0 holds the box numbers and twelve narrow
        /// columns hold single digits of the dates and the PIN. Every row PrintForm writes here
        /// passes thirteen values, and the spans set there depend on that count.
        /// </summary>
        RenderTable rt1to4 = new RenderTable();
        /// <summary>
        /// Spacer between the Box 1 to 4 grid and Box 5. Like the other spacers, it is referenced
        /// only from the render array in PostViewData.
        /// </summary>
        RenderText rtxtSp2 = new RenderText(" ");
        
        //For 5 Part
        RenderTable rt5 = new RenderTable();
        /// <summary>
        /// rtxtSp1 to rtxtSp8 each appear once in the PostViewData array, one after each boxed
        /// table except Box 6A, which uses rtxtBreak, and the three challan parts, which have none.
        /// </summary>
        RenderText rtxtSp3 = new RenderText(" ");

        //For 6 Part
        RenderTable rt6 = new RenderTable();
        RenderText rtxtSp4 = new RenderText(" ");

        //For 6A Part
        RenderTable rt6A = new RenderTable();
        /// <summary>
        /// Three carriage returns give a larger gap after Box 6A than the single-space spacers
        /// leave after the other boxes.
        /// </summary>
        RenderText rtxtBreak = new RenderText("\r\r\r");

        //For 7 Part
        RenderTable rt7 = new RenderTable();
        RenderText rtxtSp5 = new RenderText(" ");

        //For 8 Part
        RenderTable rt8 = new RenderTable();
        RenderText rtxtSp6 = new RenderText(" ");

        //For 9 Part
        RenderTable rt9 = new RenderTable();
        RenderText rtxtSp7 = new RenderText(" ");

        //For 10 Part
        RenderTable rt10 = new RenderTable();
        /// <summary>
        /// Last spacer, after Box 10. The treasury part that follows it in the array ends with a
        /// page break set in PrintForm.
        /// </summary>
        RenderText rtxtSp8 = new RenderText(" ");

        //For PartI Treasury (separate page)
        RenderTable rtTreasury = new RenderTable();

        //For PartII (separate page)
        RenderTable rtPartII = new RenderTable();

        //For PartIII (separate page)
        RenderTable rtPartIII = new RenderTable();

        /// <summary>
        /// Reused for each web service result. After ViewData it holds only the last query, the
        /// purchase stock-transfer turnover.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// The amounts below are kept as strings already rounded to two places. Totals in PrintForm
        /// convert them back to decimal before adding.
        /// </summary>
        String GrossTurnover;
        /// <summary>
        /// Filled from the TaxAmount column of the same summary row that gives GrossTurnover. It is
        /// rounded on its own before the 5(a) sum adds it.
        /// </summary>
        string GrossTax;
        /// <summary>
        /// Box 5(c) amount, from the stock transfer code alone. That code is also part of the gross
        /// sales query, so this amount is already inside 5(a).
        /// </summary>
        string STTurnover;
        /// <summary>
        /// Box 5(d) amount, from three inter-state codes summed into one query. It is printed as
        /// given and is not added into any total here.
        /// </summary>
        string SVATTurnover;
        /// <summary>
        /// Export turnover, queried with _SIE_IS alone and printed in the middle column of Box 5
        /// row 6.
        /// </summary>
        string SIETurnover;
        /// <summary>
        /// Box 5(h) amount. Its two MRP codes are also in the gross sales query, so this amount is
        /// counted in 5(a) as well.
        /// </summary>
        string SMTurnover;
        /// <summary>
        /// Box 5(e) amount from four EXSALES codes. Each of the four is also in the gross sales
        /// query.
        /// </summary>
        string S0Turnover;
        /// <summary>
        /// The 1, 4 and 125 suffixes pair with the gbldecimalTaxRateFor1, For4 and For12 rates
        /// printed in Boxes 6 and 8.
        /// </summary>
        string S1Turnover, S4Turnover, S125Turnover; string S1Tax, S4Tax, S125Tax;
        /// <summary>
        /// Box 7(j) amount, from the single _EXPURCH_VAT code. Only turnover is read for it.
        /// </summary>
        string P0Turnover;
        /// <summary>
        /// Purchase counterparts of the S fields. They fill Box 8 rows c), a) and b) beside the
        /// rate labels, and their rounded strings are added for the Box 8 total.
        /// </summary>
        string P1Turnover, P4Turnover, P125Turnover; string P1Tax, P4Tax, P125Tax;
        /// <summary>
        /// Box 7(b) amount, from _PIE_IS.
        /// </summary>
        string PIETurnover;
        /// <summary>
        /// Box 7(d) amount, from four inter-state purchase codes summed into one query string.
        /// </summary>
        string PInterStateTurnover;
        /// <summary>
        /// Box 7(e) amount, from _PIT_IS.
        /// </summary>
        string PInterStateTranTurnover;
        /// <summary>
        /// Box 7(f) amount, from _PURCH_TR.
        /// </summary>
        string PStateTranTurnover;

        //For Tax Types Used
        RenderText rtxtTxHead1 = new RenderText("Tax Types Used\r\r", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
        /// <summary>
        /// Printed as a separate list after the form, passed to ShowPreview as the second array.
        /// </summary>
        RenderTable rtTxType = new RenderTable();

        

        /// <summary>
        /// Parameterless constructor, used by the designer.
        /// </summary>
        public VATForm221Maharashtra()
        {
            // Sets only the size, the name and the title text. SetFormLoad later builds the report
            // name from that title.
            InitializeComponent();
        }
        /// <summary>
        /// Keeps the caller's tag on the form for the base form or the caller to read.
        /// </summary>
        public VATForm221Maharashtra(object Tag)
        {
            // Same setup as the parameterless constructor, done before the tag is stored.
            InitializeComponent();
            // Stored after InitializeComponent, which does not touch Tag, so the caller's value
            // stays on the form.
            this.Tag = Tag;
        }

        /// <summary>
        /// Runs the base load first, so RptName set here is not overwritten by the base.
        /// </summary>
        public override void SetFormLoad()
        {
            // InitializeComponent sets the title to "VAT Form - 221", so after this call RptName
            // becomes "VAT Form - 221(Maharashtra)", with no space before the bracket.
            base.SetFormLoad();
            // Without this line the printed report carries the base form's name instead of this
            // form's title.
            RptName = this.Text + "(Maharashtra)";  //set form name to print, otherwise base form name will be printed
            // tsbTaxDetail is not declared in this class, so it comes from the base form. This
            // line only changes its place in the tab order.
            tsbTaxDetail.TabIndex = 2;
        }

        //assign values to variables from database
        public override void ViewData()
        {
            // Every query covers the chosen dates as a half-open range. The start is the from-date
            // at midnight and the end is midnight after the to-date. For example, 01-04 to 30-06
            // is queried as 01-04 00:00 up to 01-07 00:00, so sales made during the last day are
            // included.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote",
                        SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT
                        + SystemClass.General._EXSALES_MRP + SystemClass.General._SALES_MRP
                        + SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM
                        + SystemClass.General._EXSALES_COM + SystemClass.General._SALES_COM
                        + SystemClass.General._SALES_TR,
                        GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // Row 0 is read with no check. An empty result table throws here, so the web service
            // is expected to always return one summary row.
            GrossTurnover = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()),2));
            // Kept separately so it can be added to turnover for 5(a) and shown alone in 5(b).
            GrossTax = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()),2));


            // Stock transfers within the state only, for Box 5(c).
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote",
                        SystemClass.General._SALES_TR,
                        GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // Same row 0 read and two-place rounding as the gross query. Math.Round on a decimal
            // with no mode rounds a half to the even digit, so 10.125 gives 10.12 and 10.135 gives
            // 10.14.
            STTurnover = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()),2));


            // Inter-state sales codes combined, for Box 5(d).
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote",
                        SystemClass.General._SALES_IS_VAT + SystemClass.General._SALES_IS_EX + SystemClass.General._SIT_IS,
                        GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // Only VoucherAmt is read. The TaxAmount column of this result is not used, so 5(d)
            // shows a single amount.
            SVATTurnover = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()),2));

            // Export sales, shown inside the 5(d) row rather than as a deduction of their own.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote",
                        SystemClass.General._SIE_IS, 
                        GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // This rounded string is later printed in Box 5 row 6 after the text "Amount Rs." and
            // a line break, inside the same cell.
            SIETurnover = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()),2));

            // MRP-based sales, printed in Box 5(h) as other allowable reductions.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote",
                       SystemClass.General._SALES_MRP + SystemClass.General._EXSALES_MRP,
                       GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // Both MRP codes here are also in the gross query, so this amount is already part of
            // 5(a) when 5(h) shows it again.
            SMTurnover = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            // Only the EXSALES codes, which give the Schedule A tax-free sales in Box 5(e).
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote",
                         SystemClass.General._EXSALES_VAT + SystemClass.General._EXSALES_MRP + SystemClass.General._EXSALES_REM + SystemClass.General._EXSALES_COM,
                        GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // Four codes summed into one query. All four appear in the gross query too, so 5(e) is
            // a slice of 5(a).
            S0Turnover = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()),2));

            // Each single-rate query reads both turnover and tax from the same row for Box 6.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote",
                         SystemClass.General._SALES_V1,
                        GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // Printed in Box 6 row c), next to the gbldecimalTaxRateFor1 label.
            S1Turnover = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            // Tax is read from the same result row as turnover, so the turnover and tax of a rate
            // come from one query.
            S1Tax = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));

            // This code's figures are printed as row a) of Box 6, ahead of the code queried before
            // it.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote",
                         SystemClass.General._SALES_V4,
                        GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // Rounded separately from its tax. The Box 6 total later adds these rounded strings,
            // not the raw values.
            S4Turnover = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            S4Tax = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));

            // The _SALES_V125 result goes to row b) of Box 6, next to the gbldecimalTaxRateFor12
            // label.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote",
                         SystemClass.General._SALES_V125,
                        GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // Turnover for Box 6 row b).
            S125Turnover = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            // Tax for Box 6 row b). It is added into the Box 6 tax total with the other two rates.
            S125Tax = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));

            // Purchase queries use the purchase voucher type string with the same half-open date
            // range.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote",
                         SystemClass.General._EXPURCH_VAT ,
                        GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // Only turnover is read here. Box 7(j) has a single amount cell and no tax cell.
            P0Turnover = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            
            // Single-rate purchase turnover and tax for Box 8.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote",
                         SystemClass.General._PURCH_V1,
                        GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // Box 8 row c), beside the gbldecimalTaxRateFor1 label.
            P1Turnover = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            // Purchase tax for the same rate. It is added into the Box 8 tax total.
            P1Tax = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2)); 
            
            // Box 8 row a), beside the gbldecimalTaxRateFor4 label.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote",
                         SystemClass.General._PURCH_V4,
                        GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // Turnover for Box 8 row a).
            P4Turnover = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            // Tax for Box 8 row a).
            P4Tax = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));

            // Box 8 row b), beside the gbldecimalTaxRateFor12 label.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote",
                         SystemClass.General._PURCH_V125,
                        GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // Turnover for Box 8 row b).
            P125Turnover = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            // Tax for Box 8 row b).
            P125Tax = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));

            
            // The _PIE_IS result feeds Box 7(b). The tax types list prints the same code in its
            // inter-state purchase group.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote",
                        SystemClass.General._PIE_IS,
                        GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // Only VoucherAmt is read for Box 7(b).
            PIETurnover = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            // _PURCH_IS_VOTH is left out of this sum, although the tax type list in PrintForm
            // prints it as an inter-state purchase type.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote",
                        SystemClass.General._PURCH_IS_EX + SystemClass.General._PURCH_IS_V4 
                        + SystemClass.General._PURCH_IS_V125 + SystemClass.General._PURCH_IS_V1,
                        GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // Four inter-state purchase codes are added into one query string, so the result is
            // one Box 7(d) amount rather than one per rate.
            PInterStateTurnover = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            // _PIT_IS alone, for Box 7(e).
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote",
                        SystemClass.General._PIT_IS,
                        GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // Rounded turnover for Box 7(e).
            PInterStateTranTurnover = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            
            // _PURCH_TR alone, for Box 7(f).
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote",
                        SystemClass.General._PURCH_TR,
                        GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // After this line, every field that Boxes 5 to 8 read holds a rounded amount string,
            // which is what the totals in PrintForm convert back to decimal.
            PStateTranTurnover = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            // Box 5(a) is turnover plus tax, rounded per part before adding. For example, 1000.00
            // plus 125.00 gives 1125.00. The row is written here because PrintForm never writes
            // row 2 of rt5.
            GenerateRow(rt5, 2, new String[] { "a)", "Gross receipts including sales, taxes, value of branch / consignment transfers and job work charges\rLess :", "", GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(GrossTurnover) + GeneralClass.SwilConvert.ToDecimal(GrossTax)) });

        }
        /// <summary>
        /// Called after ViewData. PrintForm must run first because it fills the tables listed
        /// below.
        /// </summary>
        public override void PostViewData()
        {
            //show render pages
            PrintForm();   //Creates tables with description
            // Array order is the print order of the form. The treasury and Part II page breaks are
            // set in PrintForm.
            RenderObject[] o = 
            {   
                //Header
                rtxtVat1, 
                rtxtRule, 
                rtxtVat2, 
                rtxtVat3, 
                rtHead, 
                rtxtSp1,

                //For 1 to 4 Part
                rt1to4, 
                rtxtSp2,
                
                //For 5 Part
                rt5, 
                rtxtSp3,

                //For 6 Part
                rt6,
                rtxtSp4,

                //For 6A Part
                rt6A,
                rtxtBreak,

                //For 7 Part
                rt7, 
                rtxtSp5,
                
                //For 8 Part
                rt8, 
                rtxtSp6,
                
                //For 9 Part
                rt9, 
                rtxtSp7,
                
                //For 10 Part
                rt10, 
                rtxtSp8,
                
                //For PartI Treasury(separate page)
                rtTreasury,
                
                //For PartII(separate page)
                rtPartII,
                
                //For PartIII(separate page)
                rtPartIII
            };

            // Second group for ShowPreview: the tax types list, kept apart from the form body.
            RenderObject[] oP = 
            {
                rtxtTxHead1,
                rtTxType
            };

            // The body array goes first and the tax types list second. Both arrays are built fresh
            // on each call, but the objects in them are the same field instances filled by
            // PrintForm.
            ShowPreview(o, oP);
        }

        /// <summary>
        /// Fills every table of the form from the fields set in ViewData and from company globals.
        /// It runs again on each preview with the same table objects, so each cell is overwritten
        /// rather than appended.
        /// </summary>
        public void PrintForm()
        {
            //For Treasury and Part II Page Break
            rtTreasury.BreakAfter = BreakEnum.Page;
            // Part III follows Part II on a new page. No break is set after Part III.
            rtPartII.BreakAfter = BreakEnum.Page;

            // Every variable is overwritten below. Address is set by one of the four branches, and
            // because each test is == "" or != "" on the same two values, exactly one branch runs
            // for any combination.
            String day = "", mon = "", yr = "", day1 = "", mon1 = "", yr1 = "", Address = "";
            // Dates are split into two-digit parts so that each digit gets its own box in row 5.
            // For example, the 5th of March 2010 gives "05", "03" and "10".
            day = GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Day.ToString().PadLeft(2, '0');
            // Month number padded like the day, so March gives "3", then "03".
            mon = GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Month.ToString().PadLeft(2, '0');
            // Last two digits of the year. Substring(2, 2) assumes a four-digit year.
            yr = GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Year.ToString().Substring(2, 2).PadLeft(2, '0');
            // To-date parts are split the same way as the from-date parts, for the right-hand half
            // of row 5.
            day1 = GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Day.ToString().PadLeft(2, '0');
            mon1 = GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Month.ToString().PadLeft(2, '0');
            // Same two-digit year as the from-date. For example, a to-date in 2011 gives "11".
            yr1 = GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Year.ToString().Substring(2, 2).PadLeft(2, '0');

            // Builds one address line from whichever of address and station is set. When both are
            // empty it uses a single space so the cell still renders.
            if (SystemClass.General.gblstrCompanyAdd == "" & SystemClass.General.gblstrStation != "")
            {
                // Station only. For example, an empty address and a station "Town" give "Town".
                Address = SystemClass.General.gblstrStation;
            }
            else if (SystemClass.General.gblstrCompanyAdd != "" & SystemClass.General.gblstrStation == "")
            {
                // Address only, with no separator added.
                Address = SystemClass.General.gblstrCompanyAdd;
            }
            else if (SystemClass.General.gblstrCompanyAdd != "" & SystemClass.General.gblstrStation != "")
            {
                // Both set. For example, "Plot 4" and "Town" give "Plot 4, Town".
                Address = SystemClass.General.gblstrCompanyAdd + ", " + SystemClass.General.gblstrStation;
            }
            else if (SystemClass.General.gblstrCompanyAdd == "" & SystemClass.General.gblstrStation == "")
            {
                // Neither set. The single space gives the Address cells in Box 4 and Parts II and
                // III something to print.
                Address = " ";
            }

            //For Header
            rtHead.Style.Borders.All = new LineDef((Unit)".1pt", Color.Black);
            // Borders frames the table and GridLines draws the lines between cells. Every table
            // below sets this same pair.
            rtHead.Style.GridLines.All = new LineDef(Color.Black);
            // Row 0 spans the three tick columns to head them.
            rtHead.Cells[0, 1].SpanCols = 3;
            // Only the label column gets a fixed width here. The three tick columns carry no width
            // setting.
            rtHead.Cols[0].Width = (Unit)2.50;
            // Grey fill with white text marks the heading cells: the tick caption in row 0 and the
            // two row labels in rows 1 and 3.
            rtHead.Cells[0, 1].Style.BackColor = Color.Gray;
            rtHead.Cells[0, 1].Style.TextColor = Color.White;
            rtHead.Cells[1, 0].Style.BackColor = Color.Gray;
            rtHead.Cells[1, 0].Style.TextColor = Color.White;
            rtHead.Cells[3, 0].Style.BackColor = Color.Gray;
            rtHead.Cells[3, 0].Style.TextColor = Color.White;
            // Centering the caption, the labels and the choice names puts each over its tick box.
            rtHead.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtHead.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtHead.Cells[1, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtHead.Cells[1, 2].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtHead.Cells[1, 3].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtHead.Cells[3, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtHead.Cells[3, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtHead.Cells[3, 2].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtHead.Cells[3, 3].Style.TextAlignHorz = AlignHorzEnum.Center;

            // Column 0 of row 0 stays empty, so the grey caption sits over the tick columns only.
            GenerateRow(rtHead, 0, new String[] { "", "Please tick whichever is applicable", "", "" });
            GenerateRow(rtHead, 1, new String[] { "Periodicity of return", "Monthly", "Quarterly", "Six-Monthly" });
            // Rows 2 and 4 are the tick rows under each set of choices. A single space in column 0
            // gives the row content, while the three boxes stay empty for a hand tick.
            GenerateRow(rtHead, 2, new String[] { " ", "", "", "" });
            GenerateRow(rtHead, 3, new String[] { "Type of return", "Original", "Fresh", "Revised" });
            GenerateRow(rtHead, 4, new String[] { " ", "", "", "" });  

            //For 1 to 4 Part
            rt1to4.Style.Borders.All = new LineDef((Unit)".1pt", Color.Black);
            rt1to4.Style.GridLines.All = new LineDef(Color.Black);
            // The narrow first column holds only the box number labels.
            rt1to4.Cols[0].Width = (Unit).2;
            // Grey marks the PIN label cell, which is spanned over six columns further down.
            rt1to4.Cells[9, 1].Style.BackColor = Color.Gray;
            rt1to4.Cells[9, 1].Style.TextColor = Color.White;
            // The labels for Boxes 1 and 2 take columns 1 and 2, so the value starting at column 3
            // lines up with the date digit columns.
            rt1to4.Cells[0, 1].SpanCols = 2;   //For Merging cells
            rt1to4.Cells[1, 1].SpanCols = 2;   //For Merging cells
            // The RC number value spans the remaining ten of the thirteen columns.
            rt1to4.Cells[0, 3].SpanCols = 10;
            rt1to4.Cells[1, 3].SpanCols = 10;
            // The Box 3 caption runs across all twelve digit columns.
            rt1to4.Cells[2, 1].SpanCols = 12;
            // Rows 3 to 5 make two halves of six columns each, for the from and to dates. Row 4
            // groups the columns in pairs and row 5 gives one digit per column.
            rt1to4.Cells[3, 1].SpanCols = 6;
            rt1to4.Cells[3, 7].SpanCols = 6;
            // Pairs columns 1-2, 3-4 and so on under the captions of row 4. Those captions sit at
            // odd indexes 1, 3, 5, 7, 9 and 11: Date, Month, Year, then Date, Month, Year.
            rt1to4.Cells[4, 1].SpanCols = 2;
            rt1to4.Cells[4, 3].SpanCols = 2;
            rt1to4.Cells[4, 5].SpanCols = 2;
            rt1to4.Cells[4, 7].SpanCols = 2;
            rt1to4.Cells[4, 9].SpanCols = 2;
            rt1to4.Cells[4, 11].SpanCols = 2;
            // Box 4 caption across all twelve columns. Rows 7 and 8 then split the width into a
            // two-column label and a ten-column value.
            rt1to4.Cells[6, 1].SpanCols = 12;
            rt1to4.Cells[7, 1].SpanCols = 2;
            rt1to4.Cells[7, 3].SpanCols = 10;
            rt1to4.Cells[8, 1].SpanCols = 2;
            rt1to4.Cells[8, 3].SpanCols = 10;
            // The PIN label spans six columns so the six digits fall in columns 7 to 12, aligned
            // under the "To" date boxes.
            rt1to4.Cells[9, 1].SpanCols = 6;
            // Centering the From and To captions and the Date, Month and Year captions over their
            // spans.
            rt1to4.Cells[3, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt1to4.Cells[3, 7].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt1to4.Cells[4, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt1to4.Cells[4, 3].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt1to4.Cells[4, 5].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt1to4.Cells[4, 7].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt1to4.Cells[4, 9].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt1to4.Cells[4, 11].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt1to4.Cells[5, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt1to4.Cells[5, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            // Each digit cell of row 5 is centered, so the single character sits in the middle of
            // its box.
            rt1to4.Cells[5, 2].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt1to4.Cells[5, 3].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt1to4.Cells[5, 4].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt1to4.Cells[5, 5].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt1to4.Cells[5, 6].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt1to4.Cells[5, 7].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt1to4.Cells[5, 8].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt1to4.Cells[5, 9].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt1to4.Cells[5, 10].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt1to4.Cells[5, 11].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt1to4.Cells[5, 12].Style.TextAlignHorz = AlignHorzEnum.Center;
            // Right alignment puts the PIN label text next to the first PIN digit at column 7.
            rt1to4.Cells[9, 1].Style.TextAlignHorz = AlignHorzEnum.Right;
            // PIN digit cells are centered like the date digits above them.
            rt1to4.Cells[9, 7].Style.TextAlignHorz = AlignHorzEnum.Center;  
            rt1to4.Cells[9, 8].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt1to4.Cells[9, 9].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt1to4.Cells[9, 10].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt1to4.Cells[9, 11].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt1to4.Cells[9, 12].Style.TextAlignHorz = AlignHorzEnum.Center;

            // The licence number from gblstrLIC1 goes at index 3, the first cell of the ten-column
            // span set above.
            GenerateRow(rt1to4, 0, new String[] { "1)", "M.V.A.T.R.C.No.", "", SystemClass.General.gblstrLIC1, "", "", "", "", "", "", "", "", "" });
            // Box 2 has no global behind it, so its value cell is left blank for hand entry.
            GenerateRow(rt1to4, 1, new String[] { "2)", "C.S.T.R.C.No.", "", "", "", "", "", "", "", "", "", "", "" });
            GenerateRow(rt1to4, 2, new String[] { "3)", "Period covered bt return", "", "", "", "", "", "", "", "", "", "", "" });
            // From at index 1 and To at index 7 match the two six-column spans set above.
            GenerateRow(rt1to4, 3, new String[] { "", "From", "", "", "", "", "","To", "", "", "", "", "" });
            // Each caption sits at the start of a two-column pair.
            GenerateRow(rt1to4, 4, new String[] { "", "Date", "", "Month","", "Year", "", "Date", "", "Month", "", "Year", "" });
            // Each Substring picks one digit of a padded two-digit value. The padding above
            // guarantees both indexes exist.
            GenerateRow(rt1to4, 5, new String[] { "", day.ToString().Substring(0, 1),
                                                        day.ToString().Substring(1, 1),
                                                        mon.ToString().Substring(0, 1),
                                                        mon.ToString().Substring(1, 1),
                                                        yr.ToString().Substring(0, 1),
                                                        yr.ToString().Substring(1, 1),
                                                        day1.ToString().Substring(0, 1), 
                                                        day1.ToString().Substring(1, 1),
                                                        mon1.ToString().Substring(0, 1),
                                                        mon1.ToString().Substring(1, 1),
                                                        yr1.ToString().Substring(0, 1), 
                                                        yr1.ToString().Substring(1, 1)});
            // Box 4 caption row. Its value cells are blank and fall under the twelve-column span.
            GenerateRow(rt1to4, 6, new String[] { "4)", "Name and address of dealer", "", "", "", "", "", "", "", "", "", "", "" });
            // Company name at index 3, the start of the ten-column value span.
            GenerateRow(rt1to4, 7, new String[] { "", "Name", "", SystemClass.General.gblstrCompanyName, "", "", "", "", "", "", "", "", "" });
            // The address line built at the top of this method, placed the same way as the name.
            GenerateRow(rt1to4, 8, new String[] { "", "Address", "", Address, "", "", "", "", "", "", "", "", "" });
            // The PIN is written one character per box. A position past the PIN's length gets a
            // space, so shorter PINs do not throw. Characters after the sixth are dropped.
            GenerateRow(rt1to4, 9, new String[] { "", "PIN Code", "", "", "", "", "",
                SystemClass.General.gblstrPincode.Length > 0 ? SystemClass.General.gblstrPincode.Substring(0, 1) : " ", SystemClass.General.gblstrPincode.Length > 1 ? SystemClass.General.gblstrPincode.Substring(1, 1) : " ", SystemClass.General.gblstrPincode.Length > 2 ? SystemClass.General.gblstrPincode.Substring(2, 1) : " ", SystemClass.General.gblstrPincode.Length > 3 ? SystemClass.General.gblstrPincode.Substring(3, 1) : " ", SystemClass.General.gblstrPincode.Length > 4 ? SystemClass.General.gblstrPincode.Substring(4,1) : " ", SystemClass.General.gblstrPincode.Length > 5 ? SystemClass.General.gblstrPincode.Substring(5, 1) : " " });
            
            ////Computation part 5
            //For 5 Part
            rt5.Style.Borders.All = new LineDef((Unit)".1pt", Color.Black);
            // Same border and grid pair as the other boxes.
            rt5.Style.GridLines.All = new LineDef(Color.Black);
            rt5.Cols[0].Width = (Unit).2;
            // Columns 2 and 3 are right aligned, so the amounts line up at the right edge.
            rt5.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt5.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            // Both amount columns get the same fixed width, so the 5(d) export amount and the main
            // amounts line up in equal columns.
            rt5.Cols[2].Width = (Unit)1;
            rt5.Cols[3].Width = (Unit)1;
            // This span of 3 is overwritten by the span of 2 on the next line.
            rt5.Cells[0, 1].SpanCols = 3;   //For Merging cells
            rt5.Cells[0, 1].SpanCols = 2;
            rt5.Cells[1, 1].SpanCols = 2;
            rt5.Cells[2, 1].SpanCols = 2;
            rt5.Cells[3, 1].SpanCols = 2;
            rt5.Cells[4, 1].SpanCols = 2;
            // Row 6 is not spanned, because its column 2 holds the export amount and has to stay a
            // separate cell.
            rt5.Cells[5, 1].SpanCols = 2;
            rt5.Cells[7, 1].SpanCols = 2;
            rt5.Cells[8, 1].SpanCols = 2;
            rt5.Cells[9, 1].SpanCols = 2;
            rt5.Cells[10, 1].SpanCols = 2;
            rt5.Cells[11, 1].SpanCols = 2;
            rt5.Cells[12, 1].SpanCols = 2;
            rt5.Cells[13, 1].SpanCols = 2;
            // The 5(d) cell spans into row 6, whose export turnover note sits under it.
            rt5.Cells[5, 0].SpanRows = 2;
            // Larger font for the box number and caption of the heading row.
            rt5.Cells[0, 0].Style.FontSize = 11;
            rt5.Cells[0, 1].Style.FontSize = 11;
            // The row-level style greys the whole heading row, not just the spanned caption.
            rt5.Rows[0].Style.BackColor = Color.Gray;
            rt5.Rows[0].Style.TextColor = Color.White;
            // The caption at index 1 spans column 2. The single space at index 3 gives the last
            // cell content.
            GenerateRow(rt5, 0, new String[] { "5)", "Computation of net turnover of sales liable to tax", "", " " });
            // Header row naming the description and the amount columns.
            GenerateRow(rt5, 1, new String[] { "", "Particulars", "", "Amount (Rs.)" });

            //Tax Amount
            GenerateRow(rt5, 3, new String[] { "b)", "Tax amount included in sales shown in (a) above, whether shown separately or otherwise ", "", GrossTax });
            // 5(c) shows the stock transfer turnover read in ViewData.
            GenerateRow(rt5, 4, new String[] { "c)", "Value of branch / consignment transfers within the state", "", STTurnover});
            // 5(d) shows the sum of the three inter-state sales codes.
            GenerateRow(rt5, 5, new String[] { "d)", "Sales u/s 8(1) including taxes and value of branch/consignment transfers outside the state", "", SVATTurnover });
            // Export turnover is printed in the middle column as an "of which" amount, not in the
            // amount column, so it is not counted again as a deduction.
            GenerateRow(rt5, 6, new String[] { "", "Turnover of export sales u/s 5(1) and 5(3) of the CST Act 1956 included in Box 5(d)", "Amount Rs.\r" + SIETurnover, " " });
            //Non Taxable & Exempt
            GenerateRow(rt5, 7, new String[] { "e)", "Sales of tax-free goods specified in Schedule A", "", S0Turnover});
            // Empty amount boxes here and in later boxes are left blank for the dealer to fill in
            // by hand.
            GenerateRow(rt5, 8, new String[] { "f)", "Sales of taxable goods exempted u/s 8(2),8(3) and 41(4)", "", "" });
            //Job Charges
            GenerateRow(rt5, 9, new String[] { "g)", "Job work charges", "",  ""});
            // 5(h) shows the MRP turnover read in ViewData.
            GenerateRow(rt5, 10, new String[] { "h)", "Other allowable reductions / deductions ", "",  SMTurnover });
            // Rows i) to l) print no figures. Unlike Boxes 6 and 8, no total is computed in this
            // box.
            GenerateRow(rt5, 11, new String[] { "i)", "Total deductions (b+c+d+e+f+g+h) ", "",  "" });
            GenerateRow(rt5, 12, new String[] { "j)", "Balance : Net turnover of sales liable to tax(a-i) ", "", "" });
            GenerateRow(rt5, 13, new String[] { "k)", "Add:Difference between net turnover of sales of Drug(C29) included in Box (j) above and MRP based taxable sale price of Drugs(Applicable only to first sales of drugs.Resales to be included in (h)above)", "", "" });
            GenerateRow(rt5, 14, new String[] { "l)", "Total : Turnover of sales liable to tax(j+k)", "", "" });

            ////Computation part 6
            //For 6 Part
            rt6.Style.Borders.All = new LineDef((Unit)".1pt", Color.Black);
            // Same border and grid pair as the other boxes.
            rt6.Style.GridLines.All = new LineDef(Color.Black);
            rt6.Cols[0].Width = (Unit).2;
            rt6.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt6.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt6.Cells[0, 0].Style.FontSize = 11;
            rt6.Cells[0, 1].Style.FontSize = 11;
            rt6.Rows[0].Style.BackColor = Color.Gray;
            rt6.Rows[0].Style.TextColor = Color.White;
            // The caption spans columns 1 to 3, across the full width after the box number.
            rt6.Cells[0, 1].SpanCols = 3;   //For Merging cells
            GenerateRow(rt6, 0, new String[] { "6)", "Computation of tax payable under the MVAT Act", "", "" });
            // Row 1 gives each column its heading: rate, turnover and tax.
            GenerateRow(rt6, 1, new String[] { "", "Rate of Tax", "Turnover of Sales liable to tax (Rs.)", "Tax Amount(Rs.)"});
            // Rate labels come from global rate settings rather than fixed text, so they follow
            // the configured rates.
            GenerateRow(rt6, 2, new String[] { "a)", SystemClass.General.gbldecimalTaxRateFor4.ToString("0.00") + "%", S4Turnover, S4Tax });
            // The _SALES_V125 figures sit beside the gbldecimalTaxRateFor12 label.
            GenerateRow(rt6, 3, new String[] { "b)", SystemClass.General.gbldecimalTaxRateFor12.ToString("0.00") + "%", S125Turnover, S125Tax });
            // Queried first in ViewData, but printed last as row c).
            GenerateRow(rt6, 4, new String[] { "c)", SystemClass.General.gbldecimalTaxRateFor1.ToString("0.00") + "%", S1Turnover , S1Tax});
            // Rows d) to f) are blank rate rows for hand entry.
            GenerateRow(rt6, 5, new String[] { "d)", "", "", "" });
            GenerateRow(rt6, 6, new String[] { "e)", "", "", "" });
            GenerateRow(rt6, 7, new String[] { "f)", "", "", "" });
            // Totals use the rounded string values, so the sum matches the rows shown. For
            // example, 100.00 plus 200.50 plus 0 gives 300.50.
            GenerateRow(rt6, 8, new String[] { "", "Total", GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S1Turnover) + GeneralClass.SwilConvert.ToDecimal(S4Turnover) + GeneralClass.SwilConvert.ToDecimal(S125Turnover)), GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S1Tax) + GeneralClass.SwilConvert.ToDecimal(S4Tax) + GeneralClass.SwilConvert.ToDecimal(S125Tax)) });
            
            ////Computation part 6A
            //For 6A Part
            rt6A.Style.Borders.All = new LineDef((Unit)".1pt", Color.Black);
            rt6A.Style.GridLines.All = new LineDef(Color.Black);
            // Column 0 is slightly wider than the 0.2 used in Boxes 5 and 7, to fit the
            // three-character label "6A)".
            rt6A.Cols[0].Width = (Unit).3;
            // The amount column gets the same width as in Box 5, so the two amount columns line
            // up.
            rt6A.Cols[3].Width = (Unit)1;
            rt6A.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            // Hides the middle column so the label runs straight up to the amount column.
            rt6A.Cols[2].Visible = false;
            // A single row. The amount cell at index 3 is left blank.
            GenerateRow(rt6A, 0, new String[] { "6A)", "Sales tax collected in excess of the amount tax payable", "", "" });

            ////Computation part 7
            //For 7 Part
            rt7.Style.Borders.All = new LineDef((Unit)".1pt", Color.Black);
            // Same border and grid pair as the other boxes.
            rt7.Style.GridLines.All = new LineDef(Color.Black);
            rt7.Cols[0].Width = (Unit).2;
            rt7.Cols[3].Width = (Unit)1;
            rt7.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            // As in Box 6A, column 2 is hidden. The rows still pass four values, with index 2
            // empty.
            rt7.Cols[2].Visible = false;
            rt7.Cells[0, 0].Style.FontSize = 11;
            rt7.Cells[0, 1].Style.FontSize = 11;
            rt7.Rows[0].Style.BackColor = Color.Gray;
            rt7.Rows[0].Style.TextColor = Color.White;
            // The heading span of three includes the hidden column 2.
            rt7.Cells[0, 1].SpanCols = 3;   //For Merging cells
            GenerateRow(rt7, 0, new String[] { "7)", "Computation of purchases eligible for set-off", "", "" });
            GenerateRow(rt7, 1, new String[] { "", "Particulars", "", "Amount (Rs.)" });
            // 7(a) stays blank, because ViewData runs no gross purchase query.
            GenerateRow(rt7, 2, new String[] { "a)", "Total turnover of purchases including taxes, value of branch/consignment transfers received and job work charges\rLess : ", "", "" });
            // 7(b) from the _PIE_IS turnover.
            GenerateRow(rt7, 3, new String[] { "b)", "Imports (Direct imports) :", "", PIETurnover });
            GenerateRow(rt7, 4, new String[] { "c)", "Imports (High seas Purchases)", "", "" });
            // 7(d) from the four-code inter-state purchase sum.
            GenerateRow(rt7, 5, new String[] { "d)", "Inter-State purchases", "", PInterStateTurnover });
            // 7(e) from the _PIT_IS turnover.
            GenerateRow(rt7, 6, new String[] { "e)", "Inter-State branch / Consignment transfer received", "", PInterStateTranTurnover });
            // 7(f) from the _PURCH_TR turnover.
            GenerateRow(rt7, 7, new String[] { "f)", "Within the State branch / consignment transfer received", "", PStateTranTurnover });
            // Rows g) to i) and k) to m) have no query behind them and print empty.
            GenerateRow(rt7, 8, new String[] { "g)", "Within the State purchases of taxable goods from un-registered dealers", "", "" });
            GenerateRow(rt7, 9, new String[] { "h)", "Within the State purchases of taxable goods from registered dealers not eligible for set-off", "", "" });
            GenerateRow(rt7, 10, new String[] { "i)", "Within the State purchases of taxable goods exempted from tax u/s 8(2),8(3), 8(4) and 41(4)", "", "" });
            // 7(j) from P0Turnover, the _EXPURCH_VAT query.
            GenerateRow(rt7, 11, new String[] { "j)", "Within the State purchases of tax-free goods", "", P0Turnover });
            GenerateRow(rt7, 12, new String[] { "k)", "Other allowable deductions /reductions", "", "" });
            GenerateRow(rt7, 13, new String[] { "l)", "Total deductions (b+c+d+e+f+g+h+i+j+k)", "", "" });
            GenerateRow(rt7, 14, new String[] { "m)", "Balance : Within the State purchases of taxable goods from registered dealers eligible for set-off(a-l)", "", "" });

            ////Computation part 8
            //For 8 Part
            rt8.Style.Borders.All = new LineDef((Unit)".1pt", Color.Black);
            // Same border and grid pair as the other boxes.
            rt8.Style.GridLines.All = new LineDef(Color.Black);
            rt8.Cols[0].Width = (Unit).2;
            rt8.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt8.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt8.Cells[0, 0].Style.FontSize = 11;
            rt8.Cells[0, 1].Style.FontSize = 11;
            rt8.Rows[0].Style.BackColor = Color.Gray;
            rt8.Rows[0].Style.TextColor = Color.White;
            rt8.Cells[0, 1].SpanCols = 3;   //For Merging cells
            // The long caption at index 1 spans the width set just above.
            GenerateRow(rt8, 0, new String[] { "8)", "Tax rate wise break-up of within the State purchases from registered dealers eligible for set-off as per Box 7(m) above", "", "" });
            GenerateRow(rt8, 1, new String[] { "", "Rate of Tax", "Net Turnover of Purchases (Rs.)", "Tax Amount(Rs.)" });
            // Same rate labels and row order as Box 6: gbldecimalTaxRateFor4, then For12, then
            // For1.
            GenerateRow(rt8, 2, new String[] { "a)", SystemClass.General.gbldecimalTaxRateFor4.ToString("0.00") + "%", P4Turnover, P4Tax });
            GenerateRow(rt8, 3, new String[] { "b)", SystemClass.General.gbldecimalTaxRateFor12.ToString("0.00") + "%", P125Turnover, P125Tax  });
            GenerateRow(rt8, 4, new String[] { "c)", SystemClass.General.gbldecimalTaxRateFor1.ToString("0.00") + "%", P1Turnover, P1Tax });
            // Rows d) to f) are blank rate rows, as in Box 6.
            GenerateRow(rt8, 5, new String[] { "d)", "", "", "" });
            GenerateRow(rt8, 6, new String[] { "e)", "", "", "" });
            GenerateRow(rt8, 7, new String[] { "f)", "", "", "" });
            // Same total method as Box 6, for the purchase rates.
            GenerateRow(rt8, 8, new String[] { "", "Total", GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(P1Turnover) + GeneralClass.SwilConvert.ToDecimal(P4Turnover) + GeneralClass.SwilConvert.ToDecimal(P125Turnover)), GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(P1Tax) + GeneralClass.SwilConvert.ToDecimal(P4Tax) + GeneralClass.SwilConvert.ToDecimal(P125Tax)) });
      
            ////Computation part 9
            //For 9 Part
            rt9.Style.Borders.All = new LineDef((Unit)".1pt", Color.Black);
            rt9.Style.GridLines.All = new LineDef(Color.Black);
            rt9.Cols[0].Width = (Unit).2;
            // Box 9 gives fixed widths to both amount columns. Boxes 6 and 8 set only their
            // alignment.
            rt9.Cols[2].Width = (Unit)1;
            rt9.Cols[3].Width = (Unit)1;
            rt9.Cells[0, 0].Style.FontSize = 11;
            rt9.Cells[0, 1].Style.FontSize = 11;
            rt9.Rows[0].Style.BackColor = Color.Gray;
            rt9.Rows[0].Style.TextColor = Color.White;
            rt9.Cells[0, 1].SpanCols = 3;   //For Merging cells
            rt9.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt9.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            GenerateRow(rt9, 0, new String[] { "9)", "Computation of set-off claimed in this return", "", "" });
            // Two amount columns here: purchase value and tax amount.
            GenerateRow(rt9, 1, new String[] { "", "Particulars", "Purchase Value(Rs.)", "Tax Amount (Rs.)" });
            // No Box 9 row is filled from data. Every amount cell is left blank for hand entry.
            GenerateRow(rt9, 2, new String[] { "a)", "Within the State purchases of taxable goods from registered dealers eligible for set-off as per Box 8 above", "", "" });
            GenerateRow(rt9, 3, new String[] { "b)", "Add:Set-off on opening stock(Trading goods) as on 1st April,2005", "", "" });
            GenerateRow(rt9, 4, new String[] { "c)", "Add:Set-off on opening stock(Capital goods) as on 1st April,2005 ", "", "" });
            GenerateRow(rt9, 5, new String[] { "d)", "Total gross set-off eligible for the period of this return (a+b+c)\rLess : ", "", "" });
            GenerateRow(rt9, 6, new String[] { "e)", "Reduction in the amount of set off at the rate of 4%(Schedule C,D & E) of the purchase price under rule 53(1),53(2) and 53(3). Reduction in the amount of set off at the rate of 1%(Schedule B Goods) of the purchase price under rule 53(3).", "", "" });
            GenerateRow(rt9, 7, new String[] { "f)", "Reduction in the amount of set off under Rule 53(4),53(5),53(6) and 53(7)", "", "" });
            GenerateRow(rt9, 8, new String[] { "g)", "Total reduction (e+f)", "", "" });
            GenerateRow(rt9, 9, new String[] { "h)", "Balance : Net set off for the period of this return (d-g)", "", "" });
            GenerateRow(rt9, 10, new String[] { "i)", "Add:Adjustment to set-off claimed in ealier return (Set-off short claimed)", "", "" });
            GenerateRow(rt9, 11, new String[] { "j)", "Less : Adjustment to set-off claimed in ealier return (Set-off excess claimed) ", "", "" });
            GenerateRow(rt9, 12, new String[] { "k)", "Set-off available for the period of this return (h+i-j)", "", "" });

            ////Computation part 10
            //For 10 Part
            rt10.Style.Borders.All = new LineDef((Unit)".1pt", Color.Black);
            rt10.Style.GridLines.All = new LineDef(Color.Black);
            // A wider first column fits the four-character section labels such as "10A)".
            rt10.Cols[0].Width = (Unit).4;
            rt10.Cols[2].Width = (Unit)2.5;
            rt10.Cols[3].Width = (Unit)1;
            // Rows 0 to 22 merge the label with the middle column. The section heads below widen
            // theirs to three columns.
            for (int z = 0; z < 23; z++)
            {
                // Spanning column 1 over column 2 in rows 0 to 22 leaves column 3 alone for the
                // amount.
                rt10.Cells[z, 1].SpanCols = 2;
            }
            // Rows 23 to 25 instead merge the middle and amount columns for the long payment
            // details.
            rt10.Cells[23, 2].SpanCols = 2;
            rt10.Cells[24, 2].SpanCols = 2;
            rt10.Cells[25, 2].SpanCols = 2;
            // Row 26 returns to the label-over-middle span that rows 0 to 22 use.
            rt10.Cells[26, 1].SpanCols = 2;
            // The declaration in the last row spans all four columns.
            rt10.Cells[27, 0].SpanCols = 4;
            // These three merged cells are set to left, while column 2 as a whole is set to right
            // further down.
            rt10.Cells[23, 2].Style.TextAlignHorz = AlignHorzEnum.Left;
            rt10.Cells[24, 2].Style.TextAlignHorz = AlignHorzEnum.Left;
            rt10.Cells[25, 2].Style.TextAlignHorz = AlignHorzEnum.Left;
            rt10.Cells[0, 0].Style.FontSize = 11;
            rt10.Cells[0, 1].Style.FontSize = 11;
            rt10.Rows[0].Style.BackColor = Color.Gray;
            rt10.Rows[0].Style.TextColor = Color.White;
            // The heading span is widened from the loop's two columns to three.
            rt10.Cells[0, 1].SpanCols = 3;   //For Merging cells
            // Section heads 10A to 10D at rows 2, 8, 15 and 18 are greyed and spanned like the
            // main heading. The loop's span of two is replaced by three for each.
            rt10.Cells[2, 1].Style.BackColor = Color.Gray;
            rt10.Cells[2, 1].Style.TextColor = Color.White;
            rt10.Cells[2, 1].SpanCols = 3;   //For Merging cells
            rt10.Cells[8, 1].Style.BackColor = Color.Gray;
            rt10.Cells[8, 1].Style.TextColor = Color.White;
            rt10.Cells[8, 1].SpanCols = 3;   //For Merging cells
            rt10.Cells[15, 1].Style.BackColor = Color.Gray;
            rt10.Cells[15, 1].Style.TextColor = Color.White;
            rt10.Cells[15, 1].SpanCols = 3;   //For Merging cells
            rt10.Cells[18, 1].Style.BackColor = Color.Gray;
            rt10.Cells[18, 1].Style.TextColor = Color.White;
            rt10.Cells[18, 1].SpanCols = 3;   //For Merging cells
            // Right alignment for the middle and amount columns, as in the other boxes.
            rt10.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt10.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            GenerateRow(rt10, 0, new String[] { "10)", "Computation of Tax Payable along with return", "", "" });
            GenerateRow(rt10, 1, new String[] { "", "Particulars", "", "Amount (Rs.)" });
            // Row 2 heads section 10A. Its amount cell sits under the three-column span and is
            // empty.
            GenerateRow(rt10, 2, new String[] { "10A)", "Aggregate of credit available for the tax period ", "", "" });
            GenerateRow(rt10, 3, new String[] { "a)", "Set off available as per Box 9(k)", "", "" });
            GenerateRow(rt10, 4, new String[] { "b)", "Excess credit brought forward from previous tax period", "", "" });
            // The spaces inside the text leave room between "Challan No" and "date" for
            // handwriting.
            GenerateRow(rt10, 5, new String[] { "c)", "Amount already paid\rChallan No                                        date", "", "" });
            GenerateRow(rt10, 6, new String[] { "d)", "Refund adjustment order\rOrder No                                          date", "", "" });
            GenerateRow(rt10, 7, new String[] { "e)", "Total available credit(a+b+c+d)", "", "" });
            GenerateRow(rt10, 8, new String[] { "10B)", "Sales tax payable and adjustment of CST / ET payable against available credit", "", "" });
            // 10B(a) stays blank, although the Box 6 total is computed above.
            GenerateRow(rt10, 9, new String[] { "a)", "Sales tax payable as per Box 6", "", "" });
            GenerateRow(rt10, 10, new String[] { "b)", "Adjustment of CST payable as per return for this period", "", "" });
            GenerateRow(rt10, 11, new String[] { "c)", "Adjustment of ET payable under the Maharashtra Tax on Entry of Goods into Local Areas Act,2002", "", "" });
            GenerateRow(rt10, 12, new String[] { "d)", "Total (a+b+c)", "", "" });
            GenerateRow(rt10, 13, new String[] { "e)", "Balance:Excess credit = 10A(e) - 10B(d) [if 10A(e) is more than 10B(d)]", "", "" });
            GenerateRow(rt10, 14, new String[] { "f)", "Balance:Tax payable = 10B(d) - 10A(e) [if 10A(e) is less than 10B(d)]", "", "" });
            GenerateRow(rt10, 15, new String[] { "10C)", "Utilisation of excess credit as per Box 10B(e)", "", "" });
            GenerateRow(rt10, 16, new String[] { "a)", "Excess credit carried forward to subsequent tax period", "", "" });
            GenerateRow(rt10, 17, new String[] { "b)", "Excess credit claimed as refund in this return", "", "" });
            GenerateRow(rt10, 18, new String[] { "10D)", "Tax payable with return-cum-challan", "", "" });
            GenerateRow(rt10, 19, new String[] { "a)", "Tax payable as per Box 10B(f)", "", "" });
            GenerateRow(rt10, 20, new String[] { "b)", "Add : Interest payable", "", "" });
            GenerateRow(rt10, 21, new String[] { "c)", "Total payable (a+b)", "", "" });
            GenerateRow(rt10, 22, new String[] { "d)", "Amount paid along with return-cum-challan", "", "" });
            // Rows 23 to 25 put their second text at index 2, the start of the middle-plus-amount
            // span set above.
            GenerateRow(rt10, 23, new String[] { "", "Amount (in figures)", "Rs.", "" });
            GenerateRow(rt10, 24, new String[] { "", "Amount (in words)", "Rupees", "" });
            GenerateRow(rt10, 25, new String[] { "", "Name of the bank and branch on which cheque has been drawn", "", "" });
            // Same spacing device as rows 5 and 6, for a challan number and date written by hand.
            GenerateRow(rt10, 26, new String[] { "e)", "Amount paid as per Revised / Fresh return\rChallan No.                                       date", "", "" });
            // The padding spaces line up Signature, Name and Designation on the right side of the
            // cell.
            GenerateRow(rt10, 27, new String[] { "The statement contained in this return in Boxes 1 to 10 are true to the best of my knowledge and belief.\r\rDate:                                                                                                    Signature\r                                                                                                             Name\rPlace:                                                                                                   Designation ", "", "", "" });


            //PartI Treasury
            rtTreasury.Style.Borders.All = new LineDef((Unit)".1pt", Color.Black);
            rtTreasury.Style.GridLines.All = new LineDef(Color.Black);
            // Column 1 is centered. Only row 5 puts text there, the stamp caption.
            rtTreasury.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Center;  
            // Each label in rows 0 to 4 spans both columns. Only row 5 uses two cells, for the
            // signature and the stamp.
            rtTreasury.Cells[0, 0].SpanCols = 2;    //Merge cell
            rtTreasury.Cells[1, 0].SpanCols = 2;    //Merge cell
            rtTreasury.Cells[2, 0].SpanCols = 2;    //Merge cell
            rtTreasury.Cells[3, 0].SpanCols = 2;    //Merge cell
            rtTreasury.Cells[4, 0].SpanCols = 2;    //Merge cell
            rtTreasury.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
            // Centers the signature caption in row 5, column 0.
            rtTreasury.Cells[5, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
            // Each label row passes an empty second value, which falls under the two-column span.
            GenerateRow(rtTreasury, 0, new String[] { "For Treasury use only", "" });
	        GenerateRow(rtTreasury, 1, new String[] { "Amount received (in figures) : Rs.", "" });
	        GenerateRow(rtTreasury, 2, new String[] { "Amount received (in words)  : Rupees", "" });
	        GenerateRow(rtTreasury, 3, new String[] { "Date of entry :", "" });
	        GenerateRow(rtTreasury, 4, new String[] { "Challan No. :", "" });
	        // Five leading line breaks push both captions down, leaving blank height above them
	        // for a signature and a stamp.
	        GenerateRow(rtTreasury, 5, new String[] {"\r\r\r\r\rTreasury Accountant/Treasury Officer/Agent or Manager","\r\r\r\r\rSpace for stamp"});


            //PartII 
            rtPartII.Style.Borders.All = new LineDef((Unit)".1pt", Color.Black);
            rtPartII.Style.GridLines.All = new LineDef(Color.Black);
            // Fixed width for the challan parts so that Part II and Part III print the same size.
            rtPartII.Width = (Unit)5;
            // Column 12 is hidden. Row arrays still carry thirteen values so that index 12 exists.
            rtPartII.Cols[12].Visible = false;
            // Rows 0 to 3 are full-width caption rows over the twelve visible columns.
            rtPartII.Cells[0, 0].SpanCols = 12;  //For Merging cells
            rtPartII.Cells[1, 0].SpanCols = 12;  //For Merging cells
            rtPartII.Cells[2, 0].SpanCols = 12;  //For Merging cells
            rtPartII.Cells[3, 0].SpanCols = 12;  //For Merging cells
            // Row 4 splits into two halves of six columns, with the tick caption at index 6 in the
            // right half.
            rtPartII.Cells[4, 0].SpanCols = 6; rtPartII.Cells[4, 6].SpanCols = 6;
            // Row 5 keeps its label over six columns and pairs columns 6-7, 8-9 and 10-11 for the
            // three choices at indexes 6, 8 and 10.
            rtPartII.Cells[5, 0].SpanCols = 6; rtPartII.Cells[5, 6].SpanCols = 2; rtPartII.Cells[5, 8].SpanCols = 2; rtPartII.Cells[5, 10].SpanCols = 2;
            // Row 6 repeats the same pairs as empty tick boxes under those choices.
            rtPartII.Cells[6, 0].SpanCols = 6; rtPartII.Cells[6, 6].SpanCols = 2; rtPartII.Cells[6, 8].SpanCols = 2; rtPartII.Cells[6, 10].SpanCols = 2;
            rtPartII.Cells[7, 0].SpanCols = 12;  //For Merging cells
            // Rows 8 and 10 put the registration number labels in the left half and leave the
            // right half blank.
            rtPartII.Cells[8, 0].SpanCols = 6; rtPartII.Cells[8, 6].SpanCols = 6;
            rtPartII.Cells[9, 0].SpanCols = 12;  //For Merging cells
            rtPartII.Cells[10, 0].SpanCols = 6; rtPartII.Cells[10, 6].SpanCols = 6;
            rtPartII.Cells[11, 0].SpanCols = 12;  //For Merging cells
            // Rows 12 and 13 repeat the periodicity layout for the Original, Fresh and Revised
            // choices.
            rtPartII.Cells[12, 0].SpanCols = 6; rtPartII.Cells[12, 6].SpanCols = 2; rtPartII.Cells[12, 8].SpanCols = 2; rtPartII.Cells[12, 10].SpanCols = 2;
            rtPartII.Cells[13, 0].SpanCols = 6; rtPartII.Cells[13, 6].SpanCols = 2; rtPartII.Cells[13, 8].SpanCols = 2; rtPartII.Cells[13, 10].SpanCols = 2;
            rtPartII.Cells[14, 0].SpanCols = 12;  //For Merging cells
            // Name and address use a two-column label and a ten-column value starting at index 2,
            // where rows 15 and 16 put the company name and Address.
            rtPartII.Cells[15, 0].SpanCols = 2; rtPartII.Cells[15, 2].SpanCols = 10;
            rtPartII.Cells[16, 0].SpanCols = 2; rtPartII.Cells[16, 2].SpanCols = 10;
            // Only the label is spanned in row 17. Digit columns 6 to 11 stay single cells.
            rtPartII.Cells[17, 0].SpanCols = 6; 
            rtPartII.Cells[18, 0].SpanCols = 12;  //For Merging cells
            // Rows 19 to 22 use a four-column label and an eight-column value starting at index 4.
            rtPartII.Cells[19, 0].SpanCols = 4; rtPartII.Cells[19, 4].SpanCols = 8;
            rtPartII.Cells[20, 0].SpanCols = 4; rtPartII.Cells[20, 4].SpanCols = 8;
            rtPartII.Cells[21, 0].SpanCols = 4; rtPartII.Cells[21, 4].SpanCols = 8;
            rtPartII.Cells[22, 0].SpanCols = 4; rtPartII.Cells[22, 4].SpanCols = 8;
            // Row 23 splits columns 0 to 3 into two pairs. Its text sits at index 0 only.
            rtPartII.Cells[23, 0].SpanCols = 2; rtPartII.Cells[23, 2].SpanCols = 2; 
            // The signature cell spans two rows so it also covers the Place row.
            rtPartII.Cells[23, 4].SpanCols = 8; rtPartII.Cells[23, 4].SpanRows = 2;
            rtPartII.Cells[24, 0].SpanCols = 2; rtPartII.Cells[24, 2].SpanCols = 2; rtPartII.Cells[24, 4].SpanCols = 8;
            // Row 25 opens the treasury section. Its label is centered and greyed below.
            rtPartII.Cells[25, 0].SpanCols = 12;  //For Merging cells
            // Rows 26 to 30 use the same four-and-eight split as the payment rows.
            rtPartII.Cells[26, 0].SpanCols = 4; rtPartII.Cells[26, 4].SpanCols = 8;
            rtPartII.Cells[27, 0].SpanCols = 4; rtPartII.Cells[27, 4].SpanCols = 8;
            rtPartII.Cells[28, 0].SpanCols = 4; rtPartII.Cells[28, 4].SpanCols = 8;
            rtPartII.Cells[29, 0].SpanCols = 4; rtPartII.Cells[29, 4].SpanCols = 8;
            rtPartII.Cells[30, 0].SpanCols = 4; rtPartII.Cells[30, 4].SpanCols = 8;
            rtPartII.Cells[5, 6].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartII.Cells[5, 8].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartII.Cells[5, 10].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartII.Cells[12, 6].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartII.Cells[12, 8].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartII.Cells[12, 10].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartII.Cells[25, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartII.Cells[30, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartII.Cells[30, 4].Style.TextAlignHorz = AlignHorzEnum.Center;
            // Row 1 holds the multi-line form title and row 2 the receipt head. Both are centered.
            rtPartII.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartII.Cells[2, 0].Style.TextAlignHorz = AlignHorzEnum.Center;

            // The PIN label is right aligned against the first digit, as in Box 1 to 4.
            rtPartII.Cells[17, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            // Each PIN digit cell is centered.
            rtPartII.Cells[17, 6].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartII.Cells[17, 7].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartII.Cells[17, 8].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartII.Cells[17, 9].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartII.Cells[17, 10].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartII.Cells[17, 11].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartII.Cells[23, 4].Style.TextAlignHorz = AlignHorzEnum.Center;
            // Grey marks the receipt head, the tick caption, and the labels for periodicity,
            // registration numbers, type of return, period, PIN and the treasury section.
            rtPartII.Cells[2, 0].Style.BackColor = Color.Gray;
            rtPartII.Cells[2, 0].Style.TextColor = Color.White;
            rtPartII.Cells[4, 6].Style.BackColor = Color.Gray;
            rtPartII.Cells[4, 6].Style.TextColor = Color.White;
            rtPartII.Cells[5, 0].Style.BackColor = Color.Gray;
            rtPartII.Cells[5, 0].Style.TextColor = Color.White;
            rtPartII.Cells[8, 0].Style.BackColor = Color.Gray;
            rtPartII.Cells[8, 0].Style.TextColor = Color.White;
            rtPartII.Cells[10, 0].Style.BackColor = Color.Gray;
            rtPartII.Cells[10, 0].Style.TextColor = Color.White;
            rtPartII.Cells[12, 0].Style.BackColor = Color.Gray;
            rtPartII.Cells[12, 0].Style.TextColor = Color.White;
            rtPartII.Cells[14, 0].Style.BackColor = Color.Gray;
            rtPartII.Cells[14, 0].Style.TextColor = Color.White;
            rtPartII.Cells[17, 0].Style.BackColor = Color.Gray;
            rtPartII.Cells[17, 0].Style.TextColor = Color.White;
            rtPartII.Cells[25, 0].Style.BackColor = Color.Gray;
            rtPartII.Cells[25, 0].Style.TextColor = Color.White;
            // Each row passes thirteen values. Index 12 goes to the hidden column.
            GenerateRow(rtPartII, 0, new String[] { "Part II", "", "", "", "", "", "", "", "", "", "", "", "" });
            // The \r characters break the title into four lines inside one cell.
            GenerateRow(rtPartII, 1, new String[] { "Form No. 221\r(See Rule 17,18 and Rule 45)\rChallan for Treasury\rReturn-cum-chalan of tax payable by a dealer under the  M.V.A.T. Act, 2002", "", "", "", "", "", "", "", "", "", "", "", "" });
            GenerateRow(rtPartII, 2, new String[] { "040-Sales Tax Receipt under the  M.V.A.T. Act,2002-Tax collection", "", "", "", "", "", "", "", "", "", "", "", "" });
            GenerateRow(rtPartII, 3, new String[] { " ", "", "", "", "", "", "", "", "", "", "", "", "" });
            GenerateRow(rtPartII, 4, new String[] { "", "", "", "", "", "", "Please tick whichever is applicable", "", "", "", "", "", "" });
            GenerateRow(rtPartII, 5, new String[] { "Periodicity of return", "", "", "", "", "", "Monthly", "", "Quarterly", "", "Six-Monthly", "", "" });
            GenerateRow(rtPartII, 6, new String[] { " ", "", "", "", "", "", "", "", "", "", "", "", "" });
            GenerateRow(rtPartII, 7, new String[] { " ", "", "", "", "", "", "", "", "", "", "", "", "" });
            // The registration number cell is blank here, unlike Box 1, where gblstrLIC1 is
            // printed.
            GenerateRow(rtPartII, 8, new String[] { "MVAT R.C.No.", "", "", "", "", "", "", "", "", "", "", "", "" });
            GenerateRow(rtPartII, 9, new String[] { " ", "", "", "", "", "", "", "", "", "", "", "", "" });
            GenerateRow(rtPartII, 10, new String[] { "C.S.T.R.C.No.", "", "", "", "", "", "", "", "", "", "", "", "" });
            GenerateRow(rtPartII, 11, new String[] { " ", "", "", "", "", "", "", "", "", "", "", "", "" });
            GenerateRow(rtPartII, 12, new String[] { "Type of return", "", "", "", "", "", "Original", "", "Fresh", "", "Revised", "", "" });
            GenerateRow(rtPartII, 13, new String[] { " ", "", "", "", "", "", "", "", "", "", "", "", "" });
            // The period row has no dates filled in, unlike Box 3 of the return.
            GenerateRow(rtPartII, 14, new String[] { "Period covered by the return", "", "", "", "", "", "", "", "", "", "", "", "" });
            GenerateRow(rtPartII, 15, new String[] { "Name", "", SystemClass.General.gblstrCompanyName, "", "", "", "", "", "", "", "", "", "" });
            GenerateRow(rtPartII, 16, new String[] { "Address", "", Address, "", "", "", "", "", "", "", "", "", "" });
            // The PIN digits fill columns 6 to 11 after a label spanning six columns. Short PINs
            // get spaces, as in Box 1 to 4.
            GenerateRow(rtPartII, 17, new String[] { "PIN Code", "", "", "", "", "", SystemClass.General.gblstrPincode.Length > 0 ? SystemClass.General.gblstrPincode.Substring(0, 1) : " ", SystemClass.General.gblstrPincode.Length > 1 ? SystemClass.General.gblstrPincode.Substring(1, 1) : " ", SystemClass.General.gblstrPincode.Length > 2 ? SystemClass.General.gblstrPincode.Substring(2, 1) : " " , SystemClass.General.gblstrPincode.Length > 3 ? SystemClass.General.gblstrPincode.Substring(3, 1) : " ", SystemClass.General.gblstrPincode.Length > 4 ? SystemClass.General.gblstrPincode.Substring(4, 1) : " " , SystemClass.General.gblstrPincode.Length > 5 ? SystemClass.General.gblstrPincode.Substring(5, 1) : " ", "" });  
            GenerateRow(rtPartII, 18, new String[] { " ", "", "", "", "", "", "", "", "", "", "", "", "" });
            // The dotted strings give a line for a handwritten amount.
            GenerateRow(rtPartII, 19, new String[] { "Tax", "", "", "", "Rs........................", "", "", "", "", "", "", "", "" });
            GenerateRow(rtPartII, 20, new String[] { "Interest", "", "", "", "Rs........................", "", "", "", "", "", "", "", "" });
            GenerateRow(rtPartII, 21, new String[] { "Total(in figures)", "", "", "", "Rs........................", "", "", "", "", "", "", "", "" });
            GenerateRow(rtPartII, 22, new String[] { "Total(in Words)", "", "", "", "Rupees.............................................................................................................................................................................................................................................................................................", "", "", "", "", "", "", "", "" });
            // Three leading breaks drop the signature caption toward the bottom of the two-row
            // cell that spans rows 23 and 24.
            GenerateRow(rtPartII, 23, new String[] { "Date\r", "", "", "", "\r\r\rSignature of the depositor", "", "", "", "", "", "", "", "" });
            // The Place row's right side is covered by the signature cell from row 23.
            GenerateRow(rtPartII, 24, new String[] { "Place\r", "", "", "", "", "", "", "", "", "", "", "", "" });
            GenerateRow(rtPartII, 25, new String[] { "For Treasury use only", "", "", "", "", "", "", "", "", "", "", "", "" });
            GenerateRow(rtPartII, 26, new String[] { "Amount received (in figures)", "", "", "", "Rs........................", "", "", "", "", "", "", "", "" });
            GenerateRow(rtPartII, 27, new String[] { "Amount received (in Words)", "", "", "", "Rupees.............................................................................................................................................................................................................................................................................................", "", "", "", "", "", "", "", "" });
            GenerateRow(rtPartII, 28, new String[] { "Date of entry", "", "", "", "", "", "", "", "", "", "", "", "" });
            GenerateRow(rtPartII, 29, new String[] { "Challan No.", "", "", "", "", "", "", "", "", "", "", "", "" });
            // The stamp caption gets seven breaks and the officer caption five, so the two start
            // at different heights in the row.
            GenerateRow(rtPartII, 30, new String[] { "\r\r\r\r\rTreasury Accountant/Treasury officer/Agent/Manager", "", "", "", "\r\r\r\r\r\r\rSpace for stamp", "", "", "", "", "", "", "", "" });


            //PartIII 
            rtPartIII.Style.Borders.All = new LineDef((Unit)".1pt", Color.Black);
            rtPartIII.Style.GridLines.All = new LineDef(Color.Black);
            // Same fixed width as Part II.
            rtPartIII.Width = (Unit)5;
            // Column 12 is hidden here too, and the rows still pass thirteen values.
            rtPartIII.Cols[12].Visible = false;
            rtPartIII.Cells[0, 0].SpanCols = 12;  //For Merging cells
            rtPartIII.Cells[1, 0].SpanCols = 12;  //For Merging cells
            rtPartIII.Cells[2, 0].SpanCols = 12;  //For Merging cells
            rtPartIII.Cells[3, 0].SpanCols = 12;  //For Merging cells
            rtPartIII.Cells[4, 0].SpanCols = 6; rtPartIII.Cells[4, 6].SpanCols = 6;
            rtPartIII.Cells[5, 0].SpanCols = 6; rtPartIII.Cells[5, 6].SpanCols = 2; rtPartIII.Cells[5, 8].SpanCols = 2; rtPartIII.Cells[5, 10].SpanCols = 2;
            rtPartIII.Cells[6, 0].SpanCols = 6; rtPartIII.Cells[6, 6].SpanCols = 2; rtPartIII.Cells[6, 8].SpanCols = 2; rtPartIII.Cells[6, 10].SpanCols = 2;
            rtPartIII.Cells[7, 0].SpanCols = 12;  //For Merging cells
            rtPartIII.Cells[8, 0].SpanCols = 6; rtPartIII.Cells[8, 6].SpanCols = 6;
            rtPartIII.Cells[9, 0].SpanCols = 12;  //For Merging cells
            rtPartIII.Cells[10, 0].SpanCols = 6; rtPartIII.Cells[10, 6].SpanCols = 6;
            rtPartIII.Cells[11, 0].SpanCols = 12;  //For Merging cells
            rtPartIII.Cells[12, 0].SpanCols = 6; rtPartIII.Cells[12, 6].SpanCols = 2; rtPartIII.Cells[12, 8].SpanCols = 2; rtPartIII.Cells[12, 10].SpanCols = 2;
            rtPartIII.Cells[13, 0].SpanCols = 6; rtPartIII.Cells[13, 6].SpanCols = 2; rtPartIII.Cells[13, 8].SpanCols = 2; rtPartIII.Cells[13, 10].SpanCols = 2;
            rtPartIII.Cells[14, 0].SpanCols = 12;  //For Merging cells
            rtPartIII.Cells[15, 0].SpanCols = 2; rtPartIII.Cells[15, 2].SpanCols = 10;
            rtPartIII.Cells[16, 0].SpanCols = 2; rtPartIII.Cells[16, 2].SpanCols = 10;
            rtPartIII.Cells[17, 0].SpanCols = 6; 
            rtPartIII.Cells[18, 0].SpanCols = 12;  //For Merging cells
            rtPartIII.Cells[19, 0].SpanCols = 4; rtPartIII.Cells[19, 4].SpanCols = 8;
            rtPartIII.Cells[20, 0].SpanCols = 4; rtPartIII.Cells[20, 4].SpanCols = 8;
            rtPartIII.Cells[21, 0].SpanCols = 4; rtPartIII.Cells[21, 4].SpanCols = 8;
            rtPartIII.Cells[22, 0].SpanCols = 4; rtPartIII.Cells[22, 4].SpanCols = 8;
            rtPartIII.Cells[23, 0].SpanCols = 2; rtPartIII.Cells[23, 2].SpanCols = 2; 
            rtPartIII.Cells[23, 4].SpanCols = 8; rtPartIII.Cells[23, 4].SpanRows = 2;
            rtPartIII.Cells[24, 0].SpanCols = 2; rtPartIII.Cells[24, 2].SpanCols = 2; rtPartIII.Cells[24, 4].SpanCols = 8;
            rtPartIII.Cells[25, 0].SpanCols = 12;  //For Merging cells
            rtPartIII.Cells[26, 0].SpanCols = 4; rtPartIII.Cells[26, 4].SpanCols = 8;
            rtPartIII.Cells[27, 0].SpanCols = 4; rtPartIII.Cells[27, 4].SpanCols = 8;
            rtPartIII.Cells[28, 0].SpanCols = 4; rtPartIII.Cells[28, 4].SpanCols = 8;
            rtPartIII.Cells[29, 0].SpanCols = 4; rtPartIII.Cells[29, 4].SpanCols = 8;
            rtPartIII.Cells[30, 0].SpanCols = 4; rtPartIII.Cells[30, 4].SpanCols = 8;
            rtPartIII.Cells[5, 6].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartIII.Cells[5, 8].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartIII.Cells[5, 10].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartIII.Cells[12, 6].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartIII.Cells[12, 8].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartIII.Cells[12, 10].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartIII.Cells[25, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartIII.Cells[30, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartIII.Cells[30, 4].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartIII.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartIII.Cells[2, 0].Style.TextAlignHorz = AlignHorzEnum.Center;

            rtPartIII.Cells[17, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIII.Cells[17, 6].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartIII.Cells[17, 7].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartIII.Cells[17, 8].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartIII.Cells[17, 9].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartIII.Cells[17, 10].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartIII.Cells[17, 11].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartIII.Cells[23, 4].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartIII.Cells[2, 0].Style.BackColor = Color.Gray;
            rtPartIII.Cells[2, 0].Style.TextColor = Color.White;
            rtPartIII.Cells[4, 6].Style.BackColor = Color.Gray;
            rtPartIII.Cells[4, 6].Style.TextColor = Color.White;
            rtPartIII.Cells[5, 0].Style.BackColor = Color.Gray;
            rtPartIII.Cells[5, 0].Style.TextColor = Color.White;
            rtPartIII.Cells[8, 0].Style.BackColor = Color.Gray;
            rtPartIII.Cells[8, 0].Style.TextColor = Color.White;
            rtPartIII.Cells[10, 0].Style.BackColor = Color.Gray;
            rtPartIII.Cells[10, 0].Style.TextColor = Color.White;
            rtPartIII.Cells[12, 0].Style.BackColor = Color.Gray;
            rtPartIII.Cells[12, 0].Style.TextColor = Color.White;
            rtPartIII.Cells[14, 0].Style.BackColor = Color.Gray;
            rtPartIII.Cells[14, 0].Style.TextColor = Color.White;
            rtPartIII.Cells[17, 0].Style.BackColor = Color.Gray;
            rtPartIII.Cells[17, 0].Style.TextColor = Color.White;
            rtPartIII.Cells[25, 0].Style.BackColor = Color.Gray;
            rtPartIII.Cells[25, 0].Style.TextColor = Color.White;    
            // The only row whose text differs from Part II.
            GenerateRow(rtPartIII, 0, new String[] { "Part III", "", "", "", "", "", "", "", "", "", "", "", "" });
            GenerateRow(rtPartIII, 1, new String[] { "Form No. 221\r(See Rule 17,18 and Rule 45)\rChallan for Treasury\rReturn-cum-chalan of tax payable by a dealer under the  M.V.A.T. Act, 2002", "", "", "", "", "", "", "", "", "", "", "", "" });
            GenerateRow(rtPartIII, 2, new String[] { "040-Sales Tax Receipt under the  M.V.A.T. Act,2002-Tax collection", "", "", "", "", "", "", "", "", "", "", "", "" });
            GenerateRow(rtPartIII, 3, new String[] { " ", "", "", "", "", "", "", "", "", "", "", "", "" });
            GenerateRow(rtPartIII, 4, new String[] { "", "", "", "", "", "", "Please tick whichever is applicable", "", "", "", "", "", "" });
            GenerateRow(rtPartIII, 5, new String[] { "Periodicity of return", "", "", "", "", "", "Monthly", "", "Quarterly", "", "Six-Monthly", "", "" });
            GenerateRow(rtPartIII, 6, new String[] { " ", "", "", "", "", "", "", "", "", "", "", "", "" });
            GenerateRow(rtPartIII, 7, new String[] { " ", "", "", "", "", "", "", "", "", "", "", "", "" });
            GenerateRow(rtPartIII, 8, new String[] { "MVAT R.C.No.", "", "", "", "", "", "", "", "", "", "", "", "" });
            GenerateRow(rtPartIII, 9, new String[] { " ", "", "", "", "", "", "", "", "", "", "", "", "" });
            GenerateRow(rtPartIII, 10, new String[] { "C.S.T.R.C.No.", "", "", "", "", "", "", "", "", "", "", "", "" });
            GenerateRow(rtPartIII, 11, new String[] { " ", "", "", "", "", "", "", "", "", "", "", "", "" });
            GenerateRow(rtPartIII, 12, new String[] { "Type of return", "", "", "", "", "", "Original", "", "Fresh", "", "Revised", "", "" });
            GenerateRow(rtPartIII, 13, new String[] { " ", "", "", "", "", "", "", "", "", "", "", "", "" });
            GenerateRow(rtPartIII, 14, new String[] { "Period covered by the return", "", "", "", "", "", "", "", "", "", "", "", "" });
            GenerateRow(rtPartIII, 15, new String[] { "Name", "", SystemClass.General.gblstrCompanyName, "", "", "", "", "", "", "", "", "", "" });
            GenerateRow(rtPartIII, 16, new String[] { "Address", "", Address, "", "", "", "", "", "", "", "", "", "" });
            GenerateRow(rtPartIII, 17, new String[] { "PIN Code", "", "", "", "", "", SystemClass.General.gblstrPincode.Length > 0 ? SystemClass.General.gblstrPincode.Substring(0, 1) : " ", SystemClass.General.gblstrPincode.Length > 1 ? SystemClass.General.gblstrPincode.Substring(1, 1) : " ", SystemClass.General.gblstrPincode.Length > 2 ? SystemClass.General.gblstrPincode.Substring(2, 1) : " " , SystemClass.General.gblstrPincode.Length > 3 ? SystemClass.General.gblstrPincode.Substring(3, 1) : " ", SystemClass.General.gblstrPincode.Length > 4 ? SystemClass.General.gblstrPincode.Substring(4, 1) : " " , SystemClass.General.gblstrPincode.Length > 5 ? SystemClass.General.gblstrPincode.Substring(5, 1) : " ", "" });  
            GenerateRow(rtPartIII, 18, new String[] { " ", "", "", "", "", "", "", "", "", "", "", "", "" });
            GenerateRow(rtPartIII, 19, new String[] { "Tax", "", "", "", "Rs........................", "", "", "", "", "", "", "", "" });
            GenerateRow(rtPartIII, 20, new String[] { "Interest", "", "", "", "Rs........................", "", "", "", "", "", "", "", "" });
            GenerateRow(rtPartIII, 21, new String[] { "Total(in figures)", "", "", "", "Rs........................", "", "", "", "", "", "", "", "" });
            GenerateRow(rtPartIII, 22, new String[] { "Total(in Words)", "", "", "", "Rupees.............................................................................................................................................................................................................................................................................................", "", "", "", "", "", "", "", "" });
            GenerateRow(rtPartIII, 23, new String[] { "Date\r", "", "", "", "\r\r\rSignature of the depositor", "", "", "", "", "", "", "", "" });
            GenerateRow(rtPartIII, 24, new String[] { "Place\r", "", "", "", "", "", "", "", "", "", "", "", "" });
            GenerateRow(rtPartIII, 25, new String[] { "For Treasury use only", "", "", "", "", "", "", "", "", "", "", "", "" });
            GenerateRow(rtPartIII, 26, new String[] { "Amount received (in figures)", "", "", "", "Rs........................", "", "", "", "", "", "", "", "" });
            GenerateRow(rtPartIII, 27, new String[] { "Amount received (in Words)", "", "", "", "Rupees.............................................................................................................................................................................................................................................................................................", "", "", "", "", "", "", "", "" });
            GenerateRow(rtPartIII, 28, new String[] { "Date of entry", "", "", "", "", "", "", "", "", "", "", "", "" });
            GenerateRow(rtPartIII, 29, new String[] { "Challan No.", "", "", "", "", "", "", "", "", "", "", "", "" });
            GenerateRow(rtPartIII, 30, new String[] { "\r\r\r\r\rTreasury Accountant/Treasury officer/Agent/Manager", "", "", "", "\r\r\r\r\r\r\rSpace for stamp", "", "", "", "", "", "", "", "" });


            //Tax Types Used
            rtTxType.Style.Borders.All = new LineDef((Unit)".1pt", Color.Black);
            rtTxType.Style.GridLines.All = new LineDef(Color.Black);
            // Column 0 holds the centered serial labels. The heading cells set left alignment
            // below.
            rtTxType.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            // Rows 0 and 15 head the sales and purchase lists across all columns. Rows 11 to 14
            // are left empty as a gap.
            rtTxType.Cells[0, 0].SpanCols = 3;   //For Merging cells
            // Group headings (a) and (b) span the description and code columns, in rows 2, 8, 16
            // and 19.
            rtTxType.Cells[2, 1].SpanCols = 2;
            rtTxType.Cells[8, 1].SpanCols = 2;
            rtTxType.Cells[16, 1].SpanCols = 2;
            rtTxType.Cells[19, 1].SpanCols = 2;
            rtTxType.Cells[15, 0].SpanCols = 3;
            // Fixed widths for the serial and description columns.
            rtTxType.Cols[0].Width = (Unit).6;
            rtTxType.Cols[1].Width = (Unit)2;
            // Left alignment for the heading cells, replacing the centering of column 0.
            rtTxType.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[19, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[2, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[8, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[2, 1].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[16, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[19, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            // The list headings and group headings get bold italic at size 13. The column headings
            // in row 1 get bold only.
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
            rtTxType.Cells[8, 0].Style.FontBold = true;
            rtTxType.Cells[8, 0].Style.FontSize = 13;
            rtTxType.Cells[8, 0].Style.FontItalic = true;
            rtTxType.Cells[8, 1].Style.FontBold = true;
            rtTxType.Cells[8, 1].Style.FontSize = 13;
            rtTxType.Cells[8, 1].Style.FontItalic = true;
            rtTxType.Cells[15, 0].Style.FontBold = true;
            rtTxType.Cells[15, 0].Style.FontSize = 13;
            rtTxType.Cells[15, 0].Style.FontItalic = true;
            rtTxType.Cells[16, 0].Style.FontBold = true;
            rtTxType.Cells[16, 0].Style.FontSize = 13;
            rtTxType.Cells[16, 0].Style.FontItalic = true;
            rtTxType.Cells[16, 1].Style.FontBold = true;
            rtTxType.Cells[16, 1].Style.FontItalic = true;
            rtTxType.Cells[16, 1].Style.FontSize = 13;
            rtTxType.Cells[19, 0].Style.FontBold = true;
            rtTxType.Cells[19, 0].Style.FontItalic = true;
            rtTxType.Cells[19, 0].Style.FontSize = 13;
            rtTxType.Cells[19, 1].Style.FontBold = true;
            rtTxType.Cells[19, 1].Style.FontItalic = true;
            rtTxType.Cells[19, 1].Style.FontSize = 13;
            // The list heading in row 0 spans all three columns.
            GenerateRow(rtTxType, 0, new String[] { "Tax Type for Sales", "", "" });
            GenerateRow(rtTxType, 1, new String[] { "S. No.", "Description", "Tax Type" });
            // Group headings leave the code column empty.
            GenerateRow(rtTxType, 2, new String[] { "(a)", "Within State", "" });
            // Lists the same code sums that the ViewData queries use, so the printout shows which
            // types fed each box.
            GenerateRow(rtTxType, 3, new String[] { "(i)", "Vat", SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT });
            // Both REM codes are part of the gross sales query in ViewData.
            GenerateRow(rtTxType, 4, new String[] { "(ii)", "Reimbursment of Tax on MRP", SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM });
            GenerateRow(rtTxType, 5, new String[] { "(iii)", "Tax on MRP", SystemClass.General._SALES_MRP + SystemClass.General._EXSALES_MRP });
            // The stock transfer code is also one of the gross sales codes.
            GenerateRow(rtTxType, 6, new String[] { "(iv)", "Stock Transfer", SystemClass.General._SALES_TR });
            GenerateRow(rtTxType, 7, new String[] { "(v)", "Under Composition Scheme", SystemClass.General._EXSALES_COM + SystemClass.General._SALES_COM });
            GenerateRow(rtTxType, 8, new String[] { "(b)", "Inter State", "" });
            // _SIE_IS is the code queried alone for the export line in Box 5.
            GenerateRow(rtTxType, 9, new String[] { "(i)", "Against Form E(Export Sales(a))", SystemClass.General._SIE_IS });
            // The exempt inter-state sales code, one of the three summed for Box 5(d).
            GenerateRow(rtTxType, 10, new String[] { "(ii)", "Tax Exempted", SystemClass.General._SALES_IS_EX });
            // Row 15 heads the purchase list. Rows 11 to 14 are not written.
            GenerateRow(rtTxType, 15, new String[] { "Tax Types for Purchase", "", "" });
            GenerateRow(rtTxType, 16, new String[] { "(a)", "Within State", "" });
            // These four codes are the ones behind Box 7(j) and the three Box 8 rates.
            GenerateRow(rtTxType, 17, new String[] { "(i)", "Vat", SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_V1 + SystemClass.General._PURCH_V4 + SystemClass.General._PURCH_V125 });
            GenerateRow(rtTxType, 18, new String[] { "(ii)", "Stock Transfer", SystemClass.General._PURCH_TR });
            GenerateRow(rtTxType, 19, new String[] { "(b)", "Inter State", "" });
            // _PIE_IS is the code behind Box 7(b).
            GenerateRow(rtTxType, 20, new String[] { "(i)", "Against Form E(Export Sales(a))", SystemClass.General._PIE_IS });
            // Rows 21 to 24 list the four codes summed for Box 7(d).
            GenerateRow(rtTxType, 21, new String[] { "(ii)", "Tax Exempted", SystemClass.General._PURCH_IS_EX });
            GenerateRow(rtTxType, 22, new String[] { "(iii)", "1% Taxable", SystemClass.General._PURCH_IS_V1 });
            GenerateRow(rtTxType, 23, new String[] { "(iv)", "4% Taxable", SystemClass.General._PURCH_IS_V4 });
            GenerateRow(rtTxType, 24, new String[] { "(v)", "12.5% Taxable", SystemClass.General._PURCH_IS_V125 });
            // Printed in the list, but not part of any query in ViewData.
            GenerateRow(rtTxType, 25, new String[] { "(vi)", "Other Taxable", SystemClass.General._PURCH_IS_VOTH });
            // _PIT_IS, the code behind Box 7(e).
            GenerateRow(rtTxType, 26, new String[] { "(vii)", "Stock Transfer", SystemClass.General._PIT_IS });
        }

        /// <summary>
        /// Loads the tax type codes, not the amounts, into the amount fields, and writes the 5(a)
        /// row from them. It is not called anywhere shown here. If it runs before PrintForm, the
        /// totals there would convert codes to decimal.
        /// </summary>
        public void PrintTaxTypes()
        {
            // Same code sum as the first ViewData query, stored as text rather than as an amount.
            GrossTurnover = SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT
                        + SystemClass.General._EXSALES_MRP + SystemClass.General._SALES_MRP
                        + SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM
                        + SystemClass.General._EXSALES_COM + SystemClass.General._SALES_COM
                        + SystemClass.General._SALES_TR;
            // GrossTax gets the identical code string, since gross turnover and tax come from one
            // query in ViewData.
            GrossTax = SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT
                        + SystemClass.General._EXSALES_MRP + SystemClass.General._SALES_MRP
                        + SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM
                        + SystemClass.General._EXSALES_COM + SystemClass.General._SALES_COM
                        + SystemClass.General._SALES_TR;
            // Each field takes the codes of the query that fills it in ViewData.
            STTurnover = SystemClass.General._SALES_TR;
            SVATTurnover = SystemClass.General._SALES_IS_VAT + SystemClass.General._SALES_IS_EX + SystemClass.General._SIT_IS;
            SIETurnover = SystemClass.General._SIE_IS;
            SMTurnover = SystemClass.General._SALES_MRP + SystemClass.General._EXSALES_MRP;
            S0Turnover = SystemClass.General._EXSALES_VAT + SystemClass.General._EXSALES_MRP + SystemClass.General._EXSALES_REM + SystemClass.General._EXSALES_COM;
            S1Turnover = SystemClass.General._SALES_V1;
            // The turnover and tax fields of one rate both take that rate's code.
            S1Tax = SystemClass.General._SALES_V1;
            S4Turnover = SystemClass.General._SALES_V4;
            S4Tax = SystemClass.General._SALES_V4;
            S125Turnover = SystemClass.General._SALES_V125;
            S125Tax = SystemClass.General._SALES_V125;
            // Codes for the Box 7(j) query.
            P0Turnover = SystemClass.General._EXPURCH_VAT;
            P1Turnover = SystemClass.General._PURCH_V1;
            P1Tax = SystemClass.General._PURCH_V1;
            P4Turnover = SystemClass.General._PURCH_V4;
            P4Tax = SystemClass.General._PURCH_V4;
            P125Turnover = SystemClass.General._PURCH_V125;
            P125Tax = SystemClass.General._PURCH_V125;
            // The Box 7(b) code.
            PIETurnover = SystemClass.General._PIE_IS;
            // Same four codes, in the same order, as the Box 7(d) query.
            PInterStateTurnover = SystemClass.General._PURCH_IS_EX
                        + SystemClass.General._PURCH_IS_V4
                        + SystemClass.General._PURCH_IS_V125
                        + SystemClass.General._PURCH_IS_V1;
            PInterStateTranTurnover = SystemClass.General._PIT_IS;
            // The Box 7(f) code.
            PStateTranTurnover = SystemClass.General._PURCH_TR;

             // Unlike ViewData, this puts the raw code string in 5(a) instead of turnover plus
             // tax.
             GenerateRow(rt5, 2, new String[] { "a)", "Gross receipts including sales, taxes, value of branch / consignment transfers and job work charges\rLess :", "", GrossTurnover });
        }  
        
        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on an explicit dispose, not from the finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form's own cleanup runs after this class's.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets a fixed 1010 by 650 client area and the window title. AutoScaleMode None turns off
        /// automatic scaling, so the size stays as set under other font or DPI settings.
        /// SetFormLoad reads the title "VAT Form - 221" to build RptName.
        /// </summary>
        private void InitializeComponent()
        {
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "VATForm221Maharashtra";
            this.Text = "VAT Form - 221";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }



}
