using System;
using System.Data;
using BL.Account;
using BL.CommonUI;
using BL.Inventory;
using BL.Purchase;
using VelveMex.DataSets;
using wsTrekkerWinServices;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The rules src/BL computes itself (a master's required fields, a transaction's totals and
    /// the tax they carry, a voucher's balance) and one master service (007) run through its BL
    /// class. None of them reaches the database: the settings a BL object copies are the
    /// program's defaults, the rights table is given so no rights are read, and the message
    /// table holds the texts the checks name.
    /// </summary>
    public class BLTests : IDisposable
    {
        readonly DataSet oldMsgDtl = SystemClass.GlobalError.gbldsMsgDtl;
        readonly DataSet oldRights = SystemClass.General.gbldsRights;
        readonly string oldMinMargin = SystemClass.General.gblstrMinMargin;

        public BLTests()
        {
            // The program's built-in messages plus the two the master checks use.
            SystemClass.GlobalError.gbldsMsgDtl = new DataSet();
            SystemClass.GlobalError.AddDefaultData();
            DataTable msg = SystemClass.GlobalError.gbldsMsgDtl.Tables[0];
            if (msg.Rows.Find("Empty") == null) msg.Rows.Add("Empty", "&&strMsg cannot be empty");
            if (msg.Rows.Find("Unique") == null) msg.Rows.Add("Unique", "&&strMsg should be unique");

            // A transaction reads the rights of its form only when none are loaded yet.
            DataSet rights = new DataSet();
            DataTable dt = rights.Tables.Add();
            dt.Columns.Add("FKFormID", typeof(long));
            dt.Columns.Add("SPName", typeof(string));
            dt.Columns.Add("Connection", typeof(string));
            dt.PrimaryKey = new[] { dt.Columns["FKFormID"] };
            dt.Rows.Add(0L, "", "");
            SystemClass.General.gbldsRights = rights;
            // Set at login from the company settings (0.00 when none is given).
            SystemClass.General.gblstrMinMargin = "0.00";
        }

        /// <summary>The settings are the program's globals: the other tests get theirs back.</summary>
        public void Dispose()
        {
            SystemClass.GlobalError.gbldsMsgDtl = oldMsgDtl;
            SystemClass.General.gbldsRights = oldRights;
            SystemClass.General.gblstrMinMargin = oldMinMargin;
        }

        [Fact]
        public void CountryServiceRefusesAnEmptyNameThroughItsBLClass()
        {
            wsCountry ws = new wsCountry();
            drCountry dr = ws.dsCountry.Country_Mas.GetNewRow();
            dr.Country = "   ";
            ws.dsCountry.Country_Mas.AddRow(dr);

            dsMessage msgs = ws.wsValidData();

            Assert.Equal(1, msgs.Messages.Count);
            Assert.Equal("Country Name cannot be empty", msgs.Messages[0].Message);
            Assert.Equal("Country Name", msgs.Messages[0].MessageCenter);
        }

        [Fact]
        public void StateMasterReportsEveryMissingFieldAtOnce()
        {
            blState bl = new blState();
            drState dr = bl.dsState.State_Mas.GetNewRow();
            dr.State = "";
            dr.FKCountryID = 0;
            bl.dsState.State_Mas.AddRow(dr);

            dsMessage msgs = bl.blValidData();

            Assert.Equal(2, msgs.Messages.Count);
            Assert.Equal("State Name", msgs.Messages[0].MessageCenter);
            Assert.Equal("Country Name", msgs.Messages[1].MessageCenter);
        }

        static blPurchaseInvoice NewInvoice()
        {
            blPurchaseInvoice bl = new blPurchaseInvoice();
            bl.dsInvoice.Transaction.AddRow(bl.dsInvoice.Transaction.GetNewRow());
            return bl;
        }

        static drDetail AddLine(dsPurchase ds, decimal gross, decimal tradeDisc, decimal taxAmt, char taxCalcMethod, int modeForm)
        {
            drDetail dr = ds.Detail.GetNewRow();
            dr.GrossAmt = gross;
            dr.TradeDiscAmt = tradeDisc;
            dr.TotalAftDisc = gross - tradeDisc;
            dr.TaxAmt = taxAmt;
            dr.TaxCalcMethod = taxCalcMethod;
            dr.FinalAmt = gross - tradeDisc + taxAmt;
            dr.ModeForm = modeForm;
            ds.Detail.AddRow(dr);
            return dr;
        }

        [Fact]
        public void TransactionTotalsLeaveOutDeletedLinesAndRoundTheNetAmount()
        {
            blPurchaseInvoice bl = NewInvoice();
            AddLine(bl.dsInvoice, 1000m, 100m, 0m, 'N', 0);
            AddLine(bl.dsInvoice, 250.40m, 0m, 0m, 'N', 1);
            AddLine(bl.dsInvoice, 500m, 0m, 0m, 'N', (int)SystemClass.General.DetailMode.Delete);
            bl.dsInvoice.Transaction[0].RoundOff = true;

            bl.blSetTotalForGrid(bl.dsInvoice);

            drTransaction t = bl.dsInvoice.Transaction[0];
            Assert.Equal(1250.40m, t.GrossAmt);
            Assert.Equal(100m, t.TradeDisc);
            Assert.Equal(1150.40m, t.TotalAmt);
            Assert.Equal(1150m, t.NetAmt);
            Assert.Equal(-0.40m, t.RoundOfDiff);
        }

        [Fact]
        public void GoodsReceiptTotalLeavesOutDeletedAndVirtualLines()
        {
            // A purchase goods-received note (PGRN): 1000 kept, 500 deleted, 300 virtual.
            blPurchaseReplacement bl = new blPurchaseReplacement();
            bl.dsInvoice.Transaction.AddRow(bl.dsInvoice.Transaction.GetNewRow());
            AddLine(bl.dsInvoice, 1000m, 0m, 0m, 'N', 0);
            AddLine(bl.dsInvoice, 500m, 0m, 0m, 'N', (int)SystemClass.General.DetailMode.Delete);
            AddLine(bl.dsInvoice, 300m, 0m, 0m, 'N', 0).CauseOfVirtual = true;

            bl.blSetTotalForGrid(bl.dsInvoice);

            Assert.Equal(1000m, bl.dsInvoice.Transaction[0].TotalAmt);
            Assert.Equal(1000m, bl.dsInvoice.Transaction[0].NetAmt);
        }

        [Fact]
        public void TransactionTotalCountsEachLinesTaxOnce()
        {
            // Tax added to the line ('R') is in the line total; tax kept apart ('T') is added
            // once at the foot and is the transaction's tax amount.
            blPurchaseInvoice bl = NewInvoice();
            AddLine(bl.dsInvoice, 1000m, 0m, 50m, 'R', 0);
            AddLine(bl.dsInvoice, 200m, 0m, 10m, 'T', 0);

            bl.blSetTotalForGrid(bl.dsInvoice);

            drTransaction t = bl.dsInvoice.Transaction[0];
            Assert.Equal(10m, t.TaxAmt);
            Assert.Equal(1260m, t.TotalAmt);
            Assert.Equal(1260m, t.NetAmt);
        }

        [Fact]
        public void ReceiptPostsEachSeriesOfAnotherLocationOnce()
        {
            // 300 in cash for three bills of 100: one at the receipt's location 1, two of one
            // series at location 2. That series is credited at location 2 once, so it balances.
            BL.Receivable.blReceipts bl = new BL.Receivable.blReceipts();
            dsPurchase ds = bl.dsInvoice;
            drTransaction t = ds.Transaction.GetNewRow();
            t.FKLocationID = 1;
            t.FKPostAccID = 5;
            t.CashAmt = 300m;
            t.EntryDate = t.RefDate = DateTime.Today;
            ds.Transaction.AddRow(t);
            foreach (long loc in new[] { 1L, 2L, 2L })
            {
                drDetail d = ds.Detail.GetNewRow();
                d.FKLocationID = loc;
                d.SeriesNo = ("SINV " + loc).PadRight(20);
                d.PayRcptAmt = 100m;
                ds.Detail.AddRow(d);
            }

            Assert.True(bl.blPostingAccount());

            Assert.Equal(200m, ds.VoucherDtl.ComputeSum("VoucherAmt", "FKLocationID = 2 And ModeForm <> 2"));
            Assert.Equal(0m, ds.VoucherDtl.ComputeSum("VoucherAmt", "ModeForm <> 2"));
        }

        [Fact]
        public void MonthPromotionFreeProductCountsItsGroupsAmount()
        {
            // One free unit per 500 of group 1: group 1 holds 1000 of a 5000 bill, so 2.
            blPurchaseInvoice bl = NewInvoice();
            bl.dsInvoice.Transaction[0].NetAmt = 5000m;
            AddLine(bl.dsInvoice, 1000m, 0m, 0m, 'N', 0).FKMktGroupID = 1;
            AddLine(bl.dsInvoice, 4000m, 0m, 0m, 'N', 0).FKMktGroupID = 2;
            drDetail free = AddLine(bl.dsInvoice, 0m, 0m, 0m, 'N', 0);
            free.FKProdID = 9;
            free.FKMktGroupID = 1;
            free.FKLinkedProdID = 99999999999999 + 1;
            drPromotions p = bl.dsInvoice.Promotions.GetNewRow();
            p.Promotion = "Free Product";
            p.PromotionApplyOn = 'M';
            p.FKMktGroupID = 1;
            p.PromotionApplyAmt = 500m;
            p.PromotionQty = 1;
            p.FKPromotionProdID = 9;
            bl.dsInvoice.Promotions.AddRow(p);

            bl.blCalcPromotions();

            Assert.Equal(2m, free.FreeQty);
        }

        [Fact]
        public void VoucherRoundingDifferenceGoesToTheFirstAccount()
        {
            blVouchers bl = new blVouchers();
            dsPurchase ds = new dsPurchase();
            foreach (decimal amt in new[] { 500.004m, -300m, -199.98m })
            {
                drVoucherDtl dr = ds.VoucherDtl.GetNewRow();
                dr.VoucherAmt = amt;
                dr.IsFirstAc = amt > 0;
                ds.VoucherDtl.AddRow(dr);
            }

            bl.CheckVoucherAmt(ds);

            Assert.Equal(499.98m, ds.VoucherDtl[0].VoucherAmt);
            Assert.Equal(0m, ds.VoucherDtl.ComputeSum("VoucherAmt", ""));
        }

        [Fact]
        public void ConversionInputWithoutRateFactorCostsAtAFactorOfOne()
        {
            // 12 at 120 with a rate factor of 12 cost 120; 10 at 10 with no factor cost 100.
            blProductConversion bl = new blProductConversion();
            foreach (var line in new[] { new { Color = "RateFactor:12", Qty = 12m, Rate = 120m }, new { Color = "", Qty = 10m, Rate = 10m } })
            {
                drDetail dr = bl.dsInvoice.Detail.GetNewRow();
                dr.Color = line.Color; dr.Qty = line.Qty; dr.PurchaseRate = line.Rate; dr.PurchaseRateUnit = '3'; dr.QtyUnit = '1'; dr.ProdConv1 = 1;
                bl.dsInvoice.Detail.AddRow(dr);
            }
            decimal sale = 0, cost = 0, mrp = 0;

            bl.CalculateCostRate(bl.dsInvoice, false, ref sale, ref cost, ref mrp);

            Assert.Equal(220m, cost);
        }
    }
}
