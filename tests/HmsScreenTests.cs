/*
 * Drives HMS masters and the OPD visit through their screens, each test on a new database it
 * deploys and logs into. A WinForms timer, ticking on the UI thread, watches for modal forms. Each
 * showing of the entry form takes the next queued step, a delete's question is answered Yes, and
 * any other dialog is closed. The steps must be queued and the timer started before the list's
 * buttons are clicked, because each click blocks until the modal entry form closes. After each
 * click a copy of the list's table is kept, so the assertions see the list after every step.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Dravevo.Tests
{
    /// <summary>
    /// An HMS master through its screen on a new database: a doctor entered in the entry form the doctor list
    /// opens (New), saved, found again in the list, edited and deleted (HMS.DoctorMaster, node 7009).
    /// </summary>
    [Collection("SqlServer")]
    public class HmsScreenTests
    {
        /// <summary>
        /// Shared through the SqlServer collection, so these tests never run in parallel with the
        /// other classes in that collection.
        /// </summary>
        readonly SqlServerFixture sql;
        public HmsScreenTests(SqlServerFixture sql) { this.sql = sql; }

        [Fact]
        public void ADoctorIsEnteredFoundAgainEditedAndDeletedThroughTheDoctorList()
        {
            // One action per showing of frmDoctorMaster, in this order: enter and save, read back
            // and edit, read back and delete.
            var steps = new Queue<Action<Form>>();
            // Name and contact as read from the entry form on its second and third showing.
            var seen = new List<string>();
            // A copy of the list's first table after each button click.
            var lists = new List<DataTable>();
            // The entry form opens as a dialog: each showing does the next step (after the tick, so that the
            // dialogs it meets are answered); the delete's question is answered Yes, any other dialog closed.
            var timer = new Timer { Interval = 50 };
            // Forms already given a step; without this, the timer ticking every 50 ms while the
            // form is open would dequeue a second step into the same showing.
            var driven = new HashSet<Form>();
            timer.Tick += (s, e) =>
            {
                // ToList takes a snapshot, since closing forms changes OpenForms while it is being
                // enumerated.
                foreach (var d in Application.OpenForms.Cast<Form>().Where(d => d.Modal && !driven.Contains(d)).ToList())
                {
                    if (d is Dravevo.HMS.frmDoctorMaster && steps.Count > 0)
                    {
                        driven.Add(d);
                        var step = steps.Dequeue();
                        // Closes the form after the step if the step left it open, so the list's
                        // ShowDialog returns and its button click can finish.
                        d.BeginInvoke((Action)(() => { step(d); if (!d.IsDisposed && d.Visible) d.Close(); }));
                    }
                    else if (d.Text == "Confirm Delete") d.DialogResult = DialogResult.Yes;
                    else d.Close();
                }
            };
            // Finds a control on a form by its field name.
            Func<Form, string, Control> c = (f, n) => PayrollScreenTests.Field<Control>(f, n);
            // DoEvents lets the click's effects be processed before the step goes on.
            Action<Form, string> click = (f, b) => { PayrollScreenTests.Field<ToolStripItem>(f, b).PerformClick(); Application.DoEvents(); };
            steps.Enqueue(f => { c(f, "txtName").Text = "Dr. Anita Rao"; c(f, "txtContactNo").Text = "9811112222"; click(f, "rbtnSave"); });
            steps.Enqueue(f => { seen.Add(c(f, "txtName").Text + " " + c(f, "txtContactNo").Text); c(f, "txtContactNo").Text = "9833334444"; click(f, "rbtnSave"); });
            steps.Enqueue(f => { seen.Add(c(f, "txtName").Text + " " + c(f, "txtContactNo").Text); click(f, "rbtnDelete"); });
            timer.Start();
            try
            {
                // New database and login before the main page is created, so the page starts with
                // the globals the login sets.
                PayrollScreenTests.NewDatabaseAndLogin(sql, "Hms");
                using (var main = new Dravevo.Base.frmMainPage())
                {
                    main.Show();
                    // Message details are read through the service, as the login does, before any
                    // screen opens.
                    new wsTrekkerWinServices.wsGeneralService().wsGetMsgDtl();
                    main.FormInfo("7009");
                    Application.DoEvents();
                    var list = Application.OpenForms.OfType<Dravevo.HMS.DoctorMaster>().Single();
                    // Pass 0 clicks New (step 1 saves), passes 1 and 2 click Form View on the
                    // list's only row (steps 2 and 3). Each click returns only after the entry
                    // form closes, so lists[0] holds Dr. Anita Rao and lists[2] is empty after the
                    // delete.
                    for (int i = 0; i < 3; i++)
                    {
                        click(list, i == 0 ? "rbtnNew" : "rbtnFormView");
                        // Copied so that later refreshes of the list leave this snapshot
                        // unchanged.
                        lists.Add(list.dsBaseList.Tables[0].Copy());
                    }
                    list.Close();
                }
            }
            finally { timer.Stop(); timer.Dispose(); }
            // Saved and listed; opened from the list with what was saved, then with the edit; deleted.
            Assert.Equal("Dr. Anita Rao", lists[0].Rows.Cast<DataRow>().Single()["ReferBy"]);
            // Only two entries, because the first step reads nothing back.
            Assert.Equal(new[] { "Dr. Anita Rao 9811112222", "Dr. Anita Rao 9833334444" }, seen);
            // The contact number is listed in the Phone2 column, so after the edit it shows the
            // new number.
            Assert.Equal("9833334444", lists[1].Rows.Cast<DataRow>().Single()["Phone2"]);
            Assert.Empty(lists[2].Rows);
        }

        /// <summary>Runs the list's New, then its Form View, each showing of the entry form T doing the next step; the delete's question answered Yes.</summary>
        internal static List<DataTable> ThroughTheEntryForm<T>(Func<Dravevo.Base.frmMainPage, Form> open, params Action<Form>[] steps) where T : Form
        {
            // steps.Length also sets the number of clicks, pairing each step with one click: New
            // for the first, Form View for the rest.
            var queue = new Queue<Action<Form>>(steps);
            var lists = new List<DataTable>();
            var timer = new Timer { Interval = 50 };
            var driven = new HashSet<Form>();
            timer.Tick += (s, e) =>
            {
                foreach (var d in Application.OpenForms.Cast<Form>().Where(d => d.Modal && !driven.Contains(d)).ToList())
                {
                    // Only forms of type T take steps; once the queue is empty, further showings
                    // of T are closed like any other dialog.
                    if (d is T && queue.Count > 0)
                    {
                        driven.Add(d);
                        var step = queue.Dequeue();
                        d.BeginInvoke((Action)(() => { step(d); if (!d.IsDisposed && d.Visible) d.Close(); }));
                    }
                    else if (d.Text == "Confirm Delete") d.DialogResult = DialogResult.Yes;
                    else d.Close();
                }
            };
            timer.Start();
            try
            {
                using (var main = new Dravevo.Base.frmMainPage())
                {
                    main.Show();
                    new wsTrekkerWinServices.wsGeneralService().wsGetMsgDtl();
                    // Cast to reach dsBaseList; open must return a list of this kind, or the cast
                    // throws InvalidCastException.
                    var list = (Dravevo.Base.frmBaseFormView)open(main);
                    for (int i = 0; i < steps.Length; i++)
                    {
                        PayrollScreenTests.Field<ToolStripItem>(list, i == 0 ? "rbtnNew" : "rbtnFormView").PerformClick();
                        Application.DoEvents();
                        lists.Add(list.dsBaseList.Tables[0].Copy());
                    }
                    list.Close();
                }
            }
            finally { timer.Stop(); timer.Dispose(); }
            // One table per step, in step order.
            return lists;
        }

        [Fact]
        public void AServiceIsEnteredFoundAgainEditedAndDeletedThroughTheServiceList()
        {
            var seen = new List<string>();
            Func<Form, string, Control> c = (f, n) => PayrollScreenTests.Field<Control>(f, n);
            Action<Form, string> click = (f, b) => { PayrollScreenTests.Field<ToolStripItem>(f, b).PerformClick(); Application.DoEvents(); };
            // OnLeave is protected, so it is called through reflection to run the combo's leave
            // handling as if focus had moved on.
            var onLeave = typeof(Control).GetMethod("OnLeave", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            PayrollScreenTests.NewDatabaseAndLogin(sql, "Svc");
            // A category row inserted directly; the combo below is set to key 1, which this row is
            // taken to have on the new database.
            SystemClass.GlobalConnection.ExecuteSQLQuery("INSERT INTO tblProdCatg_Mas (Category, Alias) VALUES (N'Consultation', N'CON')");
            var lists = ThroughTheEntryForm<Dravevo.HMS.frmServiceMaster>(main => { main.FormInfo("7011"); Application.DoEvents(); return Application.OpenForms.OfType<Dravevo.HMS.ServiceMaster>().Single(); },
                f =>
                {
                    var catg = PayrollScreenTests.Field<ZenroLor.BrironexComboBox>(f, "cboSerCatg");
                    // Focus first, then the value, then leave, so the pick passes through the same
                    // handlers as a user's pick.
                    catg.Focus(); catg.SelectedValue = 1L; onLeave.Invoke(catg, new object[] { EventArgs.Empty });
                    c(f, "txtServiceName").Text = "X-Ray Chest"; c(f, "txtStdCharges").Text = "350"; click(f, "rbtnSave");
                },
                f => { seen.Add(c(f, "txtServiceName").Text + " " + c(f, "txtStdCharges").Text); c(f, "txtStdCharges").Text = "400"; click(f, "rbtnSave"); },
                f => { seen.Add(c(f, "txtServiceName").Text + " " + c(f, "txtStdCharges").Text); click(f, "rbtnDelete"); });
            // Saved and listed; opened from the list with what was saved, then with the edit; deleted.
            Assert.Equal("X-Ray Chest", lists[0].Rows.Cast<DataRow>().Single()["NameToDisplay"]);
            // Charges come back with two decimals, so the typed 350 reads as 350.00.
            Assert.Equal(new[] { "X-Ray Chest 350.00", "X-Ray Chest 400.00" }, seen);
            // The list shows the standard charges in its SaleRate column.
            Assert.Equal(400m, Convert.ToDecimal(lists[1].Rows.Cast<DataRow>().Single()["SaleRate"]));
            Assert.Empty(lists[2].Rows);
        }
    
        // An OPD visit as a user enters it: the patient from the header's list, a service (made through the service master) from
        // the lines grid's list and its quantity typed, Alt+S; read back through its service, opened again from the screen's
        // browse list (Alt+E), then deleted (Alt+D).
        [Fact]
        public void AnOpdVisitIsEnteredFoundAgainAndDeletedThroughItsScreen()
        {
            Func<Form, string, Control> c = (f, n) => PayrollScreenTests.Field<Control>(f, n);
            var onLeave = typeof(Control).GetMethod("OnLeave", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            PayrollScreenTests.NewDatabaseAndLogin(sql, "Opd");
            SystemClass.GlobalConnection.ExecuteSQLQuery("INSERT INTO tblProdCatg_Mas (Category, Alias) VALUES (N'Consultation', N'CON')");
            // Only one step, so the service is saved once and the returned lists are ignored.
            ThroughTheEntryForm<Dravevo.HMS.frmServiceMaster>(main => { main.FormInfo("7011"); Application.DoEvents(); return Application.OpenForms.OfType<Dravevo.HMS.ServiceMaster>().Single(); },
                f =>
                {
                    var catg = PayrollScreenTests.Field<ZenroLor.BrironexComboBox>(f, "cboSerCatg");
                    catg.Focus(); catg.SelectedValue = 1L; onLeave.Invoke(catg, new object[] { EventArgs.Empty });
                    c(f, "txtServiceName").Text = "X-Ray Chest"; c(f, "txtStdCharges").Text = "350"; PayrollScreenTests.Field<ToolStripItem>(f, "rbtnSave").PerformClick();
                });
            var patients = new wsTrekkerWinServices.wsCustomerService();
            patients.wsGetUniqueData(0);
            var p = patients.dsParty.Transaction.NewRow();
            p["Customer"] = p["Party"] = "Ram Patient"; p["Status"] = 'A';
            patients.dsParty.Transaction.Rows.Add(p);
            // wsSaveData returns the new customer's key, which the header's party combo is then
            // set to.
            long patient = patients.wsSaveData();
            var ws = new wsTrekkerWinServices.wsSalesInvoice();
            // left starts at -1, so a block that never reaches its read fails the assertion on 0.
            string saved = null, found = null; int left = -1;
            PayrollScreenTests.OpeningTheFirstBrowsedEntry(() =>
            {
                using (var main = new Dravevo.Base.frmMainPage())
                {
                    main.Show();
                    new wsTrekkerWinServices.wsGeneralService().wsGetMsgDtl();
                    main.FormInfo("7001"); Application.DoEvents();
                    var opd = Application.OpenForms.OfType<Dravevo.HMS.frmOPDRegistration>().Single();
                    // The new entry's series, used to read the saved visit back through the
                    // service.
                    long series = Convert.ToInt64(opd.dsBase.Tables[0].Rows[0]["FKSeriesID"]);
                    opd.ucHeader.cboParty.Focus();
                    opd.ucHeader.cboParty.SelectedValue = patient;
                    var grid = (DataGridView)opd.ucDetail.dgInvDtl;
                    Action<string> at = column =>
                    {
                        grid.Focus();
                        grid.CurrentCell = grid[grid.Columns.Cast<DataGridViewColumn>().First(x => x.DataPropertyName == column).Index, 0];
                        Application.DoEvents();
                        grid.BeginEdit(true);
                    };
                    at("NameToDisplay");
                    var services = opd.ucDetail.ddProductList;
                    // The service is picked by its trimmed name; a visible cell is chosen because
                    // DataGridView refuses a hidden cell as its current cell.
                    services.CurrentCell = services.Rows.Cast<DataGridViewRow>().First(r => r.Cells["NameToDisplay"].Value.ToString().Trim() == "X-Ray Chest").Cells.Cast<DataGridViewCell>().First(x => x.Visible);
                    // Enter through the protected OnKeyDown, as if pressed on the list, puts the
                    // picked service into the line.
                    typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(services, new object[] { new KeyEventArgs(Keys.Enter) });
                    at("Qty");
                    // Marks the cell dirty and ends the edit, so the typed quantity is committed
                    // to the line's row before the save.
                    grid.EditingControl.Text = "1"; grid.NotifyCurrentCellDirty(true); grid.EndEdit();
                    opd.SetKeyDown(Keys.Alt | Keys.S);
                    // Reads back entry 1 of the series, the first saved on this new database.
                    ws.wsGetData(series, 1);
                    saved = string.Join(", ", ws.dsInvoice.Detail.Rows.Cast<DataRow>().Select(r => r["NameToDisplay"].ToString().Trim() + " " + Convert.ToDecimal(r["Rate"]).ToString("0"))) + " party " + ws.dsInvoice.Transaction[0].FKPartyID;
                    // Alt+E opens the browse list; found expects entry 1 loaded back into dsBase
                    // with its line.
                    opd.SetKeyDown(Keys.Alt | Keys.E);
                    found = opd.dsBase.Tables[0].Rows[0]["EntryNo"] + " " + string.Join(", ", opd.dsBase.Tables["Detail"].Rows.Cast<DataRow>().Select(r => r["NameToDisplay"].ToString().Trim()));
                    // Alt+D deletes the entry, so reading entry 1 again gives no header rows.
                    opd.SetKeyDown(Keys.Alt | Keys.D);
                    ws.wsGetData(series, 1);
                    left = ws.dsInvoice.Transaction.Count;
                    opd.Close();
                }
            });
            // The rate is the service's standard charge of 350 from the master, and the party is
            // the patient picked.
            Assert.Equal("X-Ray Chest 350 party " + patient, saved);
            Assert.Equal("1 X-Ray Chest", found);
            Assert.Equal(0, left);
        }
    }
}
