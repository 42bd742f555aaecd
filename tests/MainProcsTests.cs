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
    /// The procedures of the main, common-master and system code that the SQL Server stand-in serves (its ProcsMain.cs),
    /// through the screens and services that call them, on a database the program has just deployed.
    /// </summary>
    [Collection("SqlServer")]
    public class MainProcsTests
    {
        readonly SqlServerFixture sql;
        public MainProcsTests(SqlServerFixture sql) { this.sql = sql; }

        static readonly MethodInfo KeyDown = typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance);

        static T Ctl<T>(Control f, string name) where T : Control { return (T)f.Controls.Find(name, true)[0]; }

        /// <summary>A master's row saved through its service, as its entry screen saves it.</summary>
        static long Save(wsTrekkerWinServices.wsMaster ws, DataSet ds, params object[] values)
        {
            ws.wsGetUniqueData(0);
            DataRow r = ds.Tables[0].Rows.Count > 0 ? ds.Tables[0].Rows[0] : ds.Tables[0].NewRow();
            for (int i = 0; i < values.Length; i += 2) r[(string)values[i]] = values[i + 1];
            if (r.RowState == DataRowState.Detached) ds.Tables[0].Rows.Add(r);
            return ws.wsSaveData();
        }

        /// <summary>A user picks the row of that text (or value) from a combo's list (F4 opens it; the pick commits the change).</summary>
        static void Pick(ComboBox cbo, object item)
        {
            cbo.Focus();
            KeyDown.Invoke(cbo, new object[] { new KeyEventArgs(Keys.F4) });
            if (item is string) cbo.SelectedIndex = cbo.FindStringExact((string)item); else cbo.SelectedValue = item;
            typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(cbo, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        static IEnumerable<Control> Controls(Control c) { return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Controls(x))); }

        /// <summary>
        /// Runs action, taking down each dialog the program opens (its text kept in shown) but those entry handles, and gives
        /// back what GlobalError.ErrorHandling logged (errorlog.log) meanwhile.
        /// </summary>
        static string Dialogs(List<string> shown, Func<Form, bool> entry, Action action)
        {
            string log = System.IO.Path.Combine(General.gblstrExecutableDir, "errorlog.log");
            System.IO.File.Delete(log);
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    if (entry(f)) continue;
                    var mb = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    var grid = Controls(f).OfType<DataGridView>().FirstOrDefault();
                    shown.Add(f.Text + ": " + (mb != null ? Convert.ToString(mb.GetValue(f)).Trim() : grid == null ? "" : string.Join("; ", grid.Rows.Cast<DataGridViewRow>()
                        .Select(r => string.Join(" ", r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value).Trim()).Where(x => x != ""))).Where(x => x != ""))));
                    f.Close();
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return System.IO.File.Exists(log) ? System.IO.File.ReadAllText(log) : "";
        }

        /// <summary>
        /// The tax master (node 208) on a new database: Sales, Tax Type VAT, Tax Rate Category 5% give the code SV1
        /// (uspGetNewTaxCode); with its tax posting account picked it saves (Alt+S), its sales, return and claims posting
        /// accounts made by name (uspAccountGetID finds none, then the one made). The same choices then give SV11, and a
        /// second tax of that description finds the accounts made for the first.
        /// </summary>
        [Fact]
        public void A_sales_tax_gets_its_code_from_the_tax_master_and_saves_with_its_posting_accounts()
        {
            string code = null, next = null;
            var shown = new List<string>();
            DataRow tax = null;
            long output = 0, sales = 0, again = -1;
            PayrollScreenTests.NewDatabaseAndLogin(sql, "Tax");
            string errors = Dialogs(shown, d => false, () =>
            {
                var grp = new wsTrekkerWinServices.wsAccGroupService();
                long duties = Save(grp, grp.dsAccountGrp, "AccountGroup", "Duties And Taxes");
                var ledger = new wsTrekkerWinServices.wsLedgerAccount();
                output = Save(ledger, ledger.dsLedgerAccount, "Account", "Output VAT 5%", "FKAccGrpID", duties);
                using (var main = new Dravevo.Base.frmMainPage())
                {
                    var f = OpenTaxMaster(main);
                    Application.DoEvents();
                    Action choose = () =>
                    {
                        Pick(Ctl<ComboBox>(f, "cboTaxType"), "VAT");
                        Pick(Ctl<ComboBox>(f, "cboTaxRate"), "5%");
                        // The code is made as the rate's combo is left.
                        Ctl<TextBox>(f, "txtTaxCode").Focus(); Application.DoEvents();
                        Application.DoEvents();
                    };
                    choose();
                    code = Ctl<TextBox>(f, "txtTaxCode").Text;
                    Pick(Ctl<ComboBox>(f, "cboTTaxAcc"), "Output VAT 5%");
                    KeyDown.Invoke(f, new object[] { new KeyEventArgs(Keys.Alt | Keys.S) });
                    choose();
                    next = Ctl<TextBox>(f, "txtTaxCode").Text;
                    f.Close();
                }
                var taxes = new wsTrekkerWinServices.wsTaxMaster();
                taxes.wsGetData();
                tax = taxes.dsTaxList.Tax_Mas.Rows.Cast<DataRow>().Single();
                sales = new BL.Main.blGeneral().blGetFKID("uspAccountGetID", "Account", "Sales Within State On VAT Rate 5%");
                // A second tax of that description finds the posting accounts by their names rather than making them again.
                var second = new BL.CommonUI.blTaxMas();
                second.blGetUniqueData(0);
                var row = second.dsTax.Tax_Mas.NewRow();
                foreach (var c in new[] { "Rate", "Description", "AppliedOn", "InterState", "TaxType", "FKTPostAccID", "TaxRate" }) row[c] = tax[c];
                row["Code"] = "SV11";
                second.dsTax.Tax_Mas.Rows.Add(row);
                second.blValidData();
                again = second.dsTax.Tax_Mas[0].FKSPPostAccID;
            });
            Assert.True(errors == "", errors);
            Assert.Equal("SV1", code);
            Assert.Equal("SV11", next);
            Assert.Equal("SV1 S VAT 5 " + output, tax["Code"] + " " + tax["AppliedOn"] + " " + tax["TaxType"] + " " + Convert.ToDecimal(tax["TaxRate"]).ToString("0") + " " + tax["FKTPostAccID"]);
            Assert.True(sales > output);
            Assert.Equal(sales, Convert.ToInt64(tax["FKSPPostAccID"]));
            Assert.Equal(sales, again);
            Assert.Contains("Sales Return Within State On VAT Rate 5%", shown.First());
        }

        /// <summary>
        /// An entry's tax lines (blCalculateAcTax): a line of 1000 whose 5% tax has no IC rate, after one whose tax has 2%,
        /// takes no IC and a tax of 50.
        /// </summary>
        [Fact]
        public void A_tax_line_without_an_IC_rate_takes_no_IC_from_the_line_before()
        {
            PayrollScreenTests.NewDatabaseAndLogin(sql, "TaxIC");
            AccountBooksTests.Exec("INSERT INTO tblTax_Mas (Code, Rate, TaxRate, ICRate) VALUES (N'IC2', N'5', 5, 2)");
            AccountBooksTests.Exec("INSERT INTO tblTax_Mas (Code, Rate, TaxRate, ICRate) VALUES (N'IC0', N'5', 5, 0)");
            var taxes = new wsTrekkerWinServices.wsTaxMaster();
            taxes.wsGetData();
            var dt = new DataTable();
            foreach (var c in new[] { "ModeForm", "FKTaxID", "TaxCalcMethod", "FKAccountID", "GrossAmt", "TaxAmt", "SCAmt", "AdSCAmt", "TaxableAmt", "ICAmt", "ICRate", "SCRate", "AdSCRate", "SCOnAmt", "AdSCOnAmt" })
                dt.Columns.Add(c);
            foreach (var code in new[] { "IC2", "IC0" })
                dt.Rows.Add(0, taxes.dsTaxList.Tax_Mas.Rows.Cast<DataRow>().Single(r => (string)r["Code"] == code)["PKID"], "R", 1, 1000);

            new BL.CommonUI.blTaxMas().blCalculateAcTax(dt);

            Assert.Equal("20 51", Convert.ToDecimal(dt.Rows[0]["ICAmt"]).ToString("0") + " " + Convert.ToDecimal(dt.Rows[0]["TaxAmt"]).ToString("0"));
            Assert.Equal("0 50", Convert.ToDecimal(dt.Rows[1]["ICAmt"]).ToString("0") + " " + Convert.ToDecimal(dt.Rows[1]["TaxAmt"]).ToString("0"));
        }

        /// <summary>The tax master, opened as its tree node (208) opens it on the main page shown.</summary>
        static CommonUI.frmTaxMaster OpenTaxMaster(Dravevo.Base.frmMainPage main)
        {
            main.Show();
            // The messages, as the login loads them (the main page's making clears them).
            GlobalError.gbldsMsgDtl = null;
            new wsTrekkerWinServices.wsGeneralService().wsGetMsgDtl();
            main.FormInfo("208");
            Application.DoEvents();
            return Application.OpenForms.OfType<CommonUI.frmTaxMaster>().Single();
        }

        /// <summary>
        /// The tax master (node 208): SV1 saved, then the screen's New (Alt+N) and Purchase, VAT, 5% with its posting
        /// account save PV1 on the same screen, its choices kept as the next are made.
        /// </summary>
        [Fact]
        public void After_a_tax_is_saved_New_gives_a_purchase_tax_that_saves()
        {
            string taxes = null;
            var shown = new List<string>();
            PayrollScreenTests.NewDatabaseAndLogin(sql, "Tax2");
            string errors = Dialogs(shown, d => false, () =>
            {
                var ledger = new wsTrekkerWinServices.wsLedgerAccount();
                Save(ledger, ledger.dsLedgerAccount, "Account", "VAT Output", "FKAccGrpID", new wsTrekkerWinServices.wsGeneralService().wsGetFKID("uspAccGrpGetID", "AccountGroup", "Current Liabilities"));
                using (var main = new Dravevo.Base.frmMainPage())
                {
                    var f = OpenTaxMaster(main);
                    Action enter = () =>
                    {
                        Pick(Ctl<ComboBox>(f, "cboTaxType"), "VAT");
                        Pick(Ctl<ComboBox>(f, "cboTaxRate"), "5%");
                        Ctl<TextBox>(f, "txtTaxCode").Focus(); Application.DoEvents();
                        Pick(Ctl<ComboBox>(f, "cboTTaxAcc"), "VAT Output");
                        KeyDown.Invoke(f, new object[] { new KeyEventArgs(Keys.Alt | Keys.S) });
                    };
                    enter();
                    KeyDown.Invoke(f, new object[] { new KeyEventArgs(Keys.Alt | Keys.N) });
                    Ctl<RadioButton>(f, "optPurchase").PerformClick(); Application.DoEvents();
                    enter();
                    f.Close();
                }
                var ws = new wsTrekkerWinServices.wsTaxMaster();
                ws.wsGetData();
                taxes = string.Join("; ", ws.dsTaxList.Tax_Mas.Rows.Cast<DataRow>().Select(r => r["Code"] + " " + r["AppliedOn"] + " " + r["TaxType"] + " " + r["Rate"]).OrderBy(x => x));
            });
            Assert.True(errors == "", errors);
            Assert.Equal("PV1 P VAT 5%; SV1 S VAT 5%", taxes);
        }

        /// <summary>
        /// The user master (node 165, New) on a new database: a user of an employee, with the role, branch and expiry date the
        /// form gives, is refused until a location is ticked, its locations to tick being the administrator's billing ones
        /// (uspUserBillingLocGet); ticked, it saves. A second user of that employee is refused (uspUserCheck). The login's
        /// reads for the new user, as blValidateLogin makes them past the licence check, give its location and role.
        /// </summary>
        [Fact]
        public void A_user_made_in_the_user_master_with_a_location_ticked_logs_in_to_its_location()
        {
            var shown = new List<string>();
            string offered = null, location = null, locations = null;
            long emp = 0, clerk = -1, users = -1, rights = -1;
            bool storeHead = false;
            PayrollScreenTests.NewDatabaseAndLogin(sql, "User");
            Action<Form> onEntry = null;
            string errors = Dialogs(shown, d =>
            {
                if (!(d is CommonUI.frmUserMaster)) return false;
                var a = onEntry; onEntry = null;
                if (a != null) d.BeginInvoke(new Action(() => { a(d); d.Close(); }));
                return true;
            }, () =>
            {
                var ws = new wsTrekkerWinServices.wsEmployee();
                emp = Save(ws, ws.dsEmployee, "Employee", "Ravi Kumar", "Code", "E1", "Prefix", "Mr.", "DOJ", DateTime.Today);
                using (var main = new Dravevo.Base.frmMainPage())
                {
                    main.Show();
                    GlobalError.gbldsMsgDtl = null;
                    new wsTrekkerWinServices.wsGeneralService().wsGetMsgDtl();
                    main.FormInfo("165");
                    Application.DoEvents();
                    var list = Application.OpenForms.OfType<CommonUI.UserMaster>().Single();
                    Action<Form, string> enter = (f, name) =>
                    {
                        Ctl<TextBox>(f, "txtLoginId").Text = name;
                        Ctl<TextBox>(f, "txtLoginPass").Text = Ctl<TextBox>(f, "txtConfirmPWD").Text = "till42x";
                        Pick(Ctl<ComboBox>(f, "cboEmployee"), emp);
                        Pick(Ctl<ComboBox>(f, "cboRole"), "Store Head");
                        Pick(Ctl<ComboBox>(f, "cboBranch"), "Main Branch");
                        KeyDown.Invoke(f, new object[] { new KeyEventArgs(Keys.Alt | Keys.S) });
                        // The first save offers the locations to tick and is refused; one ticked, the save goes on.
                        var locs = ((CommonUI.frmUserMaster)f).dsBase.Tables["UserLoc"];
                        offered = string.Join(", ", locs.Rows.Cast<DataRow>().Select(r => r["StockLocation"] + " " + r["Select"]));
                        locs.Rows[0]["Select"] = true;
                        KeyDown.Invoke(f, new object[] { new KeyEventArgs(Keys.Alt | Keys.S) });
                    };
                    onEntry = f => enter(f, "clerk");
                    PayrollScreenTests.Field<ToolStripItem>(list, "rbtnNew").PerformClick();
                    onEntry = f => enter(f, "clerk2");
                    PayrollScreenTests.Field<ToolStripItem>(list, "rbtnNew").PerformClick();
                    list.Close();
                }
                var all = new wsTrekkerWinServices.wsUserMaster();
                all.wsGetData();
                users = all.dsEmpUserList.Tables[0].Rows.Count;
                // The login's reads for the user, past the licence check (blValidateLogin).
                string machine = "";
                var login = new BL.Main.blLogin();
                clerk = login.ExecuteSpWithParamaters("clerk", "till42x", ref machine);
                login.blUserRightAccessGet(clerk);
                rights = General.gbldsRights.Tables[0].Rows.Count;
                var um = new BL.Main.blUserMaster();
                locations = string.Join(", ", um.blGetUserLocation(clerk).Tables[0].Rows.Cast<DataRow>().Select(r => r["StockLocation"] + "/" + r["FKLocationID"]));
                General.gblstrUserID = clerk;
                storeHead = new BL.Main.blGeneral().blCheckUserByID("Store Head");
                um.blGetUniqueData(clerk);
                login.blSetUserLocation(um.dsEmpUser);
                location = General.gblstrUserLocation + "/" + General.gblIntUserDefLocationID;
            });
            Assert.True(errors == "", errors);
            Assert.Equal("Main Location False", offered);
            Assert.Equal(new[] { "Alert: User Master Please Select At Least One Billing Location", "Alert: User Master Please Select At Least One Billing Location",
                "Retail Graph: A User Already Exists For This Employee", "Save Data: Problem In Saving Data", "Alert: Do You Want To Quit" }, shown);
            Assert.Equal(2, users);
            Assert.Equal(2, clerk);
            Assert.Equal(0, rights);
            Assert.Equal("Main Location/1", locations);
            Assert.True(storeHead);
            Assert.Equal("Main Location/1", location);
        }

        /// <summary>A tax as the tax master saves it (its code made by uspGetNewTaxCode, its posting accounts by its check).</summary>
        internal static long SaveTax(char appliedOn, long postAcc)
        {
            var ws = new wsTrekkerWinServices.wsTaxMaster();
            ws.wsGetUniqueData(0);
            var r = ws.dsTax.Tax_Mas.NewRow();
            r["AppliedOn"] = appliedOn; r["InterState"] = 'S'; r["TaxType"] = "VAT"; r["Rate"] = "5%"; r["TaxRate"] = 5m; r["FKTPostAccID"] = postAcc;
            r["Description"] = (appliedOn == 'S' ? "Sales" : "Purchase") + " Within State On VAT Rate 5%";
            r["Code"] = ws.wsGetNewTaxCode(appliedOn + "V1");
            ws.dsTax.Tax_Mas.Rows.Add(r);
            ws.wsValidData();
            return ws.wsSaveData();
        }

        /// <summary>
        /// From the product list's New (node 127), the category's "--New--" opens the category master, where the alias is
        /// generated (uspGetAlias) and the sales tax SV1 and purchase tax PV1 are picked; saved, it is the product's
        /// category, and the product saves and shows in the product list with it.
        /// </summary>
        [Fact]
        public void A_category_made_from_the_product_entry_takes_its_taxes_and_the_product_is_listed()
        {
            var shown = new List<string>();
            DataRow catg = null;
            string listed = null;
            long sale = 0, purchase = 0;
            PayrollScreenTests.NewDatabaseAndLogin(sql, "Catg");
            Action<Form> onEntry = null, onCatg = null;
            string errors = Dialogs(shown, d =>
            {
                var a = d is Inventory.ProductMaster ? onEntry : d is Inventory.frmProdCategory ? onCatg : null;
                if (!(d is Inventory.ProductMaster || d is Inventory.frmProdCategory)) return false;
                if (d is Inventory.ProductMaster) onEntry = null; else onCatg = null;
                if (a != null) d.BeginInvoke(new Action(() => { a(d); d.Close(); }));
                return true;
            }, () =>
            {
                var grp = new wsTrekkerWinServices.wsAccGroupService();
                long duties = Save(grp, grp.dsAccountGrp, "AccountGroup", "Duties And Taxes");
                var ledger = new wsTrekkerWinServices.wsLedgerAccount();
                sale = SaveTax('S', Save(ledger, ledger.dsLedgerAccount, "Account", "Output VAT 5%", "FKAccGrpID", duties));
                purchase = SaveTax('P', Save(ledger, ledger.dsLedgerAccount, "Account", "Input VAT 5%", "FKAccGrpID", duties));
                var mkt = new wsTrekkerWinServices.wsMktGroup();
                Save(mkt, mkt.dsMkgMktMaster, "GroupName", "House");
                using (var main = new Dravevo.Base.frmMainPage())
                {
                    main.Show();
                    GlobalError.gbldsMsgDtl = null;
                    new wsTrekkerWinServices.wsGeneralService().wsGetMsgDtl();
                    main.FormInfo("127");
                    Application.DoEvents();
                    var list = Application.OpenForms.OfType<Inventory.ProdMasterGrid>().Single();
                    onCatg = f =>
                    {
                        Ctl<TextBox>(f, "txtCatgName").Text = "Beverages";
                        Ctl<Button>(f, "btnAutoGenerate").PerformClick();
                        Pick(Ctl<ComboBox>(f, "cboSalesTax"), "SV1");
                        Pick(Ctl<ComboBox>(f, "cboPurchaseTax"), "PV1");
                        KeyDown.Invoke(f, new object[] { new KeyEventArgs(Keys.Alt | Keys.S) });
                    };
                    onEntry = f =>
                    {
                        Pick(Ctl<ComboBox>(f, "cboProdMktGroup"), "House");
                        Pick(Ctl<ComboBox>(f, "cboCategory"), "--New--");
                        Ctl<TextBox>(f, "txtProdName").Text = "Tea";
                        Ctl<TextBox>(f, "txtUnit1").Text = "Pkt"; Ctl<TextBox>(f, "txtProdConv1").Text = "1"; Ctl<TextBox>(f, "txtProdMRP").Text = "50";
                        KeyDown.Invoke(f, new object[] { new KeyEventArgs(Keys.Alt | Keys.S) });
                    };
                    KeyDown.Invoke(list, new object[] { new KeyEventArgs(Keys.Alt | Keys.N) });
                    listed = string.Join("; ", list.dsBaseList.Tables[0].Rows.Cast<DataRow>().Select(r => r["Product"] + " " + r["FKProdCatgID"]));
                    list.Close();
                }
                var catgs = new wsTrekkerWinServices.wsProdCategoryServices();
                catgs.wsGetData();
                catg = catgs.dsProdCategoryList.Tables[0].Rows.Cast<DataRow>().Single();
            });
            Assert.True(errors == "", errors);
            Assert.Equal("Beverages 100000000001 " + sale + " " + purchase, catg["Category"] + " " + catg["Alias"] + " " + catg["FKSaleTaxID"] + " " + catg["FKPurchaseTaxID"]);
            Assert.Equal("Tea " + catg["PKProdCatgID"], listed);
        }

        /// <summary>
        /// System maintenance's Change Category (frmChangeCatg's calls): the old category's products are listed unticked
        /// (uspGetProdByCatg); the one ticked moves to the new category (uspUpdateCagchange), the other stays.
        /// </summary>
        [Fact]
        public void Change_category_moves_the_ticked_products_of_a_category()
        {
            string listed = null, after = null;
            PayrollScreenTests.NewDatabaseAndLogin(sql, "ChCatg");
            string errors = DeployDatabaseTests.ErrorsLogged(() =>
            {
                var catg = new wsTrekkerWinServices.wsProdCategoryServices();
                long oldCatg = Save(catg, catg.dsProdCategory, "Category", "Tea"), newCatg = Save(catg, catg.dsProdCategory, "Category", "Coffee");
                var prod = new wsTrekkerWinServices.wsProductMaster();
                foreach (var name in new[] { "Assam", "Mocha" }) Save(prod, prod.dsProduct, "Product", name, "NameToDisplay", name, "FKProdCatgID", oldCatg);
                var change = new wsTrekkerWinServices.wsCatgChange();
                var list = change.wsGetProdbyCatg(oldCatg).Tables[0];
                listed = string.Join(", ", list.Rows.Cast<DataRow>().Select(r => r["NameToDisplay"] + " " + r["Select"]));
                change.wsUpdateCatgInTran(newCatg, list.Rows[1]["PKProdID"].ToString().PadRight(12, ' '), false);
                prod.wsGetData();
                after = string.Join(", ", prod.dsProductList.Tables[0].Rows.Cast<DataRow>().Select(r => r["NameToDisplay"] + " " + r["FKProdCatgID"]));
            });
            Assert.True(errors == "", errors);
            Assert.Equal("Assam False, Mocha False", listed);
            Assert.Equal("Assam 1, Mocha 2", after);
        }

        /// <summary>
        /// Merge Masters (frmMergeMaster's calls): the country master's names for the value lists (uspGetMergeMasDDData);
        /// merging India into Bharat moves India's state to Bharat and India goes (uspUpdateMasterMerge).
        /// </summary>
        [Fact]
        public void Merging_a_master_into_another_moves_its_references_and_drops_it()
        {
            string values = null, states = null, countries = null;
            PayrollScreenTests.NewDatabaseAndLogin(sql, "Merge");
            string errors = DeployDatabaseTests.ErrorsLogged(() =>
            {
                var country = new wsTrekkerWinServices.wsCountry();
                long india = Save(country, country.dsCountry, "Country", "India"), bharat = Save(country, country.dsCountry, "Country", "Bharat");
                var state = new wsTrekkerWinServices.wsState();
                Save(state, state.dsState, "State", "Kerala", "FKCountryID", india);
                var merge = new wsTrekkerWinServices.wsmergeMaster();
                values = string.Join(", ", merge.wsGetDropDownData("tblCountry_Mas", "PKCountryID", "Country").Tables[0].Rows.Cast<DataRow>().Select(r => r["Country"] + " " + r["PKCountryID"]));
                var pairs = new DataSet(); pairs.Tables.Add("Table1"); pairs.Tables[0].Columns.Add("OldValue"); pairs.Tables[0].Columns.Add("NewValue");
                pairs.Tables[0].Rows.Add(india, bharat);
                // The key the merge screen makes of the master's key column: PKCountryID gives FKCountry.
                merge.wsSetMasterMerge("FKCountry", pairs);
                state.wsGetData();
                states = string.Join(", ", state.dsStateList.State_Mas.Rows.Cast<DataRow>().Select(r => r["State"] + " " + r["FKCountryID"]));
                countries = string.Join(", ", merge.wsGetDropDownData("tblCountry_Mas", "PKCountryID", "Country").Tables[0].Rows.Cast<DataRow>().Select(r => r["Country"]));
            });
            Assert.True(errors == "", errors);
            Assert.Equal("Bharat 2, India 1", values);
            Assert.Equal("Kerala 2", states);
            Assert.Equal("Bharat", countries);
        }

        /// <summary>Merge Masters (frmMergeMaster) with no master picked: Merge asks for one (SelMaster) rather than failing.</summary>
        [Fact]
        public void Merge_with_no_master_picked_asks_for_a_master()
        {
            var shown = new List<string>();
            PayrollScreenTests.NewDatabaseAndLogin(sql, "Merge2");
            string errors = Dialogs(shown, d => false, () =>
            {
                GlobalError.gbldsMsgDtl = null;
                new wsTrekkerWinServices.wsGeneralService().wsGetMsgDtl();
                using (var f = new CommonUI.frmMergeMaster())
                {
                    f.Show();
                    Application.DoEvents();
                    Ctl<Button>(f, "btnMerge").PerformClick();
                }
            });
            Assert.True(errors == "", errors);
            Assert.Equal(new[] { "Merge Master: Please Select Master" }, shown);
        }

        /// <summary>
        /// The query screen (frmQueryCreate's Execute): its query runs on the database with the screen's values as its
        /// parameters (uspGetQueryResult), and its table list and a table's columns come from the database (uspGetAllUserTables,
        /// uspGetAllColumnsAndType).
        /// </summary>
        [Fact]
        public void The_query_screens_query_runs_with_its_values_and_lists_the_databases_tables()
        {
            string result = null, columns = null;
            bool listed = false;
            PayrollScreenTests.NewDatabaseAndLogin(sql, "Query");
            string errors = DeployDatabaseTests.ErrorsLogged(() =>
            {
                var country = new wsTrekkerWinServices.wsCountry();
                foreach (var c in new[] { "India", "Nepal" }) Save(country, country.dsCountry, "Country", c);
                var q = new wsTrekkerWinServices.wsQueryDesigner();
                result = string.Join(", ", q.WsGetQueryResult("Select Country From tblCountry_Mas Where PKCountryID = @MainID", "", "", "", "", "", "", "2", DateTime.Today, DateTime.Today, "")
                    .Tables[0].Rows.Cast<DataRow>().Select(r => r[0]));
                listed = q.wsGetAllUserTables().Tables[0].Rows.Cast<DataRow>().Any(r => (string)r["TableName"] == "tblCountry_Mas");
                columns = string.Join(", ", q.WsGetAllRelatedColumnsAndTypes("tblCountry_Mas").Tables[0].Rows.Cast<DataRow>().Take(2).Select(r => r["ColumnsName"] + " " + r["ColumnType"]));
            });
            Assert.True(errors == "", errors);
            Assert.Equal("Nepal", result);
            Assert.True(listed);
            Assert.Equal("PKCountryID bigint, Country nvarchar", columns);
        }

        /// <summary>
        /// A query step's connection reads back as it was saved, so saving the step again keeps it.
        /// </summary>
        [Fact]
        public void A_query_steps_connection_reads_back_as_saved()
        {
            string connection = null;
            PayrollScreenTests.NewDatabaseAndLogin(sql, "QStep");
            string errors = DeployDatabaseTests.ErrorsLogged(() =>
            {
                var q = new wsTrekkerWinServices.wsQueryDesigner();
                long id = Save(q, q.dsQuery, "QueryStepName", "Stock", "QueryString", "Select 1", "Connection", "Shop");
                q.wsGetUniqueData(id);
                connection = q.dsQuery.QueryStep_Mas[0].Connection;
            });
            Assert.True(errors == "", errors);
            Assert.Equal("Shop", connection);
        }
    }
}
