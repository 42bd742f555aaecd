/*
 * Builds printable JVAT 410 declaration forms with C1 preview render objects, making three copies
 * (counterfoil, original, duplicate) for each customer ticked in the shared multi-selection list.
 * SetFormLoad adds four tax-type check boxes to the ribbon, loads customers and sets landscape
 * page margins. PreViewData clears IsValidDate when no customer is ticked, and ViewData then does
 * nothing. Otherwise ViewData queries the VAT forms web service for sales and credit-note amounts
 * per tax type, nets the ticked types into three totals, and appends each copy to ValueArr as
 * seven render objects starting at offset cnt. PostViewData builds the tax-type legend table and
 * passes ValueArr and the legend to ShowPreview.
 */
#region REFERENCES


using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using C1.C1Preview;
using ZenroLor;

#endregion
namespace Dravevo.VATForms.Jharkhand
{
    /// <summary>
    /// Form screen whose overrides below are called in turn by the base form. IsValidDate, the date
    /// pickers, c1PrintDocument1, the ribbon groups, GenerateRow and ShowPreview come from the base
    /// form and are not declared here.
    /// </summary>
    public class VATForm410Jharkhand : BaseVATFormNew
    {
        #region DECLARATIONS

        /// <summary>
        /// Next free index in ValueArr. Each generated copy advances it by 7, so two ticked
        /// customers with three copies each leave it at 42, and it is reset to 0 before every fresh
        /// fill.
        /// </summary>
        long cnt;

        /// <summary>
        /// Service proxy whose wsGetSuppWiseDetail returns the per-tax-type sales and credit-note
        /// figures read in ViewData.
        /// </summary>
        wsTrekkerWinServices.wsVatForms objwsVatForms = new wsTrekkerWinServices.wsVatForms();
        /// <summary>
        /// Customer service proxy, used once in SetFormLoad to load every customer into dsCustomer.
        /// </summary>
        wsTrekkerWinServices.wsCustomerService objwsCustomer = new wsTrekkerWinServices.wsCustomerService();
        DataSet dsCustomer = new DataSet();
        
        frmMultiSelectionBase CustList = new frmMultiSelectionBase();

        /// <summary>
        /// Results of the four sales queries, one per tax type. Each query replaces the whole
        /// table, and only row 0 is read.
        /// </summary>
        DataTable dtMRP4BillDetail = new DataTable();
        DataTable dtMRP12BillDetail = new DataTable();
        DataTable dtRmb4BillDetail = new DataTable();
        DataTable dtRmb12BillDetail = new DataTable();

        /// <summary>
        /// Results of the same four tax-type queries run against credit notes (SalesCrNote). Their
        /// figures are subtracted from the matching sales figures.
        /// </summary>
        DataTable dtMRP4BillDetailReturn = new DataTable();
        DataTable dtMRP12BillDetailReturn = new DataTable();
        DataTable dtRmb4BillDetailReturn = new DataTable();
        DataTable dtRmb12BillDetailReturn = new DataTable();

        /// <summary>
        /// Flat list of render objects passed to ShowPreview, seven per copy. 500000 slots hold
        /// 71428 copies, which is about 23809 customers at three copies each; slots after cnt stay
        /// null.
        /// </summary>
        RenderObject[] ValueArr = new RenderObject[500000];

        /// <summary>
        /// Sales amounts kept as text per tax type. The sale amount is VoucherAmt as returned,
        /// while the taxable and free amounts are rounded to two decimals before being turned into
        /// text.
        /// </summary>
        string MRP4SaleAmt = "";
        string MRP4TaxableAmt = "";
        string MRP4FreeAmt = "";
        string MRP12SaleAmt = "";
        string MRP12TaxableAmt = "";
        string MRP12FreeAmt = "";
        string Rmb4SaleAmt = "";
        string Rmb4TaxableAmt = "";
        string Rmb4FreeAmt = "";
        string Rmb12SaleAmt = "";
        string Rmb12TaxableAmt = "";
        string Rmb12FreeAmt = "";

        /// <summary>
        /// Credit-note counterparts of the fields above. ViewData subtracts each of them from the
        /// matching sales figure.
        /// </summary>
        string MRP4SaleAmtR = "";
        string MRP4TaxableAmtR = "";
        string MRP4FreeAmtR = "";
        string MRP12SaleAmtR = "";
        string MRP12TaxableAmtR = "";
        string MRP12FreeAmtR = "";
        string Rmb4SaleAmtR = "";
        string Rmb4TaxableAmtR = "";
        string Rmb4FreeAmtR = "";
        string Rmb12SaleAmtR = "";
        string Rmb12TaxableAmtR = "";
        string Rmb12FreeAmtR = "";


        /// <summary>
        /// Net totals over the ticked tax types, reset for every copy and printed as items 8, 9 and
        /// 10 of the form.
        /// </summary>
        decimal TotSaleAmt = 0;
        decimal TotTaxableAmt = 0;
        decimal TotFreeAmt = 0;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Ribbon check boxes. Their Checked states decide which tax types are added into the
        /// totals in ViewData; every type is fetched whether ticked or not.
        /// </summary>
        public BrironexCheckBoxHost chkMRP4 = new BrironexCheckBoxHost();
        public BrironexCheckBoxHost chkMRP125 = new BrironexCheckBoxHost();
        public BrironexCheckBoxHost chkRmb4 = new BrironexCheckBoxHost();
        public BrironexCheckBoxHost chkRmb125 = new BrironexCheckBoxHost();

