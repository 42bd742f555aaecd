/*
 * Each test makes and logs into its own new database, runs its steps inside
 * DeployDatabaseTests.ErrorsLogged, and captures results into locals. The assertions run after
 * that call, so a failure reports both the values and the error log that ErrorsLogged returns.
 * Screen tests open a form through frmMainPage.FormInfo and take it from Application.OpenForms.
 * They drive it with its keys and with Control's protected OnKeyDown and OnLeave, raised by
 * reflection. Service tests call the wsTrekkerWinServices classes directly and read the affected
 * tables back with SQL.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SystemClass;
using Xunit;

namespace Dravevo.Tests
{
    /// <summary>
    /// The accounts', payroll's and utilities' procedures of the SQL stand-in (stubs/SqlServer/ProcsAccount.cs) through the
    /// program's screens and services, on a database the program deployed: a draft payment voucher posted from the voucher
    /// list, an employee's advance read and deducted by the monthly salary, the masters the import refers to found by name,
    /// and the utilities' changes (a party's posting account, the rates of a product's lots, a product merged into another).
    /// </summary>
    [Collection("SqlServer")]
    public class AccountProcsTests
    {
        /// <summary>
        /// Tests of the "SqlServer" collection share one SqlServerFixture instance, and xUnit runs
        /// them one after another, never in parallel.
        /// </summary>
        readonly SqlServerFixture sql;
        public AccountProcsTests(SqlServerFixture sql) { this.sql = sql; }

        /// <summary>
        /// OnKeyDown and OnLeave are protected on Control, so they are fetched once by reflection
        /// and invoked on any form or control to run its key and leave handling without real input.
        /// </summary>
        static readonly MethodInfo KeyDown = typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic);
        static readonly MethodInfo Leave = typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic);

        /// <summary>A report screen's View, as its button runs it, waited for until its background fetch is bound.</summary>
        static void View(Dravevo.frmReportbaseNew f)
        {
            // BaseViewData starts the fetch; the rows are bound only once the worker completes.
            f.BaseViewData();
            var worker = PayrollScreenTests.Field<System.ComponentModel.BackgroundWorker>(f, "bgWorker");
            // The loop runs at least 5 rounds (about 100 ms) even while the worker is not busy, so
            // a fetch that starts after BaseViewData returns is still waited for. It gives up
            // after 200 rounds, about 4 seconds. DoEvents lets the worker's completion run on this
            // UI thread and bind the rows.
            for (int i = 0; i < 200 && (worker.IsBusy || i < 5); i++) { System.Threading.Thread.Sleep(20); Application.DoEvents(); }
        }

        [Fact]
        public void APaymentVoucherSavedAsADraftIsPostedFromTheVoucherListAndFoundAgainAsFinal()
        {
            // The -1 and null starting values match no asserted value, so a step the lambda never
            // reached fails its assertion rather than passing by default.
            int drafts = -1, left = -1;
            string listed = null, found = null, draftButton = null;
            PayrollScreenTests.NewDatabaseAndLogin(sql, "Post");
            string errors = DeployDatabaseTests.ErrorsLogged(() =>
            {
                // Rent made in the deployed Indirect Expenses through the ledger's service; Cash is the deployment's.
                var ledger = new wsTrekkerWinServices.wsLedgerAccount();
                // The group's key is looked up by name through wsGetFKID, so the test does not
                // depend on the key the deployment gave Indirect Expenses.
                AccountBooksTests.Save(ledger, ledger.dsLedgerAccount, "Account", "Rent", "FKAccGrpID", new wsTrekkerWinServices.wsGeneralService().wsGetFKID("uspAccGrpGetID", "AccountGroup", "Indirect Expenses"));
                using (var main = new Dravevo.Base.frmMainPage())
                {
                    main.Show();
                    new wsTrekkerWinServices.wsGeneralService().wsGetMsgDtl();
                    // The payment voucher (node 365): Rent debited 500 against Cash, saved as a draft (Alt+R).
                    main.FormInfo("365");
                    Application.DoEvents();
                    // Single throws if the node opened no voucher screen or more than one, so a
                    // screen left open by an earlier step fails here.
                    var v = Application.OpenForms.OfType<Dravevo.Account.frmVouchers>().Single();
                    AccountsScreenTests.Cell(v.ucDetail.dgVoucherDtl, 0, "Account", "Rent");
                    AccountsScreenTests.Cell(v.ucDetail.dgVoucherDtl, 0, "Debit", "500");
                    // The Cash line gets only its account; no credit is typed, and the voucher's
                    // net is expected to come out as 500.
                    AccountsScreenTests.Cell(v.ucDetail.dgVoucherDtl, 1, "Account", "Cash");
                    v.SetKeyDown(Keys.Alt | Keys.R);
                    v.Close();
                    // The voucher list (node 362) of today's drafts: View, then Post (Alt+S), then View again.
                    main.FormInfo("362");
                    Application.DoEvents();
                    var list = Application.OpenForms.OfType<Dravevo.Account.frmInvVoucherList>().Single();
                    View(list);
                    var rows = PayrollScreenTests.Field<DataSet>(list, "dsVoucherList").Tables[0];
                    drafts = rows.Rows.Count;
                    // Each row becomes, for example, "V_PY 1 500 draft True": the series, the
                    // entry number, NetAmt 500.00 formatted with "0" as 500, and DraftMode's
                    // boolean printed as True.
                    listed = string.Join("; ", rows.Rows.Cast<DataRow>().Select(r => r["Series"] + " " + r["EntryNo"] + " " + Convert.ToDecimal(r["NetAmt"]).ToString("0") + " draft " + r["DraftMode"]));
                    // Alt+S on the list posts the drafts it shows. The second View then rereads
                    // the list, which must now be empty of today's drafts.
                    KeyDown.Invoke(list, new object[] { new KeyEventArgs(Keys.Alt | Keys.S) });
                    View(list);
                    left = PayrollScreenTests.Field<DataSet>(list, "dsVoucherList").Tables[0].Rows.Count;
                    list.Close();
                    // Found again by its number in the payment voucher: final now, so it offers "Convert To Draft".
                    main.FormInfo("365");
                    Application.DoEvents();
                    v = Application.OpenForms.OfType<Dravevo.Account.frmVouchers>().Single();
                    // Find types "1" into the header's entry number combo and then moves focus to
                    // the grid, so the combo's leave handling loads that voucher.
                    AccountsScreenTests.Find(v, "1");
                    // Gives "draft False, 2 lines" once the posted voucher is read back with its
                    // Rent and Cash lines.
                    found = "draft " + v.dsBase.Tables[0].Rows[0]["DraftMode"] + ", " + v.dsBase.Tables["Voucher_Dtl"].Rows.Count + " lines";
                    // The ribbon button's caption follows the loaded voucher's mode; a final
                    // voucher offers the reverse action.
                    draftButton = PayrollScreenTests.Field<ZenroLor.BrironexRibbonButton>(v, "rbtnDraft").Text;
                    v.Close();
                }
            });
            Assert.Equal(1, drafts);
            // One draft listed, with its series, number 1, amount 500 and DraftMode True, shows
            // the draft save reached the list before posting.
            Assert.Equal("V_PY 1 500 draft True", listed);
            Assert.Equal(0, left);
            Assert.Equal("draft False, 2 lines", found);
            Assert.Equal("Convert To Draft", draftButton);
            Assert.True(errors == "", errors);
        }

        [Fact]
        public void ADraftPaymentVoucherPostedFromVerifyVoucherIsFinalAndLeavesItsList()
        {
            int drafts = -1, left = -1;
            PayrollScreenTests.NewDatabaseAndLogin(sql, "Vfy");
            string errors = DeployDatabaseTests.ErrorsLogged(() =>
            {
                var ledger = new wsTrekkerWinServices.wsLedgerAccount();
                AccountBooksTests.Save(ledger, ledger.dsLedgerAccount, "Account", "Rent", "FKAccGrpID", new wsTrekkerWinServices.wsGeneralService().wsGetFKID("uspAccGrpGetID", "AccountGroup", "Indirect Expenses"));
                using (var main = new Dravevo.Base.frmMainPage())
                {
                    main.Show();
                    new wsTrekkerWinServices.wsGeneralService().wsGetMsgDtl();
                    // Rent paid 500 in cash, saved as a draft (Alt+R) in the payment voucher (node 365).
                    main.FormInfo("365");
                    Application.DoEvents();
                    var v = Application.OpenForms.OfType<Dravevo.Account.frmVouchers>().Single();
                    AccountsScreenTests.Cell(v.ucDetail.dgVoucherDtl, 0, "Account", "Rent");
                    AccountsScreenTests.Cell(v.ucDetail.dgVoucherDtl, 0, "Debit", "500");
                    AccountsScreenTests.Cell(v.ucDetail.dgVoucherDtl, 1, "Account", "Cash");
                    v.SetKeyDown(Keys.Alt | Keys.R);
                    v.Close();
                    // Verify Voucher (node 364): View, Post (Alt+S), View again.
                    main.FormInfo("364");
                    Application.DoEvents();
                    var list = Application.OpenForms.OfType<Dravevo.Reports.frmVerifyVchr>().Single();
                    View(list);
                    // This screen binds its rows to dsReport rather than a named voucher-list
                    // field, so the counts before and after Alt+S are read there.
                    drafts = list.dsReport.Tables[0].Rows.Count;
                    KeyDown.Invoke(list, new object[] { new KeyEventArgs(Keys.Alt | Keys.S) });
                    View(list);
                    left = list.dsReport.Tables[0].Rows.Count;
                    list.Close();
                }
            });
            Assert.Equal(1, drafts);
            Assert.Equal(0, left);
            Assert.True(errors == "", errors);
        }

        [Fact]
        public void AnEmployeesAdvanceIsReadByTheMonthlySalaryAndWhatOneEntryDeductsIsLeftOutOfTheNext()
        {
            decimal read = -1, readLine = -1, before = -1, next = -1, attendance = -1;
            PayrollScreenTests.NewDatabaseAndLogin(sql, "Adv");
            string errors = DeployDatabaseTests.ErrorsLogged(() =>
            {
                // The rows below refer to the employee and the HRA head as 1, the key these first
                // inserts into the new database are expected to get.
                GlobalConnection.ExecuteSQLQuery("INSERT INTO tblEmp_Mas (Prefix, Employee, Code) VALUES (N'Mr.', N'Ravi Kumar', N'E001')");
                GlobalConnection.ExecuteSQLQuery("INSERT INTO tblPRSalHead_Mas (SalHeadName, SalHeadFormula, SalHeadValue, SalHeadType) VALUES (N'HRA', 0, 40, 1)");
                GlobalConnection.ExecuteSQLQuery("INSERT INTO tblPRSalStur_Mas (FKEmpID, SalBasic, SalCTC, Employee) VALUES (1, 10000, 15000, N'Ravi Kumar')");
                GlobalConnection.ExecuteSQLQuery("INSERT INTO tblPRSalStur_Dtl (FKID, FKSalSturID, SrNo, FKSalHeadID, SalHeadName, SalHeadFormula, SalHeadFormulaDef, SalHeadValue, SalHeadType, SalHeadTypeDef, ModeForm) VALUES (1, 1, 1, 1, N'HRA', 0, N'Basic Salary', 40, 1, N'Earnings', 0)");
                // An advance of 1500 given yesterday (Advance Detail's save).
                var adv = new wsTrekkerWinServices.wsAdvanceDtl();
                // Reading with ID 0 returns the table's columns with no rows, so a new row with
                // key 0 is added and saved as a fresh advance.
                var ds = adv.wsGetAdvDtlByID(0);
                var row = ds.Tables[0].NewRow();
                // The advance is dated yesterday, so it falls before the salary entry dated today.
                row["PKAdvID"] = 0; row["FKEmpID"] = 1; row["FKSalHeadID"] = 1; row["AdvDt"] = DateTime.Today.AddDays(-1); row["AdvAmount"] = 1500m;
                ds.Tables[0].Rows.Add(row);
                adv.wsSetAdvDtl(ds);
                using (var main = new Dravevo.Base.frmMainPage())
                {
                    main.Show();
                    new wsTrekkerWinServices.wsGeneralService().wsGetMsgDtl();
                    // The screen's node number is the integer value of PayrollMenu.MonthlySalary.
                    main.FormInfo(((int)General.PayrollMenu.MonthlySalary).ToString());
                    Application.DoEvents();
                    var f = Application.OpenForms.OfType<Dravevo.Payroll.frmMonthlySalary>().Single();
                    // pick focuses the combo, sets its value and raises its leave handling, as a
                    // user choosing and tabbing away would. The keys are passed as long values.
                    Action<string, object> pick = (n, val) => { var c = PayrollScreenTests.Field<ZenroLor.BrironexComboBox>(f, n); c.Focus(); c.SelectedValue = val; Leave.Invoke(c, new object[] { EventArgs.Empty }); };
                    pick("cboEmployee", 1L);
                    pick("cboMonth", 4L);
                    // The entry's date left: the advances are read for it.
                    var date = PayrollScreenTests.Field<Control>(f, "dtpDate");
                    // The date goes into the bound row rather than the picker. The leave raised
                    // next makes the screen read the advances for that date.
                    f.dsInvoice.SalaryHeadTrn[0].EntDate = DateTime.Today;
                    date.Focus();
                    Leave.Invoke(date, new object[] { EventArgs.Empty });
                    // Focus moves off the date picker so its leave completes before the advance
                    // totals are read.
                    PayrollScreenTests.Field<Control>(f, "cboEmployee").Focus();
                    read = f.dsInvoice.SalaryHeadTrn[0].EmpAdvance;
                    readLine = f.dsInvoice.EmpAdvanceDtl.Rows.Cast<DataRow>().Sum(r => Convert.ToDecimal(r["AdvanceAmount"]));
                    // 500 of it ticked to deduct (as the Deduct Advance window's Back leaves it), and the entry saved.
                    var line = f.dsInvoice.EmpAdvanceDtl.Rows[0];
                    // The first advance line is ticked with 500 to deduct, and the header's
                    // DeductAmount matches it, as the Deduct Advance window leaves both.
                    line["Checked"] = true; line["DeductAmount"] = 500m;
                    f.dsInvoice.SalaryHeadTrn[0].DeductAmount = 500m;
                    f.SetKeyDown(Keys.Alt | Keys.S);
                    f.Close();
                }
                // The next entry reads what is left; the attendance's total advance is the same.
                var ws = new wsTrekkerWinServices.wsMonthlySalary();
                // A fresh service reads the advances again for today and employee 1, as the next
                // salary entry would.
                ws.wsGetEmpAdvance(DateTime.Today, 1, 0);
                next = ws.dsSalCTC.SalaryHeadTrn[0].EmpAdvance;
                before = Convert.ToDecimal(ws.dsSalCTC.EmpAdvanceDtl.Rows[0]["PreviousAmount"]);
                // Column1 is the name ADO.NET gives an unnamed result column, here the employee's
                // total advance.
                attendance = Convert.ToDecimal(adv.wsGetAdvAmtByID(1).Tables[0].Rows[0]["Column1"]);
            });
            // Trace: the 1500 advance is read whole by the first entry (1500 in the header and its
            // line). The entry deducts 500, so the next read shows 500 already deducted and 1000
            // left, which the attendance total also shows.
            Assert.Equal(1500m, read);
            Assert.Equal(1500m, readLine);
            Assert.Equal(500m, before);
            Assert.Equal(1000m, next);
            Assert.Equal(1000m, attendance);
            Assert.True(errors == "", errors);
        }

        [Fact]
        public void TheImportFindsTheMastersItsRowsReferToByName()
        {
            // made starts at 0, so Assert.True(made > 0) fails if SetNewZone was never reached.
            long made = 0, found = -1, missing = -1, district = -1;
            PayrollScreenTests.NewDatabaseAndLogin(sql, "Imp");
            string errors = DeployDatabaseTests.ErrorsLogged(() =>
            {
                GlobalConnection.ExecuteSQLQuery("INSERT INTO tblDistrict_Mas (District) VALUES (N'Jaipur')");
                using (var main = new Dravevo.Base.frmMainPage())
                {
                    main.Show();
                    main.FormInfo("613");
                    Application.DoEvents();
                    var f = Application.OpenForms.OfType<Dravevo.Utilities.ExportImportTranMaster>().Single();
                    // A region row's zone, missing, is made by the import (SetNewZone), then found by its name as the next row gives it.
                    made = f.SetNewZone("North");
                    f.Close();
                }
                var general = new wsTrekkerWinServices.wsGeneralService();
                // The lookup is given "north" in lower case and must still find "North"; a name
                // with no row, such as "South", yields 0.
                found = general.wsGetFKID("uspZoneGetID", "Zone", "north");
                missing = general.wsGetFKID("uspZoneGetID", "Zone", "South");
                // Jaipur is the only district inserted into the new database, so its key is
                // expected to be 1.
                district = general.wsGetFKID("uspDistrictGetID", "District", "Jaipur");
            });
            Assert.True(made > 0);
            Assert.Equal(made, found);
            Assert.Equal(0, missing);
            Assert.Equal(1, district);
            Assert.True(errors == "", errors);
        }

        [Fact]
        public void APartysPostingAccountIsChangedWithItsEntriesWhenAsked()
        {
            string before = null, after = null, entries = null;
            long first = 0, north = 0;
            PayrollScreenTests.NewDatabaseAndLogin(sql, "Chg");
            string errors = DeployDatabaseTests.ErrorsLogged(() =>
            {
                // The two posting accounts made in the deployed Sundry Debtors through the ledger's service.
                var ledger = new wsTrekkerWinServices.wsLedgerAccount();
                // Both posting accounts go into the deployment's Sundry Debtors, its key found by
                // name.
                long debtors = new wsTrekkerWinServices.wsGeneralService().wsGetFKID("uspAccGrpGetID", "AccountGroup", "Sundry Debtors");
                first = AccountBooksTests.Save(ledger, ledger.dsLedgerAccount, "Account", "Debtors", "FKAccGrpID", debtors);
                north = AccountBooksTests.Save(ledger, ledger.dsLedgerAccount, "Account", "Debtors North", "FKAccGrpID", debtors);
                // Asha and Bina, inserted in that order into the new table, are expected as
                // customers 1 and 2, both posting to the first account.
                AccountBooksTests.Exec("INSERT INTO tblCustomer_Mas (Customer, Party, FKPostingID) VALUES (N'Asha', N'Asha', @p0)", first);
                AccountBooksTests.Exec("INSERT INTO tblCustomer_Mas (Customer, Party, FKPostingID) VALUES (N'Bina', N'Bina', @p0)", first);
                // Invoice 1 belongs to Asha and invoice 2 to Bina, both posted to the first
                // account, so a change can be seen on one and not the other.
                AccountBooksTests.Exec("INSERT INTO tblSalesInv_Trn (FKSeriesID, EntryNo, FKCustomerID, FKPostAccID) VALUES (1, 1, 1, @p0)", first);
                AccountBooksTests.Exec("INSERT INTO tblSalesInv_Trn (FKSeriesID, EntryNo, FKCustomerID, FKPostAccID) VALUES (1, 2, 2, @p0)", first);
                var ws = new wsTrekkerWinServices.wsChangePostingAccount();
                before = Convert.ToString(ws.wsGetCustVendAccID('C', 1).Tables[0].Rows[0]["Account"]);
                // The call moves customer 1's posting account to "Debtors North". The assertions
                // check that the party's master and Asha's invoice both change while Bina's
                // invoice keeps the first account.
                ws.wsChangePostingAccUpd(1, 'C', 1, north);
                after = Convert.ToString(ws.wsGetCustVendAccID('C', 1).Tables[0].Rows[0]["Account"]);
                // Keys are joined in the order the query returns the rows, expected here as Asha's
                // invoice first.
                entries = string.Join(",", GlobalConnection.ExecuteQuery("SELECT FKPostAccID FROM tblSalesInv_Trn").Tables[0].Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            });
            Assert.Equal("Debtors", before);
            Assert.Equal("Debtors North", after);
            // Asha's invoice moves to the new account; Bina's stays.
            Assert.Equal(north + "," + first, entries);
            Assert.True(errors == "", errors);
        }

        [Fact]
        public void TheNewRatesGoToTheLotsOfTheOldRatesAndAMergedProductsRowsToTheProductKept()
        {
            string rates = null, merged = null;
            int products = -1;
            PayrollScreenTests.NewDatabaseAndLogin(sql, "Rate");
            string errors = DeployDatabaseTests.ErrorsLogged(() =>
            {
                // Soap and Soap Bar become products 1 and 2. Soap gets two lots, and Soap Bar one
                // lot with the same rates as Soap's first.
                GlobalConnection.ExecuteSQLQuery("INSERT INTO tblProd_Mas (Product) VALUES (N'Soap')");
                GlobalConnection.ExecuteSQLQuery("INSERT INTO tblProd_Mas (Product) VALUES (N'Soap Bar')");
                GlobalConnection.ExecuteSQLQuery("INSERT INTO tblProdLot_Dtl (FKProdID, MRP, SaleRate, PurchaseRate) VALUES (1, 20, 18, 15)");
                GlobalConnection.ExecuteSQLQuery("INSERT INTO tblProdLot_Dtl (FKProdID, MRP, SaleRate, PurchaseRate) VALUES (1, 22, 20, 16)");
                GlobalConnection.ExecuteSQLQuery("INSERT INTO tblProdLot_Dtl (FKProdID, MRP, SaleRate, PurchaseRate) VALUES (2, 20, 18, 15)");
                // Update Rate on the rate basis (R): the lots of MRP 20, sale rate 18, purchase rate 15 of Soap take MRP 25, sale rate 23.
                new wsTrekkerWinServices.wsUpdRateAtBranch().wsSetProdRate(new object[] { 1L, 'R', 20m, 18m, 15m, 25m, 23m });
                // Trace: only Soap's lot at 20/18/15 matches the old rates, so it becomes 25/23.
                // Soap's 22/20 lot differs, and Soap Bar's 20/18 lot belongs to product 2, so both
                // stay.
                rates = string.Join("; ", GlobalConnection.ExecuteQuery("SELECT FKProdID, MRP, SaleRate FROM tblProdLot_Dtl").Tables[0].Rows.Cast<DataRow>()
                    .Select(r => r[0] + " " + Convert.ToDecimal(r[1]).ToString("0") + "/" + Convert.ToDecimal(r[2]).ToString("0")));
                // Soap Bar merged into Soap (the merge file's rows of old and new products).
                var pair = new DataSet("NewDataSet");
                // DataSet.GetXml writes this as a NewDataSet element holding one Table1 row,
                // mapping old product 2 to new product 1.
                var t = pair.Tables.Add("Table1"); t.Columns.Add("FKProdIDOld", typeof(long)); t.Columns.Add("FKProdIDNew", typeof(long)); t.Rows.Add(2L, 1L);
                new wsTrekkerWinServices.wsSetProdMerge().wsMergeProducts(pair.GetXml());
                // After the merge, all three lots belong to Soap ("1,1,1") and only one product
                // row is left.
                merged = string.Join(",", GlobalConnection.ExecuteQuery("SELECT FKProdID FROM tblProdLot_Dtl").Tables[0].Rows.Cast<DataRow>().Select(r => r[0].ToString()));
                products = GlobalConnection.ExecuteQuery("SELECT PKProdID FROM tblProd_Mas").Tables[0].Rows.Count;
            });
            Assert.Equal("1 25/23; 1 22/20; 2 20/18", rates);
            Assert.Equal("1,1,1", merged);
            Assert.Equal(1, products);
            Assert.True(errors == "", errors);
        }
    }
}
