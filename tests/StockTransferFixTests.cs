using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SystemClass;
using VelveMex.DataSets;
using Xunit;

namespace Dravevo.Tests
{
    /// <summary>
    /// A stock transfer on a new database, behind the licence check, from the main location (1) to Shop Two (2), in transit
    /// (3) until received: opened again on its screen and received there, its receipt cancelled by Cancel Received Goods,
    /// a lot bought on a line with no pack size moved; the stock reports that show it through their View (the transfer
    /// reports, the product query and detail, the price list), and one sent back received on Receive Location Transfer.
    /// </summary>
    [Collection("SqlServer")]
    public class StockTransferFixTests
    {
        readonly SqlServerFixture sql;
        public StockTransferFixTests(SqlServerFixture sql) { this.sql = sql; }

        /// <summary>
        /// Logged in on a new database with Shop Two and In Transit (the option InTransitStockLoc), a product whose master
        /// gives it a lot, bought 10 at the main location on a line of its own lot, the line's pack size conv as it takes
        /// it from the lot, its totals as the program computes them. Gives the product, the bought lot, the purchase.
        /// </summary>
        static long[] Bought(decimal conv)
        {
            DeployDatabase.DeployDb.RunUpdateVersion("");
            FirstRunTests.Login();
            foreach (var name in new[] { "Shop Two", "In Transit" })
            {
                var locations = new wsTrekkerWinServices.wsStockLocation();
                locations.wsGetUniqueData(0);
                var l = locations.dsStockLocation.Tables[0].NewRow(); l["StockLocation"] = name; l["Address"] = "Street 1"; l["FKBranchID"] = 1; l["IsBillingLocation"] = false;
                locations.dsStockLocation.Tables[0].Rows.Add(l);
                locations.wsSaveData();
            }
            var defaults = General.dsSysDefault.Tables[0];
            var row = defaults.NewRow(); row["PKSysDefID"] = 0; row["SysDefKey"] = "InTransitStockLoc"; row["SysDefValue"] = "3"; row["FKUserID"] = 1;
            defaults.Rows.Add(row);
            new wsTrekkerWinServices.wsGeneralService().wsSetOnlySystemDefault(General.dsSysDefault, false);
            new BL.Main.blGeneral().blGetSystemDefault(1L);
            General.SetSysDefToGeneral(General.dsSysDefault, 1);
            Transfers = new wsTrekkerWinServices.wsStkTransfer();
            var products = new wsTrekkerWinServices.wsProductMaster();
            products.wsGetUniqueData(0);
            var p = products.dsProduct.Tables[0].NewRow();
            p["Product"] = p["NameToDisplay"] = "Soap"; p["Unit1"] = "Pcs"; p["Status"] = "C";
            products.dsProduct.Tables[0].Rows.Add(p);
            var lot = products.dsProduct.Tables[2].NewRow();
            lot["Batch"] = "B1"; lot["MRP"] = 12; lot["PurchaseRate"] = 10; lot["MRPSaleRateUnit"] = lot["PurchaseRateUnit"] = '1';
            if (conv > 0) lot["ProdConv1"] = conv;
            products.dsProduct.Tables[2].Rows.Add(lot);
            long prod = products.wsSaveData();
            long purchase = Save(new wsTrekkerWinServices.wsTran("PINV"), "PINV", null, d => { d.FKProdID = prod; d.Qty = 10; d.StockFlag = 'I'; d.ProdConv1 = conv; });
            return new[] { prod, Convert.ToInt64(Transfers.wsStocktransferGet(1, prod).Tables[0].Rows.Cast<DataRow>().Single(r => Convert.ToDecimal(r["CurrQty"]) > 0)["FKLotID"]), purchase };
        }

        /// <summary>The transfers' service, made once the in-transit location is set (its check reads it as it is made).</summary>
        static wsTrekkerWinServices.wsStkTransfer Transfers;

        static decimal Stock(long location, long prod)
        {
            return Transfers.wsStocktransferGet(location, prod).Tables[0].Rows.Cast<DataRow>().Sum(r => Convert.ToDecimal(r["CurrQty"]));
        }

        static long Series(string alias)
        {
            return Convert.ToInt64(new wsTrekkerWinServices.wsGeneralService().wsGetSeriesList(alias, "0", DBNull.Value, 0, 'B', "").Tables[0].Rows[0]["PKSeriesID"]);
        }

