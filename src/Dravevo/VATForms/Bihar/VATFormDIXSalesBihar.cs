/*
 * Builds a print preview of the Bihar Form D-IX sales declaration, one block for each checked
 * customer, from the choices that the static fields of VATFormDIXParamsBihar hold. SetFormLoad
 * adds the Parameters button and clears those static tables, so ViewData refuses to run until the
 * Parameters dialog has filled them again. For each customer, ViewData fetches sales invoices,
 * credit notes and debit notes from the wsVatForms service and adds them up per bill ID into up to
 * three side-by-side detail tables through PrintDataRow and PrintTotalRow. It then fills the
 * Counterfoil, Original and Duplicate declaration tables and stores four render objects per
 * customer in ValueArr. PostViewData builds the tax-type legend and hands both arrays to
 * ShowPreview, so ViewData must run before it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.C1Preview;
using ZenroLor;

namespace Dravevo.VATForms.Bihar
{
    /// <summary>
    /// Form shown with the title "VAT Form - DIX(Sales)". The parameters, party lists and print
    /// flags it reads all live in static members of VATFormDIXParamsBihar, not on this instance.
    /// </summary>
    public class VATFormDIXSalesBihar : BaseVATFormNew
    {
        /// <summary>
        /// Next free slot in ValueArr. Each customer that gets printed takes four slots, so this
        /// goes 0, 4, 8 and so on, and ViewData sets it back to 0 at the start of each run.
        /// </summary>
        private long cnt;

        /// <summary>
        /// Service proxy for both data calls: wsGetBillDetails gives the bill-level rows and
        /// wsGetSuppWiseDetail gives the customer summaries.
        /// </summary>
        private wsTrekkerWinServices.wsVatForms objwsVatForms = new wsTrekkerWinServices.wsVatForms();
        /// <summary>
        /// Reused for two purposes: first it holds the sales invoice rows, then in turn each of the
        /// three supplier-wise summary tables fetched later in the same customer pass.
        /// </summary>
        private System.Data.DataTable dt=new System.Data.DataTable();
        /// <summary>
        /// Credit note rows for the current customer, refetched on every pass of the customer loop.
        /// </summary>
        private System.Data.DataTable dtCR=new System.Data.DataTable();
        /// <summary>
        /// Debit note rows for the current customer, refetched on every pass of the customer loop.
        /// </summary>
        private System.Data.DataTable dtDR=new System.Data.DataTable();

        /// <summary>
        /// Series and InvNo joined together for the bill row being read. PrintDataRow prints this
        /// value, so a grouped line shows the number of the last row in its group.
        /// </summary>
        private string BillNo;
        /// <summary>
        /// EntryDate of the bill row being read, printed by PrintDataRow next to BillNo.
        /// </summary>
        private string Date;
        /// <summary>
        /// The four amount strings below are copied from the current row and then converted to
        /// decimal to build the running totals. PrintDataRow does not print them; it prints the
        /// totals.
        /// </summary>
        private string NetAmt;
        private string SaleAmt;
        private string TaxableAmt;
        private string TaxAmt;
        /// <summary>
        /// The Tot* fields add up the rows of one bill ID and are cleared after each printed line.
        /// The G* fields add up a whole section (sales, credit notes or debit notes) and are
        /// cleared after PrintTotalRow.
        /// </summary>
        private decimal TotNetAmt,TotSaleAmt,TotTaxAmt,TotTaxableAmt,GNetAmt,GSaleAmt,GTaxAmt,GTaxableAmt;
        /// <summary>
        /// Layout for the detail tables. ViewData overwrites these for 1, 2 or 3 copies; for any
        /// other copy count they keep whatever values they last had.
        /// </summary>
        private float FontSize=10.0f,AmtWidth=0.9f,TaxWidth=0.9f,InvNoWidth=0.7f;
        /// <summary>
        /// Copies is the number of detail columns set side by side in rt1. PartyID is the key of
        /// the customer being processed, passed to every service call.
        /// </summary>
        private int Copies,PartyID;
        /// <summary>
        /// The amount strings start at "0.00" and are reset to it for each customer, so a summary
        /// query that returns no rows leaves them at zero and the zero test in ViewData can still
        /// read them.
        /// </summary>
        private string TaxString="",PartyName="",GrossAmt="0.00",
                                CreditNetAmt="0.00",CreditVoucherAmt="0.00",
                                CreditTaxAmt="0.00",CreditVoucherTaxAmt="0.00",
                                DebitNetAmt="0.00",DebitVoucherAmt="0.00",
                                DebitTaxAmt="0.00",DebitVoucherTaxAmt="0.00",
                                PartyTin="",TaxCode="";
        /// <summary>
        /// Column counter shared between the header-building steps. Once the headers are built it
        /// holds the number of detail columns, which the "Credit Note :" and "Debit Note :" label
        /// rows use for SpanCols.
        /// </summary>
        private int index;
        /// <summary>
        /// Holds the render objects for the whole run, four per printed customer, so 500000 slots
        /// give room for 125000 customers. Slots never written stay null, and ViewData clears the
        /// array at the start of each run.
        /// </summary>
        private RenderObject[] ValueArr = new C1.C1Preview.RenderObject[500000];
        /// <summary>
        /// Serial number printed on the declaration. It starts from StartSlNo and goes up by one
        /// only when a customer's block is actually stored.
        /// </summary>
        private long iSerialNo;
        /// <summary>
        /// Heading placed above the tax-type legend. PostViewData passes it together with rtTxType
        /// in the second array given to ShowPreview.
        /// </summary>
        private RenderText rtxtTxHead1 = new RenderText("Tax Types Used" + "\r" + "\r",new
                Font("Times New Roman",14,FontStyle.Bold),AlignHorzEnum.Center);		

        /// <summary>
        /// Tax-type legend table. PrintForm fills it and PostViewData passes it to ShowPreview.
        /// </summary>
        private RenderTable rtTxType = new RenderTable();

        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Ribbon button added in SetFormLoad that opens the sales parameter dialog.
        /// </summary>
        private BrironexButtonHost btnParameters = new BrironexButtonHost();


        /// <summary>
        /// Default constructor; it only builds the designer layout.
        /// </summary>
        public VATFormDIXSalesBihar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Same as the default constructor, but also stores the caller's object in Tag after the
        /// layout is built.
        /// </summary>
        public VATFormDIXSalesBihar(object Tag)
        {
            InitializeComponent();
            this.Tag=Tag;
        }
        
        /// <summary>
        /// Opens VATFormDIXParamsBihar in Sales mode as a modal dialog. ViewData later reads its
        /// static tables and flags, so the choices made there take effect on the next ViewData.
        /// </summary>
        private void btnParameters_Click(object sender, System.EventArgs e)
        {
            VATFormDIXParamsBihar f=new VATFormDIXParamsBihar("Sales");
            f.ShowDialog();
        }

        /// <summary>
        /// Runs the base set-up first, then changes it for this form: it shows the ribbon button
        /// group, hides the customer list button and adds the Parameters button.
        /// </summary>
        public override void SetFormLoad()
        {
            base.SetFormLoad();

            rgbButtons.Visible = true;
            btnCustomerList.Visible = false;
            rgbButtons.Items.Add(btnParameters);
            btnParameters.Name = "btnParameters";
            btnParameters.BackColor = System.Drawing.Color.Transparent;											
            btnParameters.Width = 100;
            btnParameters.Text = "&Parameters";
            btnParameters.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            // The Click handler is added here and not in the constructor. Each SetFormLoad call
            // adds the button to the ribbon again and hooks up one more handler.
            btnParameters.Click += new EventHandler(btnParameters_Click);

            // Narrow left and right margins, so up to three copies of the declaration fit across
            // one page.
            c1PrintDocument1.PageLayout.PageSettings.LeftMargin = 0.1F;
            c1PrintDocument1.PageLayout.PageSettings.RightMargin = 0.1F;
            // Clearing these static tables means parties, party licences, vendors and tax types
            // from an earlier use of the form are not reused. Until the dialog fills them again,
            // ViewData stops at its first check.
            VATFormDIXParamsBihar.dtParty.Clear();
            VATFormDIXParamsBihar.dtPartyLic.Clear();
            VATFormDIXParamsBihar.dtVendor.Clear();
            VATFormDIXParamsBihar.dtTaxTypes.Clear();

            // Report name is the window caption with "(Bihar)" added at the end.
            RptName=this.Text + "(Bihar)";
            tsbTaxDetail.TabIndex = 2;
            btnParameters.TabIndex = 3;

        }


        /// <summary>
        /// Checks that at least one customer and one tax type are ticked, sets the layout for the
        /// chosen copy count, and then builds the detail sheet and the declaration tables for each
        /// ticked customer. Results go into ValueArr through cnt.
        /// </summary>
        public override void ViewData()
        {
            // An empty customer table and a table with nothing ticked both lead to the same
            // "CustFrmParam" message and an early return, before any state is reset.
            if (VATFormDIXParamsBihar.dtParty.Rows.Count > 0)
            {
                if (VATFormDIXParamsBihar.dtParty.Select("CheckIt=True").Length == 0)
                {
                    SystemClass.GlobalError.Show("CustFrmParam");
                    return;
                }
            }
            else
            {
                SystemClass.GlobalError.Show("CustFrmParam");
                return;
            }

            // Same check for tax types: with none ticked, ViewData returns after showing
            // "TaxFrmParam".
            if (VATFormDIXParamsBihar.dtTaxTypes.Rows.Count > 0)
            {
                if (VATFormDIXParamsBihar.dtTaxTypes.Select("CheckIt=True").Length == 0)
                {
                    SystemClass.GlobalError.Show("TaxFrmParam");
                    return;
                }
            }
            else
            {
                SystemClass.GlobalError.Show("TaxFrmParam");
                return;
            }

            // FirstTime stays true until the first customer block is stored. While it is true, no
            // page break is put in front of that block.
            FirstTime = true;
            TaxString="";
            GNetAmt=GSaleAmt=GTaxableAmt=GTaxAmt=0.00m;
            // Clearing the array and cnt means a second ViewData starts writing at slot 0 again
            // and leaves no objects from the earlier run.
            Array.Clear(ValueArr, 0, ValueArr.Length);
            cnt = 0;
            Copies=VATFormDIXParamsBihar.DetailCopies;
            iSerialNo =GeneralClass.SwilConvert.ToInt64(VATFormDIXParamsBihar.StartSlNo);

            // The sizes get smaller as the copy count grows. Three copies use a 6.8pt font and
            // amount columns of 0.67, and a single copy uses a 10pt font with amount columns of
            // 2.0.
            if(Copies==3)
            {
                FontSize=6.8f;AmtWidth=0.67f;TaxWidth=0.47f;InvNoWidth=0.43f;
            }
            else if(Copies==2)
            {
                FontSize=10;AmtWidth=1.0f;TaxWidth=0.7f;InvNoWidth=0.6f;
            }
            else if(Copies==1)
            {
                FontSize=10;AmtWidth=2.0f;TaxWidth=1.5f;InvNoWidth=1.5f;
            }

            // Builds the tax filter sent to the service. Each ticked code is padded to 50
            // characters and followed by "/"; for example, codes A and B give A plus 49 spaces,
            // "/", B plus 49 spaces, "/", which is 102 characters.
            foreach(DataRow drT in VATFormDIXParamsBihar.dtTaxTypes.Select("Checkit=True"))
            {
                TaxCode=drT["Code"].ToString().Trim();
                TaxString=TaxString + TaxCode.PadRight(50, ' ') + "/";
            }

            // One pass per ticked customer. Each pass builds its own render tables, so the objects
            // stored for one customer are never changed by a later pass.
            foreach(DataRow drP in VATFormDIXParamsBihar.dtParty.Select("Checkit=True"))
            {
                // Section totals and group totals start at zero for each customer, so amounts from
                // the previous customer are not carried over.
                GNetAmt=GSaleAmt=GTaxableAmt=GTaxAmt=0.00m;
                TotNetAmt=TotSaleAmt=TotTaxAmt=TotTaxableAmt=0.00m;

                // rt1 is the detail sheet that holds the copies side by side. rt2, rt3 and rt4 are
                // the same detail table built three times, one for each possible copy column.
                RenderTable rt1 = new RenderTable();
                RenderTable rt2 = new RenderTable();
                RenderTable rt3 = new RenderTable();
                RenderTable rt4 = new RenderTable();

                PartyName=drP["Customer"].ToString();
                // Customer key, converted with ToInt16 and passed to all six service calls below.
                PartyID=GeneralClass.SwilConvert.ToInt16(drP["PKID"]);

                // Resets the summary strings, so a customer whose summary queries return no rows
                // prints zeros and not the previous customer's figures.
                GrossAmt=CreditNetAmt=CreditVoucherAmt=CreditTaxAmt=CreditVoucherTaxAmt="0.00";
                DebitNetAmt=DebitVoucherAmt=DebitTaxAmt=DebitVoucherTaxAmt="0.00";

                // Starts rt2 with no rows and sets a thin black border and grid. rt3 and rt4 below
                // get the same set-up, which keeps their row positions in step with rt2.
                rt2.Rows.Delete(0,rt2.Rows.Count);
                rt2.Style.FontSize = FontSize;
                rt2.Rows.Delete(0,rt2.Rows.Count);
                rt2.Style.Borders.All = new LineDef("0.1pt",System.Drawing.Color.Black);
                rt2.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);

                rt3.Rows.Delete(0,rt3.Rows.Count);
                rt3.Style.FontSize = FontSize;
                rt3.Rows.Delete(0,rt3.Rows.Count);
                rt3.Style.Borders.All = new LineDef("0.1pt",System.Drawing.Color.Black);
                rt3.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);

                rt4.Rows.Delete(0,rt4.Rows.Count);
                rt4.Style.FontSize = FontSize;
                rt4.Rows.Delete(0,rt4.Rows.Count);
                rt4.Style.Borders.All = new LineDef("0.1pt",System.Drawing.Color.Black);
                rt4.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);


                // Sales invoice rows for this customer and the chosen tax codes. The upper bound
                // is the day after the To date, so the window reaches midnight at the end of the
                // To date.
                dt = objwsVatForms.wsGetBillDetails("SalesInvoice",GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date,  
										GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date,
										SystemClass.General.gblstrDateFormat,TaxString,PartyID, true).Tables[0];

                // Same call for sales credit notes, with the same date window, tax codes and
                // customer.
                dtCR = objwsVatForms.wsGetBillDetails("SalesCrNote",GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date,  
										GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date,
										SystemClass.General.gblstrDateFormat,TaxString,PartyID, true).Tables[0];

                // Same call for sales debit notes.
                dtDR = objwsVatForms.wsGetBillDetails("SalesDrNote",GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, 
										GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date,
										SystemClass.General.gblstrDateFormat,TaxString,PartyID, true).Tables[0];

                index=0;

                // Row 0 is the bold header. No. and Date are always there; each print flag adds
                // one column in a fixed order, so with all four flags index ends at 6.
                rt2.Rows[index].Style.FontBold=true;
                rt2.Cells[0,index++].Text="No.";
                rt2.Cells[0,index++].Text="Date";

                if (VATFormDIXParamsBihar.lPrintNetAmt) rt2.Cells[0,index++].Text="Net Amount";
                if (VATFormDIXParamsBihar.lPrintSaleValue) rt2.Cells[0,index++].Text="Sale Amount";
                if (VATFormDIXParamsBihar.lPrintTaxableAmt) rt2.Cells[0,index++].Text="Taxable Amount";
                if (VATFormDIXParamsBihar.lPrintTaxAmt) rt2.Cells[0,index++].Text="Tax Amount";

                // Row 1 holds the "Sales :" label, spanning every header column, so the data rows
                // start at row 2.
                rt2.Cells[1,0].Text="Sales :";
                rt2.Cells[1,0].Style.FontBold=true;
                rt2.Cells[1,0].SpanCols=index;

                index=0;
                // rt3 gets the same header and label as rt2, so its rows match rt2's row indexes.
                rt3.Rows[index].Style.FontBold=true;
                rt3.Cells[0,index++].Text="No.";
                rt3.Cells[0,index++].Text="Date";
                
                if (VATFormDIXParamsBihar.lPrintNetAmt) rt3.Cells[0,index++].Text="Net Amount";
                if (VATFormDIXParamsBihar.lPrintSaleValue) rt3.Cells[0,index++].Text="Sale Amount";
                if (VATFormDIXParamsBihar.lPrintTaxableAmt) rt3.Cells[0,index++].Text="Taxable Amount";
                if (VATFormDIXParamsBihar.lPrintTaxAmt) rt3.Cells[0,index++].Text="Tax Amount";

                rt3.Cells[1,0].Text="Sales :";
                rt3.Cells[1,0].Style.FontBold=true;
                rt3.Cells[1,0].SpanCols=index;

                index=0;
                // rt4 gets the same header and label as well. Once this block ends, index holds
                // the column count used by the later label rows.
                rt4.Rows[index].Style.FontBold=true;
                rt4.Cells[0,index++].Text="No.";
                rt4.Cells[0,index++].Text="Date";

                if (VATFormDIXParamsBihar.lPrintNetAmt) rt4.Cells[0,index++].Text="Net Amount";
                if (VATFormDIXParamsBihar.lPrintSaleValue) rt4.Cells[0,index++].Text="Sale Amount";
                if (VATFormDIXParamsBihar.lPrintTaxableAmt) rt4.Cells[0,index++].Text="Taxable Amount";
                if (VATFormDIXParamsBihar.lPrintTaxAmt) rt4.Cells[0,index++].Text="Tax Amount";

                rt4.Cells[1,0].Text="Sales :";
                rt4.Cells[1,0].Style.FontBold=true;
                rt4.Cells[1,0].SpanCols=index;

                // Adds up consecutive rows that share an ID into one printed line. For example,
                // with IDs 7, 7, 9: row 0 is only added in; row 1 is added in, the next ID
                // differs, so PrintDataRow(2) writes render row 3 with the sum of both rows and
                // row 1's number and date; row 2 is the last row and is written with
                // PrintDataRow(3) to render row 4.
                if(dt.Rows.Count>0)
                {
                    foreach(DataRow dr in dt.Rows)
                    {
                        // BillNo, PartyTin and Date are overwritten on every row, so a printed
                        // line and the heading of rt1 show the last row's values.
                        BillNo=GeneralClass.SwilConvert.ToString(dr["Series"])+ 
                            GeneralClass.SwilConvert.ToString(dr["InvNo"]);
                        PartyTin=GeneralClass.SwilConvert.ToString(dr["Tin"]);

                        Date=GeneralClass.SwilConvert.ToString(dr["EntryDate"]);
                        NetAmt=GeneralClass.SwilConvert.ToString(dr["BillAmt"]);
                        SaleAmt=GeneralClass.SwilConvert.ToString(dr["VoucherAmt"]);
                        TaxableAmt=GeneralClass.SwilConvert.ToString(dr["TaxableAmt"]);
                        TaxAmt=GeneralClass.SwilConvert.ToString(dr["TaxAmt"]);

                        // Group totals: PrintDataRow prints these and they are cleared once a line
                        // has been written.
                        TotNetAmt+=GeneralClass.SwilConvert.ToDecimal(NetAmt);
                        TotSaleAmt+=GeneralClass.SwilConvert.ToDecimal(SaleAmt);
                        TotTaxAmt+=GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                        TotTaxableAmt+=GeneralClass.SwilConvert.ToDecimal(TaxableAmt);

                        // Section totals: these keep growing across all groups until PrintTotalRow
                        // has written them.
                        GNetAmt+=GeneralClass.SwilConvert.ToDecimal(NetAmt);
                        GSaleAmt+=GeneralClass.SwilConvert.ToDecimal(SaleAmt);
                        GTaxAmt+=GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                        GTaxableAmt+=GeneralClass.SwilConvert.ToDecimal(TaxableAmt);

                        // A line is written only while the group's running sale amount is not
                        // zero. When it is zero, nothing is printed and the Tot* values stay as
                        // they are and keep adding into the next group.
                        if(TotSaleAmt!=0)
                        {
                            // Compares the ID with the next row's ID. The last row has no next
                            // row, so it is handled in the else branch and always ends its group.
                            if(dr.Table.Rows.IndexOf(dr)!=dt.Rows.Count-1)
                            {
                                if(dr["ID"].ToString() != dt.Rows[dr.Table.Rows.IndexOf(dr)+1]["ID"].ToString())
                                {
                                    // Passes the source row index plus one. PrintDataRow adds one
                                    // more, so source row r ends up in render row r + 2, below the
                                    // header and the label.
                                    PrintDataRow(dr.Table.Rows.IndexOf(dr)+1,rt2,rt3,rt4);
                                    TotNetAmt=TotSaleAmt=TotTaxAmt=TotTaxableAmt=0.00m;
                                }
                            }
                            else
                            {
                                PrintDataRow(dr.Table.Rows.IndexOf(dr)+1,rt2,rt3,rt4);
                            }
                        }
                    }
                }
                // The sales total row goes in the first free row of rt2. rt3 and rt4 get the same
                // index, because their rows are kept in step.
                PrintTotalRow(rt2.Rows.Count,rt2,rt3,rt4);
                TotNetAmt=TotSaleAmt=TotTaxAmt=TotTaxableAmt=0.00m;
                GNetAmt=GSaleAmt=GTaxableAmt=GTaxAmt=0.00m;


                // Indexing one row past the end adds a row, so Rows.Count - 1 on the next line
                // points at that new row, which holds the "Credit Note :" label.
                rt2.Cells[rt2.Rows.Count,0].SpanCols=index;
                rt2.Cells[rt2.Rows.Count-1,0].Text="Credit Note :";
                rt2.Cells[rt2.Rows.Count-1,0].Style.FontBold=true;

                rt3.Cells[rt3.Rows.Count,0].SpanCols=index;
                rt3.Cells[rt3.Rows.Count-1,0].Text="Credit Note :";
                rt3.Cells[rt3.Rows.Count-1,0].Style.FontBold=true;

                rt4.Cells[rt4.Rows.Count,0].SpanCols=index;
                rt4.Cells[rt4.Rows.Count-1,0].Text="Credit Note :";
                rt4.Cells[rt4.Rows.Count-1,0].Style.FontBold=true;

                // Same grouping as for sales, but the target row comes from the current length of
                // rt2 and not from the source index. For example, with the label at row 10,
                // Rows.Count is 11, the call passes 12, and PrintDataRow writes row 13.
                if(dtCR.Rows.Count>0)
                {
                    foreach(DataRow dr in dtCR.Rows)
                    {
                        BillNo=GeneralClass.SwilConvert.ToString(dr["Series"])+ 
                            GeneralClass.SwilConvert.ToString(dr["InvNo"]);
                        PartyTin=GeneralClass.SwilConvert.ToString(dr["Tin"]);

                        Date=GeneralClass.SwilConvert.ToString(dr["EntryDate"]);
                        NetAmt=GeneralClass.SwilConvert.ToString(dr["BillAmt"]);
                        SaleAmt=GeneralClass.SwilConvert.ToString(dr["VoucherAmt"]);
                        TaxableAmt=GeneralClass.SwilConvert.ToString(dr["TaxableAmt"]);
                        TaxAmt=GeneralClass.SwilConvert.ToString(dr["TaxAmt"]);

                        TotNetAmt+=GeneralClass.SwilConvert.ToDecimal(NetAmt);
                        TotSaleAmt+=GeneralClass.SwilConvert.ToDecimal(SaleAmt);
                        TotTaxAmt+=GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                        TotTaxableAmt+=GeneralClass.SwilConvert.ToDecimal(TaxableAmt);

                        GNetAmt+=GeneralClass.SwilConvert.ToDecimal(NetAmt);
                        GSaleAmt+=GeneralClass.SwilConvert.ToDecimal(SaleAmt);
                        GTaxAmt+=GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                        GTaxableAmt+=GeneralClass.SwilConvert.ToDecimal(TaxableAmt);

                        // As in the sales loop, a group is written only while its running sale
                        // amount is not zero.
                        if(TotSaleAmt!=0)
                        {
                            if(dr.Table.Rows.IndexOf(dr)!=dtCR.Rows.Count-1)
                            {
                                if(dr["ID"].ToString() != dtCR.Rows[dr.Table.Rows.IndexOf(dr)+1]["ID"].ToString())
                                {
                                    PrintDataRow(rt2.Rows.Count+1,rt2,rt3,rt4);
                                    TotNetAmt=TotSaleAmt=TotTaxAmt=TotTaxableAmt=0.00m;
                                }
                            }
                            else
                            {
                                PrintDataRow(rt2.Rows.Count+1,rt2,rt3,rt4);
                            }
                        }
                    }
                }
                // Credit note total row, then both sets of totals go back to zero for the debit
                // note section.
                PrintTotalRow(rt2.Rows.Count,rt2,rt3,rt4);
                TotNetAmt=TotSaleAmt=TotTaxAmt=TotTaxableAmt=0.00m;
                GNetAmt=GSaleAmt=GTaxableAmt=GTaxAmt=0.00m;

                // Adds the "Debit Note :" label row in the same way as the credit note label.
                rt2.Cells[rt2.Rows.Count,0].SpanCols=index;
                rt2.Cells[rt2.Rows.Count-1,0].Text="Debit Note :";
                rt2.Cells[rt2.Rows.Count-1,0].Style.FontBold=true;

                rt3.Cells[rt3.Rows.Count,0].SpanCols=index;
                rt3.Cells[rt3.Rows.Count-1,0].Text="Debit Note :";
                rt3.Cells[rt3.Rows.Count-1,0].Style.FontBold=true;

                rt4.Cells[rt4.Rows.Count,0].SpanCols=index;
                rt4.Cells[rt4.Rows.Count-1,0].Text="Debit Note :";
                rt4.Cells[rt4.Rows.Count-1,0].Style.FontBold=true;

                // Debit note rows, grouped the same way as credit notes.
                if(dtDR.Rows.Count>0)
                {
                    foreach(DataRow dr in dtDR.Rows)
                    {
                        BillNo=GeneralClass.SwilConvert.ToString(dr["Series"])+ 
                            GeneralClass.SwilConvert.ToString(dr["InvNo"]);
                        PartyTin=GeneralClass.SwilConvert.ToString(dr["Tin"]);

                        Date=GeneralClass.SwilConvert.ToString(dr["EntryDate"]);
                        NetAmt=GeneralClass.SwilConvert.ToString(dr["BillAmt"]);
                        SaleAmt=GeneralClass.SwilConvert.ToString(dr["VoucherAmt"]);
                        TaxableAmt=GeneralClass.SwilConvert.ToString(dr["TaxableAmt"]);
                        TaxAmt=GeneralClass.SwilConvert.ToString(dr["TaxAmt"]);

                        TotNetAmt+=GeneralClass.SwilConvert.ToDecimal(NetAmt);
                        TotSaleAmt+=GeneralClass.SwilConvert.ToDecimal(SaleAmt);
                        TotTaxAmt+=GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                        TotTaxableAmt+=GeneralClass.SwilConvert.ToDecimal(TaxableAmt);

                        GNetAmt+=GeneralClass.SwilConvert.ToDecimal(NetAmt);
                        GSaleAmt+=GeneralClass.SwilConvert.ToDecimal(SaleAmt);
                        GTaxAmt+=GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                        GTaxableAmt+=GeneralClass.SwilConvert.ToDecimal(TaxableAmt);

                        if(TotSaleAmt!=0)
                        {
                            if(dr.Table.Rows.IndexOf(dr)!=dtDR.Rows.Count-1)
                            {
                                if(dr["ID"].ToString() != dtDR.Rows[dr.Table.Rows.IndexOf(dr)+1]["ID"].ToString())
                                {
                                    PrintDataRow(rt2.Rows.Count+1,rt2,rt3,rt4);
                                    TotNetAmt=TotSaleAmt=TotTaxAmt=TotTaxableAmt=0.00m;
                                }
                            }
                            else
                            {
                                PrintDataRow(rt2.Rows.Count+1,rt2,rt3,rt4);
                            }
                        }
                    }  
                }
                // Debit note total row. The section totals are not reset here because the next
                // customer pass resets them at the start.
                PrintTotalRow(rt2.Rows.Count,rt2,rt3,rt4);

                // One rt1 column per copy. Each column gets the same title and dealer/customer
                // block, and columns 0 to 2 get rt2, rt3 and rt4 in turn; a copy count above 3
                // leaves the extra columns with no detail table.
                for (int j = 0; j < Copies; j++)
                {
                    rt1.Cells[0, j].Style.TextAlignHorz = AlignHorzEnum.Center;
                    rt1.Cells[0, j].Style.FontBold = true;
                    rt1.Cells[0, j].Style.FontSize = 12;
                    rt1.Cells[0, j].Text = "DETAIL OF FORM D-XI";
                    // PartyTin here is the Tin of the last bill row read, taken from whichever of
                    // the three tables last had rows.
                    rt1.Cells[1, j].Text = "Dealer :" + SystemClass.General.gblstrCompanyName +
                        "\r" + "Registration No.(TIN) :" + SystemClass.General.gblstrLIC1 +
                        "\r" + "Customer :" + PartyName +
                        "\r" + "Customer's TIN No :" + PartyTin;
                    if (j == 0) rt1.Cells[2, j].RenderObject = rt2;
                    if (j == 1) rt1.Cells[2, j].RenderObject = rt3;
                    if (j == 2) rt1.Cells[2, j].RenderObject = rt4;
                }

                // Summary for the customer's sales invoices. Only the first returned row is used.
                dt =objwsVatForms.wsGetSuppWiseDetail("SalesInvoice",TaxString,
                    GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date,
					GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date,PartyID, true).Tables[0];

                if(dt.Rows.Count>0)
                {
                    // With lPrintNetAmt set, the gross value is BillAmt rounded to 2 places, so
                    // 1234.567 gives 1234.57. Otherwise it is VoucherAmt plus TaxAmt, so 1000 and
                    // 125.5 give 1125.5.
                    GrossAmt=VATFormDIXParamsBihar.lPrintNetAmt?
                                GeneralClass.SwilConvert.ToString(Math.Round(
                                GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["BillAmt"].ToString()),2)):
                                GeneralClass.SwilConvert.ToString(Math.Round(
                                GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()) +
                                GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["TaxAmt"].ToString()),2));
                }

                // Summary for the customer's credit notes. Each amount is rounded to 2 places on
                // its own.
                dt =objwsVatForms.wsGetSuppWiseDetail("SalesCrNote",TaxString,
                    GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date,
					GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date,PartyID, true).Tables[0];

                if(dt.Rows.Count>0)
                {
                    CreditNetAmt=GeneralClass.SwilConvert.ToString(Math.Round(
                                GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["BillAmt"].ToString()),2));
                    CreditVoucherAmt=GeneralClass.SwilConvert.ToString(Math.Round(
                                GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()),2));
                    CreditTaxAmt=GeneralClass.SwilConvert.ToString(Math.Round(
                                GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["TaxAmt"].ToString()),2));
                    // The voucher-plus-tax figure adds two values that are already rounded; it is
                    // not rounded again.
                    CreditVoucherTaxAmt=GeneralClass.SwilConvert.ToString(
                        GeneralClass.SwilConvert.ToDecimal(CreditVoucherAmt) + 
                        GeneralClass.SwilConvert.ToDecimal(CreditTaxAmt));
                }

                // Summary for debit notes, worked out the same way as for credit notes.
                dt =objwsVatForms.wsGetSuppWiseDetail("SalesDrNote",TaxString,
                    GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date,
					GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date,PartyID, true).Tables[0];

                if(dt.Rows.Count>0)
                {
                    DebitNetAmt=GeneralClass.SwilConvert.ToString(Math.Round(
                                GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["BillAmt"].ToString()),2));
                    DebitVoucherAmt=GeneralClass.SwilConvert.ToString(Math.Round(
                                GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()),2));
                    DebitTaxAmt=GeneralClass.SwilConvert.ToString(Math.Round(
                                GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["TaxAmt"].ToString()),2));
                    DebitVoucherTaxAmt=GeneralClass.SwilConvert.ToString(
                        GeneralClass.SwilConvert.ToDecimal(DebitVoucherAmt) + 
                        GeneralClass.SwilConvert.ToDecimal(DebitTaxAmt));
                }

                // rtEmpty and rtEmpty2 are empty spacers that only carry page breaks. ValueArr
                // places them in front of the detail sheet and in front of the declaration table.
                RenderEmpty rtEmpty = new RenderEmpty();
                RenderEmpty rtEmpty2 = new RenderEmpty();

                // There is no break in front of the first stored customer. Every later customer's
                // detail sheet starts on a new page.
                if (FirstTime==false)
                    rtEmpty.BreakAfter= BreakEnum.Page;
                // With a non-zero copy count, the declaration table always starts on a new page
                // after the detail sheet.
                if (Copies!=0)
                    rtEmpty2.BreakAfter= BreakEnum.Page;

                // rt is the outer table. Row 0 holds the chosen declaration copies side by side,
                // and rows 1 and 2 can hold the vendor heading and the vendor list under each
                // copy.
                RenderTable rt = new RenderTable();

                RenderTable rtSubCounter = new RenderTable();
                RenderTable rtSubOriginal = new RenderTable();
                RenderTable rtSubDuplicate = new RenderTable();

                RenderTable rtSubCounter2 = new RenderTable();
                RenderTable rtSubOriginal2 = new RenderTable();
                RenderTable rtSubDuplicate2 = new RenderTable();

                RenderTable rtSubCounter1 = new RenderTable();
                RenderTable rtSubOriginal1 = new RenderTable();
                RenderTable rtSubDuplicate1 = new RenderTable();

                // Each declaration copy is a 12-row, 3-column table. Rows 0, 2, 4 and 8 are
                // full-width text, rows 10 and 11 merge columns 1 and 2, and rows 5 to 7 hold
                // amounts that are right-aligned in column 2.
                rtSubCounter.Cells[0, 0].SpanCols = 3;
			    rtSubCounter.Cells[2, 0].SpanCols = 3;
                rtSubCounter.Cells[4, 0].SpanCols = 3;
                rtSubCounter.Cells[8, 0].SpanCols = 3;
                rtSubCounter.Cells[10, 1].SpanCols = 2;
                rtSubCounter.Cells[11, 1].SpanCols = 2;
                rtSubCounter.Cols[1].Width = 0.19;
                rtSubCounter.Cols[2].Width = 0.9;

                // The table is centred by default. The rows set to left here hold the serial
                // number, book number, body text, amount labels, place, date and signer status.
                rtSubCounter.Style.TextAlignHorz = AlignHorzEnum.Center;
                rtSubCounter.Cells[5,2].Style.TextAlignHorz=AlignHorzEnum.Right;
                rtSubCounter.Cells[6,2].Style.TextAlignHorz=AlignHorzEnum.Right;
                rtSubCounter.Cells[7,2].Style.TextAlignHorz=AlignHorzEnum.Right;
                rtSubCounter.Rows[3].Style.TextAlignHorz=AlignHorzEnum.Left;
                rtSubCounter.Rows[1].Style.TextAlignHorz=AlignHorzEnum.Left;
                rtSubCounter.Rows[4].Style.TextAlignHorz=AlignHorzEnum.Left;
                rtSubCounter.Rows[5].Style.TextAlignHorz=AlignHorzEnum.Left;
                rtSubCounter.Rows[6].Style.TextAlignHorz=AlignHorzEnum.Left;
                rtSubCounter.Rows[7].Style.TextAlignHorz=AlignHorzEnum.Left;
                rtSubCounter.Rows[8].Style.TextAlignHorz=AlignHorzEnum.Left;
                rtSubCounter.Rows[9].Style.TextAlignHorz=AlignHorzEnum.Left;
                rtSubCounter.Rows[10].Style.TextAlignHorz=AlignHorzEnum.Left;
                rtSubCounter.Rows[11].Style.TextAlignHorz=AlignHorzEnum.Left;

                // Customer filter: "WITH TIN" keeps only customers with a TIN, "WITHOUT TIN" only
                // those without one, and "ALL" keeps every customer. Any other status value prints
                // nothing for the customer.
                if ((VATFormDIXParamsBihar.PartyStatus=="WITH TIN" && PartyTin!=string.Empty) || 
                    (VATFormDIXParamsBihar.PartyStatus=="WITHOUT TIN" && PartyTin==string.Empty) ||
                     VATFormDIXParamsBihar.PartyStatus=="ALL")
                {

                    // Skips customers whose gross, credit and debit amounts are all zero. These
                    // amounts come from the "0.00" defaults unless a summary query returned a row.
                    if (GeneralClass.SwilConvert.ToDecimal(GrossAmt)!=0 || 
                        GeneralClass.SwilConvert.ToDecimal(CreditNetAmt)!=0 || 
                        GeneralClass.SwilConvert.ToDecimal(DebitNetAmt)!=0)
                    {
                        // The counterfoil copy. The GenerateRow calls pass the row index and the
                        // texts for that row.
                        GenerateRow(rtSubCounter, 0,"FORM D-IX");
                        GenerateRow(rtSubCounter, 1,"Sl.No. "+VATFormDIXParamsBihar.SlNo);
                        GenerateRow(rtSubCounter, 2,"Form of Declaration under section 15(5) of Bihar" + "\r" +
                            "Value Added Tax Act,2005." + "\r" + "[See Rule 19(3A)]" + "\r" +
                            "\r" + "COUNTERFOIL" + "\r" +"To be retained by the selling dealer");
                        // Book number on the left and serial number on the right. All three copies
                        // of one customer show the same iSerialNo.
                        GenerateRow(rtSubCounter, 3,"Book No. "+VATFormDIXParamsBihar.BookNo,"",
                            "Serial No. "+iSerialNo.ToString());
                        // Main declaration text. The period uses the seventh entry of the current
                        // culture's date format list for the From and To dates.
                        GenerateRow(rtSubCounter, 4,
                            "I/We " +SystemClass.General.gblstrCompanyName +
                            " (name and style of business),Taxpayer Identification No. " + 
                            SystemClass.General.gblstrLIC1 + " do hereby declare that I/We have sold"+
                            " (goods) the details whereof are geven below to M/s. " + PartyName +
                            " of  bearing Tin " + PartyTin + "\r" +
                            "\r" + "Period(Quarter): " + GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).GetDateTimeFormats()[6] +"   To   "+
                            GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).GetDateTimeFormats()[6] + 
                            "\r" + "\r");
                        // The gross value line always shows GrossAmt, which already took
                        // lPrintNetAmt into account.
                        GenerateRow(rtSubCounter, 5,"* Gross Value of Goods Sold ", " Rs",GrossAmt);
                        // With lPrintNetAmt set, the debit and credit note lines show net amounts;
                        // otherwise they show voucher plus tax, the same choice made for GrossAmt.
                        GenerateRow(rtSubCounter, 6,"* Debit Notes Issued "," Rs",
                            VATFormDIXParamsBihar.lPrintNetAmt? DebitNetAmt : DebitVoucherTaxAmt);
                        GenerateRow(rtSubCounter, 7,"* Credit Notes Issued "," Rs",
                            VATFormDIXParamsBihar.lPrintNetAmt? CreditNetAmt: CreditVoucherTaxAmt);
                        GenerateRow(rtSubCounter, 8,"(* Attach herewith a detailed and signed statement " + 
                            "mentioning the serial number of the document issued, date of its issue," +
                            " amount for which issued and amount of tax involved separately in respect" + 
                            " of the applicable invoices or debit notes or credit notes, as the case may be)" + 
                            "\r" + "\r" + "I/We further declare that the goods were subjected to tax on there" + 
                            " maximum retail price at the point of sale in Bihar by me/us/by M/s (As per vendor"+
                            " list) (name and style ), bearing TIN (as per vendor list)" +
                            "\r" + "\r");
                        GenerateRow(rtSubCounter, 9,"Place: "+SystemClass.General.gblstrStation);
                        // Filing date on the left and the word "Signature" in the middle, with the
                        // third cell left blank.
                        GenerateRow(rtSubCounter, 10,"Dated: " + VATFormDIXParamsBihar.FilingDate,"Signature","");
                        GenerateRow(rtSubCounter, 11,"","Status of person signing the declaration " +VATFormDIXParamsBihar.Status);

                        // The Original copy uses the same layout as the counterfoil. Only the copy
                        // word in row 2 differs.
                        rtSubOriginal.Cells[0, 0].SpanCols = 3;
			            rtSubOriginal.Cells[2, 0].SpanCols = 3;
                        rtSubOriginal.Cells[4, 0].SpanCols = 3;
                        rtSubOriginal.Cells[8, 0].SpanCols = 3;
			            rtSubOriginal.Cells[10, 1].SpanCols = 2;
			            rtSubOriginal.Cells[11, 1].SpanCols = 2;
                        rtSubOriginal.Cols[1].Width = 0.19;
                        rtSubOriginal.Cols[2].Width = 0.9;

                        rtSubOriginal.Style.TextAlignHorz = AlignHorzEnum.Center;
                        rtSubOriginal.Cells[5,2].Style.TextAlignHorz=AlignHorzEnum.Right;
                        rtSubOriginal.Cells[6,2].Style.TextAlignHorz=AlignHorzEnum.Right;
                        rtSubOriginal.Cells[7,2].Style.TextAlignHorz=AlignHorzEnum.Right;
                        rtSubOriginal.Rows[3].Style.TextAlignHorz=AlignHorzEnum.Left;
                        rtSubOriginal.Rows[1].Style.TextAlignHorz=AlignHorzEnum.Left;
                        rtSubOriginal.Rows[4].Style.TextAlignHorz=AlignHorzEnum.Left;
                        rtSubOriginal.Rows[5].Style.TextAlignHorz=AlignHorzEnum.Left;
                        rtSubOriginal.Rows[6].Style.TextAlignHorz=AlignHorzEnum.Left;
                        rtSubOriginal.Rows[7].Style.TextAlignHorz=AlignHorzEnum.Left;
                        rtSubOriginal.Rows[8].Style.TextAlignHorz=AlignHorzEnum.Left;
                        rtSubOriginal.Rows[9].Style.TextAlignHorz=AlignHorzEnum.Left;
                        rtSubOriginal.Rows[10].Style.TextAlignHorz=AlignHorzEnum.Left;
                        rtSubOriginal.Rows[11].Style.TextAlignHorz=AlignHorzEnum.Left;

                        GenerateRow(rtSubOriginal, 0,"FORM D-IX");
                        GenerateRow(rtSubOriginal, 1,"Sl.No. "+VATFormDIXParamsBihar.SlNo);
                        GenerateRow(rtSubOriginal, 2,"Form of Declaration under section 15(5) of Bihar" + "\r" +
                                "Value Added Tax Act,2005." + "\r" + "[See Rule 19(3A)]" + "\r" +
                                "\r" + "ORIGINAL" + "\r" + "To be retained by the selling dealer");
                        GenerateRow(rtSubOriginal, 3,"Book No. "+VATFormDIXParamsBihar.BookNo,"",
                            "Serial No. "+iSerialNo.ToString());
                        GenerateRow(rtSubOriginal, 4,
                            "I/We " +SystemClass.General.gblstrCompanyName +
                            " (name and style of business),Taxpayer Identification No. " + 
                            SystemClass.General.gblstrLIC1 + " do hereby declare that I/We have sold"+
                            " (goods) the details whereof are geven below to M/s. " + PartyName +
                            " of  bearing Tin " + PartyTin + "\r" +
                            "\r" + "Period(Quarter): " + GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).GetDateTimeFormats()[6] +"   To   "+
                            GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).GetDateTimeFormats()[6] + 
                            "\r" + "\r");
                        GenerateRow(rtSubOriginal, 5,"* Gross Value of Goods Sold ", " Rs",GrossAmt);
                        GenerateRow(rtSubOriginal, 6,"* Debit Notes Issued "," Rs",
                            VATFormDIXParamsBihar.lPrintNetAmt? DebitNetAmt : DebitVoucherTaxAmt);
                        GenerateRow(rtSubOriginal, 7,"* Credit Notes Issued "," Rs",
                            VATFormDIXParamsBihar.lPrintNetAmt? CreditNetAmt: CreditVoucherTaxAmt);
                        GenerateRow(rtSubOriginal, 8,"(* Attach herewith a detailed and signed statement " + 
                            "mentioning the serial number of the document issued, date of its issue," +
                            " amount for which issued and amount of tax involved separately in respect" + 
                            " of the applicable invoices or debit notes or credit notes, as the case may be)" + 
                            "\r" + "\r" + "I/We further declare that the goods were subjected to tax on there" + 
                            " maximum retail price at the point of sale in Bihar by me/us/by M/s (As per vendor"+
                            " list) (name and style ), bearing TIN (as per vendor list)" +
                            "\r" + "\r");
                        GenerateRow(rtSubOriginal, 9,"Place: "+SystemClass.General.gblstrStation);
                        GenerateRow(rtSubOriginal, 10,"Dated: " + VATFormDIXParamsBihar.FilingDate,"Signature","");
                        GenerateRow(rtSubOriginal, 11,"","Status of person signing the declaration " +VATFormDIXParamsBihar.Status);

                        // The Duplicate copy uses the same layout again, with "DUPLICATE" in row
                        // 2.
                        rtSubDuplicate.Cells[0, 0].SpanCols = 3;
			            rtSubDuplicate.Cells[2, 0].SpanCols = 3;
                        rtSubDuplicate.Cells[4, 0].SpanCols = 3;
                        rtSubDuplicate.Cells[8, 0].SpanCols = 3;
			            rtSubDuplicate.Cells[10, 1].SpanCols = 2;
			            rtSubDuplicate.Cells[11, 1].SpanCols = 2;
                        rtSubDuplicate.Cols[1].Width = 0.19;
                        rtSubDuplicate.Cols[2].Width = 0.9;

                        rtSubDuplicate.Style.TextAlignHorz = AlignHorzEnum.Center;
                        rtSubDuplicate.Cells[5,2].Style.TextAlignHorz=AlignHorzEnum.Right;
                        rtSubDuplicate.Cells[6,2].Style.TextAlignHorz=AlignHorzEnum.Right;
                        rtSubDuplicate.Cells[7,2].Style.TextAlignHorz=AlignHorzEnum.Right;
                        rtSubDuplicate.Rows[3].Style.TextAlignHorz=AlignHorzEnum.Left;
                        rtSubDuplicate.Rows[1].Style.TextAlignHorz=AlignHorzEnum.Left;
                        rtSubDuplicate.Rows[4].Style.TextAlignHorz=AlignHorzEnum.Left;
                        rtSubDuplicate.Rows[5].Style.TextAlignHorz=AlignHorzEnum.Left;
                        rtSubDuplicate.Rows[6].Style.TextAlignHorz=AlignHorzEnum.Left;
                        rtSubDuplicate.Rows[7].Style.TextAlignHorz=AlignHorzEnum.Left;
                        rtSubDuplicate.Rows[8].Style.TextAlignHorz=AlignHorzEnum.Left;
                        rtSubDuplicate.Rows[9].Style.TextAlignHorz=AlignHorzEnum.Left;
                        rtSubDuplicate.Rows[10].Style.TextAlignHorz=AlignHorzEnum.Left;
                        rtSubDuplicate.Rows[11].Style.TextAlignHorz=AlignHorzEnum.Left;

                        GenerateRow(rtSubDuplicate, 0,"FORM D-IX");
                        GenerateRow(rtSubDuplicate, 1,"Sl.No. "+VATFormDIXParamsBihar.SlNo);
                        GenerateRow(rtSubDuplicate, 2,"Form of Declaration under section 15(5) of Bihar" + "\r" +
                                "Value Added Tax Act,2005." + "\r" + "[See Rule 19(3A)]" + "\r" +
                                "\r" + "DUPLICATE" + "\r" + "To be retained by the selling dealer");
                        GenerateRow(rtSubDuplicate, 3,"Book No. "+VATFormDIXParamsBihar.BookNo,"",
                            "Serial No. "+iSerialNo.ToString());
                        GenerateRow(rtSubDuplicate, 4,
                            "I/We " +SystemClass.General.gblstrCompanyName +
                            " (name and style of business),Taxpayer Identification No. " + 
                            SystemClass.General.gblstrLIC1 + " do hereby declare that I/We have sold"+
                            " (goods) the details whereof are geven below to M/s. " + PartyName +
                            " of  bearing Tin " + PartyTin + "\r" +
                            "\r" + "Period(Quarter): " + GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).GetDateTimeFormats()[6] +"   To   "+
                            GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).GetDateTimeFormats()[6] + 
                            "\r" + "\r");
                        GenerateRow(rtSubDuplicate, 5,"* Gross Value of Goods Sold ", " Rs",GrossAmt);
                        GenerateRow(rtSubDuplicate, 6,"* Debit Notes Issued "," Rs",
                            VATFormDIXParamsBihar.lPrintNetAmt? DebitNetAmt : DebitVoucherTaxAmt);
                        GenerateRow(rtSubDuplicate, 7,"* Credit Notes Issued "," Rs",
                            VATFormDIXParamsBihar.lPrintNetAmt? CreditNetAmt: CreditVoucherTaxAmt);
                        GenerateRow(rtSubDuplicate, 8,"(* Attach herewith a detailed and signed statement " + 
                            "mentioning the serial number of the document issued, date of its issue," +
                            " amount for which issued and amount of tax involved separately in respect" + 
                            " of the applicable invoices or debit notes or credit notes, as the case may be)" + 
                            "\r" + "\r" + "I/We further declare that the goods were subjected to tax on there" + 
                            " maximum retail price at the point of sale in Bihar by me/us/by M/s (As per vendor"+
                            " list) (name and style ), bearing TIN (as per vendor list)" +
                            "\r" + "\r");
                        GenerateRow(rtSubDuplicate, 9,"Place: "+SystemClass.General.gblstrStation);
                        GenerateRow(rtSubDuplicate, 10,"Dated: " + VATFormDIXParamsBihar.FilingDate,"Signature","");
                        GenerateRow(rtSubDuplicate, 11,"","Status of person signing the declaration " +VATFormDIXParamsBihar.Status);

			            // Heading row for the vendor list under each copy, with a column of width
			            // 1 for the vendor TIN.
			            rtSubCounter1.Cols[1].Width = 1;
                        GenerateRow(rtSubCounter1, 0,"LIST OF VENDORS","TIN");
			
			            rtSubOriginal1.Cols[1].Width = 1;
                        GenerateRow(rtSubOriginal1, 0,"LIST OF VENDORS","TIN");
			
			            rtSubDuplicate1.Cols[1].Width = 1;
                        GenerateRow(rtSubDuplicate1, 0,"LIST OF VENDORS","TIN");

			            // Vendor rows are placed at each ticked vendor's position in the full
			            // dtVendor table, not at its place among the ticked vendors. A ticked
			            // vendor at table index 2 goes to row 2 even if it is the only one ticked.
			            rtSubCounter2.Rows.Delete(0, rtSubCounter2.Rows.Count);
                        rtSubCounter2.Cols[1].Width = 1;
                        if (VATFormDIXParamsBihar.dtVendor.Rows.Count > 0)
                        {
                            foreach (DataRow drVen in VATFormDIXParamsBihar.dtVendor.Select("CheckIt=True"))
                            {
                                rtSubCounter2.Cells[drVen.Table.Rows.IndexOf(drVen), 0].Text = drVen["Vendor"].ToString();
                                int ID = GeneralClass.SwilConvert.ToInt16(drVen["PKID"]);
                                // Takes the licence number from the first dtVendorLic row whose
                                // FKVendorID matches the vendor's PKID. With no match, the TIN
                                // cell stays empty.
                                DataRow[] str1 = VATFormDIXParamsBihar.dtVendorLic.Select("FKVendorID=" + ID);
                                if (str1.Length > 0)
                                {
                                    rtSubCounter2.Cells[drVen.Table.Rows.IndexOf(drVen), 1].Text = str1[0]["No"].ToString();
                                }
                            }

			                // Same vendor list again for the Original copy.
			                rtSubOriginal2.Rows.Delete(0, rtSubOriginal2.Rows.Count);
                            rtSubOriginal2.Cols[1].Width = 1;
                            foreach (DataRow drVen in VATFormDIXParamsBihar.dtVendor.Select("CheckIt=True"))
                            {
                                rtSubOriginal2.Cells[drVen.Table.Rows.IndexOf(drVen), 0].Text = drVen["Vendor"].ToString();
                                int ID = GeneralClass.SwilConvert.ToInt16(drVen["PKID"]);
                                DataRow[] str1 = VATFormDIXParamsBihar.dtVendorLic.Select("FKVendorID=" + ID);
                                if (str1.Length > 0)
                                {
                                    rtSubOriginal2.Cells[drVen.Table.Rows.IndexOf(drVen), 1].Text = str1[0]["No"].ToString();
                                }
                            }

			                // Same vendor list again for the Duplicate copy.
			                rtSubDuplicate2.Rows.Delete(0, rtSubDuplicate2.Rows.Count);
                            rtSubDuplicate2.Cols[1].Width = 1;
                            foreach (DataRow drVen in VATFormDIXParamsBihar.dtVendor.Select("CheckIt=True"))
                            {
                                rtSubDuplicate2.Cells[drVen.Table.Rows.IndexOf(drVen), 0].Text = drVen["Vendor"].ToString();
                                int ID = GeneralClass.SwilConvert.ToInt16(drVen["PKID"]);
                                DataRow[] str1 = VATFormDIXParamsBihar.dtVendorLic.Select("FKVendorID=" + ID);
                                if (str1.Length > 0)
                                {
                                    rtSubDuplicate2.Cells[drVen.Table.Rows.IndexOf(drVen), 1].Text = str1[0]["No"].ToString();
                                }
                            }
                        }
			            // The outer table gets the thin border and grid used by the detail tables.
			            rt.Rows.Delete(0,rt.Rows.Count);
                        rt.Style.Borders.All = new LineDef("0.1pt",System.Drawing.Color.Black);
                        rt.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);
			
			            // The chosen copies are packed from column 0 in the order Counterfoil,
			            // Original, Duplicate. For example, choosing only Original and Duplicate
			            // puts them in columns 0 and 1.
			            int i=0;
                        if(VATFormDIXParamsBihar.lCounterfoil) rt.Cells[0, i++].RenderObject=rtSubCounter;
                        if(VATFormDIXParamsBihar.lOriginal) rt.Cells[0, i++].RenderObject=rtSubOriginal;
                        if(VATFormDIXParamsBihar.lDuplicate) rt.Cells[0, i++].RenderObject=rtSubDuplicate;
                        
                        i=0;
                        
                        // Vendor rows are added only when printing the vendor list is turned on
                        // and at least one vendor is ticked. Column packing starts again from 0 so
                        // each list lines up under its copy.
                        if (VATFormDIXParamsBihar.dtVendor.Rows.Count > 0 && VATFormDIXParamsBihar.lPrintVendorList && 
                            VATFormDIXParamsBihar.dtVendor.Select("CheckIt=True").Length>0)
                        {
                            if(VATFormDIXParamsBihar.lCounterfoil) rt.Cells[1, i++].RenderObject=rtSubCounter1;
                            if(VATFormDIXParamsBihar.lOriginal) rt.Cells[1, i++].RenderObject=rtSubOriginal1;
                            if(VATFormDIXParamsBihar.lDuplicate) rt.Cells[1, i++].RenderObject=rtSubDuplicate1;

                            i=0;
                            if(VATFormDIXParamsBihar.lCounterfoil) rt.Cells[2, i++].RenderObject=rtSubCounter2;
                            if(VATFormDIXParamsBihar.lOriginal) rt.Cells[2, i++].RenderObject=rtSubOriginal2;
                            if(VATFormDIXParamsBihar.lDuplicate) rt.Cells[2, i++].RenderObject=rtSubDuplicate2;
                        }
                        // A customer is stored only if at least one copy is chosen. The four slots
                        // are spacer, detail sheet, spacer and declaration table, in that order.
                        if(VATFormDIXParamsBihar.lCounterfoil || VATFormDIXParamsBihar.lOriginal ||
                            VATFormDIXParamsBihar.lDuplicate)
                        {
                            ValueArr.SetValue(rtEmpty, cnt);
                            ValueArr.SetValue(rt1, cnt + 1);
                            ValueArr.SetValue(rtEmpty2, cnt + 2);
                            ValueArr.SetValue(rt, cnt + 3);
                            // Clearing FirstTime means every later stored customer gets a page
                            // break in front of its detail sheet.
                            FirstTime = false;
                            cnt = cnt + 4;
                            // The serial number goes up only for stored customers, so skipped
                            // customers do not use up a number.
                            iSerialNo++;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs after ViewData. It fills the legend table and then passes the customer blocks and
        /// the legend heading with its table to ShowPreview as two separate arrays.
        /// </summary>
        public override void PostViewData()
        {
            PrintForm();
            C1.C1Preview.RenderObject[] ValueArr2={rtxtTxHead1,rtTxType};
            ShowPreview(ValueArr, ValueArr2);
        }

        /// <summary>
        /// Builds the 17-row tax-type legend. Row 0 is the title, row 1 the column headings, rows 2
        /// to 7 the within-state group and rows 8 to 16 the inter-state group. Column 2 shows the
        /// codes taken from SystemClass.General.
        /// </summary>
        public void PrintForm()
        {
            rtTxType.Style.Borders.All = new LineDef("0.1pt",System.Drawing.Color.Black);
            rtTxType.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);

            rtTxType.Cols[0].Style.TextAlignHorz=AlignHorzEnum.Center;
            // The title spans all three columns. The group headings in rows 2 and 8 merge columns
            // 1 and 2, so their text runs across the code column.
            rtTxType.Cells[0, 0].SpanCols = 3;
            rtTxType.Cells[2, 1].SpanCols = 2;
            rtTxType.Cells[8, 1].SpanCols = 2;
            rtTxType.Cols[0].Width=0.6;
            rtTxType.Cols[1].Width = 2;

            rtTxType.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[2, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[8, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[2, 1].Style.TextAlignHorz = AlignHorzEnum.Left;
            
            // Title and group heading cells are bold italic at 13pt, and row 1 is bold as the
            // column header.
            rtTxType.Cells[0,0].Style.FontItalic=true;
            rtTxType.Cells[0,0].Style.FontBold=true;
			rtTxType.Cells[0,0].Style.FontSize = 13;
            rtTxType.Cells[1,0].Style.FontBold=true;
            rtTxType.Cells[1,1].Style.FontBold=true;
            rtTxType.Cells[1,2].Style.FontBold=true;
            rtTxType.Cells[2,1].Style.FontBold=true;
            rtTxType.Cells[2,1].Style.FontSize=13;
            rtTxType.Cells[2,1].Style.FontItalic=true;
            rtTxType.Cells[2,0].Style.FontBold=true;
			rtTxType.Cells[2,0].Style.FontSize = 13;
            rtTxType.Cells[2,0].Style.FontItalic=true;
            rtTxType.Cells[8,0].Style.FontBold=true;
			rtTxType.Cells[8,0].Style.FontSize = 13;
            rtTxType.Cells[8,0].Style.FontItalic=true;
            rtTxType.Cells[8,1].Style.FontBold=true;
            rtTxType.Cells[8,1].Style.FontSize=13;
            rtTxType.Cells[8,1].Style.FontItalic=true;

            GenerateRow(rtTxType, 0, "Tax Type for Sales","","");
            GenerateRow(rtTxType, 1,"S. No.","Description","Tax Type");
            
            GenerateRow(rtTxType, 2,"(a)","Within State","");
            // Where a kind of tax has two codes, they are joined with no separator into one cell.
            GenerateRow(rtTxType, 3,"(i)","Vat",
                                        SystemClass.General._EXSALES_VAT + 
                                        SystemClass.General._SALES_VAT);
            GenerateRow(rtTxType, 4,"(ii)","Reimbursment of Tax on MRP",
                                        SystemClass.General._EXSALES_REM + 
                                        SystemClass.General._SALES_REM);
            GenerateRow(rtTxType, 5,"(iii)","Tax on MRP",
                                        SystemClass.General._SALES_MRP + 
                                        SystemClass.General._EXSALES_MRP);
            GenerateRow(rtTxType, 6,"(iv)","Stock Transfer",
                                        SystemClass.General._SALES_TR);
            GenerateRow(rtTxType, 7,"(v)","Under Composition Scheme",
                                        SystemClass.General._EXSALES_COM + 
                                        SystemClass.General._SALES_COM);

            // Inter-state heading. Each row below it shows one code from SystemClass.General.
            GenerateRow(rtTxType, 8,"(b)","Inter State","");
		    GenerateRow(rtTxType, 9,"(i)","Against Form E(Export Sales(a))",SystemClass.General._SIE_IS);
            GenerateRow(rtTxType, 10,"(ii)","Stock Transfer",SystemClass.General._SIT_IS);
            GenerateRow(rtTxType, 11,"(iii)","Against Form F",SystemClass.General._SIF_IS);
            GenerateRow(rtTxType, 12,"(iv)","CST Act 3(a)",SystemClass.General._SIA_IS);
            GenerateRow(rtTxType, 13,"(v)","CST Act 3(b)",SystemClass.General._SIB_IS);
            GenerateRow(rtTxType, 14,"(vi)","Against Form  C",SystemClass.General._SIC_IS);
            GenerateRow(rtTxType, 15,"(vii)","Without Form  C",SystemClass.General._SIW_IS);
            GenerateRow(rtTxType, 16,"(viii)","CST 0%",SystemClass.General._SI0_IS);
        }

        /// <summary>
        /// Writes one grouped bill line into all three detail tables at the same row, using the
        /// current BillNo and Date and the Tot* group totals. Columns are added in the same order
        /// as the header flags, so the values line up under their headings.
        /// </summary>
        public void PrintDataRow(int i,RenderTable rtI,RenderTable rtII,RenderTable rtIII)
        {
            {
                int k=0;
                // The row index is raised by one only here. The second and third blocks reuse the
                // new i, so all three tables get the same row.
                i+=1;                
                // Column widths and right alignment are set again on every call. The last values
                // of InvNoWidth, AmtWidth and TaxWidth decide the layout.
                rtI.Cols[k].Width=InvNoWidth;rtI.Cells[i, k++].Text=BillNo;
                rtI.Cells[i, k++].Text=Date;

                if (VATFormDIXParamsBihar.lPrintNetAmt)    
                {rtI.Cols[k].Style.TextAlignHorz=AlignHorzEnum.Right;rtI.Cols[k].Width=AmtWidth;rtI.Cells[i, k++].Text=TotNetAmt.ToString();}

                if (VATFormDIXParamsBihar.lPrintSaleValue)    
                {rtI.Cols[k].Style.TextAlignHorz=AlignHorzEnum.Right;rtI.Cols[k].Width=AmtWidth;rtI.Cells[i, k++].Text=TotSaleAmt.ToString();}

                if (VATFormDIXParamsBihar.lPrintTaxableAmt)    
                {rtI.Cols[k].Style.TextAlignHorz=AlignHorzEnum.Right;rtI.Cols[k].Width=AmtWidth;rtI.Cells[i, k++].Text=TotTaxableAmt.ToString();}

                if (VATFormDIXParamsBihar.lPrintTaxAmt)    
                {rtI.Cols[k].Style.TextAlignHorz=AlignHorzEnum.Right;rtI.Cols[k].Width=TaxWidth;rtI.Cells[i, k++].Text=TotTaxAmt.ToString();}
            }
            {
                // Same line written into the second copy's table.
                int k=0;
                rtII.Cols[k].Width=InvNoWidth;rtII.Cells[i, k++].Text=BillNo;
                rtII.Cells[i, k++].Text=Date;

                if (VATFormDIXParamsBihar.lPrintNetAmt)    
                {rtII.Cols[k].Style.TextAlignHorz=AlignHorzEnum.Right;rtII.Cols[k].Width=AmtWidth;rtII.Cells[i, k++].Text=TotNetAmt.ToString();}

                if (VATFormDIXParamsBihar.lPrintSaleValue)    
                {rtII.Cols[k].Style.TextAlignHorz=AlignHorzEnum.Right;rtII.Cols[k].Width=AmtWidth;rtII.Cells[i, k++].Text=TotSaleAmt.ToString();}

                if (VATFormDIXParamsBihar.lPrintTaxableAmt)    
                {rtII.Cols[k].Style.TextAlignHorz=AlignHorzEnum.Right;rtII.Cols[k].Width=AmtWidth;rtII.Cells[i, k++].Text=TotTaxableAmt.ToString();}

                if (VATFormDIXParamsBihar.lPrintTaxAmt)    
                {rtII.Cols[k].Style.TextAlignHorz=AlignHorzEnum.Right;rtII.Cols[k].Width=TaxWidth;rtII.Cells[i, k++].Text=TotTaxAmt.ToString();}
            }
            {
                // Same line written into the third copy's table.
                int k=0;
                rtIII.Cols[k].Width=InvNoWidth;rtIII.Cells[i, k++].Text=BillNo;
                rtIII.Cells[i, k++].Text=Date;

                if (VATFormDIXParamsBihar.lPrintNetAmt)    
                {rtIII.Cols[k].Style.TextAlignHorz=AlignHorzEnum.Right;rtIII.Cols[k].Width=AmtWidth;rtIII.Cells[i, k++].Text=TotNetAmt.ToString();}

                if (VATFormDIXParamsBihar.lPrintSaleValue)    
                {rtIII.Cols[k].Style.TextAlignHorz=AlignHorzEnum.Right;rtIII.Cols[k].Width=AmtWidth;rtIII.Cells[i, k++].Text=TotSaleAmt.ToString();}

                if (VATFormDIXParamsBihar.lPrintTaxableAmt)    
                {rtIII.Cols[k].Style.TextAlignHorz=AlignHorzEnum.Right;rtIII.Cols[k].Width=AmtWidth;rtIII.Cells[i, k++].Text=TotTaxableAmt.ToString();}

                if (VATFormDIXParamsBihar.lPrintTaxAmt)    
                {rtIII.Cols[k].Style.TextAlignHorz=AlignHorzEnum.Right;rtIII.Cols[k].Width=TaxWidth;rtIII.Cells[i, k++].Text=TotTaxAmt.ToString();}
            }
        }

        /// <summary>
        /// Writes a bold total row with the G* section totals into all three tables at row i.
        /// Unlike PrintDataRow, it does not add one to i.
        /// </summary>
        public void PrintTotalRow(int i,RenderTable rtI,RenderTable rtII,RenderTable rtIII)
        {
            {
                int k=0;
                rtI.Rows[i].Style.FontBold=true;
                // The number column is left blank and the date column holds the "Total :" label.
                rtI.Cols[k].Width=InvNoWidth;rtI.Cells[i, k++].Text="";
                rtI.Cells[i, k++].Text="Total :";

                // Section totals use the same column order and widths as the data rows above them.
                if (VATFormDIXParamsBihar.lPrintNetAmt)    
                {rtI.Cols[k].Style.TextAlignHorz=AlignHorzEnum.Right;rtI.Cols[k].Width=AmtWidth;rtI.Cells[i, k++].Text=GNetAmt.ToString();}

                if (VATFormDIXParamsBihar.lPrintSaleValue)    
                {rtI.Cols[k].Style.TextAlignHorz=AlignHorzEnum.Right;rtI.Cols[k].Width=AmtWidth;rtI.Cells[i, k++].Text=GSaleAmt.ToString();}

                if (VATFormDIXParamsBihar.lPrintTaxableAmt)    
                {rtI.Cols[k].Style.TextAlignHorz=AlignHorzEnum.Right;rtI.Cols[k].Width=AmtWidth;rtI.Cells[i, k++].Text=GTaxableAmt.ToString();}

                if (VATFormDIXParamsBihar.lPrintTaxAmt)    
                {rtI.Cols[k].Style.TextAlignHorz=AlignHorzEnum.Right;rtI.Cols[k].Width=TaxWidth;rtI.Cells[i, k++].Text=GTaxAmt.ToString();}    
            }
            {
                // Same total row written into the second copy's table.
                int k=0;
                rtII.Rows[i].Style.FontBold=true;
                rtII.Cols[k].Width=InvNoWidth;rtII.Cells[i, k++].Text="";
                rtII.Cells[i, k++].Text="Total :";

                if (VATFormDIXParamsBihar.lPrintNetAmt)    
                {rtII.Cols[k].Style.TextAlignHorz=AlignHorzEnum.Right;rtII.Cols[k].Width=AmtWidth;rtII.Cells[i, k++].Text=GNetAmt.ToString();}

                if (VATFormDIXParamsBihar.lPrintSaleValue)    
                {rtII.Cols[k].Style.TextAlignHorz=AlignHorzEnum.Right;rtII.Cols[k].Width=AmtWidth;rtII.Cells[i, k++].Text=GSaleAmt.ToString();}

                if (VATFormDIXParamsBihar.lPrintTaxableAmt)    
                {rtII.Cols[k].Style.TextAlignHorz=AlignHorzEnum.Right;rtII.Cols[k].Width=AmtWidth;rtII.Cells[i, k++].Text=GTaxableAmt.ToString();}

                if (VATFormDIXParamsBihar.lPrintTaxAmt)    
                {rtII.Cols[k].Style.TextAlignHorz=AlignHorzEnum.Right;rtII.Cols[k].Width=TaxWidth;rtII.Cells[i, k++].Text=GTaxAmt.ToString();}    
            }
            {
                // Same total row written into the third copy's table.
                int k=0;
                rtIII.Rows[i].Style.FontBold=true;
                rtIII.Cols[k].Width=InvNoWidth;rtIII.Cells[i, k++].Text="";
                rtIII.Cells[i, k++].Text="Total :"; 

                if (VATFormDIXParamsBihar.lPrintNetAmt)    
                {rtIII.Cols[k].Style.TextAlignHorz=AlignHorzEnum.Right;rtIII.Cols[k].Width=AmtWidth;rtIII.Cells[i, k++].Text=GNetAmt.ToString();}

                if (VATFormDIXParamsBihar.lPrintSaleValue)    
                {rtIII.Cols[k].Style.TextAlignHorz=AlignHorzEnum.Right;rtIII.Cols[k].Width=AmtWidth;rtIII.Cells[i, k++].Text=GSaleAmt.ToString();}

                if (VATFormDIXParamsBihar.lPrintTaxableAmt)    
                {rtIII.Cols[k].Style.TextAlignHorz=AlignHorzEnum.Right;rtIII.Cols[k].Width=AmtWidth;rtIII.Cells[i, k++].Text=GTaxableAmt.ToString();}

                if (VATFormDIXParamsBihar.lPrintTaxAmt)    
                {rtIII.Cols[k].Style.TextAlignHorz=AlignHorzEnum.Right;rtIII.Cols[k].Width=TaxWidth;rtIII.Cells[i, k++].Text=GTaxAmt.ToString();}    
            }
        }

        /// <summary>
        /// Disposes the designer component container if it exists, then lets the base form release
        /// its own resources.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "VATFormDIXSalesBihar";
            this.Text = "VAT Form - DIX(Sales)";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
