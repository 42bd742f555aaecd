using System;
using System.Data;
using System.Linq;
using SystemClass;
using VelveMex.DataSets;
using Xunit;

namespace Dravevo.Tests
{
    /// <summary>
    /// The inventory and purchase procedures as the SQL Server stand-in serves them, through the program's own services
    /// on a database it has just deployed: a purchase invoice taking a saved order's lines while they are due, a product
    /// found by its barcode, a stock transfer between two locations with the stock read back at both.
    /// </summary>
    [Collection("SqlServer")]
    public class InventoryProcsTests
    {
        readonly SqlServerFixture sql;
        public InventoryProcsTests(SqlServerFixture sql) { this.sql = sql; }

        /// <summary>A new database, logged in as admin behind the licence check; nobody answers its dialogs.</summary>
        void OnDeployedDatabase(Action body)
        {
            DeployDatabaseTests.PointProgramAt(sql, "Inv" + Guid.NewGuid().ToString("N").Substring(0, 6));
            DeployDatabaseTests.ErrorsLogged(() =>
            {
                DeployDatabase.DeployDb.RunUpdateVersion("");
                General.gblstrUserID = 1;
                new wsTrekkerWinServices.wsGeneralService().wsGetMsgDtl();
                new BL.Main.blLogin().blUserRightAccessGet(1L);
                new BL.Main.blGeneral().blGetSystemDefault(1L);
                General.SetSysDefToGeneral(General.dsSysDefault, 1);
            });
            Assert.DoesNotContain("Could not find stored procedure", DeployDatabaseTests.ErrorsLogged(body));
        }

        /// <summary>A product (its barcode 555001) with a lot of batch B1 (barcode 8901001), as its master saves them.</summary>
        static long Product()
        {
            var products = new wsTrekkerWinServices.wsProductMaster();
            products.wsGetUniqueData(0);
            var p = products.dsProduct.Tables[0].NewRow();
            p["Product"] = p["NameToDisplay"] = "Soap"; p["Unit1"] = "Pcs"; p["ProdConv1"] = 1; p["Barcode"] = 555001; p["Status"] = "C";
            products.dsProduct.Tables[0].Rows.Add(p);
            var lot = products.dsProduct.Tables[2].NewRow();
            lot["Batch"] = "B1"; lot["MRP"] = 12; lot["PurchaseRate"] = 10; lot["ProdConv1"] = 1; lot["Barcode"] = 8901001; lot["MRPSaleRateUnit"] = lot["PurchaseRateUnit"] = '1';
            products.dsProduct.Tables[2].Rows.Add(lot);
            return products.wsSaveData();
        }

        static long Series(string alias)
        {
            return Convert.ToInt64(new wsTrekkerWinServices.wsGeneralService().wsGetSeriesList(alias, "0", DBNull.Value, 0, 'B', "").Tables[0].Rows[0]["PKSeriesID"]);
        }

        /// <summary>A new entry of vendor 7 at the main location, its lines as the screen fills them, saved through its service.</summary>
        static long Save(wsTrekkerWinServices.wsTran ws, string alias, Action<drTransaction> header, params Action<drDetail>[] lines)
        {
            ws.wsGetData(0, 0);
            var h = ws.dsInvoice.Transaction.GetNewRow();
            h.FKSeriesID = Series(alias); h.EntryDate = DateTime.Now; h.FKPartyID = 7; h.Party = "Sita Suppliers"; h.FKLocationID = 1; h.RefNo = alias + Guid.NewGuid().ToString("N").Substring(0, 4); h.PostInAc = false;
            header?.Invoke(h);
            ws.dsInvoice.Transaction.AddRow(h);
            foreach (var set in lines)
            {
                var d = ws.dsInvoice.Detail.GetNewRow();
                d.FKSeriesID = h.FKSeriesID; d.SrNo = ws.dsInvoice.Detail.Count + 1; d.NameToDisplay = "Soap"; d.Batch = "B1"; d.Rate = 10; d.MRP = 12; d.ProdConv1 = 1; d.QtyUnit = d.FreeQtyUnit = '1'; d.FKLocationID = 1;
                set(d);
                d.TotalQty = d.Qty + d.FreeQty;
                ws.dsInvoice.Detail.AddRow(d);
            }
            return ws.wsSaveData(true);
        }

        static dsInvoiceList PendingOrders(wsTrekkerWinServices.wsTran invoice)
        {
            var list = new dsInvoiceList();
            invoice.wsGetOrder(list, 7, 1);
            return list;
        }

