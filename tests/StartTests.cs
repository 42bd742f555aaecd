using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Dravevo.Tests
{
    /// <summary>
    /// The start: the program's first form, frmMainPage, opens on its login panel (user name,
    /// password and the Login button), with the task bar and the program tree hidden until a
    /// user logs in. Runs under Xvfb (tests/run.sh).
    /// </summary>
    public class StartTests
    {
        private static Control Find(Control parent, string name)
        {
            return parent.Controls.Find(name, true).FirstOrDefault();
        }

        [Fact]
        public void MainPageOpensOnTheLoginPanel()
        {
            // As Program.Main creates it.
            using (Form frm = new Dravevo.Base.frmMainPage())
            {
                frm.WindowState = FormWindowState.Normal;
                frm.Show();
                Application.DoEvents();

                Control pnlLogin = Find(frm, "pnlLogin");
                Assert.NotNull(pnlLogin);
                Assert.True(pnlLogin.Visible);
                foreach (string name in new[] { "txtUserName", "txtPassword", "btnLogin" })
                {
                    Control ctl = Find(pnlLogin, name);
                    Assert.NotNull(ctl);
                    Assert.True(ctl.Visible, name + " is shown");
                    Assert.True(ctl.Enabled, name + " is enabled");
                }
                Assert.False(Find(frm, "tsMainBar").Visible);
                Assert.False(Find(frm, "pnlMainList").Visible);
                Assert.Equal('*', ((TextBox)Find(pnlLogin, "txtPassword")).PasswordChar);
            }
        }
    }
}
