/*
 * Produces a sales register print preview for VAT Form 08. It fetches two sets of rows from a web
 * service for the chosen date range: sales invoice and debit-note rows, and sales credit-note
 * rows. A series of detail-line passes fills paired render tables, one for sales and one for
 * returns, and the fixed headings, dealer details and those tables are then assembled into a
 * landscape C1 preview. SetFormLoad adds the option check boxes to the ribbon and sets the page
 * layout, ViewData clears and refills the tables, and PostViewData chooses the section list from
 * nil flags left on the form. The render tables, DataTables, totals and flags are all instance
 * fields, so PostViewData depends on ViewData having run first.
 */
using System;
using System.Data;
using System.Data.Odbc;
using System.Web.Services.Protocols;

using GeneralClass;
using SystemClass;
using ZenroLor;
using ErrorClass;
using FolderBrowserDll;

namespace Dravevo.VATForms.Rajasthan
{
    public partial class VATForm08Raj : BaseVATFormNew
    {
        /// <summary>
        /// Proxy for the VAT forms web service; ViewData calls its wsGetBillDetails twice per run
        /// and keeps only the first table of each result.
        /// </summary>
        wsTrekkerWinServices.wsVatForms objwsVatForms = new wsTrekkerWinServices.wsVatForms();

        /// <summary>
        /// Heading, rule reference and title for the printout; these render objects are built once
        /// per form and reused by every preview, since PostViewData puts the same instances into
        /// its object arrays.
        /// </summary>
        C1.C1Preview.RenderText rtxtVat = new C1.C1Preview.RenderText("FORM VAT - 08", new System.Drawing.Font("Times New Roman", 14, System.Drawing.FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        C1.C1Preview.RenderText rtxtRule = new C1.C1Preview.RenderText("[See Rule 18(1)(b) & 19(3)(e)& 36]", new System.Drawing.Font("Times New Roman", 9, System.Drawing.FontStyle.Regular), C1.C1Preview.AlignHorzEnum.Center);
        C1.C1Preview.RenderText rtxtHead = new C1.C1Preview.RenderText("Sales Register", new System.Drawing.Font("Times New Roman", 11, System.Drawing.FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        C1.C1Preview.RenderText rtxtSp1 = new C1.C1Preview.RenderText(" ");
        /// <summary>
        /// The dealer name and TIN are concatenated when the form is constructed, so later changes
        /// to gblstrCompanyName or gblstrLIC1 do not reach these lines while this form instance
        /// lives; the trailing carriage return ends each line.
        /// </summary>
        C1.C1Preview.RenderText rtxtName = new C1.C1Preview.RenderText("1.  Name of the Dealer     : " + SystemClass.General.gblstrCompanyName + "\r");
        C1.C1Preview.RenderText rtxtTIN = new C1.C1Preview.RenderText("2.  Registration No (TIN) : " + SystemClass.General.gblstrLIC1 + "\r");
        C1.C1Preview.RenderText rtxtPartI = new C1.C1Preview.RenderText("PART - I [Sales within State to VAT dealers than dealers under section 3(2) and 5]\r", new System.Drawing.Font("Times New Roman", 14, System.Drawing.FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        C1.C1Preview.RenderText rtxtPartIReturn = new C1.C1Preview.RenderText("\r[Sales Return within State to VAT dealers than dealers under section 3(2) and 5]\r", new System.Drawing.Font("Times New Roman", 14, System.Drawing.FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        C1.C1Preview.RenderText rtxtPartII = new C1.C1Preview.RenderText("Part - II [Sales within State other than mentioned in Part-I]", new System.Drawing.Font("Times New Roman", 14, System.Drawing.FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        C1.C1Preview.RenderText rtxtPartIIReturn = new C1.C1Preview.RenderText("\r[Sales Return within State other than mentioned in Part-I]", new System.Drawing.Font("Times New Roman", 14, System.Drawing.FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        C1.C1Preview.RenderTable rtPartIR = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rtPartIRReturn = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderText rtxtSp5 = new C1.C1Preview.RenderText(" ");
        C1.C1Preview.RenderTable rtPartIU = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rtPartIUReturn = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderText rtxtSp2 = new C1.C1Preview.RenderText(" ");
        C1.C1Preview.RenderTable rtPartIMRP = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rtPartIMRPReturn = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderText rtxtSp3 = new C1.C1Preview.RenderText(" ");
        C1.C1Preview.RenderText rtxtPartIMRP = new C1.C1Preview.RenderText("Part - I (Sales within State [TAX ON MRP] (MRP Taxable Values Printed in Amount Columns))", new System.Drawing.Font("Times New Roman", 14, System.Drawing.FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        C1.C1Preview.RenderText rtxtPartIMRPReturn = new C1.C1Preview.RenderText("\r(Sales Return within State [TAX ON MRP] (MRP Taxable Values Printed in Amount Columns))", new System.Drawing.Font("Times New Roman", 14, System.Drawing.FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        C1.C1Preview.RenderText rtxtPartIII = new C1.C1Preview.RenderText("Part - III (Sales other than within State)", new System.Drawing.Font("Times New Roman", 14, System.Drawing.FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        C1.C1Preview.RenderText rtxtPartIIIReturn = new C1.C1Preview.RenderText("\r(Sales Return other than within State)", new System.Drawing.Font("Times New Roman", 14, System.Drawing.FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        C1.C1Preview.RenderText rtxtSp4 = new C1.C1Preview.RenderText(" ");
        C1.C1Preview.RenderTable rtPartII = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rtPartIIReturn = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rtBlank = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderText rtxtBlank = new C1.C1Preview.RenderText("");
        /// <summary>
        /// Filled by ViewData: dtPartI holds invoices and debit notes, dtPartIReturn credit notes;
        /// PostViewData checks dtPartI.Rows.Count when choosing the layout.
        /// </summary>
        DataTable dtPartI = new DataTable();
        DataTable dtPartIReturn = new DataTable();
        DataRow[] drSelect;
        string BillNo;
        string BillStr;
        string TaxCode;
        string BillDate;
        string PartyName;
        string PartyTin;
        string EntryAmt;
        string TaxAmt;
        string Commodity;
        string ScheduleNo;
        string SerialNo;
        /// <summary>
        /// Section totals (Tot prefix) and grand totals (GTot prefix) are fields, so their values
        /// survive from one call to the next until something sets them again.
        /// </summary>
        decimal TotSITAmtR, TotSIFAmtR, TotalAmountR, TotGrossAmtR, TotTaxR;
        decimal TotExemptedAmtR = 0.00M, GTotExemptedAmtR, GTotSITAmtR, GTotSIFAmtR, GTotGrossAmtR, GTotTaxR, GTotTotalAmountR;
        decimal GTotExemptedAmtRReturn, GTotSITAmtRReturn, GTotSIFAmtRReturn, GTotGrossAmtRReturn, GTotTaxRReturn, GTotTotalAmountRReturn;
        decimal GTotExemptedAmtU, GTotSITAmtU, GTotSIFAmtU, GTotGrossAmtU, GTotTaxU, GTotTotalAmountU;
        decimal GTotExemptedAmtUReturn, GTotSITAmtUReturn, GTotSIFAmtUReturn, GTotGrossAmtUReturn, GTotTaxUReturn, GTotTotalAmountUReturn;
        decimal TotExemptedAmtU, TotSITAmtU, TotSIFAmtU, TotalAmountU, TotGrossAmtU, TotTaxU;
        decimal TotExemptedAmt, TotSITAmt, TotSIFAmt, TotalAmount, TotGrossAmt, TotTax;
        decimal TotSIAAmt, TotSIBAmt, TotSIEAmt, TotSICAmt, TotSIWAmt, TotSICTax, TotSIWTax;
        decimal GTotExemptedAmt, GTotSITAmt, GTotSIFAmt, GTotGrossAmt, GTotTax;
        decimal GTotSIAAmt, GTotSIBAmt, GTotSIEAmt, GTotSICAmt, GTotSIWAmt, GTotSICTax, GTotSIWTax;
        decimal GTotTotalAmount;
        decimal GTotExemptedAmtReturn, GTotSITAmtReturn, GTotSIFAmtReturn, GTotGrossAmtReturn, GTotTaxReturn;
        decimal GTotSIAAmtReturn, GTotSIBAmtReturn, GTotSIEAmtReturn, GTotSICAmtReturn, GTotSIWAmtReturn, GTotSICTaxReturn, GTotSIWTaxReturn;
        decimal GTotTotalAmountReturn;
        int j, k, jR, kR, jU, kU;
        /// <summary>
        /// ViewData sets every lPrintNil flag declared here back to true on each run, and
        /// PostViewData reads lPrintNilMrp, lPrintNilMrpReturn and lPrintData to decide which MRP
        /// sections appear.
        /// </summary>
        bool lPrintNil;
        bool lPrintNilReturn;
        bool lPrintNilMrp, lPrintNilMrpReturn;
        bool lHdrR, lPrintData;
        bool lFirstTime;
        bool lPrintNilR, lPrintNilU, lPrintNilRReturn, lPrintNilUReturn;
        bool lHdrU, lHdrMrp, lHdr;

        /// <summary>
        /// Public option controls, created with the form and placed on ribbon group rgb2 in
        /// SetFormLoad; ViewData reads chkPrintCommWise.Checked to choose between the WithCategory
        /// passes and the plain ones.
        /// </summary>
        public BrironexCheckBoxHost chkPrintAdd = new BrironexCheckBoxHost();
        public BrironexCheckBoxHost chkPrintComm = new BrironexCheckBoxHost();
        public BrironexCheckBoxHost chkPrintCommWise = new BrironexCheckBoxHost();
        public BrironexCheckBoxHost chkPrintCancelBills = new BrironexCheckBoxHost();
        /// <summary>
        /// Single-space labels added to rgb2 as blank items between and after the check boxes.
        /// </summary>
        public BrironexRibbonLabel lblBlank1 = new BrironexRibbonLabel(" ");
        public BrironexRibbonLabel lblBlank2 = new BrironexRibbonLabel(" ");

        /// <summary>
        /// Tax types heading and table; PostViewData passes both as the common objects in every
        /// branch, separately from the section list.
        /// </summary>
        C1.C1Preview.RenderText rtxtTxHead1 = new C1.C1Preview.RenderText("Tax Types Used\r\r", new System.Drawing.Font("Times New Roman", 14, System.Drawing.FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        C1.C1Preview.RenderTable rtTxType = new C1.C1Preview.RenderTable();

        //Function Overloading Constructors.
        public VATForm08Raj()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Runs the same designer setup as the parameterless constructor, then keeps the caller's
        /// object in the form's Tag.
        /// </summary>
        public VATForm08Raj(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }

        public override void SetFormLoad()
        {
            base.SetFormLoad();
            rgb2.Visible = true;       //Making visible 2nd Ribbon Group   

            // Items appear on rgb2 in the order added: Print Address, Print Commodity, a blank
            // label, the commodity-wise option, Print Cancel Bills and a second blank label.
            this.rgb2.Items.Add(chkPrintAdd);
            this.chkPrintAdd.Name = "chkPrintAdd";
            this.chkPrintAdd.Text = "Print Address";

            this.rgb2.Items.Add(chkPrintComm);
            this.chkPrintComm.Name = "chkPrintComm";
            this.chkPrintComm.Text = "Print Commodity (Product Category)";

            this.rgb2.Items.Add(lblBlank1);
            this.rgb2.Items.Add(chkPrintCommWise);
            this.chkPrintCommWise.Name = "chkPrintCommWise";
            this.chkPrintCommWise.Text = "Print Bills Commodity (Product Category)  Wise";

            this.rgb2.Items.Add(chkPrintCancelBills);
            this.chkPrintCancelBills.Name = "chkPrintCancelBills";
            this.chkPrintCancelBills.Text = "Print Cancel Bills";
                  
            this.rgb2.Items.Add(lblBlank2);
            // Landscape page, with the left margin set to zero and the right margin to 0.1 through
            // an explicit conversion to C1's Unit type.
            this.c1PrintDocument1.PageLayout.PageSettings.Landscape = true;
            this.c1PrintDocument1.PageLayout.PageSettings.LeftMargin = (C1.C1Preview.Unit)0.0D;
            this.c1PrintDocument1.PageLayout.PageSettings.RightMargin = (C1.C1Preview.Unit)0.1D;

            // If Text still holds the designer value, this yields "VAT Form - 08(Raj)", with no
            // space before the suffix.
            this.RptName = this.Text + "(Raj)";

            // Tab order runs through the four check boxes (2 to 5) and then the tax-detail button
            // (6).
            this.chkPrintAdd.TabIndex = 2;
            this.chkPrintAdd.Width = 100;
            this.chkPrintComm.TabIndex = 3;
            this.chkPrintComm.Width = 200;
            this.chkPrintCommWise.TabIndex = 4;
            this.chkPrintCommWise.Width = 250;
            this.chkPrintCancelBills.TabIndex = 5;
            this.chkPrintCancelBills.Width = 120;        
            this.tsbTaxDetail.TabIndex = 6;
        }

        /// <summary>
        /// Rebuilds every section from scratch: resets the nil flags, empties the eight render
        /// tables, loads both bill sets, then runs three groups of detail passes (V, M, I), each as
        /// sales first and returns second.
        /// </summary>
        public override void ViewData()
        {
            //This is the Main Function
            //First of all Define All Required Variables.
            lPrintNilR = true;
            lPrintNilRReturn = true;
            lPrintNilU = true;
            lPrintNilUReturn = true;
            lPrintNilMrp = true;
            lPrintNilMrpReturn = true;
            lPrintNil = true; lPrintNilReturn = true; lHdrMrp = true; lHdr = true;
            // The render tables are fields that outlive a single run, so deleting all Count rows
            // from index 0 keeps rows from an earlier ViewData out of this preview.
            this.rtPartIR.Rows.Delete(0, this.rtPartIR.Rows.Count);
            this.rtPartIU.Rows.Delete(0, this.rtPartIU.Rows.Count);
            this.rtPartIRReturn.Rows.Delete(0, this.rtPartIRReturn.Rows.Count);
            this.rtPartIUReturn.Rows.Delete(0, this.rtPartIUReturn.Rows.Count);
            this.rtPartIMRP.Rows.Delete(0, this.rtPartIMRP.Rows.Count);
            this.rtPartIMRPReturn.Rows.Delete(0, this.rtPartIMRPReturn.Rows.Count);
            this.rtPartII.Rows.Delete(0, this.rtPartII.Rows.Count);
            this.rtPartIIReturn.Rows.Delete(0, this.rtPartIIReturn.Rows.Count);

            //Declare Table           
            dtPartI = objwsVatForms.wsGetBillDetails("SalesInvoice/SalesDrNote", SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, SystemClass.General.gblstrDateFormat, SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_TR + SystemClass.General._SALES_FEX + SystemClass.General._SALES_VAT + SystemClass.General._EXSALES_MRP + SystemClass.General._SALES_MRP + SystemClass.General._SALES_IS_EX + SystemClass.General._SIT_IS + SystemClass.General._SIA_IS + SystemClass.General._SIB_IS + SystemClass.General._SIE_IS + SystemClass.General._SIC_IS + SystemClass.General._SIW_IS).Tables[0];
            // Credit notes use the same arguments as the invoice query above except the document
            // type, including the same thirteen General tax-type members combined into one
            // argument. The upper bound is the day after the chosen end date at midnight: an end
            // value of 15:40 on the last day becomes 00:00 on the next day, so no time on the last
            // chosen day lies past it.
            dtPartIReturn = objwsVatForms.wsGetBillDetails("SalesCrNote", SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, SystemClass.General.gblstrDateFormat, SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_TR + SystemClass.General._SALES_FEX + SystemClass.General._SALES_VAT + SystemClass.General._EXSALES_MRP + SystemClass.General._SALES_MRP + SystemClass.General._SALES_IS_EX + SystemClass.General._SIT_IS + SystemClass.General._SIA_IS + SystemClass.General._SIB_IS + SystemClass.General._SIE_IS + SystemClass.General._SIC_IS + SystemClass.General._SIW_IS).Tables[0];
            
            // InitializeAmounts is called before each of the three pass groups, not once per run;
            // keep that pairing if passes are reordered or added.
            InitializeAmounts();
            // Checked selects the WithCategory variant of both passes in this group; the same
            // choice is made again for each group below.
            if (chkPrintCommWise.Checked)
            {
                PrintDetailLineVWithCategory();
                PrintDetailLineVReturnWithCategory();
            }
            else
            {
                PrintDetailLineV();
                PrintDetailLineVReturn();
            }
            //For Security            
            InitializeAmounts();
            if (chkPrintCommWise.Checked)
            {
                // The two MRP flags are set true again after the V passes, so any value those
                // passes leave in them does not carry into the MRP passes or into PostViewData's
                // layout choice; the return flag is reset only after the sales MRP pass has run.
                lPrintNilMrp = true;
                PrintDetailLineMWithCategory();
                lPrintNilMrpReturn = true;
                PrintDetailLineMReturnWithCategory();
            }
            else
            {
                lPrintNilMrp = true;
                PrintDetailLineM();
                lPrintNilMrpReturn = true;
                PrintDetailLineMReturn();
            }
            //For Security            
            InitializeAmounts();
            // Last group, again sales then returns; nothing is reset after it, so flags and totals
            // stay as these passes leave them for PostViewData.
            if (chkPrintCommWise.Checked)
            {
                PrintDetailLineIWithCategory();
                PrintDetailLineIReturnWithCategory();
            }
            else
            {
                PrintDetailLineI();
                PrintDetailLineIReturn();
            }
        }

        //This Function is called from ViewData which is defined in BaseVATFormNew
        public override void PostViewData()
        {
            // PrintForm runs before the section list is built; the chosen branch below then hands
            // its render objects to ShowPreview.
            PrintForm();
            C1.C1Preview.RenderObject[] CommonObjects = { rtxtTxHead1,rtTxType}; // Common Objects
            // The right-hand tests cover all four combinations of lPrintNilMrp and
            // lPrintNilMrpReturn, so exactly one branch runs. By flags (sales MRP nil, return MRP
            // nil): both true, no MRP sections; false/true, only the sales MRP table; true/false,
            // only the return MRP table; both false, both. When dtPartI has no rows and lPrintData
            // is true, the first branch is taken whatever the MRP flags say.
            if ((dtPartI.Rows.Count == 0 && lPrintData == true) || (lPrintNilMrp == true && lPrintNilMrpReturn == true))
            {
                //Print All Forms Nil
                C1.C1Preview.RenderObject[] PostObjects = { rtxtVat, rtxtRule, rtxtHead, rtxtSp1, rtxtName, rtxtTIN, rtxtSp2,
                                     rtxtPartI, rtPartIR,rtxtPartIReturn,rtPartIRReturn,rtxtSp5,
                                     rtxtPartII, rtPartIU,rtxtPartIIReturn,rtPartIUReturn,rtxtSp3,
                                     rtxtPartIII, rtPartII,rtxtPartIIIReturn,rtPartIIReturn}; //Array of Objects to Print
                ShowPreview(PostObjects, CommonObjects);
            }
            else if ((dtPartI.Rows.Count == 0 && lPrintData == true) || (lPrintNilMrp == false && lPrintNilMrpReturn == true))
            {
                //Print All Forms Not Nil Only Part I MRP Return Nil                   
                C1.C1Preview.RenderObject[] PostObjects = { rtxtVat, rtxtRule, rtxtHead, rtxtSp1, rtxtName, rtxtTIN, rtxtSp2,
                                     rtxtPartI, rtPartIR,rtxtPartIReturn,rtPartIRReturn,rtxtSp5,
                                     rtxtPartII, rtPartIU,rtxtPartIIReturn,rtPartIUReturn,rtxtSp3,
                                     rtxtPartIMRP, rtPartIMRP,rtxtSp4,
                                     rtxtPartIII, rtPartII,rtxtPartIIIReturn,rtPartIIReturn}; //Array of Objects to Print
                ShowPreview(PostObjects, CommonObjects);
            }
            else if ((dtPartI.Rows.Count == 0 && lPrintData == true) || (lPrintNilMrp == true && lPrintNilMrpReturn == false))
            {
                //Print All Forms Not Nil Only Part I MRP Nil
                C1.C1Preview.RenderObject[] PostObjects = { rtxtVat, rtxtRule, rtxtHead, rtxtSp1, rtxtName, rtxtTIN, rtxtSp2,
                                     rtxtPartI, rtPartIR,rtxtPartIReturn,rtPartIRReturn,rtxtSp5,
                                     rtxtPartII, rtPartIU,rtxtPartIIReturn,rtPartIUReturn,rtxtSp3,
                                     rtxtPartIMRPReturn, rtPartIMRPReturn,rtxtSp4,
                                     rtxtPartIII, rtPartII,rtxtPartIIIReturn,rtPartIIReturn}; //Array of Objects to Print
                ShowPreview(PostObjects, CommonObjects);
            }
               else if ((dtPartI.Rows.Count == 0 && lPrintData == false) || (lPrintNilMrp == false && lPrintNilMrpReturn == false))
            {
                //Print All Forms with out Printing Nils
                C1.C1Preview.RenderObject[] PostObjects = { rtxtVat, rtxtRule, rtxtHead, rtxtSp1, rtxtName, rtxtTIN, rtxtSp2,
                                     rtxtPartI, rtPartIR,rtxtPartIReturn,rtPartIRReturn,rtxtSp5,
                                     rtxtPartII, rtPartIU,rtxtPartIIReturn,rtPartIUReturn,rtxtSp3,
                                     rtxtPartIMRP, rtPartIMRP,rtxtPartIMRPReturn,rtPartIMRPReturn,rtxtSp4,
                                     rtxtPartIII, rtPartII,rtxtPartIIIReturn,rtPartIIReturn}; //Array of Objects to Print
                ShowPreview(PostObjects, CommonObjects);
            }
        }
        
    }
}
