/*
 * Runs each transaction procedure through the program's own web-service and business classes
 * against a freshly deployed database, one database per test. OnDeployedDatabase names and deploys
 * the database, logs in as user 1 and loads the system defaults before running the test body.
 * Series and Save give every test the same starting steps: take the first series of an alias, then
 * save a one-line entry through the screen's dataset. The asserts then read the results back
 * through the same services. Stored state is kept apart between tests because each database name
 * is new.
 */
using System;
using System.Data;
using System.Linq;
using SystemClass;
using Xunit;

namespace Dravevo.Tests
{
    /// <summary>
    /// The procedures of one transaction as the SQL Server stand-in serves them, through the
    /// program's own services on a database it has just deployed: the save with the series' next
    /// number, the lookups by id and by number, the browse list, a duplicate check, a line's stock.
    /// </summary>
    [Collection("SqlServer")]
    public class TxnProcsTests
    {
        /// <summary>
        /// Shared SQL Server fixture from the "SqlServer" collection; tests in that collection do
        /// not run in parallel with each other.
        /// </summary>
        readonly SqlServerFixture sql;
        public TxnProcsTests(SqlServerFixture sql) { this.sql = sql; }

        /// <summary>A new database, logged in as admin behind the licence check (as the sweep does); nobody answers its dialogs.</summary>
        void OnDeployedDatabase(Action body)
        {
            // A random six-character suffix gives each call its own database, so entry numbers and
            // stock always start from empty.
            DeployDatabaseTests.PointProgramAt(sql, "Txn" + Guid.NewGuid().ToString("N").Substring(0, 6));
            // The setup order matters: the deploy creates the procedures, and the later calls need
            // user 1, its rights and the system defaults already in General.
            string errors = DeployDatabaseTests.ErrorsLogged(() =>
            {
                DeployDatabase.DeployDb.RunUpdateVersion("");
                General.gblstrUserID = 1;
                new wsTrekkerWinServices.wsGeneralService().wsGetMsgDtl();
                new BL.Main.blLogin().blUserRightAccessGet(1L);
                new BL.Main.blGeneral().blGetSystemDefault(1L);
                General.SetSysDefToGeneral(General.dsSysDefault, 1);
            });
            // This replaces the setup's log, so only errors logged while the body runs are
            // checked, and only for a missing stored procedure.
            errors = DeployDatabaseTests.ErrorsLogged(body);
            Assert.DoesNotContain("Could not find stored procedure", errors);
        }

        /// <summary>The first series an entry screen of the alias offers (uspSeriesGet).</summary>
        static long Series(string alias)
        {
            // Only the first row's PKSeriesID is used; an empty list fails the test with the alias
            // in the message rather than with an index error.
            DataTable series = new wsTrekkerWinServices.wsGeneralService().wsGetSeriesList(alias, "0", DBNull.Value, 0, 'B', "").Tables[0];
            Assert.True(series.Rows.Count > 0, "no series of " + alias);
            return Convert.ToInt64(series.Rows[0]["PKSeriesID"]);
        }

        /// <summary>A new entry of one line through the screen's service, as the screen fills it.</summary>
        static long Save(wsTrekkerWinServices.wsTran ws, long series, long party, string refNo, char stockFlag, long lot, decimal qty)
        {
            // Loading ID 0 gives the service an empty invoice dataset, which is what a new entry
            // is built in.
            ws.wsGetData(0, 0);
            var h = ws.dsInvoice.Transaction.GetNewRow();
            h.FKSeriesID = series; h.EntryDate = DateTime.Now; h.FKPartyID = party; h.Party = "Party " + party; h.RefNo = refNo; h.PostInAc = false;
            ws.dsInvoice.Transaction.AddRow(h);
            var d = ws.dsInvoice.Detail.GetNewRow();
            d.FKSeriesID = series; d.SrNo = 1; d.FKProdID = 1; d.NameToDisplay = "Soap"; d.Batch = "B1"; d.MRP = 12; d.Rate = 10;
            // Qty and TotalQty get the same value. Product 1, batch B1 and location 1 are fixed,
            // so every saved line affects the same stock.
            d.Qty = d.TotalQty = qty; d.StockFlag = stockFlag; d.FKLocationID = 1; d.FKLotID = lot;
            ws.dsInvoice.Detail.AddRow(d);
            // Returns the ID the save produced; the tests treat any value of 0 or below as a
            // failed save.
            return ws.wsSaveData(true);
        }

