using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Dravevo.Tests
{
    /// <summary>
    /// A combo's "--New--" as an entry form offers it: the master it opens saves a record, which the combo then holds.
    /// </summary>
    [Collection("SqlServer")]
    public class ComboNewTests
    {
        readonly SqlServerFixture sql;
        public ComboNewTests(SqlServerFixture sql) { this.sql = sql; }

        static readonly MethodInfo KeyDown = typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
        static T Box<T>(Form f, string name) where T : Control { return (T)f.Controls.Find(name, true)[0]; }

        /// <summary>A user picks the row of that text from a combo's list (F4 opens it; the pick commits the change).</summary>
        static void Pick(ComboBox cbo, string text)
        {
            cbo.Focus();
            KeyDown.Invoke(cbo, new object[] { new KeyEventArgs(Keys.F4) });
            cbo.SelectedIndex = cbo.FindStringExact(text);
            typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(cbo, new object[] { EventArgs.Empty });
        }

        // The region combo fills its list in its own SetDropDown (the regions of its zone); its master's record was looked
        // up by the prefix in the list the combo no longer shows, so the new region was not selected ("Region Name Cannot Be
        // Empty" as the area was saved).
        [Fact]
        public void A_region_made_through_the_area_masters_New_is_the_areas_region_and_the_locality_saves()
        {
            var dialogs = new List<string>();
            string localities;
            object regionPicked = null;
            using (var main = Login("ComboNew"))
            {
                var zone = new wsTrekkerWinServices.wsZoneMaster();
                zone.dsZone.Tables[0].Rows.Add(zone.dsZone.Tables[0].NewRow()); zone.dsZone.Tables[0].Rows[0]["Zone"] = "West Zone"; zone.wsSaveData();
                localities = NewEntryFormTests.NewThroughList(main, "108", f =>
                {
                    if (f is CommonUI.RegionMaster)
                    {
                        Box<TextBox>(f, "txtRegion").Text = "Maharashtra"; Box<ComboBox>(f, "cboZone").SelectedValue = 1L;
                    }
                    else if (f is CommonUI.AreaMaster)
                    {
                        Box<TextBox>(f, "txtArea").Text = "West"; Pick(Box<ComboBox>(f, "cboRegion"), "--New--");
                        regionPicked = Box<ComboBox>(f, "cboRegion").SelectedValue;
                    }
                    else
                    {
                        Box<TextBox>(f, "txtLocality").Text = "Kothrud"; Pick(Box<ComboBox>(f, "cboArea"), "--New--");
                    }
                    KeyDown.Invoke(f, new object[] { new KeyEventArgs(Keys.Alt | Keys.S) });
                }, dialogs, "Locality", "Area");
            }
            Assert.Equal(1L, regionPicked);
            Assert.Equal("Kothrud/West", localities);
            Assert.Empty(dialogs);
        }

        // The advance booking list shows a booking's accommodation type by the name the type master keeps (Description), in its
        // Accom Type column: the list's join named it as that table's name column, which the booking's list does not show.
        [Fact]
        public void An_advance_booking_entered_through_its_lists_New_shows_its_accommodation_type()
        {
            var dialogs = new List<string>();
            string rows;
            using (var main = Login("AdvBook"))
            {
                var type = new wsTrekkerWinServices.wsAccomType();
                type.dsAccomType.Tables[0].Rows.Add(type.dsAccomType.Tables[0].NewRow()); type.dsAccomType.Tables[0].Rows[0]["Description"] = "Deluxe"; type.wsSaveData();
                rows = NewEntryFormTests.NewThroughList(main, "6821", f =>
                {
                    Box<ComboBox>(f, "cboAccomType").SelectedValue = 1L; Box<Control>(f, "rtxtReference").Text = "Mr Rao";
                    ((ZenroLor.BrironexTimePicker)f.Controls.Find("tpFromTime", true)[0]).Value = DateTime.Today.AddHours(10);
                    KeyDown.Invoke(f, new object[] { new KeyEventArgs(Keys.Alt | Keys.S) });
                }, dialogs, "AccomType", "Reference");
            }
            Assert.Equal("Deluxe/Mr Rao", rows);
            Assert.Empty(dialogs);
        }

        // The date box's calendar was shown through Mono's ToolStripDropDown.Show, which made it the keyboard's capture and kept it
        // once closed: after a date was picked the screen took no keys (Tab, Escape) until a click.
        [Fact]
        public void A_date_picked_from_an_entry_screens_calendar_leaves_the_keyboard_to_the_screen()
        {
            var dialogs = new List<string>();
            object keyboard = "", picked = null;
            using (var main = Login("Calendar"))
                NewEntryFormTests.NewThroughList(main, "6821", f =>
                {
                    var date = (C1.Win.C1Input.C1DateEdit)f.Controls.Find("dtpBookingDate", true)[0];
                    date.OpenCalendar();
                    var popup = (ToolStripDropDown)typeof(C1.Win.C1Input.C1DateEdit).GetField("popup", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(date);
                    var cal = ((ToolStripControlHost)popup.Items[0]).Control;
                    typeof(MonthCalendar).GetMethod("OnDateSelected", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(cal, new object[] { new DateRangeEventArgs(new DateTime(2026, 5, 3), new DateTime(2026, 5, 3)) });
                    Application.DoEvents();
                    picked = date.Value;
                    keyboard = typeof(Application).GetProperty("KeyboardCapture", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null, null);
                }, dialogs);
            Assert.Equal(new DateTime(2026, 5, 3), ((DateTime)picked).Date);
            Assert.Null(keyboard);
            Assert.Empty(dialogs);
        }

        // A picker lists its first page of rows by name (15, the combo's page), and the keys typed in it reached no fetch of the
        // rows starting with the text typed: an account past that page (Wages, the 16th by name with the deployed 11) could not
        // be picked, here as the credit card type's posting account (an entry form: a screen of the main page hands its keys to
        // the main page's KeyPreview handler, which under Mono fails to load the WPF desktop form).
        [Fact]
        public void An_account_past_a_pickers_first_page_is_picked_by_typing_its_start()
        {
            var dialogs = new List<string>();
            long wages = 0;
            object picked = null;
            string rows;
            using (var main = Login("Picker"))
            {
                var ledger = new wsTrekkerWinServices.wsLedgerAccount();
                long expenses = new wsTrekkerWinServices.wsGeneralService().wsGetFKID("uspAccGrpGetID", "AccountGroup", "Indirect Expenses");
                foreach (var name in new[] { "Rent", "Salary", "Telephone", "Travel", "Wages" })
                    wages = AccountBooksTests.Save(ledger, ledger.dsLedgerAccount, "Account", name, "FKAccGrpID", expenses);
                rows = NewEntryFormTests.NewThroughList(main, "202", f =>
                {
                    Box<Control>(f, "txtCreditCard").Text = "Visa";
                    var cbo = Box<ComboBox>(f, "cboAccount");
                    cbo.Focus();
                    Type(cbo, "Wa");
                    Pick(cbo, "Wages");
                    picked = cbo.SelectedValue;
                    KeyDown.Invoke(f, new object[] { new KeyEventArgs(Keys.Alt | Keys.S) });
                }, dialogs, "CreditCardType", "FKPostingID");
            }
            Assert.Equal(wages, Convert.ToInt64(picked));
            Assert.Equal("Visa/" + wages, rows);
            Assert.Empty(dialogs);
        }

        // A name typed in a combo was refused on Tab ("Please Select A Valid Account", the field emptied): the combo stand-in kept
        // AutoCompletion without completing the text to the first row starting with it. "VAT" typed in the credit card type's
        // posting account (an entry form, as above) is VAT Output, kept on Tab and saved.
        [Fact]
        public void An_account_typed_by_its_start_is_kept_on_Tab()
        {
            var dialogs = new List<string>();
            long vat = 0;
            object kept = null;
            string rows;
            using (var main = Login("Typed"))
            {
                var ledger = new wsTrekkerWinServices.wsLedgerAccount();
                vat = AccountBooksTests.Save(ledger, ledger.dsLedgerAccount, "Account", "VAT Output", "FKAccGrpID", new wsTrekkerWinServices.wsGeneralService().wsGetFKID("uspAccGrpGetID", "AccountGroup", "Current Liabilities"));
                rows = NewEntryFormTests.NewThroughList(main, "202", f =>
                {
                    Box<Control>(f, "txtCreditCard").Text = "Visa";
                    var cbo = Box<ComboBox>(f, "cboAccount");
                    cbo.Focus();
                    Type(cbo, "VAT");
                    typeof(Control).GetMethod("ProcessDialogKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(cbo, new object[] { Keys.Tab });
                    Application.DoEvents();
                    kept = cbo.SelectedValue;
                    KeyDown.Invoke(f, new object[] { new KeyEventArgs(Keys.Alt | Keys.S) });
                }, dialogs, "CreditCardType", "FKPostingID");
            }
            Assert.Empty(dialogs);
            Assert.Equal(vat, Convert.ToInt64(kept));
            Assert.Equal("Visa/" + vat, rows);
        }

        /// <summary>Types the text into the control as the keyboard does: each key's down, character and up messages.</summary>
        static void Type(Control c, string text)
        {
            var xplat = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI");
            var msg = typeof(Control).Assembly.GetType("System.Windows.Forms.Msg");
            var send = xplat.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).First(m => m.Name == "SendMessage" && m.GetParameters().Length == 4 && m.GetParameters()[1].ParameterType == msg);
            foreach (char ch in text)
            {
                var key = (IntPtr)(int)char.ToUpper(ch);
                send.Invoke(null, new object[] { c.Handle, Enum.ToObject(msg, 0x100), key, (IntPtr)1 });
                send.Invoke(null, new object[] { c.Handle, Enum.ToObject(msg, 0x102), (IntPtr)(int)ch, (IntPtr)1 });
                send.Invoke(null, new object[] { c.Handle, Enum.ToObject(msg, 0x101), key, (IntPtr)unchecked((int)0xC0000001) });
                Application.DoEvents();
            }
        }

        Dravevo.Base.frmMainPage Login(string db)
        {
            PayrollScreenTests.NewDatabaseAndLogin(sql, db);
            var main = new Dravevo.Base.frmMainPage();
            main.Show();
            new wsTrekkerWinServices.wsGeneralService().wsGetMsgDtl();
            return main;
        }
    }
}
