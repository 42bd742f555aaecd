/*
 * A drop-down of picture display modes (Clip, Stretch, Scale, Tile, Hide) stored as the integers 0
 * to 4. It starts hidden and rebuilds its list each time the drop-down opens. Only the names are
 * shown, and the number is the value.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using ZenroLor;
using VelveMex;


namespace Dravevo.Custom_Controls
{
    public class ddPictureScale : BrironexDropDown
    {
        #region "Windows Forms Designer generated code"

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        //Required by the Designer
        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        #endregion

        #region "Constructor"

        public ddPictureScale()
        {

            //This call is required by the Windows Form Designer.
            InitializeComponent();

            //Add any initialization after the InitializeComponent() call
            this.Name = "ddPictureScale";
            this.Size = new System.Drawing.Size(124, 118);

            this.Visible = false;
            // DropDownOpen drives SetDropDown, so the list is filled on each open rather than at
            // construction.
            this.DropDownOpen += new EventHandler(ddPictureScale_DropDownOpen);
        }
        #endregion
        public override void SetDropDown()
        {
            // A fresh table is built on every call, so opening the list again never duplicates
            // rows. The ValueMember column is typed int, so the stored numbers are held as
            // integers.
            BrironexDataTable objDt = new BrironexDataTable();

            objDt.TableName = "dtPictureScale";
            objDt.Columns.Add("ValueMember", typeof(int));
            objDt.Columns.Add("DisplayMember");

            DataRow dr = objDt.NewRow();
            dr["DisplayMember"] = "Clip";
            dr["ValueMember"] = 0;
            objDt.Rows.Add(dr);

            dr = objDt.NewRow();
            dr["DisplayMember"] = "Stretch";
            dr["ValueMember"] = 1;
            objDt.Rows.Add(dr);

            dr = objDt.NewRow();
            dr["DisplayMember"] = "Scale";
            dr["ValueMember"] = 2;
            objDt.Rows.Add(dr);

            dr = objDt.NewRow();
            dr["DisplayMember"] = "Tile";
            dr["ValueMember"] = 3;
            objDt.Rows.Add(dr);

            dr = objDt.NewRow();
            dr["DisplayMember"] = "Hide";
            dr["ValueMember"] = 4;
            objDt.Rows.Add(dr);

            this.DataSource = objDt;
            DisplayMember = "DisplayMember";
            ValueMember = "ValueMember";

            // With ValueTranslate on, a stored value is shown by its name; for example, 2 displays
            // as Scale and 4 as Hide.
            ValueTranslate = true;

            // The value column is hidden, headers are off, and ExtendRightColumn stretches the
            // last column across the remaining width.
            ExtendRightColumn = true;
            DisplayColumns["ValueMember"].Visible = false;
            ColumnHeaders = false;
        }
        /// <summary>
        /// Left empty, so this list opens no master form.
        /// </summary>
        public override void OpenMasterForm()
        {
        }

        private void ddPictureScale_DropDownOpen(object sender, EventArgs e)
        {
            SetDropDown();
        }
    }
}