        [Fact]
        public void A_sales_invoice_takes_the_next_number_of_its_series_and_is_read_edited_and_deleted_by_its_id()
        {
            OnDeployedDatabase(() =>
            {
                long series = Series("SINV");
                var ws = new wsTrekkerWinServices.wsSalesInvoice();
                long first = Save(ws, series, 0, "", 'O', 1, 2m), second = Save(ws, series, 0, "", 'O', 1, 3m);
                Assert.True(first > 0 && second > first);
                // After two saves the series' last entry number is 2, so the entry numbers were 1
                // and 2.
                Assert.Equal(2L, ws.wsGetLastEntryNo(series, DateTime.Now));

                ws.wsGetData(series, second);
                Assert.Equal(2L, ws.dsInvoice.Transaction[0].EntryNo);
                Assert.Equal(3m, ((VelveMex.DataSets.drDetail)ws.dsInvoice.Detail.Rows.Cast<DataRow>().Single()).Qty);
                ws.dsInvoice.Detail[0].Qty = 5m;
                // The line is flagged Edit so the save updates it; saving again returns the same
                // ID and keeps entry number 2.
                ws.dsInvoice.Detail[0].ModeForm = (int)General.DetailMode.Edit;
                Assert.Equal(second, ws.wsSaveData(true));
                ws.wsGetData(series, second);
                Assert.Equal(2L, ws.dsInvoice.Transaction[0].EntryNo);
                Assert.Equal(5m, ((VelveMex.DataSets.drDetail)ws.dsInvoice.Detail.Rows.Cast<DataRow>().Single()).Qty);

                Assert.True(ws.wsDeleteData(series, second, "SINV"));
                ws.wsGetData(series, second);
                Assert.Equal(0, ws.dsInvoice.Transaction.Count);
                // Deleting the second entry leaves no header to read and lowers the last number
                // back to 1.
                Assert.Equal(1L, ws.wsGetLastEntryNo(series, DateTime.Now));
            });
        }

        [Fact]
        public void An_entry_is_found_by_its_number_and_its_neighbours_by_the_screens_navigation()
        {
            OnDeployedDatabase(() =>
            {
                long series = Series("SINV");
                var ws = new wsTrekkerWinServices.wsSalesInvoice();
                long first = Save(ws, series, 0, "", 'O', 1, 1m), second = Save(ws, series, 0, "", 'O', 1, 1m);
                var general = new wsTrekkerWinServices.wsGeneralService();
                // The number is passed as text. Entry "2" resolves to the second ID, and a number
                // not yet used gives 0.
                Assert.Equal(second, general.wsGetIDIfExist("SINV", series, "2", DateTime.Now));
                Assert.Equal(0L, general.wsGetIDIfExist("SINV", series, "3", DateTime.Now));
                // With false, navigating from entry 2 gives the first entry; with true, navigating
                // from 1 gives the second. Asking for the next entry after the last one gives 0.
                Assert.Equal(first, ws.wsGetIDForNavigation(series, 2, false));
                Assert.Equal(second, ws.wsGetIDForNavigation(series, 1, true));
                Assert.Equal(0L, ws.wsGetIDForNavigation(series, 2, true));
            });
        }

