/*
 * Edits two rows of per-size values, "Qty" and "Free Qty", in a borderless grid bound to an
 * in-memory table holding a name column, an increment column and fifteen size columns. The
 * constructor builds and binds the table, and Shown puts the cursor on the first size cell.
 * BeforeColEdit keeps the name column read-only, and the increment column too on the first two
 * rows. BeforeColumnUpdate and AfterColumnUpdate share OldRate and, for rows whose name contains
 * "Rate" or equals "MRP", spread a Size1 value across Size2 to Size15. Escape commits the pending
 * edit and closes the form.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1TrueDBGrid;
using System.Data;
using GeneralClass;

namespace Dravevo.Base
{
    public partial class frmMultiQtyEditor : Custom_Controls.BrironexForm
    {
        /// <summary>
        /// Container the grid binds to; dtQty is its only table, so Tables[0] is dtQty.
        /// </summary>
        private DataSet dsQty;
        private DataTable dtQty;
        /// <summary>
        /// Size1 value captured in BeforeColumnUpdate before the edit lands, then read and reset to
        /// 0 in AfterColumnUpdate.
        /// </summary>
        private decimal OldRate;

        public frmMultiQtyEditor()
        {
            InitializeComponent();

            dsQty = new DataSet();

            // Column order matters: index 0 is RateName, 1 is IncreaseSaleRateBy and 2 to 16 are
            // Size1 to Size15, 17 in all. The Shown handler's Col = 2 and the loops that run from
            // col = 3 to Count depend on it.
            dtQty = new DataTable();
            dtQty.Columns.Add("RateName", typeof(string));
            dtQty.Columns.Add("IncreaseSaleRateBy", typeof(decimal));
            dtQty.Columns.Add("Size1", typeof(decimal));
            dtQty.Columns.Add("Size2", typeof(decimal));
            dtQty.Columns.Add("Size3", typeof(decimal));
            dtQty.Columns.Add("Size4", typeof(decimal));
            dtQty.Columns.Add("Size5", typeof(decimal));
            dtQty.Columns.Add("Size6", typeof(decimal));
            dtQty.Columns.Add("Size7", typeof(decimal));
            dtQty.Columns.Add("Size8", typeof(decimal));
            dtQty.Columns.Add("Size9", typeof(decimal));
            dtQty.Columns.Add("Size10", typeof(decimal));
            dtQty.Columns.Add("Size11", typeof(decimal));
            dtQty.Columns.Add("Size12", typeof(decimal));
            dtQty.Columns.Add("Size13", typeof(decimal));
            dtQty.Columns.Add("Size14", typeof(decimal));
            dtQty.Columns.Add("Size15", typeof(decimal));

            dsQty.Tables.Add(dtQty);
            DataRow dr = dtQty.NewRow();
            dr["RateName"] = "Qty";
            dtQty.Rows.Add(dr);

            dr = dtQty.NewRow();
            dr["RateName"] = "Free Qty";
            dtQty.Rows.Add(dr);

            this.dgQty.BeforeColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnBeforeColUpdate(dgQty_BeforeColumnUpdate);
            this.dgQty.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(dgQty_AfterColumnUpdate);

            dgQty.SetDataBinding(dsQty, dsQty.Tables[0].TableName, true);
            dgQty.Columns["IncreaseSaleRateBy"].Caption = "Increase Rate By";
            
            // Turned off after binding, overriding the designer's true, so the grid keeps exactly
            // the two rows added above.
            dgQty.AllowAddNew = false;
            dgQty.AllowDelete = false;
            dgQty.Dock = DockStyle.Fill;
        }
        
        private void dgQty_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // UpdateData writes the cell being edited into dtQty first, so a value typed just
                // before Escape is kept when the form closes.
                dgQty.UpdateData();
                this.Close();
            }
        }

        private void dgQty_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                dgQty.UpdateData();
                this.Close();
            }
        }

        private void frmQtyEditor_Shown(object sender, EventArgs e)
        {
            dgQty.Focus();
            // Bookmark 0 and Col 2 place the cursor on Size1 of the Qty row, with editing switched
            // on.
            dgQty.Bookmark = 0;
            dgQty.Col = 2;
            dgQty.EditActive = true;
            dgQty.Row = 0;
            // Height is 20 per row, matching the grid's RowHeight, plus 60; with the two rows
            // built here that gives 100.
            this.Size = new System.Drawing.Size(this.Size.Width, dgQty.RowCount * 20 + 60);
        }

        private void dgQty_BeforeColEdit(object sender, BeforeColEditEventArgs e)
        {
            try
            {
                // Rows 0 and 1 are Qty and Free Qty, so their increment cannot be edited; RateName
                // can never be edited, and any exception also cancels the edit.
                if (e.Column.DataColumn.DataField == "IncreaseSaleRateBy" && dgQty.Row >= 0 && dgQty.Row <= 1)
                {
                    e.Cancel = true;
                }

                if (e.Column.DataColumn.DataField == "RateName")
                {
                    e.Cancel = true;
                }
            }
            catch
            {
                e.Cancel = true;
            }
        }
        
        private void dgQty_BeforeColumnUpdate(object sender, BeforeColUpdateEventArgs e)
        {
            DataRow dr = dtQty.Rows[dgQty.Row];

            if (e.Column.DataColumn.DataField == "Size1")
            {
                if (GeneralClass.SwilConvert.ToString(dr["RateName"]).Contains("Rate") || GeneralClass.SwilConvert.ToString(dr["RateName"]) == "MRP")
                {
                    // The old Size1 is kept only when no increment is set, for AfterColumnUpdate's
                    // path that replaces matching values.
                    if (GeneralClass.SwilConvert.ToDecimal(dr["IncreaseSaleRateBy"]) == 0)
                    {
                        OldRate = GeneralClass.SwilConvert.ToDecimal(dr["Size1"]);
                    }
                }
            }
        }

        private void dgQty_AfterColumnUpdate(ColEventArgs e)
        {
            DataRow dr = dtQty.Rows[dgQty.Row];

            if (e.Column.DataColumn.DataField == "IncreaseSaleRateBy")
            {
                decimal dblSR = SwilConvert.ToDecimal(dr["Size1"]);
                // col runs from 3 to 16 with Count at 17, so col - 1 addresses Size2 to Size15,
                // each one increment above the one before: Size1 100 with increment 10 gives Size2
                // 110 up to Size15 240.
                for (int col = 3; col < dtQty.Columns.Count; col++)
                {
                    dblSR = dblSR + SwilConvert.ToDecimal(e.Column.DataColumn.Value);
                    dr["Size" + Convert.ToString(col - 1)] = dblSR;
                }
            }

            if (e.Column.DataColumn.DataField == "Size1")
            {
                if (GeneralClass.SwilConvert.ToString(dr["RateName"]).Contains("Rate") || GeneralClass.SwilConvert.ToString(dr["RateName"]) == "MRP")
                {
                    // A positive stored increment rebuilds the ladder from the new Size1;
                    // otherwise only sizes equal to the old Size1 follow the change.
                    if (GeneralClass.SwilConvert.ToDecimal(dr["IncreaseSaleRateBy"]) > 0)
                    {
                        decimal dblSR = SwilConvert.ToDecimal(dr["Size1"]);
                        for (int col = 3; col < dtQty.Columns.Count; col++)
                        {
                            dblSR = dblSR + SwilConvert.ToDecimal(dr["IncreaseSaleRateBy"]);
                            dr["Size" + Convert.ToString(col - 1)] = dblSR;
                        }
                    }
                    else
                    {
                        for (int col = 3; col < dtQty.Columns.Count; col++)
                        {
                            // Example: old Size1 50, Size3 50, Size4 60; entering 55 sets Size3 to
                            // 55 and leaves Size4 at 60.
                            if (OldRate == GeneralClass.SwilConvert.ToDecimal(dr["Size" + Convert.ToString(col - 1)]))
                            {
                                dr["Size" + Convert.ToString(col - 1)] = GeneralClass.SwilConvert.ToDecimal(e.Column.DataColumn.Value);
                            }
                        }
                        // Cleared so a later edit does not match against a stale value.
                        OldRate = 0;
                    }
                }
            }
        }
    }
}
