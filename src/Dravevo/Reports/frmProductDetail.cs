/*
 * Displays a product report with a lot grid underneath, where the lots shown follow the product
 * selected in the main grid. CreateControls adds the lot grid to gbBase. SetFormLoad takes the
 * group-on combo and nil-stock check box from the ribbon, positions the main grid and registers
 * both grids as pages. PreViewData turns the group-on choice into ReportFlag before the base fetch
 * runs. PostViewData binds the lot grid to the second table of dsReport. Each row or column change
 * in the main grid then filters that table's default view to the selected product and regroups it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Web.Services;

using ZenroLor;

using wsTrekkerWinServices.Reports;
using Dravevo;

namespace Dravevo.Reports
{
    public class frmProductDetail : Dravevo.frmReportbaseNew
    {
        private System.ComponentModel.IContainer components;

        #region "Variable Defination"

        /// <summary>
        /// Points at the same wsProductDetail object as the base class's objRpt, because the
        /// constructors and SetFormLoad assign both in one statement.
        /// </summary>
        private wsProductDetail objProdDtl;
        private string GrpOn;

        public BrironexCheckBoxHost chkNilStock;
        private Custom_Controls.cboGroupOnHost cboGroupOn;
        private Custom_Controls.btnProductFilterHost btnProduct;

        private BrironexFlexGrid dgProdLot;

        private bool NilStockLots;
        #endregion

        #region "For Filter"
        public DataTable dtFilterProduct;
        public DataTable dtFilterLocation;
        #endregion

        /// <summary>
        /// Disposes the components container only on an explicit dispose; everything else is left
        /// to the base form.
        /// </summary>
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
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Text = "Form1";
        }
        //constructor
        public frmProductDetail()
        {
            InitializeComponent();
            // Assigning both fields at once lets the base report logic and this form work on one
            // shared report object.
            objRpt = objProdDtl = new wsProductDetail();
            IsAnalysisTab = false;

        }
        public frmProductDetail(object Tag)
        {
            InitializeComponent();
            objRpt = objProdDtl = new wsProductDetail();
            this.Tag = Tag;
            IsAnalysisTab = false;

        }
        //for Button Product Filter Tag
        private void btnProduct_Click(object sender, EventArgs e)
        {
            // Opens the filter dialog modally. After it closes, the first table of each returned
            // data set is kept. A filter stays as it was when the dialog returns no data set, or
            // one with no tables, for it.
            frmFilterProduct FrmFil = new frmFilterProduct();
            FrmFil.ShowDialog(this);
            if (FrmFil.dsFilterXml != null && FrmFil.dsFilterXml.Tables.Count > 0)
            {
                dtFilterProduct = FrmFil.dsFilterXml.Tables[0];
            }
            if (FrmFil.dsFilterLoc != null && FrmFil.dsFilterLoc.Tables.Count > 0)
            {
                dtFilterLocation = FrmFil.dsFilterLoc.Tables[0];
            }
            FrmFil.Dispose();
        }
        public override void CreateControls()
        {
            // The multi-tab flag is set before the base class builds its own controls.
            this.IsMultiTab = true;
            base.CreateControls();
            components = new System.ComponentModel.Container();
            this.dgProdLot = new BrironexFlexGrid();
            // Layout is suspended while the lot grid is configured and added. It resumes once at
            // the end, followed by a single PerformLayout.
            this.gbBase.SuspendLayout();
            this.SuspendLayout();
            // dgSaleRateUpd
            this.dgProdLot.Location = new System.Drawing.Point(6, 330);
            this.dgProdLot.Name = "dgSaleRateUpd";
            this.dgProdLot.Size = new System.Drawing.Size(1000, 160);
            this.dgProdLot.TabIndex = 1;
            this.dgProdLot.Text = "c1TrueDBGrid1";
            this.dgProdLot.BackColor = System.Drawing.Color.White;
            this.dgProdLot.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dgProdLot_MouseUp);

            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            // Scaling is turned off, so the fixed pixel positions and sizes used for both grids
            // stay as given.
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.gbBase.Controls.Add(this.dgProdLot);
            this.Name = "frmprodGroupDtl";
            this.Text = "Product Detail";
            this.gbBase.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        public override void SetFormLoad()
        {
            base.SetFormLoad();

            IsMultiGridPage = true;
            // A new report object replaces the one made in the constructor, again shared between
            // objRpt and objProdDtl.
            objRpt = objProdDtl = new wsProductDetail();

            ////cbo belows
            cboGroupOn = (Custom_Controls.cboGroupOnHost)rbnBase.Tabs["rtabHome"].Groups["rgb1"].Items["GroupOn"]; ;
            chkNilStock = (BrironexCheckBoxHost)rbnBase.Tabs["rtabHome"].Groups["rgb1"].Items["NilStock"];

            ISGraphBtn = false;
            ReportName = this.Text;
            RptName = this.Text;

            // Every row or column move in the main grid refilters the lot grid through
            // SetGridAtRowColChange.
            fdgRpt.RowColChange += new EventHandler(dgProduct_RowColChange);
            fdgRpt.Location = new System.Drawing.Point(6, 20);
            // Dock is cleared so the explicit location and size apply. The four-side anchor then
            // stretches the grid with the form.
            fdgRpt.Dock = DockStyle.None;
            fdgRpt.Size = new System.Drawing.Size(1000, 300);

            this.fdgRpt.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));

            // The main grid is the first page and the lot grid the second.
            this.GridPageList = new object[] { fdgRpt, dgProdLot };
        }

        public override void PreViewData()
        {
            #region For Excel View

            // The codes L, B and C pass through unchanged. Any other selected value becomes M.
            if (GeneralClass.SwilConvert.ToString(cboGroupOn.SelectedValue) == "L")
            {
                ReportFlag = "L";
            }
            else if (GeneralClass.SwilConvert.ToString(cboGroupOn.SelectedValue) == "B")
            {
                ReportFlag = "B";
            }
            else if (GeneralClass.SwilConvert.ToString(cboGroupOn.SelectedValue) == "C")
            {
                ReportFlag = "C";
            }
            else
            {
                ReportFlag = "M";
            }

            #endregion

            base.PreViewData();
            // The nil-stock choice is read after the base preview step has run.
            NilStockLots = chkNilStock.Checked;
        }

        public override void PostViewData()
        {
            // The lot grid is bound and grouped before the base post-view step. Focus then moves
            // from the lot grid back to the main grid.
            SetProductGrid();
            GroupData();
            ReportName = this.Text;

            this.dgProdLot.Focus();

            base.PostViewData();

            this.fdgRpt.Focus();
            // Puts the cursor one column to the right of the leftmost visible column.
            this.fdgRpt.Col = this.fdgRpt.LeftCol + 1;
        }

        public override void PrintData(bool IsPreview)
        {
            string SubHdr = "";
            #region For Print With Title
            // Printing runs only when the main grid has rows; otherwise a general error is shown
            // instead.
            if (fdgRpt.Rows.Count > 0)
            {
                // Only group boxes placed directly on the form are searched. The grid inside them
                // that has focus is the one printed.
                foreach (Control ctrl in this.Controls)
                {
                    if (ctrl is BrironexGroupBox)
                    {
                        foreach (Control CtrlObj in ctrl.Controls)
                        {
                            if (CtrlObj is BrironexFlexGrid)
                            {
                                BrironexFlexGrid dgRpt = (BrironexFlexGrid)CtrlObj;
                                if (dgRpt.Focused)
                                {
                                    if (dgRpt.Name != "dgProduct" && this.fdgRpt.DataSource != null)
                                    {
                                        SubHdr = "Product Stock Detail: " + fdgRpt.Cols["NameToDisplay"].Caption + "   ";
                                    }
                                    SubHdr = SubHdr + "Group On " + GeneralClass.SwilConvert.ToString(cboGroupOn.SelectedItem);

                                    // Passes the focused grid to the base print routine together
                                    // with the preview choice.
                                    PrintData(dgRpt, IsPreview);
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                SystemClass.GlobalError.Show("PrintData");
            }
            #endregion
        }
        public override void AdvancedOptionData(Object sender, EventArgs e)
        {
        }
        public override void FindData(Object sender, EventArgs e)
        {
            // Searches only within the grid that has focus. If neither grid is focused, nothing is
            // searched.
            foreach (Control Ctrl in this.Controls)
            {
                if (Ctrl is BrironexGroupBox)
                {
                    //starts for find in selected tab page in grid
                    foreach (Control CtrlPgd in Ctrl.Controls)
                    {
                        if (CtrlPgd is BrironexFlexGrid)
                        {
                            BrironexFlexGrid dgRpt = (BrironexFlexGrid)CtrlPgd;
                            if (dgRpt.Focused)
                            {
                                FindData(dgRpt);
                            }
                        }
                    }
                }
            }
        }

        #region User Defined Functions & Controls Details

        private void dgProduct_RowColChange(object sender, EventArgs e)
        {
            // The event can fire before any data is bound, so filtering waits until the main grid
            // has a data source.
            if (fdgRpt.DataSource != null)
            {
                SetGridAtRowColChange();
            }
        }

        private void dgProdLot_MouseUp(object sender, MouseEventArgs e)
        {
            base.frmReportbaseNew_MouseUp(sender, e);
        }

        private void SetProductGrid()
        {
            // The lot grid shows the lot table itself, whose DefaultView the product's row filters.
            dgProdLot.DataSource = dsReport.Tables[1];
            // SetGridAtRowColChange maps grid row r to product-table row r - 1, so row 1
            // corresponds to the first product.
            fdgRpt.Row = 1;
            fdgRpt.ShowCursor = true;
        }

        private void SetGridAtRowColChange()
        {
            // Example: Row 3 gives table row 2, and Row -1 gives 0. Row 0 gives -1, which the
            // check below skips.
            int iRow = fdgRpt.Row == -1 ? 0 : (fdgRpt.Row - 1);

            // A grid row beyond the product count falls back to the first product. For example,
            // with 5 products and Row 7, iRow becomes 0.
            if (dsReport.Tables[0].Rows.Count < fdgRpt.Row)
            {
                iRow = 0;
            }
            if (iRow >= 0)
            {
                // Narrows the lot table to the lots of the selected product; the grid row is read
                // from the product table of the data set the grid is bound to.
                dsReport.Tables[1].DefaultView.RowFilter = "FKProdID = '" + (fdgRpt.DataSource as DataSet).Tables[0].Rows[iRow]["PKID"] + "'";

                // Batch and Color visibility is adjusted only when GrpOn is PKLotID. Each column
                // is shown only when both the global setting and the selected product's flag are
                // true.
                if (GrpOn == "PKLotID")
                {
                    if (dsReport.Tables[1].Columns.Contains("Batch"))
                    {
                        dgProdLot.Cols["Batch"].Visible = SystemClass.General.gblboolProdBatch && GeneralClass.SwilConvert.ToBoolean((this.fdgRpt.DataSource as DataSet).Tables[0].Rows[iRow]["IsBatchApplied"]);
                    }
                    if (dsReport.Tables[1].Columns.Contains("Color"))
                    {
                        dgProdLot.Cols["Color"].Visible = SystemClass.General.gblboolProdColor && GeneralClass.SwilConvert.ToBoolean((this.fdgRpt.DataSource as DataSet).Tables[0].Rows[iRow]["IsColorApplied"]);
                    }
                }
                // Grouping is redone after every filter change so the totals match the lots now
                // visible.
                GroupData();
            }
        }
        private void GroupData()
        {
            // The lot grid is grouped on the CurrStock column alone.
            string[] StrGrpCol = { "CurrStock" };
            GroupData(dgProdLot, StrGrpCol);
        }
        #endregion
    }
}
