/*
 * Provides a hidden drop-down of six page-break choices with fixed integer codes. Opening the list
 * raises DropDownOpen, whose handler calls SetDropDown. SetDropDown builds a new two-column table,
 * binds it, and then sets the display so that only the text shows and there are no headers.
 * OpenMasterForm is overridden with an empty body, and Dispose releases the components container
 * built in InitializeComponent.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenroLor;
using VelveMex;
using System.Drawing;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// Drop-down of page-break choices with integer codes 0 (None) to 5 (PageAfter). The selected
    /// value is the code, not the text.
    /// </summary>
    [ToolboxBitmap(typeof(ddPageBreak), "combo.ico")]
    public class ddPageBreak : SwilDropDown
    {
        private System.ComponentModel.IContainer components = null;

        public ddPageBreak()
            : base()
        {
            InitializeComponent();
            this.Name = "ddPageBreak";
            this.Size = new System.Drawing.Size(124, 118);
            // Hidden at construction, so the host must make it visible before it can be seen.
            this.Visible = false;
            // The list is rebuilt from scratch each time it opens, replacing any DataSource set
            // from outside.
            this.DropDownOpen += new EventHandler(ddPageBreak_DropDownOpen);
        }
        public override void SetDropDown()
        {
            // A fresh table per call means reopening never duplicates rows. Because the codes run
            // without gaps, a new choice appended with code 6 leaves every existing stored value
            // pointing at the same text.
            BrironexDataTable dt = new BrironexDataTable();
            dt.TableName = "dtPageBreak";
            // Int typing means a stored value of 3 matches BeforeAndAfter. A value outside 0–5
            // matches no row.
            dt.Columns.Add("ValueMember", typeof(int));
            dt.Columns.Add("DisplayMember", typeof(string));
            DataRow row = dt.NewRow();
            row["DisplayMember"] = "None";
            row["ValueMember"] = 0;
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["DisplayMember"] = "Before";
            row["ValueMember"] = 1;
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["DisplayMember"] = "After";
            row["ValueMember"] = 2;
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["DisplayMember"] = "BeforeAndAfter";
            row["ValueMember"] = 3;
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["DisplayMember"] = "PageBefore";
            row["ValueMember"] = 4;
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["DisplayMember"] = "PageAfter";
            row["ValueMember"] = 5;
            dt.Rows.Add(row);

            this.DataSource = dt;
            this.DisplayMember = "DisplayMember";
            this.ValueMember = "ValueMember";
            // Shows the DisplayMember text for the stored integer, so a value of 4 appears as
            // PageBefore.
            this.ValueTranslate = true;
            // Stretches the remaining text column across the list once the code column is hidden.
            this.ExtendRightColumn = true;
            // The code column is hidden only after DataSource is set, since DisplayColumns needs
            // the bound table.
            this.DisplayColumns["ValueMember"].Visible = false;
            this.ColumnHeaders = false;
        }
        /// <summary>
        /// Overridden with an empty body, so this list never opens a master form.
        /// </summary>
        public override void OpenMasterForm()
        {
        }
        void ddPageBreak_DropDownOpen(object sender, EventArgs e)
        {
            // Called on every open, so the table and display settings are rebuilt each time.
            SetDropDown();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Called whether or not disposing is true, so the base class always runs its own
            // cleanup.
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
