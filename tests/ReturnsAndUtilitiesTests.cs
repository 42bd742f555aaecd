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

        /// <summary>Runs action, closing (and noting) each dialog the program opens meanwhile.</summary>
        static List<string> Closing(Action action)
        {
            var shown = new List<string>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    var mb = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    shown.Add(f.Text + ": " + (mb != null ? mb.GetValue(f) as string : "")); f.Close();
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
                MastersScreenTests.EnterProduct(main).Close();
                Entry(new wsTrekkerWinServices.wsTran("PINV"), "PINV", 7, "Sita Suppliers", 20, 40, 2, "PV1");
                Entry(new wsTrekkerWinServices.wsSalesInvoice(), "SINV", ram, "Ram Traders", 4, 45, 1, "SV1");
                Entry(new wsTrekkerWinServices.wsSalesInvoice(), "SINV", shyam, "Shyam Stores", 3, 45, 1, "SV1");
            });
        }

        /// <summary>An entry of one line of Tea (batch B1) for the party through its screen's service, taxed at 5% (tax tax, code code).</summary>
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
            d.FKTaxID = tax; d.TaxCode = code; d.TaxRate = 5; d.TaxableAmt = qty * rate; d.TaxAmt = qty * rate * 5 / 100;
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
    }
}
