/*
 * Builds a fixed table of fifteen alignment codes, 0 to 14. It binds the integer as the value and
 * the name as display, with value translation on, so a cell holding a code shows its name. The
 * DropDownOpen handler rebuilds the table each time the list opens. OpenMasterForm is emptied, so
 * the list opens no master form.
 */
using System;
using System.Data;
using System.Drawing;
using VelveMex;
namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// Drop-down of a report field's text alignment, with the codes the layout XML keeps in
    /// Align: 0 to 8 run row by row as in ddPictureAlignment (value / 3 the row Top, Middle,
    /// Bottom; value % 3 the column Left, Center, Right), then General and Justified, top to bottom.
    /// </summary>
    [ToolboxBitmap(typeof(ddAlignment), "combo.ico")]
    public class ddAlignment : SwilDropDown
    {
        private System.ComponentModel.IContainer components = null;
        public ddAlignment()
            : base()
        {
            InitializeComponent();
            this.Name = "ddAlignment";
            this.Size = new System.Drawing.Size(124, 118);
            // The control starts hidden.
            this.Visible = false;
            // Rebuilding on every open means each open binds a fresh table.
            this.DropDownOpen += new EventHandler(ddAlignment_DropDownOpen);
        }
        public override void SetDropDown()
        {
            BrironexDataTable dt = new BrironexDataTable();
            dt.TableName = "dtAlignment";
            // An int column, so the bound value is the numeric code and not text.
            dt.Columns.Add("ValueMember", typeof(int));
            dt.Columns.Add("DisplayMember", typeof(string));
            // Rows are added in code order, so row index equals code. For example, CenterMiddle is
            // code 4: 4 / 3 = 1 gives Middle, and 4 % 3 = 1 gives Center.
            DataRow row;
            row = dt.NewRow();
            row["DisplayMember"] = "LeftTop";
            row["ValueMember"] = 0;
            dt.Rows.Add(row);
            row = dt.NewRow();
            row["DisplayMember"] = "CenterTop";
            row["ValueMember"] = 1;
            dt.Rows.Add(row);
            row = dt.NewRow();
            row["DisplayMember"] = "RightTop";
            row["ValueMember"] = 2;
            dt.Rows.Add(row);
            row = dt.NewRow();
            row["DisplayMember"] = "LeftMiddle";
            row["ValueMember"] = 3;
            dt.Rows.Add(row);
            row = dt.NewRow();
            row["DisplayMember"] = "CenterMiddle";
            row["ValueMember"] = 4;
            dt.Rows.Add(row);
            row = dt.NewRow();
            row["DisplayMember"] = "RightMiddle";
            row["ValueMember"] = 5;
            dt.Rows.Add(row);
            row = dt.NewRow();
            row["DisplayMember"] = "LeftBottom";
            row["ValueMember"] = 6;
            dt.Rows.Add(row);
            row = dt.NewRow();
            row["DisplayMember"] = "CenterBottom";
            row["ValueMember"] = 7;
            dt.Rows.Add(row);
            row = dt.NewRow();
            row["DisplayMember"] = "RightBottom";
            row["ValueMember"] = 8;
            dt.Rows.Add(row);
            // Codes 9 to 14 come in threes: 9 to 11 are General and 12 to 14 Justified. Within
            // each three, (code − 9) % 3 gives Top, Middle or Bottom. For example, 13 − 9 = 4, 4 /
            // 3 = 1 gives Justified, and 4 % 3 = 1 gives Middle.
            row = dt.NewRow();
            row["DisplayMember"] = "GeneralTop";
            row["ValueMember"] = 9;
            dt.Rows.Add(row);
            row = dt.NewRow();
            row["DisplayMember"] = "GeneralMiddle";
            row["ValueMember"] = 10;
            dt.Rows.Add(row);
            row = dt.NewRow();
            row["DisplayMember"] = "GeneralBottom";
            row["ValueMember"] = 11;
            dt.Rows.Add(row);
            row = dt.NewRow();
            row["DisplayMember"] = "JustTop";
            row["ValueMember"] = 12;
            dt.Rows.Add(row);
            row = dt.NewRow();
            row["DisplayMember"] = "JustMiddle";
            row["ValueMember"] = 13;
            dt.Rows.Add(row);
            row = dt.NewRow();
            row["DisplayMember"] = "JustBottom";
            row["ValueMember"] = 14;
            dt.Rows.Add(row);
            this.DataSource = dt;
            this.DisplayMember = "DisplayMember";
            this.ValueMember = "ValueMember";
            // Makes a cell holding a code such as 4 display CenterMiddle instead of the number.
            this.ValueTranslate = true;
            this.ExtendRightColumn = true;
            // Only the names show, with no header row.
            this.DisplayColumns["ValueMember"].Visible = false;
            this.ColumnHeaders = false;
        }
        /// <summary>
        /// Empty override, so no master form opens from this fixed list.
        /// </summary>
        public override void OpenMasterForm()
        {
        }
        void ddAlignment_DropDownOpen(object sender, EventArgs e)
        {
            SetDropDown();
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
    }
}
