/*
 * Checks UIGeneral's entry-line rules on hand-built DataSets and DataTables, with no database
 * involved. Entry builds the Transaction/Detail shape these rules read: ID, product, link to a
 * virtual item's master, current and previous mode, plus the columns a copy resets. Several tests
 * set static General settings such as the virtual-item switch, the amount rounding factor and the
 * licence validity date. Each test restores the setting it changes, either in Dispose or in a
 * finally block, so the values do not carry over to other tests.
 */
using System;
using System.Data;
using Dravevo;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The rules UIGeneral applies to the lines of an entry for the screens that call it: copy
    /// to new, the lines of a virtual item kept with their master when one is deleted or brought
    /// back, the sale rate for a new MRP. None of them reaches the database.
    /// </summary>
    public class UIGeneralTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this holds the value from before each
        /// test, and Dispose puts it back.
        /// </summary>
        readonly bool oldVirtualItem = SystemClass.General.gblboolVirtualItem;

        public void Dispose()
        {
            SystemClass.General.gblboolVirtualItem = oldVirtualItem;
        }

        /// <summary>An entry's lines: ID, product, link to a virtual item's master, modes.</summary>
        static DataSet Entry()
        {
            DataSet ds = new DataSet();
            DataTable trn = ds.Tables.Add("Transaction");
            trn.Columns.Add("ID", typeof(long));
            trn.Rows.Add(7L);
            DataTable dtl = ds.Tables.Add("Detail");
            dtl.Columns.Add("ID", typeof(long));
            dtl.Columns.Add("FKProdID", typeof(long));
            dtl.Columns.Add("FKLinkedProdID", typeof(long));
            dtl.Columns.Add("ModeForm", typeof(int));
            dtl.Columns.Add("PrevModeForm", typeof(int));
            dtl.Columns.Add("pQty", typeof(decimal));
            dtl.Columns.Add("FKLotID", typeof(long));
            dtl.Columns.Add("FKOrderID", typeof(long));
            dtl.Columns.Add("OrderNo", typeof(string));
            return ds;
        }

        [Fact]
        public void CopyToNew_MakesNewLinesAndKeepsDeletedOnesDeleted()
        {
            DataSet ds = Entry();
            // Line one has an ID, lot, order and pQty to reset and ModeForm 1. Line two has
            // ModeForm 2.
            ds.Tables["Detail"].Rows.Add(7L, 11L, 0L, 1, 1, 5m, 31L, 41L, "PO/1");
            ds.Tables["Detail"].Rows.Add(7L, 12L, 0L, 2, 1, 3m, 32L, 0L, "");

            // CopyToNew returns a separate DataSet: the source rows keep ID 7 and lot 31.
            DataSet copy = UIGeneral.CopyToNew(ds);

            DataRow kept = copy.Tables["Detail"].Rows[0];
            Assert.Equal(0L, kept["ID"]);
            // The copied live line goes from mode 1 to 0, with ID, pQty, lot and order cleared,
            // but keeps product 11. The copied deleted line keeps mode 2.
            Assert.Equal(0, kept["ModeForm"]);
            Assert.Equal(0m, kept["pQty"]);
            Assert.Equal(0L, kept["FKLotID"]);
            Assert.Equal(0L, kept["FKOrderID"]);
            Assert.Equal("", kept["OrderNo"]);
            Assert.Equal(11L, kept["FKProdID"]);
            Assert.Equal(2, copy.Tables["Detail"].Rows[1]["ModeForm"]);
            // The entry copied from is left as it was.
            Assert.Equal(7L, ds.Tables["Detail"].Rows[0]["ID"]);
            Assert.Equal(31L, ds.Tables["Detail"].Rows[0]["FKLotID"]);
        }

        [Fact]
        public void VirtualItem_DeletingTheMasterDeletesItsLinesAndRevertBringsThemBack()
        {
            SystemClass.General.gblboolVirtualItem = true;
            DataSet ds = Entry();
            DataTable dtl = ds.Tables["Detail"];
            // The master's FKLinkedProdID is -1. Its lines link to it by the master's product ID
            // 100, not by row position.
            dtl.Rows.Add(0L, 100L, -1L, 2, 1, 0m, 0L, 0L, "");   // the master, just deleted
            dtl.Rows.Add(0L, 101L, 100L, 1, 1, 0m, 0L, 0L, "");  // its lines
            dtl.Rows.Add(0L, 102L, 100L, 0, 0, 0m, 0L, 0L, "");
            dtl.Rows.Add(0L, 200L, 0L, 1, 1, 0m, 0L, 0L, "");    // another product

            // Deleting master row 0 sets each line linked to product 100 to mode 2. Product 200
            // stays at mode 1.
            UIGeneral.SetVProdDelete(ds, "Detail", 0, 'S');

            Assert.Equal(2, dtl.Rows[1]["ModeForm"]);
            Assert.Equal(2, dtl.Rows[2]["ModeForm"]);
            Assert.Equal(1, dtl.Rows[3]["ModeForm"]);

            // Reverting the master returns it and each of its lines to their PrevModeForm: 1, 1
            // and 0.
            UIGeneral.RevertProduct(ds, "Detail", 0, 'S');

            Assert.Equal(1, dtl.Rows[0]["ModeForm"]);
            Assert.Equal(1, dtl.Rows[1]["ModeForm"]);
            Assert.Equal(0, dtl.Rows[2]["ModeForm"]);
        }

        [Fact]
        public void VirtualItem_ALineComesBackOnlyWhileItsMasterStands()
        {
            SystemClass.General.gblboolVirtualItem = true;
            DataSet ds = Entry();
            DataTable dtl = ds.Tables["Detail"];
            dtl.Rows.Add(0L, 100L, -1L, 2, 1, 0m, 0L, 0L, "");
            dtl.Rows.Add(0L, 101L, 100L, 2, 1, 0m, 0L, 0L, "");
            dtl.Rows.Add(0L, 200L, 0L, 2, 0, 0m, 0L, 0L, "");

            // Row 1's master is still deleted, so reverting it leaves it at mode 2. Row 2 is not
            // linked to any master and goes back to its PrevModeForm of 0.
            UIGeneral.RevertProduct(ds, "Detail", 1, 'S');
            UIGeneral.RevertProduct(ds, "Detail", 2, 'S');

            Assert.Equal(2, dtl.Rows[1]["ModeForm"]);
            Assert.Equal(0, dtl.Rows[2]["ModeForm"]);
        }

        [Fact]
        public void SaleRateFollowsANewMRPInProportion()
        {
            // The rate is scaled by new MRP over old MRP: 80 × 120 / 100 = 96. An old MRP of 0
            // leaves the rate at 80.
            Assert.Equal(96m, UIGeneral.GetCaculatedSaleRate(100m, 80m, 120m));
            Assert.Equal(80m, UIGeneral.GetCaculatedSaleRate(0m, 80m, 120m));
        }

        [Fact]
        public void BillingHeadAtARate_IsAPercentOfTheNetAmountAndADeductionGoesInNegative()
        {
            int oldRound = SystemClass.General.gblintAmountRoundOfFactor;
            try
            {
                SystemClass.General.gblintAmountRoundOfFactor = 2;
                DataTable bh = new DataTable("BillingHead_Dtl");
                bh.Columns.Add("PerRate", typeof(decimal));
                bh.Columns.Add("PerRateOn", typeof(string));
                bh.Columns.Add("RoundOff", typeof(bool));
                bh.Columns.Add("AddLess", typeof(string));
                bh.Columns.Add("Amount", typeof(decimal));
                bh.Columns.Add("FinalAmt", typeof(decimal));
                // The first two rows take a percent of the net amount (PerRateOn "N"). The third
                // row is on "R" with 30.
                bh.Rows.Add(2m, "N", false, "A", 0m, 0m);
                bh.Rows.Add(2.5m, "N", true, "L", 0m, 0m);
                bh.Rows.Add(30m, "R", false, "A", 0m, 0m);

                for (int i = 0; i < bh.Rows.Count; i++)
                    UIGeneral.CalcBillingHeadAmt(bh, i, 2510m);

                // 2% of 2510 = 50.20, added as is. 2.5% = 62.75, which RoundOff turns into 63;
                // AddLess "L" makes FinalAmt -63. The "R" row's Amount equals its PerRate of 30.
                Assert.Equal(50.20m, bh.Rows[0]["Amount"]);
                Assert.Equal(50.20m, bh.Rows[0]["FinalAmt"]);
                Assert.Equal(63m, bh.Rows[1]["Amount"]);      // 62.75 rounded off, away from zero
                Assert.Equal(-63m, bh.Rows[1]["FinalAmt"]);
                Assert.Equal(30m, bh.Rows[2]["Amount"]);
            }
            finally
            {
                SystemClass.General.gblintAmountRoundOfFactor = oldRound;
            }
        }

        [Fact]
        public void ASaleBeyondTheLicenceGraceIsRefusedAndNoValidityDateMeansNoLimit()
        {
            DateTime oldValidTill = SystemClass.General.gbldtValidTill;
            try
            {
                SystemClass.General.gbldtValidTill = new DateTime(2024, 3, 31);
                // With validity ending 31 March, 30 May (60 days later) returns false and 31 May
                // (61 days) returns true. So true marks a refused date. A MinValue validity
                // returns false even for 2099.
                Assert.False(UIGeneral.ValidateSalInvDate(new DateTime(2024, 5, 30)));
                Assert.True(UIGeneral.ValidateSalInvDate(new DateTime(2024, 5, 31)));
                SystemClass.General.gbldtValidTill = DateTime.MinValue;
                Assert.False(UIGeneral.ValidateSalInvDate(new DateTime(2099, 1, 1)));
            }
            finally
            {
                SystemClass.General.gbldtValidTill = oldValidTill;
            }
        }

        [Fact]
        public void ALineSoldAboveItsMRPIsListedAndOneWithNoMRPIsNot()
        {
            DataTable dtl = new DataTable("Detail");
            dtl.Columns.Add("NameToDisplay", typeof(string));
            dtl.Columns.Add("Rate", typeof(decimal));
            dtl.Columns.Add("MRP", typeof(decimal));
            dtl.Rows.Add("Soap", 45m, 40m);
            dtl.Rows.Add("Oil", 40m, 40m);
            dtl.Rows.Add("Loose rice", 60m, 0m);
            // GetStructureOfRateComp supplies the empty list that IsRateGreaterThanMRP fills with
            // one row per line that fails the check.
            DataSet list = UIGeneral.GetStructureOfRateComp();

            foreach (DataRow dr in dtl.Rows)
                UIGeneral.IsRateGreaterThanMRP(list, dr);

            // Only Soap (rate 45 above MRP 40) is listed. A rate equal to the MRP, or an MRP of 0,
            // adds no row.
            Assert.Equal(1, list.Tables[0].Rows.Count);
            Assert.Equal("Soap", list.Tables[0].Rows[0]["Product"]);
        }

        [Fact]
        public void BarcodeLabels_ALineAfterOneWithoutAProductStillGetsItsOwnProduct()
        {
            DataTable prods = new DataTable("Product");
            foreach (string c in new[] { "Product", "Brand", "Strength", "NameToDisplay", "NameToPrint", "Alias", "Category", "ShelfID", "GroupName" })
                prods.Columns.Add(c, typeof(string));
            prods.Columns.Add("PKProdID", typeof(long));
            prods.Columns.Add("SellLoose", typeof(bool));
            prods.Columns.Add("IsBarCodeApplied", typeof(bool));
            prods.Rows.Add("Soap", "", "", "Soap", "Soap", "SP", "", "", "", 11L, false, true);
            prods.Rows.Add("Oil", "", "", "Oil", "Oil", "OL", "", "", "", 12L, false, true);
            DataTable labels = new DataTable("Detail");
            labels.Columns.Add("FKProdID", typeof(long));
            labels.Columns.Add("LotCurQty", typeof(int));
            labels.Rows.Add(0L, 1);
            labels.Rows.Add(12L, 4);

            // The first label has product 0, which matches no product row. The second label must
            // still be filled from product 12's own row.
            UIGeneral.SetBarCodeTable(labels, prods);

            Assert.Equal("Oil", labels.Rows[1]["NameToDisplay"]);
            Assert.Equal(12L, labels.Rows[1]["FKProdID"]);
        }
    }
}
