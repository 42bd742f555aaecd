/*
 * Produces the statement of used Form VAT-49 (printed as FORM VAT - 50) both as a print preview
 * and as the comma-separated file VForm50.CSV in the executable folder. The constructors build
 * every fixed text block once, and SetFormLoad puts two checkboxes on the ribbon group that decide
 * which data sections appear. PreViewData opens the CSV writer and picks the quarter from the
 * start date. ViewData fetches sale and purchase-return rows through wsGetBillDetails and merges
 * each voucher's lines into one table row and one CSV line. PostViewData then lays out headers and
 * the tax-type legend through PrintForm, hands the render objects to ShowPreview and closes the
 * writer. The writer, quarter string, counters and running totals are fields shared across these
 * steps, so PreViewData has to run before ViewData and PostViewData.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GeneralClass;
using Dravevo.VATForms;
using C1.Win.C1Ribbon;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using C1.C1Preview;
using C1.Win.C1TrueDBGrid;
using C1.Win.C1Preview;
namespace Dravevo.VATForms.Rajasthan
{    public partial class VATForm50Raj : BaseVATFormNew {

        /// <summary>
        /// Creates the objwsVatForms object, the empty tables and every fixed text block of the
        /// printed form. Header texts such as dealer name, address, contacts and assessment year
        /// are concatenated from SystemClass.General values here, so they keep the values current
        /// when the form is constructed; a later change to those globals shows up only in a new
        /// instance.
        /// </summary>
        public VATForm50Raj()
        {
            // ViewData calls wsGetBillDetails on this object twice per run and uses only the first
            // table of each result.
            objwsVatForms = new wsTrekkerWinServices.wsVatForms();
            rtxtVat1 = new C1.C1Preview.RenderText("FORM VAT - 50", new Font("Times New Roman", 14, FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
            rtxtRule = new C1.C1Preview.RenderText("[See Rule 19(3)(f) & 54(2)]", new Font("Times New Roman", 9, FontStyle.Regular), C1.C1Preview.AlignHorzEnum.Center);
            rtxtVat2 = new C1.C1Preview.RenderText("STATEMENT OF USED FORM VAT-49", new Font("Times New Roman", 14, FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
            rtxtTitle = new C1.C1Preview.RenderText("All The Entries Should Be Filled In Capital Letters", new Font("Times New Roman", 10, FontStyle.Regular), C1.C1Preview.AlignHorzEnum.Center);
            rtxtSp1 = new C1.C1Preview.RenderText(" ");
            // Only the year parts of the global from and to dates appear, converted with objGl as
            // the format provider; a period running from April into the following March therefore
            // prints two consecutive years joined by a hyphen.
            rtxtAssYear = new C1.C1Preview.RenderText("Assessment Year : " + Convert.ToDateTime(SystemClass.General.gbldtFRDate, SystemClass.General.objGl).Year.ToString() + "-" + Convert.ToDateTime(SystemClass.General.gbldtTODate, SystemClass.General.objGl).Year.ToString() + "       Registration No (TIN) : " + SystemClass.General.gblstrLIC1);
            rtxtSp2 = new C1.C1Preview.RenderText(" ");
            rtxtQuarter = new C1.C1Preview.RenderText("Quarter to which statement relates : ");
            // The four quarter boxes start unticked; PreViewData ticks exactly one of them to
            // match the month of the chosen start date.
            rcbFirst = new C1.C1Preview.RenderInputCheckBox(" First");
            rcbSecond = new C1.C1Preview.RenderInputCheckBox(" Second");
            rcbThird = new C1.C1Preview.RenderInputCheckBox(" Third");
            rcbFourth = new C1.C1Preview.RenderInputCheckBox(" Fourth");
            rtxtSp3 = new C1.C1Preview.RenderText(" ");
            rtxtName = new C1.C1Preview.RenderText("1.  Name of the Dealer      : " + SystemClass.General.gblstrCompanyName);
            rtxtAdd = new C1.C1Preview.RenderText("2.  Address :");
            rtxtBldg = new C1.C1Preview.RenderText("     Bldg. No./Name/Area   : " + SystemClass.General.gblstrCompanyAdd);
            rtxtTown = new C1.C1Preview.RenderText("     Town/City                     : " + SystemClass.General.gblstrStation);
            rtxtState = new C1.C1Preview.RenderText("     District (State)              : ");
            rtxtPIN = new C1.C1Preview.RenderText("     Pin Code                       : " + SystemClass.General.gblstrPincode + "  Email Id : " + SystemClass.General.gblstrEmail);
            rtxtPhone = new C1.C1Preview.RenderText("     Telephone Number(s)  : " + SystemClass.General.gblstrContact1 + ", " + SystemClass.General.gblstrContact2 + ", " + SystemClass.General.gblstrContact3 + "  FAX No. : " + SystemClass.General.gblstrFax);
            rtxtSp4 = new C1.C1Preview.RenderText(" ");
            // Main statement table: rows 0 and 1 hold the two header lines written by PrintForm,
            // data rows from ViewData start at index 2, and a Grand Total row follows each
            // included section.
            rt = new C1.C1Preview.RenderTable();
            rtxtSp5 = new C1.C1Preview.RenderText(" ");
            rtxtPlace = new C1.C1Preview.RenderText("Place :.......................                                                                                                       Signature            :...........................................");
            rtxtDate = new C1.C1Preview.RenderText("Date  :........................                                                                                                       Name                 :...........................................");
            rtxtStatus = new C1.C1Preview.RenderText("                                                                                                                                         Status                 :...........................................");
            rtxtSp6 = new C1.C1Preview.RenderText(" ");
            rtxtDeclaration = new C1.C1Preview.RenderText("Declaration", new Font("Times New Roman", 10, FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
            rtxtDec1 = new C1.C1Preview.RenderText("I declare that the facts stated above are true to the best of my knowledge and belief and nothing has been concealed.");
            rtxtSp7 = new C1.C1Preview.RenderText(" ");
            rtxtPlaceDec = new C1.C1Preview.RenderText("Place :....................                                                                                                         Signature            :...........................................");
            rtxtDateDec = new C1.C1Preview.RenderText("Date  :.....................                                                                                                         Name                 :...........................................");
            rtxtStatusDec = new C1.C1Preview.RenderText("                                                                                                                                         Status                 :...........................................\r\r------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------");
            rtxtSp8 = new C1.C1Preview.RenderText(" ");
            rtxtAckHead = new C1.C1Preview.RenderText("\rACKNOWLEDGEMENT\r\r", new Font("Times New Roman", 10, FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
            // Left empty here; PrintForm fills it with the acknowledgement sentence once QtrStr is
            // known.
            rtxtAckDetail = new C1.C1Preview.RenderText("");
            // Two-cell table under the acknowledgement; PrintForm sets its captions and
            // right-aligns its second column.
            rtSign = new C1.C1Preview.RenderTable();
            dtSale = new DataTable();
            dtPurchaseReturn = new DataTable();
            // These checkboxes are created here but added to the ribbon group in SetFormLoad;
            // their Checked state decides, in ViewData and PrintForm, which sections are built and
            // whether a NIL row is shown.
            chkIncludePurchaseReturn = new ZenroLor.BrironexCheckBoxHost();
            chkIncludeInterStateSale = new ZenroLor.BrironexCheckBoxHost();
            // Title and table of the separate tax-type legend, which PostViewData passes to
            // ShowPreview as a second object list.
            rtxtTxHead1 = new C1.C1Preview.RenderText("Tax Types Used\r\r", new Font("Times New Roman", 14, FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
            rtTxType = new C1.C1Preview.RenderTable();
            InitializeComponent();
            Sno = 0;
        }

        /// <summary>
        /// Performs the same setup as the parameterless constructor and then stores the caller's
        /// object in the form's Tag; any text block or field added to one constructor has to be
        /// added to the other as well.
        /// </summary>
        public VATForm50Raj(object Tag)
        {
            objwsVatForms = new wsTrekkerWinServices.wsVatForms();
            rtxtVat1 = new C1.C1Preview.RenderText("FORM VAT - 50", new Font("Times New Roman", 14, FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
            rtxtRule = new C1.C1Preview.RenderText("[See Rule 19(3)(f) & 54(2)]", new Font("Times New Roman", 9, FontStyle.Regular), C1.C1Preview.AlignHorzEnum.Center);
            rtxtVat2 = new C1.C1Preview.RenderText("STATEMENT OF USED FORM VAT-49", new Font("Times New Roman", 14, FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
            rtxtTitle = new C1.C1Preview.RenderText("All The Entries Should Be Filled In Capital Letters", new Font("Times New Roman", 10, FontStyle.Regular), C1.C1Preview.AlignHorzEnum.Center);
            rtxtSp1 = new C1.C1Preview.RenderText(" ");
            rtxtAssYear = new C1.C1Preview.RenderText("Assessment Year : " + Convert.ToDateTime(SystemClass.General.gbldtFRDate, SystemClass.General.objGl).Year.ToString() + "-" + Convert.ToDateTime(SystemClass.General.gbldtTODate, SystemClass.General.objGl).Year.ToString() + "       Registration No (TIN) : " + SystemClass.General.gblstrLIC1);
            rtxtSp2 = new C1.C1Preview.RenderText(" ");
            rtxtQuarter = new C1.C1Preview.RenderText("Quarter to which statement relates : ");
            rcbFirst = new C1.C1Preview.RenderInputCheckBox(" First");
            rcbSecond = new C1.C1Preview.RenderInputCheckBox(" Second");
            rcbThird = new C1.C1Preview.RenderInputCheckBox(" Third");
            rcbFourth = new C1.C1Preview.RenderInputCheckBox(" Fourth");
            rtxtSp3 = new C1.C1Preview.RenderText(" ");
            rtxtName = new C1.C1Preview.RenderText("1.  Name of the Dealer      : " + SystemClass.General.gblstrCompanyName);
            rtxtAdd = new C1.C1Preview.RenderText("2.  Address :");
            rtxtBldg = new C1.C1Preview.RenderText("     Bldg. No./Name/Area   : " + SystemClass.General.gblstrCompanyAdd);
            rtxtTown = new C1.C1Preview.RenderText("     Town/City                     : " + SystemClass.General.gblstrStation);
            rtxtState = new C1.C1Preview.RenderText("     District (State)              : ");
            rtxtPIN = new C1.C1Preview.RenderText("     Pin Code                       : " + SystemClass.General.gblstrPincode + "  Email Id : " + SystemClass.General.gblstrEmail);
            rtxtPhone = new C1.C1Preview.RenderText("     Telephone Number(s)  : " + SystemClass.General.gblstrContact1 + ", " + SystemClass.General.gblstrContact2 + ", " + SystemClass.General.gblstrContact3 + "  FAX No. : " + SystemClass.General.gblstrFax);
            rtxtSp4 = new C1.C1Preview.RenderText(" ");
            rt = new C1.C1Preview.RenderTable();
            rtxtSp5 = new C1.C1Preview.RenderText(" ");
            rtxtPlace = new C1.C1Preview.RenderText("Place :.......................                                                                                                       Signature            :...........................................");
            rtxtDate = new C1.C1Preview.RenderText("Date  :........................                                                                                                       Name                 :...........................................");
            rtxtStatus = new C1.C1Preview.RenderText("                                                                                                                                         Status                 :...........................................");
            rtxtSp6 = new C1.C1Preview.RenderText(" ");
            rtxtDeclaration = new C1.C1Preview.RenderText("Declaration", new Font("Times New Roman", 10, FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
            rtxtDec1 = new C1.C1Preview.RenderText("I declare that the facts stated above are true to the best of my knowledge and belief and nothing has been concealed.");
            rtxtSp7 = new C1.C1Preview.RenderText(" ");
            rtxtPlaceDec = new C1.C1Preview.RenderText("Place :....................                                                                                                         Signature            :...........................................");
            rtxtDateDec = new C1.C1Preview.RenderText("Date  :.....................                                                                                                         Name                 :...........................................");
            rtxtStatusDec = new C1.C1Preview.RenderText("                                                                                                                                         Status                 :...........................................\r\r------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------");
            rtxtSp8 = new C1.C1Preview.RenderText(" ");
            rtxtAckHead = new C1.C1Preview.RenderText("\rACKNOWLEDGEMENT\r\r", new Font("Times New Roman", 10, FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
            rtxtAckDetail = new C1.C1Preview.RenderText("");
            rtSign = new C1.C1Preview.RenderTable();
            dtSale = new DataTable();
            dtPurchaseReturn = new DataTable();
            chkIncludePurchaseReturn = new ZenroLor.BrironexCheckBoxHost();
            chkIncludeInterStateSale = new ZenroLor.BrironexCheckBoxHost();
            rtxtTxHead1 = new C1.C1Preview.RenderText("Tax Types Used\r\r", new Font("Times New Roman", 14, FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
            rtTxType = new C1.C1Preview.RenderTable();
            InitializeComponent();
            this.Tag = Tag;
        }

        /// <summary>
        /// Runs the base load first, then adds both checkboxes to rgb2 so they sit in that ribbon
        /// group, and switches the preview document to landscape. Tab indexes 2, 3 and 4 place the
        /// two checkboxes ahead of tsbTaxDetail in keyboard order.
        /// </summary>
        public override void SetFormLoad()
        {
            base.SetFormLoad();
            rgb2.Visible = true;
            rgb2.Items.Add(chkIncludePurchaseReturn);
            chkIncludePurchaseReturn.Name = "chkIncludePurchaseReturn";
            chkIncludePurchaseReturn.Text = "Include Purchase Return Data";
            rgb2.Visible = true;
            rgb2.Items.Add(chkIncludeInterStateSale);
            chkIncludeInterStateSale.Name = "chkIncludeInterStateSale";
            chkIncludeInterStateSale.Text = "Include Inter State Sales Data";
            c1PrintDocument1.PageLayout.PageSettings.Landscape = true;
            // With the caption set in InitializeComponent, RptName becomes "VAT Form - 50(Raj)".
            RptName = this.Text + "(Raj)";
            chkIncludePurchaseReturn.TabIndex = 2;
            chkIncludePurchaseReturn.Width = 160;
            chkIncludeInterStateSale.TabIndex = 3;
            chkIncludeInterStateSale.Width = 200;
            tsbTaxDetail.TabIndex = 4;
        }

        /// <summary>
        /// Opens the CSV writer and chooses the quarter from the month of the start date alone; the
        /// end date plays no part. The writer stays open through ViewData and PrintForm and is
        /// closed only at the end of PostViewData.
        /// </summary>
        public override void PreViewData()
        {
            base.PreViewData();
            // Append is false, so each run overwrites VForm50.CSV in the executable folder from
            // the start.
            VForm50 = new System.IO.StreamWriter(SystemClass.General.gblstrExecutableDir + "\\VForm50.CSV", false);

            // Quarters follow a year that begins in April: months 10 to 12 give Third, 7 to 9
            // Second, 4 to 6 First and 1 to 3 Fourth. For a start date in August the month is 8,
            // so the first test fails and the second picks Second. The tests run from the highest
            // month down, and because a month is always between 1 and 12, one branch always sets
            // QtrStr and ticks its box.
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
        }

        /// <summary>
        /// Fills the statement table and writes the CSV data lines. Counters and totals are reset
        /// first, so running View again does not continue the numbering or totals of the previous
        /// run. Each enabled section walks its rows in order and merges consecutive rows of the
        /// same voucher into one output row. Afterwards the CSV is padded with numbered blank
        /// lines.
        /// </summary>
        public override void ViewData()
        {
            FirstTime = true;
            Sno = 0;
            PrnCnt = 0;
            GTotEntryAmt = 0.00M; TotEntryAmt = 0.00M;
            // Removes rows that an earlier run left in the table before the new data rows are
            // generated.
            rt.Rows.Delete(0, rt.Rows.Count - 1);
            // The upper bound is midnight of the day after the chosen end date: an end date of 30
            // June sends 1 July, so entries made at any time on the end date fall before it. The
            // last argument selects the sales tax type whose rows are returned.
            dtSale = objwsVatForms.wsGetBillDetails("SalesInvoice/SalesDrNote", GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, SystemClass.General.gblstrDateFormat, SystemClass.General._SALES_IS).Tables[0];
            // Purchase debit notes are fetched for the same range with the purchase tax type; both
            // queries run whether or not the checkboxes are ticked.
            dtPurchaseReturn = objwsVatForms.wsGetBillDetails("PurchaseDrNote", GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, SystemClass.General.gblstrDateFormat, SystemClass.General._PURCH_IS).Tables[0];
            string Nm = "", Ad = "";
            // Sales rows are listed only when this box is ticked and the query returned rows;
            // otherwise no sales rows and no sales Grand Total row are generated.
            if (chkIncludeInterStateSale.Checked && dtSale.Rows.Count > 0)
            {
                for (int x = 0; x <= dtSale.Rows.Count - 1; x++)
                {
                    Nm = ""; Ad = "";
                    // The bill number is Series followed directly by InvNo, with no separator.
                    // Bill fields and party details are overwritten on every row, so a merged
                    // voucher shows the values of its last row.
                    BillNo = dtSale.Rows[x]["Series"].ToString() + dtSale.Rows[x]["InvNo"].ToString(); TaxCode = dtSale.Rows[x]["TaxCode"].ToString(); BillDate = dtSale.Rows[x]["EntryDate"].ToString();
                    // Commodity is read only from the first row of each voucher, because FirstTime
                    // becomes true again only after a row has been emitted.
                    if (FirstTime)
                        Commodity = dtSale.Rows[x]["CatName"].ToString();
                    PartyName = dtSale.Rows[x]["Party"].ToString();
                    // PartyName joins party, address, station and pin code: party P, address A,
                    // station S and pin 123 give "P,A,S-123". A blank address or station is
                    // skipped, and a pin of "0" or empty is left out.
                    if (dtSale.Rows[x]["Address"].ToString().Trim() != "")
                        PartyName = PartyName + "," + dtSale.Rows[x]["Address"].ToString();
                    if (dtSale.Rows[x]["Station"].ToString() != "")
                        PartyName = PartyName + "," + dtSale.Rows[x]["Station"].ToString();
                    if (dtSale.Rows[x]["PinCode"].ToString() != "0" && dtSale.Rows[x]["PinCode"].ToString() != "")
                        PartyName = PartyName + "-" + dtSale.Rows[x]["PinCode"].ToString();
                    // Ad repeats the address part without the party name, for the CSV; with a
                    // blank address and station S it becomes ",S", since the comma is appended to
                    // an empty string.
                    if (dtSale.Rows[x]["Address"].ToString().Trim() != "")
                        Ad = dtSale.Rows[x]["Address"].ToString();
                    if (dtSale.Rows[x]["Station"].ToString() != "")
                        Ad = Ad + "," + dtSale.Rows[x]["Station"].ToString();
                    if (dtSale.Rows[x]["PinCode"].ToString() != "0" && dtSale.Rows[x]["PinCode"].ToString() != "")
                        Ad = Ad + "-" + dtSale.Rows[x]["PinCode"].ToString();
                    // Only name and address pass through RemoveSpecialCharacters; TIN, bill
                    // number, date and commodity are written to the CSV as read.
                    Nm = RemoveSpecialCharacters(dtSale.Rows[x]["Party"].ToString());
                    Ad = RemoveSpecialCharacters(Ad);
                    PartyTin = dtSale.Rows[x]["Tin"].ToString();
                    EntryAmt = dtSale.Rows[x]["VoucherAmt"].ToString();
                    // VoucherAmt has to parse as a decimal under the current culture, or
                    // Convert.ToDecimal throws and the run stops. Each amount is added to both the
                    // voucher total and the grand total.
                    TotEntryAmt += Convert.ToDecimal(EntryAmt);
                    GTotEntryAmt += Convert.ToDecimal(EntryAmt);
                    FirstTime = false;
                    // A voucher whose line amounts net to zero produces no table or CSV row and
                    // does not advance Sno.
                    if (TotEntryAmt != 0)
                    {
                        if (x != dtSale.Rows.Count - 1)
                        {
                            // Rows of one voucher are recognised by equal concatenations of
                            // FKSeriesID, ID and TranName, so a voucher's rows have to arrive next
                            // to each other; a voucher split by another would be emitted twice.
                            // Example with amounts 100 and 50 for voucher A, then 30 for B: at x =
                            // 0 the next key is still A, so nothing is printed; at x = 1 the key
                            // changes and row 2 gets Sno 1 with 150; at x = 2, the last row, row 3
                            // gets Sno 2 with 30. The grand total is 180.
                            if (dtSale.Rows[x]["FKSeriesID"].ToString() + dtSale.Rows[x]["ID"].ToString() + dtSale.Rows[x]["TranName"].ToString() != dtSale.Rows[x + 1]["FKSeriesID"].ToString() + dtSale.Rows[x + 1]["ID"].ToString() + dtSale.Rows[x + 1]["TranName"].ToString())
                            {
                                BaseVATFormNew.GenerateRow(rt, PrnCnt + 2, new string[] { Convert.ToString(Sno = Sno + 1), PartyName, PartyTin, BillNo, BillDate, Commodity, TotEntryAmt.ToString(), "" });
                                VForm50.WriteLine(Convert.ToString(Sno + 5) + "," + Nm + "," + Ad + "," + PartyTin + "," + BillNo + "," + BillDate + "," + Commodity + "," + TotEntryAmt.ToString() + ",");
                                // Clearing the total and setting FirstTime starts the next voucher
                                // fresh, so its commodity is read from its own first row.
                                PrnCnt += 1; TotEntryAmt = 0.00M; FirstTime = true;
                            }
                        }
                        else
                        {
                            // The last row of the data always closes its voucher, so it is emitted
                            // without comparing it with a following row.
                            BaseVATFormNew.GenerateRow(rt, PrnCnt + 2, new string[] { Convert.ToString(Sno = Sno + 1), PartyName, PartyTin, BillNo, BillDate, Commodity, TotEntryAmt.ToString(), "" });
                            VForm50.WriteLine(Convert.ToString(Sno + 5) + "," + Nm + "," + Ad + "," + PartyTin + "," + BillNo + "," + BillDate + "," + Commodity + "," + TotEntryAmt.ToString() + ",");
                            PrnCnt += 1;
                        }
                    }

                }
                // The Grand Total row goes after the last generated row, with its label in the
                // commodity column and the amount in the value column.
                BaseVATFormNew.GenerateRow(rt, rt.Rows.Count, new string[] { "", "", "", "", "", "Grand Total : ", GTotEntryAmt.ToString(), "" });
            }//*********************inter state sale            
            // Resetting FirstTime makes the first purchase-return row read its own commodity,
            // whatever state the sales loop ended in.
            FirstTime = true;
            //*********************Purchase return
            if (chkIncludePurchaseReturn.Checked && dtPurchaseReturn.Rows.Count > 0)
            {
                // The final-row branch of the sales loop leaves the last voucher's amount in
                // TotEntryAmt, and zeroing it here keeps that amount out of the first return
                // voucher. GTotEntryAmt is not cleared, so the return section's Grand Total also
                // includes the sales amounts.
                TotEntryAmt = 0;
                BillNo = "";
                for (int x = 0; x <= dtPurchaseReturn.Rows.Count - 1; x++)
                {
                    Nm = ""; Ad = "";
                    // Returns use RefNo as the bill number, which is trimmed and given the suffix
                    // " Return" in both outputs.
                    BillNo = dtPurchaseReturn.Rows[x]["RefNo"].ToString(); TaxCode = dtPurchaseReturn.Rows[x]["TaxCode"].ToString(); BillDate = dtPurchaseReturn.Rows[x]["EntryDate"].ToString();
                    if (FirstTime)
                        Commodity = dtPurchaseReturn.Rows[x]["CatName"].ToString();
                    PartyName = dtPurchaseReturn.Rows[x]["Party"].ToString();
                    if (dtPurchaseReturn.Rows[x]["Address"].ToString().Trim() != "")
                        PartyName = PartyName + "," + dtPurchaseReturn.Rows[x]["Address"].ToString();
                    if (dtPurchaseReturn.Rows[x]["Station"].ToString() != "")
                        PartyName = PartyName + "," + dtPurchaseReturn.Rows[x]["Station"].ToString();
                    if (dtPurchaseReturn.Rows[x]["PinCode"].ToString() != "0" && dtPurchaseReturn.Rows[x]["PinCode"].ToString() != "")
                        PartyName = PartyName + "-" + dtPurchaseReturn.Rows[x]["PinCode"].ToString();
                    if (dtPurchaseReturn.Rows[x]["Address"].ToString().Trim() != "")
                        Ad = dtPurchaseReturn.Rows[x]["Address"].ToString();
                    if (dtPurchaseReturn.Rows[x]["Station"].ToString() != "")
                        Ad = Ad + "," + dtPurchaseReturn.Rows[x]["Station"].ToString();
                    if (dtPurchaseReturn.Rows[x]["PinCode"].ToString() != "0" && dtPurchaseReturn.Rows[x]["PinCode"].ToString() != "")
                        Ad = Ad + "-" + dtPurchaseReturn.Rows[x]["PinCode"].ToString();
                    Nm = RemoveSpecialCharacters(dtPurchaseReturn.Rows[x]["Party"].ToString());
                    Ad = RemoveSpecialCharacters(Ad);
                    PartyTin = dtPurchaseReturn.Rows[x]["Tin"].ToString();
                    EntryAmt = dtPurchaseReturn.Rows[x]["VoucherAmt"].ToString();
                    TotEntryAmt += Convert.ToDecimal(EntryAmt);
                    GTotEntryAmt += Convert.ToDecimal(EntryAmt);
                    FirstTime = false;
                    // Grouping and zero-total handling match the sales loop: consecutive rows with
                    // the same FKSeriesID, ID and TranName become one row whose amount is their
                    // sum.
                    if (TotEntryAmt != 0)
                    {
                        if (x != dtPurchaseReturn.Rows.Count - 1)
                        {
                            if (dtPurchaseReturn.Rows[x]["FKSeriesID"].ToString() + dtPurchaseReturn.Rows[x]["ID"].ToString() + dtPurchaseReturn.Rows[x]["TranName"].ToString() != dtPurchaseReturn.Rows[x + 1]["FKSeriesID"].ToString() + dtPurchaseReturn.Rows[x + 1]["ID"].ToString() + dtPurchaseReturn.Rows[x + 1]["TranName"].ToString())
                            {
                                BaseVATFormNew.GenerateRow(rt, PrnCnt + 2, new string[] { Convert.ToString(Sno = Sno + 1), PartyName, PartyTin, BillNo.Trim() + " Return", BillDate, Commodity, TotEntryAmt.ToString(), "" });
                                // Return lines in the CSV use an apostrophe between fields instead
                                // of a comma, except between name and address, which stay joined
                                // by a comma.
                                VForm50.WriteLine(Convert.ToString(Sno + 5) + "'" + Nm + "," + Ad + "'" + PartyTin + "'" + BillNo.Trim() + " Return" + "'" + BillDate + "'" + Commodity + "'" + TotEntryAmt.ToString() + "'");
                                PrnCnt += 1; TotEntryAmt = 0.00M; FirstTime = true;
                            }
                        }
                        else
                        {
                            // The last row closes its voucher, so it is emitted without a next-row
                            // comparison.
                            BaseVATFormNew.GenerateRow(rt, PrnCnt + 2, new string[] { Convert.ToString(Sno = Sno + 1), PartyName, PartyTin, BillNo.Trim() + " Return", BillDate, Commodity, TotEntryAmt.ToString(), "" });
                            VForm50.WriteLine(Convert.ToString(Sno + 5) + "'" + Nm + "," + Ad + "'" + PartyTin + "'" + BillNo.Trim() + " Return" + "'" + BillDate + "'" + Commodity + "'" + TotEntryAmt.ToString() + "'");
                        }
                    }

                }
                // This second Grand Total row again lands at the end of the table, after the
                // return rows.
                BaseVATFormNew.GenerateRow(rt, rt.Rows.Count, new string[] { "", "", "", "", "", "Grand Total : ", GTotEntryAmt.ToString(), "" });
            }//*********************Purchase return
            int EndCnt;
            if (Sno + 6 < 500) EndCnt = 500; else EndCnt = 20000;
            for (int x = Sno + 6; x <= EndCnt; x++)
            {
                VForm50.WriteLine(x.ToString() + ",,,,,,,,,,");
            }
        }

        /// <summary>
        /// Builds the final layout. PrintForm writes the table headers, the CSV header lines and
        /// the legend. The body objects are then listed top to bottom, and ShowPreview receives the
        /// body and the legend as two lists. Closing the writer comes last so that lines written by
        /// both ViewData and PrintForm reach the file.
        /// </summary>
        public override void PostViewData()
        {
            PrintForm();

            // The order in this array sets the top-to-bottom order of the blocks handed to
            // ShowPreview.
            C1.C1Preview.RenderObject[] obj = {rtxtVat1, 
                                              rtxtRule, 
                                              rtxtVat2,
                                              rtxtTitle,
                                              rtxtSp1,
                                              rtxtAssYear,
                                              rtxtSp2,
                                              rtxtQuarter,
                                              rcbFirst,
                                              rcbSecond,
                                              rcbThird,
                                              rcbFourth,
                                              rtxtSp3,
                                              rtxtName,
                                              rtxtAdd,
                                              rtxtBldg,
                                              rtxtTown,
                                              rtxtState,
                                              rtxtPIN,
                                              rtxtPhone,
                                              rtxtSp4,
                                              rt,
                                              rtxtSp5,
                                              rtxtPlace,
                                              rtxtDate,
                                              rtxtStatus,
                                              rtxtSp6,
                                              rtxtDeclaration,
                                              rtxtDec1,
                                              rtxtSp7,
                                              rtxtPlaceDec,
                                              rtxtDateDec,
                                              rtxtStatusDec,
                                              rtxtAckHead,
                                              rtxtAckDetail,
                                              rtSign
                                          };
            C1.C1Preview.RenderObject[] obj2 = { rtxtTxHead1, rtTxType };
            ShowPreview(obj, obj2);
            // Close flushes the buffered lines to VForm50.CSV and releases the file; PreViewData
            // creates a new writer on the next run.
            VForm50.Close();
        }
        /// <summary>
        /// Lays out the statement table's headers, widths and alignments, writes the five CSV
        /// header lines, fills the acknowledgement sentence using QtrStr from PreViewData, adds a
        /// NIL row when nothing was listed, and builds the tax-type legend table.
        /// </summary>
        public void PrintForm()
        {
            // QtrStr has to be set by PreViewData first; if it is still null, string concatenation
            // leaves the quarter word blank in the acknowledgement.
            rtxtAckDetail.Text = "Received from M/s " + SystemClass.General.gblstrCompanyName + " Registration No.(TIN) " + SystemClass.General.gblstrLIC1 + " Form VAT-49 for the quarter " + QtrStr + " with enclosured mentioned therein.\r\r\r";
            rt.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
            rt.Style.GridLines.All = new C1.C1Preview.LineDef(Color.Black);
            // Column 6 holds the amounts, so it is right-aligned. Widths are set for columns 0, 1,
            // 2, 4, 5 and 7; columns 3 and 6 keep the table's default width.
            rt.Cols[6].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            rt.Cols[0].Width = 0.30;
            rt.Cols[1].Width = 3.10;
            rt.Cols[2].Width = 1.40;
            rt.Cols[7].Width = 0.90;
            rt.Cols[4].Width = 0.70;
            rt.Cols[5].Width = 1.20;
            // The first header row joins columns 1 and 2 under the dealer heading and columns 3 to
            // 6 under the goods heading, matching the texts written to row 0 below.
            rt.Cells[0, 1].SpanCols = 2;
            rt.Cells[0, 3].SpanCols = 4;
            rt.Cells[2, 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            rt.Cells[2, 4].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            rt.Cells[2, 7].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            rt.Cells[0, 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            rt.Cells[0, 4].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            rt.Cells[0, 7].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            // Order matters here: this centre alignment replaces the left alignment set for the
            // same cell three lines earlier.
            rt.Cells[0, 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            rt.Cells[0, 3].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            VForm50.WriteLine("1,Statement of used form VAT - 49,,,,,,,, , ");
            VForm50.WriteLine("2,Assessment Year," + SystemClass.General.gbldtFRDate + "-" + SystemClass.General.gbldtTODate + ",,,,,,, , ");
            VForm50.WriteLine("3,Quarter to which statement Relates to," + QtrStr + " Quarter,,,,,,, , ");
            VForm50.WriteLine("4,Dealer/person from whom Goods sold/dispatched,,Particulars of goods sold or dispatched,,,,,Serial No. of  used form VAT - 49, , ");
            VForm50.WriteLine("5,Name*,Address*,Reg. No. (TIN),Invoice/challan No.*,Date(dd/mm/yyyy or dd-mon-yyyy)*,Name of Goods*,Value (in Rs.)*,Serial No.*,Status for the form*, ");
            // Row 0 carries the grouped headings and row 1 the column captions, so data rows start
            // at row 2.
            BaseVATFormNew.GenerateRow(rt, 0, new string[] { "Sr. No", "Dealer/Person from whome goods sold/dispatched", "", "Particulars of goods sold or dispatched", "", "", "", "Serial No. of Used forms VAT-49" });
            BaseVATFormNew.GenerateRow(rt, 1, new string[] { "", "Name & address", "Reg. No.(TIN)", "Invoice/Chalan No.", "Date", "Name of goods", "Value/Estimated Value(in Rs.)", "" });
            rtSign.Cols[1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            rtSign.Cells[0, 0].Text = "Serial No. of Receipt Register";
            rtSign.Cells[0, 1].Text = "Signature of Receiving Official with date & seal of office";
            if (chkIncludePurchaseReturn.Checked == false && chkIncludeInterStateSale.Checked == false)
            {
                BaseVATFormNew.GenerateRow(rt, 2, new string[] { "", "N", "", "", "I", "", "", "L" });
                rt.Cells[2, 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                rt.Cells[2, 4].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                rt.Cells[2, 7].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            }
            else if (chkIncludePurchaseReturn.Checked == true && chkIncludeInterStateSale.Checked == false && dtPurchaseReturn.Rows.Count == 0)
            {
                BaseVATFormNew.GenerateRow(rt, 2, new string[] { "", "N", "", "", "I", "", "", "L" });
                rt.Cells[2, 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                rt.Cells[2, 4].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                rt.Cells[2, 7].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            }
            else if (chkIncludeInterStateSale.Checked == true && chkIncludePurchaseReturn.Checked == false && dtSale.Rows.Count == 0)
            {
                BaseVATFormNew.GenerateRow(rt, 2, new string[] { "", "N", "", "", "I", "", "", "L" });
                rt.Cells[2, 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                rt.Cells[2, 4].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                rt.Cells[2, 7].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            }
            else if (chkIncludePurchaseReturn.Checked == true && chkIncludeInterStateSale.Checked == true && dtPurchaseReturn.Rows.Count == 0 && dtSale.Rows.Count == 0)
            {
                BaseVATFormNew.GenerateRow(rt, 2, new string[] { "", "N", "", "", "I", "", "", "L" });
                rt.Cells[2, 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                rt.Cells[2, 4].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                rt.Cells[2, 7].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            }
            // Tax-type legend with 29 rows, 0 to 28, in three columns. Rows 0 and 15 are section
            // titles spanning all three columns, row 1 holds the captions, and rows 2 and 16 are
            // Inter State subheadings whose description spans two columns. Styles are set on these
            // cells before GenerateRow fills in their text.
            rtTxType.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
            rtTxType.Style.GridLines.All = new C1.C1Preview.LineDef(Color.Black);
            rtTxType.Cols[0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            rtTxType.Cells[0, 0].SpanCols = 3;
            rtTxType.Cells[2, 1].SpanCols = 2;
            rtTxType.Cells[16, 1].SpanCols = 2;
            rtTxType.Cells[15, 0].SpanCols = 3;
            rtTxType.Cols[0].Width = 0.6;
            rtTxType.Cols[1].Width = 2.00;
            rtTxType.Cells[0, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            rtTxType.Cells[1, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            rtTxType.Cells[15, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            rtTxType.Cells[2, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            rtTxType.Cells[2, 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            rtTxType.Cells[16, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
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
            rtTxType.Cells[15, 0].Style.FontBold = true;
            rtTxType.Cells[15, 0].Style.FontSize = 13;
            rtTxType.Cells[15, 0].Style.FontItalic = true;
            rtTxType.Cells[15, 1].Style.FontBold = true;
            rtTxType.Cells[15, 1].Style.FontSize = 13;
            rtTxType.Cells[15, 1].Style.FontItalic = true;
            rtTxType.Cells[16, 0].Style.FontBold = true;
            rtTxType.Cells[16, 0].Style.FontSize = 13;
            rtTxType.Cells[16, 0].Style.FontItalic = true;
            rtTxType.Cells[16, 1].Style.FontBold = true;
            rtTxType.Cells[16, 1].Style.FontItalic = true;
            rtTxType.Cells[16, 1].Style.FontSize = 13;
            // Rows 3 to 14 list sales tax types and rows 17 to 28 purchase tax types; the third
            // column shows the matching code held in SystemClass.General at the moment PrintForm
            // runs.
            BaseVATFormNew.GenerateRow(rtTxType, 0, new string[] { "Tax Type for Sales", "", "" });
            BaseVATFormNew.GenerateRow(rtTxType, 1, new string[] { "S. No.", "Description", "Tax Type" });
            BaseVATFormNew.GenerateRow(rtTxType, 2, new string[] { "(a)", "Inter State", "" });
            BaseVATFormNew.GenerateRow(rtTxType, 3, new string[] { "(i)", "Tax Exempted", SystemClass.General._SALES_IS_EX });
            BaseVATFormNew.GenerateRow(rtTxType, 4, new string[] { "(ii)", "CST 0%", SystemClass.General._SI0_IS });
            BaseVATFormNew.GenerateRow(rtTxType, 5, new string[] { "(iii)", "CST 1%", SystemClass.General._SI1_IS });
            BaseVATFormNew.GenerateRow(rtTxType, 6, new string[] { "(iv)", "CST 2%", SystemClass.General._SI2_IS });
            BaseVATFormNew.GenerateRow(rtTxType, 7, new string[] { "(v)", "CST 3%", SystemClass.General._SI3_IS });
            BaseVATFormNew.GenerateRow(rtTxType, 8, new string[] { "(vi)", "CST 4%", SystemClass.General._SI4_IS });
            BaseVATFormNew.GenerateRow(rtTxType, 9, new string[] { "(vii)", "Against Form E(Export Sales(a))", SystemClass.General._SIE_IS });
            BaseVATFormNew.GenerateRow(rtTxType, 10, new string[] { "(viii)", "Stock Transfer", SystemClass.General._SIT_IS });
            BaseVATFormNew.GenerateRow(rtTxType, 11, new string[] { "(ix)", "Against Form F", SystemClass.General._SIF_IS });
            BaseVATFormNew.GenerateRow(rtTxType, 12, new string[] { "(x)", "CST Act 3(a)", SystemClass.General._SIA_IS });
            BaseVATFormNew.GenerateRow(rtTxType, 13, new string[] { "(xi)", "CST Act 3(b)", SystemClass.General._SIB_IS });
            BaseVATFormNew.GenerateRow(rtTxType, 14, new string[] { "(xiii)", "Without Form  C", SystemClass.General._SIW_IS });
            BaseVATFormNew.GenerateRow(rtTxType, 15, new string[] { "Tax Type for Purchase", "", "" });
            BaseVATFormNew.GenerateRow(rtTxType, 16, new string[] { "(a)", "Inter State", "" });
            BaseVATFormNew.GenerateRow(rtTxType, 17, new string[] { "(i)", "Tax Exempted", SystemClass.General._PURCH_IS_EX });
            BaseVATFormNew.GenerateRow(rtTxType, 18, new string[] { "(ii)", "CST 0%", SystemClass.General._PI0_IS });
            BaseVATFormNew.GenerateRow(rtTxType, 19, new string[] { "(iii)", "CST 1%", SystemClass.General._PI1_IS });
            BaseVATFormNew.GenerateRow(rtTxType, 20, new string[] { "(iv)", "CST 2%", SystemClass.General._PI2_IS });
            BaseVATFormNew.GenerateRow(rtTxType, 21, new string[] { "(v)", "CST 3%", SystemClass.General._PI3_IS });
            BaseVATFormNew.GenerateRow(rtTxType, 22, new string[] { "(vi)", "CST 4%", SystemClass.General._PI4_IS });
            BaseVATFormNew.GenerateRow(rtTxType, 23, new string[] { "(vii)", "Against Form E(Export Sales(a))", SystemClass.General._PIE_IS });
            BaseVATFormNew.GenerateRow(rtTxType, 24, new string[] { "(viii)", "Stock Transfer", SystemClass.General._PIT_IS });
            BaseVATFormNew.GenerateRow(rtTxType, 25, new string[] { "(ix)", "Against Form F", SystemClass.General._PIF_IS });
            BaseVATFormNew.GenerateRow(rtTxType, 26, new string[] { "(x)", "CST Act 3(a)", SystemClass.General._PIA_IS });
            BaseVATFormNew.GenerateRow(rtTxType, 27, new string[] { "(xi)", "CST Act 3(b)", SystemClass.General._PIB_IS });
            BaseVATFormNew.GenerateRow(rtTxType, 28, new string[] { "(xiii)", "Without Form  C", SystemClass.General._PIW_IS });
        }

        /// <summary>
        /// Writes into column 6 of table row 2 the three sales tax codes, concatenated without
        /// separators, and after a line break the purchase-return tax code.
        /// </summary>
        public void PrintTaxTypes()
        {
            BaseVATFormNew.GenerateRow(rt, 2, new string[] { "", "", "", "", "", "", "Sales: " + SystemClass.General._SALES_IS + SystemClass.General._SALES_COTH + SystemClass.General._EXSALES_COM + "\rPurchase Return: " + SystemClass.General._PURCH_IS, "" });
        }
    } }
