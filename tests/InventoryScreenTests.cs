/*
 * Drives three inventory screens through the real main window, each test on a database of its own:
 * the shortage/surplus entry, the stock entry, and the product master's lot and location grids.
 * Each test points the program at a new database name and starts a 100 ms WinForms timer that
 * answers or closes modal dialogs, so blocking dialogs return while the test runs. It then opens
 * the main page, deploys the database and logs in. Screens are worked by focus, grid edits and
 * reflected OnKeyDown calls, with Application.DoEvents pumping messages. Results go into locals
 * and are asserted only after the timer is stopped and disposed.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SystemClass;
using Xunit;

namespace Dravevo.Tests
{
    /// <summary>
    /// A shortage/surplus adjustment (Inventory.ShortageSurplus) through its own screen on a new database, behind the
    /// licence check: a shortage of a product that a purchase brought in, entered in the lines grid (its product list, a typed
    /// quantity), is saved (Alt+S), its lot found by the screen's
    /// save; found again by navigation (Alt+Up), its date changed and saved, read back through its service, and deleted
    /// (Alt+D).
    /// </summary>
    [Collection("SqlServer")]
    public class InventoryScreenTests
    {
        /// <summary>
        /// Shared through the "SqlServer" collection; each test makes its own database name on it.
        /// </summary>
        readonly SqlServerFixture sql;
        public InventoryScreenTests(SqlServerFixture sql) { this.sql = sql; }

        [Fact]
        public void A_shortage_is_saved_found_by_navigation_edited_and_deleted_through_its_screen()
        {
            // Six hex characters of a new Guid give the database a fresh name, so no rows from
            // another test are met.
            DeployDatabaseTests.PointProgramAt(sql, "InvScr" + Guid.NewGuid().ToString("N").Substring(0, 6));
            var ws = new wsTrekkerWinServices.wsReconcileCurStock();
            long series = 0, id = 0;
            string saved = null, found = null;
            DateTime dateAfterEdit = DateTime.MinValue, newDate = DateTime.Today.AddDays(-1);
            // Starting at -1 makes the final check of 0 fail if the delete step never ran.
            int left = -1;
            // The delete's confirmation is answered Yes; any other dialog is closed.
            var timer = new Timer { Interval = 100 };
            // A WinForms timer ticks on the UI thread even while a modal dialog's loop runs, so
            // this handler reaches dialogs the test code is blocked on. The list is copied with
            // ToList because closing a form changes OpenForms while it is being walked.
            timer.Tick += (s, e) =>
            {
                foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    if (f.Text == "Confirm Delete") f.DialogResult = DialogResult.Yes; else f.Close();
            };
            timer.Start();
            try
            {
                // The using disposes the main window even when a step throws.
                using (var main = new Dravevo.Base.frmMainPage())
                {
                    main.Show();
                    DeployDatabase.DeployDb.RunUpdateVersion("");
                    FirstRunTests.Login();
                    // A product, as its master saves one, and a purchase of 10 of it at the main location, whose line brings its lot.
                    var products = new wsTrekkerWinServices.wsProductMaster();
                    products.wsGetUniqueData(0);
                    // wsGetUniqueData may already leave a row in the product table; it is reused,
                    // otherwise a new row is added only while it is still detached.
                    var p = products.dsProduct.Tables[0].Rows.Count > 0 ? products.dsProduct.Tables[0].Rows[0] : products.dsProduct.Tables[0].NewRow();
                    p["NameToDisplay"] = p["Product"] = "Tea"; p["Unit1"] = "Pkt"; p["ProdConv1"] = 1; p["Status"] = "C";
                    if (p.RowState == DataRowState.Detached) products.dsProduct.Tables[0].Rows.Add(p);
                    // The id that wsSaveData returns becomes the purchase line's FKProdID.
                    long prod = products.wsSaveData();
                    var purchase = new wsTrekkerWinServices.wsTran("PINV");
                    purchase.wsGetData(0, 0);
                    var h = purchase.dsInvoice.Transaction.GetNewRow();
                    h.FKSeriesID = Convert.ToInt64(new wsTrekkerWinServices.wsGeneralService().wsGetSeriesList("PINV", "0", DBNull.Value, 0, 'B', "").Tables[0].Rows[0]["PKSeriesID"]);
                    h.EntryDate = DateTime.Now; h.FKPartyID = 7; h.Party = "Vendor"; h.RefNo = "V-1"; h.PostInAc = false;
                    purchase.dsInvoice.Transaction.AddRow(h);
                    var d = purchase.dsInvoice.Detail.GetNewRow();
                    d.FKSeriesID = h.FKSeriesID; d.SrNo = 1; d.FKProdID = prod; d.NameToDisplay = "Tea"; d.Batch = "B1"; d.MRP = 12; d.Rate = 10; d.ProdConv1 = 1;
                    d.Qty = d.TotalQty = d.TotalQtyUnit2 = 10; d.StockFlag = 'I'; d.FKLocationID = 1;
                    purchase.dsInvoice.Detail.AddRow(d);
                    // Saving the purchase creates batch B1 at location 1, the lot the adjustment's
                    // own save later finds, hence "lot 1" in the expected text.
                    purchase.wsSaveData(true);

                    // DoEvents lets the opened screen load before Single looks it up; Single fails
                    // on none or on two open.
                    main.FormInfo(((int)General.Transactions.InvShortSurplus).ToString());
                    Application.DoEvents();
                    var adj = Application.OpenForms.OfType<Dravevo.Inventory.ShortageSurplus>().Single();
                    var lines = ((VelveMex.DataSets.dsPurchase)adj.dsBase).Detail;
                    // The series of the header row the new screen prepared is kept for the service
                    // reads that follow.
                    series = Convert.ToInt64(adj.dsBase.Tables[0].Rows[0]["FKSeriesID"]);
                    // The line as a user enters it: the product from the lines grid's list, the quantity short (-2) typed.
                    var grid = (DataGridView)adj.ucDetail.dgInvDtl;
                    // Makes row 0's cell in the column bound to the given property current and
                    // starts editing. A null text only opens the editor, which is how the product
                    // list is brought up. NotifyCurrentCellDirty then EndEdit commits the text to
                    // the bound row.
                    Action<string, string> type = (column, text) =>
                    {
                        grid.Focus();
                        grid.CurrentCell = grid[grid.Columns.Cast<DataGridViewColumn>().First(x => x.DataPropertyName == column).Index, 0];
                        Application.DoEvents();
                        grid.BeginEdit(true);
                        if (text != null) { grid.EditingControl.Text = text; grid.NotifyCurrentCellDirty(true); grid.EndEdit(); }
                    };
                    type("NameToDisplay", null);
                    var list = adj.ucDetail.ddProductList;
                    // Picks the list row named "Tea" after trimming, on its first visible cell,
                    // because DataGridView refuses a hidden cell as CurrentCell.
                    list.CurrentCell = list.Rows.Cast<DataGridViewRow>().First(r => r.Cells["NameToDisplay"].Value.ToString().Trim() == "Tea").Cells.Cast<DataGridViewCell>().First(x => x.Visible);
                    // OnKeyDown is protected, so Enter is delivered by reflection straight to the
                    // list's key handling, without a real keyboard.
                    typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(list, new object[] { new KeyEventArgs(Keys.Enter) });
                    type("Qty", "-2");
                    adj.ucDetail.dgInvDtl.Focus();
                    adj.SetKeyDown(Keys.Alt | Keys.S);
                    // On a fresh database the first saved entry is read back with id 1.
                    ws.wsGetData(series, 1);
                    // Each line becomes name, whole quantity and lot id, so the expected text is
                    // "Tea -2 lot 1".
                    saved = string.Join("; ", ws.dsInvoice.Detail.Rows.Cast<DataRow>().Select(r => r["NameToDisplay"] + " " + Convert.ToDecimal(r["Qty"]).ToString("0") + " lot " + r["FKLotID"]));

                    // Alt+Up loads an entry into the screen; its PKInvID is the id used by every
                    // later read.
                    adj.SetKeyDown(Keys.Alt | Keys.Up);
                    id = Convert.ToInt64(adj.dsBase.Tables[0].Rows[0]["PKInvID"]);
                    found = adj.dsBase.Tables[0].Rows[0]["EntryNo"] + " " + string.Join("; ", lines.Rows.Cast<DataRow>().Select(r => r["NameToDisplay"] + " " + Convert.ToDecimal(r["Qty"]).ToString("0")));
                    adj.ucHeader.dtpEntryDate.Focus();
                    // Yesterday differs from today's date, so the later read proves the edited
                    // date was saved.
                    adj.ucHeader.dtpEntryDate.Value = newDate;
                    adj.ucDetail.dgInvDtl.Focus();
                    adj.SetKeyDown(Keys.Alt | Keys.S);
                    ws.wsGetData(series, id);
                    dateAfterEdit = ws.dsInvoice.Transaction[0].EntryDate.Date;

                    // The entry is loaded again before Alt+D, and the timer answers the "Confirm
                    // Delete" dialog with Yes.
                    adj.SetKeyDown(Keys.Alt | Keys.Up);
                    adj.SetKeyDown(Keys.Alt | Keys.D);
                    ws.wsGetData(series, id);
                    // No transaction row left on reading back means the delete reached the
                    // database.
                    left = ws.dsInvoice.Transaction.Count;
                    adj.Close();
                }
            }
            finally { timer.Stop(); timer.Dispose(); }
            // Checked after the finally block, so a failure cannot leave the timer running.
            Assert.Equal("Tea -2 lot 1", saved);
            Assert.Equal("1 Tea -2", found);
            Assert.Equal(newDate, dateAfterEdit);
            Assert.Equal(0, left);
        }

        /// <summary>The stock entry (form 345): a product picked, a lot entered with its opening quantity (10, which its home location's
        /// row takes), that row's quantity typed (8, the lot's then) and saved (its Save button); the screen opened again and the product picked
        /// finds the lot, its quantity changed and saved, then the lot deleted (Delete on its row) and saved.</summary>
        [Fact]
        public void A_lot_is_entered_found_again_edited_and_deleted_through_the_stock_entry()
        {
            DeployDatabaseTests.PointProgramAt(sql, "StkEnt" + Guid.NewGuid().ToString("N").Substring(0, 6));
            var ws = new wsTrekkerWinServices.wsProduct();
            string home = null, saved = null, found = null, edited = null, left = null;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // The product master is left open; an "Alert" dialog gets Yes, and any other modal
                // form is closed.
                foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !(f is Inventory.ProductMaster)).ToList())
                    if (f.Text == "Alert") f.DialogResult = DialogResult.Yes; else f.Close();
            };
            timer.Start();
            try
            {
                using (var main = new Dravevo.Base.frmMainPage())
                {
                    main.Show();
                    DeployDatabase.DeployDb.RunUpdateVersion("");
                    FirstRunTests.Login();
                    // EnterProduct saves a product, which the screen later selects as id 1, the
                    // first product on this database.
                    MastersScreenTests.EnterProduct(main).Close();

                    // The screen opened and the product picked from its list, as a user finds the product's lots again.
                    Inventory.frmStockEntryDtl stock = null;
                    DataGridView lots = null, locs = null;
                    // Reads a private field of the form by reflection; the lambda uses whichever
                    // form open last assigned to stock.
                    Func<string, object> field = n => typeof(Inventory.frmStockEntryDtl).GetField(n, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(stock);
                    Action open = () =>
                    {
                        // The previous instance is closed first so Single finds exactly one stock
                        // entry form.
                        if (stock != null) stock.Close();
                        main.FormInfo("345");
                        Application.DoEvents();
                        stock = Application.OpenForms.OfType<Inventory.frmStockEntryDtl>().Single();
                        lots = (DataGridView)field("dgLot"); locs = (DataGridView)field("dgLoc");
                        var product = (ComboBox)field("cboProduct");
                        // Setting SelectedValue loads that product's lots; DoEvents lets the
                        // screen's handlers run before grids are read.
                        product.Focus(); product.SelectedValue = 1L; lots.Focus(); Application.DoEvents();
                    };
                    Action<DataGridView, string, string> type = (grid, column, text) =>
                    {
                        grid.Focus();
                        grid.CurrentCell = grid[grid.Columns.Cast<DataGridViewColumn>().First(x => x.DataPropertyName == column).Index, 0];
                        Application.DoEvents();
                        grid.BeginEdit(true);
                        grid.EditingControl.Text = text; grid.NotifyCurrentCellDirty(true); grid.EndEdit();
                    };
                    Action save = () => { stock.tsbSave.PerformClick(); Application.DoEvents(); };
                    // Formats each row as "lot <PKLotID> <LotOpQty>"; an empty table gives "".
                    Func<DataTable, string> lotsOf = t => string.Join("; ", t.Rows.Cast<DataRow>().Select(r => "lot " + r["PKLotID"] + " " + Convert.ToDecimal(r["LotOpQty"]).ToString("0")));

                    open();
                    type(lots, "LotOpQty", "10");
                    // Taken after the lot's opening quantity of 10 is typed: "1 at 1: 10" shows
                    // lot 1 at location 1 took all 10.
                    home = locs.Rows.Cast<DataGridViewRow>().Where(r => r.Visible && !r.IsNewRow).Select(r => r.Cells["FKLotID"].Value + " at " + r.Cells["FKLocationID"].Value + ": " + Convert.ToDecimal(r.Cells["LocOpQty"].Value).ToString("0")).FirstOrDefault();
                    type(locs, "LocOpQty", "8");
                    save();
                    // Table 2 of the product's data holds its lots; "lot 1 8" shows the lot took
                    // the location row's 8.
                    saved = lotsOf(ws.wsGetProduct(1, 0).Tables[2]);
                    open();
                    // Read from the screen's own bound table after reopening, not from the
                    // service.
                    found = lotsOf(((DataSet)lots.DataSource).Tables[lots.DataMember]);
                    type(lots, "LotOpQty", "12");
                    save();
                    edited = lotsOf(ws.wsGetProduct(1, 0).Tables[2]);
                    open();
                    lots.Focus();
                    lots.CurrentCell = lots[lots.Columns.Cast<DataGridViewColumn>().First(x => x.Visible).Index, 0];
                    lots.Rows[0].Selected = true;
                    // Delete goes to the lots grid by reflection with row 0 selected; the timer
                    // answers the "Alert" with Yes.
                    typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(lots, new object[] { new KeyEventArgs(Keys.Delete) });
                    save();
                    left = lotsOf(ws.wsGetProduct(1, 0).Tables[2]);
                    stock.Close();
                }
            }
            finally { timer.Stop(); timer.Dispose(); }
            Assert.Equal("1 at 1: 10", home);
            Assert.Equal("lot 1 8", saved);
            Assert.Equal("lot 1 8", found);
            Assert.Equal("lot 1 12", edited);
            Assert.Equal("", left);
        }

        /// <summary>The product master (New from its list), its lot's row at the user's location holding an opening quantity of 10 (as
        /// the lot grid gives it): the row's quantity typed 0 and then 5 moves its current quantity to 0, then 5.</summary>
        [Fact]
        public void A_location_rows_current_quantity_follows_its_opening_quantity_typed_again_from_zero_in_the_product_master()
        {
            DeployDatabaseTests.PointProgramAt(sql, "ProdLoc" + Guid.NewGuid().ToString("N").Substring(0, 6));
            var current = new System.Collections.Generic.List<string>();
            // Guards against scheduling the edit twice, since the timer keeps ticking while the
            // product master is open.
            bool typed = false;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !(f is Inventory.ProductMaster)).ToList())
                {
                    // The "&" is stripped so a button shown with a mnemonic still matches "Yes".
                    var yes = f.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Yes");
                    if (yes != null) yes.PerformClick(); else f.Close();
                }
                var pm = Application.OpenForms.OfType<Inventory.ProductMaster>().FirstOrDefault(x => x.Modal);
                if (pm == null || typed) return;
                typed = true;
                // BeginInvoke posts the edits to run after this tick returns, outside the timer
                // handler.
                pm.BeginInvoke(new Action(() =>
                {
                    var d = PayrollScreenTests.Field<VelveMex.DataSets.dsProductMaster>(pm, "dsProduct");
                    var lot = d.ProductLot.GetNewRow(); d.ProductLot.AddRow(lot); lot.SrNo = 1;
                    var stock = d.ProductStock.GetNewRow(); d.ProductStock.AddRow(stock);
                    // The location row starts as the lot grid gives it: opening, temporary opening
                    // and current quantity all 10.
                    stock.SrNo = 1; stock.FKLocationID = 1; stock.LocOpQty = stock.tmpOpQty = stock.LocCurQty = 10;
                    // The lot tab is selected so the location grid is shown and its cells can take
                    // focus.
                    pm.tabProduct.SelectedTab = PayrollScreenTests.Field<TabPage>(pm, "tcpLotWiseDetail");
                    var locs = PayrollScreenTests.Field<DataGridView>(pm, "dgLoc");
                    foreach (var text in new[] { "0", "5" })
                    {
                        locs.Focus();
                        locs.CurrentCell = locs[locs.Columns.Cast<DataGridViewColumn>().First(x => x.DataPropertyName == "LocOpQty").Index, 0];
                        Application.DoEvents();
                        locs.BeginEdit(true);
                        locs.EditingControl.Text = text; locs.NotifyCurrentCellDirty(true); locs.EndEdit();
                        // Current quantity is recorded after each committed edit: "0" after typing
                        // 0, then "5" after typing 5.
                        current.Add(stock.LocCurQty.ToString("0"));
                    }
                    // Closing the master ends its modal loop, so the reflected Alt+N call below
                    // returns.
                    pm.Close();
                }));
            };
            timer.Start();
            try
            {
                using (var main = new Dravevo.Base.frmMainPage())
                {
                    main.Show();
                    DeployDatabase.DeployDb.RunUpdateVersion("");
                    FirstRunTests.Login();
                    main.FormInfo("127");
                    Application.DoEvents();
                    var list = Application.OpenForms.OfType<Inventory.ProdMasterGrid>().Single();
                    // Alt+N on the list opens the product master modally; this call only returns
                    // once the timer's work closes it.
                    typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(list, new object[] { new KeyEventArgs(Keys.Alt | Keys.N) });
                    list.Close();
                }
            }
            finally { timer.Stop(); timer.Dispose(); }
            Assert.Equal(new[] { "0", "5" }, current);
        }
    }
}
