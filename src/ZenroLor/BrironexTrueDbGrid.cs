/*
 * Wraps the data grid so screens subscribe to its column edit, row or column change and add-new
 * events under names of their own, and can total numeric columns into the footers on request.
 * InitializeComponent hooks each grid event to a private handler. That handler raises the matching
 * public event only when something has subscribed. The public flag fields are plain switches that
 * this class never reads itself.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1TrueDBGrid;

namespace ZenroLor
{
    /// <summary>
    /// List grid of the older screens: it passes the grid's edit events on under its own names,
    /// as BrironexTrueDbGridNew does, without that grid's reference and delete checks.
    /// </summary>
    public class BrironexTrueDbGrid : C1.Win.C1TrueDBGrid.C1TrueDBGrid
    {
        /// <summary>
        /// Handlers of AfterColumnUpdate receive only the column arguments, without the sender that
        /// the other four events pass on.
        /// </summary>
        public delegate void MyEventHandlerOnAfterColUpdate(ColEventArgs e);
        public event MyEventHandlerOnAfterColUpdate AfterColumnUpdate;
        public delegate void MyEventHandlerOnBeforeColEdit(object sender, BeforeColEditEventArgs e);
        public event MyEventHandlerOnBeforeColEdit BeforeColumnEdit;
        public delegate void MyEventHandlerOnBeforeColUpdate(object sender, BeforeColUpdateEventArgs e);
        public event MyEventHandlerOnBeforeColUpdate BeforeColumnUpdate;
        public delegate void MyEventHandlerOnRowColChange(object sender, RowColChangeEventArgs e);
        public event MyEventHandlerOnRowColChange RowColumnChange;
        public delegate void MyEventHandlerOnAddNew(object sender, EventArgs e);
        public event MyEventHandlerOnAddNew OnAddNewRow;

        public bool IsFilter = true;
        public bool IsProductMendatory = false;
        public bool AllowEditActive = true;
        /// <summary>
        /// The switches BrironexTrueDbGridNew reads for its context menu (export and import, tax
        /// deduction, barcode printing), taken by the screens that set them on either grid; this
        /// grid has no such menu.
        /// </summary>
        public bool IsExtraFeature = true;
        public bool IsDeductFromTax = false;
        public bool IsPrintBarcode = true;

        private System.ComponentModel.IContainer components = null;

        public BrironexTrueDbGrid()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Matches the DataField of each column, not its caption, by exact case-sensitive string
        /// equality; a grid without columns yields false.
        /// </summary>
        public bool ContainsColumn(string ColumnName)
        {
            foreach (C1DataColumn col in this.Columns)
            {
                if (col.DataField == ColumnName)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Writes the total of each numeric column into its footer.
        /// </summary>
        /// <summary>
        /// Column defaults of the grid; the project's grids fill it in.
        /// </summary>
        public virtual void SetDefaultSettings()
        {
        }

        /// <summary>
        /// Does nothing while footers are hidden, so it is safe to call on any grid.
        /// </summary>
        public void SetFooterText()
        {
            if (!this.ColumnFooters)
                return;
            for (int c = 0; c < this.Columns.Count; c++)
            {
                Type t = this.Columns[c].DataType;
                // Only these four types are totalled; a column of any other type, float or short
                // included, keeps whatever footer it had.
                if (t == typeof(decimal) || t == typeof(double) || t == typeof(int) || t == typeof(long))
                {
                    decimal Total = 0;
                    for (int r = 0; r < this.RowCount; r++)
                    {
                        object Value = this.Columns[c].CellValue(r);
                        // Null and DBNull cells count as zero, so cells 2.5, empty and 4 give a
                        // footer of 6.5.
                        if (Value != null && Value != DBNull.Value)
                            Total += Convert.ToDecimal(Value);
                    }
                    // The text comes from decimal's default formatting under the current culture,
                    // with no fixed number of decimals.
                    this.Columns[c].FooterText = Total.ToString();
                }
            }
        }

        private void BrironexTrueDbGrid_AfterColUpdate(object sender, ColEventArgs e)
        {
            // The null check lets the grid run with no subscriber; the event is raised on the same
            // thread and waits for its handlers.
            if (AfterColumnUpdate != null)
                AfterColumnUpdate(e);
        }

        private void BrironexTrueDbGrid_BeforeColEdit(object sender, BeforeColEditEventArgs e)
        {
            if (BeforeColumnEdit != null)
                BeforeColumnEdit(sender, e);
        }

        private void BrironexTrueDbGrid_BeforeColUpdate(object sender, BeforeColUpdateEventArgs e)
        {
            if (BeforeColumnUpdate != null)
                BeforeColumnUpdate(sender, e);
        }

        private void BrironexTrueDbGrid_RowColChange(object sender, RowColChangeEventArgs e)
        {
            if (RowColumnChange != null)
                RowColumnChange(sender, e);
        }

        private void BrironexTrueDbGrid_OnAddNew(object sender, EventArgs e)
        {
            if (OnAddNewRow != null)
                OnAddNewRow(sender, e);
        }

        /// <summary>
        /// The private container is disposed first, then the base grid.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Runs once from the constructor, so forwarding works from creation on; a second call
        /// would subscribe each handler again and raise every event twice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AfterColUpdate += new ColEventHandler(this.BrironexTrueDbGrid_AfterColUpdate);
            this.BeforeColEdit += new BeforeColEditEventHandler(this.BrironexTrueDbGrid_BeforeColEdit);
            this.BeforeColUpdate += new BeforeColUpdateEventHandler(this.BrironexTrueDbGrid_BeforeColUpdate);
            this.RowColChange += new RowColChangeEventHandler(this.BrironexTrueDbGrid_RowColChange);
            this.OnAddNew += new EventHandler(this.BrironexTrueDbGrid_OnAddNew);
        }
    }
}
