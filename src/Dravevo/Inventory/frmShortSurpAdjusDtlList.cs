/*
 * Shows a grid of products still to be reconciled, built from a DataSet the caller passes in.
 * SetFormLoad adds an Update button and a basis combo box to the ribbon. ViewData sends the passed
 * DataSet and the combo text to a web service and stores the result in dsReport. PostViewData then
 * reorders, hides, captions and locks grid columns. Double-clicking the Select column flips every
 * row's Select value, and Update sets IsOk before closing so the caller can tell that exit apart
 * from other ways of closing.
 */
using System;
using C1.Win.C1List;
using ZenroLor;
using GeneralClass;
using wsTrekkerWinServices;
using System.Data;
using System.Drawing;
using System.Web;
using System.Windows.Forms;
using C1.Win.C1Ribbon;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Data.SqlTypes;
using System.ComponentModel.Design;

namespace Dravevo.Inventory
{
	public partial class frmShortSurpAdjusDtlList :Dravevo.frmReportbaseNew
	{
		public frmShortSurpAdjusDtlList():base()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// ref lets this constructor reassign the caller's variable, but it only reads it, so it
		/// behaves like the by-value constructor below.
		/// </summary>
		public frmShortSurpAdjusDtlList(ref DataSet  ds)
		{
			InitializeComponent();
			dsShrtSurp=ds;
		}
		
		public long nuID;
        public long SeriesID;
        public long SeriesLocID;
        /// <summary>
        /// Stays false unless the form is closed through the Update button.
        /// </summary>
        public bool IsOk;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// ViewData casts this instance to wsShortSurp, so that call depends on the object being
        /// usable as that type.
        /// </summary>
        private wsReconcileCurStock objWsShortSurp=new wsReconcileCurStock();
        /// <summary>
        /// Stays an empty DataSet when the parameterless constructor is used; the other
        /// constructors replace it with the caller's instance.
        /// </summary>
        private DataSet dsShrtSurp = new DataSet();
        private BrironexRibbonComboBox cboBasis;
        private BrironexButtonHost btnUpdate= new BrironexButtonHost ();
		public frmShortSurpAdjusDtlList(DataSet  ds)
		{
			InitializeComponent();
			dsShrtSurp=ds;
		}
			
		private void btnUpdate_Click(object sender, System.EventArgs e)
		{
			  // Set before Close so the flag is already true when the caller regains control.
			  IsOk=true;
			this.Close();
		}
		private void fdgRpt_BeforeDoubleClick(object sender, C1.Win.C1FlexGrid.BeforeMouseDownEventArgs e)  
		
		{

 
            // Converts the mouse position to a grid location; only data cells and column headers
            // go on to the toggle.
            C1.Win.C1FlexGrid.HitTestInfo hti = fdgRpt.HitTest(e.X, e.Y);
              if (hti.Type == C1.Win.C1FlexGrid.HitTestTypeEnum.Cell ||  hti.Type == C1.Win.C1FlexGrid.HitTestTypeEnum.ColumnHeader ) 
			 {
					// Tests the current column, not the hit column. Rows.Count > 1 requires at
					// least one row beyond row 0, which the loop below skips.
					if (fdgRpt.Cols [fdgRpt.Col].Name == "Select" && fdgRpt.Rows.Count > 1)
					{
						// Row 1 decides the new state for all rows: if row 1 is ticked, every row
						// becomes unticked, so mixed selections end up uniform.
						bool ChkAll = SwilConvert.ToBoolean(fdgRpt.Rows [1] ["Select"]);
						for (int j = 1; j < fdgRpt.Rows.Count; ++j)
						{ 
							fdgRpt.Rows [j] ["Select"] =! ChkAll;
							
						}
                        
                        this.fdgRpt.Update ();
					}
				 }
		}

        private void fdgRpt_BeforeColumnEdit(object sender, C1.Win.C1TrueDBGrid.BeforeColEditEventArgs e)
        {
        }
		/// <summary>
		/// Each call adds the button, combo box and event handlers again, so this is meant to run
		/// once per form.
		/// </summary>
		public override void SetFormLoad()
		{
            fdgRpt.AllowEditing = true; 
            rgb2.Visible = true;
            rgb2.Items.Add(btnUpdate);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Text = "Update";
            btnUpdate.BackColor = System.Drawing.Color.Transparent;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            this.fdgRpt.BeforeDoubleClick += new C1.Win.C1FlexGrid.BeforeMouseDownEventHandler(fdgRpt_BeforeDoubleClick);
            // cboBasis is only created here, so ViewData needs SetFormLoad to have run first or
            // cboBasis.Text fails on null.
            cboBasis = new BrironexRibbonComboBox();
            cboBasis.Label = "Reconcile Basis";
            this.rgb1.Items.Add(cboBasis);
            this.rgb1.Visible = true;  
            this.ReportName =this.Text;
            this.ReportName = this.Text;
            // The chosen entry's text is what ViewData sends to the service as the basis.
            this.cboBasis.Items.Clear();
            this.cboBasis.Items.Add("Product");
            this.cboBasis.Items.Add("Category");
            this.cboBasis.Items.Add("Shelf");
            this.cboBasis.Items.Add("Brand");
            this.cboBasis.Items.Add("Marketing Co.");
            this.cboBasis.Items.Add("All");
            this.fdgRpt.AllowAddNew = false;
            this.fdgRpt.AllowDelete = false;
            RptName = this.Text;

		}

