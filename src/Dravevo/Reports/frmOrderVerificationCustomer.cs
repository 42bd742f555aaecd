/*
 * Shows order verification rows in the report grid and colours each row by its "AddLess" value. It
 * also lets the user tick a "Select" column and cancel the ticked orders through the web service,
 * after which the report is reloaded with SetViewData. SetFormLoad runs the setup and must run
 * before the other members use the ribbon fields. It finds four existing check boxes in ribbon
 * group "rgb1" and gives them the same four colours that OwnerDrawCell gives to rows. It then adds
 * a "Cancel Order" group with two buttons that call wsClearOrder, one with 'H' and one with 'P'.
 * In view type 'R' the grid is owner drawn, and only "Select" stays editable. Double-clicking a
 * header toggles "Select" for every row, and double-clicking a row opens its sales order.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1Ribbon;
using C1.Win.C1FlexGrid;
using ZenroLor;
using GeneralClass;
using Dravevo;
using Dravevo;
using wsTrekkerWinServices.Reports;

namespace Dravevo.Reports
{
    public class frmOrderVerificationCustomer : frmReportbaseNew
    {
        /// <summary>
        /// The constructors assign this same instance to objRpt, so the base report class and the
        /// cancel buttons share one service object.
        /// </summary>
        private wsOrderVerificationCustomer objwsOVCustomer;
        /// <summary>
        /// These four check boxes stay null until SetFormLoad looks them up by name in group
        /// "rgb1".
        /// </summary>
        public BrironexCheckBoxHost chkEqualOrder;
        public BrironexCheckBoxHost chkMoreReceive;
        public BrironexCheckBoxHost chkLessReceive;
        public BrironexCheckBoxHost chkPendingOrder;
        private BrironexRibbonLabel ribbonLabel9;
        private BrironexButtonHost btnPartiallyOrder;
        private BrironexButtonHost btnPendingOrder;
        private BrironexRibbonGroup rgbCancelOrders;
        private System.ComponentModel.IContainer components = null;

        public frmOrderVerificationCustomer()
        {
            InitializeComponent();
            objRpt = objwsOVCustomer = new wsOrderVerificationCustomer();
            IsAnalysisTab = false;
        }

        /// <summary>
        /// Unlike the parameterless constructor, this one stores the caller's Tag and sets
        /// ReportFlag to "S" before SetFormLoad runs.
        /// </summary>
        public frmOrderVerificationCustomer(Object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
            ReportFlag = "S";
            objRpt = objwsOVCustomer = new wsOrderVerificationCustomer();
            IsAnalysisTab = false;
        }

        /// <summary>
        /// Checks the current grid column (fdgRpt.Col), not the column that was hit. The new state
        /// comes from data row 1 and is inverted for all rows. For example, if row 1 is ticked,
        /// every row becomes unticked. Row 0 is the header, so at least two rows are needed.
        /// </summary>
        private void fdgRpt_BeforeDoubleClick(object sender, BeforeMouseDownEventArgs e)
        {
            HitTestInfo hitTestInfo = fdgRpt.HitTest(e.X, e.Y);
            if (hitTestInfo.Type == HitTestTypeEnum.ColumnHeader || hitTestInfo.Type == HitTestTypeEnum.RowHeader)
            {
                if (fdgRpt.Cols[fdgRpt.Col].Name == "Select" && fdgRpt.Rows.Count > 1)
                {
                    bool IsChecked = GeneralClass.SwilConvert.ToBoolean(fdgRpt.Rows[1]["Select"]);
                    for (int iRowCount = 1; iRowCount < fdgRpt.Rows.Count; iRowCount++)
                    {
                        fdgRpt.Rows[iRowCount]["Select"] = !IsChecked;
                    }
                }
            }
        }

        /// <summary>
        /// Nothing happens when dsReport is null or has no tables. The report is reloaded only when
        /// wsClearOrder returns true. Any exception goes to ErrorHandling, so it does not
        /// propagate.
        /// </summary>
        private void btnPartiallyOrder_Click(object sender, EventArgs e)
        {
            try
            {
                if (dsReport != null && dsReport.Tables.Count > 0)
                {
                    // The filter needs a boolean "Select" column in the first table. Only the
                    // count of matches is used, and the whole DataSet is passed to the service.
                    DataRow[] drRow = dsReport.Tables[0].Select("Select = True");
                    if (drRow.Length > 0)
                    {
                        DialogResult dlg = SystemClass.GlobalError.Show("ClrOrdGrRecOrd", "Alert", System.Windows.Forms.MessageBoxButtons.YesNo);
                        if (dlg.ToString() == "Yes")
                        {
                            if (objwsOVCustomer.wsClearOrder(dsReport, 'H'))
                            {
                                SetViewData();
                            }
                        }
                    }
                    else
                    {
                        SystemClass.GlobalError.Show("AtLstOneOrd", "Information", System.Windows.Forms.MessageBoxButtons.OK);
                    }
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "VerficatrionOrder_ btnPartiallyOrder_Click");
            }
        }

        /// <summary>
        /// Same flow as the partial-cancel handler, but with a different confirmation message and
        /// with 'P' passed to wsClearOrder.
        /// </summary>
        private void btnPendingOrder_Click(object sender, EventArgs e)
        {
            try
            {
                if (dsReport != null && dsReport.Tables.Count > 0)
                {
                    DataRow[] drRow = dsReport.Tables[0].Select("Select = True");
                    if (drRow.Length > 0)
                    {
                        DialogResult dlg = SystemClass.GlobalError.Show("ClrPendingOrd", "Alert", System.Windows.Forms.MessageBoxButtons.YesNo);
                        if (dlg.ToString() == "Yes")
                        {
                            if (objwsOVCustomer.wsClearOrder(dsReport, 'P'))
                            {
                                SetViewData();
                            }
                        }
                    }
                    else
                    {
                        SystemClass.GlobalError.Show("AtLstOneOrd", "Information", System.Windows.Forms.MessageBoxButtons.OK);
                    }
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "VerficatrionOrder_btnPendingOrder_Click");
            }
        }

        /// <summary>
        /// Every lookup goes through the tab that is selected at load time, so that tab must
        /// contain group "rgb1" with items named EqualToOrder, LessThanOrder, MoreThanOrder and
        /// PendingOrder. Items are found by name, so the spacer labels inserted at positions 1 and
        /// 4 do not affect later lookups.
        /// </summary>
        public override void SetFormLoad()
        {
            chkEqualOrder = (BrironexCheckBoxHost)((C1Ribbon)rbnBase).SelectedTab.Groups["rgb1"].Items["EqualToOrder"];
            chkEqualOrder.ForeColor = Color.HotPink;
            chkEqualOrder.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            ((C1Ribbon)rbnBase).SelectedTab.Groups["rgb1"].Items.Insert(1, new BrironexRibbonLabel());

            chkLessReceive = (BrironexCheckBoxHost)((C1Ribbon)rbnBase).SelectedTab.Groups["rgb1"].Items["LessThanOrder"];
            chkLessReceive.ForeColor = Color.Purple;
            chkLessReceive.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));

            chkMoreReceive = (BrironexCheckBoxHost)((C1Ribbon)rbnBase).SelectedTab.Groups["rgb1"].Items["MoreThanOrder"];
            chkMoreReceive.ForeColor = Color.Red;
            chkMoreReceive.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));

            ((C1Ribbon)rbnBase).SelectedTab.Groups["rgb1"].Items.Insert(4, new BrironexRibbonLabel());

            chkPendingOrder = (BrironexCheckBoxHost)((C1Ribbon)rbnBase).SelectedTab.Groups["rgb1"].Items["PendingOrder"];
            chkPendingOrder.ForeColor = Color.DarkOrange;
            chkPendingOrder.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));

            // The new group goes in at index 3 of the selected tab's groups. Each button is wired
            // to its click handler here, once per call.
            rgbCancelOrders = new BrironexRibbonGroup("rgbCancelOrders", "Cancel Order");
            btnPartiallyOrder = new BrironexButtonHost("btnPartiallyOrder", "Cancel Partially Pending Orders");
            btnPartiallyOrder.Width = 225;
            btnPartiallyOrder.Click += new System.EventHandler(btnPartiallyOrder_Click);
            ((C1Ribbon)rbnBase).SelectedTab.Groups.Insert(3, rgbCancelOrders);
            rgbCancelOrders.Items.Add(btnPartiallyOrder);
            btnPartiallyOrder.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            btnPartiallyOrder.ForeColor = Color.Purple;
            btnPendingOrder = new BrironexButtonHost("btnPendingOrder", "Cancel Fully Pending Orders");
            btnPendingOrder.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            btnPendingOrder.Click += new System.EventHandler(btnPendingOrder_Click);
            btnPendingOrder.Width = 225;
            rgbCancelOrders.Items.Add(btnPendingOrder);
            btnPendingOrder.ForeColor = Color.DarkOrange;
            ReportName = "Order Verification";
            btnSeries.TranAlias = "'SORD'";
            btnSeries.DocType = "O,T";
            // OwnerDrawCell is only reached when the grid's DrawMode is OwnerDraw. The header
            // toggle is attached only in this view type.
            if (ViewType == 'R')
            {
                fdgRpt.Focus();
                fdgRpt.DrawMode = DrawModeEnum.OwnerDraw;
                fdgRpt.BeforeDoubleClick += new BeforeMouseDownEventHandler(fdgRpt_BeforeDoubleClick);
                fdgRpt.AllowSorting = AllowSortingEnum.SingleColumn;
            }
            ReportFlag = "S";
        }

        public override void PreViewData()
        {
            base.PreViewData();
        }

        /// <summary>
        /// When the Home tab is selected, the check-box group and the cancel group are shown again.
        /// The "rgbCancelOrders" lookup only finds the group on the tab where SetFormLoad inserted
        /// it.
        /// </summary>
        private void rbnBase_SelectedTabChanged(object Sender, EventArgs e)
        {
            if ((((C1Ribbon)rbnBase).SelectedTab.Name == rtabHome.Name))
            {
                ((C1Ribbon)rbnBase).SelectedTab.Groups["rgb1"].Visible = true;
                ((C1Ribbon)rbnBase).SelectedTab.Groups["rgbCancelOrders"].Visible = true;
            }
        }

        public override void ViewData()
        {
            base.ViewData();
        }

        /// <summary>
        /// After the base class loads data, view type 'R' turns on grid editing, then locks every
        /// column except "Select" so only the tick boxes change.
        /// </summary>
        public override void PostViewData()
        {
            base.PostViewData();
            if (ViewType == 'R')
            {
                fdgRpt.AllowEditing = true;
                for (int iCols = 0; iCols < fdgRpt.Cols.Count; iCols++)
                {
                    if (fdgRpt.Cols[iCols].Name != "Select")
                        fdgRpt.Cols[iCols].AllowEditing = false;
                }
            }
        }

        public override void PostView()
        {
            base.PostView();
        }

        /// <summary>
        /// This method does nothing while the View tab is selected. The header row and rows without
        /// a bound DataRowView are drawn black. A blank AddLess keeps the default colour. Zero
        /// gives HotPink. A positive value gives Purple when RecievedQty1 is above zero, otherwise
        /// DarkOrange. A negative value gives Red.
        /// </summary>
        public override void OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
            if (((C1Ribbon)rbnBase).SelectedTab != rtabView)
            {
                if (fdgRpt.DataSource != null && e.Row != 0 && fdgRpt.Rows[e.Row].DataSource != null)
                {
                    DataRow dtGet = ((DataRowView)fdgRpt.Rows[e.Row].DataSource).Row;
                    if (GeneralClass.SwilConvert.ToString(dtGet["AddLess"]) != "")
                    {
                        if (GeneralClass.SwilConvert.ToDecimal(dtGet["AddLess"]) == 0.0M)
                        {
                            e.Style.ForeColor = Color.HotPink;
                        }
                        else if (GeneralClass.SwilConvert.ToDecimal(dtGet["AddLess"]) > 0.0M)
                        {
                            if (GeneralClass.SwilConvert.ToDecimal(dtGet["RecievedQty1"]) > 0.0M)
                            {
                                e.Style.ForeColor = Color.Purple;
                            }
                            else
                            {
                                e.Style.ForeColor = Color.DarkOrange;
                            }
                        }
                        else if (GeneralClass.SwilConvert.ToDecimal(dtGet["AddLess"]) < 0.0M)
                        {
                            e.Style.ForeColor = Color.Red;
                            // Writes the absolute value into the separate "Add/Less" column while
                            // painting. For example, AddLess -5 stores 5.
                            dtGet["Add/Less"] = (-1 * GeneralClass.SwilConvert.ToDecimal(dtGet["AddLess"]));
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
        /// Uses the DataRowView behind the current grid row to open the "Sales Order" form with
        /// that row's FKSeriesID, FKID and FKProdID. The check compares the table's row count with
        /// the grid's fixed-row count. With one fixed row and an empty table, nothing opens.
        /// </summary>
        public override void OnDoubleClick()
        {
            if (dsReport.Tables.Count > 0)
            {
                if (dsReport.Tables[0].Rows.Count >= fdgRpt.Rows.Fixed)
                {
                    DataRow drRowCurrent = ((DataRowView)fdgRpt.Rows[fdgRpt.Row].DataSource).Row;
                    UIFunctions.OpenFormFromMainPage("Sales Order", GeneralClass.SwilConvert.ToInt64(drRowCurrent["FKSeriesID"]), GeneralClass.SwilConvert.ToInt64(drRowCurrent["FKID"]), GeneralClass.SwilConvert.ToInt64(drRowCurrent["FKProdID"]), false);

                }
            }
        }
        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container only on explicit disposal, then always calls the
            // base class.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "Form1";
        }
        #endregion
    }
}
