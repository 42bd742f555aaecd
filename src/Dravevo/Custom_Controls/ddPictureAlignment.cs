/*
 * A grid drop-down listing nine picture alignments with integer codes 0 to 8. The list is rebuilt
 * on every DropDownOpen and bound with ValueTranslate, so a cell holding a code shows the
 * alignment name. OpenMasterForm is overridden with an empty body, so no master form opens from
 * it.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using C1.Win.C1TrueDBGrid;
using VelveMex;
namespace Dravevo.Custom_Controls
{
	public class ddPictureAlignment : SwilDropDown
	{
		private System.ComponentModel.IContainer components;
		protected override void Dispose( bool disposing )
		{
			// components is created by InitializeComponent, which the constructor calls, so it is
			// disposed here.
			if( disposing && this.components != null )
			{
				this.components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}

		#endregion


		public ddPictureAlignment()
		{
			InitializeComponent();

			this.Name="ddPictureAlignment";
			// Created hidden with a fixed 124 by 118 size.
			this.Size=new System.Drawing.Size(124,118);
			this.Visible=false;
			this.DropDownOpen += new EventHandler(ddPictureAlignment_DropDownOpen);
		}

        public override void SetDropDown()
        {
            // A fresh table on each call keeps repeated opens from adding rows twice.
            BrironexDataTable dsData = new BrironexDataTable();

            DataRow drData;

            dsData.TableName = "dtAlignment";
            dsData.Columns.Add("ValueMember", typeof(System.Int32));
            dsData.Columns.Add("DisplayMember", typeof(System.String));

            // Codes run through the rows top, middle, bottom and, within each, left, center,
            // right, so code = 3 * row + column; RightMiddle is 3 * 1 + 2 = 5.
            drData = dsData.NewRow();
            drData["DisplayMember"] = "LeftTop";
            drData["ValueMember"] = 0;
            dsData.Rows.Add(drData);

            drData = dsData.NewRow();
            drData["DisplayMember"] = "CenterTop";
            drData["ValueMember"] = 1;
            dsData.Rows.Add(drData);

            drData = dsData.NewRow();
            drData["DisplayMember"] = "RightTop";
            drData["ValueMember"] = 2;
            dsData.Rows.Add(drData);

            drData = dsData.NewRow();
            drData["DisplayMember"] = "LeftMiddle";
            drData["ValueMember"] = 3;
            dsData.Rows.Add(drData);

            drData = dsData.NewRow();
            drData["DisplayMember"] = "CenterMiddle";
            drData["ValueMember"] = 4;
            dsData.Rows.Add(drData);

            drData = dsData.NewRow();
            drData["DisplayMember"] = "RightMiddle";
            drData["ValueMember"] = 5;
            dsData.Rows.Add(drData);


            drData = dsData.NewRow();
            drData["DisplayMember"] = "LeftBottom";
            drData["ValueMember"] = 6;
            dsData.Rows.Add(drData);


            drData = dsData.NewRow();
            drData["DisplayMember"] = "CenterBottom";
            drData["ValueMember"] = 7;
            dsData.Rows.Add(drData);

            drData = dsData.NewRow();
            drData["DisplayMember"] = "RightBottom";
            drData["ValueMember"] = 8;
            dsData.Rows.Add(drData);



            this.DataSource = dsData;

            this.DisplayMember = "DisplayMember";
            this.ValueMember="ValueMember";
            // A cell holding 7 therefore displays CenterBottom.
            this.ValueTranslate =  true;
            this.ExtendRightColumn =  true;
            // Hides the Int32 code column, leaving only the names visible.
            this.DisplayColumns["ValueMember"].Visible = false;
            this.ColumnHeaders = false;
            

        }

        public override void OpenMasterForm()
        {

        }

        /// <summary>
        /// Hooked in the constructor; rebuilding on each open means the list never depends on what
        /// an earlier open left behind.
        /// </summary>
        private void ddPictureAlignment_DropDownOpen(object sender, EventArgs e)
        {
            SetDropDown();
        }

	}
}