        public override void ViewData()
        {
            
 
            // Replaces dsReport with the service result; PostViewData and the export methods all
            // read that result.
            dsReport = ((wsShortSurp)objWsShortSurp).wsGetExtraProduct(dsShrtSurp,cboBasis.Text);
       }

        public override void PostViewData()
        {
            base.PostViewData();

                  // With no result or no tables, all column formatting below is skipped.
                  if (dsReport != null && dsReport.Tables.Count > 0)
                  {
                      // Puts the Select column first; the result must contain a column named
                      // Select.
                      dsReport.Tables[0].Columns["Select"].SetOrdinal(0);
     
                  for (int i = 0; i < fdgRpt.Cols.Count; i++)
	              {   

		            // Hides a column if its upper-cased name contains ID, SRNO or FORM, or starts
		            // with IS or P. For example, IsActive and PKID are hidden, while UniqueID and
		            // FKLotID are kept by the inner check.
		            if(fdgRpt.Cols[i].Name.ToUpper().Contains("ID")  || fdgRpt.Cols[i].Name.ToUpper().StartsWith("IS") || fdgRpt.Cols[i].Name.ToUpper().StartsWith("P") || fdgRpt.Cols[i].Name.ToUpper().Contains("SRNO") || fdgRpt.Cols[i].Name.ToUpper().Contains("FORM")  )
                        {
                            if (fdgRpt.Cols[i].Name.ToUpper() != "UNIQUEID" && fdgRpt.Cols[i].Name.ToUpper() !="FKLOTID")
                            {
                                this.fdgRpt.Cols[i].Visible = false;
                            }                
                      
                         
                        }
                        // The name match is case-sensitive; Select and Remarks are the only
                        // columns left editable.
                        if (fdgRpt.Cols[i].Name == "Select" || fdgRpt.Cols[i].Name == "Remarks")
                        {
                            this.fdgRpt.Cols[i].AllowEditing = true;
                        }
                        else
                        {
                            this.fdgRpt.Cols[i].AllowEditing = false;
                        }
                        
                    }
                      // Looked up by exact name, so each of these columns must be present in the
                      // service result.
                      this.fdgRpt.Cols["Alias"].Visible = false;
                      this.fdgRpt.Cols["Category"].Visible = false;
                      this.fdgRpt.Cols["Brand"].Visible = false;
                      this.fdgRpt.Cols["ActualStockUnit"].Visible = false;
                      this.fdgRpt.Cols["SellLoose"].Visible = false;
                      this.fdgRpt.Cols["BarCode"].Visible = false;
                      this.fdgRpt.Cols["Rate"].Visible = false;
                      this.fdgRpt.Cols["RateUnit"].Visible = false;
                      this.fdgRpt.Cols["Unit1"].Visible = false;
                      this.fdgRpt.Cols["Unit2"].Visible = false;

                      this.fdgRpt.Cols["NameToDisplay"].Caption = "Product";
                      this.fdgRpt.Cols["FKLotID"].Caption = "Lot No";
                      this.fdgRpt.Cols["StockLocation"].Caption = "Location";
                      this.fdgRpt.Cols["CurStock"].Caption = "Cur Qty";
                      this.fdgRpt.Cols["CurStockUnitDesc"].Caption = "Cur Qty Unit";
                      this.fdgRpt.Cols["ActualStock"].Caption = "Actual Stock";
                      this.fdgRpt.Cols["ActualStockUnitDesc"].Caption = "Actual Stock Unit";
                    
                    GroupData (fdgRpt, new string[]{"Stock", "ActualStock","CurStock"});         
                     
                    UIGeneral.SetLangCaptions(this);
                    this.ReportbaseSetColumn(fdgRpt);
                    this.setGridColProperties(fdgRpt, ReportName);
                }


        }

        
        public override void SetColumnData(object sender, System.EventArgs e)
        {

            // Reads dsReport without a null check, so it relies on ViewData having produced a
            // result.
            if (dsReport.Tables.Count > 0)
            {
                base.ReportbaseSetColumn(fdgRpt);
                this.fdgRpt.Focus();

                this.SetColumnData(fdgRpt);
            }


        }
		public override void PrintData(bool IsPreview)
		{
			
			PrintData (fdgRpt, IsPreview);

            
		}

		public override void ExportExcelData(object sender, System.EventArgs e)
		{
			this.ExportExcelData(fdgRpt,"Sheet1",  true);
		}
		public override void ExportPdfData(object sender, System.EventArgs e)
		{
			this.ExportPdfData(fdgRpt);
		}
		public override void ExportXmlData(object sender, System.EventArgs e)
		{
			
            // Passes the DataSet instead of the grid, unlike the other exports here.
            this.ExportXmlData(dsReport);		
           
		}
		public override void ExportHtmlData(object sender, System.EventArgs e)
		{
			this.ExportHtmlData(fdgRpt);
		}
		public override void ExportRtfData(object sender, System.EventArgs e)
		{
			this.ExportRtfData(fdgRpt);
		}
		public override void SendData(object sender, System.EventArgs e)
		{
			SendData(fdgRpt,ReportName);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmShortSurpAdjusDtlList));
            this.SuspendLayout();
            // 
            // frmShortSurpAdjusDtlList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(787, 401);
            this.Name = "frmShortSurpAdjusDtlList";
            this.Text = "List of Remaining Products to Reconcile";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
