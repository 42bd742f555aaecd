/*
 * Runs a stock query report on frmReportbaseNew, with a wsStockQry service object as objRpt and
 * with the analysis tab and graph button turned off. After the base load, SetFormLoad binds the
 * vendor combo and the MRP box from the ribbon. Committing a vendor selection updates the public
 * VendorID and PostingID. Double-clicking a data row opens frmProductQry as a modal dialog for
 * that row's product, location and lot, placed below this form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Web.Services.Protocols;
 

using C1.Win.C1FlexGrid;
using C1.Win.C1List;
using C1.Win.C1FlexGrid.Util;
using C1.Win.C1Ribbon;
using C1.Win.C1FlexGrid;

using GeneralClass;
using static SystemClass.General;
using ZenroLor;
using Dravevo.Custom_Controls;
using System.Data ;

namespace Dravevo.Reports
{
	/// <summary>
	/// Summary description for frmStockQry.
	/// </summary>
	public class frmStockQry : Dravevo.frmReportbaseNew
	{
		private System.ComponentModel.IContainer components = null;
		wsTrekkerWinServices.View.wsStockQry objwsStockQry ;

        private cboVendorHost cboVendor;

        private cboColorHost cboColor;
        private AmountBoxHost MRP;
        /// <summary>
        /// Zero means no vendor; both fields change only through the vendor selection handler.
        /// </summary>
        public long VendorID = 0;
        public long PostingID = 0 ;

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Text = "Form1";

		}

		public frmStockQry()
		{
			InitializeComponent();

			objRpt = objwsStockQry = new wsTrekkerWinServices.View.wsStockQry();
            IsAnalysisTab = false;
		}
		public frmStockQry(object Tag)
		{
			InitializeComponent();

			objRpt = objwsStockQry = new wsTrekkerWinServices.View.wsStockQry();
			this.Tag = Tag;	
            IsAnalysisTab = false;
		}
        
        public override void SetFormLoad()
		{

            // The ribbon lookups below depend on the items that exist once base.SetFormLoad has
            // run.
            base.SetFormLoad();

            ISGraphBtn = false;
            cboVendor = (cboVendorHost)rbnBase.SelectedTab.Groups["rgb1"].Items["Vendor"];

            ((ZenroLor.BrironexComboBox)cboVendor.Control.Controls[1]).SelectionChangeCommit += new ZenroLor.BrironexComboBox.MyEventHandlerSelectedValueChanged(cboVendor_SelectionChangeCommitted);
            cboVendor.SetDropDown();
            // Starts with no vendor selected, so VendorID and PostingID stay 0 until the user
            // picks one.
            cboVendor.SelectedIndex = -1;

            MRP = (AmountBoxHost)rbnBase.SelectedTab.Groups["rgb2"].Items["MRP"];
            MRP.IsNumeric = true;

            this.ReportName = "Stock Query";
		}

        public override void PreViewData()
        {
            base.PreViewData();

            cboColor = (cboColorHost)rbnBase.SelectedTab.Groups["rgb2"].Items["Color"];
        }

        public override void OnDoubleClick()
        {
            // Counts the data rows by removing the fixed rows; for example, 6 rows with 1 fixed
            // gives 5, and an empty grid does nothing.
            if (((Int32)fdgRpt.Rows.Count - fdgRpt.Rows.Fixed) > 0)
            {
                // The current row must be past the fixed header rows before its DataRowView is
                // read.
                if (fdgRpt.Row > fdgRpt.Rows.Fixed - 1)
                {
                    DataRow Row = ((DataRowView)fdgRpt.Rows[fdgRpt.Row].DataSource).Row;

                    // Rows with FKProdID 0 do not open the product query.
                    if (SwilConvert.ToInt64(Row["FKProdID"]) != 0)
                    {
                        // The dialog takes this form's width and its height minus 175, and opens
                        // 180 pixels below this form's top edge.
                        frmProductQry objProductQry = new frmProductQry(true, SwilConvert.ToInt64(Row["FKProdID"]), SwilConvert.ToInt64(Row["PKLocationID"]), SwilConvert.ToInt64(Row["FKLotID"]), this.Width, this.Height - 175, this.Location.X, this.Location.Y + 180);
                        objProductQry.ShowDialog(this);
                    }
                }
            }
        }

        private void cboVendor_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Skips updates while the form is disposing, since the combo can still raise events
            // then.
            if (!IsDisposing)
            {
                if (cboVendor.SelectedIndex != -1)
                {
                    // A value of "-1" resets both IDs to 0, the same as having no vendor.
                    if (SwilConvert.ToString(cboVendor.SelectedValue) != "-1")
                    {                       
                        
                        VendorID = SwilConvert.ToInt64(cboVendor.SelectedValue);
                        // PostingID comes from the FKPostingID column of the combo's selected row.
                        PostingID = SwilConvert.ToInt64(cboVendor.Columns["FKPostingID"].Value);
                    }
                    else
                    {
                        VendorID = 0;
                        PostingID = 0;
                    }
                }
            }

         }

	}
}
