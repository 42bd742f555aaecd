/*
 * Provides a product picker drop-down filled from the wsProductList service. The list is filtered
 * by Prefix, category, location, transaction date, virtual-product exclusion and vendor, and
 * capped by a row count. It reloads on each DropDownOpen; ResetProductcount decides whether the
 * cap restarts at the global default or grows by it each load. Selecting a row or closing the list
 * maps a "~"-prefixed value back to its row. OpenMasterForm opens the product master form for an
 * existing ID, or for a new product when the ID is -1.
 */
using System;
using GeneralClass;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Dravevo.Inventory;
using SystemClass;
using VelveMex;

namespace Dravevo.Custom_Controls
{
	public class ddNameToDisplay : ZenroLor.BrironexDropDown
	{
		private System.ComponentModel.IContainer components;
		public long FKProdCatgID;
		public long FKLocationID;
		public DateTime TrnDate;
		public bool ExcludeVirtualProd;
		public long FKVendorID;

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
            this.components = new System.ComponentModel.Container();
            this.SelChange += new C1.Win.C1TrueDBGrid.CancelEventHandler(this.ddProduct_SelChange);
            this.DropDownClose += new System.EventHandler(this.ddProduct_DropDownClose);
            this.DropDownOpen += new System.EventHandler(this.ddNameToDisplay_DropDownOpen);
        }
		#endregion

        private wsTrekkerWinServices.wsProductList objwsProductList = new wsTrekkerWinServices.wsProductList();
		public string Prefix="";

        /// <summary>
        /// Starts at the global default; SetDropDown recomputes it before every load.
        /// </summary>
        public int ProductCount = SystemClass.General.gblintProductCount;
        public bool ResetProductcount = true;
       
		public ddNameToDisplay() : base()
		{
			InitializeComponent();
            this.Name="ddNameToDisplay";
            this.Size = new Size(408, 117);
            Visible=false;
		}

		protected override void OnPaint(PaintEventArgs pe)
		{
			// Draw the container frame.
			base.OnPaint (pe);
		}
		private void ddNameToDisplay_DropDownOpen(object sender, System.EventArgs e)
		{
			SetDropDown();
		}
		public override void OpenMasterForm()
		{
			// A leading "~" is stripped before conversion, so "~42" and "42" both give TID 42.
			string A=Convert.ToString(Columns[Col].CellValue(Row));
			long TID=0;
			if (A.StartsWith("~"))
			{
				TID=SwilConvert.ToInt64(A.Substring(1));
			}
			else
			{
                TID = SwilConvert.ToInt64(A);
			}
			// A positive ID opens that product's master form. An ID of -1 opens a blank form for a
			// new product, then reloads the list and moves to the saved product.
			if(TID>0)
			{
                ProductMaster objFrmMaster = new ProductMaster((int)SystemClass.General.Master.Product, TID);
                objFrmMaster.ShowDialog();
			}
			else if(TID==-1)
			{
                ProductMaster objFrmMaster = new ProductMaster();
                objFrmMaster.ShowDialog();
                SetDropDown();
                DataRow[] dRow;
                // The new product is looked up by ProdID equal to the form's nUID in
                // General.gbldsProduct, and its index there becomes Row. If it is not found, the
                // row is left unchanged.
                dRow = General.gbldsProduct.Tables[0].Select("ProdID = '" + objFrmMaster.nUID.ToString() + "'");
                if (dRow.Length > 0)
                {
                    
                    Row = General.gbldsProduct.Tables[0].Rows.IndexOf(dRow[0]);
                }
                

			}
	   	}

