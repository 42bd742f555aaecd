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
    /// Masters used by hand on a new database behind the licence check: the series master's grid (node 209) and the
    /// user master's employee combo (node 165).
    /// </summary>
    [Collection("SqlServer")]
    public class MasterFixTests
    {
        readonly SqlServerFixture sql;
        public MasterFixTests(SqlServerFixture sql) { this.sql = sql; }

        /// <summary>
        /// A new row typed in the series master's grid (its transaction and location) and saved with its series left empty
        /// is refused with the master's own message; with its series typed (and saved while that cell is still being edited)
        /// it is saved and found again in the list, as the screen opened anew reads it.
        /// </summary>
        [Fact]
        public void A_series_typed_in_the_series_masters_grid_is_saved_and_found_again_in_its_list()
        {
            PayrollScreenTests.NewDatabaseAndLogin(sql, "Ser");
            var refused = new List<string>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    if (f is frmDetailGridmsg)
                        refused.Add(string.Join("; ", PayrollScreenTests.Field<DataSet>(f, "dsGrid").Tables[0].Rows.Cast<DataRow>().Select(r => r["Message"].ToString().Trim())));
                    // The screen's question as it closes ("Do You Want To Quit") answered Yes.
                    var yes = f.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Yes");
                    if (yes != null) yes.PerformClick(); else f.Close();
                }
            };
            timer.Start();
            string found;
            try
            {
                using (var main = new Dravevo.Base.frmMainPage())
                {
                    main.Show();
                    new wsTrekkerWinServices.wsGeneralService().wsGetMsgDtl();
                    main.FormInfo("209");
                    Application.DoEvents();
                    var list = Application.OpenForms.OfType<Inventory.TransactionSeriesMaster>().Single();
                    var grid = (DataGridView)list.dgName;
                    Action save = () => { PayrollScreenTests.Field<ToolStripItem>(list, "rbtnSave").PerformClick(); Application.DoEvents(); };
                    Func<string, int> column = n => grid.Columns.Cast<DataGridViewColumn>().First(x => x.DataPropertyName == n).Index;
                    // Text typed in a cell of the row being added; the next cell taken commits it.
                    int added = grid.NewRowIndex;
                    Action<string, string> type = (field, text) =>
                    {
                        grid.Focus();
                        grid.CurrentCell = grid[column(field), added];
                        Application.DoEvents();
                        grid.BeginEdit(true);
                        grid.EditingControl.Text = text;
                        grid.NotifyCurrentCellDirty(true);
                    };
                    type("TransactionName", "Sales Invoice");
                    type("Location", "Main Location");
                    save();
                    type("Series", "SI2");
                    save();
                    list.Close();
                    main.FormInfo("209");
                    Application.DoEvents();
                    list = Application.OpenForms.OfType<Inventory.TransactionSeriesMaster>().Single();
                    found = string.Join("; ", list.dsBaseList.Tables[0].Select("Series = 'SI2'").Select(r => r["Series"] + " " + r["TranAlias"] + " " + r["Location"]));
                    list.Close();
                }
            }
            finally { timer.Stop(); timer.Dispose(); }
            Assert.Equal(new[] { "Series Cannot Be Empty" }, refused);
            Assert.Equal("SI2 SINV Main Location", found);
        }

        /// <summary>
        /// An employee saved through the employee master's service is offered by the user master's employee combo (its
        /// entry form, opened by the list's New) under the name it was saved with, as the list opens (F4).
        /// </summary>
        [Fact]
        public void The_user_masters_employee_combo_lists_the_employees_by_their_names()
        {
            PayrollScreenTests.NewDatabaseAndLogin(sql, "UEmp");
            var ws = new wsTrekkerWinServices.wsEmployee();
            ws.wsGetUniqueData(0);
            var emp = ws.dsEmployee.Employee_Mas.NewRow();
            emp["Prefix"] = "Mr."; emp["Employee"] = "Ravi Kumar"; emp["Code"] = "E001"; emp["DOJ"] = DateTime.Today;
            ws.dsEmployee.Employee_Mas.Rows.Add(emp);
            Assert.True(ws.wsSaveData() > 0);
            List<string> offered = null;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    if (f is CommonUI.frmUserMaster)
                    {
                        if (offered != null) continue;
                        offered = new List<string>();
                        f.BeginInvoke(new Action(() =>
                        {
                            var cbo = (ComboBox)f.Controls.Find("cboEmployee", true)[0];
                            cbo.Focus();
                            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(cbo, new object[] { new KeyEventArgs(Keys.F4) });
                            Application.DoEvents();
                            offered.AddRange(cbo.Items.Cast<object>().Select(cbo.GetItemText));
                            cbo.DroppedDown = false;
                            f.Close();
                        }));
                        continue;
                    }
                    var yes = f.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Yes");
                    if (yes != null) yes.PerformClick(); else f.Close();
                }
            };
            timer.Start();
            try
            {
                using (var main = new Dravevo.Base.frmMainPage())
                {
                    main.Show();
                    new wsTrekkerWinServices.wsGeneralService().wsGetMsgDtl();
                    main.FormInfo("165");
                    Application.DoEvents();
                    var list = Application.OpenForms.OfType<CommonUI.UserMaster>().Single();
                    PayrollScreenTests.Field<ToolStripItem>(list, "rbtnNew").PerformClick();
                    list.Close();
                }
            }
            finally { timer.Stop(); timer.Dispose(); }
            Assert.Equal(new[] { "--New--", "Ravi Kumar" }, offered);
        }
    }
}
