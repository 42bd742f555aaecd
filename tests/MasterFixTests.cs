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
    /// Masters used by hand on a new database behind the licence check: the user master's employee combo (node 165).
    /// </summary>
    [Collection("SqlServer")]
    public class MasterFixTests
    {
        readonly SqlServerFixture sql;
        public MasterFixTests(SqlServerFixture sql) { this.sql = sql; }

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
