/*
 * Shows a product-wise breakdown of one transaction, grouped by a field the user picks from a
 * ribbon combo (Batch, Color, MRP and, for some form IDs, Lot). The form ID given to the
 * constructor selects the detail table and key column in viewData. viewData passes them, with the
 * transaction and series IDs and the grouping value, to a web service and stores the result in
 * dsReport. PostViewData then formats the amount columns and groups the grid. Double-clicking a
 * cell between the Rate and Total Qty columns stores the row, column and grouping value in public
 * fields and closes the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using C1.Win.C1FlexGrid;

using SystemClass;
using ZenroLor;
using GeneralClass;

namespace Dravevo.CommonUI
{
    public class frmProdWiseDetail : Dravevo.frmReportbaseNew
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Both are filled by viewData from FrmID; an empty IdentityFieldName means the form ID is
        /// not handled and no data is fetched.
        /// </summary>
        private string TableName = "";
        private string IdentityFieldName = "";
        /// <summary>
        /// Set only by the three-argument constructor. With the parameterless one FrmID stays 0, so
        /// viewData takes its default case and fetches nothing.
        /// </summary>
        private long FrmID;
        private long TranID;
        private long FKSeriesID;
        /// <summary>
        /// These hold the double-click choice and stay readable on the instance after the form
        /// closes.
        /// </summary>
        public string GridCol = "";
        public int GridRowNo;
        public string GroupBY = "";
        wsTrekkerWinServices.wsRemarks objWsRemarks = new wsTrekkerWinServices.wsRemarks();
        public BrironexRibbonGroup rgbGroupOn;
        public BrironexComboBoxHost cboFieldNew;

        public frmProdWiseDetail()
        {
            InitializeComponent();
            IsAnalysisTab = false;
        }

        public frmProdWiseDetail(long FormID, long ID, long FKSeriesID)
        {
            InitializeComponent();
            FrmID = FormID;
            TranID = ID;
            this.FKSeriesID = FKSeriesID;
            chtBase.Visible = false;
            IsAnalysisTab = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 500);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "frmProdWiseDetail";
            this.Text = "Product Wise Detail";
            this.Load += new System.EventHandler(this.frmProdWiseDtl_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #region Events

        #region NewControls
        public override void CreateControls()
        {
            base.CreateControls();
            rgbGroupOn = new BrironexRibbonGroup("rgbGroupOn", "");
            // The combo is placed in a ribbon group at the front of the Home tab, so grouping is
            // chosen before the view runs.
            cboFieldNew = new ZenroLor.BrironexComboBoxHost("cboFieldNew", "Group On", 56, 150, true);
            rgbGroupOn.Items.Add(cboFieldNew);
            this.rtabHome.Groups.Insert(0, rgbGroupOn);
            ((ComboBoxRibbon)(object)cboFieldNew.Control).ComboBox.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            fdgRpt.CallDoubleClick += new BrironexFlexGrid.MyEventHandlerOnDoubliCkick(fdgRpt_CallDoubleClick);
        }

        public override void PostView()
        {
            base.PostView();
            fdgRpt.Select();
            fdgRpt.Focus();
        }

        public override void SetFormLoad()
        {
            cboFieldNew.ClearItems();
            // Each item splits on ';' into a shown column 0 and a hidden value column 1, and the
            // value is what viewData sends to the service. For Lot that value is "FKLotID".
            cboFieldNew.AddItem("Batch" + ";" + "Batch");
            cboFieldNew.AddItem("Color" + ";" + "Color");
            cboFieldNew.AddItem("MRP" + ";" + "MRP");
            cboFieldNew.ColumnHeaders = false;
            // Lot is not offered for these order and return form IDs. viewData also clears the
            // data if FKLotID is somehow selected for 382, 302, 313, 314 or 389.
            if (FrmID != 382 &&
                FrmID != 396 &&
                FrmID != 397 &&
                FrmID != 398 &&
                FrmID != 399 &&
                FrmID != 389 &&
                FrmID != 302 &&
                FrmID != 313 &&
                FrmID != 314)
                cboFieldNew.AddItem("Lot" + ";" + "FKLotID");
            cboFieldNew.DisplayMember = cboFieldNew.Splits[0].DisplayColumns[0].Name;
            cboFieldNew.ValueMember = cboFieldNew.Splits[0].DisplayColumns[1].Name;
            cboFieldNew.Splits[0].DisplayColumns[1].Visible = false;
            cboFieldNew.ExtendRightColumn = true;
            // Batch is preselected so the first view always has a non-empty grouping value.
            cboFieldNew.SelectedIndex = 0;
            base.SetViewData();
        }
        #endregion

        #region ViewData

        public override void ViewData()
        {
            viewData();
        }

        public override void PostViewData()
        {
            if (dsReport != null)
            {
                // Sized to the dataset's column count, or to 0 when there is no table, so names
                // can be stored at the same index as their column.
                string[] arrColName = new string[dsReport.Tables.Count > 0 ? dsReport.Tables[0].Columns.Count : 0];
                if (dsReport.Tables.Count > 0 && dsReport.Tables[0].Rows.Count > 0)
                {
                    // Columns from index 3 on get two decimals and have their dataset name copied
                    // to the same array slot. The index equal to the dataset column count is
                    // skipped.
                    for (int i = 3; i < fdgRpt.Cols.Count; i++)
                    {
                        string strColname = fdgRpt.Cols[i].Name;
                        fdgRpt.Cols[i].Format = "0.00";
                        if (i != dsReport.Tables[0].Columns.Count)
                            arrColName.SetValue(dsReport.Tables[0].Columns[i].ColumnName, i);
                    }
                    
                    #region Callig The Proc
                    // The product ID column stays in the data for grouping but is hidden from
                    // view.
                    fdgRpt.Cols["FKProdID"].Visible = false;
                    GroupData(fdgRpt, arrColName);
                    #endregion
                }
            }
        }
        #endregion

        #region Events
        private void fdgRpt_CallDoubleClick(object sender, EventArgs e)
        {
            // Only cells whose column lies strictly between Rate and Total Qty count. For example,
            // with Rate at ordinal 2 and Total Qty at 6, only columns 3 to 5 respond, and any
            // other double-click does nothing.
            if (dsReport.Tables[0].Columns.Contains("Rate") &&
               dsReport.Tables[0].Columns[fdgRpt.Cols[fdgRpt.Col].Name].Ordinal > dsReport.Tables[0].Columns["Rate"].Ordinal &&
                dsReport.Tables[0].Columns.Contains("Total Qty") &&
                dsReport.Tables[0].Columns[fdgRpt.Cols[fdgRpt.Col].Name].Ordinal < dsReport.Tables[0].Columns["Total Qty"].Ordinal)
            {
                // Grid row 1 gives 0. A click on row 0 is clamped to 0 instead of giving -1.
                GridRowNo = fdgRpt.Row - 1;
                if (GridRowNo < 0) GridRowNo = 0;
                GridCol = fdgRpt.Cols[fdgRpt.Col].Name;
                // Columns[1] is the hidden value column, so this is "Batch", "Color", "MRP" or
                // "FKLotID".
                GroupBY = SwilConvert.ToString(cboFieldNew.Columns[1].Value);
                this.Close();
            }
        }

        private void frmProdWiseDtl_Load(object sender, EventArgs e)
        {
            base.SetViewData();
        }
        #endregion

        private void viewData()
        {
            IdentityFieldName = "FKID";
            switch (FrmID)
            {
                case 324:
                case 383:
                case 385:
                case 387:
                case 390:
                case 410:
                case 411:
                case 412: TableName = "tblSalesInv_Dtl"; break;
                case 382:
                case 396:
                case 397:
                case 398:
                case 399: TableName = "tblSalesOrd_Dtl"; break;
                case 326:
                case 386:
                case 388:
                case 389:
                case 418:
                case 424: TableName = "tblSalesCrNote_Dtl"; break;
                case 304:
                case 308:
                case 311:
                case 419:
                case 420: TableName = "tblPurchaseInv_Dtl"; break;
                case 302:
                case 313: TableName = "tblPurchaseOrd_Dtl"; break;
                case 306:
                case 309:
                case 314:
                case 439:
                case 440: TableName = "tblPurCrNote_Dtl"; IdentityFieldName = "FKID"; break;
                case 343: TableName = "tblProdConv_Dtl"; IdentityFieldName = "FKProdConvID"; break;
                // Unknown form IDs leave IdentityFieldName empty, so the block below is skipped
                // and dsReport keeps whatever it held.
                default: TableName = ""; IdentityFieldName = ""; break;
            }

            if (IdentityFieldName != "")
            {
                if (GeneralClass.SwilConvert.ToString(cboFieldNew.SelectedValue) != "")
                {
                    if (GeneralClass.SwilConvert.ToString(cboFieldNew.SelectedValue) == "FKLotID")
                    {
                        if (FrmID == 382 ||
                            FrmID == 302 ||
                            FrmID == 313 ||
                            FrmID == 314 ||
                            FrmID == 389)
                        {
                            if(dsReport != null)
                                dsReport.Clear();
                            // Returning here leaves an emptied report, not a service call with a
                            // Lot key these forms do not support.
                            return;
                        }
                    }
                    // The result replaces dsReport as a whole; PostViewData then formats and
                    // groups it.
                    dsReport = objWsRemarks.wsGetProdKeyDtl(TableName, SwilConvert.ToString(cboFieldNew.SelectedValue), IdentityFieldName, TranID, FKSeriesID);
                }
                else
                {
                    // An empty grouping value shows an error titled with at most the first 30
                    // characters of the form caption, and nothing is fetched.
                    GlobalError.Show("ProField", this.Text.Substring(0, Math.Min(this.Text.Length, 30)), MessageBoxButtons.OK);
                    return;
                }
            }
        }
        #endregion Events
    }
}