        /// <summary>A new entry at the main location, its line's totals as the program computes them, saved through its service.</summary>
        static long Save(wsTrekkerWinServices.wsTran ws, string alias, Action<drTransaction> header, Action<drDetail> line)
        {
            ws.wsGetData(0, 0);
            var h = ws.dsInvoice.Transaction.GetNewRow();
            h.FKSeriesID = Series(alias); h.EntryDate = DateTime.Now; h.FKPartyID = 0; h.Party = "Cash"; h.FKLocationID = 1; h.RefNo = alias + "-1"; h.PostInAc = false;
            header?.Invoke(h);
            ws.dsInvoice.Transaction.AddRow(h);
            var d = ws.dsInvoice.Detail.GetNewRow();
            d.FKSeriesID = h.FKSeriesID; d.SrNo = 1; d.NameToDisplay = "Soap"; d.Batch = "B1"; d.Rate = 10; d.MRP = 12; d.QtyUnit = d.FreeQtyUnit = '1'; d.FKLocationID = 1;
            line(d);
            ws.dsInvoice.Detail.AddRow(d);
            new wsTrekkerWinServices.wsGeneralService().wsCalculateExpression(d, 'P');
            return ws.wsSaveData(true);
        }

        /// <summary>4 of the bought lot sent to Shop Two, in transit until received, as the screen's FillDataTable sets it; received when asked.</summary>
        static long Sent(long[] bought, bool received, decimal conv = 1)
        {
            long id = Save(Transfers, "LTRN", h => { h.ToLocationID = 2; h.TempLocationID = 3; h.IsReceived = false; }, d => { d.FKProdID = bought[0]; d.FKLotID = bought[1]; d.Qty = 4; d.StockFlag = 'O'; d.ProdConv1 = conv; });
            if (!received) return id;
            Transfers.wsGetData(Series("LTRN"), id);
            Transfers.dsInvoice.Transaction[0].IsReceived = true; Transfers.dsInvoice.Transaction[0].TempLocationID = 2;
            return Transfers.wsSaveData(true);
        }