        [Fact]
        public void A_purchase_invoice_takes_a_saved_orders_lines_while_they_are_due()
        {
            OnDeployedDatabase(() =>
            {
                long prod = Product();
                long order = Save(new wsTrekkerWinServices.wsTran("PORD"), "PORD", null, d => { d.FKProdID = prod; d.Qty = 5; d.StockFlag = 'N'; });
                var invoice = new wsTrekkerWinServices.wsTran("PINV");
                invoice.wsGetData(0, 0);
                var list = PendingOrders(invoice);
                var line = (drDetail)list.InvList.Rows[0];
                Assert.Equal(1, list.InvList.Count);
                Assert.Equal(order, line.ID);
                Assert.Equal(5m, line.DueQty);

                // The pending order ticked as the Clear Order dialog does, its line taken into the invoice; 3 of the 5 kept.
                Save(invoice, "PINV", null, d => { d.FKProdID = prod; d.Qty = 3; d.StockFlag = 'I'; d.FKOrderID = line.ID; d.FKOrderSrID = line.FKSeriesID; d.OrderSrNo = line.SrNo; });
                Assert.Equal(2m, ((drDetail)PendingOrders(invoice).InvList.Rows[0]).DueQty);
                Assert.StartsWith("PINV", new wsTrekkerWinServices.wsTran("PORD").wsCheckRef(Series("PORD"), order));

                // A second invoice takes what is due through the invoice's own order data; nothing is pending after it.
                invoice.wsGetData(0, 0);
                var h = invoice.dsInvoice.Transaction.GetNewRow();
                h.FKSeriesID = Series("PINV"); h.EntryDate = DateTime.Now; h.FKPartyID = 7; h.FKLocationID = 1; h.RefNo = "V-2"; h.PostInAc = false;
                invoice.dsInvoice.Transaction.AddRow(h);
                list = PendingOrders(invoice);
                list.InvList[0]["Status"] = true;
                invoice.wsSetOrderData(list.InvList);
                Assert.Equal(2m, invoice.dsInvoice.Detail.Rows.Cast<drDetail>().Single(d => d.FKOrderID == order).Qty);
                Assert.True(invoice.wsSaveData(true) > 0);
                Assert.Empty(PendingOrders(invoice).InvList.Rows.Cast<DataRow>());
            });
        }

        [Fact]
        public void A_cancelled_order_is_not_pending()
        {
            OnDeployedDatabase(() =>
            {
                long prod = Product();
                var orders = new wsTrekkerWinServices.wsTran("PORD");
                long order = Save(orders, "PORD", null, d => { d.FKProdID = prod; d.Qty = 5; d.StockFlag = 'N'; });
                Assert.True(orders.wsCancelData(Series("PORD"), order));
                Assert.Empty(PendingOrders(new wsTrekkerWinServices.wsTran("PINV")).InvList.Rows.Cast<DataRow>());
            });
        }

        /// <summary>The products' export asked for the Attribute table gives the attributes' list as its third table (the lots,
        /// locations and attributes' procedure, which the stand-in does not serve, as an empty second).</summary>
        [Fact]
        public void The_product_export_of_the_attribute_table_holds_the_attributes_list()
        {
            OnDeployedDatabase(() => { });
            DataSet export = null;
            DeployDatabaseTests.ErrorsLogged(() => export = new BL.Inventory.blProductList().blGetProductForExport("", "", "Attribute"));
            Assert.Equal(3, export.Tables.Count);
        }

        /// <summary>A purchase's parent product of 10 units picked again (its first virtual child, gross 500, dropped: ModeForm 2), then
        /// its new child edited at 300: the parent's rate is rebuilt from the new child alone, 30.</summary>
        [Fact]
        public void An_edited_virtual_child_reprices_its_parent_without_the_children_dropped_on_reselection()
        {
            OnDeployedDatabase(() =>
            {
                var ws = new wsTrekkerWinServices.wsTran("PINV");
                ws.wsGetData(0, 0);
                ws.dsInvoice.Transaction.AddRow(ws.dsInvoice.Transaction.GetNewRow());
                Func<long, long, decimal, int, drDetail> line = (prod, linked, gross, mode) =>
                {
                    var d = ws.dsInvoice.Detail.GetNewRow();
                    d.FKProdID = prod; d.FKLinkedProdID = linked; d.CauseOfVirtual = linked > 0; d.GrossAmt = gross; d.ModeForm = mode; d.FKReturnTypeID = 0;
                    ws.dsInvoice.Detail.AddRow(d);
                    return d;
                };
                drDetail parent = line(1, -1, 0m, 0);
                parent.TotQty = 10m;
                line(2, 1, 500m, 2);
                ws.objblTran.blSetVirtualProduct(line(2, 1, 300m, 0), "Qty", false);
                Assert.Equal(30m, parent.Rate);
            });
        }

