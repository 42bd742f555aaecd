using System;
using System.ComponentModel;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using ZenroLor;

namespace Tests
{
    /// <summary>
    /// The report area's own jobs that run without a server: finding text in a report grid
    /// (Dravevo.Utilities.frmFind, opened by the report base and the list screens), and stopping a
    /// report that is being built (the report base's cancel button aborts its background worker).
    /// </summary>
    public class ReportsTests
    {
        static DataTable Fruits()
        {
            DataTable dt = new DataTable("Fruit");
            dt.Columns.Add("Name", typeof(string));
            dt.Columns.Add("Colour", typeof(string));
            dt.Rows.Add("Apple", "Red");
            dt.Rows.Add("Banana", "Yellow");
            dt.Rows.Add("Pineapple", "Brown");
            return dt;
        }

        static void WithGrid(Action<BrironexFlexGrid> test)
        {
            using (Form frm = new Form())
            {
                BrironexFlexGrid fdg = new BrironexFlexGrid();
                frm.Controls.Add(fdg);
                frm.CreateControl();
                fdg.CreateControl();
                fdg.SetDataBinding(Fruits(), "");
                test(fdg);
            }
        }

        [Fact]
        public void FindGoesFromTheCurrentCellToTheNextThatHoldsTheTextAndWrapsAround()
        {
            WithGrid(fdg =>
            {
                int first = fdg.Rows.Fixed, name = fdg.Cols["Name"].Index;
                fdg.Select(first, name);
                Dravevo.Utilities.frmFind find = new Dravevo.Utilities.frmFind(fdg);
                // "Apple" itself is the current cell, so the search starts after it.
                Assert.True(find.FindNext("apple", false));
                Assert.Equal(first + 2, fdg.Row);
                Assert.Equal(name, fdg.Col);
                Assert.True(find.FindNext("apple", false));
                Assert.Equal(first, fdg.Row);
                Assert.Equal(name, fdg.Col);
            });
        }

        [Fact]
        public void FindWithMatchCaseSkipsOtherCaseAndReportsMissingText()
        {
            WithGrid(fdg =>
            {
                int first = fdg.Rows.Fixed, name = fdg.Cols["Name"].Index;
                fdg.Select(first + 1, name);
                Dravevo.Utilities.frmFind find = new Dravevo.Utilities.frmFind(fdg);
                Assert.True(find.FindNext("Pine", true));
                Assert.Equal(first + 2, fdg.Row);
                Assert.False(find.FindNext("pine", true));
                Assert.Equal(first + 2, fdg.Row);
                Assert.True(find.FindNext("yellow", false));
                Assert.Equal(first + 1, fdg.Row);
                Assert.Equal(fdg.Cols["Colour"].Index, fdg.Col);
            });
        }

        [Fact]
        public void AbortedReportWorkerStopsAtOnceAndEndsCancelled()
        {
            BrironexBackGroundWorker worker = new BrironexBackGroundWorker();
            worker.WorkerSupportsCancellation = true;
            ManualResetEvent started = new ManualResetEvent(false), done = new ManualResetEvent(false);
            bool finished = false;
            RunWorkerCompletedEventArgs result = null;
            // A report procedure that never returns: CancelAsync alone would not stop it.
            worker.DoWork += (s, e) =>
            {
                started.Set();
                while (true) Thread.Sleep(10);
            };
            worker.RunWorkerCompleted += (s, e) => { result = e; finished = true; done.Set(); };
            worker.RunWorkerAsync();
            Assert.True(started.WaitOne(5000));
            worker.CancelAsync();
            worker.AbortWorker();
            Assert.True(done.WaitOne(5000));
            Assert.True(finished);
            Assert.True(result.Cancelled);
            Assert.Null(result.Error);
        }
    }

    /// <summary>
    /// The HSN master's service (written with the report services) checks its code through its BL
    /// class as the other masters do, before anything reaches the database.
    /// </summary>
    public class HsnMasterTests : IDisposable
    {
        readonly DataSet oldMsgDtl = SystemClass.GlobalError.gbldsMsgDtl;

        public HsnMasterTests()
        {
            SystemClass.GlobalError.gbldsMsgDtl = new DataSet();
            SystemClass.GlobalError.AddDefaultData();
            DataTable msg = SystemClass.GlobalError.gbldsMsgDtl.Tables[0];
            if (msg.Rows.Find("Empty") == null) msg.Rows.Add("Empty", "&&strMsg cannot be empty");
        }

        public void Dispose()
        {
            SystemClass.GlobalError.gbldsMsgDtl = oldMsgDtl;
        }

        [Fact]
        public void HsnServiceRefusesABlankCode()
        {
            wsTrekkerWinServices.wsHsn ws = new wsTrekkerWinServices.wsHsn();
            DataRow dr = ws.dsHSN.HSN_Mas.NewRow();
            dr["HSNCODE"] = "  ";
            ws.dsHSN.HSN_Mas.Rows.Add(dr);

            VelveMex.DataSets.dsMessage msgs = ws.wsValidData();

            Assert.Equal(1, msgs.Messages.Count);
            Assert.Equal("HSN Code cannot be empty", msgs.Messages[0].Message);
        }
    }
}
