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
    /// opens (Form View), saved, found again in the list, edited and deleted (HMS.DoctorMaster, node 7009).
    /// </summary>
    [Collection("SqlServer")]
    public class HmsScreenTests
    {
        readonly SqlServerFixture sql;
        public HmsScreenTests(SqlServerFixture sql) { this.sql = sql; }

        [Fact]
        public void ADoctorIsEnteredFoundAgainEditedAndDeletedThroughTheDoctorList()
        {
            var steps = new Queue<Action<Form>>();
            var seen = new List<string>();
            var lists = new List<DataTable>();
            // The entry form opens as a dialog: each showing does the next step (after the tick, so that the
            // dialogs it meets are answered); the delete's question is answered Yes, any other dialog closed.
            var timer = new Timer { Interval = 50 };
            var driven = new HashSet<Form>();
            timer.Tick += (s, e) =>
            {
                foreach (var d in Application.OpenForms.Cast<Form>().Where(d => d.Modal && !driven.Contains(d)).ToList())
                {
                    if (d is Dravevo.HMS.frmDoctorMaster && steps.Count > 0)
                    {
                        driven.Add(d);
                        var step = steps.Dequeue();
                        d.BeginInvoke((Action)(() => { step(d); if (!d.IsDisposed && d.Visible) d.Close(); }));
                    }
                    else if (d.Text == "Confirm Delete") d.DialogResult = DialogResult.Yes;
                    else d.Close();
                }
            };
            Func<Form, string, Control> c = (f, n) => PayrollScreenTests.Field<Control>(f, n);
            Action<Form, string> click = (f, b) => { PayrollScreenTests.Field<ToolStripItem>(f, b).PerformClick(); Application.DoEvents(); };
            steps.Enqueue(f => { c(f, "txtName").Text = "Dr. Anita Rao"; c(f, "txtContactNo").Text = "9811112222"; click(f, "rbtnSave"); });
            steps.Enqueue(f => { seen.Add(c(f, "txtName").Text + " " + c(f, "txtContactNo").Text); c(f, "txtContactNo").Text = "9833334444"; click(f, "rbtnSave"); });
            steps.Enqueue(f => { seen.Add(c(f, "txtName").Text + " " + c(f, "txtContactNo").Text); click(f, "rbtnDelete"); });
            timer.Start();
            try
            {
                PayrollScreenTests.NewDatabaseAndLogin(sql, "Hms");
                using (var main = new Dravevo.Base.frmMainPage())
                {
                    main.Show();
                    new wsTrekkerWinServices.wsGeneralService().wsGetMsgDtl();
                    main.FormInfo("7009");
                    Application.DoEvents();
                    var list = Application.OpenForms.OfType<Dravevo.HMS.DoctorMaster>().Single();
                    for (int i = 0; i < 3; i++)
                    {
                        click(list, "rbtnFormView");
                        lists.Add(list.dsBaseList.Tables[0].Copy());
                    }
                    list.Close();
                }
            }
            finally { timer.Stop(); timer.Dispose(); }
            // Saved and listed; opened from the list with what was saved, then with the edit; deleted.
            Assert.Equal("Dr. Anita Rao", lists[0].Rows.Cast<DataRow>().Single()["ReferBy"]);
            Assert.Equal(new[] { "Dr. Anita Rao 9811112222", "Dr. Anita Rao 9833334444" }, seen);
            Assert.Equal("9833334444", lists[1].Rows.Cast<DataRow>().Single()["Phone2"]);
            Assert.Empty(lists[2].Rows);
        }
    }
}
