/*
 * Checks BrironexTrueDbGridNew bound to a small Detail table: an edit is driven through Row, Col,
 * BeginEdit and the editing control, with the message queue pumped, and the test checks that
 * AfterColumnUpdate already sees the committed value and that footers and drawn rows are right.
 * The dynamic form tests build a ucDynamicControls holding one grid field with a colour
 * expression. They then call its private style handlers by reflection, passing hand-made
 * FetchCellStyle or FetchRowStyle arguments, and read the colour each handler writes into
 * CellStyle.
 */
using System;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZenroLor;

namespace Tests
{
    /// <summary>
    /// The entry grid of the data screens (BrironexTrueDbGridNew, on the ComponentOne grid
    /// stand-in): a product picked from a column's drop-down, or a quantity typed into a cell,
    /// reaches the screen through AfterColumnUpdate with the new value already in the row.
    /// Runs under Xvfb (tests/run.sh).
    /// </summary>
    public class C1GridTests
    {
        // Reaches the drop-down's own key handling, as the keyboard would.
        class DropDownProbe : BrironexDropDown
        {
            /// <summary>
            /// OnKeyDown is protected, so this subclass exposes it to send keys straight to the
            /// drop-down.
            /// </summary>
            public void Press(Keys key) { OnKeyDown(new KeyEventArgs(key)); }
        }

        /// <summary>
        /// Two lines of product 1 with quantities 2 and 3, so the Qty total starts at 5.
        /// AcceptChanges makes both rows Unchanged, so only the test's own edits show up as
        /// changes.
        /// </summary>
        static DataSet Invoice()
        {
            DataSet ds = new DataSet();
            DataTable dt = ds.Tables.Add("Detail");
            dt.Columns.Add("FKProdID", typeof(long));
            dt.Columns.Add("Qty", typeof(decimal));
            dt.Rows.Add(1L, 2m);
            dt.Rows.Add(1L, 3m);
            ds.AcceptChanges();
            return ds;
        }

        /// <summary>
        /// Row index 1 is Rice with PKID 2, which is the row the drop-down test picks.
        /// </summary>
        static DataTable Products()
        {
            DataTable dt = new DataTable("Product");
            dt.Columns.Add("PKID", typeof(long));
            dt.Columns.Add("Name");
            dt.Rows.Add(1L, "Soap");
            dt.Rows.Add(2L, "Rice");
            return dt;
        }

        // A dynamic form whose header has no colour expression and whose grid (field 3) has exp.
        static Dravevo.User_Controls.ucDynamicControls DynamicForm(string exp)
        {
            // The form's single header row is added blank, so the header has no colour expression.
            // Only the detail row carries the expression under test.
            var uc = new Dravevo.User_Controls.ucDynamicControls { dsFormDetails = new VelveMex.DataSets.dsDynamicFrm() };
            uc.dsFormDetails.DynamicFrmTrn.Rows.Add(uc.dsFormDetails.DynamicFrmTrn.NewRow());
            var dtl = (VelveMex.DataSets.drDynamicFrmDtl)uc.dsFormDetails.DynamicFrmDtl.NewRow();
            dtl.AttrSeqNumber = 3;
            dtl.GridColorExp = exp;
            uc.dsFormDetails.DynamicFrmDtl.Rows.Add(dtl);
            return uc;
        }

        // That form's grid (TabIndex 3, as the form sets it from the field), listing names.
        static BrironexTrueDbGridNew NameGrid(Form frm, params string[] names)
        {
            DataSet ds = new DataSet();
            DataTable dt = ds.Tables.Add("Detail");
            dt.Columns.Add("Name");
            foreach (string name in names) dt.Rows.Add(name);
            BrironexTrueDbGridNew dg = new BrironexTrueDbGridNew { TabIndex = 3 };
            frm.Controls.Add(dg);
            dg.SetBinding(ds, "Detail", true);
            // The form is shown and the queue pumped so the grid builds its columns and Splits
            // before the handlers read them.
            frm.Show();
            Application.DoEvents();
            return dg;
        }

        static void Raise(object uc, string handler, object sender, EventArgs e)
        {
            // The handlers are private instance methods. An exception thrown inside one comes back
            // wrapped in TargetInvocationException, and a handler name that does not exist gives a
            // null method and a NullReferenceException.
            uc.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(uc, new[] { sender, e });
        }

        [Fact]
        public void ProductPickedFromTheDropDownReachesTheScreenAndShowsItsName()
        {
            DataSet ds = Invoice();
            using (Form frm = new Form())
            {
                BrironexTrueDbGridNew dg = new BrironexTrueDbGridNew();
                frm.Controls.Add(dg);
                DropDownProbe dd = new DropDownProbe { DataSource = Products(), ValueMember = "PKID", DisplayMember = "Name", ValueTranslate = true };
                dg.SetBinding(ds, "Detail", true);
                // ValueTranslate with Name as DisplayMember makes the FKProdID cell show the
                // product's name, not its key; the last assert reads "Rice" for key 2.
                dg.SetDropDown(dd, "FKProdID");
                object seen = null;
                // The handler reads the grid column's Value, not the row, so the test proves the
                // picked key is in the grid by the time AfterColumnUpdate fires.
                dg.AfterColumnUpdate += e => seen = dg.Columns["FKProdID"].Value;
                frm.Show();
                Application.DoEvents();

                dg.Row = 0;
                dg.Col = dg.Columns.IndexOf("FKProdID");
                // Starting an edit on the column that has the drop-down is expected to open the
                // list, as the next assert checks.
                dg.BeginEdit(true);
                Application.DoEvents();
                Assert.True(dd.DroppedDown);

                // Index 1 is Rice; Enter commits the pick and closes the list.
                dd.Row = 1;
                dd.Press(Keys.Enter);

                Assert.False(dd.DroppedDown);
                Assert.Equal(2L, seen);
                Assert.Equal(2L, ds.Tables["Detail"].Rows[0]["FKProdID"]);
                Assert.Equal("Rice", dg.Columns["FKProdID"].CellText(0));
            }
        }

