using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenroLor;
using C1.Win.C1BarCode;
using GeneralClass;
using wsTrekkerWinServices;
using Dravevo.Custom_Controls;

namespace Dravevo.Reports
{
    public class frmCheckListRpt : frmReportbaseNew
    {
        #region ObjectInitialization

        private wsView objview = new wsView();
        private wsSalesOrder objwsSalesOrder = new wsSalesOrder();
        private wsSalesInvoice objwsSalesInvoice = new wsSalesInvoice();
        private wsSalesChallan objwsSalesChallan = new wsSalesChallan();
        private wsSalesReplacement objwsSalesReplacement = new wsSalesReplacement();
        private wsSalesCreditNote objwsSalesCreditNote = new wsSalesCreditNote();
        private wsSalesDebitNote objwsSalesDebitNote = new wsSalesDebitNote();
        private wsSalesReturn objwsSalesReturn = new wsSalesReturn();

        private wsPurchaseOrder objWsPurOrd = new wsPurchaseOrder();
        private wsPurchaseInvoice objwsPurchaseInvoice = new wsPurchaseInvoice();
        private wsPurchaseChallan objwsPurchaseChallan = new wsPurchaseChallan();
        private wsPurchaseReplacement objwsPurchaseReplacement = new wsPurchaseReplacement();
        private wsPurchaseCreditNote objwsPurCreditNote = new wsPurchaseCreditNote();
        private wsPurchaseDebitNote objwsPurDebitNote = new wsPurchaseDebitNote();
        private wsPurchaseReturn objwsPurReturn = new wsPurchaseReturn();
        private wsPayment objwsPay = new wsPayment();
        private wsReceipts objWsRcpt = new wsReceipts();
        private wsReceiptEntry objwsRcptEntry = new wsReceiptEntry();
        private wsProductConversion objwsProdConv = new wsProductConversion();
        private wsJobWorkIssue objwsJobWorkIssue = new wsJobWorkIssue();
        private wsJobWorkReceive objwsJobWorkRec = new wsJobWorkReceive();

        private object[] valArr = new object[6];
        private ZenroLor.BrironexFlexGrid objCurrGrid;
        private string[,] ArrColBaseList;
        #endregion

        #region CreateComponents

        private Dravevo.Custom_Controls.btnTransactionFilterNew btnTransaction;
        private System.ComponentModel.IContainer components;
        private ZenroLor.BrironexTabControl tabCheckListBox;
      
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
            this.tabCheckListBox = new ZenroLor.BrironexTabControl(this.components);
            this.SuspendLayout();
            // 
            // tabCheckListBox
            // 
            this.tabCheckListBox.Location = new System.Drawing.Point(0, 58);
            this.tabCheckListBox.Name = "tabCheckListBox";
            this.tabCheckListBox.SelectedIndex = 0;
            this.tabCheckListBox.Size = new System.Drawing.Size(780, 418);
            this.tabCheckListBox.TabIndex = 5;
            // 
            // frmCheckListRpt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.gbBase.Controls.Add(this.tabCheckListBox);
            this.Name = "frmCheckListRpt";
            this.Tag = "6180";
            this.Text = "Check List";
            this.tabCheckListBox.SelectedIndexChanged += new System.EventHandler(this.tabCheckListBox_SelectedIndexChanged);
            this.ResumeLayout(false);

        }