        [Fact]
        public void A_product_is_found_by_its_own_barcode_or_by_its_lots()
        {
            OnDeployedDatabase(() =>
            {
                long prod = Product();
                var products = new wsTrekkerWinServices.wsProduct();
                DataTable own = products.wsGetProdByBarcode(555001).Tables[0], lot = products.wsGetProdByBarcode(8901001).Tables[0];
                Assert.Equal(prod, Convert.ToInt64(own.Rows.Cast<DataRow>().Single()["PKProdID"]));
                Assert.Equal(1, own.Columns.Count);
                Assert.Equal(prod, Convert.ToInt64(lot.Rows.Cast<DataRow>().Single()["FKProdID"]));
                Assert.Equal("B1", lot.Rows[0]["Batch"]);
                Assert.Empty(products.wsGetProdByBarcode(123).Tables[0].Rows.Cast<DataRow>());
            });
        }

        [Fact]
        public void A_stock_transfer_moves_stock_to_the_other_location_once_received_and_back_when_cancelled()
        {
            OnDeployedDatabase(() =>
            {
                // The in-transit location (3) set in the options, as the system defaults screen saves it and the login reads it.
                var defaults = General.dsSysDefault.Tables[0];
                var row = defaults.NewRow(); row["PKSysDefID"] = 0; row["SysDefKey"] = "InTransitStockLoc"; row["SysDefValue"] = "3"; row["FKUserID"] = 1;
                defaults.Rows.Add(row);
                new wsTrekkerWinServices.wsGeneralService().wsSetOnlySystemDefault(General.dsSysDefault, false);
                new BL.Main.blGeneral().blGetSystemDefault(1L);
                General.SetSysDefToGeneral(General.dsSysDefault, 1);
                long prod = Product();
                Save(new wsTrekkerWinServices.wsTran("PINV"), "PINV", null, d => { d.FKProdID = prod; d.Qty = 10; d.StockFlag = 'I'; });
                var transfers = new wsTrekkerWinServices.wsStkTransfer();
                Func<long, decimal> stock = loc => transfers.wsStocktransferGet(loc, prod).Tables[0].Rows.Cast<DataRow>().Sum(r => Convert.ToDecimal(r["CurrQty"]));
                Assert.Equal(10m, stock(1));
                long lot = Convert.ToInt64(transfers.wsStocktransferGet(1, prod).Tables[0].Rows[0]["FKLotID"]);

                // Sent from the main location (1) to location 2, in transit (location 3) until received, as the screen's FillDataTable sets it.
                long id = Save(transfers, "LTRN", h => { h.ToLocationID = 2; h.TempLocationID = 3; h.IsReceived = false; }, d => { d.FKProdID = prod; d.FKLotID = lot; d.Qty = 4; d.StockFlag = 'O'; });
                Assert.Equal(6m, stock(1));
                Assert.Equal(0m, stock(2));
                Assert.Equal(4m, stock(3));
                transfers.wsGetData(Series("LTRN"), id);
                transfers.dsInvoice.Transaction[0].IsReceived = true; transfers.dsInvoice.Transaction[0].TempLocationID = 2;
                Assert.Equal(id, transfers.wsSaveData(true));
                Assert.Equal(6m, stock(1));
                Assert.Equal(4m, stock(2));
                Assert.Equal(0m, stock(3));

                // Cancel Received Goods (the facilities screen): the transfer is not received any more, its stock back in transit.
                transfers.wsGetData(Series("LTRN"), id);
                transfers.dsInvoice.Transaction[0].IsReceived = false; transfers.dsInvoice.Transaction[0].TempLocationID = 3;
                transfers.dsInvoice.AcceptChanges();
                Assert.True(transfers.wsSTCancelRcvd(transfers.dsInvoice) > 0);
                Assert.Equal(0m, stock(2));
                Assert.Equal(4m, stock(3));
            });
        }
    }
}
