/*
 * Two forms for product balance work. frmRecalculateProdBalance shows the product balance rows it
 * is given in a read-only grid and offers three exits: close with no change, ask the general
 * service to finish the recalculation, or move each location's rows into its own ShortageSurplus
 * window. frmProdWiseDtl is a report form: a ribbon combo picks the field to group on, and
 * viewData maps FrmID to a detail table and key field, then fetches rows for TranID and
 * FKSeriesID. PostViewData formats and groups the grid. A double-click on a column lying between
 * Rate and Total Qty stores the row, column and grouping in public fields and closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using GeneralClass;
using SystemClass;
using Dravevo.Custom_Controls;
using ZenroLor;
using C1.Win.C1FlexGrid;
using Dravevo;

namespace Dravevo.CommonUI
{
    public partial class frmRecalculateProdBalance : Dravevo.Custom_Controls.BrironexForm
    {
        /// <summary>
        /// Only the second constructor sets this, yet Load binds the grid to its first table and
        /// the shortage button passes it on, so the parameterless constructor leaves both without
        /// data.
        /// </summary>
        private System.Data.DataSet dsProdVal;
        wsTrekkerWinServices.wsGeneralService objwsGeneral = new wsTrekkerWinServices.wsGeneralService();
          
        public frmRecalculateProdBalance()
        {
            InitializeComponent();
        }

        public frmRecalculateProdBalance(System.Data.DataSet dsProdVal)
        {
            InitializeComponent();
            this.dsProdVal = dsProdVal;
        }

        /// <summary>
        /// Each location is handled once, because its rows are removed from dsProdVal on the first
        /// hit. If the copy holds three rows for location 5, the first moves all three and the next
        /// two select nothing. Every location's rows are removed in either branch, so the caller's
        /// first table ends with no rows.
        /// </summary>
        public void CreateShortageAndSurplus(System.Data.DataSet dsProdVal)
        {
            DataSet dsProd = new DataSet();

            // The loop walks a sorted copy because rows are removed from dsProdVal inside it.
            dsProd = dsProdVal.Copy();
            DataRow[] drLocation = dsProd.Tables[0].Select("", "FKLocationID");

            foreach (DataRow drLoc in drLocation)
            {
                DataRow[] dr = dsProdVal.Tables[0].Select("FKLocationID=" + SwilConvert.ToInt64(drLoc["FKLocationID"]));

                if (dr.Length > 0)
                {
                    // Looks up "ADJS" series for this location, passing the location ID
                    // right-padded with spaces to 12 characters; any returned row counts as found.
                    DataSet dsSeri = objwsGeneral.wsGetSeriesList("ADJS", drLoc["FKLocationID"].ToString().PadRight(12, ' '), null, 0L);

                    if (dsSeri.Tables.Count > 0 && dsSeri.Tables[0].Rows.Count > 0)
                    {
                        DataSet dsExProdBal = new DataSet();

                        // Clone copies only the schema, so this table starts empty with the same
                        // columns.
                        dsExProdBal = dsProdVal.Clone();

                        foreach (DataRow drProd in dr)
                        {
                            dsExProdBal.Tables[0].Rows.Add(drProd.ItemArray);
                            // Removing the row here keeps later iterations for the same location
                            // from selecting it again.
                            dsProdVal.Tables[0].Rows.Remove(drProd);
                        }

                        if (dsExProdBal.Tables.Count > 0 && dsExProdBal.Tables[0].Rows.Count > 0)
                        {
                            // Opens one non-modal ShortageSurplus child per location under the
                            // main MDI form, carrying only that location's rows.
                            Dravevo.Inventory.ShortageSurplus frmShSu = new Inventory.ShortageSurplus("Shortage Surplus", true, dsExProdBal);
                            frmShSu.BringToFront();
                            frmShSu.MdiParent = SystemClass.General.gblMainForm;
                            frmShSu.Show();
                        }
                    }
                    else
                    {
                        //---SeriesNo Not Found
                        GlobalError.Show("ShrtSurSeri", SwilConvert.ToString(drLoc["StockLocation"]), "Series Not Found");

                        // Rows for a location with no series are dropped after the message, so no
                        // window opens for them.
                        foreach (DataRow drProd in dr)
                        {
                            dsProdVal.Tables[0].Rows.Remove(drProd);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The service call takes no arguments. Any rows it returns are shown modally before the
        /// form closes and the success message appears.
        /// </summary>
        private void btnUpdateStock_Click(object sender, EventArgs e)
        {
            DataSet dsProdName = objwsGeneral.wsFinallyReCalculateProductValue();

            if (dsProdName.Tables.Count > 0 && dsProdName.Tables[0].Rows.Count > 0)
            {
                frmDetailGridmsg frmMsg = new frmDetailGridmsg(dsProdName, "Please Reconcile Product Balances (Lot wise) for Following Products:");
                frmMsg.ShowDialog();
            }

            this.Close();
            GlobalError.Show("BalRecSucc");
        }

        private void btnKeepStkAsItIS_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnIsCreateShortageAndSurplus_Click(object sender, EventArgs e)
        {
            // The shortage windows are opened before this form closes, and the bound dataset has
            // been emptied by then.
            CreateShortageAndSurplus(dsProdVal);
            this.Close();
        }

        private void frmRecalculateProdBalance_Load(object sender, EventArgs e)
        {
            // The first table must contain NameToDisplay, FKProdID and FKLocationID, which are
            // captioned or hidden below. All columns are locked and auto-sized.
            dgProdDtl.SetDataBinding(dsProdVal, dsProdVal.Tables[0].TableName, false);

            foreach (C1.Win.C1TrueDBGrid.C1DisplayColumn col in dgProdDtl.Splits[0].DisplayColumns)
            {
                col.AllowSizing = true;
                col.AutoSize();
                col.Locked = true;
            }

            dgProdDtl.Splits[0].DisplayColumns["NameToDisplay"].DataColumn.Caption = "Product";
            dgProdDtl.Splits[0].DisplayColumns["FKProdID"].Visible = false;
            dgProdDtl.Splits[0].DisplayColumns["FKLocationID"].Visible = false;
        }
    }
//-------------------------------------------------------------
//---Class To Show Product Details In GRiD
//-------------------------------------------------------------
    public class frmProdWiseDtl : frmReportbaseNew
    {
        private string TableName = "";
        private string IdentityFieldName = "";
        /// <summary>
        /// GridCol, GroupBY and GridRowNo are filled only by a valid double-click, just before the
        /// form closes, so the caller reads them after the form is shown.
        /// </summary>
        public string GridCol = "";
        public string GroupBY = "";
        public int GridRowNo = 0;
        /// <summary>
        /// Picks the detail table in viewData and decides whether the Lot option is offered.
        /// </summary>
        private long FrmID = 0;
        private long TranID = 0;
        private long FKSeriesID = 0;
        private SwilMessageBox SwilMsgBox = new SwilMessageBox();
        wsTrekkerWinServices.wsRemarks objWsRemarks = new wsTrekkerWinServices.wsRemarks();
        private System.ComponentModel.IContainer components;

        public frmProdWiseDtl()
        {
            InitializeComponent();
        }

        public frmProdWiseDtl(long FormID, long ID, long FKSeriesID)
        {
            InitializeComponent();
            FrmID = FormID;
            TranID = ID;
            this.FKSeriesID = FKSeriesID;
            
            // The chart from the base form is hidden for this report.
            chtBase.Visible = false;
        }

        public ZenroLor.BrironexRibbonGroup rgbGroupOn;

        /// <summary>
        /// ---- 1. Create Ribbon Controls...
        /// </summary>
        public ZenroLor.BrironexComboBoxHost cboFieldNew;
        /// <summary>
        /// The group is inserted at index 0 so it comes first on the Home tab. The combo uses
        /// AddItem mode so SetFormLoad can fill it with literal rows. The double-click hook feeds
        /// fdgRpt_CallDoubleClick.
        /// </summary>
        public override void CreateControls()
        {
            base.CreateControls();
            this.rgbGroupOn = new ZenroLor.BrironexRibbonGroup("rgbGroupOn", "");
            this.cboFieldNew = new ZenroLor.BrironexComboBoxHost("cboFieldNew", "Group On", 56, 150, true);
            this.rgbGroupOn.Items.Add(cboFieldNew);
            this.rtabHome.Groups.Insert(0, rgbGroupOn);

            //**************************************
            //---- 2. Add Controls Properties.
            //**************************************
            //---1. These property To show only Single drop down in the combo.
            //---Tell The Default Data Mode of Combo Box To AddItem
            ((ZenroLor.ComboBoxRibbon)this.cboFieldNew.Control).ComboBox.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            fdgRpt.CallDoubleClick += new ZenroLor.BrironexFlexGrid.MyEventHandlerOnDoubliCkick(fdgRpt_CallDoubleClick);
        }

        public override void PostView()
        {
            base.PostView();
            fdgRpt.Select();
            fdgRpt.Focus();
        }

        /// <summary>
        /// Each item is "display;value", giving two columns: the first is shown, the second holds
        /// the field name and is hidden. Lot is left out when FrmID is 302. SelectedIndex 0 makes
        /// Batch the default.
        /// </summary>
        public override void SetFormLoad()
        {
            //------Add Item To reper Related...
            cboFieldNew.ClearItems();
            cboFieldNew.AddItem("Batch;Batch");
            cboFieldNew.AddItem("Color;Color");
            cboFieldNew.AddItem("MRP;MRP");
            cboFieldNew.ColumnHeaders = false;
            if (FrmID != 302)
                cboFieldNew.AddItem("Lot;FKLotID");
            cboFieldNew.DisplayMember = cboFieldNew.Splits[0].DisplayColumns[0].Name;
            cboFieldNew.ValueMember = cboFieldNew.Splits[0].DisplayColumns[1].Name;
            cboFieldNew.Splits[0].DisplayColumns[1].Visible = false;
            cboFieldNew.ExtendRightColumn = true;
            cboFieldNew.SelectedIndex = 0;
        }

        public override void ViewData()
        {
            viewData();
        }

        public override void PostViewData()
        {
            string[] name = new string[dsReport.Tables.Count > 0 ? dsReport.Tables[0].Columns.Count : 0];
            // The array is sized from Tables[0] when the dataset has a table, and is empty
            // otherwise.
            if (dsReport.Tables.Count > 0 && dsReport.Tables[0].Rows.Count > 0)
            {
                // Grid columns from index 3 on get the two-decimal format. The array takes the
                // table column name at the same index, except when i equals the table's column
                // count, which would be past its end. Entries 0 to 2 stay null.
                for (int i = 3; i < fdgRpt.Cols.Count; i++)
                {
                    if (i != dsReport.Tables[0].Columns.Count)
                        name.SetValue(dsReport.Tables[0].Columns[i].ColumnName, i);

                    string columnName = fdgRpt.Cols[i].Name;
                    fdgRpt.Cols[i].Format = "0.00";
                }

                fdgRpt.Cols["FKProdID"].Visible = false;
            }
            // GroupData runs even when there are no rows, with an empty array if there is no
            // table.
            GroupData(fdgRpt, name);
        }

        //------- Sets data for ViewData() in Inherited Form....
        //------- This is the default implementation. Inheriting
        //------- class can override it as per its need
        private void viewData()
        {
            // Several IDs share one table. An unmatched FrmID leaves both names empty, and that is
            // still passed to the service.
            switch (FrmID)
            {
                case 302:
                    TableName = "tblPurchaseOrd_Dtl";
                    IdentityFieldName = "FKPurchaseOrdID";
                    break;
                case 304:
                case 308:
                case 311:
                    TableName = "tblPurchaseInv_Dtl";
                    IdentityFieldName = "FKPurchaseInvID";
                    break;
                case 306:
                case 309:
                case 314:
                    TableName = "tblPurCrNote_Dtl";
                    IdentityFieldName = "FKPurCrNoteID";
                    break;
                case 322:
                    TableName = "tblSalesOrd_Dtl";
                    IdentityFieldName = "FKSalesOrdID";
                    break;
                case 324:
                    TableName = "tblSalesInv_Dtl";
                    IdentityFieldName = "FKSalesInvID";
                    break;
                case 326:
                    TableName = "tblSalesCrNote_Dtl";
                    IdentityFieldName = "FKSalesCrNoteID";
                    break;
                case 343:
                    TableName = "tblProdConv_Dtl";
                    IdentityFieldName = "FKProdConvID";
                    break;
                case 382:
                    TableName = "tblSalesOrd_Dtl";
                    IdentityFieldName = "FKSalesOrdID";
                    break;
                case 383:
                case 385:
                case 387:
                    TableName = "tblSalesInv_Dtl";
                    IdentityFieldName = "FKSalesInvID";
                    break;
                case 386:
                    TableName = "tblSalesCrNote_Dtl";
                    IdentityFieldName = "FKSalesCrNoteID";
                    break;
                case 388:
                    TableName = "tblSalesCrNote_Dtl";
                    IdentityFieldName = "FKSalesCrNoteID";
                    break;
                case 389:
                    TableName = "tblSalesCrNote_Dtl";
                    IdentityFieldName = "FKSalesCrNoteID";
                    break;
                default:
                    TableName = "";
                    IdentityFieldName = "";
                    break;
            }

            // Data is fetched only when the combo has a value. Otherwise a message is shown, with
            // the form title cut to at most 30 characters, and dsReport is left as it was.
            if (SwilConvert.ToString(cboFieldNew.SelectedValue) != "")
                this.dsReport = objWsRemarks.wsGetProdKeyDtl(TableName, SwilConvert.ToString(cboFieldNew.SelectedValue), IdentityFieldName, TranID, FKSeriesID);
            else
            {
                GlobalError.Show("ProField", this.Text.Substring(0, Math.Min(this.Text.Length,30)), MessageBoxButtons.OK);
            }
        }

        private void fdgRpt_CallDoubleClick(object sender, EventArgs e)
        {
            // Accepts only columns whose ordinal lies strictly between Rate and Total Qty, and
            // both columns must exist. With Rate at 4 and Total Qty at 8, columns 5 to 7 qualify.
            if (dsReport.Tables[0].Columns.Contains("Rate") && dsReport.Tables[0].Columns[fdgRpt.Cols[fdgRpt.Col].Name].Ordinal > dsReport.Tables[0].Columns["Rate"].Ordinal)
            {
                if (dsReport.Tables[0].Columns.Contains("Total Qty") && dsReport.Tables[0].Columns[fdgRpt.Cols[fdgRpt.Col].Name].Ordinal < dsReport.Tables[0].Columns["Total Qty"].Ordinal)
                {
                    // The grid row minus one, floored at zero, so a click on row 0 or 1 both give
                    // 0.
                    GridRowNo = fdgRpt.Row - 1;
                    if (GridRowNo < 0 )
                    {
                        GridRowNo = 0;
                    }
                    GridCol = fdgRpt.Cols[fdgRpt.Col].Name;
                    // Column 1 of the combo holds the value part of the selected item, such as
                    // FKLotID for Lot.
                    GroupBY = SwilConvert.ToString(cboFieldNew.Columns[1].Value);
                    this.Close();
                }
            }
        }

        private void frmProdWiseDtl_Load(object sender, EventArgs e)
        {
            // Loading starts the base form's view sequence, which reaches ViewData and
            // PostViewData.
            SetViewData();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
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
            this.Name = "frmProdWiseDtl";
            this.Text = "Product Wise Detail";
            this.Load += new System.EventHandler(this.frmProdWiseDtl_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