        [Fact]
        public void QuantityTypedInACellIsInTheRowAndTheFooterTotalWhenTheScreenHearsOfIt()
        {
            DataSet ds = Invoice();
            using (Form frm = new Form())
            {
                BrironexTrueDbGridNew dg = new BrironexTrueDbGridNew();
                frm.Controls.Add(dg);
                dg.SetBinding(ds, "Detail", true);
                // With footers on, the Qty footer shows the column's total.
                dg.ColumnFooters = true;
                object seen = null;
                dg.AfterColumnUpdate += e => seen = dg.Columns["Qty"].Value;
                frm.Show();
                Application.DoEvents();

                dg.Row = 0;
                dg.Col = dg.Columns.IndexOf("Qty");
                dg.BeginEdit(true);
                dg.EditingControl.Text = "9";
                // Moving to another column ends the edit, which commits "9" and raises
                // AfterColumnUpdate. The footer is then 9 + 3 = 12.
                dg.Col = dg.Columns.IndexOf("FKProdID");
                Application.DoEvents();

                Assert.Equal(9m, seen);
                Assert.Equal("12", dg.Columns["Qty"].FooterText);
            }
        }

        [Fact]
        public void ARowOfTheDesignersHeight15ShowsItsCellsText()
        {
            using (Form frm = new Form())
            {
                // A row height of 15 is the one the test keeps. The height assert below makes sure
                // the grid does not enlarge it.
                BrironexTrueDbGridNew dg = new BrironexTrueDbGridNew { RowHeight = 15, Dock = DockStyle.Fill };
                frm.Controls.Add(dg);
                dg.SetBinding(Invoice(), "Detail", true);
                frm.Show();
                Application.DoEvents();

                // The second row's quantity (not the current row, which is drawn in the selection's colours): ink in its cell.
                Rectangle r = dg.GetCellDisplayRectangle(dg.Columns.IndexOf("Qty"), 1, false);
                using (Bitmap b = new Bitmap(dg.Width, dg.Height))
                {
                    dg.DrawToBitmap(b, new Rectangle(Point.Empty, dg.Size));
                    int ink = 0;
                    // Counts pixels darker than brightness 0.4 inside the cell, leaving out its
                    // last pixel column and row, where grid lines can fall. Any dark pixel means
                    // text was drawn.
                    for (int x = r.Left; x < r.Right - 1; x++) for (int y = r.Top; y < r.Bottom - 1; y++) if (b.GetPixel(x, y).GetBrightness() < 0.4f) ink++;
                    Assert.Equal(15, r.Height);
                    Assert.True(ink > 0);
                }
            }
        }

        [Fact]
        public void DynamicFormGridColoursACellByItsOwnExpressionNotTheHeaders()
        {
            // The grid field's own expression is expected to colour the cell Tea Red. The header
            // has none, so Red can only come from the field whose AttrSeqNumber matches the grid's
            // TabIndex 3.
            var uc = DynamicForm("Cell!Red!:&Name&@=@Tea$Name$:");
            using (Form frm = new Form())
            {
                BrironexTrueDbGridNew dg = NameGrid(frm, "Tea");
                // Row 0, column 0 is the cell holding "Tea". A fresh Style is passed so any colour
                // found afterwards was set by the handler.
                var e = new C1.Win.C1TrueDBGrid.FetchCellStyleEventArgs(0, 0, dg.Splits[0].DisplayColumns[0], new C1.Win.C1TrueDBGrid.Style());
                Raise(uc, "dgCtrl_FetchCellStyle", dg, e);
                Assert.Equal(Color.Red, e.CellStyle.BackColor);
            }
        }

        [Fact]
        public void DynamicFormRowLikeWithALeadingWildcardColoursTheNamesEndingInIt()
        {
            // The test expects the leading % to match only names that end in "tea". "Green Tea"
            // matches with a different letter case, and "Tea Dust" does not match.
            var uc = DynamicForm("Row!Red!:&Name&@Like@%tea:");
            using (Form frm = new Form())
            {
                BrironexTrueDbGridNew dg = NameGrid(frm, "Green Tea", "Tea Dust");
                Color[] colors = new Color[2];
                for (int row = 0; row < 2; row++)
                {
                    var e = new C1.Win.C1TrueDBGrid.FetchRowStyleEventArgs(row, new C1.Win.C1TrueDBGrid.Style());
                    Raise(uc, "c1grid_FetchRowStyle", dg, e);
                    colors[row] = e.CellStyle.BackColor;
                }
                // Color.Empty is the fresh Style's colour, so the second row's style must be left
                // untouched.
                Assert.Equal(new[] { Color.Red, Color.Empty }, colors);
            }
        }

        [Fact]
        public void DynamicFormListWithoutAColourExpressionPaintsItsRowsPlain()
        {
            var uc = DynamicForm("Row!Red!:&Name&@=@Tea:");
            using (Form frm = new Form())
            {
                BrironexTrueDbGridNew dg = NameGrid(frm, "Tea");
                var e = new C1.Win.C1TrueDBGrid.FetchRowStyleEventArgs(0, new C1.Win.C1TrueDBGrid.Style());
                // The parent list's row handler is expected to leave the row plain, even though
                // the grid field's expression would match "Tea".
                Raise(uc, "gvParentgrid_FetchRowStyle", dg, e);
                Assert.Equal(Color.Empty, e.CellStyle.BackColor);
            }
        }
    }
}
