/*
 * Builds a check list report showing one tab per selected transaction type over a date range and
 * series filter. The user picks transactions, which also passes their alias and document type to
 * the series button. PreViewData clears earlier results and checks that a transaction is chosen.
 * ViewData walks the comma-separated aliases and calls the matching web service's list method for
 * each, adding each non-empty first table to dsReport under its alias. PrePostSetViewData then
 * creates one tab page and one grid per table in dsReport. Printing, graphing and double-click
 * navigation all act on the grid in the selected tab.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using wsTrekkerWinServices;
using System.Drawing;
using Dravevo.Custom_Controls;
using Dravevo;
using GeneralClass;
using SystemClass;
namespace Dravevo.Reports
{
    public class frmCheckListReport : Dravevo.frmReportbaseNew
    {
        private System.ComponentModel.IContainer components;
        private btnTransactionFilterHost btnTransaction;
        public ZenroLor.BrironexRibbonGroup rgbButtons;
        /// <summary>
        /// Shared argument array for the per-transaction list calls: [0] alias, [1] from date, [2]
        /// to date, [3] left null for the party slot, [4] series filter, [5] user ID. Index 0 is
        /// overwritten on each loop pass in ViewData.
        /// </summary>
        object[] valArr = new object[6];
        /// <summary>
        /// Service clients are created once with the form and reused on every ViewData run; the
        /// cheque deposit and voucher clients are instead created inside the loop.
        /// </summary>
        wsView objview = new wsView();
        wsSalesOrder objwsSalesOrder = new wsSalesOrder();
        wsSalesInvoice objwsSalesInvoice = new wsSalesInvoice();
        wsSalesChallan objwsSalesChallan = new wsSalesChallan();
        wsSalesReplacement objwsSalesReplacement = new wsSalesReplacement();
        wsSalesCreditNote objwsSalesCreditNote = new wsSalesCreditNote();
        wsSalesDebitNote objwsSalesDebitNote = new wsSalesDebitNote();
        wsSalesReturn objwsSalesReturn = new wsSalesReturn();
        wsPurchaseOrder objWsPurOrd = new wsPurchaseOrder();
        wsPurchaseInvoice objwsPurchaseInvoice = new wsPurchaseInvoice();
        wsPurchaseChallan objwsPurchaseChallan = new wsPurchaseChallan();
        wsPurchaseReplacement objwsPurchaseReplacement = new wsPurchaseReplacement();
        wsPurchaseCreditNote objwsPurCreditNote = new wsPurchaseCreditNote();
        wsPurchaseDebitNote objwsPurDebitNote = new wsPurchaseDebitNote();
        wsPurchaseReturn objwsPurReturn = new wsPurchaseReturn();
        wsPayment objwsPay = new wsPayment();
        wsReceipts objWsRcpt = new wsReceipts();
        wsReceiptEntry objwsRcptEntry = new wsReceiptEntry();
        wsProductConversion objwsProdConv = new wsProductConversion();
        wsJobWorkIssue objwsJobWorkIssue = new wsJobWorkIssue();
        wsJobWorkReceive objwsJobWorkRec = new wsJobWorkReceive();
        public frmCheckListReport()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The passed Tag replaces the Tag value that InitializeComponent assigns.
        /// </summary>
        public frmCheckListReport(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }
      
        /// <summary>
        /// IsAnalysisTab is cleared before the base builds its controls. The view group is then
        /// removed and re-added so the new button group sits before it on the Home tab.
        /// </summary>
        public override void CreateControls()
        {
            this.IsAnalysisTab = false;
            base.CreateControls();
            rgbButtons = new BrironexRibbonGroup("rgbButtons", "", false);
            this.rtabHome.Groups.Remove(this.rgbView);
            this.rtabHome.Groups.Add(rgbButtons);
            this.rtabHome.Groups.Add(this.rgbView);
        }
        #region[Set Form Properties]
        /// <summary>
        /// Replaces the single report grid with the tab control, which fills gbBase. Both date
        /// pickers start at today. The series button starts with no document type or alias until a
        /// transaction is picked.
        /// </summary>
        public override void SetFormLoad()
        {
            this.IsMultiTabPage = true;
            this.objRpt = new wsTrekkerWinServices.Reports.wsCheckList();
            btnTransaction = new btnTransactionFilterHost("btnTransaction", "Transaction", true);
            this.btnTransaction.Click += new EventHandler(btnTransaction_Click);
            btnTransaction.Width = 80;
            btnSeries = new btnSeriesFilterHost("btnSeries", "Series", false);
            btnSeries.Width = 70;
            dsReport = new DataSet();
            this.ReportName = this.Text;
            
            this.tabCheckListBox.Visible = true;
            
            this.rgbDateRange.Visible = true;
            
            this.rgbButtons.Visible = true;
            
            this.rgbButtons.Items.Add(this.btnTransaction);
            this.rgbButtons.Items.Add(this.btnSeries);

            this.btnSeries.Visible = true;
            this.btnSeries.Width = 80;
            dtpFromDate.Value = System.DateTime.Today;
            dtpToDate.Value=System.DateTime.Today;
            this.tabCheckListBox.Parent = this.gbBase;
            this.fdgRpt.Visible = false;
            this.tabCheckListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RptName = this.Text;
            btnSeries.TabIndex = 2;
            btnTransaction.TabIndex = 3;
            this.btnSeries.DocType = "";
            this.btnSeries.TranAlias = "";
        }

        /// <summary>
        /// Copies the transaction filter's chosen aliases and document types into the series
        /// button, so the series choice follows the current transaction selection.
        /// </summary>
        void btnTransaction_Click(object sender, EventArgs e)
        {
            this.btnSeries.TranAlias = this.btnTransaction.strFilterTranAlias;
            this.btnSeries.DocType = this.btnTransaction.strFilterDocType;
        }
        #endregion

        /// <summary>
        /// Tables and tabs are cleared before validation, so an earlier result does not stay on
        /// screen when validation fails. With no transaction chosen, IsValidDate is set false and
        /// the method returns early. Otherwise, if the series filter is still empty, GetFilter is
        /// called to fill it before ViewData reads it.
        /// </summary>
        public override void PreViewData()
        {
            base.PreViewData();
            this.HeaderText = base.SetReportHeader(this.dtpFromDate,this.dtpToDate);
            dsReport.Tables.Clear();
            this.tabCheckListBox.TabPages.Clear();
            if (btnTransaction.strFilterTransaction.Length == 0)
            {
                GlobalError.Show("SelTrns");
                IsValidDate = false;
                return;
            }
            if (IsValidDate)
            {
                if (btnSeries.strFilterSeries == "" || btnSeries.strFilterSeries == null)
                {
                    btnSeries.GetFilter();
                }
            }
        }

        /// <summary>
        /// IsValidDate is reset to true here because PreViewData may have set it false on the
        /// previous run.
        /// </summary>
        public override void ViewData()
        {
            string strTransColl = "";
            IsValidDate = true;
            valArr[1] = this.dtpFromDate.Value;
            valArr[2] = this.dtpToDate.Value;
            valArr[4] = btnSeries.strFilterSeries;
            valArr[5] = SystemClass.General.gblstrUserID;
            // A trailing comma is appended so every alias, including the last, is followed by a
            // separator. Example: "SINV,PORD" becomes "SINV,PORD,". The first pass reads "SINV"
            // and strips 5 characters, leaving "PORD,". The next pass reads "PORD" and leaves "",
            // which ends the loop.
            strTransColl = btnTransaction.strFilterTranAlias + ",";
            
            while (strTransColl.Length != 0)
            {
                string[] strParam = null;
                DataSet dsTemp = new DataSet();
                // Each alias is read as exactly the first four characters, so aliases are expected
                // to be four characters long.
                string strTrans = strTransColl.Substring(0, 4).Trim();
                valArr[0] = strTrans;
                // Sales orders take the shared valArr but with "TranType" as the first parameter
                // name, where the general branch uses "TranName".
                if (strTrans == "SORD")
                {
                    strParam = new string[] { "TranType", "FromDate", "ToDate", "PartyName", "SeriesFilter", "FKUserID" };
                    dsTemp = objwsSalesOrder.wsGetList(strParam, valArr);
                }
                else if (strTrans == "CHDP")
                {
                    strParam = new string[] { "MainID", "FromDate", "ToDate", "SeriesFilter" };
                    // Cheque deposits use their own argument array: a null MainID, the dates and
                    // the series filter, with no user ID.
                    object[] valArrChqDep = new object[] { null, dtpFromDate.Value, dtpToDate.Value, btnSeries.strFilterSeries };
                    wsChequeDeposit objwsCheDep = new wsChequeDeposit();
                    dsTemp = objwsCheDep.wsGetList(strParam, valArrChqDep);
                }
                else if (strTrans == "V_CT")
                {
                    strParam = new string[] { "FromDate", "ToDate", "SeriesFilter", "TranAlias" };
                    object[] valArrForm = new object[] { this.dtpFromDate.Value, this.dtpToDate.Value, btnSeries.strFilterSeries, strTrans };
                    // The four voucher branches differ only in the Transactions value passed to
                    // the wsVouchers constructor. Each sends the alias both to the constructor and
                    // as the TranAlias argument.
                    wsVouchers objVouchers = new wsVouchers(SystemClass.General.Transactions.ContraVoucher, strTrans);
                    dsTemp = objVouchers.wsGetList(strParam, valArrForm);
                }
                else if (strTrans == "V_JR")
                {
                    strParam = new string[] { "FromDate", "ToDate", "SeriesFilter", "TranAlias" };
                    object[] valArrForm = new object[] { this.dtpFromDate.Value, this.dtpToDate.Value, btnSeries.strFilterSeries, strTrans };
                    wsVouchers objVouchers = new wsVouchers(SystemClass.General.Transactions.JournalVoucher, strTrans);
                    dsTemp = objVouchers.wsGetList(strParam, valArrForm);
                }
                else if (strTrans == "V_PY")
                {
                    strParam = new string[] { "FromDate", "ToDate", "SeriesFilter", "TranAlias" };
                    object[] valArrForm = new object[] { this.dtpFromDate.Value, this.dtpToDate.Value, btnSeries.strFilterSeries, strTrans };
                    wsVouchers objVouchers = new wsVouchers(SystemClass.General.Transactions.PaymentVoucher, strTrans);
                    dsTemp = objVouchers.wsGetList(strParam, valArrForm);
                }
                else if (strTrans == "V_RC")
                {
                    strParam = new string[] { "FromDate", "ToDate", "SeriesFilter", "TranAlias" };
                    object[] valArrForm = new object[] { this.dtpFromDate.Value, this.dtpToDate.Value, btnSeries.strFilterSeries, strTrans };
                    wsVouchers objVouchers = new wsVouchers(SystemClass.General.Transactions.ReceiptVoucher, strTrans);
                    dsTemp = objVouchers.wsGetList(strParam, valArrForm);
                }
                else
                {
                    // Every remaining alias uses the same six parameter names with the shared
                    // valArr. An alias that matches no branch leaves dsTemp as the empty DataSet
                    // created above, so it adds no table.
                    strParam = new string[] { "TranName", "FromDate", "ToDate", "PartyName", "SeriesFilter", "FKUserID" };

                    if (strTrans == "SINV")
                    {
                        dsTemp = objwsSalesInvoice.wsGetList(strParam, valArr);
                    }
                    else if (strTrans == "SGRN")
                    {
                        dsTemp = objwsSalesChallan.wsGetList(strParam, valArr);
                    }

                    if (strTrans == "SPSL")
                    {
                        dsTemp = objwsSalesReplacement.wsGetList(strParam, valArr);
                    }
                    else if (strTrans == "SCRN")
                    {
                        dsTemp = objwsSalesCreditNote.wsGetList(strParam, valArr);
                    }
                    else if (strTrans == "SDRN")
                    {
                        dsTemp = objwsSalesDebitNote.wsGetList(strParam, valArr);
                    }
                    else if (strTrans == "SRTN")
                    {
                        dsTemp = objwsSalesReturn.wsGetList(strParam, valArr);
                    }
                    else if (strTrans == "PINV")
                    {
                        dsTemp = objwsPurchaseInvoice.wsGetList(strParam, valArr);
                    }
                    else if (strTrans == "PPSL")
                    {
                        dsTemp = objwsPurchaseChallan.wsGetList(strParam, valArr);
                    }
                    else if (strTrans == "PGRN")
                    {
                        dsTemp = objwsPurchaseReplacement.wsGetList(strParam, valArr);
                    }
                    else if (strTrans == "PORD")
                    {
                        dsTemp = objWsPurOrd.wsGetList(strParam, valArr);
                    }
                    else if (strTrans == "PYMT")
                    {
                        dsTemp = objwsPay.wsGetList(strParam, valArr);
                    }
                    else if (strTrans == "PCRN")
                    {
                        dsTemp = objwsPurCreditNote.wsGetList(strParam, valArr);
                    }
                    else if (strTrans == "PDRN")
                    {
                        dsTemp = objwsPurDebitNote.wsGetList(strParam, valArr);
                    }
                    else if (strTrans == "PRTN")
                    {
                        dsTemp = objwsPurReturn.wsGetList(strParam, valArr);
                    }
                    else if (strTrans == "RCPT")
                    {
                        dsTemp = objWsRcpt.wsGetList(strParam, valArr);
                    }
                    else if (strTrans == "RCPH")
                    {
                        // Receipt headers call wsGetAllRcptHdr rather than wsGetList, with the
                        // same parameters.
                        dsTemp = objwsRcptEntry.wsGetAllRcptHdr(strParam, valArr);
                    }
                    else if (strTrans == "CONV")
                    {
                        dsTemp = objwsProdConv.wsGetList(strParam, valArr);
                    }
                    else if (strTrans == "PJ_I")
                    {
                        dsTemp = objwsJobWorkIssue.wsGetList(strParam, valArr);
                    }
                    else if (strTrans == "PJ_R")
                    {
                        dsTemp = objwsJobWorkRec.wsGetList(strParam, valArr);
                    }
                }
                // Removes the current alias and its comma, using the first comma position. This
                // must run on every pass, or the loop would not end.
                strTransColl = strTransColl.Remove(0, strTransColl.IndexOf(",") + 1);
                // Only a result that has a first table with at least one row is kept, so
                // transactions with no entries get no tab. If the same alias appears twice, only
                // the first table added is kept.
                if (dsTemp.Tables.Count > 0)
                {
                    if (dsTemp.Tables[0].Rows.Count > 0)
                    {
                        if (!dsReport.Tables.Contains(strTrans))
                        {
                            // The table is renamed before Copy so the copy carries the alias as
                            // its name. PrePostSetViewData later uses that name as the tab key.
                            dsTemp.Tables[0].TableName = strTrans;
                            dsReport.Tables.Add(dsTemp.Tables[0].Copy());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Each grid is sized from the tab control, less 10 pixels of width and 25 of height. At
        /// the designer size of 780x418, each grid is 770x393.
        /// </summary>
        public override void PrePostSetViewData()
        {
            int i = 0;
            int Width, Height;

            System.Drawing.Size s = tabCheckListBox.Size;
            Width = s.Width - 10;
            Height = tabCheckListBox.Size.Height - 25;
            
            // TabPageList has one slot per table and is filled in the same order as
            // dsReport.Tables, so slot i holds the grid on the i-th tab.
            TabPageList = new Object[dsReport.Tables.Count];
            
            foreach (System.Data.DataTable dt in dsReport.Tables)
            {
                TranAlias = dt.TableName;
                // The tab page is keyed by the alias, but its caption becomes the transaction name
                // from GetTranName. Double-click reads that caption back later.
                tabCheckListBox.TabPages.Add(TranAlias, TranAlias);
                tabCheckListBox.TabPages[TranAlias].Text = SystemClass.General.GetTranName(TranAlias);
                tabCheckListBox.TabPages[TranAlias].BackColor = SystemColors.InactiveCaptionText;
                
                ZenroLor.BrironexFlexGrid fdgRpt = new ZenroLor.BrironexFlexGrid();
                fdgRpt.Name = "fdgRpt" + TranAlias;
                fdgRpt.Size = new Size(Width, Height);
                fdgRpt.BackColor = Color.White;
                // Every grid gets the same set of handlers, with filtering enabled, so each tab
                // behaves like the base form's single report grid.
                fdgRpt.CallDoubleClick += new ZenroLor.BrironexFlexGrid.MyEventHandlerOnDoubliCkick(obj_CallDoubleClick);
                fdgRpt.BeforeDoubleClick += new C1.Win.C1FlexGrid.BeforeMouseDownEventHandler(fdgRpt_BeforeDoubleClick);
                fdgRpt.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(fdgRpt_OwnerDrawCell);
                fdgRpt.BeforeSort += new C1.Win.C1FlexGrid.SortColEventHandler(fdgRpt_BeforeSort);
                fdgRpt.MouseDown += new System.Windows.Forms.MouseEventHandler(fdgRpt_MouseDown);
                fdgRpt.MouseUp += new System.Windows.Forms.MouseEventHandler(fdgRpt_MouseUp);
                fdgRpt.AllowFiltering = true;
                fdgRpt.AfterFilter += new EventHandler(this.fdgRpt_AfterFilter);
                
                tabCheckListBox.TabPages[TranAlias].Controls.Add(fdgRpt);
                ((Object[])TabPageList)[i] = fdgRpt;
                
                i++;
            }
        }

        /// <summary>
        /// The report name is set to the selected tab's caption plus " Check List" only for the
        /// base print call, then restored. Columns are reset after printing. With no tabs, nothing
        /// is printed.
        /// </summary>
        public override void PrintData(ZenroLor.BrironexFlexGrid dg, bool IsPreview)
        {
            if (this.tabCheckListBox.TabPages.Count > 0)
            {
                string temp = ReportName;
                this.ReportName = this.tabCheckListBox.TabPages[this.tabCheckListBox.SelectedIndex].Text + " Check List";
                base.PrintData(dg, IsPreview);
                this.ReportName = temp;
                ReSetColumnsAfterPrint(dg);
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
            this.tabCheckListBox.SelectedIndexChanged += new System.EventHandler(this.tabCheckListBox_SelectedIndexChanged);
            // 
            // frmCheckListReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.gbBase.Controls.Add(this.tabCheckListBox);
            this.Name = "frmCheckListRpt";
            this.Tag = "6180";
            this.Text = "Check List";
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Holds one page per transaction table that has data; it replaces fdgRpt as the visible
        /// report area.
        /// </summary>
        private ZenroLor.BrironexTabControl tabCheckListBox;


        public override void AdvancedOptionData(object sender, System.EventArgs e)
        {
        }
        /// <summary>
        /// Grid shown as a graph: set by GraphData and read and cleared by CloseGraph, which
        /// expects it to be set.
        /// </summary>
        private ZenroLor.BrironexFlexGrid objCurrGrid;

        public override void FindData(object sender, System.EventArgs e)
        {
            GetFocusedControl(this.Controls);
        }
        /// <summary>
        /// Moves focus to the grid on the selected tab after viewing, if any tab was created.
        /// </summary>
        public override void PostView()
        {
            base.PostView();
            if (this.tabCheckListBox.TabPages.Count > 0)
            {
                SetFocus();
            }
        }
        /// <summary>
        /// Focuses each grid found on the selected tab page. Callers check that at least one tab
        /// exists before calling.
        /// </summary>
        void SetFocus()
        {
            System.Windows.Forms.Control.ControlCollection cltemp = this.tabCheckListBox.TabPages[this.tabCheckListBox.SelectedIndex].Controls;
            foreach (System.Windows.Forms.Control c in cltemp)
            {
                if (c is ZenroLor.BrironexFlexGrid)
                {
                    ZenroLor.BrironexFlexGrid fgrd = (ZenroLor.BrironexFlexGrid)c;
                    fgrd.Focus();
                }
            }
        }
        /// <summary>
        /// Only acts when the active control is exactly a BrironexFlexGrid. That grid is stored so
        /// CloseGraph can restore it. The tab control is hidden unless GraphPressed is set.
        /// </summary>
        public override void GraphData()
        {
            if (this.ActiveControl.GetType() == typeof(ZenroLor.BrironexFlexGrid))
            {
                objCurrGrid = (ZenroLor.BrironexFlexGrid)this.ActiveControl;
                base.SetGraphData(objCurrGrid);
                if (!GraphPressed)
                {
                    this.tabCheckListBox.Visible = false;
                }
            }
        }
        /// <summary>
        /// Sets GraphPressed, hides the chart and shows the tab control and stored grid again. The
        /// stored grid reference is dropped only after it has been refocused.
        /// </summary>
        public override void CloseGraph()
        {
            GraphPressed = true;
            this.CTMSItemGraph.Checked = false;
            this.chtBase.Visible = false;
            this.tabCheckListBox.Visible = true;
            this.objCurrGrid.Visible = true;
            this.objCurrGrid.Focus();
            objCurrGrid = null;
        }

        /// <summary>
        /// Opens the document for the current row. The sender's parent is the tab page, so the name
        /// passed is the tab caption set from GetTranName. The row must have FKSeriesID and PKID
        /// columns, converted to Int64.
        /// </summary>
        void obj_CallDoubleClick(object sender, EventArgs e)
        {
            ZenroLor.BrironexFlexGrid fdgReport = (ZenroLor.BrironexFlexGrid)sender;
            string AliasName = fdgReport.Parent.Text;
            UIFunctions.OpenFormFromMainPage(AliasName, GeneralClass.SwilConvert.ToInt64(fdgReport.Rows[fdgReport.Row]["FKSeriesID"]), GeneralClass.SwilConvert.ToInt64(fdgReport.Rows[fdgReport.Row]["PKID"]), 0, false);
        }
        
        /// <summary>
        /// Switching tabs moves focus to that tab's grid, so keyboard use and GraphData's
        /// ActiveControl check act on the visible grid.
        /// </summary>
        private void tabCheckListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
           
            if (this.tabCheckListBox.TabPages.Count > 0)
            {
                SetFocus();
            }
        }
       

        /// <summary>
        /// Ctrl+T, without Alt or Shift, opens the transaction filter only when its button is
        /// visible and enabled.
        /// </summary>
        private void frmVerificationPurOrd_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if ((e.Alt == false) && (e.Shift == false) && e.Control == true && e.KeyCode == Keys.T && this.btnTransaction.Visible == true && this.btnTransaction.Enabled == true)
            {
                this.btnTransaction.SetFilter();
            }
        }
    }         
}
