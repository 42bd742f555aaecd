using System;
using System.Data;
using System.Windows.Forms;
using Dravevo.Custom_Controls;
namespace Dravevo.Reports
{
    public class frmReferByQry : frmReportbaseNew
    {
        private System.ComponentModel.IContainer components;

        private cboReferByForBasisHost cboReferByBasis;
        private cboReferByHost cboRefer;
        public cboTranTypeHost cboTranType;
        string TranAlias = "";
        char BasisOf;
        char Tran;
        #region Constructor
        public frmReferByQry()
        {
            InitializeComponent();
            CreateControls();
        }
        public frmReferByQry(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }
        private void cboTranType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (!dtpFromDate.IsDisposed)
            {
                GetTranName();
            }
        }

        private void cboRefer_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (!IsDisposing)
                if (cboRefer.SelectedIndex != -1 && GeneralClass.SwilConvert.ToString(cboRefer.SelectedValue) != "-1")
                {
                    if (GeneralClass.SwilConvert.ToString(cboRefer.Columns["ReferByFor"].Value) == "C")
                    {
                        if (Tran != 'S')
                        {
                            cboTranType.TranType = 'S';
                            cboTranType.SetDropDown();
                            cboTranType.SelectedValue = "SINV";
                            Tran = 'S';
                        }
                    }
                    else if (GeneralClass.SwilConvert.ToString(cboRefer.Columns["ReferByFor"].Value) == "V")
                    {
                        if (Tran != 'P')
                        {
                            cboTranType.TranType = 'P';
                            cboTranType.SetDropDown();
                            cboTranType.SelectedValue = "PINV";
                            Tran = 'P';
                        }
                    }
                    GetTranName();
                }
        }

        public override void CreateControls()
        {
            base.CreateControls();

            cboTranType = new Dravevo.Custom_Controls.cboTranTypeHost("cboTranType", "Transaction", 70, 150, true, true, 'S');
            rgbQuery.Items.Add(cboTranType);

            rgbDateRange.Visible = true;
            dtpFromDate.Visible = true;
            dtpToDate.Visible = true;
            rgbQuery.Visible = true;
            rgbButtons.Visible = true;
            btnSeries.Visible = true;
            cboTranType.Visible = true;
            cboTranType.LabelWidth = 80;
            cboTranType.ComboBoxWidth = 250;
            cboReferByBasis = new cboReferByForBasisHost("cboReferByBasis", "Generate Basis", 80, 250, true);
            cboRefer = new cboReferByHost("cboRefer", "Refer By", 80, 250, true);
            rgbQuery.Items.Insert(0, cboRefer);
            rgbQuery.Items.Add(cboReferByBasis);
            ((ZenroLor.BrironexComboBox)((ZenroLor.ComboBoxRibbon)cboRefer.Control).Controls[1]).SelectionChangeCommit += new ZenroLor.BrironexComboBox.MyEventHandlerSelectedValueChanged(this.cboRefer_SelectionChangeCommitted);
            ((ZenroLor.BrironexComboBox)((ZenroLor.ComboBoxRibbon)cboTranType.Control).Controls[1]).SelectionChangeCommit += new ZenroLor.BrironexComboBox.MyEventHandlerSelectedValueChanged(this.cboTranType_SelectionChangeCommitted);
        }
        #endregion
        private void GetReportBasisOf()
        {
            if (GeneralClass.SwilConvert.ToString(cboReferByBasis.SelectedValue) == "A")
            {
                BasisOf = 'A';
            }
            else if (GeneralClass.SwilConvert.ToString(cboReferByBasis.SelectedValue) == "C")
            {
                BasisOf = 'C';
            }
            else if (GeneralClass.SwilConvert.ToString(cboReferByBasis.SelectedValue) == "I")
            {
                BasisOf = 'I';
            }
        }

        private void BindingData()
        {
            fdgRpt.BindData(dsReport, dsReport.Tables[0].TableName); //BINDING
            SetPartyInfoVisibility(fdgRpt); //PARTY INFO VISIBILITY WISE
            SetColumnVisibility();  //SHOW OR HIDE COLUMNS
            SetReportHeader();
        }

        private void SetColumnVisibility()
        {
            fdgRpt.Cols["FKSeriesID"].Visible = false;
            fdgRpt.Cols["FKSalesPerID"].Visible = false;
            fdgRpt.Cols["SalesPerson"].Visible = false;
            fdgRpt.Cols["TransactionName"].Visible = false;
            fdgRpt.Cols["ID"].Visible = false;
            fdgRpt.Cols["EntryDate"].Format = SystemClass.General.gblstrDateFormat;
            fdgRpt.Cols["PartyReferByID"].Visible = false;
            fdgRpt.Cols["LocalityManagerID"].Visible = false;
            if (fdgRpt.Cols.Contains("Cash Amt"))
            {
                fdgRpt.Cols["Cash Amt"].Visible = false;
                fdgRpt.Cols["Cheque Amt"].Visible = false;
                fdgRpt.Cols["Credit Amt"].Visible = false;
                fdgRpt.Cols["Credit Card Amt"].Visible = false;
                fdgRpt.Cols["Adj Amt"].Visible = false;
                fdgRpt.Cols["Other Adj"].Visible = false;
                fdgRpt.Cols["Cash Disc"].Visible = false;
            }
        }

        public void GroupingData()
        {
            if (TranAlias == "SINV")
            {
                string[] GroupColumns = { "AddLess Amt",
                                          "Gross Amt",
                                          "Scheme Disc",
                                          "TradeDisc",
                                          "Lot Disc",
                                          "Tax Amt",
                                          "Total Amt",
                                          "Net Amt",
                                          "Cash Disc",
                                          "Adj Amt",
                                          "Cash Amt",
                                          "Credit Amt",
                                          "Other Adj",
                                          "Freight Amt",
                                          "Cheque Amt",
                                          "Credit Card Amt",
                                          "Received Amt"};
                GroupData(fdgRpt, GroupColumns);
                fdgRpt.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Nodes;
            }
            else if (TranAlias == "SORD" || TranAlias == "SPSL" || TranAlias == "PORD" || TranAlias == "PPSL")
            {
                string[] GroupColumns = { "AddLess Amt",
                                          "Gross Amt",
                                          "Scheme Disc",
                                          "TradeDisc",
                                          "Lot Disc",
                                          "Tax Amt",
                                          "Total Amt",
                                          "Net Amt",
                                          "Freight Amt"};
                GroupData(fdgRpt, GroupColumns);
                fdgRpt.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Nodes;
            }
            else if (TranAlias == "SRTN" || TranAlias == "SCRN" || TranAlias == "SDRN" || TranAlias == "PINV" || TranAlias == "PRTN" || TranAlias == "PCRN" || TranAlias == "PDRN")
            {
                string[] GroupColumns = { "AddLess Amt",
                                          "Gross Amt",
                                          "Scheme Disc",
                                          "TradeDisc",
                                          "Lot Disc",
                                          "Tax Amt",
                                          "Total Amt",
                                          "Net Amt"                                          
                                          ,"Cash Disc"
                                          ,"Adj Amt"
                                         ,"Cash Amt"
                                          ,"Credit Amt"
                                          ,"Other Adj"
                                          ,"Freight Amt"
                                         , "Cheque Amt"
                                          , "Credit Card Amt"
                                          };
                GroupData(fdgRpt, GroupColumns);
                fdgRpt.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Nodes;
            }
            fdgRpt.AutoSizeCols();
            setGridColProperties(fdgRpt, ReportName);
            ReportbaseSetColumn(fdgRpt);
            fdgRpt.AutoSizeCols();
        }

        private void GetTranName()
        {
            TranAlias = "";
            btnSeries.strFilterSeries = "";
            btnSeries.dsSeries = null;
            btnSeries.DocType = "B";
            if (cboTranType.SelectedItem.Contains("Purchase Order"))
            {
                btnSeries.TranAlias = "'PORD'";
                TranAlias = "PORD";
                return;
            }
            else if (cboTranType.SelectedItem.Contains("Purchase Debit Note"))
            {
                btnSeries.TranAlias = "'PDRN'";
                TranAlias = "PDRN";
                return;
            }
            else if (cboTranType.SelectedItem.Contains("Purchase Return") && !cboTranType.SelectedItem.Contains("-"))
            {
                btnSeries.TranAlias = "'PRTN'";
                TranAlias = "PRTN";
                return;
            }
            else if (cboTranType.SelectedItem.Contains("Purchase Challan"))
            {
                btnSeries.TranAlias = "'PPSL'";
                TranAlias = "PPSL";
                return;
            }
            else if (cboTranType.SelectedItem.Contains("Purchase Credit Note"))
            {
                btnSeries.TranAlias = "'PCRN'";
                TranAlias = "PCRN";
                return;
            }
            else if (cboTranType.SelectedItem.Contains("Purchase"))
            {
                btnSeries.TranAlias = "'PGRN','PINV'";
                if (cboTranType.SelectedItem.Contains("-"))
                {
                    btnSeries.TranAlias += ",'PRTN','PDRN'";
                }
                TranAlias = "PINV";
                return;
            }
            else if (GeneralClass.SwilConvert.ToString(cboTranType.SelectedValue) == "PBTR")
            {
                btnSeries.TranAlias = "'PINV'";
                btnSeries.DocType = "T";
                TranAlias = "PINV";
                return;
            }
            else if (GeneralClass.SwilConvert.ToString(cboTranType.SelectedValue) == "PSMP")
            {
                btnSeries.TranAlias = "'PINV'";
                btnSeries.DocType = "M";
                TranAlias = "PINV";
                return;
            }
            else if (cboTranType.SelectedItem.Contains("Sales Order"))
            {
                btnSeries.TranAlias = "'SORD'";
                TranAlias = "SORD";
                return;
            }
            else if (cboTranType.SelectedItem.Contains("Sales Credit Note"))
            {
                btnSeries.TranAlias = "'SCRN'";
                TranAlias = "SCRN";
                return;
            }
            else if (cboTranType.SelectedItem.Contains("Sales Return") && !cboTranType.SelectedItem.Contains("-"))
            {
                btnSeries.TranAlias = "'SRTN'";
                TranAlias = "SRTN";
                return;
            }
            else if (cboTranType.SelectedItem.Contains("Sales Challan"))
            {
                btnSeries.TranAlias = "'SPSL'";
                TranAlias = "SPSL";
                return;
            }
            else if (cboTranType.SelectedItem.Contains("Sales Debit Note"))
            {
                btnSeries.TranAlias = "'SDRN'";
                TranAlias = "SDRN";
                return;
            }
            else if (cboTranType.SelectedItem.Contains("Sales"))
            {
                btnSeries.TranAlias = "'SGRN','SINV'";
                if (cboTranType.SelectedItem.Contains("-"))
                {
                    btnSeries.TranAlias += ",'SRTN','SCRN'";
                }
                TranAlias = "SINV";
                return;
            }
            else if (GeneralClass.SwilConvert.ToString(cboTranType.SelectedValue) == "SBTR")
            {
                btnSeries.TranAlias = "'SINV'";
                btnSeries.DocType = "T";
                TranAlias = "SINV";
                return;
            }
            else if (GeneralClass.SwilConvert.ToString(cboTranType.SelectedValue) == "SSMP")
            {
                btnSeries.TranAlias = "'SINV'";
                btnSeries.DocType = "M";
                TranAlias = "SINV";
                return;
            }


        }

        private void SetReportHeader()
        {
            this.Text = "";
            ReportName = "Refer By Query(" + cboRefer.SelectedItem.ToString() + ")";
            this.Text = ReportName;
        }
        #region "event function"
        public override void SetFormLoad()
        {
            ISGraphBtn = false;
            dtpFromDate.Value = System.DateTime.Today;
            dtpToDate.Value = System.DateTime.Today;
            ReportName = "Refer By Query";
            cboReferByBasis.SetDropDown();
            cboReferByBasis.SelectedValue = "A";
            BasisOf = 'A';
            cboRefer.TabIndex = 2;
            cboTranType.TabIndex = 3;
            cboReferByBasis.TabIndex = 4;
            btnSeries.TabIndex = 5;
            fdgRpt.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.SingleColumn; 
        }

        public override void PreViewData()
        {
            base.PreViewData();
            FromDate = GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value);
            ToDate = GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value);
            if (GeneralClass.SwilConvert.ToInt64(cboRefer.SelectedValue) <= 0)
            {
                MessageBox.Show("Please Select A Refer By");
                IsValidDate = false;
            }
            else if (dtpFromDate.ValueIsNull || dtpToDate.ValueIsNull)
            {
                MessageBox.Show("Please Select Proper Date");
                IsValidDate = false;
            }
            else if (GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Date < GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date)
            {
                MessageBox.Show("Date Range Is Not Proper");
                IsValidDate = false;
            }
            else if (GeneralClass.SwilConvert.ToInt64(cboReferByBasis.SelectedIndex) < 0)
            {
                MessageBox.Show("Select a Genrate Basis");
                IsValidDate = false;
            }
            else if (GeneralClass.SwilConvert.ToInt64(cboTranType.SelectedIndex) < 0)
            {
                MessageBox.Show("Select a Transaction");
                IsValidDate = false;
            }
            if (IsValidDate)
            {
                if (btnSeries.strFilterSeries == "" || btnSeries.strFilterSeries == null)
                {
                    btnSeries.GetFilter();
                }

                HeaderText = SetReportHeader(dtpFromDate, dtpToDate);
                GetReportBasisOf();
                this.Text = ReportName;
            }
        }
        public override void ViewData()
        {
            base.ViewData();
            dsReport = objRpt.wsReferByQryRpt(dtpFromDate.Value, dtpToDate.Value, GeneralClass.SwilConvert.ToInt64(cboRefer.SelectedValue), GeneralClass.SwilConvert.ToString(cboTranType.SelectedValue), btnSeries.strFilterSeries, BasisOf);
        }

        public override void PostViewData()
        {
            base.PostViewData();
            BindingData();
            GroupingData();
        }

        public override void PostView()
        {
            base.PostView();
            fdgRpt.Focus();
        }
        public override void OnDoubleClick()
        {

            if (dsReport != null && dsReport.Tables.Count > 0 && dsReport.Tables[0].Rows.Count > 0 && dsReport.Tables[0].Columns.Contains("ID") && dsReport.Tables[0].Columns.Contains("TransactionName"))
            {
                DataRowView drv = fdgRpt.Rows[fdgRpt.Row].DataSource as DataRowView;
                if (drv == null)
                {
                    return;
                }
                DataRow dr = drv.Row;

                try
                {
                    UIGeneral.OpenFormFromMainPage(dr["TransactionName"].ToString(), GeneralClass.SwilConvert.ToInt64(dr["FKSeriesID"]), GeneralClass.SwilConvert.ToInt64(dr["ID"]), 0, false);
                }
                catch
                {
                }
            }

        }
        #endregion

        #region Control Handler
        override protected void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Text = "Refer By Query";
            this.Name = "frmReferByQry";
        }
        #endregion
    }
}