        [Fact]
        public void The_browse_list_holds_the_entries_of_the_series_in_the_period()
        {
            OnDeployedDatabase(() =>
            {
                long series = Series("SINV");
                var ws = new wsTrekkerWinServices.wsSalesInvoice();
                long first = Save(ws, series, 0, "", 'O', 1, 1m), second = Save(ws, series, 0, "", 'O', 1, 1m);
                var general = new wsTrekkerWinServices.wsGeneralService();
                DataTable list = general.wsGetIDList("SINV", DateTime.Today, DateTime.Today, 0, 0, 0, series).Tables[0];
                // Both IDs come back in save order; a period starting tomorrow lists nothing.
                Assert.Equal(new[] { first, second }, list.Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r["ID"])).ToArray());
                Assert.Equal(series, Convert.ToInt64(list.Rows[0]["FKSeriesID"]));
                Assert.Equal(0, general.wsGetIDList("SINV", DateTime.Today.AddDays(1), DateTime.Today.AddDays(1), 0, 0, 0, series).Tables[0].Rows.Count);
            });
        }

        [Fact]
        public void A_purchase_bill_number_already_given_by_the_vendor_is_a_duplicate()
        {
            OnDeployedDatabase(() =>
            {
                long series = Series("PINV");
                var ws = new wsTrekkerWinServices.wsTran("PINV");
                // Party 7 with vendor ref V-100 is saved first, so a second header with the same
                // pair is a duplicate. The same ref for party 8 is not, because the check depends
                // on the party as well as the ref.
                Assert.True(Save(ws, series, 7, "V-100", 'I', 0, 1m) > 0);
                ws.wsGetData(0, 0);
                var h = ws.dsInvoice.Transaction.GetNewRow();
                h.FKSeriesID = series; h.FKPartyID = 7; h.RefNo = "V-100";
                ws.dsInvoice.Transaction.AddRow(h);
                Assert.True(ws.objblTran.blCheckDuplicateRefNo());
                h.FKPartyID = 8;
                Assert.False(ws.objblTran.blCheckDuplicateRefNo());
            });
        }

        [Fact]
        public void A_purchase_line_brings_a_new_lot_whose_stock_a_sale_line_takes()
        {
            OnDeployedDatabase(() =>
            {
                var stock = new BL.Inventory.blProductService();
                // The product key is "1" padded to 12 characters. Before any purchase the stock is
                // 0.
                Assert.Equal(0m, stock.blGetProdStock(1, "1".PadRight(12), DateTime.Today, 'S', "SINV", 0, '1'));
                Assert.True(Save(new wsTrekkerWinServices.wsTran("PINV"), Series("PINV"), 7, "V-1", 'I', 0, 5m) > 0);
                Assert.Equal(5m, stock.blGetProdStock(1, "1".PadRight(12), DateTime.Today, 'S', "SINV", 0, '1'));
                // The purchase was saved with lot 0; the lot it created is found by its batch B1
                // and passed to the sale line.
                long lot = Convert.ToInt64(new BL.Inventory.blProduct().blProdBatchNo(1).Tables[0].Rows.Cast<DataRow>().Single(r => (string)r["Batch"] == "B1")["PKLotID"]);
                Assert.True(Save(new wsTrekkerWinServices.wsSalesInvoice(), Series("SINV"), 0, "", 'O', lot, 2m) > 0);
                // Purchase 5 less sale 2 leaves 3 in that lot, while product "2" has no stock.
                Assert.Equal(3m, stock.blGetProdStock(1, "1".PadRight(12), DateTime.Today, 'S', "SINV", lot, '1'));
                Assert.Equal(0m, stock.blGetProdStock(1, "2".PadRight(12), DateTime.Today, 'S', "SINV", 0, '1'));
            });
        }

        [Fact]
        public void The_payment_counters_other_payment_is_saved_read_back_edited_and_deleted()
        {
            OnDeployedDatabase(() =>
            {
                var ws = new wsTrekkerWinServices.wsPaymentCounter();
                // A negative amount of -40 is stored as type "P" with Amount 40 and the signed
                // value kept in PrevAmount. Editing it to a positive 50 turns it into type "R".
                Assert.True(ws.wsSetOtherPayments("Tea", -40m, 'A', 0, 1));
                ws.wsGetAllSavedOtherTran(1);
                var row = ws.dsSavedTran.SavedTran.Rows.Cast<DataRow>().Single();
                Assert.Equal("P", row["TranType"]);
                Assert.Equal(40m, row["Amount"]);
                Assert.Equal(-40m, row["PrevAmount"]);
                long id = Convert.ToInt64(row["FKID"]);
                Assert.True(ws.wsSetOtherPayments("Tea", 50m, 'E', id, 1));
                ws.wsGetAllSavedOtherTran(1);
                Assert.Equal("R", ws.dsSavedTran.SavedTran.Rows.Cast<DataRow>().Single()["TranType"]);
                // Reading with 2 instead of 1 returns no rows, so the saved row is tied to the
                // last argument used when it was saved.
                ws.wsGetAllSavedOtherTran(2);
                Assert.Equal(0, ws.dsSavedTran.SavedTran.Rows.Count);
                Assert.True(ws.wsDeleteOtherTran(id));
                ws.wsGetAllSavedOtherTran(1);
                Assert.Equal(0, ws.dsSavedTran.SavedTran.Rows.Count);
            });
        }
    }
}
