/*
 * Builds a one-row in-memory table (a "Qty" label, a rate increase column and decimal quantities
 * Size1 to Size15) and binds it to the grid. When the form is shown, editing opens on the first
 * size cell. BeforeColEdit keeps the label and rate columns read-only. Escape saves the pending
 * edit and closes the form. The grid field is public, so the form's owner can reach the bound
 * data.
 */
using System;
using System.Windows.Forms;
using VelveMex;
using System.Data;

namespace Dravevo.CommonUI
{
    /// <summary>
    /// Borderless editor with a single "Qty" row of quantities for Size1 to Size15; Escape commits
    /// and closes.
    /// </summary>
    public class frmQtyEditor : Dravevo.Custom_Controls.BrironexForm
    {
        /// <summary>
        /// Filled by InitializeComponent and released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        public ZenroLor.BrironexTrueDbGrid dgQty;

        public frmQtyEditor()
        {
            // This must run first, because dgQty only exists once InitializeComponent has created
            // it.
            InitializeComponent();

            DataSet ds = new DataSet();
            DataTable dtTable = new DataTable();
            // These column names are the DataField values that BeforeColEdit compares against, so
            // renaming a column here means changing those checks too.
            dtTable.Columns.Add("RateName", typeof(string));
            dtTable.Columns.Add("IncreaseSaleRateBy", typeof(Decimal));
            dtTable.Columns.Add("Size1", typeof(Decimal));
            dtTable.Columns.Add("Size2", typeof(Decimal));
            dtTable.Columns.Add("Size3", typeof(Decimal));
            dtTable.Columns.Add("Size4", typeof(Decimal));
            dtTable.Columns.Add("Size5", typeof(Decimal));
            dtTable.Columns.Add("Size6", typeof(Decimal));
            dtTable.Columns.Add("Size7", typeof(Decimal));
            dtTable.Columns.Add("Size8", typeof(Decimal));
            dtTable.Columns.Add("Size9", typeof(Decimal));
            dtTable.Columns.Add("Size10", typeof(Decimal));
            dtTable.Columns.Add("Size11", typeof(Decimal));
            dtTable.Columns.Add("Size12", typeof(Decimal));
            dtTable.Columns.Add("Size13", typeof(Decimal));
            dtTable.Columns.Add("Size14", typeof(Decimal));
            dtTable.Columns.Add("Size15", typeof(Decimal));
            ds.Tables.Add(dtTable);
            // Only RateName is set, so every quantity stays DBNull until the user types into it.
            DataRow dr = dtTable.NewRow();
            dr["RateName"] = "Qty";
            dtTable.Rows.Add(dr);
            dgQty.SetDataBinding(ds, ds.Tables[0].TableName, true);
            // The caption can only be set after binding, because the column only exists in the
            // grid once it is bound.
            dgQty.Columns["IncreaseSaleRateBy"].Caption = "Increase Rate By";

            // Overrides the designer's true values so the grid keeps exactly its one row.
            dgQty.AllowAddNew = false;
            dgQty.AllowDelete = false;
        }

        private void dgQty_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // UpdateData writes any cell still being edited into the table before the form
                // closes.
                dgQty.UpdateData();
                this.Close();
            }
        }

        private void dgQty_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Escape is handled on both KeyDown and KeyUp, so whichever reaches the grid first
                // closes the form.
                dgQty.UpdateData();
                this.Close();
            }
        }

        private void frmQtyEditor_Load(object sender, EventArgs e)
        {
        }

        private void frmQtyEditor_Shown(object sender, EventArgs e)
        {
            dgQty.Focus();
            // Bookmark 0 selects the table's only record before the edit position is set.
            dgQty.Bookmark = 0;
            // Column indexes are zero-based: 0 is RateName, 1 is IncreaseSaleRateBy and 2 is
            // Size1, so editing opens on the first size.
            dgQty.Col = 2;
            // Turns on in-cell editing so that typing goes straight into Size1 without an extra
            // keystroke.
            dgQty.EditActive = true;
            dgQty.Row = 0;
        }

        private void dgQty_BeforeColEdit(object sender, C1.Win.C1TrueDBGrid.BeforeColEditEventArgs e)
        {
            try
            {
                // Row 0 is the only row, so the rate increase column is never editable here;
                // RateName is a fixed label.
                if (e.Column.DataColumn.DataField == "IncreaseSaleRateBy" && dgQty.Row == 0)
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
                // Any failure while checking cancels the edit rather than allowing it.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Disposes the designer container and then lets the base form clean up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This is the designer layout, and the constructor later overrides its add/delete
        /// settings. Manual start position leaves placement to the code that opens the form, and
        /// the handlers for key presses, column edits and showing are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmQtyEditor));
            this.dgQty = new ZenroLor.BrironexTrueDbGrid();
            ((System.ComponentModel.ISupportInitialize)(this.dgQty)).BeginInit();
            this.SuspendLayout();
            // 
            // dgQty
            // 
            this.dgQty.AllowAddNew = true;
            this.dgQty.AllowColMove = false;
            this.dgQty.AllowDelete = true;
            this.dgQty.AllowFilter = false;
            this.dgQty.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.dgQty.CellTips = C1.Win.C1TrueDBGrid.CellTipEnum.Floating;
            this.dgQty.CellTipsDelay = 200;
            this.dgQty.GroupByCaption = "Drag a column header here to group by that column";
            this.dgQty.Images.Add(((System.Drawing.Image)(resources.GetObject("dgQty.Images"))));
            this.dgQty.Location = new System.Drawing.Point(0, 0);
            this.dgQty.MultiSelect = C1.Win.C1TrueDBGrid.MultiSelectEnum.None;
            this.dgQty.Name = "dgQty";
            this.dgQty.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgQty.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgQty.PreviewInfo.ZoomFactor = 75D;
            this.dgQty.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgQty.PrintInfo.PageSettings")));
            this.dgQty.RecordSelectors = false;
            this.dgQty.Size = new System.Drawing.Size(769, 138);
            this.dgQty.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.GridNavigation;
            this.dgQty.TabIndex = 0;
            this.dgQty.Text = "swilTrueDbGrid1";
            this.dgQty.WrapCellPointer = true;
            this.dgQty.BeforeColEdit += new C1.Win.C1TrueDBGrid.BeforeColEditEventHandler(this.dgQty_BeforeColEdit);
            this.dgQty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgQty_KeyDown);
            this.dgQty.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgQty_KeyUp);
            this.dgQty.PropBag = resources.GetString("dgQty.PropBag");
            // 
            // frmQtyEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(770, 135);
            this.Controls.Add(this.dgQty);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmQtyEditor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Qty. Detail";
            this.Load += new System.EventHandler(this.frmQtyEditor_Load);
            this.Shown += new System.EventHandler(this.frmQtyEditor_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgQty)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
