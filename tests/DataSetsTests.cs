/*
 * Tests of the typed DataSets, each building a set or table in memory, filling a few rows by hand
 * and checking what the typed layer gives back. They cover table binding after construction, Clone
 * and Copy; Sum and Max over a filter; the array form with a header row; lookups by key or filter
 * string that return typed rows; typed row events; expression columns; automatic serial numbers;
 * and the party address joined across two tables. No database is used.
 */
using System;
using System.Data;
using VelveMex;
using VelveMex.DataSets;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The typed DataSets of src/VelveMex/DataSets: what they work out themselves (typed tables
    /// built and re-bound by BrironexDataSet, the computations of BrironexDataTable, column
    /// expressions and the party address the invoice header shows).
    /// </summary>
    public class DataSetsTests
    {
        [Fact]
        public void DataSetBuildsItsTypedTablesAndCloneBindsTheCopies()
        {
            dsCountry ds = new dsCountry();
            // The typed property and a lookup by table name must yield the same table instance.
            Assert.Same(ds.Tables["Country_Mas"], ds.Country_Mas);

            // Clone copies only the schema, so the clone's property has to be bound to the clone's
            // own table and not left pointing at the original.
            dsCountry cln = (dsCountry)ds.Clone();
            Assert.NotNull(cln.Country_Mas);
            Assert.Same(cln.Tables["Country_Mas"], cln.Country_Mas);
            Assert.NotSame(ds.Country_Mas, cln.Country_Mas);
        }

        [Fact]
        public void ComputeSumAndMaxFollowTheFilterAndGiveZeroWhenNothingMatches()
        {
            dsPendingBills ds = new dsPendingBills();
            dtPendingBills dt = ds.PendingBills;
            foreach (decimal amt in new decimal[] { 100m, 250m, 40m })
            {
                drPendingBills dr = (drPendingBills)dt.NewRow();
                // PKID is taken from the amount so that the three rows have distinct keys.
                dr.PKID = (long)amt;
                dr.DueAmt = amt;
                dt.Rows.Add(dr);
            }

            // The filter keeps 100 and 250 and drops 40, so the sum is 350.
            Assert.Equal(350m, dt.ComputeSum("DueAmt", "DueAmt > 50"));
            // With no filter the maximum is taken over all three rows.
            Assert.Equal(250m, dt.ComputeMax("DueAmt"));
            // When no row matches, ComputeSum gives 0 rather than DBNull.
            Assert.Equal(0m, dt.ComputeSum("DueAmt", "DueAmt > 1000"));
            // An unknown column also gives 0 instead of throwing.
            Assert.Equal(0m, dt.ComputeMax("NoSuchColumn"));
        }

        [Fact]
        public void ToArrayPutsTheColumnNamesInRowZero()
        {
            dtBank dt = new dsBank().Bank_Mas;
            drBank dr = (drBank)dt.NewRow();
            dr.PKID = 7;
            dr.Bank = "Union";
            dt.Rows.Add(dr);

            object[,] arr = dt.ToArray();
            // One data row yields two array rows: row 0 holds the column names and row 1 the
            // values, each at its column's ordinal.
            Assert.Equal(2, arr.GetLength(0));
            Assert.Equal("PKID", arr[0, dt.PKIDColumn.Ordinal]);
            Assert.Equal("Union", arr[1, dt.BankColumn.Ordinal]);
        }

        [Fact]
        public void ExportedRowComesBackIntoTheTypedTableByItsValues()
        {
            dsCountry export = new dsCountry();
            drCountry exported = export.Country_Mas.GetNewRow();
            exported.PKID = 9;
            exported.Country = "India";
            exported.Capital = "New Delhi";
            export.Country_Mas.AddRow(exported);
            // Copy produces a plain DataTable that is detached from the typed set, as an exported
            // table would be.
            DataTable plain = export.Country_Mas.Copy();

            dsCountry ds = new dsCountry();
            // The values are taken over by position from the plain row's item array into a new
            // typed row.
            ds.Country_Mas.AddNewRowByItemArray(plain.Rows[0]);

            Assert.Equal(1, ds.Country_Mas.Count);
            Assert.Equal("India", ds.Country_Mas[0].Country);
            Assert.Equal("New Delhi", ds.Country_Mas[0].Capital);
        }

        [Fact]
        public void ProductLookupFindsItsLotsAsTypedBatchRows()
        {
            dsProduct ds = new dsProduct();
            foreach (long lot in new long[] { 4, 5 })
            {
                drBatch dr = ds.Batch.GetNewRow();
                dr.PKLotID = lot;
                // This gives lot 4 a rate of 40 and lot 5 a rate of 50, with tax codes V4 and V5.
                dr.Rate = lot * 10;
                dr.STaxCode = "V" + lot;
                ds.Batch.AddRow(dr);
            }

            // The filter string comes back as an array of typed drBatch rows, so their properties
            // can be read without a cast.
            drBatch[] found = ds.Batch.GetSelectedRows("PKLotID=5");
            Assert.Single(found);
            Assert.Equal(50m, found[0].Rate);
            Assert.Equal("V5", found[0].STaxCode);
            // Batch is the set's second table, at index 1.
            Assert.Same(ds.Batch, ds.Tables[1]);
        }

        [Fact]
        public void ChequeBookSelectsItsChequesAsTypedRows()
        {
            dtChequeBook book = new dsChequeBook().ChequeBook;
            foreach (long id in new long[] { 1, 2 })
            {
                drChequeBook chq = book.GetNewRow();
                chq.PKID = id;
                chq.ChequeNo = "10" + id;
                book.AddRow(chq);
            }

            // Row 1 holds cheque "102", and the filter must return that same row object, not a
            // copy.
            Assert.Same(book[1], Assert.Single(book.GetSelectedRows("ChequeNo = '102'")));
        }

        [Fact]
        public void PaymentCounterFindsASavedOtherPaymentByItsID()
        {
            dtPaymentSavedTran saved = new dsPaymentCounter().SavedTran;
            foreach (long id in new long[] { 3, 4 })
            {
                drSavedTransaction row = saved.GetNewRow();
                // FKID is set through its column, and Find then matches on it as a long.
                row[saved.FKIDColumn] = id;
                saved.AddRow(row);
            }

            Assert.Same(saved[1], saved.Find(4L));
            Assert.Null(saved.Find(5L));
        }

        [Fact]
        public void GeneratedTableRaisesItsTypedRowEvents()
        {
            dsPurInv ds = new dsPurInv();
            int changing = 0, changed = 0;
            ds.Transaction.TransactionRowChanging += (s, e) => changing++;
            ds.Transaction.TransactionRowChanged += (s, e) => { changed++; Assert.Equal(DataRowAction.Add, e.Action); Assert.NotNull(e.Row); };

            // A single add must raise each typed event exactly once, with the action Add and a
            // non-null row.
            ds.Transaction.AddTransactionRow(ds.Transaction.NewTransactionRow());

            Assert.Equal(1, changing);
            Assert.Equal(1, changed);
            Assert.Same(ds.Tables["Transaction"], ds.Transaction);
        }

        [Fact]
        public void PurchaseOrderDetailShowsSchemeAsChargedPlusFree()
        {
            dsPurOrd ds = new dsPurOrd();
            DataTable dt = ds.Tables["Detail"];
            DataRow dr = dt.NewRow();
            dr["Charged"] = 10m;
            dr["Free"] = 2m;
            dt.Rows.Add(dr);

            // Scheme is an expression column joining Charged and Free with "+", so 10 and 2 read
            // as "10+2".
            Assert.Equal("10+2", Convert.ToString(dr["Scheme"]));
        }

        [Fact]
        public void PartyAddressJoinsStationPhonesAndLicencesButNotAnUndefinedStation()
        {
            dsParty ds = new dsParty();
            drCustVend party = ds.Party.GetNewRow();
            party.PKID = 5;
            party.Address = "12 Main Rd";
            // The station "Not Define" is left out of the address, and so is the empty Phone2.
            party.Station = "Not Define";
            party.Pincode = "400001";
            party.Phone1 = "22334455";
            party.Phone2 = "";
            ds.Party.AddRow(party);
            drLicDtl lic = (drLicDtl)ds.LicDtl.NewRow();
            lic.LicNo = "L-77";
            ds.LicDtl.Rows.Add(lic);

            // The pincode follows the address after a space, then "PhoneNo- " and the phone, then
            // the licence, with each part on its own CRLF-separated line. The whole set is passed
            // in because the licences live in LicDtl.
            Assert.Equal("12 Main Rd 400001\r\nPhoneNo- 22334455\r\nL-77", ds.Party.Address(ds));
        }

        [Fact]
        public void TaxMasterRatesReadBackTheDecimalsStored()
        {
            dsTaxMaster ds = new dsTaxMaster();
            drTaxMaster tax = ds.Tax_Mas.GetNewRow();
            tax.ICRate = 1.5m;
            tax.ICDRate = 2m;
            tax.AdSCRate = 0.25m;
            tax.TaxDRate = 12.5m;
            ds.Tax_Mas.Rows.Add(tax);

            // Each rate must read back the exact decimal that was stored.
            Assert.Equal(1.5m, tax.ICRate);
            Assert.Equal(2m, tax.ICDRate);
            Assert.Equal(0.25m, tax.AdSCRate);
            Assert.Equal(12.5m, tax.TaxDRate);
        }

        [Fact]
        public void AccomTypeCloneBindsItsAccommodationAndChargeTables()
        {
            dsAccomType cln = (dsAccomType)new dsAccomType().Clone();

            Assert.Same(cln.Tables["Accommodation_Mas"], cln.Accommodation);
            // The property names differ from the table names, so each property must be bound to
            // its table by that table name.
            Assert.Same(cln.Tables["AccomChargeDtl"], cln.AccomCharge_Dtl);
        }

        [Fact]
        public void CopiedInvoiceFindsItsLineByItsThreeKeysAndKeepsTheReturnTypeColumn()
        {
            dsPurchase ds = new dsPurchase();
            drDetail line = ds.Detail.GetNewRow();
            line.FKSeriesID = 3;
            line.ID = 12;
            line.FKReturnTypeID = 4;
            ds.Detail.AddRow(line);

            // The detail key is FKSeriesID, ID and SrNo, given as longs. SrNo is read back from
            // the row because the table assigns it.
            Assert.Same(line, ds.Detail.Find(new object[] { 3L, 12L, line.SrNo }));

            dsPurchase copy = (dsPurchase)ds.Copy();
            // In the copy, FKReturnTypeIDColumn must be the column named "ReturnTypeID".
            Assert.Same(copy.Detail.Columns["ReturnTypeID"], copy.Detail.FKReturnTypeIDColumn);
            Assert.Equal(4L, copy.Detail.Find(new object[] { 3L, 12L, line.SrNo }).FKReturnTypeID);
        }

        [Fact]
        public void ClonedFormExportKeepsItsMenuTable()
        {
            dsDynamicFrmExport cln = (dsDynamicFrmExport)new dsDynamicFrmExport().Clone();

            Assert.NotNull(cln.FormDtl);
            Assert.Same(cln.Tables["FormDtl"], cln.FormDtl);
        }

        [Fact]
        public void UserLocationLinkIsFoundByUserAndLocation()
        {
            dtUserLoc links = new dsStockLocation().UserLoc;
            drUserLoc link = links.GetNewRow();
            link.FKUserID = 2;
            link.FKLocationID = 7;
            links.AddRow(link);

            // The link is keyed on user and location together, so user 2 with location 8 finds
            // nothing.
            Assert.Same(link, links.Find(new object[] { 2L, 7L }));
            Assert.Null(links.Find(new object[] { 2L, 8L }));
        }

        [Fact]
        public void VoucherLinesTakenBeforeAddingGetTheirOwnSrNoAndANewVoucherStartsAtOne()
        {
            dsPurchase ds = new dsPurchase();
            drVoucherDtl first = ds.VoucherDtl.GetNewRow();
            drVoucherDtl second = ds.VoucherDtl.GetNewRow();
            ds.VoucherDtl.AddRow(first);
            ds.VoucherDtl.AddRow(second);

            // Both rows were taken before either was added, yet they get 1 and 2 rather than both
            // getting 1.
            Assert.Equal(1L, first.SrNo);
            Assert.Equal(2L, second.SrNo);

            ds.VoucherDtl.Clear();
            // Once the table is cleared, numbering restarts at 1.
            Assert.Equal(1L, ds.VoucherDtl.GetNewRow().SrNo);
        }

        [Fact]
        public void QueryStepsTakenOneAfterAnotherGetTheNextStepID()
        {
            // The table is built on its own, outside any DataSet, and still numbers its steps.
            dtQueryDtl dt = new dtQueryDtl();
            drQueryDtl first = dt.GetNewRow();
            dt.AddRow(first);
            drQueryDtl second = dt.GetNewRow();
            dt.AddRow(second);

            Assert.Equal(1L, first.StepID);
            Assert.Equal(2L, second.StepID);
        }
    }
}
