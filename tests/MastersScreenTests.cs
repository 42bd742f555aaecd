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
    /// A master's cycle through its screens on a newly deployed database: the country list opened from the program
    /// tree, its entry form opened as the list opens it (New, Form View), filled as a user fills it and saved and
    /// deleted by its own keys (Alt+S, Alt+D, the delete confirmed).
    /// </summary>
    [Collection("SqlServer")]
    public class MastersScreenTests
    {
        readonly SqlServerFixture sql;
        public MastersScreenTests(SqlServerFixture sql) { this.sql = sql; }

        [Fact]
        public void A_country_entered_through_its_screen_is_found_again_edited_and_deleted()
        {
            DeployDatabaseTests.PointProgramAt(sql, "Masters" + Guid.NewGuid().ToString("N").Substring(0, 6));
            Assert.Equal("", DeployDatabaseTests.ErrorsLogged(() => DeployDatabase.DeployDb.RunUpdateVersion("")));

            var dialogs = new List<string>();
            var shown = new List<string>();
            Action<Form> onEntry = null;
            Func<Form, string, Control> ctl = (f, n) => f.Controls.Find(n, true)[0];
            Action<Form, Keys> key = (f, k) => typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { new KeyEventArgs(k) });
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    if (f is CommonUI.CountryMaster)
                    {
                        var a = onEntry; onEntry = null;
                        // From the entry form's own loop, so that the dialogs it opens are answered here.
                        if (a != null) f.BeginInvoke(new Action(() => { a(f); f.Close(); }));
                        continue;
                    }
                    dialogs.Add(f.Text);
                    var yes = f.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Yes");
                    if (yes != null) yes.PerformClick(); else f.Close();
                }
            };
            timer.Start();
            string saved, edited, deleted;
            try
            {
                using (var main = new Dravevo.Base.frmMainPage())
                {
                    main.Show();
                    FirstRunTests.Login();
                    Func<CommonUI.frmCountryMaster> open = () => { main.FormInfo("102"); Application.DoEvents(); return Application.OpenForms.OfType<CommonUI.frmCountryMaster>().Single(); };
                    Func<CommonUI.frmCountryMaster, string> rows = l => string.Join("; ", l.dsBaseList.Tables[0].Select("PKID > 0").Select(r => r["Country"] + "/" + r["Capital"]));
                    Action<CommonUI.frmCountryMaster> pick = l => l.BindingContext[l.dsBaseList, l.dsBaseList.Tables[0].TableName].Position = 0;
                    var list = open();
                    onEntry = f => { ctl(f, "txtCountry").Text = "Wonderland"; ctl(f, "txtCapital").Text = "Looking Glass"; key(f, Keys.Alt | Keys.S); };
                    PayrollScreenTests.Field<ToolStripItem>(list, "rbtnNew").PerformClick();
                    saved = rows(list);
                    pick(list);
                    onEntry = f => { shown.Add(ctl(f, "txtCountry").Text + "/" + ctl(f, "txtCapital").Text); ctl(f, "txtCapital").Text = "Tulgey Wood"; key(f, Keys.Alt | Keys.S); };
                    list.OpenForm(list.FormInfo, false, true);
                    list.Close();
                    list = open();
                    edited = rows(list);
                    pick(list);
                    onEntry = f => { shown.Add(ctl(f, "txtCountry").Text + "/" + ctl(f, "txtCapital").Text); key(f, Keys.Alt | Keys.D); };
                    list.OpenForm(list.FormInfo, false, true);
                    deleted = rows(list);
                    list.Close();
                }
            }
            finally { timer.Stop(); timer.Dispose(); }
            Assert.Equal("Wonderland/Looking Glass", saved);
            // Found again, the entry form shows the record it read.
            Assert.Equal(new[] { "Wonderland/Looking Glass", "Wonderland/Tulgey Wood" }, shown);
            Assert.Equal("Wonderland/Tulgey Wood", edited);
            Assert.Equal("", deleted);
            Assert.Equal(new[] { "Alert", "Confirm Delete", "Alert" }, dialogs);
        }

        // The product master (list from the program tree, entry form by New, Alt+S) on a new database: its empty date box
        // keeps the discontinue date empty, so the list reads the product back.
        [Fact]
        public void A_product_entered_through_its_screen_is_found_again_in_its_list()
        {
            DeployDatabaseTests.PointProgramAt(sql, "Product" + Guid.NewGuid().ToString("N").Substring(0, 6));
            Assert.Equal("", DeployDatabaseTests.ErrorsLogged(() => DeployDatabase.DeployDb.RunUpdateVersion("")));
            var dialogs = new List<string>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !(f is Inventory.ProductMaster)).ToList())
                {
                    dialogs.Add(f.Text);
                    var yes = f.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Yes");
                    if (yes != null) yes.PerformClick(); else f.Close();
                }
            };
            timer.Start();
            string saved, found;
            try
            {
                using (var main = new Dravevo.Base.frmMainPage())
                {
                    main.Show();
                    FirstRunTests.Login();
                    var list = EnterProduct(main);
                    Func<Inventory.ProdMasterGrid> open = () => { main.FormInfo("127"); Application.DoEvents(); return Application.OpenForms.OfType<Inventory.ProdMasterGrid>().Single(); };
                    Func<Inventory.ProdMasterGrid, string> rows = l => string.Join("; ", l.dsBaseList.Tables[0].Select("PKID > 0").Select(r => r["Product"] + "/" + Convert.ToDecimal(r["MRP"]).ToString("0")));
                    saved = rows(list);
                    list.Close();
                    list = open();
                    found = rows(list);
                    list.Close();
                }
            }
            finally { timer.Stop(); timer.Dispose(); }
            Assert.Equal("Tea/50", saved);
            Assert.Equal("Tea/50", found);
            Assert.Equal(new[] { "Alert", "Alert" }, dialogs);
        }

        /// <summary>A started timer: the user master's entry form, as it opens, gets the action next() gives (none: left as it is)
        /// and is closed after it; every other dialog is kept in dialogs (title: message) and answered Yes, else closed.</summary>
        static Timer OnUserMaster(List<string> dialogs, Func<Action<Form>> next)
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    if (f is CommonUI.frmUserMaster)
                    {
                        var a = next();
                        if (a != null) f.BeginInvoke(new Action(() => { a(f); f.Close(); }));
                        continue;
                    }
                    var mb = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    dialogs.Add(f.Text + ": " + (mb != null ? Convert.ToString(mb.GetValue(f)).Trim() : ""));
                    var yes = f.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Yes");
                    if (yes != null) yes.PerformClick(); else f.Close();
                }
            };
            timer.Start();
            return timer;
        }

        // The user master on a new database (list from the program tree, Form View, New): the admin's form and a new user's
        // open with their values; a user with a right (it and its guest user made through their services, as the copy of
        // rights saves them) edited through it (Alt+S) is read back with its print count and Edit MRP right, the login's
        // read gives it its right, and the admin's login still reads its own rights.
        [Fact]
        public void A_user_edited_through_the_user_master_is_read_back_and_the_admin_logs_in_with_its_rights()
        {
            DeployDatabaseTests.PointProgramAt(sql, "Users" + Guid.NewGuid().ToString("N").Substring(0, 6));
            Assert.Equal("", DeployDatabaseTests.ErrorsLogged(() => DeployDatabase.DeployDb.RunUpdateVersion("")));
            var dialogs = new List<string>();
            var shown = new List<string>();
            Action<Form> onEntry = null;
            Func<Form, string, Control> ctl = (f, n) => f.Controls.Find(n, true)[0];
            var timer = OnUserMaster(dialogs, () => { var a = onEntry; onEntry = null; return a; });
            try
            {
                using (var main = new Dravevo.Base.frmMainPage())
                {
                    main.Show();
                    FirstRunTests.Login();
                    var guest = new wsTrekkerWinServices.wsGuestUser();
                    guest.dsGuestUser.Tables[0].Rows.Add(guest.dsGuestUser.Tables[0].NewRow()); guest.dsGuestUser.Tables[0].Rows[0]["GuestUser"] = "Ann"; guest.wsSaveData();
                    var user = new wsTrekkerWinServices.wsUserMaster();
                    var u = user.dsEmpUser.Transaction.GetNewRow(); user.dsEmpUser.Transaction.AddRow(u);
                    u.UserName = "ann"; u.Pwd = General.Encrypt("ann1"); u.Type = 'O'; u.FKEmpID = 2; u.FKRoleID = 1; u.FKBranchID = 1; u.ExpiryDate = DateTime.Today.AddYears(1);
                    user.dsEmpUser.UserLoc.Rows.Add(user.dsEmpUser.UserLoc.NewRow()); user.dsEmpUser.UserLoc.Rows[0]["FKLocationID"] = 1; user.dsEmpUser.UserLoc.Rows[0]["Select"] = true;
                    user.dsEmpUser.UserRightDetail.Rows.Add(user.dsEmpUser.UserRightDetail.NewRow()); user.dsEmpUser.UserRightDetail.Rows[0]["FKFormID"] = 165; user.dsEmpUser.UserRightDetail.Rows[0]["RightEdit"] = true;
                    user.wsSaveData();
                    main.FormInfo("165"); Application.DoEvents();
                    var list = Application.OpenForms.OfType<CommonUI.UserMaster>().Single();
                    Action<int> pick = i => list.BindingContext[list.dsBaseList, list.dsBaseList.Tables[0].TableName].Position = i;
                    Action<Form> read = f => shown.Add(ctl(f, "txtLoginId").Text + " " + ctl(f, "txtPrintCount").Text + "/" + ((CheckBox)ctl(f, "chkEditMRP")).Checked);
                    onEntry = read;
                    list.OpenForm(list.FormInfo, false, true);
                    onEntry = read;
                    PayrollScreenTests.Field<ToolStripItem>(list, "rbtnNew").PerformClick();
                    pick(1);
                    onEntry = f =>
                    {
                        ctl(f, "txtPrintCount").Text = "3"; ((CheckBox)ctl(f, "chkEditMRP")).Checked = true;
                        typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { new KeyEventArgs(Keys.Alt | Keys.S) });
                    };
                    list.OpenForm(list.FormInfo, false, true);
                    pick(1);
                    onEntry = read;
                    list.OpenForm(list.FormInfo, false, true);
                    list.Close();
                }
            }
            finally { timer.Stop(); timer.Dispose(); }
            Assert.Equal(new[] { "admin 1/False", " 1/False", "ann 3/True" }, shown);
            Assert.Equal(new[] { "Alert: Do You Want To Quit" }, dialogs);
            new BL.Main.blLogin().blUserRightAccessGet(2);
            Assert.Equal(true, General.gbldsRights.Tables[0].Rows.Cast<DataRow>().Single()["RightEdit"]);
            FirstRunTests.Login();
            Assert.Equal(473, General.gbldsRights.Tables[0].Rows.Count);
        }

        // The deployed admin (its guest user and expiry date from the default data) saved in the user master (list from the
        // program tree, Form View) with the purchase Edit Rate right ticked (Alt+S): the next login reads the right, as the
        // purchase lines' Rate column takes it (ucDetail).
        [Fact]
        public void The_deployed_admin_saved_with_the_purchase_edit_rate_right_has_it_at_the_next_login()
        {
            DeployDatabaseTests.PointProgramAt(sql, "Admin" + Guid.NewGuid().ToString("N").Substring(0, 6));
            Assert.Equal("", DeployDatabaseTests.ErrorsLogged(() => DeployDatabase.DeployDb.RunUpdateVersion("")));
            var dialogs = new List<string>();
            Action<Form> tick = f =>
            {
                ((CheckBox)f.Controls.Find("chkEditPurRate", true)[0]).Checked = true;
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { new KeyEventArgs(Keys.Alt | Keys.S) });
            };
            var timer = OnUserMaster(dialogs, () => { var a = tick; tick = null; return a; });
            try
            {
                using (var main = new Dravevo.Base.frmMainPage())
                {
                    main.Show();
                    FirstRunTests.Login();
                    Assert.False(General.gblboolEditPurRateForPur);
                    main.FormInfo("165"); Application.DoEvents();
                    var list = Application.OpenForms.OfType<CommonUI.UserMaster>().Single();
                    list.OpenForm(list.FormInfo, false, true);
                    list.Close();
                }
            }
            finally { timer.Stop(); timer.Dispose(); }
            Assert.Equal(new[] { "Alert: Do You Want To Quit" }, dialogs);
            General.gblboolEditPurRateForPur = false;
            FirstRunTests.Login();
            Assert.True(General.gblboolEditPurRateForPur);
        }

        // The user list (from the program tree): InActive picked in a user's Status column gives the row the status and its
        // description.
        [Fact]
        public void A_status_picked_in_the_user_lists_status_column_gives_the_row_its_description_too()
        {
            DeployDatabaseTests.PointProgramAt(sql, "Stat" + Guid.NewGuid().ToString("N").Substring(0, 6));
            Assert.Equal("", DeployDatabaseTests.ErrorsLogged(() => DeployDatabase.DeployDb.RunUpdateVersion("")));
            var timer = OnUserMaster(new List<string>(), () => null);
            string status;
            try
            {
                using (var main = new Dravevo.Base.frmMainPage())
                {
                    main.Show();
                    FirstRunTests.Login();
                    main.FormInfo("165"); Application.DoEvents();
                    var list = Application.OpenForms.OfType<CommonUI.UserMaster>().Single();
                    AccountsScreenTests.Cell(list.dgName, 0, "Status", "InActive");
                    var r = list.dsBaseList.Tables[0].Rows[0];
                    status = r["Status"] + " " + r["StatusDesc"];
                    list.Close();
                }
            }
            finally { timer.Stop(); timer.Dispose(); }
            Assert.Equal("I InActive", status);
        }

        /// <summary>The product Tea (MRP 50) entered through the product master's list and entry form (Alt+N, Alt+S), with its
        /// category and marketing group made through their services and picked from their lists (row 1, past "--New--"); gives back
        /// the list, still open.</summary>
        internal static Inventory.ProdMasterGrid EnterProduct(Dravevo.Base.frmMainPage main)
        {
            // Its category and marketing group, made through their services.
            var catg = new wsTrekkerWinServices.wsProdCategoryServices();
            catg.dsProdCategory.Tables[0].Rows.Add(catg.dsProdCategory.Tables[0].NewRow()); catg.dsProdCategory.Tables[0].Rows[0]["Category"] = "General"; catg.wsSaveData();
            var mkt = new wsTrekkerWinServices.wsMktGroup();
            mkt.dsMkgMktMaster.Tables[0].Rows.Add(mkt.dsMkgMktMaster.Tables[0].NewRow()); mkt.dsMkgMktMaster.Tables[0].Rows[0]["GroupName"] = "House"; mkt.wsSaveData();
            Func<Inventory.ProdMasterGrid> open = () => { main.FormInfo("127"); Application.DoEvents(); return Application.OpenForms.OfType<Inventory.ProdMasterGrid>().Single(); };
            var list = open();
            var entry = new Timer { Interval = 100 };
            entry.Tick += (s, e) =>
            {
                var f = Application.OpenForms.OfType<Inventory.ProductMaster>().FirstOrDefault(x => x.Modal);
                if (f == null) return;
                entry.Stop();
                f.BeginInvoke(new Action(() =>
                {
                    Func<string, Control> ctl = n => f.Controls.Find(n, true)[0];
                    ctl("txtProdName").Text = "Tea"; ((ComboBox)ctl("cboCategory")).SelectedIndex = 1; ((ComboBox)ctl("cboProdMktGroup")).SelectedIndex = 1;
                    ctl("txtUnit1").Text = "Pkt"; ctl("txtProdConv1").Text = "1"; ctl("txtProdMRP").Text = "50";
                    typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { new KeyEventArgs(Keys.Alt | Keys.S) });
                    f.Close();
                }));
            };
            entry.Start();
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { new KeyEventArgs(Keys.Alt | Keys.N) });
            entry.Dispose();
            return list;
        }

        /// <summary>
        /// An area allocation's area stays when its region box reports the region the area list is already filtered by
        /// (ReadData sets that filter for a record read back; leaving the region box reports its region).
        /// </summary>
        [Fact]
        public void An_area_allocations_area_stays_when_its_region_is_reported_unchanged()
        {
            DeployDatabaseTests.PointProgramAt(sql, "Area" + Guid.NewGuid().ToString("N").Substring(0, 6));
            var flags = BindingFlags.NonPublic | BindingFlags.Instance;
            long area = 0;
            string errors = DeployDatabaseTests.ErrorsLogged(() =>
            {
                DeployDatabase.DeployDb.RunUpdateVersion("");
                using (var f = new Dravevo.CommonUI.AreaAllocationMaster(0L, 0L))
                {
                    Func<string, ZenroLor.BrironexComboBox> cbo = n => (ZenroLor.BrironexComboBox)typeof(Dravevo.CommonUI.AreaAllocationMaster).GetField(n, flags).GetValue(f);
                    var regions = new DataTable();
                    regions.Columns.Add("PKID", typeof(long)); regions.Columns.Add("Region"); regions.Columns.Add("FKZoneID", typeof(long)); regions.Columns.Add("Zone");
                    regions.Rows.Add(5L, "North", 2L, "Hills");
                    var areas = new DataTable();
                    areas.Columns.Add("PKID", typeof(long)); areas.Columns.Add("Area");
                    areas.Rows.Add(7L, "Lake Side");
                    cbo("cboRegion").dtList = regions; cbo("cboRegion").SetData(regions, "PKID", "Region");
                    cbo("cboArea").dtList = areas; cbo("cboArea").SetData(areas, "PKID", "Area");
                    ((Dravevo.Custom_Controls.cboArea)cbo("cboArea")).FKRegionID = 5;
                    cbo("cboRegion").SelectedValue = 5L;
                    cbo("cboArea").SelectedValue = 7L;
                    typeof(Dravevo.CommonUI.AreaAllocationMaster).GetMethod("cboRegion_ValueChange", flags).Invoke(f, new object[] { f, EventArgs.Empty });
                    area = GeneralClass.SwilConvert.ToInt64(cbo("cboArea").SelectedValue);
                }
            });
            Assert.Equal(7L, area);
            Assert.True(errors == "", errors);
        }

        /// <summary>
        /// A locality picked on a new area allocation (no area chosen, so the list holds every locality) fills its area, and
        /// stays when the area box then reports that area.
        /// </summary>
        [Fact]
        public void An_area_allocations_picked_locality_stays_when_its_area_is_reported()
        {
            DeployDatabaseTests.PointProgramAt(sql, "Loc" + Guid.NewGuid().ToString("N").Substring(0, 6));
            var flags = BindingFlags.NonPublic | BindingFlags.Instance;
            long locality = 0;
            string errors = DeployDatabaseTests.ErrorsLogged(() =>
            {
                DeployDatabase.DeployDb.RunUpdateVersion("");
                using (var f = new Dravevo.CommonUI.AreaAllocationMaster(0L, 0L))
                {
                    Func<string, ZenroLor.BrironexComboBox> cbo = n => (ZenroLor.BrironexComboBox)typeof(Dravevo.CommonUI.AreaAllocationMaster).GetField(n, flags).GetValue(f);
                    var areas = new DataTable();
                    areas.Columns.Add("PKID", typeof(long)); areas.Columns.Add("Area"); areas.Columns.Add("FKRegionID", typeof(long)); areas.Columns.Add("Region");
                    areas.Rows.Add(7L, "Lake Side", 5L, "North");
                    var localities = new DataTable();
                    localities.Columns.Add("PKID", typeof(long)); localities.Columns.Add("Locality"); localities.Columns.Add("FKAreaID", typeof(long));
                    localities.Columns.Add("Area"); localities.Columns.Add("FKRegionID", typeof(long)); localities.Columns.Add("Region");
                    localities.Rows.Add(9L, "Jetty", 7L, "Lake Side", 5L, "North");
                    cbo("cboArea").dtList = areas; cbo("cboArea").SetData(areas, "PKID", "Area");
                    cbo("cboLocality").dtList = localities; cbo("cboLocality").SetData(localities, "PKID", "Locality");
                    cbo("cboLocality").SelectedValue = 9L;
                    typeof(Dravevo.CommonUI.AreaAllocationMaster).GetMethod("cboLocality_ValueChange", flags).Invoke(f, new object[] { f, EventArgs.Empty });
                    typeof(Dravevo.CommonUI.AreaAllocationMaster).GetMethod("cboArea_ValueChange", flags).Invoke(f, new object[] { f, EventArgs.Empty });
                    locality = GeneralClass.SwilConvert.ToInt64(cbo("cboLocality").SelectedValue);
                }
            });
            Assert.Equal(9L, locality);
            Assert.True(errors == "", errors);
        }
    }
}