		public override void SetDropDown()
		{
			Cursor = Cursors.WaitCursor;
            if (ResetProductcount == true)
            {
                ProductCount = SystemClass.General.gblintProductCount;
            }
            else
            {
                // With ResetProductcount false, the cap grows by the global count on each load; a
                // global count of 50 gives 50, then 100, then 150.
                ProductCount = ProductCount + SystemClass.General.gblintProductCount;
            }
            DataSet dsList=null;
            dsList=objwsProductList.wsGetProductList(this.Prefix,this.FKProdCatgID ,this.FKLocationID ,this.TrnDate ,this.ExcludeVirtualProd ,this.FKVendorID,ProductCount);
			SetDataBinding(dsList,dsList.Tables[0].TableName.ToString(),false);
			SetDropDownSetting();
			// Height is 40 pixels per row, so 3 rows give 120. The minimum and maximum sizes set
			// next keep it between 50 and 200.
			Size=new Size(Size.Width,dsList.Tables[0].Rows.Count*40);
			MinimumSize=new Size(0,50);
			MaximumSize=new Size(Size.Width,200);
			Cursor = Cursors.Default;
		}

		private void ddProduct_SelChange(object sender, C1.Win.C1TrueDBGrid.CancelEventArgs e)
		{
			SetRow();
		}

		private void ddProduct_DropDownClose(object sender, System.EventArgs e)
		{
			SetRow();
		}

       

		private void SetRow()
		{
            DataSet dsList = (DataSet)this.DataSource;
			DataTable dtList=dsList.Tables[0];
			string strExpression="";
			DataRow[] drTemp=null;
			// Only a value starting with "~" triggers the lookup. Quotes are doubled so the Select
			// filter stays valid; "~Tea's" searches for Tea''s.
			if(dtList.Rows.Count>0 && Columns[ValueMember].Value.ToString().StartsWith("~"))
			{
				strExpression=ValueMember + " = '" + Columns[ValueMember].Value.ToString().Substring(1).Replace("'", "''") + "'";
				drTemp=dtList.Select(strExpression);
				if(drTemp.Length>0)
					this.Row=dtList.Rows.IndexOf(drTemp[0]);
                
			}
            
		}

		/// <summary>
		/// Colours the row from ProdCatgColor in General.gbldsProduct at the same row index, only
		/// when that row exists and its colour value is non-zero.
		/// </summary>
		private void ddProduct_FetchRowStyle(object sender, C1.Win.C1TrueDBGrid.FetchRowStyleEventArgs e)
		{
            if (General.gbldsProduct != null && General.gbldsProduct.Tables.Count > 0 && General.gbldsProduct.Tables[0].Rows.Count > e.Row && SwilConvert.ToInt32(General.gbldsProduct.Tables[0].Rows[e.Row]["ProdCatgColor"]) != 0)
            {
                e.CellStyle.BackColor = Color.FromArgb(SwilConvert.ToInt32(General.gbldsProduct.Tables[0].Rows[e.Row]["ProdCatgColor"]));
            }
		}

		protected override void OnFilter(C1.Win.C1TrueDBGrid.FilterEventArgs e)
		{
			base.OnFilter (e);
		}

		protected override void OnFilterChange(EventArgs e)
		{
			base.OnFilterChange (e);
		}

		private void SetDropDownSetting()
		{
			// Skipped when nothing is bound. Otherwise every named column must exist or the lookup
			// throws.
			if(Columns.Count>0)
			{
				DisplayMember="Product";
				// DisplayMember and ValueMember are both Product with ValueTranslate off, so the
				// shown text is also the value.
				ValueMember="Product";
				ValueTranslate=false;
				Width=450;
				DisplayColumns["Product"].Width=350;
				DisplayColumns["M.R.P."].Width=80;
				UIGeneral.SetColumnSequence(this);
				ColumnHeaders=true;
                HeadingStyle.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
                DisplayColumns["PKProdID"].Visible = false;
                DisplayColumns["ProdCatgColor"].Visible = false;
                DisplayColumns["FKProdCatgID"].Visible = false;
                DisplayColumns["DiscDate"].Visible = false;
                DisplayColumns["Status"].Visible = false;
                DisplayColumns["IsVirtual"].Visible = false;
                DisplayColumns["SalesTaxType"].Visible = false;
                DisplayColumns["PurchaseTaxType"].Visible = false;

			}
		}
	}
}
