/*
 * Supplies a hidden drop-down of page orientations whose selected value is an int code. The
 * constructor hooks DropDownOpen to SetDropDown. Each opening therefore binds a freshly built
 * two-column table in place of the current DataSource, and sets the display options after binding.
 * OpenMasterForm is overridden with an empty body.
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
    /// Drop-down of orientation choices: 0 Auto, 1 Portrait, 2 Landscape. The value is the integer,
    /// and the icon comes from cboBranch's assembly.
    /// </summary>
    [ToolboxBitmap(typeof(cboBranch), "combo.ico")]

    public class ddOrientation : SwilDropDown
    {
        private System.ComponentModel.IContainer components = null;

        public ddOrientation()
            : base()
        {
            InitializeComponent();
            this.Name = "ddOrientation";
            // Fixed design size of 124 by 118.
            this.Size = new System.Drawing.Size(124, 118);
            // Starts hidden and rebuilds its three rows every time the list opens.
            this.Visible = false;
            this.DropDownOpen += new EventHandler(ddOrientation_DropDownOpen);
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
            components = new System.ComponentModel.Container();
        }
        public override void SetDropDown()
        {
            // A new table on each call, so repeated opens never pile up rows.
            BrironexDataTable dt = new BrironexDataTable();
            dt.TableName = "dtOrientation";
            // The code column is typed int, so a stored value of 2 matches Landscape; a value
            // outside 0–2 matches no row.
            dt.Columns.Add("ValueMember", typeof(int));
            dt.Columns.Add("DisplayMember", typeof(string));
            DataRow row = dt.NewRow();
            row["DisplayMember"] = "Auto";
            row["ValueMember"] = 0;
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["DisplayMember"] = "Portrait";
            row["ValueMember"] = 1;
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["DisplayMember"] = "Landscape";
            row["ValueMember"] = 2;
            dt.Rows.Add(row);
            this.DataSource = dt;
            this.DisplayMember = "DisplayMember";
            this.ValueMember = "ValueMember";
            // With translation on, the control shows the DisplayMember text for the stored code,
            // so 1 appears as Portrait.
            this.ValueTranslate = true;
            // Widens the text column to fill the list once the code column is hidden.
            this.ExtendRightColumn = true;
            // Runs after binding, because the column exists only once DataSource is set.
            this.DisplayColumns["ValueMember"].Visible = false;
            this.ColumnHeaders = false;
        }
        /// <summary>
        /// Overridden with an empty body, so nothing happens when a master form would be opened.
        /// </summary>
        public override void OpenMasterForm()
        {
        }
        /// <summary>
        /// Fires on every open, so the list is rebuilt each time it is shown.
        /// </summary>
        void ddOrientation_DropDownOpen(object sender, EventArgs e)
        {
            SetDropDown();
        }
    }
}
