using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1Report;

namespace Dravevo.Reports {
    public class FrmPendingReports : frmReportbaseNew {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
       
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.SuspendLayout();
            // 
            // FrmPendingReports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "FrmPendingReports";
            this.Text = "FrmPendingReports";
            this.ResumeLayout(false);
        }

        #endregion

        private string FormText = "";
        public ZenroLor.BrironexCheckBoxHost chkPartiallyAdjusted;
        private ZenroLor.BrironexRadioButtonHost optAll;
        private ZenroLor.BrironexRadioButtonHost optAdjusted;
        private ZenroLor.BrironexRadioButtonHost optPending;
        private string TranAlias;
        public FrmPendingReports(string FrmTxt, string TranAlias) {
            InitializeComponent();
            FormText = FrmTxt;
            SummaryReport = true;
            this.TranAlias = TranAlias;
            DetailReport = true;
        }
        public FrmPendingReports(object Tag, string FrmTxt, string TranAlias) {
            InitializeComponent();
            this.Tag = Tag;
            FormText = FrmTxt;
            this.TranAlias = TranAlias;
            SummaryReport = true;
            DetailReport = true;
        }

        public override void OnDoubleClick() {
            DataRow dr = ((DataRowView)fdgRpt.Rows[fdgRpt.Row].DataSource).Row;
            if (((object)cboReportType.SelectedValue).ToString() == "S") {
                if (dsReport.Tables[0].Columns.Contains("ID") && dsReport.Tables[0].Columns.Contains("TranName")) {
                    try {
                        UIGeneral.OpenFormFromMainPage(dr["TranName"].ToString(), GeneralClass.SwilConvert.ToInt64(dr["FKSeriesID"]), GeneralClass.SwilConvert.ToInt64(dr["ID"]), 0, false);
                    } catch { ;}
                }
            }
            else {
                string PartyColName = FormText.Contains("Sales") ? "Customer" : "Vendor";
                if (FormText.Contains("Cr/Dr")) {
                    if (((object)fdgRpt[0, fdgRpt.Col]).ToString().Trim() == "CrDrEntryNo" || ((object)fdgRpt[0, fdgRpt.Col]).ToString().Trim() == "CrDrEntryDate" || ((object)fdgRpt[0, fdgRpt.Col]).ToString().Trim() == PartyColName || ((object)fdgRpt[0, fdgRpt.Col]).ToString().Trim() == "TaxAmt" || ((object)fdgRpt[0, fdgRpt.Col]).ToString().Trim() == "NetAmt" || ((object)fdgRpt[0, fdgRpt.Col]).ToString().Trim() == "Status" || ((object)fdgRpt[0, fdgRpt.Col]).ToString() == "VendorCrNoteDate" || ((object)fdgRpt[0, fdgRpt.Col]).ToString() == "VendorCrNoteNo" || ((object)fdgRpt[0, fdgRpt.Col]).ToString() == "VendorCrNoteAmt" || ((object)fdgRpt[0, fdgRpt.Col]).ToString() == "CrDrTranName") {
                        if (GeneralClass.SwilConvert.ToInt64(dr["CrDrSrID"]) > 0 && GeneralClass.SwilConvert.ToInt64(dr["CrDrID"]) > 0) {
                            string TranNameStr = "";
                            if (dr["CrDrEntryNo"].ToString().Contains("SRTN"))
                                TranNameStr = "Sales Return";
                            else if (dr["CrDrEntryNo"].ToString().Contains("SCRN"))
                                TranNameStr = "Sales Credit Note";
                            else if (dr["CrDrEntryNo"].ToString().Contains("SDRN"))
                                TranNameStr = "Sales Debit Note";
                            else if (dr["CrDrEntryNo"].ToString().Contains("PDRN"))
                                TranNameStr = "Purchase Debit Note";
                            else if (dr["CrDrEntryNo"].ToString().Contains("PCRN"))
                                TranNameStr = "Purchase Credit Note";
                            try {
                                UIGeneral.OpenFormFromMainPage(TranNameStr, GeneralClass.SwilConvert.ToInt64(dr["CrDrSrID"]), GeneralClass.SwilConvert.ToInt64(dr["CrDrID"]), 0, false);
                            } catch { ;}
                        }
                        return;
                    }
                }
                if (FormText.Contains("Return")) {
                    if (((object)fdgRpt[0, fdgRpt.Col]).ToString() == "RetEntryNo" || ((object)fdgRpt[0, fdgRpt.Col]).ToString() == "RetEntryDate" || ((object)fdgRpt[0, fdgRpt.Col]).ToString() == PartyColName || ((object)fdgRpt[0, fdgRpt.Col]).ToString() == "TaxAmt" || ((object)fdgRpt[0, fdgRpt.Col]).ToString() == "NetAmt" || ((object)fdgRpt[0, fdgRpt.Col]).ToString() == "Status" || ((object)fdgRpt[0, fdgRpt.Col]).ToString().Trim() == "ReturnTranName") {
                        if (GeneralClass.SwilConvert.ToInt64(dr["ReturnSrID"]) > 0 && GeneralClass.SwilConvert.ToInt64(dr["ReturnID"]) > 0) {
                            string TransactionName = "";
                            if (dr["RetEntryNo"].ToString().Contains("SRTN")) TransactionName = "Sales Return";
                            else if (dr["RetEntryNo"].ToString().Contains("PRTN")) TransactionName = "Purchase Return";
                            try {
                                UIGeneral.OpenFormFromMainPage(TransactionName, GeneralClass.SwilConvert.ToInt64(dr["ReturnSrID"]), GeneralClass.SwilConvert.ToInt64(dr["ReturnID"]), 0, false);
                            } catch { ;}
                        }
                        return;
                    }
                }
                if (FormText.Contains("Order")) {
                    if (((object)fdgRpt[0, fdgRpt.Col]).ToString() == "OrdEntryNo" || ((object)fdgRpt[0, fdgRpt.Col]).ToString() == "OrdEntryDate" || ((object)fdgRpt[0, fdgRpt.Col]).ToString() == PartyColName || ((object)fdgRpt[0, fdgRpt.Col]).ToString() == "TaxAmt" || ((object)fdgRpt[0, fdgRpt.Col]).ToString() == "NetAmt" || ((object)fdgRpt[0, fdgRpt.Col]).ToString() == "Status" || ((object)fdgRpt[0, fdgRpt.Col]).ToString().Trim() == "OrderTranName") {
                        if (GeneralClass.SwilConvert.ToInt64(dr["OrderSrID"]) > 0 && GeneralClass.SwilConvert.ToInt64(dr["OrderID"]) > 0) {
                            string TransactionName = "";
                            if (dr["OrdEntryNo"].ToString().Contains("SORD"))
                                TransactionName = "Sales Order";
                            else if (dr["OrdEntryNo"].ToString().Contains("PORD"))
                                TransactionName = "Purchase Order";
                            try {
                                UIGeneral.OpenFormFromMainPage(TransactionName, GeneralClass.SwilConvert.ToInt64(dr["OrderSrID"]), GeneralClass.SwilConvert.ToInt64(dr["OrderID"]), 0, false);
                            } catch { ;}
                        }
                        return;
                    }
                }
                if (FormText.Contains("Challan")) {
                    if (((object)fdgRpt[0, fdgRpt.Col]).ToString() == "ChallanEntryNo" || ((object)fdgRpt[0, fdgRpt.Col]).ToString() == "ChallanEntryDate" || ((object)fdgRpt[0, fdgRpt.Col]).ToString() == PartyColName || ((object)fdgRpt[0, fdgRpt.Col]).ToString() == "TaxAmt" || ((object)fdgRpt[0, fdgRpt.Col]).ToString() == "NetAmt" || ((object)fdgRpt[0, fdgRpt.Col]).ToString() == "Status" || ((object)fdgRpt[0, fdgRpt.Col]).ToString().Trim() == "ChallanTranName") {
                        if (GeneralClass.SwilConvert.ToInt64(dr["ChallanSrID"]) > 0 && GeneralClass.SwilConvert.ToInt64(dr["ChallanID"]) > 0) {
                            string TransactionName = "";
                            if (dr["ChallanEntryNo"].ToString().Contains("SPSL"))
                                TransactionName = "Sales Challan";
                            else if (dr["ChallanEntryNo"].ToString().Contains("PPSL"))
                                TransactionName = "Purchase Challan";
                            try {
                                UIGeneral.OpenFormFromMainPage(TransactionName, GeneralClass.SwilConvert.ToInt64(dr["ChallanSrID"]), GeneralClass.SwilConvert.ToInt64(dr["ChallanID"]), 0, false);
                            } catch { ;}
                        }
                        return;
                    }
                }
                if (GeneralClass.SwilConvert.ToInt64(dr["FKSeriesID"]) > 0 && GeneralClass.SwilConvert.ToInt64(dr["ID"]) > 0) {
                    try {
                        UIGeneral.OpenFormFromMainPage(dr["TranName"].ToString(), GeneralClass.SwilConvert.ToInt64(dr["FKSeriesID"]), GeneralClass.SwilConvert.ToInt64(dr["ID"]), 0, false);
                    } catch { ;}
                }
            }
        }

