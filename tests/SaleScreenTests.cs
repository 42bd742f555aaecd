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
    /// A sales invoice through its own screen on a new database, behind the licence check: entered (the header's
    /// customer list, the lines grid's product list, a typed quantity) and saved, found again by the screen's navigation,
    /// edited and saved, then deleted with its own keys (Alt+S, Alt+Up, Alt+D); a credit customer's invoice after New
    /// (Alt+N) and a blank line left for the adding row below it; a save with no customer refused; a new invoice's customer
    /// box empty; the last invoice and its series read at the next login.
    /// </summary>
    [Collection("SqlServer")]
    public class SaleScreenTests : IClassFixture<SaleScreenTests.Shop>
    {
        readonly SqlServerFixture sql;
        public SaleScreenTests(SqlServerFixture sql, Shop shop) { this.sql = sql; }

        /// <summary>Closes the shop's main page, with the screens it holds, as the class ends.</summary>
        public sealed class Shop : IDisposable { public void Dispose() { if (main != null) main.Dispose(); main = null; } }

        static Dravevo.Base.frmMainPage main;
        static long customer, credit;
        static readonly List<string> refused = new List<string>();

        /// <summary>
        /// The shop, made once: Ram Traders (cash) and Sham Stores (30 days' credit), as the customer master saves them; the
        /// product, through its screen; five of it brought in by a purchase, as the purchase screen's service saves one. Runs
        /// body with the sales invoice's screen open (its node in the tree), closing it after; the delete's confirmation and
        /// the product entry's question as it closes are answered Yes, any other dialog closed (a refused save's list of
        /// messages kept in refused).
        /// </summary>
        void OnInvoice(Action<Dravevo.Sale.SalesInvoice> body)
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !(f is Inventory.ProductMaster)).ToList())
                {
                    if (f is frmDetailGridmsg) refused.Add(string.Join("; ", PayrollScreenTests.Field<DataSet>(f, "dsGrid").Tables[0].Rows.Cast<DataRow>().Select(r => r["Message"])));
                    if (f.Text == "Confirm Delete" || f.Text == "Alert") f.DialogResult = DialogResult.Yes; else f.Close();
                }
            };
            timer.Start();
            try
            {
                if (main == null)
                {
                    main = new Dravevo.Base.frmMainPage();
                    main.Show();
                    DeployDatabaseTests.PointProgramAt(sql, "SaleScr" + Guid.NewGuid().ToString("N").Substring(0, 6));
                    DeployDatabase.DeployDb.RunUpdateVersion("");
                    FirstRunTests.Login();
                    Func<string, int, long> party = (name, days) =>
                    {
                        var customers = new wsTrekkerWinServices.wsCustomerService();
                        customers.wsGetUniqueData(0);
                        var c = customers.dsParty.Transaction.NewRow();
                        c["Customer"] = c["Party"] = name; c["Status"] = 'A'; c["CreditDays"] = days;
                        customers.dsParty.Transaction.Rows.Add(c);
                        return customers.wsSaveData();
                    };
                    customer = party("Ram Traders", 0);
                    credit = party("Sham Stores", 30);
                    MastersScreenTests.EnterProduct(main).Close();
                    var purchase = new wsTrekkerWinServices.wsTran("PINV");
                    purchase.wsGetData(0, 0);
                    var h = purchase.dsInvoice.Transaction.GetNewRow();
                    h.FKSeriesID = Convert.ToInt64(new wsTrekkerWinServices.wsGeneralService().wsGetSeriesList("PINV", "0", DBNull.Value, 0, 'B', "").Tables[0].Rows[0]["PKSeriesID"]);
                    h.EntryDate = DateTime.Now; h.FKPartyID = 7; h.RefNo = "V-1"; h.PostInAc = false;
                    purchase.dsInvoice.Transaction.AddRow(h);
                    var d = purchase.dsInvoice.Detail.GetNewRow();
                    d.FKSeriesID = h.FKSeriesID; d.SrNo = 1; d.FKProdID = 1; d.NameToDisplay = "Tea"; d.Batch = "B1"; d.MRP = 50; d.Rate = 40; d.SaleRate = 45;
                    d.Qty = d.TotalQty = 5; d.StockFlag = 'I'; d.FKLocationID = 1;
                    purchase.dsInvoice.Detail.AddRow(d);
                    purchase.wsSaveData(true);
                }
                main.FormInfo(((int)General.Transactions.SalesInvoice).ToString());
                Application.DoEvents();
                var invoice = Application.OpenForms.OfType<Dravevo.Sale.SalesInvoice>().Single();
                try { body(invoice); }
                finally { invoice.Close(); }
            }
            finally { timer.Stop(); timer.Dispose(); }
        }

        /// <summary>
        /// The party picked in the header's list, the product (the list's first, else the one whose name's start is typed in the
        /// cell) in the lines grid's list (its line then takes one), the quantity typed over that.
        /// </summary>
        static void Enter(Dravevo.Base.frmBaseTransaction invoice, long party, string qty, string product = null)
        {
            invoice.ucHeader.cboParty.Focus();
            invoice.ucHeader.cboParty.SelectedValue = party;
            var grid = (DataGridView)invoice.ucDetail.dgInvDtl;
            Action<string, string> type = (column, text) =>
            {
                grid.Focus();
                grid.CurrentCell = grid[grid.Columns.Cast<DataGridViewColumn>().First(x => x.DataPropertyName == column).Index, 0];
                Application.DoEvents();
                grid.BeginEdit(true);
                if (text != null) { grid.EditingControl.Text = text; grid.NotifyCurrentCellDirty(true); grid.EndEdit(); }
            };
            type("NameToDisplay", null);
            var products = invoice.ucDetail.ddProductList;
            if (product == null) products.CurrentCell = products.Rows[1].Cells.Cast<DataGridViewCell>().First(x => x.Visible);
            else AccountsScreenTests.Type(products, product);
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(products, new object[] { new KeyEventArgs(Keys.Enter) });
            type("Qty", qty);
        }

        /// <summary>Five of the product (the one whose name's start is typed) bought from a new vendor through the purchase screen.</summary>
        static void Buy(string vendorName, string product, string refNo)
        {
            var vendors = new wsTrekkerWinServices.wsVendorServices();
            long vendor = AccountBooksTests.Save(vendors, vendors.dsParty, "Vendor", vendorName, "Party", vendorName, "Status", 'A');
            main.FormInfo(((int)General.Transactions.PurchaseInvoice).ToString());
            Application.DoEvents();
            var purchase = Application.OpenForms.OfType<Dravevo.Purchase.PurchaseInvoice>().Single();
            Enter(purchase, vendor, "5", product);
            purchase.ucHeader.txtRefNo.Focus();
            purchase.ucHeader.txtRefNo.Text = refNo;
            purchase.SetKeyDown(Keys.Alt | Keys.S);
            purchase.Close();
        }

        [Fact]
        public void An_invoice_is_entered_found_by_navigation_edited_saved_and_deleted_through_its_screen()
        {
            long series = 0, id = 0;
            bool saveOffered = false;
            string found = null, refAfterEdit = null;
            int left = -1;
            OnInvoice(invoice =>
            {
                var ws = new wsTrekkerWinServices.wsSalesInvoice();
                saveOffered = invoice.rbtnSave.Enabled;
                Enter(invoice, customer, "2");
                invoice.SetKeyDown(Keys.Alt | Keys.S);
                series = Convert.ToInt64(invoice.dsBase.Tables[0].Rows[0]["FKSeriesID"]);

                invoice.SetKeyDown(Keys.Alt | Keys.Up);
                id = Convert.ToInt64(invoice.dsBase.Tables[0].Rows[0]["PKInvID"]);
                found = string.Join(", ", invoice.dsBase.Tables["Detail"].Rows.Cast<DataRow>().Select(r => r["NameToDisplay"].ToString().Trim() + " " + Convert.ToDecimal(r["Qty"]).ToString("0"))) + " net " + Convert.ToDecimal(invoice.dsBase.Tables[0].Rows[0]["NetAmt"]).ToString("0");
                invoice.ucHeader.txtRefNo.Focus();
                invoice.ucHeader.txtRefNo.Text = "R-2";
                invoice.ucDetail.dgInvDtl.Focus();
                invoice.SetKeyDown(Keys.Alt | Keys.S);
                ws.wsGetData(series, id);
                refAfterEdit = ws.dsInvoice.Transaction[0].RefNo;

                invoice.SetKeyDown(Keys.Alt | Keys.Up);
                invoice.SetKeyDown(Keys.Alt | Keys.D);
                ws.wsGetData(series, id);
                left = ws.dsInvoice.Transaction.Count;
            });
            Assert.True(saveOffered);
            Assert.True(id > 0);
            Assert.Equal("Tea 2 net 90", found);
            Assert.Equal("R-2", refAfterEdit);
            Assert.Equal(0, left);
        }

        /// <summary>
        /// Counter sales: a bill paid by card (1000 net, 600 received, 400 on card) reaching the screen's binding keeps
        /// its 400; the balance the Card tick offers leaves the card amount itself out.
        /// </summary>
        [Fact]
        public void A_counter_sale_paid_by_card_keeps_its_card_amount_through_the_screen()
        {
            object card = null;
            OnInvoice(invoice =>
            {
                main.FormInfo("6217");
                Application.DoEvents();
                var counter = Application.OpenForms.OfType<Dravevo.Sale.CounterSales>().Single();
                try
                {
                    var t = counter.dsBase.Tables[0].Rows[0];
                    t["NetAmt"] = 1000m; t["ReceivedAmt"] = 600m; t["CreditCardAmt"] = 400m;
                    t["CreditCard"] = true;
                    card = t["CreditCardAmt"];
                }
                finally { counter.Close(); }
            });
            Assert.Equal(400m, Convert.ToDecimal(card));
        }

        /// <summary>
        /// The retail invoice: a tap on the product of a line that already holds 5 (a saved invoice read, its tap counts
        /// cleared) makes it 6.
        /// </summary>
        [Fact]
        public void A_retail_tap_on_a_product_whose_line_holds_five_makes_it_six()
        {
            object qty = null;
            OnInvoice(invoice =>
            {
                using (var retail = new Dravevo.Sale.frmSalesInvoiceRetail(383))
                {
                    retail.Show(); Application.DoEvents();
                    var line = ((VelveMex.DataSets.dsPurchase)retail.dsBase).Detail.GetNewRow();
                    line.SrNo = 1; line.FKProdID = 1; line.Qty = 5;
                    ((VelveMex.DataSets.dsPurchase)retail.dsBase).Detail.AddRow(line);
                    var grid = PayrollScreenTests.Field<C1.Win.C1TrueDBGrid.C1TrueDBGrid>(retail, "dgRtlSalesInvCatg");
                    int col = Enumerable.Range(0, grid.Columns.Count).First(i => grid.Columns[i].DataField.EndsWith("Product") && Convert.ToInt64(grid.Columns[i + 2].CellValue(0)) == 1);
                    typeof(Dravevo.Sale.frmSalesInvoiceRetail).GetMethod("dgRtlSalesInvCatg_ButtonClick", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(retail, new object[] { grid, new C1.Win.C1TrueDBGrid.ColEventArgs(col, grid.Splits[0].DisplayColumns[col]) });
                    qty = line["Qty"];
                }
            });
            Assert.Equal(6m, Convert.ToDecimal(qty));
        }

        [Fact]
        public void The_credit_customer_of_the_last_invoice_picked_again_after_New_is_saved_on_credit()
        {
            string shown = null, saved = null;
            OnInvoice(invoice =>
            {
                Enter(invoice, credit, "1");
                invoice.SetKeyDown(Keys.Alt | Keys.S);
                invoice.SetKeyDown(Keys.Alt | Keys.N);
                Enter(invoice, credit, "1");
                shown = invoice.ucHeader.txtCreditDays.Text;
                invoice.SetKeyDown(Keys.Alt | Keys.S);
                var ws = new wsTrekkerWinServices.wsSalesInvoice();
                var last = ws.wsGetIDList(new[] { "TranAlias" }, new object[] { "SINV" }).Tables[0].Rows.Cast<DataRow>().Select(x => Convert.ToInt64(x["ID"])).Max();
                ws.wsGetData(Convert.ToInt64(invoice.dsBase.Tables[0].Rows[0]["FKSeriesID"]), last);
                var t = ws.dsInvoice.Transaction[0];
                saved = (t.Credit ? "credit " + t.CreditAmt.ToString("0") : "") + (t.Cash ? "cash " + t.CashAmt.ToString("0") : "");
            });
            Assert.Equal("30", shown);
            Assert.Equal("credit 45", saved);
        }

        /// <summary>
        /// The credit customer's balance as the screen's customer list reads it (uspGetCustomerCurrBal), picked again after New once
        /// a credit invoice to it is saved, is what the recalculation of the customers' balances (System Maintenance's) then gives.
        /// </summary>
        [Fact]
        public void The_customers_balance_after_a_credit_sale_is_what_recalculating_it_gives()
        {
            string before = null, after = null, recalculated = null;
            OnInvoice(invoice =>
            {
                Enter(invoice, credit, "1");
                before = invoice.ucHeader.cboParty.currbal();
                invoice.SetKeyDown(Keys.Alt | Keys.S);
                invoice.SetKeyDown(Keys.Alt | Keys.N);
                invoice.ucHeader.cboParty.Focus();
                invoice.ucHeader.cboParty.SelectedValue = credit;
                after = invoice.ucHeader.cboParty.currbal();
                Assert.True(new wsTrekkerWinServices.wsGeneralService().wsReCalCustomerCurrBal());
                recalculated = invoice.ucHeader.cboParty.currbal();
            });
            Assert.NotEqual(before, after);
            Assert.Equal(recalculated, after);
        }

        /// <summary>
        /// A product past the product list's first page (15 by name), one of 16 saved through the product master's service, is
        /// picked by typing its name's start in the line's cell (the list reads the products starting with it), on the purchase
        /// screen that brings it in, then on the sales invoice, which saves it.
        /// </summary>
        [Fact]
        public void A_product_past_the_lists_first_page_is_sold_by_typing_its_start_in_the_line()
        {
            long zucchini = 0;
            string line = null;
            OnInvoice(invoice =>
            {
                var products = new wsTrekkerWinServices.wsProductMaster();
                foreach (var name in Enumerable.Range(1, 15).Select(i => "Zest " + i.ToString("00")).Concat(new[] { "Zucchini Chips" }))
                    zucchini = AccountBooksTests.Save(products, products.dsProduct, "Product", name, "NameToDisplay", name, "Unit1", "Pkt", "ProdConv1", 1m, "MRP", 50m, "SaleRate", 45m, "PurchaseRate", 40m);
                Buy("Gita Suppliers", "Zu", "P-2");
                Enter(invoice, customer, "1", "Zu");
                invoice.SetKeyDown(Keys.Alt | Keys.S);
                invoice.SetKeyDown(Keys.Alt | Keys.Up);
                var d = invoice.dsBase.Tables["Detail"].Rows[0];
                line = d["FKProdID"] + " " + d["NameToDisplay"].ToString().Trim();
            });
            Assert.Equal(zucchini + " Zucchini Chips", line);
        }

        /// <summary>A new invoice's customer box, with customers saved, shows none and takes none.</summary>
        [Fact]
        public void A_new_invoices_customer_box_is_empty()
        {
            string shown = null;
            long party = -1;
            OnInvoice(invoice =>
            {
                shown = invoice.ucHeader.cboParty.Text;
                party = invoice.ucHeader.dsInvoice.Transaction[0].FKPartyID;
            });
            Assert.Equal("", shown);
            Assert.Equal(0, party);
        }

        [Fact]
        public void Moving_from_a_blank_line_down_to_the_new_row_is_no_fault()
        {
            int lines = -1;
            Exception moved = null;
            OnInvoice(invoice =>
            {
                // The line begun on the adding row and left without a product, then the cell below it (Down, or Tab past its last column).
                var grid = (DataGridView)invoice.ucDetail.dgInvDtl;
                int name = grid.Columns.Cast<DataGridViewColumn>().First(x => x.DataPropertyName == "NameToDisplay").Index;
                grid.Focus();
                grid.CurrentCell = grid[name, 0];
                Application.DoEvents();
                grid.BeginEdit(true);
                lines = invoice.dsBase.Tables["Detail"].Rows.Count;
                try { grid.CurrentCell = grid[name, 1]; }
                catch (Exception ex) { moved = ex; }
            });
            Assert.Equal(1, lines);
            Assert.Null(moved);
        }

        /// <summary>Escape in a line's Color cell, whose drop-down comes only with its button (ucDetail), is no fault.</summary>
        [Fact]
        public void Escape_in_the_color_cell_before_its_drop_down_is_no_fault()
        {
            Exception thrown = null;
            OnInvoice(invoice =>
            {
                var grid = (DataGridView)invoice.ucDetail.dgInvDtl;
                grid.Focus();
                grid.CurrentCell = grid[grid.Columns.Cast<DataGridViewColumn>().First(x => x.DataPropertyName == "Color").Index, 0];
                try { typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new KeyEventArgs(Keys.Escape) }); }
                catch (TargetInvocationException ex) { thrown = ex.InnerException; }
            });
            Assert.Null(thrown);
        }

        [Fact]
        public void A_save_with_no_customer_is_refused_with_its_messages_whole()
        {
            OnInvoice(invoice =>
            {
                // A line entered, then the header's customer cleared.
                Enter(invoice, 0, "1");
                invoice.ucHeader.cboParty.Focus();
                invoice.ucHeader.cboParty.SelectedIndex = -1;
                refused.Clear();
                invoice.SetKeyDown(Keys.Alt | Keys.S);
            });
            Assert.Equal(new[] { "Customer Cannot Be Empty" }, refused);
        }

        /// <summary>
        /// A product of a taxed category (Beverages: VAT 5%, SV1 on sales and PV1 on purchases, both posted to VAT Output, saved
        /// as the tax master saves them), bought through the purchase screen (its new lot takes the line's sale tax) and sold
        /// through this screen at 45, the rate including the tax (the system default): the line is taxed, and its voucher posts
        /// the tax to VAT Output, the rest to the tax's sales account.
        /// </summary>
        [Fact]
        public void A_taxed_products_sale_through_the_screen_posts_its_tax_to_the_taxs_posting_account()
        {
            string line = null, voucher = null;
            OnInvoice(invoice =>
            {
                var ledger = new wsTrekkerWinServices.wsLedgerAccount();
                long output = AccountBooksTests.Save(ledger, ledger.dsLedgerAccount, "Account", "VAT Output", "FKAccGrpID", new wsTrekkerWinServices.wsGeneralService().wsGetFKID("uspAccGrpGetID", "AccountGroup", "Current Liabilities"));
                var catg = new wsTrekkerWinServices.wsProdCategoryServices();
                long beverages = AccountBooksTests.Save(catg, catg.dsProdCategory, "Category", "Beverages", "FKSaleTaxID", MainProcsTests.SaveTax('S', output), "FKPurchaseTaxID", MainProcsTests.SaveTax('P', output));
                var products = new wsTrekkerWinServices.wsProductMaster();
                AccountBooksTests.Save(products, products.dsProduct, "Product", "Toffee", "NameToDisplay", "Toffee", "Unit1", "Pkt", "ProdConv1", 1m, "FKProdCatgID", beverages, "MRP", 50m, "SaleRate", 45m, "PurchaseRate", 40m);
                Buy("Sita Suppliers", "Toffee", "P-1");
                Enter(invoice, customer, "1", "Toffee");
                var d = invoice.dsBase.Tables["Detail"].Rows[0];
                line = d["TaxCode"] + " " + Convert.ToDecimal(d["TaxableAmt"]).ToString("0.00") + " " + Convert.ToDecimal(d["TaxAmt"]).ToString("0.00");
                invoice.SetKeyDown(Keys.Alt | Keys.S);
                invoice.SetKeyDown(Keys.Alt | Keys.Up);
                long id = Convert.ToInt64(invoice.dsBase.Tables[0].Rows[0]["PKInvID"]);
                using (var c = new System.Data.SqlClient.SqlConnection(GlobalConnection.GlobalConnectionString))
                {
                    DataTable lines = new DataTable(), accounts = new DataTable();
                    new System.Data.SqlClient.SqlDataAdapter("SELECT FKSalesInvID, FKAccountID, VoucherAmt FROM tblSalesInv_Voucher_Dtl", c).Fill(lines);
                    new System.Data.SqlClient.SqlDataAdapter("SELECT PKAccountID, Account FROM tblAccount_Mas", c).Fill(accounts);
                    voucher = string.Join("; ", lines.Rows.Cast<DataRow>().Where(r => Convert.ToInt64(r[0]) == id)
                        .Select(r => accounts.Select("PKAccountID = " + r[1])[0]["Account"] + " " + Convert.ToDecimal(r[2]).ToString("0.00")));
                }
            });
            Assert.Equal("SV1 42.86 2.14", line);
            Assert.Equal("Cash -45.00; Sales Within State On VAT Rate 5% 42.86; VAT Output 2.14", voucher);
        }
        /// <summary>
        /// What the logout saves of the user's entries (blSaveRecentSeries: the recent entries and each screen's last series)
        /// is what the next login reads: the invoice just saved and its series.
        /// </summary>
        [Fact]
        public void The_last_invoice_and_its_series_are_what_the_next_login_reads()
        {
            long series = 0;
            OnInvoice(invoice =>
            {
                Enter(invoice, customer, "1");
                invoice.SetKeyDown(Keys.Alt | Keys.S);
                series = Convert.ToInt64(invoice.dsBase.Tables[0].Rows[0]["FKSeriesID"]);
            });
            new BL.Main.blGeneral().blSaveRecentSeries();
            FirstRunTests.Login();
            var recent = General.gbldsRecentDocument;
            Assert.Contains(recent.Tables["Recents"].Rows.Cast<DataRow>(), r => Convert.ToInt64(r["FKSeriesID"]) == series && Convert.ToInt64(r["FKFormID"]) == (int)General.Transactions.SalesInvoice);
            Assert.Equal(series, Convert.ToInt64(recent.Tables["LastSeries"].Rows.Find(((int)General.Transactions.SalesInvoice).ToString())["FKSeriesID"]));
        }

        /// <summary>
        /// On a maximized invoice (for which Mono's main page shows a menu bar), after Alt+S one click in the customer box, sent
        /// to its text box through the X server as a mouse's is, gives the box the keyboard.
        /// </summary>
        [Fact]
        public void After_Alt_S_on_a_maximized_invoice_one_click_in_the_customer_box_takes_the_keyboard()
        {
            bool focused = false;
            OnInvoice(invoice =>
            {
                invoice.WindowState = FormWindowState.Maximized;
                Enter(invoice, customer, "1");
                // Alt's press as the message loop hands it to the focused control, then S's as the form takes it.
                var grid = invoice.ucDetail.dgInvDtl;
                typeof(Control).GetMethod("PreProcessControlMessageInternal", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { Message.Create(grid.Handle, 0x104, (IntPtr)(int)Keys.Menu, IntPtr.Zero) });
                invoice.SetKeyDown(Keys.Alt | Keys.S);
                var box = (Control)typeof(ComboBox).GetField("textbox_ctrl", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(invoice.ucHeader.cboParty);
                foreach (int type in new[] { 4, 5 }) SendButton(box, type);
                focused = invoice.ucHeader.cboParty.Focused;
                invoice.WindowState = FormWindowState.Normal;
                invoice.SetKeyDown(Keys.Alt | Keys.Up);
                invoice.SetKeyDown(Keys.Alt | Keys.D); // its stock back, for the class's other sales
            });
            Assert.True(focused);
        }

        /// <summary>The left button's press (type 4) or release (5) at (5, 5) of the control's window, sent through the X server.</summary>
        static void SendButton(Control c, int type)
        {
            var swf = typeof(Control).Assembly;
            var x11 = swf.GetType("System.Windows.Forms.XplatUIX11");
            var all = BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance;
            object display = x11.GetField("DisplayHandle", all).GetValue(null);
            object hwnd = swf.GetType("System.Windows.Forms.Hwnd").GetMethod("ObjectFromHandle").Invoke(null, new object[] { c.Handle });
            object window = hwnd.GetType().GetProperty("ClientWindow").GetValue(hwnd);
            object e = Activator.CreateInstance(swf.GetType("System.Windows.Forms.XEvent"));
            object button = e.GetType().GetField("ButtonEvent", all).GetValue(e);
            Action<string, object> set = (name, value) => { var f = button.GetType().GetField(name, all); f.SetValue(button, f.FieldType.IsEnum ? Enum.ToObject(f.FieldType, value) : value); };
            set("type", type); set("display", display); set("window", window); set("x", 5); set("y", 5); set("button", 1);
            e.GetType().GetField("ButtonEvent", all).SetValue(e, button);
            x11.GetMethod("XSendEvent", all).Invoke(null, new[] { display, window, false, IntPtr.Zero, e });
            x11.GetMethod("XFlush", all).Invoke(null, new[] { display });
            for (int i = 0; i < 20; i++) { System.Threading.Thread.Sleep(10); Application.DoEvents(); }
        }
    }
}