        /// <summary>Runs body with the program's main page shown; each dialog it opens is closed, its text kept in shown.</summary>
        static void OnMainPage(List<string> shown, Action<Dravevo.Base.frmMainPage> body)
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    shown.Add(string.Join(" ", f.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(c.Controls.Cast<Control>())).Select(c => c.Text)));
                    f.Close();
                }
            };
            timer.Start();
            try { using (var main = new Dravevo.Base.frmMainPage()) { main.Show(); body(main); } }
            finally { timer.Stop(); timer.Dispose(); }
        }

        [Fact]
        public void A_saved_transfer_opened_again_on_its_screen_shows_its_header_and_is_received_there()
        {
            DeployDatabaseTests.PointProgramAt(sql, "StkOpen" + Guid.NewGuid().ToString("N").Substring(0, 6));
            object date = null, to = null; bool tickedBefore = true;
            DateTime saved = DateTime.MinValue;
            long id = 0, prod = 0;
            OnMainPage(new List<string>(), main =>
            {
                var bought = Bought(1);
                prod = bought[0];
                id = Sent(bought, false);
                saved = Transfers.dsInvoice.Transaction[0].EntryDate;
                main.FormInfo("344");
                Application.DoEvents();
                var screen = Application.OpenForms.OfType<Dravevo.Inventory.frmStkTransfer>().Single();
                screen.SetKeyDown(Keys.Alt | Keys.Up);
                date = screen.ucHeader.dtpEntryDate.Value; to = screen.ucHeader.cboToLoc.SelectedValue; tickedBefore = screen.ucHeader.chkIsReceived.Checked;
                screen.ucHeader.chkIsReceived.Checked = true;
                screen.SetKeyDown(Keys.Alt | Keys.S);
                screen.Close();
            });
            Assert.Equal(saved.Date, Convert.ToDateTime(date).Date);
            Assert.Equal(2L, Convert.ToInt64(to));
            Assert.False(tickedBefore);
            Transfers.wsGetData(Series("LTRN"), id);
            Assert.True(Transfers.dsInvoice.Transaction[0].IsReceived);
            Assert.Equal(4m, Stock(2, prod));
            Assert.Equal(0m, Stock(3, prod));
        }

        [Fact]
        public void Cancel_Received_Goods_lists_a_received_transfer_by_its_location_and_puts_its_stock_back_in_transit()
        {
            DeployDatabaseTests.PointProgramAt(sql, "StkCncl" + Guid.NewGuid().ToString("N").Substring(0, 6));
            var shown = new List<string>();
            string listed = null;
            long prod = 0, id = 0;
            OnMainPage(shown, main =>
            {
                var bought = Bought(1);
                prod = bought[0];
                Sent(bought, false);
                id = Sent(bought, true);
                main.FormInfo("7724");
                Application.DoEvents();
                var screen = Application.OpenForms.OfType<Dravevo.CommonUI.frmFacilities>().Single();
                var entries = (C1.Win.C1List.C1Combo)screen.Controls.Find("cboOldValue", true)[0];
                entries.SelectedValue = id;
                listed = entries.Items.Count + " " + entries.Text;
                ((Button)screen.Controls.Find("BtnChange", true)[0]).PerformClick();
                screen.Close();
            });
            // Only the received transfer is listed, by the location that received it.
            Assert.Equal("1 Shop Two", listed);
            Assert.Contains(shown, t => t.Contains("Values Changed Successfully"));
            Transfers.wsGetData(Series("LTRN"), id);
            Assert.False(Transfers.dsInvoice.Transaction[0].IsReceived);
            Assert.Equal(0m, Stock(2, prod));
            Assert.Equal(8m, Stock(3, prod));
        }

        /// <summary>A report screen opened from the program tree, its filters set, its View pressed and its background fetch awaited.</summary>
        static T View<T>(Dravevo.Base.frmMainPage main, string node, Action<T> before) where T : frmReportbaseNew
        {
            main.FormInfo(node);
            Application.DoEvents();
            var f = Application.OpenForms.OfType<T>().Last();
            before(f);
            f.BaseViewData();
            Fetched(f);
            return f;
        }

        /// <summary>Awaits a report's background fetch.</summary>
        static void Fetched(frmReportbaseNew f)
        {
            var worker = PayrollScreenTests.Field<System.ComponentModel.BackgroundWorker>(f, "bgWorker");
            for (int i = 0; i < 500 && (worker.IsBusy || i < 5); i++) { System.Threading.Thread.Sleep(20); Application.DoEvents(); }
        }

        [Fact]
        public void A_transfer_shows_in_the_transfer_reports_the_product_query_and_detail_and_the_price_list_lists_the_lot_through_their_View()
        {
            DeployDatabaseTests.PointProgramAt(sql, "StkRpt" + Guid.NewGuid().ToString("N").Substring(0, 6));
            string transfers = null, productWise = null, query = null, detail = null, prices = null, errors = null;
            OnMainPage(new List<string>(), main =>
            {
                var bought = Bought(1);
                Sent(bought, false);
                Action<frmReportbaseNew> today = f => { f.dtpFromDate.Value = DateTime.Today; f.dtpToDate.Value = DateTime.Today; };
                errors = DeployDatabaseTests.ErrorsLogged(() =>
                {
                    var f1 = View<Reports.frmStockTransfer>(main, "7585", today);
                    transfers = string.Join("; ", f1.dsReport.Tables[0].Rows.Cast<DataRow>().Select(r => r["Series"] + " " + r["InvoiceNo"] + " " + r["From Location"] + " to " + r["To Location"] + ": " + r["NameToDisplay"] + " " + N(r["Qty"]) + " pending " + N(r["Pending Qty"])));
                    f1.Close();
                    var f2 = View<Reports.frmProductWiseStkTfr>(main, "7587", today);
                    productWise = string.Join("; ", f2.dsReport.Tables[0].Rows.Cast<DataRow>().Select(r => r["NameToDisplay"] + " at " + r["StockLocation"] + ": issued " + N(r["Issued Qty(Unit1)"]) + " received " + N(r["Received Qty(Unit1)"])));
                    f2.Close();
                    var f3 = View<Reports.frmProductQry>(main, "409", f => { f.cboProduct.SetDropDownByID(bought[0]); f.cboProduct.SelectedValue = bought[0]; today(f); });
                    query = string.Join("; ", f3.dsReport.Tables[0].Rows.Cast<DataRow>().Select(r => "lot " + r["LotStr"] + " at " + r["FKLocationID"] + ": " + N(r["Opening"]) + " + " + N(r["Received"]) + " - " + N(r["Issued"]) + " = " + N(r["StockAsOn"]) + ", now " + N(r["CurStockUnit1"])));
                    f3.Close();
                    // The product detail: the product, and in the lot grid its lots' stock at each location.
                    var f4 = View<Reports.frmProductDetail>(main, "7560", f => { });
                    var lots = PayrollScreenTests.Field<ZenroLor.BrironexFlexGrid>(f4, "dgProdLot");
                    detail = f4.fdgRpt.Rows[1]["NameToDisplay"] + ": " + string.Join("; ", Enumerable.Range(lots.Rows.Fixed, lots.Rows.Count - lots.Rows.Fixed).Select(i => "lot " + lots.Rows[i]["PKLotID"] + " at " + lots.Rows[i]["FKLocationID"] + " " + N(lots.Rows[i]["CurrStock"])));
                    f4.Close();
                    var f5 = View<Reports.frmPriceList>(main, "7606", f => { });
                    prices = string.Join("; ", f5.dsReport.Tables[0].Rows.Cast<DataRow>().Select(r => r["NameToDisplay"] + " " + r["Batch"] + " MRP " + N(r["MRP"]) + " purchase " + N(r["PurchaseRate"]) + " stock " + N(r["CurStock"])));
                    f5.Close();
                });
            });
            Assert.Equal("", errors);
            Assert.Equal("LTRN LTRN1 Main Location to Shop Two: Soap 4 pending 4", transfers);
            Assert.Equal("Soap at In Transit: issued 0 received 4; Soap at Main Location: issued 4 received 0", productWise);
            Assert.Equal("lot 2 at 1: 0 + 10 - 4 = 6, now 6; lot 2 at 3: 0 + 4 - 0 = 4, now 4", query);
            Assert.Equal("Soap: lot 2 at 1 6; lot 2 at 3 4", detail);
            Assert.Equal("Soap B1 MRP 12 purchase 10 stock 10", prices);
        }

        static string N(object v) { return Convert.ToDecimal(v).ToString("0.##"); }

        [Fact]
        public void A_transfer_sent_to_the_users_location_is_listed_on_Receive_Location_Transfer_received_there_and_leaves_the_list()
        {
            DeployDatabaseTests.PointProgramAt(sql, "StkRcv" + Guid.NewGuid().ToString("N").Substring(0, 6));
            string listed = null, left = null;
            long prod = 0;
            OnMainPage(new List<string>(), main =>
            {
                var bought = Bought(1);
                prod = bought[0];
                Sent(bought, true);
                // 3 of the 4 received at Shop Two sent back to the main location, the user's, in transit.
                Save(Transfers, "LTRN", h => { h.FKLocationID = 2; h.ToLocationID = 1; h.TempLocationID = 3; h.IsReceived = false; }, d => { d.FKProdID = prod; d.FKLotID = bought[1]; d.Qty = 3; d.StockFlag = 'O'; d.ProdConv1 = 1; d.FKLocationID = 2; });
                var f = View<Reports.frmStockReceive>(main, "7584", x => { });
                Func<string> rows = () => string.Join("; ", f.dsReport.Tables[0].Rows.Cast<DataRow>().Select(r => r["PKInvID"] + " from " + r["FKLocationID"] + " to " + r["ToLocationID"]));
                listed = rows();
                f.fdgRpt.Rows[1]["IsReceived"] = true;
                PayrollScreenTests.Field<ZenroLor.BrironexRibbonButton>(f, "btnSave").PerformClick();
                Fetched(f);
                left = rows();
                f.Close();
            });
            Assert.Equal("2 from 2 to 1", listed);
            Assert.Equal("", left);
            Assert.Equal(9m, Stock(1, prod));
            Assert.Equal(0m, Stock(3, prod));
        }

        [Fact]
        public void A_lot_bought_on_a_line_with_no_pack_size_holds_its_stock_and_moves()
        {
            DeployDatabaseTests.PointProgramAt(sql, "StkConv" + Guid.NewGuid().ToString("N").Substring(0, 6));
            long[] bought = null;
            var errors = DeployDatabaseTests.ErrorsLogged(() =>
            {
                bought = Bought(0);
                Sent(bought, false, 0);
            });
            // The program keeps such a line without its totals (blGeneral does not divide by no pack size); its stock is its quantity.
            var purchases = new wsTrekkerWinServices.wsTran("PINV");
            purchases.wsGetData(Series("PINV"), bought[2]);
            Assert.Equal(DBNull.Value, purchases.dsInvoice.Detail.Rows[0]["TotalQty"]);
            long prod = bought[0];
            Assert.Equal(6m, Stock(1, prod));
            Assert.Equal(4m, Stock(3, prod));
            Assert.DoesNotContain("Could not find stored procedure", errors);
        }
    }
}