        public override void SetFormLoad() {

            optAll = new ZenroLor.BrironexRadioButtonHost("optAll", "All");
            optAll.Width = 70;
            optAdjusted = new ZenroLor.BrironexRadioButtonHost("optAdjusted", "Adjusted");
            optAdjusted.Width = 70;
            optPending = new ZenroLor.BrironexRadioButtonHost("optPending", "Pending");
            optPending.Width = 70;
            chkPartiallyAdjusted = new ZenroLor.BrironexCheckBoxHost("chkPartiallyAdjusted", "Partially Adjusted", true, 6);

           
             optAdjusted.Click += new EventHandler(optAdjusted_Click);
            optAll.Click += new EventHandler(optAll_Click);
            optPending.Click += new EventHandler(optPending_Click);
            rgb1.Items.Add(optAll);
            rgb1.Items.Add(optAdjusted);
            rgb1.Items.Add(optPending);
            rgb1.Visible = true;
            rgb2.Items.Add(chkPartiallyAdjusted);
            rgb2.Visible = true;

            rgbDateRange.Visible = true;
            rgbQuery.Visible = true;
            rgbButtons.Visible = true;
            this.btnCustomer.Visible = true;
            this.btnCustomer.Text = "Party";
            this.btnCustomer.Width = 70;
            this.cboReportType.Visible = true;
            optAll.Checked = true;
            chkPartiallyAdjusted.Enabled = false;
            ReportName = FormText;
            this.Text = ReportName;
            RptName = this.Text;
            if (FormText.Contains("Sales")) {
                this.btnCustomer.Text = "Customer";
            } else {
                this.btnCustomer.Text = "Vendor";
            }
            this.btnSeries.Visible = true;
            btnSeries.TranAlias = TranAlias;
            this.btnView.Visible = true;

                dtpFromDate.Value = Convert.ToDateTime(SystemClass.General.gbldtFRDate, SystemClass.General.objGl);
            
            dtpToDate.Value = DateTime.Today;
            cboReportType.TabIndex = 2;
            optAll.TabIndex = 3;
            optPending.TabIndex = 5;
            optAdjusted.TabIndex = 4;
            btnCustomer.TabIndex = 7;
            btnVendor.TabIndex = 7;
            btnSeries.TabIndex = 8;
            chkPartiallyAdjusted.Width = 110;
            fdgRpt.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.Free;
        }

