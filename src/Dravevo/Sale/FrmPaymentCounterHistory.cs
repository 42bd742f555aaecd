/*
 * History window for the logged-in user's payment counter on one chosen day, with a way to undo a
 * listed payment. On Load it fetches today's history into dsReport, and
 * GetHistoryForPaymentCounter binds it, hides key columns and groups the rows with totals. Later,
 * ViewData refetches the data and PostView rebinds it. UndoPaymentMethod reverses the selected row
 * through wsPaymentCounter, lowers the shared counter balance and reloads the history.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using C1.Win.C1FlexGrid;
using C1.Win.C1Ribbon;
using C1.Win.C1Input;
using C1.Win.C1List;
using C1.Win.C1Schedule;
using C1.Win.C1Gauge;
using C1.Win.C1Editor;
using C1.Win.C1BarCode;
using ZenroLor;
using GeneralClass;
using wsTrekkerWinServices;

namespace Dravevo.Sale
{
    public class frmPaymentCounterHistory : frmReportbaseNew
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Created in CreateControls but placed on the ribbon only during Load, where it is
        /// inserted into rgbView.
        /// </summary>
        private ZenroLor.BrironexRibbonButton rbtnUndoPayment;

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
            this.slBase.SetAutoResize(this, true);
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(788, 629);
            this.Name = "frmPaymentCounterHistory";
            this.Text = "Payment Counter History";
        }

        wsMessageService objMessage = new wsMessageService();
        wsPaymentCounter objWsPaymentCounter = new wsPaymentCounter();
        SwilMessageBox objMsgbox = new SwilMessageBox();
        /// <summary>
        /// CreateControls must follow InitializeComponent, because it hooks the Load and KeyDown
        /// handlers and builds the undo button that Load inserts.
        /// </summary>
        public frmPaymentCounterHistory()
        {
            InitializeComponent();
            CreateControls();
        }
        #region Methods
        public void CreateControls()
        {
            // Assign Methods to Form Events
            this.Load += new System.EventHandler(this.frmPaymentCounterHistory_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPaymentCounterHistory_KeyDown);

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPaymentCounterHistory));

            rbnBase.Selectable = false;

            rbnBase.Size = new System.Drawing.Size(788, 156);
            rbnBase.SupportsKeyTips = false;
            rbnBase.ToolTipSettings.IsBalloon = true;

            this.rbtnUndoPayment = new BrironexRibbonButton("rbtnUndoPayment", "Undo Payment", "Alt+C", "Undo Payment (<i><u>Alt+C</u></i>)");
            this.rbtnUndoPayment.LargeImage = Dravevo.Properties.Resources.CancelEntry;
            this.rbtnUndoPayment.SmallImage = Dravevo.Properties.Resources.CancelEntry;
            this.rbtnUndoPayment.Click += new System.EventHandler(this.rbtnUndoPayment_Click);

            this.gbBase.Size = new Size(788, 629);
        }

        #endregion
        #region Events...

        private void rbtnUndoPayment_Click(object sender, System.EventArgs e)
        {
            UndoPaymentMethod();
            
        }

        private void frmPaymentCounterHistory_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Each shortcut needs Alt alone, with Ctrl and Shift up: Alt+C undoes the selected
            // payment and Alt+W runs ViewData.
            if ((e.Control == false) && (e.Alt) && (e.Shift == false) && (e.KeyCode == System.Windows.Forms.Keys.C))
            {
                UndoPaymentMethod();
            }
            if ((e.Control == false) && (e.Alt) && (e.Shift == false) && (e.KeyCode == System.Windows.Forms.Keys.W))
            {
                ViewData();
            }
        }
        private void frmPaymentCounterHistory_Load(object sender, System.EventArgs e)
        {
            this.Text = this.Text + " , " + SystemClass.General.gblstrUserName;

            dsReport = objWsPaymentCounter.WsGetPaymentCounterHistory(System.DateTime.Now, SwilConvert.ToInt64(SystemClass.General.gblstrUserID));
           
            GetHistoryForPaymentCounter(System.DateTime.Now);

            ReportName = "PaymentCounterHIstory";
            base.ReportbaseSetColumn(fdgRpt);
            setGridColProperties(fdgRpt, ReportName);

            #region Security
            DataRow Rows;
            // Looks up the rights row whose key is 1. When that row exists, RightNoAccess disables
            // the grid layout button; when it is absent, the button keeps its state.
            Rows = SystemClass.General.gbldsRights.Tables[0].Rows.Find(1);
            if (Rows != null)
            {
                tsbSetGridLayout.Enabled = !(SwilConvert.ToBoolean(Rows["RightNoAccess"]));
            }
            #endregion

            tsbChart.Visible = false;
            rgbDateRange.Visible = true;
            // Hiding the to date and relabelling the from date as Date turns the range into a
            // single-day choice, which ViewData and PostView both read.
            dtpToDate.Visible = false;
            btnView.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            dtpFromDate.Label = "Date";
            dtpFromDate.LabelWidth = 50;
            rgbView.Items.Insert(0, rbtnUndoPayment);
        }

        /// <summary>
        /// Only refreshes dsReport for the picked date. The grid is rebound in PostView, so
        /// PostView must run after this method.
        /// </summary>
        public override void ViewData()
        {
            dsReport = objWsPaymentCounter.WsGetPaymentCounterHistory(dtpFromDate.Value, SwilConvert.ToInt64(SystemClass.General.gblstrUserID));
        }
        public override void PostView()
        {
                GetHistoryForPaymentCounter(dtpFromDate.Value);
        }
        public override void  OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
 	             base.OwnerDrawCell(sender, e);
                 // Row 0 is the header. SR_R rows turn red and SI_R rows white, while Other
                 // Transactions rows turn sky blue for type R or misty rose for type P. StyleNew
                 // changes the row's own style, so the colour lasts beyond this paint.
                 if (e.Row != 0)
                 {
                     if (SwilConvert.ToString(fdgRpt[e.Row, "TranAlias"]) == "SR_R")
                     {
                         fdgRpt.Rows[e.Row].StyleNew.BackColor = Color.Red;
                     }
                     else if (SwilConvert.ToString(fdgRpt[e.Row, "TranAlias"]) == "SI_R")
                     {
                         fdgRpt.Rows[e.Row].StyleNew.BackColor = Color.White;
                     }
                     else if (SwilConvert.ToString(fdgRpt[e.Row, "OtherTranType"]) == "R" && SwilConvert.ToString(fdgRpt[e.Row, "TranAlias"]) == "Other Transactions")
                     {
                         fdgRpt.Rows[e.Row].StyleNew.BackColor = Color.SkyBlue;
                     }
                     else if (SwilConvert.ToString(fdgRpt[e.Row, "OtherTranType"]) == "P" && SwilConvert.ToString(fdgRpt[e.Row, "TranAlias"]) == "Other Transactions")
                     {
                         fdgRpt.Rows[e.Row].StyleNew.BackColor = Color.MistyRose;
                     }

                 }
                 if (fdgRpt.DataSource != null)
                 {
                     // In ReceivedAmt or CashAmt columns, any non-header cell below 1 has only its
                     // displayed text negated: -250 shows as 250 and 0.5 shows as -0.5, while the
                     // stored values keep their sign.
                     if (fdgRpt.Cols[e.Col].Name.Contains("ReceivedAmt") || fdgRpt.Cols[e.Col].Name.Contains("CashAmt"))
                     {
                         if (e.Row != 0 && SwilConvert.ToDouble(fdgRpt[e.Row, e.Col].ToString()) < 1)
                         {
                             string abc = (fdgRpt.GetData(e.Row, e.Col)).ToString();
                             double shownQty = SwilConvert.ToDouble(fdgRpt.GetData(e.Row, e.Col)) * -1;
                             e.Text = shownQty.ToString();
                         }
                     }
                     
                 }  
        }
        #region "Methods"
        private void GetHistoryForPaymentCounter(DateTime Date)
        {
            // Binds the first table of dsReport and resets the picker to the date being shown, so
            // later refreshes use the same day.
            fdgRpt.BindData(dsReport, dsReport.Tables[0].TableName);
            dtpFromDate.Value = Date;
            
            // Each column is checked with Contains first, so a result set missing any of these
            // columns is still formatted without error.
            if (fdgRpt.Cols.Contains("EntryDate")) { fdgRpt.Cols["EntryDate"].Format = SystemClass.General.gblstrDateFormat; }
            if (fdgRpt.Cols.Contains("PaymentCounterNo")) { fdgRpt.Cols["PaymentCounterNo"].Visible = false; }
            if (fdgRpt.Cols.Contains("FKID")) { fdgRpt.Cols["FKID"].Visible = false; }
            if (fdgRpt.Cols.Contains("FKSeriesID")) { fdgRpt.Cols["FKSeriesID"].Visible = false; }
            if (fdgRpt.Cols.Contains("TranAlias")) { fdgRpt.Cols["TranAlias"].Visible = false; }
            if (fdgRpt.Cols.Contains("OtherTranType")) { fdgRpt.Cols["OtherTranType"].Visible = false; }
            if (fdgRpt.Cols.Contains("Description")) { fdgRpt.Cols["Description"].Width = 185; }
            // GroupData totals these amount columns, and free merging then joins equal adjacent
            // cells.
            string[] strColToBeTotal = { "ReceivedAmt","NetAmt", "CashAmt", "ChequeAmt", "CreditCardAmt"};
            GroupData(fdgRpt, strColToBeTotal);
            fdgRpt.AllowMerging = AllowMergingEnum.Free;
            
        }
        private void UndoPaymentMethod()
        {
            SwilMessageBox objMsgbox = new SwilMessageBox();
            // Undo needs a non-empty result and a selected row whose FKSeriesID is not -1.
            // Otherwise SelOnlyTrn is shown when rows exist, and nothing happens when there are
            // none.
            if (dsReport.Tables[0] != null && dsReport.Tables[0].Rows.Count > 0 && SwilConvert.ToInt64(fdgRpt[fdgRpt.Row, "FKSeriesID"]) != -1)
            {
                // An empty reply from wsSalesInvIsExist lets the undo go ahead, and any other
                // reply blocks it with the ExDelNt message.
                string exist = objWsPaymentCounter.wsSalesInvIsExist(SwilConvert.ToInt64(fdgRpt[fdgRpt.Row, "FKID"]), SwilConvert.ToInt64(fdgRpt[fdgRpt.Row, "FKSeriesID"]));
                if (exist == "")
                {
                    if (objWsPaymentCounter.wsUndoPayment(SwilConvert.ToInt64(fdgRpt[fdgRpt.Row, "FKID"]), SwilConvert.ToInt64(fdgRpt[fdgRpt.Row, "FKSeriesID"])))
                    {
                        // The balance update, reload and confirmation happen only when the
                        // selected row's EntryNo is not Grand Total.
                        string entryno = fdgRpt[fdgRpt.Row, "EntryNo"].ToString();
                        if (entryno != "Grand Total")
                        {
                            // Description and EntryNo are read before the reload, because the
                            // reload rebinds the grid and can change what the selected row holds.
                            string strPaymentAgainst = fdgRpt[fdgRpt.Row, "Description"].ToString();
                            // The shared balance drops by the row's CashAmt: 1000 less 200 leaves
                            // 800, and a CashAmt of -150 raises it to 1150.
                            SystemClass.General.gbldecPaymentCounterbal = SystemClass.General.gbldecPaymentCounterbal - SwilConvert.ToDecimal(fdgRpt[fdgRpt.Row, "CashAmt"]);
                            dsReport = objWsPaymentCounter.WsGetPaymentCounterHistory(dtpFromDate.Value, SwilConvert.ToInt64(SystemClass.General.gblstrUserID));
                            GetHistoryForPaymentCounter(dtpFromDate.Value);
                            // Message 871 is filled with the payment description and the entry
                            // number.
                            objMsgbox.Show(objMessage.GetMessage(871, strPaymentAgainst, entryno), "Payment Counter History");
                        }
                    }
                    else
                    {
                        SystemClass.GlobalError.Show("UnSucProcess", "Payment Counter History", System.Windows.Forms.MessageBoxButtons.OK);
                    }
                }
                else
                {
                    SystemClass.GlobalError.Show("ExDelNt","Other Transaction Can Not Delete","Payment Counter History");
                }
            }
            else if (dsReport.Tables[0].Rows.Count != 0)
            {
                SystemClass.GlobalError.Show("SelOnlyTrn", this.Text, System.Windows.Forms.MessageBoxButtons.OK);
            }
        }
        #endregion
    }
    #endregion
}
