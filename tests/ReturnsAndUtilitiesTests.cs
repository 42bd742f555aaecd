using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SystemClass;
using Xunit;

namespace Dravevo.Tests
{
    /// <summary>
    /// The VAT returns, the payroll registers, the mail screen and the display board (ProcsReturns.cs) on one shop: a database
    /// deployed and logged into once for the class, with Tea bought and sold at 5% VAT (through the entries' services), a
    /// monthly salary (through its screen) and the main page the screens open from.
    /// </summary>
    [Collection("SqlServer")]
    public class ReturnsAndUtilitiesTests : IDisposable
    {
        readonly SqlServerFixture sql;
        static Dravevo.Base.frmMainPage main;
        static int left = typeof(ReturnsAndUtilitiesTests).GetMethods().Count(m => m.GetCustomAttributes(typeof(FactAttribute), false).Length > 0);
        public ReturnsAndUtilitiesTests(SqlServerFixture sql) { this.sql = sql; if (main == null) Shop(); }

        public void Dispose()
        {
            // The main page goes with the class's last fact.
            if (--left == 0 && main != null) { main.Dispose(); main = null; }
        }

        static T Field<T>(object o, string name) { return PayrollScreenTests.Field<T>(o, name); }

        /// <summary>Runs action, closing (and noting) each dialog the program opens meanwhile; quitting, with `quit`, when a screen asks as it closes.</summary>
        static List<string> Closing(Action action, bool quit = false)
        {
            var shown = new List<string>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    var mb = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    string text = mb != null ? Convert.ToString(mb.GetValue(f)).Trim() : "";
                    if (quit && text == "Do You Want To Quit") { f.DialogResult = DialogResult.Yes; continue; }
                    shown.Add(f.Text + ": " + text); f.Close();
                }
            };
            timer.Start();
            try { action(); } finally { timer.Stop(); timer.Dispose(); }
            return shown;
        }

        /// <summary>
        /// The shop: VAT 5% on sales (SV1) and purchases (PV1); Tea (its screen); 20 bought from Sita Suppliers at 40, 4 sold to Ram
        /// Traders and 3 to Shyam Stores at 45 (the entries' services); Ravi Kumar's April salary: 10000 basic, 40% house rent, a
        /// 175 ESI deduction (the monthly salary screen).
        /// </summary>
        void Shop()
        {
            main = new Dravevo.Base.frmMainPage();
            main.Show();
            PayrollScreenTests.NewDatabaseAndLogin(sql, "Rtn");
            new wsTrekkerWinServices.wsGeneralService().wsGetMsgDtl();
            // The company as the licence's registration names it (the login behind the licence check leaves it unread).
            General.gblstrCompanyName = "Dravevo Stores"; General.gblstrCompanyAdd = "1 Mall Road"; General.gblstrStation = "Jaipur"; General.gblstrLIC1 = "TIN-1";
            GlobalConnection.ExecuteSQLQuery("INSERT INTO tblTax_Mas (Rate, Code, Description, TaxDescription, AppliedOn, TaxType, TaxRate) VALUES (N'5', N'SV1', N'Output VAT @ 5', N'Output VAT @ 5', N'S', N'VAT', 5)");
            GlobalConnection.ExecuteSQLQuery("INSERT INTO tblTax_Mas (Rate, Code, Description, TaxDescription, AppliedOn, TaxType, TaxRate) VALUES (N'5', N'PV1', N'Input VAT @ 5', N'Input VAT @ 5', N'P', N'VAT', 5)");
            // The taxes cached from an earlier class's database go (its count of the list's updates may equal this one's).
            General.gbldsTax = null;
            Closing(() =>
            {
                Func<string, long> customer = name =>
                {
                    var customers = new wsTrekkerWinServices.wsCustomerService();
                    customers.wsGetUniqueData(0);
                    var c = customers.dsParty.Transaction.NewRow();
                    c["Customer"] = c["Party"] = name; c["Status"] = 'A';
                    customers.dsParty.Transaction.Rows.Add(c);
                    return customers.wsSaveData();
                };
                long ram = customer("Ram Traders"), shyam = customer("Shyam Stores");
                var products = MastersScreenTests.EnterProduct(main);
                Closing(products.Close, true);
                Entry(new wsTrekkerWinServices.wsTran("PINV"), "PINV", 7, "Sita Suppliers", 20, 40, 2, "PV1");
                Entry(new wsTrekkerWinServices.wsSalesInvoice(), "SINV", ram, "Ram Traders", 4, 45, 1, "SV1");
                Entry(new wsTrekkerWinServices.wsSalesInvoice(), "SINV", shyam, "Shyam Stores", 3, 45, 1, "SV1");
                Salary();
            });
        }

        /// <summary>Ravi Kumar (ESI number E-77) with a salary structure of 10000 basic, 40% of it house rent and a fixed 175 ESI; his April salary through its screen.</summary>
        static void Salary()
        {
            GlobalConnection.ExecuteSQLQuery("INSERT INTO tblEmp_Mas (Prefix, Employee, Code, ESIAccNo) VALUES (N'Mr.', N'Ravi Kumar', N'E001', N'E-77')");
            GlobalConnection.ExecuteSQLQuery("INSERT INTO tblPRSalHead_Mas (SalHeadName, SalHeadFormula, SalHeadValue, SalHeadType) VALUES (N'HRA', 0, 40, 1)");
            GlobalConnection.ExecuteSQLQuery("INSERT INTO tblPRSalHead_Mas (SalHeadName, SalHeadFormula, SalHeadValue, SalHeadType) VALUES (N'ESI', 1, 175, 2)");
            GlobalConnection.ExecuteSQLQuery("INSERT INTO tblPRSalStur_Mas (FKEmpID, SalBasic, SalCTC, Employee) VALUES (1, 10000, 15000, N'Ravi Kumar')");
            GlobalConnection.ExecuteSQLQuery("INSERT INTO tblPRSalStur_Dtl (FKID, FKSalSturID, SrNo, FKSalHeadID, SalHeadName, SalHeadFormula, SalHeadFormulaDef, SalHeadValue, SalHeadType, SalHeadTypeDef, ModeForm) VALUES (1, 1, 1, 1, N'HRA', 0, N'Basic Salary', 40, 1, N'Earnings', 0)");
            GlobalConnection.ExecuteSQLQuery("INSERT INTO tblPRSalStur_Dtl (FKID, FKSalSturID, SrNo, FKSalHeadID, SalHeadName, SalHeadFormula, SalHeadFormulaDef, SalHeadValue, SalHeadType, SalHeadTypeDef, ModeForm) VALUES (1, 1, 2, 2, N'ESI', 1, N'Fixed', 175, 2, N'Deduction', 0)");
            var f = Open<Dravevo.Payroll.frmMonthlySalary>(((int)General.PayrollMenu.MonthlySalary).ToString());
            MethodInfo onLeave = typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic);
            Action<string, object> pick = (n, v) => { var c = Field<ZenroLor.BrironexComboBox>(f, n); c.Focus(); c.SelectedValue = v; onLeave.Invoke(c, new object[] { EventArgs.Empty }); };
            pick("cboEmployee", 1L);
            pick("cboMonth", 4L);
            f.SetKeyDown(Keys.Alt | Keys.S);
            f.Close();
        }

        /// <summary>An entry of one line of Tea (batch B1) for the party through its screen's service, taxed at 5% (tax tax, code code; none for "").</summary>
        static void Entry(wsTrekkerWinServices.wsTran ws, string alias, long party, string name, decimal qty, decimal rate, long tax, string code)
        {
            ws.wsGetData(0, 0);
            var h = ws.dsInvoice.Transaction.GetNewRow();
            h.FKSeriesID = Convert.ToInt64(new wsTrekkerWinServices.wsGeneralService().wsGetSeriesList(alias, "0", DBNull.Value, 0, 'B', "").Tables[0].Rows[0]["PKSeriesID"]);
            h.EntryDate = DateTime.Today; h.FKPartyID = party; h.Party = name; h.RefNo = "R-" + alias; h.PostInAc = false; h.FKLocationID = 1;
            ws.dsInvoice.Transaction.AddRow(h);
            var d = ws.dsInvoice.Detail.GetNewRow();
            d.FKSeriesID = h.FKSeriesID; d.SrNo = 1; d.FKProdID = 1; d.NameToDisplay = "Tea"; d.Batch = "B1"; d.MRP = 50; d.Rate = rate; d.SaleRate = 45;
            d.Qty = d.TotalQty = qty; d.StockFlag = alias == "PINV" ? 'I' : 'O'; d.FKLocationID = 1; d.FKLotID = alias == "PINV" ? 0 : 1;
            d.FKTaxID = tax; d.TaxCode = code; d.TaxRate = code == "" ? 0 : 5; d.TaxableAmt = qty * rate; d.TaxAmt = qty * rate * d.TaxRate / 100;
            ws.dsInvoice.Detail.AddRow(d);
            h.NetAmt = h.TotalAmt = d.TaxableAmt + d.TaxAmt;
            ws.wsSaveData(true);
        }

        /// <summary>Presses a report screen's View and waits for its worker to give the report (until done says so, at most 60s).</summary>
        static void View(frmReportbaseNew f, Func<bool> done)
        {
            f.BaseViewData();
            for (var until = DateTime.Now.AddSeconds(60); !done() && DateTime.Now < until; ) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
            Application.DoEvents();
        }

        static T Open<T>(string node) where T : Form
        {
            var before = Application.OpenForms.OfType<T>().ToList();
            main.FormInfo(node);
            Application.DoEvents();
            return Application.OpenForms.OfType<T>().Single(x => !before.Contains(x));
        }

        /// <summary>The amounts of the last row of a VAT form's table whose text has `label`, as the form prints them.</summary>
        static decimal[] Amounts(string table, string label)
        {
            var line = table.Split('\n').Last(l => l.Contains(label));
            return line.Split('|').Select(x => x.Trim()).Where(x => System.Text.RegularExpressions.Regex.IsMatch(x, @"^-?\d+(\.\d+)?$")).Select(x => decimal.Parse(x, System.Globalization.CultureInfo.InvariantCulture)).ToArray();
        }

        [Fact]
        public void The_VAT_tax_account_and_bill_details_give_the_sales_and_purchases_taxable_amounts_and_tax()
        {
            string sales = null, purchases = null;
            var dialogs = Closing(() =>
            {
                foreach (var node in new[] { "7023", "7024" })
                {
                    var f = Open<Dravevo.VATForms.frmVATTaxDtl>(node);
                    var rt = Field<C1.C1Preview.RenderTable>(f, "rt");
                    View(f, () => rt.GetText().Contains("TOTAL"));
                    if (node == "7023") sales = rt.GetText(); else purchases = rt.GetText();
                    f.Close();
                }
            });
            // This month's sales at 5% (SV1, the first rate): 4 and 3 Tea at 45, 315 and their 15.75 tax; the purchase: 20 at 40.
            Assert.Equal(new[] { 315m, 15.75m, 0m, 330.75m, 0m, 0m, 0m, 315m, 15.75m, 330.75m, 0m }, Amounts(sales, "TOTAL"));
            Assert.Equal(new[] { 800m, 40m, 0m, 840m, 0m, 0m, 0m, 800m, 40m, 840m, 0m }, Amounts(purchases, "TOTAL"));
            Assert.Equal(new[] { 315m, 15.75m }, Amounts(sales, "VAT @ RATE 1").Take(2));
            // The bills of a VAT return: one row a bill and code, with its party and number.
            var bills = new wsTrekkerWinServices.wsVatForms().wsGetBillDetails("SalesInvoice/SalesDrNote", DateTime.Today, DateTime.Today.AddDays(1), "dd/MM/yyyy", "SV1/").Tables[0];
            Assert.Equal(new[] { "SINV1 Ram Traders SV1 180 9 " + DateTime.Today.ToString("dd/MM/yyyy"), "SINV2 Shyam Stores SV1 135 6.75 " + DateTime.Today.ToString("dd/MM/yyyy") },
                bills.Rows.Cast<DataRow>().Select(r => r["Series"] + "" + r["InvNo"] + " " + r["Party"] + " " + r["TaxCode"] + " " + Convert.ToDecimal(r["VoucherAmt"]).ToString("0.##") + " " + Convert.ToDecimal(r["TaxAmt"]).ToString("0.##") + " " + r["EntryDate"]));
            Assert.Empty(dialogs);
        }

        /// <summary>
        /// The Haryana lists and return (LP3 7049, LP5 7050, LP7 7051, LP8 7052, LS2 7053, LS7 7054, LS9 7055, R1 7056), viewed: the
        /// name-and-TIN grid shows the licence's TIN (TIN-1) whole, one character a box from the box after the "TIN" label.
        /// </summary>
        [Fact]
        public void The_Haryana_forms_print_the_whole_TIN_one_character_a_box()
        {
            var tins = new List<string>();
            var dialogs = Closing(() =>
            {
                foreach (var form in new[] { "7049 rtTin 1", "7050 rtTin 1", "7051 rtTin 1", "7052 rtTin 1", "7053 rtTin 1", "7054 rtTin 1", "7055 rtTin 1", "7056 rt1 2" })
                {
                    var p = form.Split(' ');
                    var f = Open<Dravevo.VATForms.BaseVATFormNew>(p[0]);
                    var rt = Field<C1.C1Preview.RenderTable>(f, p[1]);
                    View(f, () => rt.GetText().Contains("Economic Activity Code"));
                    tins.Add(p[0] + ": " + rt.GetText().Split('\n')[int.Parse(p[2])].Trim());
                    f.Close();
                }
            });
            Assert.All(tins, t => Assert.Contains(": TIN | T | I | N | - | 1 | ", t));
            Assert.Empty(dialogs);
        }

        /// <summary>Rajasthan VAT 11 of 2012 (no node; shown as the tree shows a form), viewed at 2%: the composition amount payable (3.2) and its total (3.3) are 2% of the month's 315 gross turnover (3.1).</summary>
        [Fact]
        public void The_Rajasthan_VAT_11_2012_gives_the_composition_amount_payable_at_the_rate_on_the_gross_turnover()
        {
            string table = null;
            var dialogs = Closing(() =>
            {
                var f = new Dravevo.VATForms.Rajasthan.VATForm11_2012Raj();
                main.ShowForm(f, 0, 0, false, "", "", 0, 0);
                f.txtTaxPer.Text = "2";
                var rt3 = Field<C1.C1Preview.RenderTable>(f, "rt3");
                View(f, () => rt3.GetText().Contains("Total composition amount"));
                table = rt3.GetText();
                f.Close();
            });
            Assert.Equal(new[] { 3.1m, 315m }, Amounts(table, "Gross Turnover for the return period"));
            Assert.Equal(new[] { 3.2m, 6.3m }, Amounts(table, "Composition amount payable for the return period"));
            Assert.Equal(new[] { 3.3m, 6.3m }, Amounts(table, "Total composition amount"));
            Assert.Empty(dialogs);
        }

        /// <summary>Rajasthan VAT 11 (7102), viewed with Shyam Stores' sale (135) dated the second quarter's last day, 30 September: that quarter's turnover (8.2) takes it.</summary>
        [Fact]
        public void The_Rajasthan_VAT_11_counts_a_sale_of_a_quarters_last_day_in_that_quarter()
        {
            string table = null;
            var september = new DateTime(Convert.ToDateTime(General.gbldtFRDate, General.objGl).Year, 9, 30);
            GlobalConnection.ExecuteSQLQuery("UPDATE tblSalesInv_Trn SET EntryDate = '" + september.ToString("yyyy-MM-dd") + "' WHERE EntryNo = 2");
            List<string> dialogs;
            try
            {
                dialogs = Closing(() =>
                {
                    var f = Open<Dravevo.VATForms.Rajasthan.VATForm11Raj>("7102");
                    var rt8 = Field<C1.C1Preview.RenderTable>(f, "rt8");
                    View(f, () => rt8.GetText().Contains("Total:"));
                    table = rt8.GetText();
                    f.Close();
                });
            }
            finally { GlobalConnection.ExecuteSQLQuery("UPDATE tblSalesInv_Trn SET EntryDate = '" + DateTime.Today.ToString("yyyy-MM-dd") + "' WHERE EntryNo = 2"); }
            Assert.Equal(new[] { 8.2m, 135m, 0m }, Amounts(table, "Second"));
            Assert.Empty(dialogs);
        }

        /// <summary>Rajasthan VAT 09 (7094), viewed: Ram Traders' bill (180 at 5%, 9 tax) shows its gross amount excluding VAT, 180, as its band's amount.</summary>
        [Fact]
        public void The_Rajasthan_VAT_09_gives_the_gross_amount_of_a_bill_excluding_VAT()
        {
            string table = null;
            var dialogs = Closing(() =>
            {
                var f = Open<Dravevo.VATForms.Rajasthan.VATForm09Raj>("7094");
                var rt = Field<C1.C1Preview.RenderTable>(f, "rt");
                View(f, () => rt.GetText().Contains("Grand Total"));
                table = rt.GetText();
                f.Close();
            });
            Assert.Equal(new[] { 180m, 0m, 0m, 180m, 9m, 0m, 0m, 0m, 0m, 9m }, Amounts(table, "Ram Traders"));
            Assert.Equal(new[] { 315m, 0m, 0m, 315m, 15.75m, 0m, 0m, 0m, 0m, 15.75m }, Amounts(table, "Grand Total"));
            Assert.Empty(dialogs);
        }

        /// <summary>Rajasthan VAT 12 (7103), viewed for a period with no sales returns: its upload file (VForm12.CSV) opens with its five heading rows, numbered 1 to 5.</summary>
        [Fact]
        public void The_Rajasthan_VAT_12_upload_file_starts_with_its_heading_rows()
        {
            string[] lines = null;
            var dialogs = Closing(() =>
            {
                var f = Open<Dravevo.VATForms.Rajasthan.VATForm12Raj>("7103");
                var rt = Field<C1.C1Preview.RenderTable>(f, "rt");
                View(f, () => rt.GetText().Contains("Detail of sale return"));
                f.Close();
                lines = System.IO.File.ReadAllLines(General.gblstrExecutableDir + "\\VForm12.CSV");
            });
            Assert.StartsWith("1,Sales Return Register", lines[0]);
            Assert.Equal(new[] { "1", "2", "3", "4", "5" }, lines.Take(5).Select(l => l.Split(',')[0]));
            Assert.Empty(dialogs);
        }

        /// <summary>The Assam VAT 13 (7028), viewed: its declaration names the period the form prints as its tax period.</summary>
        [Fact]
        public void The_Assam_VAT_13_declaration_names_the_tax_period_viewed()
        {
            string period = null, declaration = null;
            var dialogs = Closing(() =>
            {
                var f = Open<Dravevo.VATForms.Assam.VATForm13Assam>("7028");
                var rt = Field<C1.C1Preview.RenderTable>(f, "rtTaxPeriod");
                View(f, () => rt.GetText().Contains(" To "));
                period = rt.Cells[1, 0].Text;
                declaration = Field<C1.C1Preview.RenderText>(f, "rtxtDeclaration").Text;
                f.Close();
            });
            var dates = period.Split(new[] { " To " }, StringSplitOptions.None).Select(d => d.Trim()).ToArray();
            Assert.EndsWith("the period from " + dates[0] + " to " + dates[1], declaration);
            Assert.Empty(dialogs);
        }

        /// <summary>
        /// The Assam VAT 14 (7029) of a month whose one sale is a stock transfer (ST1, 100; a sales debit note, which the returns count
        /// with the invoices and which leaves the invoices' numbers to the other facts): item 05 gives it on its transfer line (b)
        /// alone, the export (c) and exempt (e) lines nothing, and the taxable turnover (06) the 100 less it.
        /// </summary>
        [Fact]
        public void The_Assam_VAT_14_return_deducts_a_stock_transfer_on_its_own_line_only()
        {
            string table = null;
            var day = new DateTime(2016, 5, 10);
            var dialogs = Closing(() =>
            {
                Entry(new wsTrekkerWinServices.wsTran("SDRN"), "SDRN", 5501, "Assam Depot", 1, 100, 0, "ST1");
                GlobalConnection.ExecuteSQLQuery("UPDATE tblSalesCrNote_Trn SET EntryDate = '2016-05-10' WHERE FKPartyID = 5501");
                var f = Open<Dravevo.VATForms.Assam.VATForm14Assam>("7029");
                f.dtpFromDate.Value = day.AddDays(-9); f.dtpToDate.Value = day.AddDays(21);
                var rt = Field<C1.C1Preview.RenderTable>(f, "rt4to6");
                View(f, () => rt.GetText().Contains("06."));
                table = rt.GetText();
                f.Close();
            });
            Assert.Equal(new[] { 100m }, Amounts(table, "04."));
            Assert.Equal(new[] { 100m }, Amounts(table, "(b)"));
            Assert.Equal(new[] { 0m }, Amounts(table, "(c)"));
            Assert.Equal(new[] { 0m }, Amounts(table, "(e)"));
            Assert.Equal(new[] { 0m }, Amounts(table, "06."));
            Assert.Empty(dialogs);
        }

        /// <summary>
        /// The Bihar CST I (7030) of a month whose one sale (a sales debit note, as for the Assam VAT 14 above) is an inter-state sale
        /// against Form C (I21, 100) to a dealer with a TIN:
        /// line 5(B)(i), sold to registered dealers on declaration, gives it, and so does the line 5 total.
        /// </summary>
        [Fact]
        public void The_Bihar_CST_I_return_gives_the_sales_to_registered_dealers_on_line_5_B_i()
        {
            string table = null;
            var day = new DateTime(2016, 6, 10);
            var dialogs = Closing(() =>
            {
                GlobalConnection.ExecuteSQLQuery("INSERT INTO tblCustomerLic_Mas (FKPartyID, Description, No) VALUES (5601, N'License 1', N'TIN-5601')");
                Entry(new wsTrekkerWinServices.wsTran("SDRN"), "SDRN", 5601, "Patna Traders", 1, 100, 0, "I21");
                GlobalConnection.ExecuteSQLQuery("UPDATE tblSalesCrNote_Trn SET EntryDate = '2016-06-10' WHERE FKPartyID = 5601");
                var f = Open<Dravevo.VATForms.Bihar.VATFormCSTIBihar>("7030");
                f.dtpFromDate.Value = day.AddDays(-9); f.dtpToDate.Value = day.AddDays(20);
                var rt = Field<C1.C1Preview.RenderTable>(f, "rt1to5");
                View(f, () => rt.GetText().Contains("Total"));
                table = rt.GetText();
                f.Close();
            });
            Assert.Equal(new[] { 100m }, Amounts(table, "Sold to registered Dealers"));
            Assert.Equal(new[] { 100m }, Amounts(table, "Total"));
            Assert.Empty(dialogs);
        }

        /// <summary>
        /// The Bihar D-IX sales declarations (7032) of a month in which the customer chosen has a credit note (SV1, 100 and its 5 tax)
        /// but no sales invoice: the customer's form is printed, with the credit note in its detail and in the declaration.
        /// </summary>
        [Fact]
        public void The_Bihar_D_IX_sales_declaration_is_printed_for_a_customer_with_only_a_credit_note()
        {
            string text = null;
            var day = new DateTime(2016, 7, 10);
            var dialogs = Closing(() =>
            {
                Entry(new wsTrekkerWinServices.wsTran("SCRN"), "SCRN", 5701, "Gaya Stores", 1, 100, 1, "SV1");
                GlobalConnection.ExecuteSQLQuery("UPDATE tblSalesCrNote_Trn SET EntryDate = '2016-07-10' WHERE FKPartyID = 5701");
                var f = Open<Dravevo.VATForms.Bihar.VATFormDIXSalesBihar>("7032");
                f.dtpFromDate.Value = day.AddDays(-9); f.dtpToDate.Value = day.AddDays(21);
                // The parameters dialog's choices: the customer, the tax code SV1, every customer, one detail copy, the original.
                var party = new DataTable();
                party.Columns.Add("PKID", typeof(long)); party.Columns.Add("Customer"); party.Columns.Add("CheckIt", typeof(bool));
                party.Rows.Add(5701L, "Gaya Stores", true);
                var taxes = new DataTable();
                taxes.Columns.Add("Code"); taxes.Columns.Add("CheckIt", typeof(bool));
                taxes.Rows.Add("SV1", true);
                Dravevo.VATForms.Bihar.VATFormDIXParamsBihar.dtParty = party;
                Dravevo.VATForms.Bihar.VATFormDIXParamsBihar.dtTaxTypes = taxes;
                Dravevo.VATForms.Bihar.VATFormDIXParamsBihar.PartyStatus = "ALL";
                Dravevo.VATForms.Bihar.VATFormDIXParamsBihar.DetailCopies = 1;
                Dravevo.VATForms.Bihar.VATFormDIXParamsBihar.StartSlNo = "1";
                Dravevo.VATForms.Bihar.VATFormDIXParamsBihar.lOriginal = true;
                Dravevo.VATForms.Bihar.VATFormDIXParamsBihar.lPrintNetAmt = true;
                var legend = Field<C1.C1Preview.RenderTable>(f, "rtTxType");
                View(f, () => legend.GetText().Contains("Tax Type for Sales"));
                text = f.c1PrintDocument1.GetText();
                f.Close();
            });
            // (The preview's text gives the nested tables' cells on one line.)
            Assert.Contains("Customer :Gaya Stores", text);
            Assert.Contains("| Total : | 105.00 Debit Note :", text);
            Assert.Matches(@"\* Credit Notes Issued +\| +Rs \| 105 ", text);
            Assert.Empty(dialogs);
        }

        /// <summary>
        /// The Chattisgarh VAT 18 (7042) of a month with a tax-free sale (SV0, 100) and a sale against Form F (IF1, 50), sales debit
        /// notes as for the Assam VAT 14 above: item 2's
        /// deductions give them on (i) and on the export row (c), and their total the 150 of both.
        /// </summary>
        [Fact]
        public void The_Chattisgarh_VAT_18_deductions_total_holds_the_tax_free_and_Form_F_sales()
        {
            string table = null;
            var day = new DateTime(2016, 8, 10);
            var dialogs = Closing(() =>
            {
                Entry(new wsTrekkerWinServices.wsTran("SDRN"), "SDRN", 5801, "Raipur Traders", 1, 100, 0, "SV0");
                Entry(new wsTrekkerWinServices.wsTran("SDRN"), "SDRN", 5801, "Raipur Traders", 1, 50, 0, "IF1");
                GlobalConnection.ExecuteSQLQuery("UPDATE tblSalesCrNote_Trn SET EntryDate = '2016-08-10' WHERE FKPartyID = 5801");
                var f = Open<Dravevo.VATForms.Chattisgarh.VATForm18Chattisgarh>("7042");
                f.dtpFromDate.Value = day.AddDays(-9); f.dtpToDate.Value = day.AddDays(21);
                // (Its View writes the export row of rt1to3 on the worker, so the wait reads the tax-type list that PrintForm fills.)
                var legend = Field<C1.C1Preview.RenderTable>(f, "rtTxType");
                View(f, () => legend.GetText().Contains("Tax Type for Sales"));
                table = Field<C1.C1Preview.RenderTable>(f, "rt1to3").GetText();
                f.Close();
            });
            Assert.Equal(new[] { 100m }, Amounts(table, "(i) turnover of goods declared tax free"));
            Assert.Equal(new[] { 50m }, Amounts(table, "(c) in the course of export"));
            Assert.Equal(new[] { 150m }, Amounts(table, "Total"));
            Assert.Empty(dialogs);
        }

        /// <summary>
        /// The J&amp;K VAT 11 of 2012 (7065) of a month with a stock transfer (ST1, 100) and a tax-free sale (SV0, 50), sales debit
        /// notes as for the Assam VAT 14 above: items 3 and 4
        /// give them, and Total (B), of items 1 to 5, the 150 of both.
        /// </summary>
        [Fact]
        public void The_JK_VAT_11_2012_total_B_holds_the_stock_transfers_and_tax_free_sales()
        {
            string table = null;
            var day = new DateTime(2016, 9, 10);
            var dialogs = Closing(() =>
            {
                Entry(new wsTrekkerWinServices.wsTran("SDRN"), "SDRN", 5901, "Jammu Depot", 1, 100, 0, "ST1");
                Entry(new wsTrekkerWinServices.wsTran("SDRN"), "SDRN", 5901, "Jammu Depot", 1, 50, 0, "SV0");
                GlobalConnection.ExecuteSQLQuery("UPDATE tblSalesCrNote_Trn SET EntryDate = '2016-09-10' WHERE FKPartyID = 5901");
                var f = Open<Dravevo.VATForms.JK.VatForm11JK_2012>("7065");
                f.dtpFromDate.Value = day.AddDays(-9); f.dtpToDate.Value = day.AddDays(20);
                var rt = Field<C1.C1Preview.RenderTable>(f, "rt3");
                View(f, () => rt.GetText().Contains("Total(B)"));
                table = rt.GetText();
                f.Close();
            });
            Assert.Equal(new[] { 100m }, Amounts(table, "(+)Indicates payable amount"));
            Assert.Equal(new[] { 50m }, Amounts(table, "Turnover of Tax fee Sales"));
            Assert.Equal(new[] { 150m }, Amounts(table, "Total(B)"));
            Assert.Empty(dialogs);
        }

        /// <summary>
        /// The Karnataka VAT 100 (7068) of a month whose one sale (a sales debit note, as for the Assam VAT 14 above) is inter-state
        /// against Form C (I21, 100 and its 5 CST): box 3 (beside box 2, nil) gives the 100, box 3.8 the 5 CST collected, and box 3.9,
        /// box 3 less boxes 3.1 to 3.8, the 95 left.
        /// </summary>
        [Fact]
        public void The_Karnataka_VAT_100_interstate_taxable_turnover_takes_off_the_CST_collected()
        {
            string table = null;
            var day = new DateTime(2016, 10, 10);
            var dialogs = Closing(() =>
            {
                Entry(new wsTrekkerWinServices.wsTran("SDRN"), "SDRN", 6001, "Mysore Traders", 1, 100, 0, "I21");
                GlobalConnection.ExecuteSQLQuery("UPDATE tblSalesCrNote_Trn SET EntryDate = '2016-10-10' WHERE FKPartyID = 6001");
                var f = Open<Dravevo.VATForms.Karnataka.VATForm100Karnataka>("7068");
                f.dtpFromDate.Value = day.AddDays(-9); f.dtpToDate.Value = day.AddDays(21);
                var rt = Field<C1.C1Preview.RenderTable>(f, "rt2to3");
                View(f, () => rt.GetText().Contains("(3.9)"));
                table = rt.GetText();
                f.Close();
            });
            Assert.Equal(new[] { 2m, 0m, 3m, 100m }, Amounts(table, "Total turnover(Local)"));
            Assert.Equal(new[] { 5m }, Amounts(table, "(3.8)"));
            Assert.Equal(new[] { 95m }, Amounts(table, "(3.9)"));
            Assert.Empty(dialogs);
        }

        [Fact]
        public void The_Jharkhand_214_return_gives_the_first_rate_sales_their_row_and_their_tax_in_the_tax_payable()
        {
            string table = null;
            var dialogs = Closing(() =>
            {
                var f = Open<Dravevo.VATForms.Jharkhand.VatForm214Jharkhand>("7058");
                var rt6 = Field<C1.C1Preview.RenderTable>(f, "rt6");
                View(f, () => rt6.GetText().Contains("Tax Payable"));
                table = rt6.GetText();
                f.Close();
            });
            // The month's SV1 sales (the first rate's code): 315 and their 15.75 tax on row (b); no input tax, so 15.75 payable in (d).
            Assert.Equal(new[] { 315m, 15.75m }, Amounts(table.Split('\n').First(l => l.TrimStart().StartsWith("(b)")), "(b)"));
            Assert.Equal(new[] { 15.75m }, Amounts(table, "Tax Payable"));
            Assert.Empty(dialogs);
        }

        [Fact]
        public void The_Jharkhand_213_return_is_headed_with_the_month_and_year_chosen()
        {
            string head = null;
            var december = new DateTime(DateTime.Today.Year - 1, 12, 1);
            var dialogs = Closing(() =>
            {
                var f = Open<Dravevo.VATForms.Jharkhand.VATForm213Jharkhand>("7057");
                f.dtpFromDate.Value = december; f.dtpToDate.Value = december.AddMonths(1).AddDays(-1);
                var rt5 = Field<C1.C1Preview.RenderTable>(f, "rt5");
                View(f, () => rt5.GetText().Contains(","));
                head = rt5.GetText();
                f.Close();
            });
            Assert.Equal("December," + december.Year, head.Trim());
            Assert.Empty(dialogs);
        }

        /// <summary>UP VAT 24 (7109) of the period: item 14, the input tax credit, from the purchase's 40 input tax and the sales' 15.75 output tax.</summary>
        [Fact]
        public void The_UP_VAT_24_return_gives_the_input_tax_credit_claimed_and_carried_forward()
        {
            C1.C1Preview.RenderTable rt14 = null;
            var dialogs = Closing(() =>
            {
                var f = Open<Dravevo.VATForms.UP.VATForm24UP>("7109");
                rt14 = Field<C1.C1Preview.RenderTable>(f, "rt14");
                View(f, () => rt14.Rows.Count > 4);
                f.Close();
            });
            // Nothing brought forward, 40 claimed, 40 - 15.75 = 24.25 carried forward, 40 in all.
            Assert.Equal(new[] { 0m, 40m, 24.25m, 40m }, new[] { 0, 1, 3, 4 }.Select(r => decimal.Parse(rt14.Cells[r, 3].Text, System.Globalization.CultureInfo.InvariantCulture)));
            Assert.Empty(dialogs);
        }

        /// <summary>UP VAT 24 Annexure A1/B1 (7112) of a period from the financial year's last month into the next year's first: its quarters, 4 then 1.</summary>
        [Fact]
        public void The_UP_VAT_24_annexure_A1_B1_of_a_period_over_the_year_end_lists_its_quarters()
        {
            C1.C1Preview.RenderTable rt1 = null;
            var dialogs = Closing(() =>
            {
                var f = Open<Dravevo.VATForms.UP.VATForm24UPAnnxA1B1>("7112");
                DateTime next = General.gbldtCurrFRDate.Date.AddYears(1);
                f.dtpFromDate.Value = next.AddMonths(-1);
                f.dtpToDate.Value = next.AddDays(14);
                View(f, () => Field<C1.C1Preview.RenderTable>(f, "rt1").Rows.Count > 1);
                rt1 = Field<C1.C1Preview.RenderTable>(f, "rt1");
                f.Close();
            });
            Assert.Empty(dialogs);
            Assert.Equal("4,1", rt1.Cells[1, 4].Text);
        }

        /// <summary>
        /// Rajasthan VAT 08A (7092), viewed: its upload file (VForm08A1.CSV) opens with its three heading rows and numbers its rows
        /// 1 to 500 in order, the period's dealers from row 4.
        /// </summary>
        [Fact]
        public void The_Rajasthan_VAT_08A_upload_file_starts_with_its_heading_rows()
        {
            string[] lines = null;
            var dialogs = Closing(() =>
            {
                var f = Open<Dravevo.VATForms.Rajasthan.VATForm08ARaj>("7092");
                var rtHead = Field<C1.C1Preview.RenderTable>(f, "rtHead");
                View(f, () => rtHead.GetText().Contains("Registration"));
                f.Close();
                lines = System.IO.File.ReadAllLines(General.gblstrExecutableDir + @"\VForm08A1.CSV");
            });
            Assert.StartsWith("1,FORM VAT-8A", lines[0]);
            Assert.Equal("4,Ram Traders,,180,9.00", lines[3]);
            Assert.Equal(Enumerable.Range(1, 500).Select(i => i.ToString()), lines.Select(l => l.Split(',')[0]));
            Assert.Empty(dialogs);
        }

        /// <summary>
        /// Rajasthan VAT 08 (7093) of a month with one sales credit note, 2 Tea at 45 that Ram Traders (no TIN) returned of a sale
        /// against Form VAT-15 (code SF1): Part I's returns of buyers without a TIN list it, 90 in the Form VAT-15 column.
        /// </summary>
        [Fact]
        public void The_Rajasthan_VAT_08_lists_the_returns_of_sales_against_form_VAT_15()
        {
            var day = new DateTime(DateTime.Today.Year - 3, 6, 1);
            Entry(new wsTrekkerWinServices.wsTran("SCRN"), "SCRN", 1, "Ram Traders", 2, 45, 0, "SF1");
            long note = GlobalConnection.ExecuteQuery("SELECT PKSalesCrNoteID FROM tblSalesCrNote_Trn").Tables[0].Rows.Cast<DataRow>().Max(r => Convert.ToInt64(r[0]));
            AccountBooksTests.Exec("UPDATE tblSalesCrNote_Trn SET EntryDate = @p0 WHERE PKSalesCrNoteID = @p1", day, note);
            string table = null;
            var dialogs = Closing(() =>
            {
                var f = Open<Dravevo.VATForms.Rajasthan.VATForm08Raj>("7093");
                f.dtpFromDate.Value = day; f.dtpToDate.Value = day.AddMonths(1).AddDays(-1);
                var rtTxType = Field<C1.C1Preview.RenderTable>(f, "rtTxType");
                View(f, () => rtTxType.GetText().Contains("Inter State"));
                table = Field<C1.C1Preview.RenderTable>(f, "rtPartIUReturn").GetText();
                f.Close();
            });
            Assert.Contains("Ram Traders", table);
            Assert.Equal(new[] { 0m, 0m, 90m, 0m, 0m }, Amounts(table, "Ram Traders"));
            Assert.Empty(dialogs);
        }

        /// <summary>
        /// Rajasthan VAT 08 (7093) of a month with no sales and one sales credit note, 2 Tea at 45 that Ram Traders returned of an
        /// inter-state sale under CST Act 3(a) (code IA1): Part III's return table shows it in its first row, not NIL.
        /// </summary>
        [Fact]
        public void The_Rajasthan_VAT_08_shows_the_inter_state_returns_of_a_month_without_sales()
        {
            var day = new DateTime(DateTime.Today.Year - 3, 7, 1);
            Entry(new wsTrekkerWinServices.wsTran("SCRN"), "SCRN", 1, "Ram Traders", 2, 45, 0, "IA1");
            long note = GlobalConnection.ExecuteQuery("SELECT PKSalesCrNoteID FROM tblSalesCrNote_Trn").Tables[0].Rows.Cast<DataRow>().Max(r => Convert.ToInt64(r[0]));
            AccountBooksTests.Exec("UPDATE tblSalesCrNote_Trn SET EntryDate = @p0 WHERE PKSalesCrNoteID = @p1", day, note);
            string[] table = null;
            var dialogs = Closing(() =>
            {
                var f = Open<Dravevo.VATForms.Rajasthan.VATForm08Raj>("7093");
                f.dtpFromDate.Value = day; f.dtpToDate.Value = day.AddMonths(1).AddDays(-1);
                var rtTxType = Field<C1.C1Preview.RenderTable>(f, "rtTxType");
                View(f, () => rtTxType.GetText().Contains("Inter State"));
                table = Field<C1.C1Preview.RenderTable>(f, "rtPartIIReturn").GetText().Split('\n');
                f.Close();
            });
            Assert.Contains("Ram Traders", table[3]);
            Assert.Equal(new[] { 90m, 90m, 0m, 0m, 0m, 0m, 0m, 0m, 0m, 0m, 0m }, Amounts(table[3], "Ram Traders"));
            Assert.Empty(dialogs);
        }

        /// <summary>
        /// Rajasthan VAT 08 (7093) of a month with two sales debit notes to Ram Traders (no TIN) and no returns, 2 Tea at 45 each: one
        /// inter-state under CST Act 3(a) (code IA1), one at 5% VAT (SV1). The return tables of Part III and of Part I's buyers
        /// without a TIN show NIL, then the grand total of sales net of returns: 90 3(a) sales; 90 and its 4.50 tax.
        /// </summary>
        [Fact]
        public void The_Rajasthan_VAT_08_gives_the_grand_totals_of_a_month_without_returns()
        {
            var day = new DateTime(DateTime.Today.Year - 3, 8, 1);
            foreach (var code in new[] { "IA1", "SV1" })
            {
                Entry(new wsTrekkerWinServices.wsTran("SDRN"), "SDRN", 1, "Ram Traders", 2, 45, 0, code);
                long note = GlobalConnection.ExecuteQuery("SELECT PKSalesCrNoteID FROM tblSalesCrNote_Trn").Tables[0].Rows.Cast<DataRow>().Max(r => Convert.ToInt64(r[0]));
                AccountBooksTests.Exec("UPDATE tblSalesCrNote_Trn SET EntryDate = @p0 WHERE PKSalesCrNoteID = @p1", day, note);
            }
            string[] interState = null, vat = null;
            var dialogs = Closing(() =>
            {
                var f = Open<Dravevo.VATForms.Rajasthan.VATForm08Raj>("7093");
                f.dtpFromDate.Value = day; f.dtpToDate.Value = day.AddMonths(1).AddDays(-1);
                var rtTxType = Field<C1.C1Preview.RenderTable>(f, "rtTxType");
                View(f, () => rtTxType.GetText().Contains("Inter State"));
                interState = Field<C1.C1Preview.RenderTable>(f, "rtPartIIReturn").GetText().Split('\n');
                vat = Field<C1.C1Preview.RenderTable>(f, "rtPartIUReturn").GetText().Split('\n');
                f.Close();
            });
            // The headings (rows 0 to 2), NIL (3), the grand total (4; its label is in the commodity column, not printed here).
            Assert.Equal(5, interState.Length);
            Assert.Contains("| N |", interState[3]);
            Assert.Equal(new[] { 90m, 90m, 0m, 0m, 0m, 0m, 0m, 0m, 0m, 0m, 0m }, Amounts(interState[4], "|"));
            Assert.Equal(5, vat.Length);
            Assert.Contains("| N |", vat[3]);
            Assert.Equal(new[] { 0m, 0m, 0m, 90m, 4.5m }, Amounts(vat[4], "|"));
            Assert.Empty(dialogs);
        }

        /// <summary>
        /// West Bengal VAT 14 (7123) of a month (last year's June) with a sales debit note of 2 Tea at 45 at the exempt code (SV0):
        /// item 20, the sales exempted from tax, gives its 90.
        /// </summary>
        [Fact]
        public void The_West_Bengal_VAT_14_counts_an_exempt_sales_debit_note_in_the_exempted_sales()
        {
            var june = new DateTime(DateTime.Today.Year - 1, 6, 1);
            var before = GlobalConnection.ExecuteQuery("SELECT PKSalesCrNoteID FROM tblSalesCrNote_Trn").Tables[0].Rows.Cast<DataRow>().Select(r => r[0]).ToList();
            Closing(() => Entry(new wsTrekkerWinServices.wsTran("SDRN"), "SDRN", 1, "Ram Traders", 2, 45, 0, "SV0"));
            // Dated in the month viewed, away from this month's returns.
            foreach (var note in GlobalConnection.ExecuteQuery("SELECT PKSalesCrNoteID FROM tblSalesCrNote_Trn").Tables[0].Rows.Cast<DataRow>().Select(r => r[0]).Where(x => !before.Contains(x)))
                GlobalConnection.ExecuteSQLQuery("UPDATE tblSalesCrNote_Trn SET EntryDate = '" + june.AddDays(14).ToString("yyyy-MM-dd") + "' WHERE PKSalesCrNoteID = " + note);
            string exempted = null;
            var dialogs = Closing(() =>
            {
                var f = Open<Dravevo.VATForms.West_Bengal.VatForm14WB>("7123");
                f.dtpFromDate.Value = june; f.dtpToDate.Value = june.AddMonths(1).AddDays(-1);
                var rt = Field<C1.C1Preview.RenderTable>(f, "rtPartB20To31");
                View(f, () => rt.GetText().Contains("exempted"));
                exempted = rt.Cells[2, 2].Text;
                f.Close();
            });
            Assert.Equal(90m, decimal.Parse(exempted, System.Globalization.CultureInfo.InvariantCulture));
            Assert.Empty(dialogs);
        }

        /// <summary>
        /// The West Bengal annexures, Annexure B of a month (last year's August) with a sales debit note each over 50000 to a buyer with
        /// a TIN (1200 Tea at 45 to Hari Agencies, 2700 tax) and one without (1300 to Gopal Stores, 2925 tax): Part II's total gives
        /// Hari's bill and tax, Part III's Gopal's.
        /// </summary>
        [Fact]
        public void The_West_Bengal_annexure_B_totals_parts_II_and_III_each_of_its_own_buyers()
        {
            var august = new DateTime(DateTime.Today.Year - 1, 8, 1);
            GlobalConnection.ExecuteSQLQuery("INSERT INTO tblCustomer_Mas (Customer, Party) VALUES (N'Hari Agencies', N'Hari Agencies')");
            GlobalConnection.ExecuteSQLQuery("INSERT INTO tblCustomer_Mas (Customer, Party) VALUES (N'Gopal Stores', N'Gopal Stores')");
            Func<string, long> id = name => Convert.ToInt64(GlobalConnection.ExecuteQuery("SELECT PKCustomerID FROM tblCustomer_Mas WHERE Customer = N'" + name + "'").Tables[0].Rows[0][0]);
            long hari = id("Hari Agencies"), gopal = id("Gopal Stores");
            GlobalConnection.ExecuteSQLQuery("INSERT INTO tblCustomerLic_Mas (FKPartyID, FKCustomerID, Description, No) VALUES (" + hari + ", " + hari + ", N'License 1', N'TIN-77')");
            foreach (var buyer in new[] { new object[] { hari, "Hari Agencies", 1200m }, new object[] { gopal, "Gopal Stores", 1300m } })
            {
                var before = GlobalConnection.ExecuteQuery("SELECT PKSalesCrNoteID FROM tblSalesCrNote_Trn").Tables[0].Rows.Cast<DataRow>().Select(r => r[0]).ToList();
                Closing(() => Entry(new wsTrekkerWinServices.wsTran("SDRN"), "SDRN", (long)buyer[0], (string)buyer[1], (decimal)buyer[2], 45, 1, "SV1"));
                // Dated in the month viewed, away from this month's returns; the note's customer is its buyer.
                foreach (var note in GlobalConnection.ExecuteQuery("SELECT PKSalesCrNoteID FROM tblSalesCrNote_Trn").Tables[0].Rows.Cast<DataRow>().Select(r => r[0]).Where(x => !before.Contains(x)))
                    GlobalConnection.ExecuteSQLQuery("UPDATE tblSalesCrNote_Trn SET EntryDate = '" + august.AddDays(9).ToString("yyyy-MM-dd") + "', FKCustomerID = " + buyer[0] + " WHERE PKSalesCrNoteID = " + note);
            }
            string partII = null, partIII = null;
            var dialogs = Closing(() =>
            {
                var f = new Dravevo.VATForms.West_Bengal.AnnexuresWB { MdiParent = main };
                f.Show();
                Field<RadioButton>(f, "optAnnB").Checked = true;
                f.DtpFromDate.Value = august; f.DtpToDate.Value = august.AddMonths(1).AddDays(-1);
                var rt = Field<C1.C1Preview.RenderTable>(f, "rtPartIII");
                View(f, () => rt.GetText().Contains("Total"));
                partII = Field<C1.C1Preview.RenderTable>(f, "rtPartII").GetText(); partIII = rt.GetText();
                f.Close();
            });
            Assert.Equal(new[] { 1m, 2700m }, Amounts(partII, "Total"));
            Assert.Equal(new[] { 1m, 2925m }, Amounts(partIII, "Total"));
            Assert.Empty(dialogs);
        }

        /// <summary>
        /// The West Bengal annexures, Annexure B of last year's October with two sales debit notes over 50000 to one buyer with a TIN
        /// (1200 Tea at 45 each to Kiran Agencies, 2700 tax each), the second's line of another product category (Spices): Part II lists
        /// a row for each category, and its total gives Kiran's two bills and the tax of both rows.
        /// </summary>
        [Fact]
        public void The_West_Bengal_annexure_B_totals_the_tax_of_each_category_a_buyer_bought()
        {
            var october = new DateTime(DateTime.Today.Year - 1, 10, 1);
            Func<string, List<object>> ids = sql => GlobalConnection.ExecuteQuery(sql).Tables[0].Rows.Cast<DataRow>().Select(r => r[0]).ToList();
            GlobalConnection.ExecuteSQLQuery("INSERT INTO tblCustomer_Mas (Customer, Party) VALUES (N'Kiran Agencies', N'Kiran Agencies')");
            GlobalConnection.ExecuteSQLQuery("INSERT INTO tblProdCatg_Mas (Category) VALUES (N'Spices')");
            long kiran = Convert.ToInt64(ids("SELECT PKCustomerID FROM tblCustomer_Mas WHERE Customer = N'Kiran Agencies'")[0]);
            long spices = Convert.ToInt64(ids("SELECT PKProdCatgID FROM tblProdCatg_Mas WHERE Category = N'Spices'")[0]);
            GlobalConnection.ExecuteSQLQuery("INSERT INTO tblCustomerLic_Mas (FKPartyID, FKCustomerID, Description, No) VALUES (" + kiran + ", " + kiran + ", N'License 1', N'TIN-79')");
            for (int i = 0; i < 2; i++)
            {
                var before = ids("SELECT PKSalesCrNoteID FROM tblSalesCrNote_Trn");
                Closing(() => Entry(new wsTrekkerWinServices.wsTran("SDRN"), "SDRN", kiran, "Kiran Agencies", 1200, 45, 1, "SV1"));
                // Dated in the month viewed, away from this month's returns; the note's customer is its buyer.
                foreach (var note in ids("SELECT PKSalesCrNoteID FROM tblSalesCrNote_Trn").Except(before))
                {
                    GlobalConnection.ExecuteSQLQuery("UPDATE tblSalesCrNote_Trn SET EntryDate = '" + october.AddDays(9).ToString("yyyy-MM-dd") + "', FKCustomerID = " + kiran + " WHERE PKSalesCrNoteID = " + note);
                    if (i == 1) GlobalConnection.ExecuteSQLQuery("UPDATE tblSalesCrNote_Dtl SET FKProdCatgID = " + spices + " WHERE FKSalesCrNoteID = " + note);
                }
            }
            string partII = null;
            var dialogs = Closing(() =>
            {
                var f = new Dravevo.VATForms.West_Bengal.AnnexuresWB { MdiParent = main };
                f.Show();
                Field<RadioButton>(f, "optAnnB").Checked = true;
                f.DtpFromDate.Value = october; f.DtpToDate.Value = october.AddMonths(1).AddDays(-1);
                var rt = Field<C1.C1Preview.RenderTable>(f, "rtPartII");
                View(f, () => rt.GetText().Contains("Total"));
                partII = rt.GetText();
                f.Close();
            });
            Assert.Equal(2, partII.Split('\n').Count(l => l.Contains("56700")));
            Assert.Equal(new[] { 2m, 5400m }, Amounts(partII, "Total"));
            Assert.Empty(dialogs);
        }

        /// <summary>
        /// The West Bengal annexures, Annexure B of last year's September viewed twice, with a purchase over 50000 (1300 Tea at 40 from
        /// Sita Suppliers, 2600 tax) and a sales debit note over 50000 to a buyer with a TIN (1200 at 45 to Mohan Traders, 2700 tax):
        /// Part I's total gives Sita's bill and tax at each view.
        /// </summary>
        [Fact]
        public void The_West_Bengal_annexure_B_gives_part_I_the_same_total_at_a_second_view()
        {
            var september = new DateTime(DateTime.Today.Year - 1, 9, 1);
            Func<string, List<object>> ids = sql => GlobalConnection.ExecuteQuery(sql).Tables[0].Rows.Cast<DataRow>().Select(r => r[0]).ToList();
            GlobalConnection.ExecuteSQLQuery("INSERT INTO tblCustomer_Mas (Customer, Party) VALUES (N'Mohan Traders', N'Mohan Traders')");
            long mohan = Convert.ToInt64(ids("SELECT PKCustomerID FROM tblCustomer_Mas WHERE Customer = N'Mohan Traders'")[0]);
            GlobalConnection.ExecuteSQLQuery("INSERT INTO tblCustomerLic_Mas (FKPartyID, FKCustomerID, Description, No) VALUES (" + mohan + ", " + mohan + ", N'License 1', N'TIN-78')");
            var purchases = ids("SELECT PKPurchaseInvID FROM tblPurchaseInv_Trn"); var notes = ids("SELECT PKSalesCrNoteID FROM tblSalesCrNote_Trn");
            Closing(() => Entry(new wsTrekkerWinServices.wsTran("PINV"), "PINV", 7, "Sita Suppliers", 1300, 40, 2, "PV1"));
            Closing(() => Entry(new wsTrekkerWinServices.wsTran("SDRN"), "SDRN", mohan, "Mohan Traders", 1200, 45, 1, "SV1"));
            // Both dated in the month viewed, away from this month's entries; the note's customer is its buyer.
            string day = september.AddDays(9).ToString("yyyy-MM-dd");
            foreach (var p in ids("SELECT PKPurchaseInvID FROM tblPurchaseInv_Trn").Except(purchases))
                GlobalConnection.ExecuteSQLQuery("UPDATE tblPurchaseInv_Trn SET EntryDate = '" + day + "' WHERE PKPurchaseInvID = " + p);
            foreach (var n in ids("SELECT PKSalesCrNoteID FROM tblSalesCrNote_Trn").Except(notes))
                GlobalConnection.ExecuteSQLQuery("UPDATE tblSalesCrNote_Trn SET EntryDate = '" + day + "', FKCustomerID = " + mohan + " WHERE PKSalesCrNoteID = " + n);
            string first = null, second = null;
            var dialogs = Closing(() =>
            {
                var f = new Dravevo.VATForms.West_Bengal.AnnexuresWB { MdiParent = main };
                f.Show();
                Field<RadioButton>(f, "optAnnB").Checked = true;
                f.DtpFromDate.Value = september; f.DtpToDate.Value = september.AddMonths(1).AddDays(-1);
                var rt = Field<C1.C1Preview.RenderTable>(f, "rtPartI");
                var worker = Field<System.ComponentModel.BackgroundWorker>(f, "bgWorker");
                View(f, () => !worker.IsBusy && rt.GetText().Contains("Total"));
                first = rt.GetText();
                View(f, () => !worker.IsBusy && rt.GetText().Contains("Total"));
                second = rt.GetText();
                f.Close();
            });
            Assert.Equal(new[] { 1m, 2600m }, Amounts(first, "Total"));
            Assert.Equal(new[] { 1m, 2600m }, Amounts(second, "Total"));
            Assert.Empty(dialogs);
        }

        [Fact]
        public void The_salary_and_ESI_registers_give_the_monthly_salarys_heads_gross_and_net()
        {
            DataTable register = null, esi = null, totals = null;
            // The register of the salary's month and year, as the screens' year and month boxes pick them.
            var salary = new wsTrekkerWinServices.wsMonthlySalary();
            salary.wsGetData(0, 1);
            string year = ((VelveMex.DataSets.drSalaryHeadTrn)salary.dsInvoice.Transaction[0]).SalYear.ToString();
            var dialogs = Closing(() =>
            {
                var f = Open<Dravevo.Payroll.frmSalaryReg>("7404");
                f.cboYr.SelectedValue = year; f.cboMnth.SelectedValue = "4";
                View(f, () => f.dsReport != null && f.dsReport.Tables.Count > 0);
                register = f.dsReport.Tables[0].Copy();
                f.Close();
                var e = Open<Dravevo.Payroll.frmSalaryRegESI>("7406");
                e.cboYr.SelectedValue = year; e.cboMnth.SelectedValue = "4";
                View(e, () => e.dsReport != null && e.dsReport.Tables.Count > 1);
                esi = e.dsReport.Tables[0].Copy(); totals = e.dsReport.Tables[1].Copy();
                e.Close();
            });
            // April: 10000 basic, 4000 house rent (40%), a gross of 14000, 175 ESI, 13825 net.
            Assert.Equal(new[] { "Ravi Kumar April 10000 4000 14000 175 13825" }, register.Rows.Cast<DataRow>().Select(r => r["Employee"] + " " + r["SalMonthName"] + " "
                + string.Join(" ", new[] { "BasicPayable", "HRA", "GrossSalary", "ESI", "NetSalary" }.Select(c => Convert.ToDecimal(r[c]).ToString("0.##")))));
            Assert.Equal(new[] { "1 Ravi Kumar E-77 14000 175 175" }, esi.Rows.Cast<DataRow>().Select(r => r["Sr.No"] + " " + r["Employee"] + " " + r["ESIAccNo"] + " "
                + string.Join(" ", new[] { "GrossSalary", "ESI", "Total" }.Select(c => Convert.ToDecimal(r[c]).ToString("0.##")))));
            Assert.Equal(new[] { "Employees 1", "Wages 14000", "ESI 175", "Total 175" }, totals.Rows.Cast<DataRow>().Select(r => r["Field"] + " " + Convert.ToDecimal(r["Amount"]).ToString("0.##")));
            Assert.Empty(dialogs);
            // The pay slip's data (its print format's): the salary, its earnings and its deductions.
            var slip = salary.wsGetReport(0, 4, long.Parse(year));
            Assert.Equal("Ravi Kumar E001 13825", slip.Tables[0].Rows.Cast<DataRow>().Select(r => r["Employee"] + " " + r["Code"] + " " + Convert.ToDecimal(r["NetSalary"]).ToString("0.##")).Single());
            Assert.Equal("HRA 4000", slip.Tables[1].Rows.Cast<DataRow>().Select(r => r["SalHeadName"] + " " + Convert.ToDecimal(r["SaleHeadAmount"]).ToString("0.##")).Single());
            Assert.Equal("ESI 175", slip.Tables[2].Rows.Cast<DataRow>().Select(r => r["SalHeadName"] + " " + Convert.ToDecimal(r["SaleHeadAmount"]).ToString("0.##")).Single());
        }

        /// <summary>The Pay Slips (7407) of the salary's month and year, as its year and month boxes pick them (the year's list filled as
        /// it drops down), through View: a row a salary, numbered.</summary>
        [Fact]
        public void The_pay_slips_view_the_months_salaries_with_their_heads()
        {
            DataTable slips = null;
            var salary = new wsTrekkerWinServices.wsMonthlySalary();
            salary.wsGetData(0, 1);
            string year = ((VelveMex.DataSets.drSalaryHeadTrn)salary.dsInvoice.Transaction[0]).SalYear.ToString();
            var dialogs = Closing(() =>
            {
                var f = Open<Dravevo.Reports.frmPaySlips>("7407");
                f.cboYr.SetDropDown(); f.cboYr.SelectedValue = year; f.cboMonthList.SelectedValue = "4";
                View(f, () => f.dsReport != null && f.dsReport.Tables.Count > 0);
                slips = f.dsReport.Tables[0].Copy();
                f.Close();
            });
            Assert.Equal(new[] { "1 Ravi Kumar April 14000 175 13825" }, slips.Rows.Cast<DataRow>().Select(r => r["Sr.No"] + " " + r["Employee"] + " " + r["SalMonthName"] + " "
                + string.Join(" ", new[] { "GrossSalary", "ESI", "NetSalary" }.Select(c => Convert.ToDecimal(r[c]).ToString("0.##")))));
            Assert.Empty(dialogs);
        }

        [Fact]
        public void A_mail_account_kept_with_its_mails_is_read_back_on_the_mail_screen_and_deactivated()
        {
            // The account and a mail as the screen keeps them once downloaded (no mail server is reached here), its password encrypted.
            var ws = new wsTrekkerWinServices.wsMailRetrival();
            var a = ws.dsMailRetrive.Mail_Account.GetNewRow();
            a.ServerName = "pop.dravevo.test"; a.UserName = "ravi"; a.Password = General.Encrypt("secret"); a.Protocol = "POP";
            ws.dsMailRetrive.Mail_Account.AddRow(a);
            ws.dsMailRetrive.Mail_Detail.Rows.Add(0L, 0L, "sita@suppliers.test", "Order 12", DateTime.Today, "Please send 20 Tea", "", 7L);
            long account = ws.wsSaveData();
            string[] listed = null; string body = null;
            var dialogs = Closing(() =>
            {
                var f = Open<Dravevo.Utilities.frmMailRetrieves>("7713");
                Field<Control>(f, "txtUserName").Text = "ravi"; Field<Control>(f, "txtPassword").Text = "secret";
                f.GetType().GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { new KeyEventArgs(Keys.Alt | Keys.W) });
                var grid = Field<C1.Win.C1FlexGrid.C1FlexGrid>(f, "dgMails");
                listed = Enumerable.Range(grid.Rows.Fixed, grid.Rows.Count - grid.Rows.Fixed).Select(r => grid[r, "From"] + " " + grid[r, "Subject"]).ToArray();
                body = ws.wsGetMailBody(7, (int)account);
                f.Close();
            });
            Assert.Equal(new[] { "sita@suppliers.test Order 12" }, listed);
            Assert.Equal("Please send 20 Tea", body);
            Assert.Empty(dialogs);
            // Deactivated, the account shows no mails but the screen's request to activate it.
            ws.wsChangeAccountStatus("ravi", General.Encrypt("secret"), false);
            dialogs = Closing(() =>
            {
                var f = Open<Dravevo.Utilities.frmMailRetrieves>("7713");
                Field<Control>(f, "txtUserName").Text = "ravi"; Field<Control>(f, "txtPassword").Text = "secret";
                f.GetType().GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { new KeyEventArgs(Keys.Alt | Keys.W) });
                f.Close();
            });
            Assert.Equal(new[] { "Account Information: Please Activate The Account To See Mails" }, dialogs);
        }

        /// <summary>
        /// The mail account saved on its screen (email.sys beside the program) keeps its password through General.Encrypt, as
        /// db.sys keeps its own; the screen and the mail sender read it back.
        /// </summary>
        [Fact]
        public void The_mail_account_saved_keeps_its_password_encrypted_and_is_read_back()
        {
            string file = General.gblstrExecutableDir + @"\email.sys", shown = null;
            var dialogs = Closing(() =>
            {
                var f = new Dravevo.Utilities.frmMailOption();
                Field<TextBox>(f, "txtemail").Text = "ravi@shop.test"; Field<TextBox>(f, "txtPass").Text = "Secret1"; Field<TextBox>(f, "txtmailSer").Text = "smtp.shop.test";
                f.Show();
                f.GetType().GetMethod("btnSave_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { f, EventArgs.Empty });
                using (var again = new Dravevo.Utilities.frmMailOption()) shown = Field<TextBox>(again, "txtPass").Text;
            });
            var mail = new EMail.SendEmail();
            mail.SetMailSettings();
            string[] lines = System.IO.File.ReadAllLines(file);
            System.IO.File.Delete(file);
            Assert.Equal(new[] { "ravi@shop.test", General.Encrypt("Secret1"), "smtp.shop.test" }, lines);
            Assert.Equal("Secret1", shown);
            Assert.Equal("Secret1", mail.strPass);
            Assert.Single(dialogs);
        }

        [Fact]
        public void The_display_board_shows_the_days_sales_invoices_those_made_since_marked_new()
        {
            DataTable first = null, next = null;
            Dravevo.Utilities.frmDisplay f = null;
            var thrown = new List<string>();
            System.Threading.ThreadExceptionEventHandler caught = (s, e) => thrown.Add(e.Exception.GetType().Name + ": " + e.Exception.Message);
            Application.ThreadException += caught;
            var dialogs = Closing(() =>
            {
                // The board stands alone: the tree opens it in the main page, and it shows itself as a window of its own.
                Open<Dravevo.Utilities.frmDisplay>("7711");
                for (var until = DateTime.Now.AddSeconds(10); f == null && DateTime.Now < until; System.Threading.Thread.Sleep(20))
                {
                    Application.DoEvents();
                    f = Application.OpenForms.OfType<Dravevo.Utilities.frmDisplay>().FirstOrDefault(x => x.MdiParent == null && x.Visible);
                }
                for (int i = 0; i < 10; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                first = Field<DataSet>(f, "dsDisplay").Tables[0].Copy();
                Entry(new wsTrekkerWinServices.wsSalesInvoice(), "SINV", 1, "Ram Traders", 2, 45, 0, "");
                f.GetType().GetMethod("GetData", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, null);
                next = Field<DataSet>(f, "dsDisplay").Tables[0].Copy();
            });
            Closing(f.Close, true);
            Application.ThreadException -= caught;
            Assert.Empty(thrown);
            Func<DataTable, string[]> rows = t => t.Rows.Cast<DataRow>().Select(r => r["Bill No"] + " " + r["Customer"] + " " + Convert.ToDecimal(r["Amount"]).ToString("0.##") + " " + r["IsNew"]).ToArray();
            Assert.Equal(new[] { "SINV1 Ram Traders 189 0", "SINV2 Shyam Stores 141.75 0" }, rows(first));
            Assert.Equal(new[] { "SINV1 Ram Traders 189 0", "SINV2 Shyam Stores 141.75 0", "SINV3 Ram Traders 90 1" }, rows(next));
            Assert.Empty(dialogs);
        }

        [Fact]
        public void A_dynamic_form_imported_gets_a_key_of_its_own_its_rights_naming_its_fields_new_keys()
        {
            // A form exported from another shop (key 10007): two fields (keys 31, 32) and a user's right to the second.
            var ds = new VelveMex.DataSets.dsDynamicFrmExport();
            ds.DynamicFrmTrn.Rows.Add(ds.DynamicFrmTrn.NewRow()); ds.DynamicFrmTrn.Rows[0]["PKFormId"] = 10007L; ds.DynamicFrmTrn.Rows[0]["AttrFormName"] = "Visitors";
            foreach (var f in new[] { new object[] { 31L, "Name" }, new object[] { 32L, "Phone" } })
            {
                var r = ds.DynamicFrmDtl.NewRow(); r["PkAttrID"] = f[0]; r["FKFormID"] = 10007L; r["AttrLabel"] = f[1]; ds.DynamicFrmDtl.Rows.Add(r);
            }
            var right = ds.FormAttrUser_Rights.NewRow(); right["FKFormID"] = 10007L; right["FKAttrID"] = 32L; right["FKUserID"] = 1L; ds.FormAttrUser_Rights.Rows.Add(right);
            var menu = ds.FormDtl.NewRow(); menu["PKFormID"] = 10007L; menu["FormDesc"] = "Visitors"; ds.FormDtl.Rows.Add(menu);
            var ws = new wsTrekkerWinServices.wsDynamic();
            long id = ws.wsImportDynamicForm(ds), again = ws.wsImportDynamicForm(ds);
            // The form is in the menu of dynamic forms under its key (above the dynamic forms' 10000); imported again, it is replaced.
            Assert.True(id > 10000);
            Assert.Equal(id, again);
            Assert.Equal(new[] { id + " Visitors" }, ws.wsDynamicFrmGet().Tables[0].Rows.Cast<DataRow>().Select(r => r["PKFormID"] + " " + r["FormDesc"]));
            // Its user's right names the Phone field by the key the import gave it.
            var rights = ws.wsGetControlRights(id).Tables[0];
            Assert.Equal(1, rights.Rows.Count);
            Assert.Equal("Phone", GlobalConnection.ExecuteQuery("SELECT AttrLabel FROM tblDynamicFrm_Dtl WHERE PKDynamicFrmDtlID = " + Convert.ToInt64(rights.Rows[0]["FKAttrID"])).Tables[0].Rows[0][0]);
        }

        /// <summary>
        /// The voucher export's receipt for Tally: a receipt from Ram Traders of 500 and 200 with 400 of interest between them
        /// (largest first), adjusted against bills SINV1 (400) and SINV2 (300), gives Ram Traders one entry of 700 with each bill
        /// allocated once.
        /// </summary>
        [Fact]
        public void The_voucher_exports_receipt_allocates_each_adjusted_bill_once_for_a_partys_rows_apart()
        {
            var ds = new DataSet();
            var trn = ds.Tables.Add("Voucher_Trn");
            foreach (var c in new[] { "FKSeriesID", "PKInvID", "VoucherNarration", "Series", "EntryNo", "EntryDate", "GrNo", "TrnStatus" }) trn.Columns.Add(c);
            trn.Rows.Add(5, 9, "", "R", "1", DateTime.Today, "", "A");
            var dtl = ds.Tables.Add("Voucher_Dtl");
            dtl.Columns.Add("FKSeriesID", typeof(long)); dtl.Columns.Add("FKVoucherID", typeof(long)); dtl.Columns.Add("FKAccountID", typeof(long));
            dtl.Columns.Add("Account"); dtl.Columns.Add("FKLocationID", typeof(long)); dtl.Columns.Add("VoucherAmt", typeof(decimal));
            dtl.Rows.Add(5, 9, 11, "Ram Traders", 1, 500m); dtl.Rows.Add(5, 9, 12, "Interest", 1, 400m); dtl.Rows.Add(5, 9, 11, "Ram Traders", 1, 200m);
            var parties = new DataSet();
            parties.Tables.Add().Columns.Add("FKPostingID", typeof(long)); parties.Tables[0].Columns.Add("Type"); parties.Tables[0].Rows.Add(11, "C");
            var adj = new DataTable();
            adj.Columns.Add("FKSeriesID", typeof(long)); adj.Columns.Add("PKVoucherID", typeof(long)); adj.Columns.Add("FKLocationID", typeof(long));
            adj.Columns.Add("EntryNo"); adj.Columns.Add("RcptAmt", typeof(decimal));
            adj.Rows.Add(5, 9, 1, "SINV1", 400m); adj.Rows.Add(5, 9, 1, "SINV2", 300m);
            string xml;
            using (var f = new Dravevo.Utilities.frmExpImpVoucher("V"))
            {
                var t = typeof(Dravevo.Utilities.frmExpImpVoucher);
                t.GetField("dsAcccustVendor", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(f, parties);
                t.GetField("dtAdjInvInRcptGet", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(f, adj);
                xml = t.GetMethod("GetReceiptXML", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { trn.Rows[0], "RCPT", ds }).ToString();
            }
            var entries = xml.Split(new[] { "<ALLLEDGERENTRIES.LIST>" }, StringSplitOptions.RemoveEmptyEntries).Skip(1)
                .Select(e => string.Join(" ", System.Text.RegularExpressions.Regex.Matches(e, "<(LEDGERNAME|NAME|AMOUNT)>([^<]*)<").Cast<System.Text.RegularExpressions.Match>().Select(m => m.Groups[2].Value.Trim())));
            Assert.Equal(new[] { "Interest 400", "Ram Traders 700 SINV1 400 SINV2 300" }, entries);
        }

        /// <summary>
        /// The database health screen's Kill Session with lock rows of sessions 152, 52 and 52 again ticked calls the kill procedure
        /// (uspDBKillSession; the stand-in has none, so each call logs its error) once for each session.
        /// </summary>
        [Fact]
        public void The_database_health_screens_kill_session_ends_each_ticked_session_once()
        {
            var locks = new DataSet();
            locks.Tables.Add().Columns.Add("Select", typeof(bool)); locks.Tables[0].Columns.Add("SessionId", typeof(int));
            foreach (var id in new[] { 152, 52, 52 }) locks.Tables[0].Rows.Add(true, id);
            string log;
            using (var f = new Dravevo.Utilities.frmDBHealth())
            {
                typeof(Dravevo.Utilities.frmDBHealth).GetField("objwsDBHealth", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(f, new wsTrekkerWinServices.wsDBHealth());
                typeof(Dravevo.Utilities.frmDBHealth).GetField("dsDBLocks", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(f, locks);
                log = DeployDatabaseTests.ErrorsLogged(() => typeof(Dravevo.Utilities.frmDBHealth).GetMethod("btnKillSession_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { f, EventArgs.Empty }));
            }
            Assert.Equal(2, log.Split(new[] { "Date Time" }, StringSplitOptions.None).Count(b => b.Contains("'uspDBKillSession'")));
        }

        /// <summary>
        /// The print input screen, its Sales Invoice chosen, shows the copies and dot-matrix setting saved for it (under its alias, as
        /// the screen's own print saves them).
        /// </summary>
        [Fact]
        public void The_print_input_screen_restores_the_settings_saved_for_the_transaction_chosen()
        {
            new wsTrekkerWinServices.wsGeneralService().wsSetRptParameter(new[] { "UseDotMatrix", "PrintFormatFileName", "NoOfCopies", "PageLength", "IsThermal" }, new object[] { "True", "", "3", "0", "False" }, "SINV", false);
            string shown = null;
            var dialogs = Closing(() =>
            {
                using (var f = new Dravevo.Utilities.FrmPrintInput())
                {
                    f.Show();
                    var cbo = Field<ZenroLor.BrironexComboBox>(f, "cboTransaction");
                    cbo.Focus(); cbo.SelectedValue = ((DataTable)cbo.DataSource).Select("TranAlias = 'SINV'")[0]["PKTranId"];
                    typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(cbo, new object[] { EventArgs.Empty });
                    shown = Field<Control>(f, "txtCopyNo").Text + " " + Field<bool>(f, "IsDotMatrix");
                    f.Close();
                }
            });
            Assert.Equal("3 True", shown);
            Assert.Empty(dialogs);
        }

        /// <summary>
        /// A report's print options (Stock Summary) saved with dot matrix and a page length of 66, opened again for that report: the
        /// page length shows 66.
        /// </summary>
        [Fact]
        public void The_report_print_options_show_the_page_length_saved_for_the_report()
        {
            string shown = null;
            var dialogs = Closing(() =>
            {
                using (var f = new Dravevo.frmPrintoptions(true, "Stock Summary", false, false))
                {
                    f.Show();
                    Field<RadioButton>(f, "rbDotMatrix").Checked = true;
                    Field<Control>(f, "txtPageLength").Text = "66";
                    f.GetType().GetMethod("btnOk_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { f, EventArgs.Empty });
                }
                using (var f = new Dravevo.frmPrintoptions(true, "Stock Summary", false, false))
                {
                    f.Show();
                    shown = Field<Control>(f, "txtPageLength").Text;
                    f.Close();
                }
            });
            Assert.Equal("66", shown);
            Assert.Empty(dialogs);
        }

        /// <summary>
        /// The grid's Find on a yes/no column gives the condition for the value chosen (True, as the dialog starts), and on a
        /// date column shows the box the date is typed in.
        /// </summary>
        [Fact]
        public void The_find_dialog_gives_a_yes_no_columns_condition_and_shows_a_date_columns_box()
        {
            Dravevo.Utilities.frmSearch.SearchIn = "";
            bool dateShown = false;
            var dialogs = Closing(() =>
            {
                using (var f = new Dravevo.Utilities.frmSearch("Active", typeof(bool)))
                {
                    f.Show();
                    f.GetType().GetMethod("btnFind_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { f, EventArgs.Empty });
                }
                using (var f = new Dravevo.Utilities.frmSearch("Bill Date", typeof(DateTime)))
                {
                    f.Show();
                    dateShown = Field<Control>(f, "txtDate").Visible;
                    f.Close();
                }
            });
            Assert.Equal(" = 'True'", Dravevo.Utilities.frmSearch.SearchIn);
            Assert.True(dateShown);
            Assert.Empty(dialogs);
        }

        /// <summary>
        /// The display board closed: its polling timer stops with it.
        /// </summary>
        [Fact]
        public void The_display_board_closed_stops_polling()
        {
            var f = new Dravevo.Utilities.frmDisplay(7711);
            Closing(() => { f.Show(); Application.DoEvents(); f.Close(); }, true);
            Assert.True(f.IsDisposed);
            Assert.False(Field<System.Timers.Timer>(f, "LocalTimer").Enabled);
        }

        /// <summary>
        /// Tea's barcodes printed on a dot-matrix printer while the shop has no barcode format saved: the print fails (and so does
        /// the preview it falls back on, for want of the format), and the label file it had opened is left free for the next print.
        /// </summary>
        [Fact]
        public void A_dot_matrix_barcode_print_without_a_format_leaves_the_label_file_free()
        {
            string file = General.gblstrExecutableDir + "\\BarFormat.PRN";
            bool dotMatrix = General.gblboolDotMatrixPrinter;
            var ds = new wsTrekkerWinServices.wsProductMaster().wsGetProduct("1", "1");
            Dravevo.UIGeneral.SetBarCodeTable(ds.Tables[1], ds.Tables[0]);
            General.gblboolDotMatrixPrinter = true;
            Closing(() =>
            {
                using (var f = new Dravevo.Inventory.FrmPrintBarcode(ds.Tables[1], false))
                {
                    f.Show();
                    try { f.GetType().GetMethod("btnPrint_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { f, EventArgs.Empty }); }
                    catch (TargetInvocationException) { }
                }
            });
            General.gblboolDotMatrixPrinter = dotMatrix;
            using (new System.IO.FileStream(file, System.IO.FileMode.Create, System.IO.FileAccess.Write)) { }
            System.IO.File.Delete(file);
        }

        /// <summary>
        /// The margin report uploaded as RTF while its upload file is held open elsewhere, and the save dialog then offered is
        /// cancelled: nothing is uploaded, and no upload is reported.
        /// </summary>
        [Fact]
        public void A_report_upload_whose_file_cannot_be_written_uploads_nothing()
        {
            string dir = General.gblstrExecutableDir + "\\SWILTemp";
            System.IO.Directory.CreateDirectory(dir);
            Exception thrown = null;
            List<string> dialogs;
            using (new System.IO.FileStream(dir + "\\Margin Report.RTF", System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.None))
            {
                dialogs = Closing(() =>
                {
                    var f = Open<Dravevo.Reports.frmMarginRpt>("7525");
                    var ds = new DataSet();
                    ds.Tables.Add("Margin").Columns.Add("NameToDisplay");
                    ds.Tables[0].Rows.Add("Tea");
                    f.dsReport = ds;
                    f.fdgRpt.BindData(ds, "Margin");
                    f.ActiveControl = f.fdgRpt;
                    try { f.UploadRTF(); } catch (Exception e) { thrown = e; }
                    f.Close();
                }, true);
            }
            System.IO.File.Delete(dir + "\\Margin Report.RTF");
            Assert.Null(thrown);
            Assert.DoesNotContain(dialogs, d => d.Contains("Upload"));
        }
    }
}
