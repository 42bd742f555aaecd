/*
 * Provides a hidden drop-down of stock locations backed by a wsStockLocation service object. The
 * constructor wires the service into the base fields objwsBase, dtList and UniqueColumn, then
 * loads the list, and it reloads on every DropDownOpen. Each load fetches data by Prefix,
 * FKLocationID and NonSaleable and makes sure a "--New--" row with PKID -1 exists. It then binds a
 * copy of the table and hides the ID columns.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using ZenroLor;

namespace Dravevo.Custom_Controls
{
	public class ddLocation : SwilDropDown
	{
		private System.ComponentModel.IContainer components;

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			C1.Win.C1TrueDBGrid.Style style1 = new C1.Win.C1TrueDBGrid.Style();
			C1.Win.C1TrueDBGrid.Style style2 = new C1.Win.C1TrueDBGrid.Style();
			C1.Win.C1TrueDBGrid.Style style3 = new C1.Win.C1TrueDBGrid.Style();
			C1.Win.C1TrueDBGrid.Style style4 = new C1.Win.C1TrueDBGrid.Style();
			C1.Win.C1TrueDBGrid.Style style5 = new C1.Win.C1TrueDBGrid.Style();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ddLocation));
			C1.Win.C1TrueDBGrid.Style style6 = new C1.Win.C1TrueDBGrid.Style();
			C1.Win.C1TrueDBGrid.Style style7 = new C1.Win.C1TrueDBGrid.Style();
			C1.Win.C1TrueDBGrid.Style style8 = new C1.Win.C1TrueDBGrid.Style();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// CaptionStyle
			// 
			this.CaptionStyle = style1;
			// 
			// EvenRowStyle
			// 
			this.EvenRowStyle = style2;
			// 
			// FooterStyle
			// 
			this.FooterStyle = style3;
			// 
			// HeadingStyle
			// 
			this.HeadingStyle = style4;
			// 
			// HighLightRowStyle
			// 
			this.HighLightRowStyle = style5;
			// 
			// Images
			// 
			this.Images.Add(((System.Drawing.Image)(resources.GetObject("$this.Images"))));
			// 
			// OddRowStyle
			// 
			this.OddRowStyle = style6;
			// 
			// RecordSelectorStyle
			// 
			this.RecordSelectorStyle = style7;
			// 
			// RowDivider
			// 
			this.RowDivider.Color = System.Drawing.Color.DarkGray;
			this.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
			// 
			// Style
			// 
			this.Style = style8;
			this.DropDownOpen += new System.EventHandler(this.ddLocation_DropDownOpen);
			// 
			// PropBag
			// 
			this.PropBag = resources.GetString("$this.PropBag");
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
        private wsTrekkerWinServices.wsStockLocation objwsLocation;
        /// <summary>
        /// NonSaleable and FKLocationID are passed to wsGetData on each load, so set them before
        /// the list opens.
        /// </summary>
        public bool NonSaleable;
        public long FKLocationID;
        
		public ddLocation()
		{
			InitializeComponent();
            this.Name = "ddLocation";
            Size = new System.Drawing.Size(124, 118);
            Visible = false;
			Tag=SystemClass.General.Master.Locations;
           
            objwsLocation = new wsTrekkerWinServices.wsStockLocation();
            // These assignments must come before SetDropDown, which reads objwsBase, dtList and
            // UniqueColumn.
            objwsBase = objwsLocation;
            dtList = objwsLocation.dsStockLocationList.Loc_Mas;
            UniqueColumn = objwsLocation.UniqueColumn;
			SetDropDown();
            DisplayMember = "StockLocation";
            ValueMember = "PKID";
		}

		protected override void OnPaint(PaintEventArgs pe)
		{
			// Draw the container frame.
			base.OnPaint (pe);
		}

		private void ddLocation_DropDownOpen(object sender, System.EventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			SetDropDown();
			Cursor = Cursors.Default;
		}

        public override void  SetDropDown()
        {
 	       objwsBase.wsGetData(Prefix,this.FKLocationID,this.NonSaleable);
            // The check keeps repeated loads from adding a second "--New--" row; PKID -1 marks
            // that row.
            if (dtList.Select(UniqueColumn + "='--New--'").Length == 0)
            {
                DataRow dr;
                dr = dtList.NewRow();
                dr["PKID"] = -1;
                dr[UniqueColumn] = "--New--";
                dtList.Rows.InsertAt(dr, 0);
                dtList.AcceptChanges();
                
            }
            DataSet dsNew = new DataSet();
            // Binding a copy in a fresh DataSet leaves dtList itself unbound.
            dsNew.Tables.Add(dtList.Copy());
            SetDataBinding(dsNew, dsNew.Tables[0].TableName, false);
            for (int i = 0; i < DisplayColumns.Count; i++)
            {
                // Any column whose field name contains "ID", such as PKID, is hidden.
                if (DisplayColumns[i].DataColumn.DataField.Contains("ID"))
                {
                    DisplayColumns[i].Visible = false;
                }
            }
            // With "--New--" at index 0, Row = 1 selects the first real location when there is
            // one.
            if (RowCount > 1) Row = 1;
           
        }

	}
}
