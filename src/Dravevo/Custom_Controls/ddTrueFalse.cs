/*
 * Supplies a fixed True/False list valued -1 and 0, built in SetDropDown and rebuilt and rebound
 * on every open of the list, while the empty OpenMasterForm leaves no master form to open from it.
 */
using System;
using System.Data;
using System.Drawing;
using VelveMex;
namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// Drop-down of a report layout's yes/no properties (Visible, CanGrow, WordWrap, ...): the layout
    /// XML keeps true as -1 and false as 0, so those are the values; the text is True or False.
    /// </summary>
    [ToolboxBitmap(typeof(ddTrueFalse), "combo.ico")]
    public class ddTrueFalse : SwilDropDown
    {
        private System.ComponentModel.IContainer components = null;
        public ddTrueFalse()
            : base()
        {
            InitializeComponent();
            this.Name = "ddTrueFalse";
            this.Size = new System.Drawing.Size(124, 118);
            this.Visible = false;
            // Because SetDropDown runs on each open, the DataSource is replaced by a fresh table
            // every time, so rows changed from outside are lost at the next open.
            this.DropDownOpen += new EventHandler(ddTrueFalse_DropDownOpen);
        }
        public override void SetDropDown()
        {
            BrironexDataTable dt = new BrironexDataTable();
            dt.TableName = "dtTrueFalse";
            // Column names match the DisplayMember and ValueMember properties they are bound to
            // below; renaming one needs the matching bind string changed too.
            dt.Columns.Add("ValueMember", typeof(int));
            dt.Columns.Add("DisplayMember", typeof(string));
            DataRow row;
            row = dt.NewRow();
            row["DisplayMember"] = "True";
            row["ValueMember"] = -1;
            dt.Rows.Add(row);
            row = dt.NewRow();
            row["DisplayMember"] = "False";
            row["ValueMember"] = 0;
            dt.Rows.Add(row);
            this.DataSource = dt;
            this.DisplayMember = "DisplayMember";
            this.ValueMember = "ValueMember";
            // A cell holding -1 or 0 then shows True or False rather than the number.
            this.ValueTranslate = true;
            this.ExtendRightColumn = true;
            // Hiding the value column and the headers leaves only the True or False text visible.
            this.DisplayColumns["ValueMember"].Visible = false;
            this.ColumnHeaders = false;
        }
        public override void OpenMasterForm()
        {
        }
        void ddTrueFalse_DropDownOpen(object sender, EventArgs e)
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
