/*
 * Produces the Form VAT-48 statement for a date range as a C1 print preview and, alongside it, a
 * numbered CSV file. PreViewData picks the quarter from the from-date and opens the CSV writer.
 * ViewData fetches purchase and sales credit-note rows from the web service, merges consecutive
 * rows of one voucher into a single table line and CSV line, and pads the CSV. PostViewData has
 * PrintForm add the table headers, a NIL row when nothing was listed, the tax-type reference table
 * and the CSV header lines, then previews and closes the file. Counters, totals and the writer are
 * fields shared by these steps.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using C1.Win.C1Ribbon;
using GeneralClass;
using SystemClass;
using ZenroLor;
using C1.Win.C1Input;
using C1.C1Preview;
using System.IO;
using System.Data;
namespace Dravevo.VATForms.Rajasthan
{
    public partial class VATForm48Raj : BaseVATFormNew
    {
        /// <summary>
        /// Web-service proxy used by ViewData for both bill-detail queries.
        /// </summary>
        wsTrekkerWinServices.wsVatForms objwsVatForms = new wsTrekkerWinServices.wsVatForms();

        C1.C1Preview.RenderText rtxtVat1 = new C1.C1Preview.RenderText("FORM VAT - 48", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
        C1.C1Preview.RenderText rtxtRule = new C1.C1Preview.RenderText("[See Rule 19(3)(d) & 53(5)]", new Font("Times New Roman", 9, FontStyle.Regular), AlignHorzEnum.Center);
        C1.C1Preview.RenderText rtxtVat2 = new C1.C1Preview.RenderText("STATEMENT OF USED FORM VAT-47", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
        C1.C1Preview.RenderText rtxtTitle = new C1.C1Preview.RenderText("All The Entries Should Be Filled In Capital Letters", new Font("Times New Roman", 10, FontStyle.Regular), AlignHorzEnum.Center);
        C1.C1Preview.RenderText rtxtSp1 = new C1.C1Preview.RenderText(" ");
        /// <summary>
        /// Field initializers run when the form is constructed, so the year range and gblstrLIC1
        /// reflect the globals at that moment. For example, a from-date in year Y and a to-date in
        /// year Y+1 print as "Y-Y+1".
        /// </summary>
        C1.C1Preview.RenderText rtxtAssYear = new C1.C1Preview.RenderText("Assessment Year : " + Convert.ToDateTime(SystemClass.General.gbldtFRDate, SystemClass.General.objGl).Year.ToString() + "-" + Convert.ToDateTime(SystemClass.General.gbldtTODate, SystemClass.General.objGl).Year.ToString() + "       Registration No (TIN) : " + SystemClass.General.gblstrLIC1);
        C1.C1Preview.RenderText rtxtSp2 = new C1.C1Preview.RenderText(" ");
        C1.C1Preview.RenderText rtxtQuarter = new C1.C1Preview.RenderText("Quarter to which statement relates : ");
        /// <summary>
        /// PreViewData ticks exactly one of these four boxes, chosen by the from-date's month.
        /// </summary>
        C1.C1Preview.RenderInputCheckBox rcbFirst = new C1.C1Preview.RenderInputCheckBox(" First");
        C1.C1Preview.RenderInputCheckBox rcbSecond = new C1.C1Preview.RenderInputCheckBox(" Second");
        C1.C1Preview.RenderInputCheckBox rcbThird = new C1.C1Preview.RenderInputCheckBox(" Third");
        C1.C1Preview.RenderInputCheckBox rcbFourth = new C1.C1Preview.RenderInputCheckBox(" Fourth");
        C1.C1Preview.RenderText rtxtSp3 = new C1.C1Preview.RenderText(" ");

            /// <summary>
            /// The dealer identity lines read the company globals once, at construction.
            /// </summary>
            C1.C1Preview.RenderText rtxtName = new C1.C1Preview.RenderText("1.  Name of the Dealer      : " + SystemClass.General.gblstrCompanyName);
            C1.C1Preview.RenderText rtxtAdd = new C1.C1Preview.RenderText("2.  Address :");
            C1.C1Preview.RenderText rtxtBldg = new C1.C1Preview.RenderText("     Bldg. No./Name/Area   : " + SystemClass.General.gblstrCompanyAdd);
            C1.C1Preview.RenderText rtxtTown = new C1.C1Preview.RenderText("     Town/City                     : " + SystemClass.General.gblstrStation);
            C1.C1Preview.RenderText rtxtState = new C1.C1Preview.RenderText("     District (State)              : ");
            C1.C1Preview.RenderText rtxtPIN = new C1.C1Preview.RenderText("     Pin Code                       : " + SystemClass.General.gblstrPincode + "  Email Id : " + SystemClass.General.gblstrEmail);
            C1.C1Preview.RenderText rtxtPhone = new C1.C1Preview.RenderText("     Telephone Number(s)  : " + SystemClass.General.gblstrContact1 + ", " + SystemClass.General.gblstrContact2 + ", " + SystemClass.General.gblstrContact3 + "  FAX No. : " + SystemClass.General.gblstrFax);
        C1.C1Preview.RenderText rtxtSp4 = new C1.C1Preview.RenderText(" ");
        /// <summary>
        /// Main statement table. Rows 0 and 1 are headers filled by PrintForm, data starts at row
        /// 2, and each listed section ends with a Grand Total row. Columns run serial, name and
        /// address, TIN, invoice, date, goods, value, permit number.
        /// </summary>
        C1.C1Preview.RenderTable rt = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderText rtxtSp5 = new C1.C1Preview.RenderText(" ");
        C1.C1Preview.RenderText rtxtPlace = new C1.C1Preview.RenderText("Place :.......................                                                                                                       Signature            :...........................................");
        C1.C1Preview.RenderText rtxtDate = new C1.C1Preview.RenderText("Date  :........................                                                                                                       Name                 :...........................................");
        C1.C1Preview.RenderText rtxtStatus = new C1.C1Preview.RenderText("                                                                                                                                         Status                 :...........................................");
        C1.C1Preview.RenderText rtxtSp6 = new C1.C1Preview.RenderText(" ");
        C1.C1Preview.RenderText rtxtVerification = new C1.C1Preview.RenderText("Verification", new Font("Times New Roman", 10, FontStyle.Bold), AlignHorzEnum.Center);
        C1.C1Preview.RenderText rtxtVer1 = new C1.C1Preview.RenderText("I verify that the facts stated above are true to the best of my knowledge and belief and nothing has been concealed.");
        C1.C1Preview.RenderText rtxtSp7 = new C1.C1Preview.RenderText(" ");
        C1.C1Preview.RenderText rtxtPlaceVer = new C1.C1Preview.RenderText("Place :....................                                                                                                         Signature            :...........................................");
        C1.C1Preview.RenderText rtxtDateVer = new C1.C1Preview.RenderText("Date  :.....................                                                                                                         Name                 :...........................................");
        /// <summary>
        /// Besides the last signature line, this text carries two line breaks and a dashed rule
        /// that separates the verification block from the acknowledgement below it.
        /// </summary>
        C1.C1Preview.RenderText rtxtStatusVer = new C1.C1Preview.RenderText("                                                                                                                                         Status                 :...........................................\r\r------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------");
        C1.C1Preview.RenderText rtxtSp8 = new C1.C1Preview.RenderText(" ");
        C1.C1Preview.RenderText rtxtAckHead = new C1.C1Preview.RenderText("\rACKNOWLEDGEMENT\r\r", new Font("Times New Roman", 10, FontStyle.Bold), AlignHorzEnum.Center);
        /// <summary>
        /// Left empty here; PrintForm fills it once QtrStr is known.
        /// </summary>
        C1.C1Preview.RenderText rtxtAckDetail = new C1.C1Preview.RenderText("");
        /// <summary>
        /// Two-cell footer for the receipt register serial number and the receiving official's
        /// signature, both filled in PrintForm.
        /// </summary>
        C1.C1Preview.RenderTable rtSign = new C1.C1Preview.RenderTable();

        /// <summary>
        /// Replaced on every ViewData run by the service results. PrintForm reads their row counts
        /// to decide on the NIL row.
        /// </summary>
        DataTable dtPurchase = new DataTable();
        DataTable dtSalesReturn = new DataTable();

        string QtrStr;
        /// <summary>
        /// These hold the current row's values while ViewData walks a table. When a voucher group
        /// ends, they describe its last row, except Commodity, which is taken from the group's
        /// first row.
        /// </summary>
        string BillNo;
        string TaxCode;
        string BillDate;
        string PartyName;
        string PartyTin;
        string EntryAmt;
        string Commodity;
        string RoadPermitNo;
        string RPNO;
        /// <summary>
        /// Sum of the voucher group being accumulated; it is reset to zero whenever a line is
        /// emitted.
        /// </summary>
        decimal TotEntryAmt;
        /// <summary>
        /// Running total over every listed row of both sections. It is not reset between them, so
        /// when both are shown the sales-return Grand Total includes the purchase amounts.
        /// </summary>
        decimal GTotEntryAmt;
        /// <summary>
        /// Sno is the serial number of emitted lines and the basis of CSV line numbers (Sno + 5).
        /// PrnCnt counts lines placed in rt, offset by the two header rows.
        /// </summary>
        int Sno;
        int PrnCnt;

        /// <summary>
        /// CSV writer opened in PreViewData and closed in PostViewData. ViewData and PrintForm
        /// write through it, so PreViewData has to run first or the field is null.
        /// </summary>
        System.IO.StreamWriter VForm48;

        /// <summary>
        /// Ribbon check boxes added in SetFormLoad. ViewData lists a section only when its box is
        /// ticked, and PrintForm uses them for the NIL decision.
        /// </summary>
        public ZenroLor.BrironexCheckBoxHost chkIncludeSaleReturn = new BrironexCheckBoxHost();
        public ZenroLor.BrironexCheckBoxHost chkIncludeInterStatePurchase= new BrironexCheckBoxHost();

        /// <summary>
        /// Heading and table for the tax-type reference page, handed to the preview as a separate
        /// group.
        /// </summary>
        C1.C1Preview.RenderText rtxtTxHead1 = new C1.C1Preview.RenderText("Tax Types Used\r\r", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
        C1.C1Preview.RenderTable rtTxType = new C1.C1Preview.RenderTable();
        
        
        public VATForm48Raj()
        {
            
            InitializeComponent();
            Sno = 0;
        }
        /// <summary>
        /// Stores the caller's object in Tag after building the controls.
        /// </summary>
        public VATForm48Raj(Object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }
        /// <summary>
        /// Runs the base setup first, then places the two include options in ribbon group rgb2,
        /// forces landscape pages and names the report after the form caption, for example "VAT
        /// Form - 48(Raj)" from the designer text.
        /// </summary>
        public override void SetFormLoad()
        {
            base.SetFormLoad();
            rgb2.Visible = true;
            rgb2.Items.Add(chkIncludeSaleReturn);
            chkIncludeSaleReturn.Text = "Include Sales Return Data";
            chkIncludeSaleReturn.Name = "chkIncludeSaleReturn";
            rgb2.Visible = true;
            rgb2.Items.Add(chkIncludeInterStatePurchase);
            chkIncludeInterStatePurchase.Text = "Include Inter State Purchase Data";
            chkIncludeInterStatePurchase.Name = "chkIncludeInterStatePurchase";
            c1PrintDocument1.PageLayout.PageSettings.Landscape = true;
            RptName = this.Text + "(Raj)";
            // Tab order runs sales return, then inter-state purchase, then the tax detail button.
            chkIncludeSaleReturn.TabIndex = 2;
            chkIncludeSaleReturn.Width = 160;
            chkIncludeInterStatePurchase.TabIndex = 3;
            chkIncludeInterStatePurchase.Width = 200;
            tsbTaxDetail.TabIndex = 4;
        }
        /// <summary>
        /// Maps the from-date month to a quarter of an April-to-March year: 10–12 is Third, 7–9
        /// Second, 4–6 First and 1–3 Fourth. For example, a from-date in August ticks only the
        /// Second box. Only the from-date is checked, so a range crossing quarters is labelled by
        /// its start.
        /// </summary>
        public override void PreViewData()
        {
            base.PreViewData();
            if (GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Month >= 10)
            {
                QtrStr = "Third";
                rcbFirst.Checked = false;
                rcbSecond.Checked = false;
                rcbThird.Checked = true;
                rcbFourth.Checked = false;
            }
            else if (GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Month >= 7)
            {
                QtrStr = "Second";
                rcbFirst.Checked = false;
                rcbSecond.Checked = true;
                rcbThird.Checked = false;
                rcbFourth.Checked = false;
            }
            else if (GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Month >= 4)
            {
                QtrStr = "First";
                rcbFirst.Checked = true;
                rcbSecond.Checked = false;
                rcbThird.Checked = false;
                rcbFourth.Checked = false;
            }
            else if (GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Month >= 1)
            {
                QtrStr = "Fourth";
                rcbFirst.Checked = false;
                rcbSecond.Checked = false;
                rcbThird.Checked = false;
                rcbFourth.Checked = true;
            }
            // Opens with append set to false, so each preview overwrites VForm48.CSV in the
            // executable directory.
            VForm48 = new System.IO.StreamWriter(SystemClass.General.gblstrExecutableDir + @"\VForm48.CSV", false);
        }
        /// <summary>
        /// Rebuilds the table body and CSV data lines from scratch. Counters and totals are zeroed,
        /// both queries run regardless of the check boxes, and each ticked section that has rows
        /// goes through the same grouping loop.
        /// </summary>
        public override void ViewData()
        {
            FirstTime = true;
            Sno = 0;
            PrnCnt = 0;
            GTotEntryAmt = 0.00M;
            TotEntryAmt = 0.00M;
            // Removes rows left by an earlier run before the rows are regenerated.
            rt.Rows.Delete(0, rt.Rows.Count - 1);
            string PetyName = "";          
            string PetyAddress = "";
            string PetyAddress1 = "";
            // The end bound passed is midnight at the start of the day after dtpToDate; a to-date
            // of day D at any time gives D+1 00:00. Only the first table of each returned DataSet
            // is used.
            dtPurchase = objwsVatForms.wsGetBillDetails("PurchaseInvoice/PurchaseCrNote", SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, SystemClass.General.gblstrDateFormat, SystemClass.General._PURCH_IS).Tables[0];
            dtSalesReturn = objwsVatForms.wsGetBillDetails("SalesCrNote", SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, SystemClass.General.gblstrDateFormat, SystemClass.General._SALES_IS).Tables[0];

            // Skipped when unticked or empty, which leaves no purchase Grand Total row.
            if (chkIncludeInterStatePurchase.Checked && dtPurchase.Rows.Count > 0)
            {
                for (int i = 0; i <= dtPurchase.Rows.Count - 1; i++)
                {
                    PetyName = "";
                    PetyAddress = "";
                    PetyAddress1 = "";
                    BillNo = dtPurchase.Rows[i]["RefNo"].ToString();
                    TaxCode = dtPurchase.Rows[i]["TaxCode"].ToString();
                    BillDate = dtPurchase.Rows[i]["EntryDate"].ToString();
                    RoadPermitNo = dtPurchase.Rows[i]["PermitNo"].ToString();
                    // Commodity is read only at the start of a voucher group, while FirstTime is
                    // true.
                    if (FirstTime)
                    {
                        Commodity = dtPurchase.Rows[i]["CatName"].ToString();    
                    }
                    // PartyName is the printed cell: the party, then ",address", ",station" and
                    // "-pin" when present. For example, party P, address A, station S and pin
                    // 123456 give "P,A,S-123456". A pin of "0" or blank is omitted, and only the
                    // address test trims spaces.
                    PartyName = dtPurchase.Rows[i]["Party"].ToString();
                    if (dtPurchase.Rows[i]["Address"].ToString().Trim() != "")
                    {
                        PartyName = PartyName + "," + dtPurchase.Rows[i]["Address"].ToString();
                    }
                    if (dtPurchase.Rows[i]["Station"].ToString() != "")
                    {
                        PartyName = PartyName + "," + dtPurchase.Rows[i]["Station"].ToString();
                    }
                    if (dtPurchase.Rows[i]["PinCode"].ToString() != "0" && dtPurchase.Rows[i]["PinCode"].ToString() != "")
                    {
                        PartyName = PartyName + "-" + dtPurchase.Rows[i]["PinCode"].ToString();
                    }
                    // PetyAddress repeats the same parts without the name, for the CSV. With no
                    // address but a station it starts with a comma, for example ",S-123456".
                    if (dtPurchase.Rows[i]["Address"].ToString().Trim() != "")
                    {
                        PetyAddress = dtPurchase.Rows[i]["Address"].ToString();
                    }
                    if (dtPurchase.Rows[i]["Station"].ToString() != "")
                    {
                        PetyAddress = PetyAddress + "," + dtPurchase.Rows[i]["Station"].ToString();
                    }
                    if (dtPurchase.Rows[i]["PinCode"].ToString() != "0" && dtPurchase.Rows[i]["PinCode"].ToString() != "")
                    {
                        PetyAddress = PetyAddress + "-" + dtPurchase.Rows[i]["PinCode"].ToString();
                    }
                    
                  
                    // The CSV gets the name and address passed through RemoveSpecialCharacters,
                    // while the table keeps the unprocessed PartyName.
                    PetyName = RemoveSpecialCharacters(dtPurchase.Rows[i]["Party"].ToString());
                    PetyAddress1 = RemoveSpecialCharacters(PetyAddress);
                  

                    PartyTin = dtPurchase.Rows[i]["Tin"].ToString();
                    EntryAmt = dtPurchase.Rows[i]["VoucherAmt"].ToString();
                    // Convert.ToDecimal throws on a blank or non-numeric VoucherAmt, which ends
                    // the run.
                    TotEntryAmt = TotEntryAmt + Convert.ToDecimal(EntryAmt);
                    GTotEntryAmt = GTotEntryAmt + Convert.ToDecimal(EntryAmt);
                    FirstTime = false;
                    // Lines are emitted only for a non-zero running group sum, so a group whose
                    // amounts add up to zero produces no table or CSV line.
                    if (TotEntryAmt != 0)
                    {
                        // Consecutive rows with the same FKSeriesID+ID+TranName belong to one
                        // voucher. A line is emitted when the next row's key differs or the last
                        // row is reached. For example, amounts 100 and 50 for voucher A, then 30
                        // for voucher B, give lines of 150 and 30 and a grand total of 180.
                        if (i != (dtPurchase.Rows.Count - 1))
                        {
                            if ((dtPurchase.Rows[i]["FKSeriesID"].ToString() + dtPurchase.Rows[i]["ID"].ToString() + dtPurchase.Rows[i]["TranName"].ToString()) !=
                                (dtPurchase.Rows[i + 1]["FKSeriesID"].ToString() + dtPurchase.Rows[i + 1]["ID"].ToString() + dtPurchase.Rows[i + 1]["TranName"].ToString()))
                            {
                                // The assignment inside Convert.ToString increments Sno before it
                                // is converted, so the first line shows 1. PrnCnt + 2 skips the
                                // two header rows.
                                GenerateRow(rt, PrnCnt + 2, Convert.ToString(Sno = Sno + 1), PartyName, PartyTin, BillNo, BillDate, Commodity, TotEntryAmt.ToString(), RoadPermitNo);  
                                // CSV line numbers start at 6 (Sno + 5) because numbers 1 to 5
                                // belong to the header lines PrintForm writes. Fields are joined
                                // with commas and no quoting.
                                VForm48.WriteLine(Convert.ToString(Sno + 5) + "," + PetyName + "," + PetyAddress1 + "," + PartyTin + "," + BillNo + "," + BillDate + "," + Commodity  + "," + TotEntryAmt.ToString() + "," + RoadPermitNo);
                                PrnCnt = PrnCnt + 1;
                                // Resetting the sum and FirstTime starts the next voucher group.
                                TotEntryAmt = 0.00M;
                                FirstTime = true;
                            }
                        }
                        else
                        {   
                            GenerateRow(rt, PrnCnt + 2, Convert.ToString(Sno = Sno + 1), PartyName, PartyTin, BillNo, BillDate, Commodity, TotEntryAmt.ToString(), RoadPermitNo);   
                            VForm48.WriteLine(Convert.ToString(Sno + 5) + "," + PetyName + "," + PetyAddress1 + "," + PartyTin +  "," + BillNo + "," + BillDate + "," + Commodity  + "," + TotEntryAmt.ToString() +  "," + RoadPermitNo);
                            PrnCnt = PrnCnt + 1;
                        }
                    }
                }
                // Written at index rt.Rows.Count, after whatever rows rt holds at this point.
                GenerateRow(rt, rt.Rows.Count, "", "", "", "", "", "Grand Total : ", GTotEntryAmt.ToString(), "");  
            }

            // FirstTime is reset so the sales-return loop reads Commodity on its first row, even
            // if the purchase loop ended mid-group.
            FirstTime = true;
            if (chkIncludeSaleReturn.Checked && dtSalesReturn.Rows.Count > 0)
            {
                TotEntryAmt = 0.00M;
                BillNo="";
                for (int i = 0; i <= dtSalesReturn.Rows.Count - 1; i++)
                {
                    PetyName = "";
                    PetyAddress = "";
                    PetyAddress1 = "";
                    // Sales-return bill numbers join Series and InvNo. The table and CSV show this
                    // value trimmed and suffixed with " Return".
                    BillNo = dtSalesReturn.Rows[i]["Series"].ToString() + dtSalesReturn.Rows[i]["InvNo"].ToString();
                    TaxCode = dtSalesReturn.Rows[i]["TaxCode"].ToString();
                    BillDate = dtSalesReturn.Rows[i]["EntryDate"].ToString();
                    // For this section the permit number is kept in RPNO rather than RoadPermitNo.
                    RPNO = dtSalesReturn.Rows[i]["PermitNo"].ToString();
                    if (FirstTime)
                    {
                        // Commodity for returns comes from CatgDesc instead of CatName.
                        Commodity = dtSalesReturn.Rows[i]["CatgDesc"].ToString();
                    }
                    PartyName = dtSalesReturn.Rows[i]["Party"].ToString();
                    if (dtSalesReturn.Rows[i]["Address"].ToString().Trim() != "")
                    {
                        PartyName = PartyName + "," + dtSalesReturn.Rows[i]["Address"].ToString();
                    }
                    if (dtSalesReturn.Rows[i]["Station"].ToString() != "")
                    {
                        PartyName = PartyName + "," + dtSalesReturn.Rows[i]["Station"].ToString();
                    }
                    if (dtSalesReturn.Rows[i]["PinCode"].ToString() != "0" && dtSalesReturn.Rows[i]["PinCode"].ToString() != "")
                    {
                        PartyName = PartyName + "-" + dtSalesReturn.Rows[i]["PinCode"].ToString();
                    }
                    if (dtSalesReturn.Rows[i]["Address"].ToString().Trim() != "")
                    {
                        PetyAddress = dtSalesReturn.Rows[i]["Address"].ToString();
                    }
                    if (dtSalesReturn.Rows[i]["Station"].ToString() != "")
                    {
                        PetyAddress = PetyAddress + "," + dtSalesReturn.Rows[i]["Station"].ToString();
                    }
                    if (dtSalesReturn.Rows[i]["PinCode"].ToString() != "0" && dtSalesReturn.Rows[i]["PinCode"].ToString() != "")
                    {
                        PetyAddress = PetyAddress + "-" + dtSalesReturn.Rows[i]["PinCode"].ToString();
                    }

                    PetyName = RemoveSpecialCharacters(dtSalesReturn.Rows[i]["Party"].ToString());
                    PetyAddress1 = RemoveSpecialCharacters(PetyAddress);

                    
                    PartyTin = dtSalesReturn.Rows[i]["Tin"].ToString();
                    EntryAmt = dtSalesReturn.Rows[i]["VoucherAmt"].ToString();
                    TotEntryAmt = TotEntryAmt + Convert.ToDecimal(EntryAmt);
                    GTotEntryAmt = GTotEntryAmt + Convert.ToDecimal(EntryAmt);
                    FirstTime = false;
                    if (TotEntryAmt != 0)
                    {
                        if (i != (dtSalesReturn.Rows.Count - 1))
                        {
                            // Uses the same voucher-key grouping as the purchase loop. Serial
                            // numbers continue after the purchase rows because Sno and PrnCnt are
                            // not reset between sections.
                            if ((dtSalesReturn.Rows[i]["FKSeriesID"].ToString() + dtSalesReturn.Rows[i]["ID"].ToString() + dtSalesReturn.Rows[i]["TranName"].ToString()) !=
                                   (dtSalesReturn.Rows[i + 1]["FKSeriesID"].ToString() + dtSalesReturn.Rows[i + 1]["ID"].ToString() + dtSalesReturn.Rows[i + 1]["TranName"].ToString()))
                            {
                                GenerateRow(rt, PrnCnt + 2, Convert.ToString(Sno = Sno + 1), PartyName, PartyTin, BillNo.Trim() + " Return", BillDate, Commodity, TotEntryAmt.ToString(), RPNO);
                                VForm48.WriteLine(Convert.ToString(Sno + 5) + "," + PetyName + "," + PetyAddress1 + "," + PartyTin + "," + BillNo.Trim() + " Return," + BillDate + "," + Commodity + "," + TotEntryAmt.ToString() + "," + RPNO);
                                PrnCnt = PrnCnt + 1;
                                TotEntryAmt = 0.00M;
                                FirstTime = true;
                            }
                        }
                        else
                        {
                            // On the last row the line is emitted without resetting the group
                            // state, since the loop ends here.
                            GenerateRow(rt, PrnCnt + 2,  Convert.ToString(Sno = Sno + 1), PartyName, PartyTin, BillNo.Trim() + " Return", BillDate, Commodity, TotEntryAmt.ToString(), RPNO);
                            VForm48.WriteLine(Convert.ToString(Sno + 5) + "," + PetyName + "," + PetyAddress1 + "," + PartyTin + "," + BillNo.Trim() + " Return," + BillDate + "," + Commodity + "," + TotEntryAmt.ToString() + "," + RPNO);
                        }
                    }
                }
                GenerateRow(rt, rt.Rows.Count, "", "", "", "", "", "Grand Total : ", GTotEntryAmt.ToString(), "");
            }


            int MaxRec = Sno + 6 < 500 ? 500 : 20000;
            for (int l = Sno + 6; l <= MaxRec; l++)
            {
                // Each padding line is the number followed by ten empty fields.
                VForm48.WriteLine(l.ToString() + ",,,,,,,,,,");
            }
        }
        /// <summary>
        /// PrintForm has to run before ShowPreview because it fills the header rows, NIL row,
        /// footer and tax table that the render objects show. The writer is closed only after the
        /// preview, and closing flushes the CSV to disk.
        /// </summary>
        public override void PostViewData()
        {
            PrintForm();
            // Array order is the order the objects are handed to the preview, from the form
            // heading down to the acknowledgement footer. The tax-type table goes as a second
            // group.
            RenderObject[] robj = { rtxtVat1, rtxtRule, rtxtVat2, rtxtTitle, rtxtSp1,
                                      rtxtAssYear, rtxtSp2, rtxtQuarter, rcbFirst, rcbSecond, rcbThird,
                                      rcbFourth,rtxtSp3, rtxtName, rtxtAdd, rtxtBldg, rtxtTown, rtxtState, rtxtPIN, rtxtPhone, rtxtSp4,
                                      rt, rtxtSp5,rtxtPlace, rtxtDate,rtxtStatus,rtxtSp6,rtxtVerification,rtxtVer1,rtxtSp7,rtxtPlaceVer,rtxtDateVer,rtxtStatusVer,
                                      rtxtAckHead,rtxtAckDetail,rtSign};
            RenderObject[] robj1 = { rtxtTxHead1, rtTxType }; 
            ShowPreview(robj, robj1);
            VForm48.Close();

        }
        /// <summary>
        /// Fills everything that does not come from the data loops: acknowledgement text, table
        /// styling and headers, footer cells, the NIL row, the tax-type table and the CSV header
        /// lines. The CSV header lines carry numbers 1 to 5, matching the offset of 5 that ViewData
        /// adds to Sno.
        /// </summary>
        public void PrintForm()
        {
            rtxtAckDetail.Text = "Received from M/s " + SystemClass.General.gblstrCompanyName.Trim() + " Registration No.(TIN) " + SystemClass.General.gblstrLIC1 + " Form VAT-47 for the quarter " + QtrStr + " with enclosured mentioned therein.\r\r\r";
            rt.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
            rt.Style.GridLines.All = new C1.C1Preview.LineDef(Color.Black);
            // Column 6 holds values, so it is right-aligned.
            rt.Cols[6].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt.Cells[2,1].Style.TextAlignHorz = AlignHorzEnum.Left;
            rt.Cells[2,4].Style.TextAlignHorz = AlignHorzEnum.Left;
            rt.Cells[2,7].Style.TextAlignHorz = AlignHorzEnum.Left;
            rt.Cells[0,1].Style.TextAlignHorz = AlignHorzEnum.Left;
            rt.Cells[0,4].Style.TextAlignHorz = AlignHorzEnum.Left;
            rt.Cells[0,7].Style.TextAlignHorz = AlignHorzEnum.Left;
            rt.Cells[0,1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt.Cells[0, 3].Style.TextAlignHorz = AlignHorzEnum.Center;
            // Widths are set only for columns 0, 1, 2, 4, 5 and 7; columns 3 and 6 are not sized
            // here.
            rt.Cols[0].Width = 0.3;
            rt.Cols[1].Width = 3.1;
            rt.Cols[2].Width = 1.4;
            rt.Cols[7].Width = 0.9;
            rt.Cols[4].Width = 0.7;
            rt.Cols[5].Width = 1.2;
            // Row 0 groups the headings: cell 1 spans name and TIN, and cell 3 spans invoice,
            // date, goods and value.
            rt.Cells[0, 1].SpanCols = 2;
            rt.Cells[0, 3].SpanCols = 4;
          
            VForm48.WriteLine("1,Statement of used form VAT - 47,,,,,,,, , ");
            VForm48.WriteLine("2,Assessment Year," + SystemClass.General.gbldtFRDate + "-" + SystemClass.General.gbldtTODate + ",,,,,,, , ");
            VForm48.WriteLine("3,Quarter to which statement Relates to," + QtrStr + " Quarter,,,,,,, , ");
            VForm48.WriteLine("4,Dealer/person from whom Goods purchased/received,,Particulars of goods imported,,,,,Serial No. of  used form VAT - 47, , ");
            VForm48.WriteLine("5,Name*,Address*,Reg. No. (TIN),Invoice/challan No.*,Date(dd/mm/yyyy or dd-mon-yyyy)*,Name of Goods*,Value (in Rs.)*,Serial No.*,Status for the form*, ");
           
            // Header rows 0 and 1 are written here; data rows from ViewData start at index 2.
            GenerateRow(rt, 0, "Sr. No", "Dealer/Person from whome goods purchased/received", "", "Particulars of goods imported", "", "", "", "Serial No. of Used forms VAT-47");
            GenerateRow(rt, 1, "", "Name & address", "Reg. No.(TIN)", "Invoice/Chalan No.", "Date", "Name of goods", "Value(in Rs.)", "RoadPermitNo");
            rtSign.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtSign.Cells[0,0].Text = "Serial No. Receipt Register";
            rtSign.Cells[0,1].Text = "Signature of Receiving Official with date & seal of office";

            if (chkIncludeSaleReturn.Checked == false && chkIncludeInterStatePurchase.Checked == false)
            {
                GenerateRow(rt, 2, "", "N", "", "", "I", "", "", "L");
                rt.Cells[2, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
                rt.Cells[2, 4].Style.TextAlignHorz = AlignHorzEnum.Center;
                rt.Cells[2, 7].Style.TextAlignHorz = AlignHorzEnum.Center;
            }
            else if (chkIncludeSaleReturn.Checked == true && chkIncludeInterStatePurchase.Checked == false && dtSalesReturn.Rows.Count == 0)
            {
                GenerateRow(rt, 2, "", "N", "", "", "I", "", "", "L");
                rt.Cells[2, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
                rt.Cells[2, 4].Style.TextAlignHorz = AlignHorzEnum.Center;
                rt.Cells[2, 7].Style.TextAlignHorz = AlignHorzEnum.Center;
            }
            else if (chkIncludeInterStatePurchase.Checked == true && chkIncludeSaleReturn.Checked == false && dtPurchase.Rows.Count == 0)
            {
                GenerateRow(rt, 2, "", "N", "", "", "I", "", "", "L");
                rt.Cells[2, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
                rt.Cells[2, 4].Style.TextAlignHorz = AlignHorzEnum.Center;
                rt.Cells[2, 7].Style.TextAlignHorz = AlignHorzEnum.Center;
            }
            else if (chkIncludeSaleReturn.Checked == true && chkIncludeInterStatePurchase.Checked == true && dtSalesReturn.Rows.Count == 0 && dtPurchase.Rows.Count == 0)
            {
                GenerateRow(rt, 2, "", "N", "", "", "I", "", "", "L");
                rt.Cells[2, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
                rt.Cells[2, 4].Style.TextAlignHorz = AlignHorzEnum.Center;
                rt.Cells[2, 7].Style.TextAlignHorz = AlignHorzEnum.Center;
            }

            // Tax-type reference table. Rows 0 and 15 are section titles spanning all three
            // columns, and rows 2 and 16 are "Inter State" sub-headings whose description spans
            // two columns. The remaining rows pair a label with a configured General code.
            rtTxType.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
            rtTxType.Style.GridLines.All = new C1.C1Preview.LineDef(Color.Black);
            rtTxType.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtTxType.Cells[0,0].SpanCols = 3;
            rtTxType.Cells[2,1].SpanCols = 2;
            rtTxType.Cells[16, 1].SpanCols = 2;
            rtTxType.Cells[15,0].SpanCols = 3;
            rtTxType.Cols[0].Width = 0.6;
            rtTxType.Cols[1].Width = 2.0;
            rtTxType.Cells[0,0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[1,0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[15,0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[2,0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[2,1].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[16,0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[0,0].Style.FontItalic = true;
            rtTxType.Cells[0,0].Style.FontBold = true;
            rtTxType.Cells[0,0].Style.FontSize = 13;
            rtTxType.Cells[1,0].Style.FontBold = true;
            rtTxType.Cells[1,1].Style.FontBold = true;
            rtTxType.Cells[1,2].Style.FontBold = true;
            rtTxType.Cells[2,1].Style.FontBold = true;
            rtTxType.Cells[2,1].Style.FontSize = 13;
            rtTxType.Cells[2,1].Style.FontItalic = true;
            rtTxType.Cells[2,0].Style.FontBold = true;
            rtTxType.Cells[2,0].Style.FontSize = 13;
            rtTxType.Cells[2,0].Style.FontItalic = true;
            
            rtTxType.Cells[15,0].Style.FontBold = true;
            rtTxType.Cells[15,0].Style.FontSize = 13;
            rtTxType.Cells[15,0].Style.FontItalic = true;
            rtTxType.Cells[15,1].Style.FontBold=true;
            rtTxType.Cells[15,1].Style.FontSize = 13;
            rtTxType.Cells[15,1].Style.FontItalic = true;

            rtTxType.Cells[16, 0].Style.FontBold = true;
            rtTxType.Cells[16, 0].Style.FontSize = 13;
            rtTxType.Cells[16, 0].Style.FontItalic = true;
            rtTxType.Cells[16, 1].Style.FontBold = true;
            rtTxType.Cells[16, 1].Style.FontItalic = true;
            rtTxType.Cells[16, 1].Style.FontSize = 13;

            // Rows 3–14 list the sales codes and rows 17–28 the purchase codes, each read from a
            // General field when this runs.
            GenerateRow(rtTxType, 0, "Tax Type for Sales", "", "");
            GenerateRow(rtTxType, 1, "S. No.", "Description", "Tax Type");
            GenerateRow(rtTxType, 2, "(a)", "Inter State", "");
            GenerateRow(rtTxType, 3, "(i)", "Tax Exempted", General._SALES_IS_EX);
            GenerateRow(rtTxType, 4, "(ii)", "CST 0%", General._SI0_IS);
            GenerateRow(rtTxType, 5, "(iii)", "CST 1%", General._SI1_IS);
            GenerateRow(rtTxType, 6, "(iv)", "CST 2%", General._SI2_IS);
            GenerateRow(rtTxType, 7, "(v)", "CST 3%", General._SI3_IS);
            GenerateRow(rtTxType, 8, "(vi)", "CST 4%", General._SI4_IS);
            GenerateRow(rtTxType, 9, "(vii)", "Against Form E(Export Sales(a))", General._SIE_IS);
            GenerateRow(rtTxType, 10, "(viii)", "Stock Transfer", General._SIT_IS);
            GenerateRow(rtTxType, 11, "(ix)", "Against Form F", General._SIF_IS);
            GenerateRow(rtTxType, 12, "(x)", "CST Act 3(a)", General._SIA_IS);
            GenerateRow(rtTxType, 13, "(xi)", "CST Act 3(b)", General._SIB_IS);
            GenerateRow(rtTxType, 14, "(xiii)", "Without Form  C", General._SIW_IS);

            GenerateRow(rtTxType, 15, "Tax Type for Purchase", "", "");
            GenerateRow(rtTxType, 16, "(a)", "Inter State", "");
            GenerateRow(rtTxType, 17, "(i)", "Tax Exempted", General._PURCH_IS_EX);
            GenerateRow(rtTxType, 18, "(ii)", "CST 0%", General._PI0_IS);
            GenerateRow(rtTxType, 19, "(iii)", "CST 1%", General._PI1_IS);
            GenerateRow(rtTxType, 20, "(iv)", "CST 2%", General._PI2_IS);
            GenerateRow(rtTxType, 21, "(v)", "CST 3%", General._PI3_IS);
            GenerateRow(rtTxType, 22, "(vi)", "CST 4%", General._PI4_IS);
            GenerateRow(rtTxType, 23, "(vii)", "Against Form E(Export Sales(a))", General._PIE_IS);
            GenerateRow(rtTxType, 24, "(viii)", "Stock Transfer", General._PIT_IS);
            GenerateRow(rtTxType, 25, "(ix)", "Against Form F", General._PIF_IS);
            GenerateRow(rtTxType, 26, "(x)", "CST Act 3(a)", General._PIA_IS);
            GenerateRow(rtTxType, 27, "(xi)", "CST Act 3(b)", General._PIB_IS);
            GenerateRow(rtTxType, 28, "(xiii)", "Without Form  C", General._PIW_IS);
        }

        
        

        /// <summary>
        /// Writes one row at index 2 of rt. Its value column holds the purchase tax-type strings
        /// joined together and, after a line break, the sales-return one.
        /// </summary>
        public void PrintTaxTypes()
        {
            GenerateRow(rt, 2, "", "", "", "", "", "", "Purchase: " + SystemClass.General._PURCH_IS + SystemClass.General._PURCH_COTH + SystemClass.General._EXPURCH_COM + "\rSales Return: " + General._SALES_IS, "");  
        }

    }
}