        /// <summary>
        /// Single-space labels added to the ribbon group as spacers after each pair of check boxes.
        /// </summary>
        public BrironexRibbonLabel lblBlank1 = new BrironexRibbonLabel(" ");
        public BrironexRibbonLabel lblBlank2 = new BrironexRibbonLabel(" ");

        /// <summary>
        /// Legend heading and table shown by PostViewData. They are fields, so PrintForm restyles
        /// the same rtTxType instance and rewrites its rows 0–4 on every call.
        /// </summary>
        RenderText rtxtTaxHead = new RenderText("Tax Types Used\r\r", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
        RenderTable rtTxType = new RenderTable();

        #endregion DECLARATIONS

        #region CONSTRUCTER/DESTRUCTER CODES

        /// <summary>
        /// Disposes the designer container only on an explicit dispose (disposing true), then lets
        /// the base form release its own resources.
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
        /// Designer setup. It fixes the client size at 1010 x 650 with no autoscaling and sets the
        /// title that SetFormLoad later builds RptName from.
        /// </summary>
        private void InitializeComponent()
        {

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "VATForm410Jharkhand";
            this.Text = "VAT Form - 410";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion CONSTRUCTER/DESTRUCTER CODES

        #region CONSTRUCTER CODES

        /// <summary>
        /// CONSTRUCTOR
        /// </summary>
        public VATForm410Jharkhand()
        {
            // Only sets size, name and title. The ribbon check boxes are added later, in
            // SetFormLoad.
            InitializeComponent();
        }

        /// <summary>
        /// PARAMETERISED CONSTRUCTOR
        /// </summary>
        /// <param name="Tag"></param>
        public VATForm410Jharkhand(object Tag)
        {
            InitializeComponent();
            // Keeps the caller's object in Control.Tag as given.
            this.Tag = Tag;

        }

        #endregion CONSTRUCTER CODES

        #region USER FUNCTIONS

        /// <summary>
        /// This procedure will be called from FormLoad of BaseInquiry.
        /// Override this procedure to specifiy commands and events on FormLoad
        /// </summary>
        public override void SetFormLoad()
        {
            // Runs the base load steps first; the ribbon items below are then appended to rgb2.
            base.SetFormLoad();

            btnCustomerList.Visible = true;
            rgb2.Visible = true;
            // The order of the Items.Add calls sets the ribbon layout: 4% MRP, 12.5% MRP, spacer,
            // 4% Rmb, 12.5% Rmb, spacer.
            rgb2.Items.Add(chkMRP4);
            this.chkMRP4.Name = "chkMRP4";
            this.chkMRP4.Text = "4% MRP";

            rgb2.Items.Add(chkMRP125);
            this.chkMRP125.Name = "chkMRP125";
            this.chkMRP125.Text = "12.5% MRP";


            rgb2.Items.Add(lblBlank1);
            this.lblBlank1.Name = "lblBlank1";


            rgb2.Items.Add(chkRmb4);
            this.chkRmb4.Name = "chkRmb4";
            this.chkRmb4.Text = "4% Rmb";

            rgb2.Items.Add(chkRmb125);
            this.chkRmb125.Name = "chkRmb125";
            this.chkRmb125.Text = "12.5% Rmb";

            rgbButtons.Visible = true;
            rgb2.Items.Add(lblBlank2);
            this.lblBlank2.Name = "lblBlank2";

            // dsList is static, reached through the type name, so ticks from an earlier use would
            // otherwise carry over. DataSet.Clear removes rows but keeps the tables, so until a
            // new selection is made PreViewData sees tables with zero rows.
            frmMultiSelectionBase.dsList.Clear();
            // Loads the full customer list once per form load.
            dsCustomer = objwsCustomer.wsGetAllCustomer();

            // Landscape pages with a slightly wider left margin than right margin.
            c1PrintDocument1.PageLayout.PageSettings.Landscape = true;
            c1PrintDocument1.PageLayout.PageSettings.LeftMargin = 0.6f;
            c1PrintDocument1.PageLayout.PageSettings.RightMargin = 0.4f;
            c1PrintDocument1.PageLayout.PageSettings.TopMargin = 0.5f;
            c1PrintDocument1.PageLayout.PageSettings.BottomMargin = 0.5f;

            // With the title set in InitializeComponent this gives "VAT Form - 410(Jharkhand)".
            RptName = this.Text + "(Jharkhand)";


            // Tab order differs from the ribbon order. Tab moves through 4% MRP, 4% Rmb, 12.5%
            // MRP, 12.5% Rmb, the customer list button and then the tax detail button.
            chkMRP4.TabIndex = 2;
            chkMRP4.Width = 80;
            chkRmb4.TabIndex = 3;
            chkRmb4.Width = 80;
            chkMRP125.TabIndex = 4;
            chkMRP125.Width = 80;
            chkRmb125.TabIndex = 5;
            chkRmb125.Width = 80;
            btnCustomerList.TabIndex = 6;
            tsbTaxDetail.TabIndex = 7;

        }

        /// <summary>
        /// This procedure will be called from PreviewCommand of BaseInquiry.
        /// Override this procedure to specifiy commands and events on Preview.
        /// </summary>
        public override void PreViewData()
        {
            // After the base preview steps, each of the three checks below shows the "Custs"
            // message, clears IsValidDate and returns. ViewData reads IsValidDate to decide
            // whether to build anything.
            base.PreViewData();
            // A selection set with no tables means no customer list has been filled yet.
            if (frmMultiSelectionBase.dsList.Tables.Count != 0)
            {
                // Tables exist but have no rows, for example right after the Clear in SetFormLoad.
                if (frmMultiSelectionBase.dsList.Tables[0].Rows.Count == 0)
                {
                    SystemClass.GlobalError.Show("Custs");
                    IsValidDate = false;
                    return;
                }
                // Rows exist but none has CheckIt set, so no form would be produced.
                if (frmMultiSelectionBase.dsList.Tables[0].Select("CheckIt=true").Length == 0)
                {
                    SystemClass.GlobalError.Show("Custs");
                    IsValidDate = false;
                    return;
                }
            }
            else
            {
                SystemClass.GlobalError.Show("Custs");
                IsValidDate = false;
                return;
            }

        }

        /// <summary>
        /// This procedure will be called from ViewCommand of BaseInquiry.
        /// Override this procedure to specifiy commands and events on View
        /// </summary>
        public override void ViewData()
        {
            // Sets every slot to null so that forms from an earlier run cannot show up past the
            // new cnt.
            Array.Clear(ValueArr, 0, ValueArr.Length);
            cnt = 0;


            // When PreViewData cleared IsValidDate, ValueArr stays empty and the preview shows no
            // forms.
            if (IsValidDate)
            {
                // Walks every row of the Transaction table; rows that are not ticked are skipped
                // at the CheckIt test.
                for (int i = 0; i < frmMultiSelectionBase.dsList.Tables["Transaction"].Rows.Count; i++)
                {
                    TotSaleAmt = TotTaxableAmt = TotFreeAmt = 0.00M;
                    // Reset for each customer, so a tax type whose query returns no rows does not
                    // keep the previous customer's text.
                    MRP4SaleAmt= MRP4TaxableAmt= MRP4FreeAmt= MRP12SaleAmt= MRP12TaxableAmt= MRP12FreeAmt= Rmb4SaleAmt= Rmb4TaxableAmt= Rmb4FreeAmt= Rmb12SaleAmt= Rmb12TaxableAmt= Rmb12FreeAmt= MRP4SaleAmtR= MRP4TaxableAmtR= MRP4FreeAmtR= MRP12SaleAmtR= MRP12TaxableAmtR= MRP12FreeAmtR= Rmb4SaleAmtR= Rmb4TaxableAmtR= Rmb4FreeAmtR= Rmb12SaleAmtR= Rmb12TaxableAmtR= Rmb12FreeAmtR="0.00M";
                    string swfCustomer = frmMultiSelectionBase.dsList.Tables["Transaction"].Rows[i]["Customer"].ToString();
                    // The customer's PKID, converted to Int64, is the party code passed to every
                    // service query below.
                    long SuppCode = GeneralClass.SwilConvert.ToInt64(frmMultiSelectionBase.dsList.Tables["Transaction"].Rows[i]["PKID"]);

                    if (GeneralClass.SwilConvert.ToBoolean(frmMultiSelectionBase.dsList.Tables["Transaction"].Rows[i]["CheckIt"]))
                    {
                        // Passes f = 0, 1 and 2 produce the counterfoil, original and duplicate
                        // copies. Each pass repeats all eight service queries and rebuilds all
                        // seven render objects.
                        for (int f = 0; f < 3; f++)
                        {
                            // Totals are reset for each copy; without this the original would show
                            // twice the counterfoil figures and the duplicate three times.
                            TotSaleAmt = TotTaxableAmt =  TotFreeAmt = 0.00M;
                            // Creates heading
                            RenderText rtxtHead = new RenderText("GOVERNMENT OF JHARKHAND\rCOMMERICAL TAXES DEPARTMENT\rFORM JVAT 410", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);

                            // Creates heading
                            RenderText rtxtFormType = new RenderText("[See Rule 35(9)(a)]", new Font("Times New Roman", 9, FontStyle.Regular), AlignHorzEnum.Center);
                            RenderText rtxtFormHeading = new RenderText("Form of Declaration under the Jharkhand Value Added Tax Rules 2006\r[For Goods Specified in under]", new Font("Times New Roman", 12, FontStyle.Regular), AlignHorzEnum.Center);
                            // f = 0 gives COUNTERFOIL, f = 1 gives ORIGINAL and any other value
                            // gives DUPLICATE.
                            RenderText rtxtFormHeadingR = new RenderText((f == 0 ? "COUNTERFOIL\r\r" : (f == 1 ? "ORIGINAL\r\r" : "DUPLICATE\r\r")), new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
                            RenderTable rtBlock1 = new RenderTable();
                            RenderTable rtBlock2 = new RenderTable();
                            RenderTable rtBlock3 = new RenderTable();


                            // Reserves slots cnt to cnt+6 in print order: heading, rule line, form
                            // heading, copy label, then the three tables. For example, the second
                            // copy uses slots 7 to 13. The tables are stored before they are
                            // filled; the array holds references to them.
                            ValueArr.SetValue(rtxtHead, cnt);
                            ValueArr.SetValue(rtxtFormType, cnt + 1);
                            ValueArr.SetValue(rtxtFormHeading, cnt + 2);
                            ValueArr.SetValue(rtxtFormHeadingR, cnt + 3);
                            ValueArr.SetValue(rtBlock1, cnt + 4);
                            ValueArr.SetValue(rtBlock2, cnt + 5);
                            ValueArr.SetValue(rtBlock3, cnt + 6);

                            // A narrow column 0 holds the item numbers. Rows 2, 29 and 31 span all
                            // three columns for long text, and rows 0 and 27 span two so that
                            // their right-hand text stays in column 2.
                            rtBlock1.Cols[0].Width = (Unit)0.3f;
                            rtBlock1.Cells[0, 0].SpanCols = 2;
                            rtBlock1.Cells[2, 0].SpanCols = 3;
                            rtBlock1.Cells[27, 0].SpanCols = 2;
                            rtBlock1.Cells[29, 0].SpanCols = 3;
                            rtBlock1.Cells[31, 0].SpanCols = 3;
                            // Row 29 holds the DECLARATION caption, shown centred, bold and at 14
                            // points.
                            rtBlock1.Rows[29].Style.TextAlignHorz = AlignHorzEnum.Center;
                            rtBlock1.Rows[29].Style.FontBold = true;
                            rtBlock1.Rows[29].Style.FontSize = 14;
                            // Centres "Signature & Stamp" in the last column of row 27.
                            rtBlock1.Cells[27, 2].Style.TextAlignHorz = AlignHorzEnum.Center;

                            // M4 Sales
                            dtMRP4BillDetail = objwsVatForms.wsGetSuppWiseDetail("SalesInvoice/SalesDrNote", SystemClass.General._SALES_M4, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, SuppCode).Tables[0];
                            if (dtMRP4BillDetail.Rows.Count > 0)
                            {
                                // Only row 0 is read. Decimal Math.Round uses banker's rounding,
                                // so 1234.567 becomes 1234.57 and 1234.565 becomes 1234.56.
                                MRP4SaleAmt = dtMRP4BillDetail.Rows[0]["VoucherAmt"].ToString();
                                MRP4TaxableAmt = Math.Round(GeneralClass.SwilConvert.ToDecimal(dtMRP4BillDetail.Rows[0]["TaxableAmtWithoutFree"]), 2).ToString();
                                MRP4FreeAmt = Math.Round(GeneralClass.SwilConvert.ToDecimal(dtMRP4BillDetail.Rows[0]["FreeAmt"]), 2).ToString();
                            }

                            // M12 Sales
                            dtMRP12BillDetail = objwsVatForms.wsGetSuppWiseDetail("SalesInvoice/SalesDrNote", SystemClass.General._SALES_M125, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, SuppCode).Tables[0];
                            if (dtMRP12BillDetail.Rows.Count > 0)
                            {
                                MRP12SaleAmt = dtMRP12BillDetail.Rows[0]["VoucherAmt"].ToString();
                                MRP12TaxableAmt = Math.Round(GeneralClass.SwilConvert.ToDecimal(dtMRP12BillDetail.Rows[0]["TaxableAmtWithoutFree"]), 2).ToString();
                                MRP12FreeAmt = Math.Round(GeneralClass.SwilConvert.ToDecimal(dtMRP12BillDetail.Rows[0]["FreeAmt"]), 2).ToString();
                            }

                            // R4 Sales
                            dtRmb4BillDetail = objwsVatForms.wsGetSuppWiseDetail("SalesInvoice/SalesDrNote", SystemClass.General._SALES_R4, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, SuppCode).Tables[0];
                            if (dtRmb4BillDetail.Rows.Count > 0)
                            {
                                Rmb4SaleAmt = dtRmb4BillDetail.Rows[0]["VoucherAmt"].ToString();
                                Rmb4TaxableAmt = Math.Round(GeneralClass.SwilConvert.ToDecimal(dtRmb4BillDetail.Rows[0]["TaxableAmtWithoutFree"]), 2).ToString();
                                Rmb4FreeAmt = Math.Round(GeneralClass.SwilConvert.ToDecimal(dtRmb4BillDetail.Rows[0]["FreeAmt"]), 2).ToString();
                            }

                            // R12 Sales
                            dtRmb12BillDetail = objwsVatForms.wsGetSuppWiseDetail("SalesInvoice/SalesDrNote", SystemClass.General._SALES_R125, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, SuppCode).Tables[0];
                            if (dtRmb12BillDetail.Rows.Count > 0)
                            {
                                Rmb12SaleAmt = dtRmb12BillDetail.Rows[0]["VoucherAmt"].ToString();
                                Rmb12TaxableAmt = Math.Round(GeneralClass.SwilConvert.ToDecimal(dtRmb12BillDetail.Rows[0]["TaxableAmtWithoutFree"]), 2).ToString();
                                Rmb12FreeAmt = Math.Round(GeneralClass.SwilConvert.ToDecimal(dtRmb12BillDetail.Rows[0]["FreeAmt"]), 2).ToString();
                            }


                            // M4 Sales Return
                            dtMRP4BillDetailReturn = objwsVatForms.wsGetSuppWiseDetail("SalesCrNote", SystemClass.General._SALES_M4, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, SuppCode).Tables[0];
                            if (dtMRP4BillDetailReturn.Rows.Count > 0)
                            {
                                MRP4SaleAmtR = dtMRP4BillDetailReturn.Rows[0]["VoucherAmt"].ToString();
                                MRP4TaxableAmtR = Math.Round(GeneralClass.SwilConvert.ToDecimal(dtMRP4BillDetailReturn.Rows[0]["TaxableAmtWithoutFree"]), 2).ToString();
                                MRP4FreeAmtR = Math.Round(GeneralClass.SwilConvert.ToDecimal(dtMRP4BillDetailReturn.Rows[0]["FreeAmt"]), 2).ToString();
                            }

                            // M12 Sales Return
                            dtMRP12BillDetailReturn = objwsVatForms.wsGetSuppWiseDetail("SalesCrNote", SystemClass.General._SALES_M125, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, SuppCode).Tables[0];
                            if (dtMRP12BillDetailReturn.Rows.Count > 0)
                            {
                                MRP12SaleAmtR = dtMRP12BillDetailReturn.Rows[0]["VoucherAmt"].ToString();
                                MRP12TaxableAmtR = Math.Round(GeneralClass.SwilConvert.ToDecimal(dtMRP12BillDetailReturn.Rows[0]["TaxableAmtWithoutFree"]), 2).ToString();
                                MRP12FreeAmtR = Math.Round(GeneralClass.SwilConvert.ToDecimal(dtMRP12BillDetailReturn.Rows[0]["FreeAmt"]), 2).ToString();
                            }

                            // R4 Sales Return
                            dtRmb4BillDetailReturn = objwsVatForms.wsGetSuppWiseDetail("SalesCrNote", SystemClass.General._SALES_R4, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, SuppCode).Tables[0];
                            if (dtRmb4BillDetailReturn.Rows.Count > 0)
                            {
                                Rmb4SaleAmtR = dtRmb4BillDetailReturn.Rows[0]["VoucherAmt"].ToString();
                                Rmb4TaxableAmtR = Math.Round(GeneralClass.SwilConvert.ToDecimal(dtRmb4BillDetailReturn.Rows[0]["TaxableAmtWithoutFree"]), 2).ToString();
                                Rmb4FreeAmtR = Math.Round(GeneralClass.SwilConvert.ToDecimal(dtRmb4BillDetailReturn.Rows[0]["FreeAmt"]), 2).ToString();
                            }

                            // R12 Sales Return
                            dtRmb12BillDetailReturn = objwsVatForms.wsGetSuppWiseDetail("SalesCrNote", SystemClass.General._SALES_R125, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, SuppCode).Tables[0];
                            if (dtRmb12BillDetailReturn.Rows.Count > 0)
                            {
                                Rmb12SaleAmtR = dtRmb12BillDetailReturn.Rows[0]["VoucherAmt"].ToString();
                                Rmb12TaxableAmtR = Math.Round(GeneralClass.SwilConvert.ToDecimal(dtRmb12BillDetailReturn.Rows[0]["TaxableAmtWithoutFree"]), 2).ToString();
                                Rmb12FreeAmtR = Math.Round(GeneralClass.SwilConvert.ToDecimal(dtRmb12BillDetailReturn.Rows[0]["FreeAmt"]), 2).ToString();
                            }

                            // Each ticked type adds its sales figure less its return. With 4% MRP
                            // (1000 sold, 200 returned) and 4% Rmb (500 sold, none returned)
                            // ticked, TotSaleAmt is 1300. With no box ticked the totals stay 0.
                            if (chkMRP4.Checked)
                            {
                                TotSaleAmt = TotSaleAmt + GeneralClass.SwilConvert.ToDecimal(MRP4SaleAmt) - GeneralClass.SwilConvert.ToDecimal(MRP4SaleAmtR);
                            }
                            if (chkMRP125.Checked)
                            {
                                TotSaleAmt = TotSaleAmt + GeneralClass.SwilConvert.ToDecimal(MRP12SaleAmt) - GeneralClass.SwilConvert.ToDecimal(MRP12SaleAmtR);
                            }
                            if (chkRmb4.Checked)
                            {
                                TotSaleAmt = TotSaleAmt + GeneralClass.SwilConvert.ToDecimal(Rmb4SaleAmt) - GeneralClass.SwilConvert.ToDecimal(Rmb4SaleAmtR);
                            }
                            if (chkRmb125.Checked)
                            {
                                TotSaleAmt = TotSaleAmt + GeneralClass.SwilConvert.ToDecimal(Rmb12SaleAmt) - GeneralClass.SwilConvert.ToDecimal(Rmb12SaleAmtR);
                            }


                            // Same netting for the taxable amounts, again limited to the ticked
                            // types.
                            if (chkMRP4.Checked)
                            {
                                TotTaxableAmt = TotTaxableAmt + GeneralClass.SwilConvert.ToDecimal(MRP4TaxableAmt) - GeneralClass.SwilConvert.ToDecimal(MRP4TaxableAmtR);
                            }
                            if (chkMRP125.Checked)
                            {
                                TotTaxableAmt = TotTaxableAmt + GeneralClass.SwilConvert.ToDecimal(MRP12TaxableAmt) - GeneralClass.SwilConvert.ToDecimal(MRP12TaxableAmtR);
                            }
                            if (chkRmb4.Checked)
                            {
                                TotTaxableAmt = TotTaxableAmt + GeneralClass.SwilConvert.ToDecimal(Rmb4TaxableAmt) - GeneralClass.SwilConvert.ToDecimal(Rmb4TaxableAmtR);
                            }
                            if (chkRmb125.Checked)
                            {
                                TotTaxableAmt = TotTaxableAmt + GeneralClass.SwilConvert.ToDecimal(Rmb12TaxableAmt) - GeneralClass.SwilConvert.ToDecimal(Rmb12TaxableAmtR);
                            }



                            // Same netting for the free-goods amounts.
                            if (chkMRP4.Checked)
                            {
                                TotFreeAmt = TotFreeAmt + GeneralClass.SwilConvert.ToDecimal(MRP4FreeAmt) - GeneralClass.SwilConvert.ToDecimal(MRP4FreeAmtR);
                            }
                            if (chkMRP125.Checked)
                            {
                                TotFreeAmt = TotFreeAmt + GeneralClass.SwilConvert.ToDecimal(MRP12FreeAmt) - GeneralClass.SwilConvert.ToDecimal(MRP12FreeAmtR);
                            }
                            if (chkRmb4.Checked)
                            {
                                TotFreeAmt = TotFreeAmt + GeneralClass.SwilConvert.ToDecimal(Rmb4FreeAmt) - GeneralClass.SwilConvert.ToDecimal(Rmb4FreeAmtR);
                            }
                            if (chkRmb125.Checked)
                            {
                                TotFreeAmt = TotFreeAmt + GeneralClass.SwilConvert.ToDecimal(Rmb12FreeAmt) - GeneralClass.SwilConvert.ToDecimal(Rmb12FreeAmtR);
                            }

                            // Same Customer value as swfCustomer, read again from row i.
                            string CustomerName = frmMultiSelectionBase.dsList.Tables["Transaction"].Rows[i]["Customer"].ToString();
                            // The purchaser TIN comes from the first row of the LicDetail table
                            // when that table has rows; otherwise it is empty.
                            string CustomerLIC = frmMultiSelectionBase.dsList.Tables["LicDetail"].Rows.Count > 0 ? frmMultiSelectionBase.dsList.Tables["LicDetail"].Rows[0]["No"].ToString() : "";
                            // Rows 0–31 are filled in order with three texts each. Rows with " "
                            // are spacers, and the numbered items 1 to 11 sit on the even rows 4
                            // to 24.
                            GenerateRow(rtBlock1, 0, "Book No...............", "", "Serial No...............");
                            GenerateRow(rtBlock1, 1, " ", "", "");
                            GenerateRow(rtBlock1, 2, "The Selling registered dealer shall issue to its purchasing registered dealers", "", "");
                            GenerateRow(rtBlock1, 3, " ", "", "");
                            // The selling dealer's name and address come from the global company
                            // settings, separated by a line break.
                            GenerateRow(rtBlock1, 4, "1.", "Name & Address of the Selling Dealers", ":" + SystemClass.General.gblstrCompanyName + "\r" + SystemClass.General.gblstrCompanyAdd);
                            GenerateRow(rtBlock1, 5, " ", "", "");
                            GenerateRow(rtBlock1, 6, "2.", "Name of the circle, where he is registered", ":");
                            GenerateRow(rtBlock1, 7, " ", "", "");
                            GenerateRow(rtBlock1, 8, "3.", "TIN of the Selling Dealer", ":" + SystemClass.General.gblstrLIC1 );
                            GenerateRow(rtBlock1, 9, " ", "", "");
                            GenerateRow(rtBlock1, 10, "4.", "Name of the purchasing registered dealer", ":" + CustomerName);
                            GenerateRow(rtBlock1, 11, " ", "", "");
                            GenerateRow(rtBlock1, 12, "5.", "Name if the circle where the purchasing dealer is registered", ":");
                            GenerateRow(rtBlock1, 13, " ", "", "");
                            GenerateRow(rtBlock1, 14, "6.", "TIN of the purchasing Dealer", ":" + CustomerLIC );
                            GenerateRow(rtBlock1, 15, " ", "", "");
                            GenerateRow(rtBlock1, 16, "7.", "Unit price of the goods", ":");
                            GenerateRow(rtBlock1, 17, " ", "", "");
                            // Items 8, 9 and 10 print the net totals using decimal's default text
                            // form.
                            GenerateRow(rtBlock1, 18, "8.", "Amount of price of the goods sold", ":" + TotSaleAmt.ToString());
                            GenerateRow(rtBlock1, 19, " ", "", "");
                            GenerateRow(rtBlock1, 20, "9.", "Amount of goods given as free under Any marketing scheme, if any", ":" + TotFreeAmt.ToString());
                            GenerateRow(rtBlock1, 21, " ", "", "");
                            // Item 10 is filled from the taxable total.
                            GenerateRow(rtBlock1, 22, "10.", "Maximum retail price of the goods sold", ":" + TotTaxableAmt.ToString());
                            GenerateRow(rtBlock1, 23, " ", "", "");
                            GenerateRow(rtBlock1, 24, "11.", "Amount of tax recovered from the purchasing dealer, at the Maximum Retail Price of the specified goods", ":");
                            GenerateRow(rtBlock1, 25, " ", "", "");
                            GenerateRow(rtBlock1, 26, " ", "", "");
                            GenerateRow(rtBlock1, 27, "Date of Declaration", "", "Signature & Stamp");
                            GenerateRow(rtBlock1, 28, " ", "", "");
                            GenerateRow(rtBlock1, 29, "DECLARATION", "", "");
                            GenerateRow(rtBlock1, 30, " ", "", "");
                            // The company name is placed inside the fixed declaration sentence.
                            GenerateRow(rtBlock1, 31, "I " + SystemClass.General.gblstrCompanyName + " Status                                            the above business hereby declare that amount of tax recovered from the purchasing registered dealer has been deposited into the Government Treasury.", "", "");
                            // Moves past the seven slots filled above. The increment must match
                            // the number of SetValue calls, or copies would overwrite each other
                            // or leave gaps.
                            cnt += 7;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This procedure will be called at last from PreviewCommand of BaseInquiry.
        /// Override this procedure to specifiy commands and events on Preview after Query is executed
        /// </summary>
        public override void PostViewData()
        {
            // PrintForm runs first so that the legend table has rows before it is passed to
            // ShowPreview.
            this.PrintForm();
            // Two header objects, the legend heading and the legend table, passed alongside the
            // form list.
            RenderObject[] rndObj1 = new RenderObject[2];
            rndObj1[0] = rtxtTaxHead;
            rndObj1[1] = rtTxType;
            // Passes the whole array, including the null slots after cnt, together with the
            // legend.
            ShowPreview(ValueArr, rndObj1);
        }

        public void PrintForm()
        {
            // Legend layout: a full border and grid, a centred column 0, row 0 spanning all three
            // columns, and row 2 spanning columns 1 and 2.
            rtTxType.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtTxType.Style.GridLines.All = new LineDef(Color.Black);
            rtTxType.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtTxType.Cells[0, 0].SpanCols = 3;
            rtTxType.Cells[2, 1].SpanCols = 2;
            rtTxType.Cols[0].Width = (Unit)0.6f;
            rtTxType.Cols[1].Width = (Unit)2.0f;
            rtTxType.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[2, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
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
            // Writes the title, the column headings, the "(a) Within State" group row and two
            // detail rows.
            GenerateRow(rtTxType, 0, "Tax Type for Sales", "", "");
            GenerateRow(rtTxType, 1, "S. No.", "Description", "Tax Type");
            GenerateRow(rtTxType, 2, "(a)", "Within State", "");
            // The Tax Type column shows _SALES_M4 and _SALES_M125 combined with +, the same codes
            // ViewData queries for the MRP rows; the next row does the same with the two
            // reimbursement codes.
            GenerateRow(rtTxType, 3, "(i)", "Tax on MRP", SystemClass.General._SALES_M4 + SystemClass.General._SALES_M125 );
            GenerateRow(rtTxType, 4, "(ii)", "Reimbursment of Tax on MRP", SystemClass.General._SALES_R4 + SystemClass.General._SALES_R125);
        }

        /// <summary>
        /// Fills ValueArr with the same three-copy layout as ViewData but makes no service calls.
        /// Items 8 to 10 show purchase tax-type codes instead of amounts, and IsValidDate is not
        /// checked.
        /// </summary>
        public void PrintTaxTypes()
        {
            // Clears the same shared array and counter that ViewData uses, so running either one
            // discards what the other built.
            Array.Clear(ValueArr, 0, ValueArr.Length);
            cnt = 0;

            for (int i = 0; i < frmMultiSelectionBase.dsList.Tables["Transaction"].Rows.Count; i++)
            {
                string swfCustomer = frmMultiSelectionBase.dsList.Tables["Transaction"].Rows[i]["Customer"].ToString();

                // Only ticked customers get forms, as in ViewData.
                if (GeneralClass.SwilConvert.ToBoolean(frmMultiSelectionBase.dsList.Tables["Transaction"].Rows[i]["CheckIt"]))
                {

                    // Three copies per customer, labelled by f in the same way as ViewData.
                    for (int f = 0; f < 3; f++)
                    {
                                                                      
                        // Creates heading
                        RenderText rtxtHead = new RenderText("GOVERMENT OF JHARKHAND\rCOMMERICAL TAXES DEPARTMENT\rFORM JVAT 410", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);

                        // Creates heading
                        RenderText rtxtFormType = new RenderText("[See Rule 35(9)(a)]", new Font("Times New Roman", 9, FontStyle.Regular), AlignHorzEnum.Center);
                        RenderText rtxtFormHeading = new RenderText("Form of Declaration under the Jharkhand Value Added Tax Rules 2006\r[For Goods Specified in under]", new Font("Times New Roman", 12, FontStyle.Regular), AlignHorzEnum.Center);
                        RenderText rtxtFormHeadingR = new RenderText((f == 0 ? "COUNTERFOIL\r\r" : (f == 1 ? "ORIGINAL\r\r" : "DUPLICATE\r\r")), new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
                        RenderTable rtBlock1 = new RenderTable();
                        RenderTable rtBlock2 = new RenderTable();
                        RenderTable rtBlock3 = new RenderTable();


                        // Same slot order as ViewData: four texts, then the three tables.
                        ValueArr.SetValue(rtxtHead, cnt);
                        ValueArr.SetValue(rtxtFormType, cnt + 1);
                        ValueArr.SetValue(rtxtFormHeading, cnt + 2);
                        ValueArr.SetValue(rtxtFormHeadingR, cnt + 3);
                        ValueArr.SetValue(rtBlock1, cnt + 4);
                        ValueArr.SetValue(rtBlock2, cnt + 5);
                        ValueArr.SetValue(rtBlock3, cnt + 6);

                        // Same spans and styles as in ViewData, so both paths print identical
                        // layouts.
                        rtBlock1.Cols[0].Width = (Unit)0.3f;
                        rtBlock1.Cells[0, 0].SpanCols = 2;
                        rtBlock1.Cells[2, 0].SpanCols = 3;
                        rtBlock1.Cells[27, 0].SpanCols = 2;
                        rtBlock1.Cells[29, 0].SpanCols = 3;
                        rtBlock1.Cells[31, 0].SpanCols = 3;
                        rtBlock1.Rows[29].Style.TextAlignHorz = AlignHorzEnum.Center;
                        rtBlock1.Rows[29].Style.FontBold = true;
                        rtBlock1.Rows[29].Style.FontSize = 14;
                        rtBlock1.Cells[27, 2].Style.TextAlignHorz = AlignHorzEnum.Center;



                        string CustomerName = frmMultiSelectionBase.dsList.Tables["Transaction"].Rows[i]["Customer"].ToString();
                        // The TIN is chosen by the same rule as in ViewData: the first LicDetail
                        // row when one exists.
                        string CustomerLIC = frmMultiSelectionBase.dsList.Tables["LicDetail"].Rows.Count > 0 ? frmMultiSelectionBase.dsList.Tables["LicDetail"].Rows[0]["No"].ToString() : "";
                        GenerateRow(rtBlock1, 0, "Book No...............", "", "Serial No...............");
                        GenerateRow(rtBlock1, 1, " ", "", "");
                        GenerateRow(rtBlock1, 2, "The Selling registered dealer shall issue to its purchasing registered dealers", "", "");
                        GenerateRow(rtBlock1, 3, " ", "", "");
                        GenerateRow(rtBlock1, 4, "1.", "Name & Address of the Selling Dealers", ":" + SystemClass.General.gblstrCompanyName + "\r" + SystemClass.General.gblstrCompanyAdd);
                        GenerateRow(rtBlock1, 5, " ", "", "");
                        GenerateRow(rtBlock1, 6, "2.", "Name of the circle, where he is registered", ":");
                        GenerateRow(rtBlock1, 7, " ", "", "");
                        GenerateRow(rtBlock1, 8, "3.", "TIN of the Selling Dealer", ":" + SystemClass.General.gblstrLIC1);
                        GenerateRow(rtBlock1, 9, " ", "", "");
                        GenerateRow(rtBlock1, 10, "4.", "Name of the purchasing registered dealer", ":" + CustomerName);
                        GenerateRow(rtBlock1, 11, " ", "", "");
                        GenerateRow(rtBlock1, 12, "5.", "Name if the circle where the purchasing dealer is registered", ":");
                        GenerateRow(rtBlock1, 13, " ", "", "");
                        GenerateRow(rtBlock1, 14, "6.", "TIN of the purchasing Dealer", ":" + CustomerLIC);
                        GenerateRow(rtBlock1, 15, " ", "", "");
                        GenerateRow(rtBlock1, 16, "7.", "Unit price of the goods", ":");
                        GenerateRow(rtBlock1, 17, " ", "", "");
                        // Items 8, 9 and 10 each receive the same combination of the four _PURCH
                        // codes joined with +.
                        GenerateRow(rtBlock1, 18, "8.", "Amount of price of the goods sold", ":" + SystemClass.General._PURCH_M4 + SystemClass.General._PURCH_M125 + SystemClass.General._PURCH_R4 + SystemClass.General._PURCH_R125);
                        GenerateRow(rtBlock1, 19, " ", "", "");
                        GenerateRow(rtBlock1, 20, "9.", "Amount of goods given as free under Any marketing scheme, if any", ":" + SystemClass.General._PURCH_M4 + SystemClass.General._PURCH_M125 + SystemClass.General._PURCH_R4 + SystemClass.General._PURCH_R125);
                        GenerateRow(rtBlock1, 21, " ", "", "");
                        GenerateRow(rtBlock1, 22, "10.", "Maximum retail price of the goods sold", ":" + SystemClass.General._PURCH_M4 + SystemClass.General._PURCH_M125 + SystemClass.General._PURCH_R4 + SystemClass.General._PURCH_R125);
                        GenerateRow(rtBlock1, 23, " ", "", "");
                        GenerateRow(rtBlock1, 24, "11.", "Amount of tax recovered from the purchasing dealer, at the Maximum Retail Price of the specified goods", ":");
                        GenerateRow(rtBlock1, 25, " ", "", "");
                        GenerateRow(rtBlock1, 26, " ", "", "");
                        GenerateRow(rtBlock1, 27, "Date of Declaration","", "Signature & Stamp");
                        GenerateRow(rtBlock1, 28, " ", "", "");
                        GenerateRow(rtBlock1, 29, "DECLARATION", "", "");
                        GenerateRow(rtBlock1, 30, " ", "", "");
                        GenerateRow(rtBlock1, 31, "I " + SystemClass.General.gblstrCompanyName + " Status                                            the above business hereby declare that amount of tax recovered from the purchasing registered dealer has been deposited into the Government Treasury.", "","");
                        // Advances past this copy's seven slots, matching the SetValue calls
                        // above.
                        cnt += 7;
                    }
                }
            }
        }

        #endregion USER FUNCTIONS
    }
}
