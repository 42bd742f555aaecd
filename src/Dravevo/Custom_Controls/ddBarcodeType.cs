/*
 * A grid drop-down listing ten barcode types, each shown by name and stored as an integer code
 * from 0 (None) to 9 (Upca). The table is rebuilt from scratch every time DropDownOpen fires. It
 * is then bound with ValueTranslate on, so a cell holding a code displays its name. OpenMasterForm
 * is overridden with an empty body, so no master form opens from it.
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
	public class ddBarcodeType : SwilDropDown
	{
		private System.ComponentModel.IContainer components;
		public ddBarcodeType()
		{
			
			InitializeComponent();

			this.Name="ddBarcodeType";
			// Created hidden with a fixed 124 by 118 size.
			this.Size=new System.Drawing.Size(124,118);
			this.Visible=false;
			this.DropDownOpen += new EventHandler(ddBarcodeType_DropDownOpen);
		}

        public override void SetDropDown()
        {
            // A new table is built on each call, so rows from earlier opens never accumulate.
            BrironexDataTable dsData = new BrironexDataTable();

            DataRow drData;

            dsData.TableName = "dtBarcodeType";
            // The value column is Int32, so codes are stored and compared as integers, not text.
            dsData.Columns.Add("ValueMember", typeof(System.Int32));
            dsData.Columns.Add("DisplayMember", typeof(System.String));

            // 0
            drData = dsData.NewRow();
            // Code 0 is "None", and codes rise by one per row, so a row's position equals its
            // code.
            drData["DisplayMember"] = "None";
            drData["ValueMember"] = 0;
            dsData.Rows.Add(drData);

            // 1  
            drData = dsData.NewRow();
            drData["DisplayMember"] = "Code39";
            drData["ValueMember"] = 1;
            dsData.Rows.Add(drData);

            drData = dsData.NewRow();
            drData["DisplayMember"] = "Code93";
            drData["ValueMember"] = 2;
            dsData.Rows.Add(drData);

            drData = dsData.NewRow();
            drData["DisplayMember"] = "Code128";
            drData["ValueMember"] = 3;
            dsData.Rows.Add(drData);


            drData = dsData.NewRow();
            drData["DisplayMember"] = "CodeI2of5";
            drData["ValueMember"] = 4;
            dsData.Rows.Add(drData);


            drData = dsData.NewRow();
            drData["DisplayMember"] = "Codabar";
            drData["ValueMember"] = 5;
            dsData.Rows.Add(drData);

            drData = dsData.NewRow();
            drData["DisplayMember"] = "PostNet";
            drData["ValueMember"] = 6;
            dsData.Rows.Add(drData);



            drData = dsData.NewRow();
            drData["DisplayMember"] = "Ean13";
            drData["ValueMember"] = 7;
            dsData.Rows.Add(drData);

            drData = dsData.NewRow();
            drData["DisplayMember"] = "Ean8";
            drData["ValueMember"] = 8;
            dsData.Rows.Add(drData);


            drData = dsData.NewRow();
            drData["DisplayMember"] = "Upca";
            drData["ValueMember"] = 9;
            dsData.Rows.Add(drData);



            this.DataSource = dsData;

            this.DisplayMember = "DisplayMember";
            this.ValueMember = "ValueMember";
            // With ValueTranslate, a grid cell storing a code shows the matching DisplayMember; a
            // cell holding 3 shows Code128.
            this.ValueTranslate = true;
            this.ExtendRightColumn = true;
            // Hides the code column; with headers off and ExtendRightColumn on, the name column
            // fills the width.
            this.DisplayColumns["ValueMember"].Visible = false;
            this.ColumnHeaders = false;


        }

        public override void OpenMasterForm()
        {

        }

        private void ddBarcodeType_DropDownOpen(object sender, EventArgs e)
        {
            SetDropDown();
        }

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) {components.Dispose();}
            base.Dispose(disposing);
        }


    }
}
