/*
 * Tests three windows that base forms open: the remark dialog, the browse list and the message
 * box. Each test builds the window, shows it and pumps the message queue with Application.DoEvents
 * so its load and click handlers run before anything is read back. The message box test answers a
 * blocking question from a timer, because show does not return until the box closes.
 */
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Dravevo.Tests
{
    /// <summary>
    /// The windows every base form opens: the remark of a record and the browse list. Runs under
    /// Xvfb (tests/run.sh).
    /// </summary>
    public class BaseTests
    {
        /// <summary>
        /// Searches the whole control tree, nested containers included, and takes the first match;
        /// with no match First throws, so a renamed control fails the test right here.
        /// </summary>
        private static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).First();
        }

        [Fact]
        public void RemarkWindowKeepsTheEditedRemarkOnOkAndTheOldOneOnCancel()
        {
            // Both passes open the window with the same old remark, so each starts alike; Cancel
            // must give back the old remark even though the text box was changed.
            using (Dravevo.CommonUI.frmRemarks frm = new Dravevo.CommonUI.frmRemarks(12, 3, "old remark"))
            {
                frm.Show();
                // Lets the form's load run, which puts the remark into txtRemarks before it is
                // checked.
                Application.DoEvents();
                Assert.Equal("old remark", frm.txtRemarks.Text);
                frm.txtRemarks.Text = "new remark";
                frm.btnCancel.PerformClick();
                Application.DoEvents();
                Assert.Equal("old remark", frm.Remarks);
            }
            using (Dravevo.CommonUI.frmRemarks frm = new Dravevo.CommonUI.frmRemarks(12, 3, "old remark"))
            {
                frm.Show();
                Application.DoEvents();
                frm.txtRemarks.Text = "new remark";
                frm.btnOK.PerformClick();
                Application.DoEvents();
                Assert.Equal("new remark", frm.Remarks);
            }
        }

        [Fact]
        public void BrowseListsTheRowsItIsGiven()
        {
            DataSet ds = new DataSet();
            DataTable dt = ds.Tables.Add("Feedback");
            dt.Columns.Add("PKID", typeof(long));
            dt.Columns.Add("Subject", typeof(string));
            dt.Rows.Add(1L, "first");
            dt.Rows.Add(2L, "second");
            // Normal is set in the initializer, so it is already in place when Show loads the
            // form.
            using (Dravevo.Base.frmBrowse frm = new Dravevo.Base.frmBrowse("Feedback", ds) { Normal = true })
            {
                frm.Show();
                Application.DoEvents();
                DataGridView dg = Find<DataGridView>(frm, "dgBrowse");
                // A count of exactly 2 means the grid lists just the given rows, with no blank
                // entry row after them.
                Assert.Equal(2, dg.Rows.Count);
                Assert.Equal("second", dg.Rows[1].Cells["Subject"].Value);
                Assert.Equal("Feedback", frm.Text);
            }
        }

        [Fact]
        public void EscapeInTheMessageBoxAnswersNoToAYesNoQuestion()
        {
            using (SwilMessageBox box = new SwilMessageBox())
            {
                // ProcessDialogKey is protected on Form, so reflection is the way to send Escape
                // through the same dialog-key path a key press takes.
                MethodInfo key = typeof(Form).GetMethod("ProcessDialogKey", BindingFlags.Instance | BindingFlags.NonPublic);
                bool sent = false;
                Timer timer = new Timer { Interval = 50 };
                // The first tick that finds the box visible sends Escape; a later tick closes the
                // box if it is still open, so the test cannot hang, though it then fails on the
                // answer.
                timer.Tick += (s, e) => { if (!box.Visible) return; if (sent) box.Close(); else { sent = true; key.Invoke(box, new object[] { Keys.Escape }); } };
                timer.Start();
                SwilMessageBox.SwilDialogResult answer = box.show("Do You Want To Quit", "Quit", SwilMessageBox.SwilMessageBoxButtons.YesNo);
                timer.Dispose();
                Assert.Equal(SwilMessageBox.SwilDialogResult.No, answer);
            }
        }
    }
}