        public override void SetForm() {
            GetReportType();
            EnablePartialyAdjusted();
            if (TranAlias == "SCRN") {
                btnSeries.TranAlias = "SCRN,SDRN";
            }
            else if (TranAlias == "PDRN") {
                btnSeries.TranAlias = "PCRN,PDRN";
            }
        }
        public override void PreViewData() {
            base.PreViewData();
            if (IsValidDate) {
                if (btnSeries.strFilterSeries == "" || btnSeries.strFilterSeries == null) {
                    btnSeries.GetFilter();
                }
            }
        }

        public override void ViewData() {

            if ((dtpFromDate.Value <= dtpToDate.Value)) {
                dsReport = objRpt.WsGetTransactionStatus(dtpFromDate.Value, dtpToDate.Value, GeneralClass.SwilConvert.ToBoolean(((object)cboReportType.SelectedValue).ToString() == "S"), optAll.Checked, optPending.Checked, optAdjusted.Checked, chkPartiallyAdjusted.Checked, TranAlias, strFilterParty,btnSeries.strFilterSeries);
                IsValidDate = true;
            }
            else {
                IsValidDate = false;
                SystemClass.GlobalError.Show("ValRange", "Preodic Report", MessageBoxButtons.OK);
            }
            
        }
		
		public override void PostViewData() {
            base.PostViewData();
            fdgRpt.BindData(dsReport, dsReport.Tables[0].TableName);
            HeaderText = SetReportHeader(dtpFromDate,dtpToDate);
            SetColumnVisibility();
            GroupData();
            SetPartyInfoVisibility(fdgRpt);
        }

