using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace ZenroLor
{
    /// <summary>
    /// Report grid: bound to one table of a data set, and raising CallDoubleClick when a data row
    /// is double-clicked or Enter is pressed on it, so a screen can open the row's details.
    /// </summary>
    public class BrironexFlexGrid : C1.Win.C1FlexGrid.C1FlexGrid
    {
        public delegate void MyEventHandlerOnDoubliCkick(object sender, EventArgs e);
        public event MyEventHandlerOnDoubliCkick CallDoubleClick;

        private System.ComponentModel.IContainer components = null;

        public BrironexFlexGrid()
        {
            InitializeComponent();
        }

        public BrironexFlexGrid(int x, int y, int width, int height, string Name, int TabIndex)
        {
            InitializeComponent();
            this.Location = new Point(x, y);
            this.Size = new Size(width, height);
            this.Name = Name;
            this.TabIndex = TabIndex;
        }

        /// <summary>
        /// Shows the table named TableName of the data set.
        /// </summary>
        public void BindData(DataSet DataSource, string TableName)
        {
            this.DataMember = TableName;
            this.DataSource = DataSource;
        }

        private void BrironexFlexGrid_DoubleClick(object sender, EventArgs e)
        {
            // A double click on the fixed header rows sorts or sizes; only data rows count.
            if (CallDoubleClick != null && this.MouseRow >= this.Rows.Fixed)
                CallDoubleClick(sender, e);
        }

        private void BrironexFlexGrid_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && CallDoubleClick != null && this.Row >= this.Rows.Fixed)
                CallDoubleClick(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.DoubleClick += new System.EventHandler(this.BrironexFlexGrid_DoubleClick);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.BrironexFlexGrid_KeyUp);
        }
    }
}
