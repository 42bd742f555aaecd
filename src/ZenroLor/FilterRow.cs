using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace ZenroLor
{
    /// <summary>
    /// A row of filter boxes laid over the top of a flex grid, one per visible column: what is
    /// typed in a box keeps only the rows whose value in that column starts with it. The filter
    /// goes on the grid's bound data view, so the grid must be bound before the row is added.
    /// </summary>
    public class FilterRow
    {
        private C1FlexGridBase Grid;
        private Panel pnlFilter;

        public FilterRow(C1FlexGridBase Grid)
        {
            this.Grid = Grid;
            pnlFilter = new Panel();
            pnlFilter.Name = "pnlFilter" + Grid.Name;
            pnlFilter.Height = 20;
            pnlFilter.Width = Grid.Width;
            pnlFilter.Location = new Point(Grid.Left, Grid.Top);
            int x = 0;
            for (int c = 0; c < Grid.Cols.Count; c++)
            {
                if (!Grid.Cols[c].Visible)
                    continue;
                if (c >= Grid.Cols.Fixed)
                {
                    TextBox txtFilter = new TextBox();
                    txtFilter.Name = Grid.Cols[c].Name;
                    txtFilter.Location = new Point(x, 0);
                    txtFilter.Size = new Size(Grid.Cols[c].Width, 20);
                    txtFilter.TextChanged += new EventHandler(txtFilter_TextChanged);
                    pnlFilter.Controls.Add(txtFilter);
                }
                x += Grid.Cols[c].Width;
            }
            // The grid moves down under the row of boxes and keeps its bottom edge; a grid that fills its parent
            // gets the row docked above it, laid out first (the last in order), so it covers none of the captions.
            Grid.Top = Grid.Top + pnlFilter.Height;
            Grid.Height = Math.Max(0, Grid.Height - pnlFilter.Height);
            if (Grid.Parent != null)
            {
                Grid.Parent.Controls.Add(pnlFilter);
                if (Grid.Dock == DockStyle.Fill) { pnlFilter.Dock = DockStyle.Top; pnlFilter.SendToBack(); }
                else pnlFilter.BringToFront();
            }
        }

        private DataView BoundView()
        {
            object Source = Grid.DataSource;
            if (Source is DataView)
                return (DataView)Source;
            if (Source is DataTable)
                return ((DataTable)Source).DefaultView;
            if (Source is DataSet && ((DataSet)Source).Tables.Count > 0)
                return (Grid.DataMember == "" ? ((DataSet)Source).Tables[0] : ((DataSet)Source).Tables[Grid.DataMember]).DefaultView;
            return null;
        }

        /// <summary>
        /// Joins the boxes that hold text into one filter; a quote typed in a box is doubled.
        /// </summary>
        private void txtFilter_TextChanged(object sender, EventArgs e)
        {
            DataView dv = BoundView();
            if (dv == null)
                return;
            string Filter = "";
            foreach (Control ctl in pnlFilter.Controls)
            {
                if (ctl.Text == "" || !dv.Table.Columns.Contains(ctl.Name))
                    continue;
                Filter += (Filter == "" ? "" : " AND ") + "Convert([" + ctl.Name + "], 'System.String') LIKE '" + ctl.Text.Replace("'", "''") + "%'";
            }
            dv.RowFilter = Filter;
        }
    }
}