        #endregion

  
        #region FormEvents
        public frmCheckListRpt()
        {
            InitializeComponent();
        }
        public frmCheckListRpt(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }
        public override void SetFormLoad()
        {
            btnTransaction = new btnTransactionFilterNew("btnTransaction", "Transaction", true);
            btnTransaction.Width = 80;

            dsReport = new DataSet();
            ReportName = this.Text;

            this.tabCheckListBox.Visible = true;
            rgbDateRange.Visible = true;
            rgbButtons.Visible = true;
            rgbButtons.Items.Add(btnTransaction);
            btnSeries.Visible = true;
            btnSeries.Width = 80;

            dtpFromDate.Value = System.DateTime.Today;
            dtpToDate.Value = System.DateTime.Today;

            this.tabCheckListBox.Parent = this.gbBase;
            this.fdgRpt.Visible = false;
            this.tabCheckListBox.Dock = DockStyle.Fill;
            RptName = this.Text;
            btnSeries.TabIndex = 2;
            btnTransaction.TabIndex = 3;

        }
        public override void PreViewData()
        {
            HeaderText = SetReportHeader(dtpFromDate, dtpToDate);
            dsReport.Tables.Clear();
            tabCheckListBox.TabPages.Clear();

            if (btnTransaction.strFilterTransaction.Length == 0)
            {
                SystemClass.GlobalError.Show("SelTrns");
                IsValidDate = false;
            }
            else
            {
                if (IsValidDate == true)
                {
                    if (btnSeries.strFilterSeries == "" || btnSeries.strFilterSeries == null)
                    { 
                        btnSeries.GetFilter();
                    }
                }
            }
        }
        public override void ViewData()
        {
            string ArrTrnAlias = ""; string[] ParaName = null;
            IsValidDate = true;
            valArr[1] = dtpFromDate.Value;
            valArr[2] = dtpToDate.Value;
            valArr[4] = btnSeries.strFilterSeries;
            valArr[5] =  SystemClass.General.gblstrUserID;

            ArrTrnAlias = btnTransaction.strFilterTranAlias +",";
            while (ArrTrnAlias.Length > 0)
            {
                DataSet ds = new DataSet();
                string strTrnAlias = ArrTrnAlias.Substring(0, 4).Trim();
                valArr[0] = strTrnAlias;
                if (strTrnAlias == "SORD")
                {
                    ParaName = new string[] { "TranType", "FromDate", "ToDate", "PartyName", "SeriesFilter", "FKUserID" };
                    ds = objwsSalesOrder.wsGetList(ParaName, valArr);
                }
                else if (strTrnAlias == "CHDP")
                {
                    ParaName = new string[] { "MainID", "FromDate", "ToDate", "SeriesFilter" };
                    wsChequeDeposit obj = new wsChequeDeposit();
                    object[] aa = { null, dtpFromDate.Value, dtpToDate.Value, btnSeries.strFilterSeries};
                    ds = obj.wsGetList(ParaName, aa);
                }
                else
                {
                    ParaName = new string[] { "TranName", "FromDate", "ToDate", "PartyName", "SeriesFilter", "FKUserID" };
                    if (strTrnAlias == "SINV")
                        ds = objwsSalesInvoice.wsGetList(ParaName, valArr);
                    else if (strTrnAlias == "SGRN")
                        ds = objwsSalesChallan.wsGetList(ParaName, valArr);
                    else if (strTrnAlias == "SPSL")
                        ds = objwsSalesReplacement.wsGetList(ParaName, valArr);
                    else if (strTrnAlias == "SCRN")
                        ds = objwsSalesCreditNote.wsGetList(ParaName, valArr);
                    else if (strTrnAlias == "SDRN")
                        ds = objwsSalesDebitNote.wsGetList(ParaName, valArr);
                    else if (strTrnAlias == "SRTN")
                        ds = objwsSalesReturn.wsGetList(ParaName, valArr);
                    else if (strTrnAlias == "PINV")
                        ds = objwsPurchaseInvoice.wsGetList(ParaName, valArr);
                    else if (strTrnAlias == "PPSL")
                        ds = objwsPurchaseChallan.wsGetList(ParaName, valArr);
                    else if (strTrnAlias == "PGRN")
                        ds = objwsPurchaseReplacement.wsGetList(ParaName, valArr);
                    else if (strTrnAlias == "PORD")
                        ds = objWsPurOrd.wsGetList(ParaName, valArr);
                    else if (strTrnAlias == "PYMT")
                        ds = objwsPay.wsGetList(ParaName,valArr);
                    else if (strTrnAlias == "PCRN")
                        ds = objwsPurCreditNote.wsGetList(ParaName,valArr);
                    else if (strTrnAlias == "PDRN")
                        ds = objwsPurDebitNote.wsGetList(ParaName, valArr);
                    else if (strTrnAlias == "PRTN")
                        ds = objwsPurReturn.wsGetList(ParaName, valArr);
                    else if (strTrnAlias == "RCPT")
                        ds = objWsRcpt.wsGetList(ParaName, valArr);
                    else if (strTrnAlias == "RCPH")
                        ds = objwsRcptEntry.wsGetAllRcptHdr(ParaName, valArr);
                    else if (strTrnAlias == "CONV")
                        ds = objwsProdConv.wsGetList(ParaName, valArr);
                    else if (strTrnAlias == "PJ_I")
                        ds = objwsJobWorkIssue.wsGetList(ParaName, valArr);
                    else if (strTrnAlias == "PJ_R")
                        ds = objwsJobWorkRec.wsGetList(ParaName, valArr);
                    
                }
                ArrTrnAlias =ArrTrnAlias.Remove(0,ArrTrnAlias.IndexOf(",")+1);
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    ds.Tables[0].TableName = strTrnAlias;
                    dsReport.Tables.Add(ds.Tables[0].Copy());
                }
            }
        
        }
        public override void PostViewData()
        {

            string tableName = "";
            int gridWidth = 0,gridHeight = 0;
            gridWidth = tabCheckListBox.Size.Width - 10;
            gridHeight = tabCheckListBox.Size.Height - 25;
            try
            {
                foreach (DataTable dt in dsReport.Tables)
                {
                    tableName = dt.TableName;
                    CreateTabPage(tableName);
                    BrironexFlexGrid obj = CreateGrid(tableName, gridWidth, gridHeight);
                    obj.DataSource = dt;
                    tabCheckListBox.TabPages[dt.TableName].Controls.Add(obj);

                    DrawGridLines(dt, dt.TableName, obj);

                    SetColumnCaption(obj);
                    GetArrayList(tableName);

                    int arrCount;
                    arrCount = SwilConvert.ToInt32(ArrColBaseList.GetLength(0));

                    int DecColCnt = obj.Cols.Count - 1;
                    string[] ArrDecColCnt = new string[DecColCnt];
                    int j = 0;
                    foreach (C1.Win.C1FlexGrid.Column col in obj.Cols)
                    {
                        if (col.DataType == typeof(System.DateTime))
                            col.Format = SystemClass.General.gblstrDateFormat;
                         else if ((col.DataType == typeof(decimal)) && !col.Caption.Contains("Rate"))
                        {
                            ArrDecColCnt[j] = col.Name;
                            j=j+1;
                        }
                        col.Visible = false;
                    }

                    for (int i = 0; i < arrCount; i++)
                    {
                        if (dt.Columns.Contains(ArrColBaseList[i, 0]) && ArrColBaseList[i, 0] != "UserName" && ArrColBaseList[i, 0] != "DATE_MODIFIED")
                        {
                            obj.Cols[ArrColBaseList[i, 0]].Visible = true;
                            obj.Cols[ArrColBaseList[i, 0]].Caption = ArrColBaseList[i, 1];
                        }
                    }

                    string strFilter = "";
                    if (dt.Columns.Contains("TrnStatus") && dt.Columns["TrnStatus"].DataType.Name == "Boolean")
                    {
                        strFilter += " IsNull(TrnStatus,0)=False";
                    }
                    if (dt.Columns.Contains("DraftMode") && dt.Columns["DraftMode"].DataType.Name == "Boolean")
                    {
                        strFilter += (strFilter != "" ? " AND" : "") + " IsNull(DraftMode,0)=False";
                    }
                    if (strFilter != "")
                    {
                        dt.DefaultView.RowFilter = strFilter;
                    }

                    GroupData(obj, ArrDecColCnt);
                    obj.Rows[0].Height = 35;
                    obj.Styles["Fixed"].WordWrap = true;

                    ReportName = obj.Parent +"0";
                    ReportbaseSetColumn(obj);
                    setGridColProperties(obj, ReportName);
                }
            }
            catch (Exception GridPopulate)
            {
                MessageBox.Show(SwilConvert.ToString(GridPopulate), "");
            }

        }
        public override void SetColumnData(object sender, EventArgs e)
        {
            if (tabCheckListBox.TabPages.Count > 0)
            {
                Control.ControlCollection conCol = tabCheckListBox.TabPages[tabCheckListBox.SelectedIndex].Controls;
                foreach (Control con in conCol)
                {
                    if (con is BrironexFlexGrid)
                    {
                        BrironexFlexGrid grid = (BrironexFlexGrid)con;
                        if (((DataTable)grid.DataSource).Rows.Count > 0)
                        {
                            ReportName = grid.Parent + "0";
                            ReportbaseSetColumn(grid);
                            SetColumnData(grid);
                        }
                    }
                }
            }
        }
        public override void PrintData(bool IsPreview)
        {
            if (tabCheckListBox.TabPages.Count > 0)
            {
                Control.ControlCollection conCol = tabCheckListBox.TabPages[tabCheckListBox.SelectedIndex].Controls;
                foreach (Control con in conCol)
                {
                    if (con is BrironexFlexGrid)
                    {
                        BrironexFlexGrid grid = (BrironexFlexGrid)con;

                        ReportName = tabCheckListBox.TabPages[tabCheckListBox.SelectedIndex].Text + " Check List";
                        PrintData(grid, IsPreview);
                        ReportName = tabCheckListBox.TabPages[tabCheckListBox.SelectedIndex] + "0";
                    }
                }
            }
        }
        public override void AdvancedOptionData(object sender, EventArgs e)
        {

        }
        public override void SendData(object sender, EventArgs e)
        {
            if (tabCheckListBox.TabPages.Count > 0)
            {
                Control.ControlCollection conCol = tabCheckListBox.TabPages[tabCheckListBox.SelectedIndex].Controls;
                foreach (Control con in conCol)
                {
                    if (con is BrironexFlexGrid)
                    {
                        BrironexFlexGrid grid = (BrironexFlexGrid)con;
                        ReportName = tabCheckListBox.TabPages[tabCheckListBox.SelectedIndex].Text + " Check List";
                        SendData(grid, ReportName);
                        ReportName = tabCheckListBox.TabPages[tabCheckListBox.SelectedIndex] +"0";
                    }
                }
            }
        }
        public override void FindData(object sender, EventArgs e)
        {
            GetFocusedControl(this.Controls);
        }

        public override void PostView()
        {
            base.PostView();
            if (tabCheckListBox.TabPages.Count > 0)
            {
                SetFocus();
            }
        }
        private void SetFocus()
        {
            Control.ControlCollection conCol = tabCheckListBox.TabPages[tabCheckListBox.SelectedIndex].Controls;
            foreach (Control con in conCol)
            {
                if (con is BrironexFlexGrid)
                {
                    BrironexFlexGrid grid = (BrironexFlexGrid)con;
                    grid.Focus();
                }
            }
        }
        public override void GraphData()
        {
            if (this.ActiveControl.GetType() == typeof(BrironexFlexGrid))
            {
                objCurrGrid = (BrironexFlexGrid)this.ActiveControl;
                SetGraphData(objCurrGrid);
                if (!this.GraphPressed)
                {
                    tabCheckListBox.Visible = false;
                }
            }
        }
        public override void CloseGraph()
        {
            GraphPressed = true;
            CTMSItemGraph.Checked = false;
            chtBase.Visible = false;
            tabCheckListBox.Visible = true;
            objCurrGrid.Visible = true;
            objCurrGrid.Focus();
            objCurrGrid = null;
        }

        #endregion

        #region CtrlEvents
        private void obj_CallDoubleClick(object sender, EventArgs e)
        {
            BrironexFlexGrid dg = (BrironexFlexGrid)sender;
            try
            {
                string frmText = dg.Parent.Text;
                UIGeneral.OpenFormFromMainPage(frmText, SwilConvert.ToInt64(dg.Rows[dg.Row]["FKSeriesID"]), SwilConvert.ToInt64(dg.Rows[dg.Row][1]), 0, false);
            }
            catch
            {
            }
        }
        #endregion

        private void tabCheckListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabCheckListBox.TabPages.Count > 0)
            {
                ReportName = tabCheckListBox.TabPages[tabCheckListBox.SelectedIndex] + "0";
                SetFocus();
            }
        }
        #region Developer_Function
        private void frmVerificationPurOrd_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (!e.Alt && !e.Shift && e.Control && e.KeyCode == Keys.T)
            {
                if (btnTransaction.Visible == true && btnTransaction.Enabled == true)
                {
                    btnTransaction.SetClick();
                }
            }
        }
        private void GetArrayList(string TranName)
        {
            if (TranName == "SI_R" || TranName == "SINV")
            {

                ArrColBaseList = new string[9, 3];
                ArrColBaseList[0, 0] = "Series"; ArrColBaseList[0, 1] = "Series"; ArrColBaseList[0, 2] = "50";
                ArrColBaseList[1, 0] = "EntryNo"; ArrColBaseList[1, 1] = "No"; ArrColBaseList[1, 2] = "50";
                ArrColBaseList[2, 0] = "EntryDate"; ArrColBaseList[2, 1] = "Date"; ArrColBaseList[2, 2] = "80";
                ArrColBaseList[3, 0] = "Customer"; ArrColBaseList[3, 1] = "Customer"; ArrColBaseList[3, 2] = "80";
                ArrColBaseList[4, 0] = "CashAmt"; ArrColBaseList[4, 1] = "Received Amount"; ArrColBaseList[4, 2] = "50";
                ArrColBaseList[5, 0] = "CreditAmt"; ArrColBaseList[5, 1] = "Credit Amount"; ArrColBaseList[5, 2] = "50";
                ArrColBaseList[6, 0] = "ChequeAmt"; ArrColBaseList[6, 1] = "Cheque Amount"; ArrColBaseList[6, 2] = "80";
                ArrColBaseList[7, 0] = "CreditCardAmt"; ArrColBaseList[7, 1] = "Credit Card Amount"; ArrColBaseList[7, 2] = "80";
                ArrColBaseList[8, 0] = "NetAmt"; ArrColBaseList[8, 1] = "NetAmt"; ArrColBaseList[8, 2] = "80";
            }
            else if (TranName == "SGRN" || TranName == "SPSL")
            {
                ArrColBaseList = new string[6, 3];
                ArrColBaseList[0, 0] = "Series"; ArrColBaseList[0, 1] = "Series"; ArrColBaseList[0, 2] = "50";
                ArrColBaseList[1, 0] = "EntryNo"; ArrColBaseList[1, 1] = "No"; ArrColBaseList[1, 2] = "50";
                ArrColBaseList[2, 0] = "EntryDate"; ArrColBaseList[2, 1] = "Date"; ArrColBaseList[2, 2] = "80";
                ArrColBaseList[3, 0] = "Customer"; ArrColBaseList[3, 1] = "Customer"; ArrColBaseList[3, 2] = "80";
                ArrColBaseList[4, 0] = "CashAmt"; ArrColBaseList[4, 1] = "Received Amount"; ArrColBaseList[4, 2] = "50";
                ArrColBaseList[5, 0] = "NetAmt"; ArrColBaseList[5, 1] = "NetAmt"; ArrColBaseList[5, 2] = "80";
            }
            else if (TranName == "SORD")
            {
                ArrColBaseList = new string[7, 3];
                ArrColBaseList[0, 0] = "Series"; ArrColBaseList[0, 1] = "Series"; ArrColBaseList[0, 2] = "50";
                ArrColBaseList[1, 0] = "EntryNo"; ArrColBaseList[1, 1] = "No"; ArrColBaseList[1, 2] = "50";
                ArrColBaseList[2, 0] = "EntryDate"; ArrColBaseList[2, 1] = "Date"; ArrColBaseList[2, 2] = "80";
                ArrColBaseList[3, 0] = "Customer"; ArrColBaseList[3, 1] = "Customer"; ArrColBaseList[3, 2] = "80";
                ArrColBaseList[4, 0] = "NetAmt"; ArrColBaseList[4, 1] = "Net Amount"; ArrColBaseList[4, 2] = "80";
                ArrColBaseList[5, 0] = "CashAmt"; ArrColBaseList[5, 1] = "Received Amount"; ArrColBaseList[5, 2] = "50";
                ArrColBaseList[6, 0] = "CreditAmt"; ArrColBaseList[6, 1] = "Credit Amount"; ArrColBaseList[6, 2] = "50";
            }
            else if (TranName == "SCRN" || TranName == "SDRN" || TranName == "SRTN")
            {
                ArrColBaseList = new string[7, 3];
                ArrColBaseList[0, 0] = "Series"; ArrColBaseList[0, 1] = "Series"; ArrColBaseList[0, 2] = "50";
                ArrColBaseList[1, 0] = "EntryNo"; ArrColBaseList[1, 1] = "No"; ArrColBaseList[1, 2] = "50";
                ArrColBaseList[2, 0] = "EntryDate"; ArrColBaseList[2, 1] = "Date"; ArrColBaseList[2, 2] = "80";
                ArrColBaseList[3, 0] = "Customer"; ArrColBaseList[3, 1] = "Customer"; ArrColBaseList[3, 2] = "80";
                ArrColBaseList[4, 0] = "NetAmt"; ArrColBaseList[4, 1] = "Net Amount"; ArrColBaseList[4, 2] = "80";
                ArrColBaseList[5, 0] = "CashAmt"; ArrColBaseList[5, 1] = "Received Amount"; ArrColBaseList[5, 2] = "50";
                ArrColBaseList[6, 0] = "CreditAmt"; ArrColBaseList[6, 1] = "Credit Amount"; ArrColBaseList[6, 2] = "50";
            }
            else if (TranName == "PINV")
            {
                ArrColBaseList = new string[13, 3];
                ArrColBaseList[0, 0] = "Series"; ArrColBaseList[0, 1] = "Series"; ArrColBaseList[0, 2] = "50";
                ArrColBaseList[1, 0] = "EntryNo"; ArrColBaseList[1, 1] = "No"; ArrColBaseList[1, 2] = "50";
                ArrColBaseList[2, 0] = "EntryDate"; ArrColBaseList[2, 1] = "Date"; ArrColBaseList[2, 2] = "80";
                ArrColBaseList[3, 0] = "GRNo"; ArrColBaseList[3, 1] = "Ref No"; ArrColBaseList[3, 2] = "80";
                ArrColBaseList[4, 0] = "GRDate"; ArrColBaseList[4, 1] = "Ref Date"; ArrColBaseList[4, 2] = "80";
                ArrColBaseList[5, 0] = "VendorInvAmt"; ArrColBaseList[5, 1] = "Bill Amount"; ArrColBaseList[5, 2] = "80";
                ArrColBaseList[6, 0] = "Vendor"; ArrColBaseList[6, 1] = "Vendor"; ArrColBaseList[6, 2] = "80";
                ArrColBaseList[7, 0] = "CashAmt"; ArrColBaseList[7, 1] = "Received Amount"; ArrColBaseList[7, 2] = "50";
                ArrColBaseList[8, 0] = "CreditAmt"; ArrColBaseList[8, 1] = "Credit Amount"; ArrColBaseList[8, 2] = "50";
                ArrColBaseList[9, 0] = "ChequeAmt"; ArrColBaseList[9, 1] = "Cheque Amount"; ArrColBaseList[9, 2] = "80";
                ArrColBaseList[10, 0] = "CreditCardAmt"; ArrColBaseList[10, 1] = "Credit Card Amount"; ArrColBaseList[10, 2] = "80";
                ArrColBaseList[11, 0] = "NetAmt"; ArrColBaseList[11, 1] = "NetAmt"; ArrColBaseList[11, 2] = "80";
                ArrColBaseList[12, 0] = "Balance"; ArrColBaseList[12, 1] = "Balance"; ArrColBaseList[12, 2] = "100";
            }
            else if (TranName == "PPSL" || TranName == "PGRN")
            {
                ArrColBaseList = new string[10, 3];
                ArrColBaseList[0, 0] = "Series"; ArrColBaseList[0, 1] = "Series"; ArrColBaseList[0, 2] = "50";
                ArrColBaseList[1, 0] = "EntryNo"; ArrColBaseList[1, 1] = "No"; ArrColBaseList[1, 2] = "50";
                ArrColBaseList[2, 0] = "EntryDate"; ArrColBaseList[2, 1] = "Date"; ArrColBaseList[2, 2] = "80";
                ArrColBaseList[3, 0] = "VendorInvNo"; ArrColBaseList[3, 1] = "Ref No"; ArrColBaseList[3, 2] = "80";
                ArrColBaseList[4, 0] = "VendorInvDate"; ArrColBaseList[4, 1] = "Ref Date"; ArrColBaseList[4, 2] = "80";
                ArrColBaseList[5, 0] = "VendorInvAmt"; ArrColBaseList[5, 1] = "Bill Amount"; ArrColBaseList[5, 2] = "80";
                ArrColBaseList[6, 0] = "Vendor"; ArrColBaseList[6, 1] = "Vendor"; ArrColBaseList[6, 2] = "80";
                ArrColBaseList[7, 0] = "CashAmt"; ArrColBaseList[7, 1] = "Received Amount"; ArrColBaseList[7, 2] = "50";
                ArrColBaseList[8, 0] = "NetAmt"; ArrColBaseList[8, 1] = "NetAmt"; ArrColBaseList[8, 2] = "80";
                ArrColBaseList[9, 0] = "Balance"; ArrColBaseList[9, 1] = "Balance"; ArrColBaseList[9, 2] = "100";
            }
            else if (TranName == "PORD")
            {
                ArrColBaseList = new string[6, 3];
                ArrColBaseList[0, 0] = "Series"; ArrColBaseList[0, 1] = "Series"; ArrColBaseList[0, 2] = "50";
                ArrColBaseList[1, 0] = "EntryNo"; ArrColBaseList[1, 1] = "No"; ArrColBaseList[1, 2] = "50";
                ArrColBaseList[2, 0] = "EntryDate"; ArrColBaseList[2, 1] = "Date"; ArrColBaseList[2, 2] = "80";
                ArrColBaseList[3, 0] = "Vendor"; ArrColBaseList[3, 1] = "Vendor"; ArrColBaseList[3, 2] = "80";
                ArrColBaseList[4, 0] = "Station"; ArrColBaseList[4, 1] = "Station"; ArrColBaseList[4, 2] = "50";
                ArrColBaseList[5, 0] = "NetAmt"; ArrColBaseList[5, 1] = "Net Amount"; ArrColBaseList[5, 2] = "80";
            }
            else if (TranName == "PYMT")
            {
                ArrColBaseList = new string[9, 3];
                ArrColBaseList[0, 0] = "Series"; ArrColBaseList[0, 1] = "Series"; ArrColBaseList[0, 2] = "50";
                ArrColBaseList[1, 0] = "EntryNo"; ArrColBaseList[1, 1] = "No"; ArrColBaseList[1, 2] = "50";
                ArrColBaseList[2, 0] = "Vendor"; ArrColBaseList[2, 1] = " Vendor"; ArrColBaseList[2, 2] = "150";
                ArrColBaseList[3, 0] = "VendorRcptNo"; ArrColBaseList[3, 1] = "Vendor Receipt No."; ArrColBaseList[3, 2] = "50";
                ArrColBaseList[4, 0] = "VendorRcptDate"; ArrColBaseList[4, 1] = "Vendor Receipt Date"; ArrColBaseList[4, 2] = "50";
                ArrColBaseList[5, 0] = "CashAmt"; ArrColBaseList[5, 1] = "Received Amount"; ArrColBaseList[5, 2] = "80";
                ArrColBaseList[6, 0] = "ChequeAmt"; ArrColBaseList[6, 1] = "Cheque Amt"; ArrColBaseList[6, 2] = "50";
                ArrColBaseList[7, 0] = "CreditCardAmt"; ArrColBaseList[7, 1] = "Credit Card Amt"; ArrColBaseList[7, 2] = "80";
                ArrColBaseList[8, 0] = "EntryDate"; ArrColBaseList[8, 1] = "Date"; ArrColBaseList[8, 2] = "80";
            }
            else if (TranName == "PCRN" || TranName == "PDRN" || TranName == "PRTN")
            {
                ArrColBaseList = new string[8, 3];
                ArrColBaseList[0, 0] = "CreditNoteSeries"; ArrColBaseList[0, 1] = "Series"; ArrColBaseList[0, 2] = "50";
                ArrColBaseList[1, 0] = "CreditNoteNo"; ArrColBaseList[1, 1] = "No"; ArrColBaseList[1, 2] = "50";
                ArrColBaseList[2, 0] = "EntryDate"; ArrColBaseList[2, 1] = "Date"; ArrColBaseList[2, 2] = "80";
                ArrColBaseList[3, 0] = "Vendor"; ArrColBaseList[3, 1] = "Vendor"; ArrColBaseList[3, 2] = "80";
                ArrColBaseList[4, 0] = "VendorCrNoteNo"; ArrColBaseList[4, 1] = "Ref No."; ArrColBaseList[4, 2] = "90";
                ArrColBaseList[5, 0] = "VendorInvDate"; ArrColBaseList[5, 1] = "Ref Date"; ArrColBaseList[5, 2] = "90";
                ArrColBaseList[6, 0] = "VendorInvAmt"; ArrColBaseList[6, 1] = "Bill Amount"; ArrColBaseList[6, 2] = "90";
                ArrColBaseList[7, 0] = "NetAmt"; ArrColBaseList[7, 1] = "Net Amount"; ArrColBaseList[7, 2] = "70";
            }
            else if (TranName == "RCPT")
            {
                ArrColBaseList = new string[8, 3];
                ArrColBaseList[0, 0] = "Series"; ArrColBaseList[0, 1] = "Series"; ArrColBaseList[0, 2] = "50";
                ArrColBaseList[1, 0] = "EntryNo"; ArrColBaseList[1, 1] = "No"; ArrColBaseList[1, 2] = "50";
                ArrColBaseList[2, 0] = "CashAmt"; ArrColBaseList[2, 1] = "Received Amount"; ArrColBaseList[2, 2] = "80";
                ArrColBaseList[3, 0] = "ChequeAmt"; ArrColBaseList[3, 1] = "Cheque Amt"; ArrColBaseList[3, 2] = "50";
                ArrColBaseList[4, 0] = "CreditCardAmt"; ArrColBaseList[4, 1] = "Credit Card Amt"; ArrColBaseList[4, 2] = "80";
                ArrColBaseList[5, 0] = "Rebate"; ArrColBaseList[5, 1] = "Rebate"; ArrColBaseList[5, 2] = "50";
                ArrColBaseList[6, 0] = "Interest"; ArrColBaseList[6, 1] = "Interest"; ArrColBaseList[6, 2] = "50";
                ArrColBaseList[7, 0] = "EntryDate"; ArrColBaseList[7, 1] = "Date"; ArrColBaseList[7, 2] = "80";

            }
            else if (TranName == "RCPH")
            {
                ArrColBaseList = new string[4, 3];
                ArrColBaseList[0, 0] = "Series"; ArrColBaseList[0, 1] = "Series"; ArrColBaseList[0, 2] = "50";
                ArrColBaseList[1, 0] = "EntryNo"; ArrColBaseList[1, 1] = "No"; ArrColBaseList[1, 2] = "50";
                ArrColBaseList[2, 0] = "CustSelectionBy"; ArrColBaseList[2, 1] = "Customer Selection By"; ArrColBaseList[2, 2] = "100";
                ArrColBaseList[3, 0] = "EntryDate"; ArrColBaseList[3, 1] = "Date"; ArrColBaseList[3, 2] = "80";
            }
            else if (TranName == "CHDP")
            {
                ArrColBaseList = new string[7, 3];
                ArrColBaseList[0, 0] = "Series"; ArrColBaseList[0, 1] = "Series"; ArrColBaseList[0, 2] = "50";
                ArrColBaseList[1, 0] = "EntryNo"; ArrColBaseList[1, 1] = "No"; ArrColBaseList[1, 2] = "50";
                ArrColBaseList[2, 0] = "ChequeDate"; ArrColBaseList[2, 1] = "Cheque Date"; ArrColBaseList[2, 2] = "80";
                ArrColBaseList[3, 0] = "EntryDate"; ArrColBaseList[3, 1] = "Entry Date"; ArrColBaseList[3, 2] = "80";
                ArrColBaseList[4, 0] = "Bank"; ArrColBaseList[4, 1] = "Deposit Bank"; ArrColBaseList[4, 2] = "80";
                ArrColBaseList[5, 0] = "VoucherType"; ArrColBaseList[5, 1] = "Voucher Type"; ArrColBaseList[5, 2] = "200";
                ArrColBaseList[6, 0] = "EntryNo"; ArrColBaseList[6, 1] = "Entry No"; ArrColBaseList[6, 2] = "80";

            }
            else if (TranName == "CONV")
            {
                ArrColBaseList = new string[5, 3];
                ArrColBaseList[0, 0] = "Series"; ArrColBaseList[0, 1] = "Series"; ArrColBaseList[0, 2] = "50";
                ArrColBaseList[1, 0] = "EntryNo"; ArrColBaseList[1, 1] = "No"; ArrColBaseList[1, 2] = "50";
                ArrColBaseList[2, 0] = "EntryDate"; ArrColBaseList[2, 1] = "Entry Date"; ArrColBaseList[2, 2] = "80";
                ArrColBaseList[3, 0] = "EntryNo"; ArrColBaseList[3, 1] = "Entry No"; ArrColBaseList[3, 2] = "80";
                ArrColBaseList[4, 0] = "PRINT_COUNT"; ArrColBaseList[4, 1] = "PRINT_COUNT"; ArrColBaseList[4, 2] = "50";

            }
            else if (TranName == "PJ_I")
            {

                ArrColBaseList = new string[7, 3];
                ArrColBaseList[0, 0] = "Series"; ArrColBaseList[0, 1] = "Series"; ArrColBaseList[0, 2] = "50";
                ArrColBaseList[1, 0] = "EntryNo"; ArrColBaseList[1, 1] = "No"; ArrColBaseList[1, 2] = "50";
                ArrColBaseList[2, 0] = "EntryDate"; ArrColBaseList[2, 1] = "Entry Date"; ArrColBaseList[2, 2] = "80";
                ArrColBaseList[3, 0] = "EntryNo"; ArrColBaseList[3, 1] = "Entry No"; ArrColBaseList[3, 2] = "80";
                ArrColBaseList[4, 0] = "Vendor"; ArrColBaseList[4, 1] = "Vendor"; ArrColBaseList[4, 2] = "50";
                ArrColBaseList[5, 0] = "GRNo"; ArrColBaseList[5, 1] = "Ref No"; ArrColBaseList[5, 2] = "80";
                ArrColBaseList[6, 0] = "GRDate"; ArrColBaseList[6, 1] = "Ref Date"; ArrColBaseList[6, 2] = "80";
            }
            else if (TranName == "PJ_R")
            {
                ArrColBaseList = new string[7, 3];
                ArrColBaseList[0, 0] = "Series"; ArrColBaseList[0, 1] = "Series"; ArrColBaseList[0, 2] = "50";
                ArrColBaseList[1, 0] = "EntryNo"; ArrColBaseList[1, 1] = "No"; ArrColBaseList[1, 2] = "50";
                ArrColBaseList[2, 0] = "EntryDate"; ArrColBaseList[2, 1] = "Entry Date"; ArrColBaseList[2, 2] = "80";
                ArrColBaseList[3, 0] = "EntryNo"; ArrColBaseList[3, 1] = "Entry No"; ArrColBaseList[3, 2] = "80";
                ArrColBaseList[4, 0] = "Vendor"; ArrColBaseList[4, 1] = "Vendor"; ArrColBaseList[4, 2] = "50";
                ArrColBaseList[5, 0] = "GRNo"; ArrColBaseList[5, 1] = "Ref No"; ArrColBaseList[5, 2] = "80";
                ArrColBaseList[6, 0] = "GRDate"; ArrColBaseList[6, 1] = "Ref Date"; ArrColBaseList[6, 2] = "80";
            }
        }
        private static void SetColumnCaption(BrironexFlexGrid obj)
        {
            if (obj.Cols.Contains("GRNo"))
                obj.Cols["GRNo"].Caption = "RefNo";
            if (obj.Cols.Contains("GRDate"))
                obj.Cols["GRDate"].Caption = "RefDate";
        }
        private BrironexFlexGrid CreateGrid(string TranAlias, int Width, int Height)
        {
            BrironexFlexGrid obj = new BrironexFlexGrid();
            obj.Name = "fdgRpt" + TranAlias;
            obj.Size = new Size(Width, Height);
            obj.Styles.Normal.BackColor = System.Drawing.SystemColors.Window;
            obj.Styles.Normal.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Raised;
            obj.CallDoubleClick += new BrironexFlexGrid.MyEventHandlerOnDoubliCkick(obj_CallDoubleClick);
            obj.Styles.Normal.Border.Color = System.Drawing.SystemColors.ControlLightLight;
            obj.AllowEditing = false;
            obj.AllowDelete = false;
            obj.AllowAddNew = false;
            obj.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.SingleColumn;
            
          return obj;
        }
        private void CreateTabPage(string TranAlias)
        {
            tabCheckListBox.TabPages.Add(TranAlias, TranAlias);
            tabCheckListBox.TabPages[TranAlias].Text = SystemClass.General.GetTranName(TranAlias);
                tabCheckListBox.TabPages[TranAlias].BackColor = SystemColors.InactiveCaptionText;
        }
        #endregion

    }
}
