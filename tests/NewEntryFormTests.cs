using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Dravevo.Tests
{
    /// <summary>
    /// A list screen's New on a new database, as the program opens it (the list from the program tree, its New): the entry
    /// form opens with nothing shown, takes a record by its own keys (Alt+S) and the list finds it.
    /// </summary>
    [Collection("SqlServer")]
    public class NewEntryFormTests
    {
        readonly SqlServerFixture sql;
        public NewEntryFormTests(SqlServerFixture sql) { this.sql = sql; }

        /// <summary>
        /// Opens the list of the tree's node and presses its New; the entry form it opens runs fill from its own loop and is
        /// closed. Gives back the list's rows (their columns joined by '/') and adds the dialogs shown meanwhile (a message
        /// list: its messages).
        /// </summary>
        internal static string NewThroughList(Dravevo.Base.frmMainPage main, string node, Action<Form> fill, List<string> dialogs, params string[] columns)
        {
            var driven = new HashSet<Form>();
            bool listing = true;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !driven.Contains(f)).ToList())
                {
                    if (f is Dravevo.Base.frmBaseFormView)
                    {
                        driven.Add(f);
                        f.BeginInvoke(new Action(() => { fill(f); if (!f.IsDisposed && f.Visible) f.Close(); }));
                        continue;
                    }
                    var mb = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    var grid = f.GetType().GetField("dsGrid", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (listing)
                        dialogs.Add(f.Text + ": " + Convert.ToString(mb != null ? mb.GetValue(f) : grid != null ? string.Join(", ", ((DataSet)grid.GetValue(f)).Tables.Cast<DataTable>()
                            .Where(t => t.Columns.Contains("Message")).SelectMany(t => t.Rows.Cast<DataRow>()).Select(r => r["Message"].ToString().Trim())) : "").Trim());
                    var yes = f.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Yes");
                    if (yes != null) yes.PerformClick(); else f.Close();
                }
            };
            timer.Start();
            try
            {
                main.FormInfo(node);
                Application.DoEvents();
                var list = Application.OpenForms.OfType<Dravevo.Base.frmBaseFormView>().Single(f => f.Tag != null && f.Tag.ToString() == node);
                PayrollScreenTests.Field<ToolStripItem>(list, "rbtnNew").PerformClick();
                Application.DoEvents();
                string rows = string.Join("; ", list.dsBaseList.Tables[0].Select("PKID > 0").Select(r => string.Join("/", columns.Select(c => r[c]))));
                listing = false;
                list.Close();
                return rows;
            }
            finally { timer.Stop(); timer.Dispose(); }
        }

        static void Save(Form f) { typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { new KeyEventArgs(Keys.Alt | Keys.S) }); }
        static Control Box(Form f, string name) { return f.Controls.Find(name, true)[0]; }

        Dravevo.Base.frmMainPage Login(string db)
        {
            PayrollScreenTests.NewDatabaseAndLogin(sql, db);
            var main = new Dravevo.Base.frmMainPage();
            main.Show();
            new wsTrekkerWinServices.wsGeneralService().wsGetMsgDtl();
            return main;
        }

        // The customer master's overdue days, an int its data set left empty: Mono's binding parsed the empty text it gave
        // the number box back into it (' is not a valid value for Int32.' as the form opened).
        [Fact]
        public void A_customer_entered_through_the_lists_New_is_found_in_the_list()
        {
            var dialogs = new List<string>();
            string rows;
            using (var main = Login("Cust"))
                rows = NewThroughList(main, "205", f => { Box(f, "txtCustomerName").Text = "Asha Traders"; Box(f, "txtOveDueDays").Text = "30"; Save(f); }, dialogs, "Party", "OverDueDays");
            Assert.Equal("Asha Traders/30", rows);
            Assert.Empty(dialogs);
        }

        [Fact]
        public void A_customer_with_no_name_is_refused_with_the_forms_message()
        {
            var dialogs = new List<string>();
            string rows;
            using (var main = Login("NoName"))
                rows = NewThroughList(main, "205", Save, dialogs, "Party");
            Assert.Equal("", rows);
            Assert.Equal(new[] { "Alert: Customer Vendor Name Cannot Be Empty" }, dialogs);
        }

        // The locality master's description box and the area allocation's dates were bound to columns their data sets lacked
        // ("Object reference not set to an instance of an object" as the form opened). The locality's area is made in the area
        // master, whose region list is the regions of no zone in particular.
        [Fact]
        public void A_locality_entered_through_the_lists_New_is_found_in_the_list_with_its_area()
        {
            var dialogs = new List<string>();
            string areas, localities;
            using (var main = Login("Loc"))
            {
                var zone = new wsTrekkerWinServices.wsZoneMaster();
                zone.dsZone.Tables[0].Rows.Add(zone.dsZone.Tables[0].NewRow()); zone.dsZone.Tables[0].Rows[0]["Zone"] = "West Zone"; zone.wsSaveData();
                var region = new wsTrekkerWinServices.wsRegion();
                region.dsRegion.Tables[0].Rows.Add(region.dsRegion.Tables[0].NewRow()); region.dsRegion.Tables[0].Rows[0]["Region"] = "Maharashtra"; region.dsRegion.Tables[0].Rows[0]["FKZoneID"] = 1L; region.wsSaveData();
                areas = NewThroughList(main, "106", f => { Box(f, "txtArea").Text = "West"; ((ComboBox)Box(f, "cboRegion")).SelectedValue = 1L; Save(f); }, dialogs, "Area", "Region");
                localities = NewThroughList(main, "108", f =>
                {
                    Box(f, "txtLocality").Text = "Kothrud"; Box(f, "txtDescription").Text = "Near the river"; ((ComboBox)Box(f, "cboArea")).SelectedValue = 1L; Save(f);
                }, dialogs, "Locality", "Description", "Area");
            }
            Assert.Equal("West/Maharashtra", areas);
            Assert.Equal("Kothrud/Near the river/West", localities);
            Assert.Empty(dialogs);
        }

        // The branch master's e-mail, website and contact boxes (columns its data set lacked) hold what is typed; a new
        // branch's key is checked against the registration (blValidateLock), which no licence gives here: refused.
        [Fact]
        public void A_branch_entered_through_the_lists_New_keeps_its_email_and_is_refused_without_a_registration()
        {
            var dialogs = new List<string>();
            string rows, email = null;
            using (var main = Login("Branch"))
                rows = NewThroughList(main, "210", f =>
                {
                    Box(f, "txtBranch").Text = "Pune"; Box(f, "txtNo").Text = "2"; Box(f, "txtPassword").Text = "pune1"; Box(f, "txtEmail").Text = "pune@shop.in";
                    email = Convert.ToString(((Dravevo.Base.frmBaseFormView)f).dsBase.Tables[0].Rows[0]["Email"]);
                    Save(f);
                }, dialogs, "Branch");
            Assert.Equal("pune@shop.in", email);
            Assert.Equal("Main Branch", rows);
            Assert.Equal("Alert: Branch Password Not Correct", dialogs.Last());
        }

        // The grids whose design layout named a column the bound table does not: the virtual item master's product column
        // (NameToDisplay) carries the product drop-down before it is bound, the refer-by master's target grid has its
        // "Rs./Qty" columns, captioned in the home currency.
        [Fact]
        public void The_virtual_item_and_refer_by_masters_open_through_New_with_their_grids_columns()
        {
            var dialogs = new List<string>();
            var seen = new List<string>();
            using (var main = Login("Grids"))
            {
                NewThroughList(main, "146", f => seen.Add(PayrollScreenTests.Field<C1.Win.C1TrueDBGrid.C1TrueDBGrid>(f, "dgVirtualItmDtl").Columns["NameToDisplay"].DropDown.Name), dialogs);
                NewThroughList(main, "214", f => seen.Add(PayrollScreenTests.Field<C1.Win.C1TrueDBGrid.C1TrueDBGrid>(f, "dgTarget").Columns["IncentiveQty"].Caption), dialogs);
            }
            Assert.Equal(new[] { "ddProduct", SystemClass.General.gblstrHomeCurrencyName + "/Qty" }, seen);
            Assert.Empty(dialogs);
        }

        // The stock location master's alias box was bound to a column its data set and table lacked ("Object reference not
        // set to an instance of an object" as the form opened), its All Customer box to a flag left empty. Its check counts
        // the billing locations through the licence's uspBillingLocationCount, left unserved: the program shows its error
        // (a detail box) and saves on.
        [Fact]
        public void A_stock_location_entered_through_the_lists_New_is_found_in_the_list_with_its_alias()
        {
            var dialogs = new List<string>();
            string rows;
            using (var main = Login("StockLoc"))
                rows = NewThroughList(main, "126", f =>
                {
                    Box(f, "txtName").Text = "Godown"; Box(f, "txtAlias").Text = "GD"; ((ComboBox)Box(f, "cboBranch")).SelectedValue = 1L; Save(f);
                }, dialogs, "StockLocation", "Alias");
            Assert.Equal("Main Location/; Godown/GD", rows);
            Assert.Equal(new[] { "Error: " }, dialogs);
        }
    }
}
