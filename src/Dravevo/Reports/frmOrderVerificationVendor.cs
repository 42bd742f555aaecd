/*
 * Shows the vendor order-verification report and lets the user cancel selected orders from it.
 * SetFormLoad styles four filter check boxes in the ribbon, adds a "Cancel Order" group with two
 * buttons and, in 'R' view, wires grid events. The grid's "Select" column drives both cancel
 * buttons. Each button sends the whole report DataSet to the service's wsClearOrder with a
 * different mode character and reloads the data when that call returns true. OwnerDrawCell colours
 * each row by its AddLess and RecievedQty1 values, using the same colours as the matching check
 * boxes. OnDoubleClick opens the source document of the current row.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Dravevo;
using System.Drawing;
using ZenroLor;



namespace Dravevo.Reports
{
    public class frmOrderVerificationVendor : frmReportbaseNew
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The four filter check boxes are not created here; SetFormLoad takes them from the "rgb1"
        /// ribbon group of the selected tab.
        /// </summary>
        public BrironexCheckBoxHost chkEqualOrder;
        public BrironexCheckBoxHost chkMoreReceive;
        public BrironexCheckBoxHost chkLessReceive;
        public BrironexCheckBoxHost chkPendingOrder;
        private BrironexRibbonLabel ribbonLabel9;
        BrironexButtonHost btnPartiallyOrder;
        BrironexButtonHost btnPendingOrder;
        BrironexRibbonGroup rgbCancelOrders;

        /// <summary>
        /// The same instance is also stored in the base's objRpt, so the base report logic and the
        /// cancel buttons talk to one service object.
        /// </summary>
        private wsTrekkerWinServices.Reports.wsOrderVerificationVendor objwsOVVendor;
        public frmOrderVerificationVendor()
        {
            InitializeComponent();
            objRpt = objwsOVVendor = new wsTrekkerWinServices.Reports.wsOrderVerificationVendor();
            IsAnalysisTab = false;
        }

        public frmOrderVerificationVendor(Object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
            // The Tag constructor also sets ReportFlag to "P" here, and SetFormLoad sets it to "P"
            // again for both constructors.
            ReportFlag = "P";
            objRpt = objwsOVVendor = new wsTrekkerWinServices.Reports.wsOrderVerificationVendor();
            IsAnalysisTab = false;
        }


        /// <summary>
        /// Hooked only in 'R' view. A double-click on a header while the current column is "Select"
        /// flips every data row to the opposite of row 1's value, so a mixed column becomes
        /// uniform. For example, if row 1 is true, all rows become false.
        /// </summary>
        private void fdgRpt_BeforeDoubleClick(object sender, C1.Win.C1FlexGrid.BeforeMouseDownEventArgs e)
        {
            C1.Win.C1FlexGrid.HitTestInfo ht = fdgRpt.HitTest(e.X, e.Y);
            //on double Click Checked and UnChecked Choole
            if (ht.Type == C1.Win.C1FlexGrid.HitTestTypeEnum.ColumnHeader || ht.Type == C1.Win.C1FlexGrid.HitTestTypeEnum.RowHeader)
            {
                // Rows.Count > 1 ensures there is at least one data row below header row 0 before
                // row 1 is read.
                if (fdgRpt.Cols[fdgRpt.Col].Name == "Select" && fdgRpt.Rows.Count > 1)
                {
                    bool value = GeneralClass.SwilConvert.ToBoolean(fdgRpt.Rows[1]["Select"]);
                    for (int i = 1; i < fdgRpt.Rows.Count; i++)
                    {
                        fdgRpt.Rows[i]["Select"] = !value;
                    }
                }
            }
        }

        private void btnPartiallyOrder_Click(object sender, EventArgs e)
        {
            try
            {
                if (dsReport != null && dsReport.Tables.Count > 0)
                {
                    // Only checks that some row is ticked. The whole dsReport, not just these
                    // rows, is what gets passed to the service.
                    DataRow[] drs = dsReport.Tables[0].Select("Select = True");
                    if (drs.Length > 0)
                    {
                        DialogResult dr = SystemClass.GlobalError.Show("ClrOrdGrRecOrd", "Alert", MessageBoxButtons.YesNo);
                        if (dr.ToString() == "Yes")
                        {
                            // Mode 'H' is sent for partially pending orders. The grid is reloaded
                            // only when the service reports success.
                            if (objwsOVVendor.wsClearOrder(dsReport, 'H'))
                            {
                                SetViewData();
                            }
                        }
                    }
                    else
                    {
                        SystemClass.GlobalError.Show("AtLstOneOrd", "Information", MessageBoxButtons.OK);
                    }
                }
            }
            catch (Exception ex1)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex1, true, ex1.Message, "VerficatrionOrder_ btnPartiallyOrder_Click");
            }
        }

        private void btnPendingOrder_Click(object sender, EventArgs e)
        {
            try
            {

                if (dsReport != null && dsReport.Tables.Count > 0)
                {
                    DataRow[] drs = dsReport.Tables[0].Select("Select = True");
                    if (drs.Length > 0)
                    {
                        DialogResult dr = SystemClass.GlobalError.Show("ClrPendingOrd", "Alert", MessageBoxButtons.YesNo);
                        if (dr.ToString() == "Yes")
                        {
                            // Same flow as the partial button, but with mode 'P' and its own
                            // confirmation message.
                            if (objwsOVVendor.wsClearOrder(dsReport, 'P'))
                            {
                                SetViewData();
                            }
                        }
                    }
                    else
                    {
                        SystemClass.GlobalError.Show("AtLstOneOrd", "Information", MessageBoxButtons.OK);
                    }
                }
            }
            catch (Exception ex1)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex1, true, ex1.Message, "VerficatrionOrder_btnPendingOrder_Click");
            }
        }

        /// <summary>
        /// set form
        /// </summary>
        public override void SetFormLoad()
        {
            // Each cast assumes "rgb1" holds an item with this name and type. A missing item or a
            // different type throws here.
            chkEqualOrder = (BrironexCheckBoxHost)(this.rbnBase.SelectedTab.Groups["rgb1"].Items["EqualToOrder"]);
            // These colours match the row colours in OwnerDrawCell: HotPink equal, Purple less,
            // Red more, DarkOrange pending. The check boxes therefore act as a colour legend.
            this.chkEqualOrder.ForeColor = Color.HotPink;
            this.chkEqualOrder.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // Inserts an empty label at index 1 of "rgb1". The second insert at index 4 counts
            // this added item.
            this.rbnBase.SelectedTab.Groups["rgb1"].Items.Insert(1, new BrironexRibbonLabel());
            chkLessReceive = (BrironexCheckBoxHost)(this.rbnBase.SelectedTab.Groups["rgb1"].Items["LessThanOrder"]);
            this.chkLessReceive.ForeColor = Color.Purple;
            this.chkLessReceive.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));


            chkMoreReceive = (BrironexCheckBoxHost)(this.rbnBase.SelectedTab.Groups["rgb1"].Items["MoreThanOrder"]);
            this.chkMoreReceive.ForeColor = Color.Red;
            this.chkMoreReceive.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbnBase.SelectedTab.Groups["rgb1"].Items.Insert(4, new BrironexRibbonLabel());
            chkPendingOrder = (BrironexCheckBoxHost)(this.rbnBase.SelectedTab.Groups["rgb1"].Items["PendingOrder"]);
            this.chkPendingOrder.ForeColor = Color.DarkOrange;
            this.chkPendingOrder.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            //NEW RIBBON

            rgbCancelOrders = new BrironexRibbonGroup("rgbCancelOrders", "Cancel Order");
            btnPartiallyOrder = new BrironexButtonHost("btnPartiallyOrder", "Cancel Partially Pending Orders");
            this.btnPartiallyOrder.Width = 225;
            this.btnPartiallyOrder.Click += new System.EventHandler(this.btnPartiallyOrder_Click);
            // The new group is placed at index 3 among the selected tab's groups, before its
            // buttons are added.
            this.rbnBase.SelectedTab.Groups.Insert(3, this.rgbCancelOrders);
            this.rgbCancelOrders.Items.Add(this.btnPartiallyOrder);
            this.btnPartiallyOrder.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPartiallyOrder.ForeColor = System.Drawing.Color.Purple;
            btnPendingOrder = new BrironexButtonHost("btnPendingOrder", "Cancel Fully Pending Orders");
            this.btnPendingOrder.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPendingOrder.Click += new System.EventHandler(this.btnPendingOrder_Click);
            this.btnPendingOrder.Width = 225;
            this.rgbCancelOrders.Items.Add(this.btnPendingOrder);
            this.btnPendingOrder.ForeColor = System.Drawing.Color.DarkOrange;
            ReportName = "Order Verification";
            // Limits the series picker to these transaction aliases and document types.
            btnSeries.TranAlias = "'PORD','POBK'";
            btnSeries.DocType = "B,O,T";
            if (ViewType == 'R')
            {
                fdgRpt.Focus();
                // OwnerDraw mode is what makes the grid call OwnerDrawCell for every cell.
                fdgRpt.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
                fdgRpt.BeforeDoubleClick += new C1.Win.C1FlexGrid.BeforeMouseDownEventHandler(fdgRpt_BeforeDoubleClick);
                fdgRpt.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.SingleColumn;
            }
            ReportFlag = "P";
        }

        public override void PreViewData()
        {
            base.PreViewData();
        }

        public override void ViewData()
        {
            base.ViewData();
        }
        
        private void rbnBase_SelectedTabChanged(object Sender, EventArgs e)
        {
        }


        public override void PostViewData()
        {
            base.PostViewData();
            if (ViewType == 'R')
            {
                // Turns editing on for the grid as a whole and then locks every column except
                // "Select", so only the tick boxes can change.
                fdgRpt.AllowEditing = true;
                for (int i = 0; i < fdgRpt.Cols.Count; i++)
                {
                    if (fdgRpt.Cols[i].Name != "Select")
                        fdgRpt.Cols[i].AllowEditing = false;
                }
            }
        }

        public override void PostView()
        {
            base.PostView();
        }


        /// <summary>
        /// fdgReport owner draw cell event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void OwnerDrawCell(Object sender, C1.Win.C1FlexGrid.OwnerDrawCellEventArgs e)
        {
            // Row colouring applies only while the selected ribbon tab is not rtabView.
            if (rbnBase.SelectedTab != rtabView)
            {
                if (fdgRpt.DataSource != null)
                {
                    // Row 0 is the header, and rows without a bound DataRowView are skipped.
                    if (e.Row != 0 && fdgRpt.Rows[e.Row].DataSource != null)
                    {
                        DataRow dr = ((DataRowView)fdgRpt.Rows[e.Row].DataSource).Row;

                        // An empty AddLess leaves the default style. Otherwise, 0 gives HotPink. A
                        // positive value gives Purple when RecievedQty1 > 0, or DarkOrange when
                        // nothing was received. A negative value gives Red.
                        if (GeneralClass.SwilConvert.ToString(dr["AddLess"]) != "")
                        {
                            if (GeneralClass.SwilConvert.ToDecimal(dr["AddLess"]) == 0.0M)
                                e.Style.ForeColor = Color.HotPink;
                            else
                                if (GeneralClass.SwilConvert.ToDecimal(dr["AddLess"]) > 0)
                                {
                                    if (GeneralClass.SwilConvert.ToDecimal(dr["RecievedQty1"]) > 0)
                                    {
                                        e.Style.ForeColor = Color.Purple;
                                    }
                                    else e.Style.ForeColor = Color.DarkOrange;
                                }
                                else if (GeneralClass.SwilConvert.ToDecimal(dr["AddLess"]) < 0)
                                {
                                    e.Style.ForeColor = Color.Red;

                                    //Write on 09-07-2018 for Add/less in -ve
                                    Decimal AL = GeneralClass.SwilConvert.ToDecimal(dr["AddLess"]);
                                    AL = AL * -1;
                                    dr["Add/Less"] = AL;
                                }
                        }
                    }
                }
                else
                {
                    e.Style.ForeColor = Color.Black;
                }
            }
        }

        /// <summary>
        /// on Double Click
        /// </summary>
        public override void OnDoubleClick()
        {
            // Reads the DataRow behind the current grid row and opens that document.
            if (dsReport.Tables.Count > 0 && dsReport.Tables[0].Rows.Count >= fdgRpt.Rows.Fixed)
            {
                DataRow dr = ((DataRowView)fdgRpt.Rows[fdgRpt.Row].DataSource).Row;
                // Opens "Order Book" when FKID equals this constant and "Purchase Order"
                // otherwise, passing series, document and product ids.
                UIFunctions.OpenFormFromMainPage(GeneralClass.SwilConvert.ToInt64(dr["FKID"]) == 99999999999999999 ? "Order Book" : "Purchase Order", GeneralClass.SwilConvert.ToInt64(dr["FKSeriesID"]), GeneralClass.SwilConvert.ToInt64(dr["FKID"]), GeneralClass.SwilConvert.ToInt64(dr["FKProdID"]), false);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "Form1";
        }

        #endregion

    }
}