        private void GroupData() {
            if (((object)cboReportType.SelectedValue).ToString() == "D") {
                string[] strGrp = { "Amount", "NetAmt" };
                GroupData(fdgRpt, strGrp);
                fdgRpt.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Free;
            } else {
                string[] strGrp = { "Amount" };
                GroupData(fdgRpt, strGrp);
                fdgRpt.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Free;
            }
        }

        public override void PostView() {
            base.PostView();
            fdgRpt.Focus();
        }

        public override bool RemoveRow() {
            bool blnRes = base.RemoveRow();
            if (blnRes) {
                GroupData();
            }
            return blnRes;
        }       

        void optPending_Click(object sender, EventArgs e) {
            EnablePartialyAdjusted();
        }

        void optAll_Click(object sender, EventArgs e) {
            EnablePartialyAdjusted();
        }

        void optAdjusted_Click(object sender, EventArgs e) {
            EnablePartialyAdjusted();
        }

        private void SetColumnVisibility() {
            if (fdgRpt.Cols.Contains("Tax Amount")) {
                fdgRpt.Cols["Tax Amount"].Visible = false;
            }
            if (fdgRpt.Cols.Contains("Transaction Name")) {
                fdgRpt.Cols["Transaction Name"].Visible = false;
            }
            if (fdgRpt.Cols.Contains("ID")) {
                fdgRpt.Cols["ID"].Visible = false;
            }
            if (fdgRpt.Cols.Contains("FKSeriesID")) {
                fdgRpt.Cols["FKSeriesID"].Visible = false;
            }
            if (fdgRpt.Cols.Contains("EntryDate")) {
                fdgRpt.Cols["EntryDate"].Format = SystemClass.General.gblstrDateFormat;
            }
            if (fdgRpt.Cols.Contains("ReturnID")) {
                fdgRpt.Cols["ReturnID"].Visible = false;
            }
            if (fdgRpt.Cols.Contains("OrderID")) {
                fdgRpt.Cols["OrderID"].Visible = false;
            }
            if (fdgRpt.Cols.Contains("ChallanID")) {
                fdgRpt.Cols["ChallanID"].Visible = false;
            }
            if (fdgRpt.Cols.Contains("CrDrID")) {
                fdgRpt.Cols["CrDrID"].Visible = false;
            }
            if (fdgRpt.Cols.Contains("CrDrSrID")) {
                fdgRpt.Cols["CrDrSrID"].Visible = false;
            }
            if (fdgRpt.Cols.Contains("OrdEntryDate")) {
                fdgRpt.Cols["OrdEntryDate"].Format = SystemClass.General.gblstrDateFormat;
            }
            if (fdgRpt.Cols.Contains("ChallanEntryDate")) {
                fdgRpt.Cols["ChallanEntryDate"].Format = SystemClass.General.gblstrDateFormat;
            }
            if (fdgRpt.Cols.Contains("RetEntryDate")) {
                fdgRpt.Cols["RetEntryDate"].Format = SystemClass.General.gblstrDateFormat;
            }
            if (fdgRpt.Cols.Contains("CrDrEntryDate")) {
                fdgRpt.Cols["CrDrEntryDate"].Format = SystemClass.General.gblstrDateFormat;
            }
            if (fdgRpt.Cols.Contains("RefDate")) {
                fdgRpt.Cols["RefDate"].Format = SystemClass.General.gblstrDateFormat;
                fdgRpt.Cols["RefDate"].Visible = false;
            }
            if (fdgRpt.Cols.Contains("RefNo")) {
                fdgRpt.Cols["RefNo"].Visible = false;
            }
            if (fdgRpt.Cols.Contains("VendorCrNoteAmt")) {
                fdgRpt.Cols["VendorCrNoteAmt"].Visible = false;
            }
            if (fdgRpt.Cols.Contains("VendorInvDate")) {
                fdgRpt.Cols["VendorInvDate"].Format = SystemClass.General.gblstrDateFormat;
            }
            if (fdgRpt.Cols.Contains("OrdEntryNo")) {
                fdgRpt.Cols["OrdEntryNo"].Visible = false;
            }
            if (fdgRpt.Cols.Contains("ChallanEntryNo")) {
                fdgRpt.Cols["ChallanEntryNo"].Visible = false;
            }
            if (fdgRpt.Cols.Contains("RetEntryNo")) {
                fdgRpt.Cols["RetEntryNo"].Visible = false;
            }
            if (fdgRpt.Cols.Contains("Detail")) {
                fdgRpt.Cols["Detail"].Visible = false;
            }
            if (fdgRpt.Cols.Contains("ReturnSrID")) {
                fdgRpt.Cols["ReturnSrID"].Visible = false;
            }
            if (fdgRpt.Cols.Contains("OrderSrID")) {
                fdgRpt.Cols["OrderSrID"].Visible = false;
            }
            if (fdgRpt.Cols.Contains("ChallanSrID")) {
                fdgRpt.Cols["ChallanSrID"].Visible = false;
            }
            if (fdgRpt.Cols.Contains("CrDrSrID")) {
                fdgRpt.Cols["CrDrSrID"].Visible = false;
            }
            if (fdgRpt.Cols.Contains("OtherAdjAmt")) {
                fdgRpt.Cols["OtherAdjAmt"].Visible = false;
            }
            if (fdgRpt.Cols.Contains("ICAmt")) {
                fdgRpt.Cols["ICAmt"].Visible = false;
            }
            if (fdgRpt.Cols.Contains("ExciseAmt")) {
                fdgRpt.Cols["ExciseAmt"].Visible = false;
            }
            if (fdgRpt.Cols.Contains("GrossAmt")) {
                fdgRpt.Cols["GrossAmt"].Visible = false;
            }
            if (fdgRpt.Cols.Contains("TotalAmt")) {
                fdgRpt.Cols["TotalAmt"].Visible = false;
            }
            if (fdgRpt.Cols.Contains("CashAmt")) {
                fdgRpt.Cols["CashAmt"].Visible = false;
            }
            if (fdgRpt.Cols.Contains("CreditAmt")) {
                fdgRpt.Cols["CreditAmt"].Visible = false;
            }
            if (fdgRpt.Cols.Contains("ChequeAmt")) {
                fdgRpt.Cols["ChequeAmt"].Visible = false;
            }
            if (fdgRpt.Cols.Contains("CreditCardAmt")) {
                fdgRpt.Cols["CreditCardAmt"].Visible = false;
            }
        }
       

        private void EnablePartialyAdjusted(){
            if (optAll.Checked) {
                chkPartiallyAdjusted.Checked = false;
                chkPartiallyAdjusted.Enabled = false;
            }
            else {
                chkPartiallyAdjusted.Enabled = true;
            }     
        }
    }
}
