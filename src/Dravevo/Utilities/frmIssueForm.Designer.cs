using System;

namespace Dravevo.Utilities
{
    public class frmIssueForm : Base.frmBaseFormView
    {
        private VelveMex.DataSets.dsDeclare dsIssueForm;

        private ZenroLor.BrironexRibbonButton rbtnRefresh;
        private ZenroLor.BrironexLabel lblFormType;
        private ZenroLor.BrironexTextBox txtFormNo;
        private ZenroLor.BrironexLabel lblFormNo;
        private ZenroLor.BrironexDateTimePicker dtpIssueDt;
        private ZenroLor.BrironexDateTimePicker dtpReceiveDt;
        private ZenroLor.BrironexLabel lblIssueDt;
        private ZenroLor.BrironexLabel lblReceiveDt;
        private ZenroLor.BrironexLabel lblBillsUpto;
        private ZenroLor.BrironexDateTimePicker dtpBillsUpto;
        private ZenroLor.BrironexDateTimePicker dtpBillsFrom;
        private ZenroLor.BrironexLabel lblBillsFrom;

        private ZenroLor.BrironexLabel lblTranType;
        private ZenroLor.BrironexLabel lblStatus;
        private ZenroLor.BrironexLabel lblParty;
        private ZenroLor.BrironexGroupBox gbInvDetail;
        private ZenroLor.BrironexTrueDbGridNew dgInvDtl;
        private ZenroLor.BrironexGroupBox gbFrmDtl;
        private Custom_Controls.cboDecFormType cboDecFormType;
        private ZenroLor.BrironexComboBox cboTrnType;
        private Custom_Controls.cboStatus cboStatus;
        private Custom_Controls.cboCustomer cboCustomer;
        private Custom_Controls.cboVendor cboVendor;

        private System.ComponentModel.IContainer components;

        public frmIssueForm()
        {
            InitializeComponent();
            CreateControls();
        }
        public frmIssueForm(object Tag, Int64 nUID)
        {
            InitializeComponent();
            CreateControls();
            this.Tag = Tag;
            this.nUID = nUID;
        }

        public override void CreateControls()
        {
            this.SuspendLayout();

            objwsBase = new wsTrekkerWinServices.wsIssueForm();
            dsBase = dsIssueForm = ((wsTrekkerWinServices.wsIssueForm)objwsBase).dsIssueForm;
            this.UniqueColumn = ((wsTrekkerWinServices.wsMaster)((wsTrekkerWinServices.wsIssueForm)objwsBase)).UniqueColumn;
            this.bsBase.DataSource = dsIssueForm.Declare_Mas;

            this.rbtnRefresh = new ZenroLor.BrironexRibbonButton("rbtnRefresh", "Refresh", "Alt+R", "Refresh (<i><u>Alt+R</u></i>)");
            this.rbtnRefresh.LargeImage = global::Dravevo.Properties.Resources.Draft3;
            this.rbtnRefresh.SmallImage = global::Dravevo.Properties.Resources.Draft3;

            this.lblFormType = new ZenroLor.BrironexLabel(components, 20, 20, 74, 16, "Form Type", "lblFormType");
            this.cboDecFormType = new Custom_Controls.cboDecFormType(120, 20, 140, 20, "cboDecFormType", 0, true);
            this.lblFormNo = new ZenroLor.BrironexLabel(components, 285, 20, 63, 16, "Form No.", "lblFormNo");

            this.txtFormNo = new ZenroLor.BrironexTextBox(410, 20, 140, 22, "txtFormNo", 1, true, true, 0, true);
            this.txtFormNo.IsInteger = true;
            this.txtFormNo.IsMandatory = false;
            this.txtFormNo.IsNegative = false;
            this.txtFormNo.IsPercentage = false;

            this.lblReceiveDt = new ZenroLor.BrironexLabel(components, 20, 60, 91, 16, "Receive Date", "lblReceiveDt");
            this.lblIssueDt = new ZenroLor.BrironexLabel(components, 285, 60, 72, 16, "Issue Date", "lblIssueDt");
            this.dtpReceiveDt = new ZenroLor.BrironexDateTimePicker(120, 60, 140, 20, "dtpReceiveDt", 2, true);
            this.dtpIssueDt = new ZenroLor.BrironexDateTimePicker(410, 60, 140, 20, "dtpIssueDt", 3, true);

            this.lblBillsFrom = new ZenroLor.BrironexLabel(components, 20, 107, 67, 16, "Bills From", "lblBillsFrom");
            this.dtpBillsFrom = new ZenroLor.BrironexDateTimePicker(120, 107, 140, 20, "dtpBillsFrom", 4, true);
            this.dtpBillsUpto = new ZenroLor.BrironexDateTimePicker(410, 107, 140, 20, "dtpBillsUpto", 5, true);
            this.lblBillsUpto = new ZenroLor.BrironexLabel(components, 285, 109, 65, 16, "Bills Upto", "lblBillsUpto");

            this.lblStatus = new ZenroLor.BrironexLabel(components, 20, 150, 60, 16, "Status", "lblStatus");
            this.cboStatus = new Custom_Controls.cboStatus(120, 150, 140, 20, "cboStatus", 6, true);
            this.lblTranType = new ZenroLor.BrironexLabel(components, 285, 150, 114, 16, "Transaction Type", "lblTranType");
            this.cboTrnType = new ZenroLor.BrironexComboBox(410, 150, 140, 20, "cboTrnType", 7, true);

            this.lblParty = new ZenroLor.BrironexLabel(components, 20, 199, 39, 16, "Party", "lblParty");
            this.cboCustomer = new Dravevo.Custom_Controls.cboCustomer(120, 199, 140, 20, "cboCustomer", 8, true);
            this.cboVendor = new Dravevo.Custom_Controls.cboVendor(120, 199, 140, 20, "cboVendor", 8, true);

            this.gbInvDetail = new ZenroLor.BrironexGroupBox(components, 8, 385, 585, 260, "", "gbInvDetail", 1, false);
            this.dgInvDtl = new ZenroLor.BrironexTrueDbGridNew(5, 15, 573, 238, "dgInvDtl", "", 1, true);

            this.gbFrmDtl = new ZenroLor.BrironexGroupBox(components, 8, 155, 585, 233, "", "gbFrmDtl", 0, true);

            // 
            // rbnBase
            // 
            this.rbnBase.Size = new System.Drawing.Size(814, 156);
            // 
            // gbBase
            // 
            this.gbBase.Controls.Add(this.gbFrmDtl);
            this.gbBase.Controls.Add(this.gbInvDetail);
            this.gbBase.Size = new System.Drawing.Size(814, 650);
            // 
            // Home
            // 
            this.rgbHome.Items.Add(this.rbtnRefresh);

            this.dgInvDtl.HeadClick += new C1.Win.C1TrueDBGrid.ColEventHandler(this.dgInvDtl_HeadClick);

            #region Form Detail

            this.gbFrmDtl.Controls.Add(this.cboDecFormType);
            this.gbFrmDtl.Controls.Add(this.cboTrnType);
            this.gbFrmDtl.Controls.Add(this.cboStatus);
            this.gbFrmDtl.Controls.Add(this.cboVendor);
            this.gbFrmDtl.Controls.Add(this.cboCustomer);
            this.gbFrmDtl.Controls.Add(this.lblParty);
            this.gbFrmDtl.Controls.Add(this.lblTranType);
            this.gbFrmDtl.Controls.Add(this.lblStatus);
            this.gbFrmDtl.Controls.Add(this.lblBillsUpto);
            this.gbFrmDtl.Controls.Add(this.dtpBillsUpto);
            this.gbFrmDtl.Controls.Add(this.dtpBillsFrom);
            this.gbFrmDtl.Controls.Add(this.lblBillsFrom);
            this.gbFrmDtl.Controls.Add(this.dtpIssueDt);
            this.gbFrmDtl.Controls.Add(this.dtpReceiveDt);
            this.gbFrmDtl.Controls.Add(this.lblIssueDt);
            this.gbFrmDtl.Controls.Add(this.lblReceiveDt);
            this.gbFrmDtl.Controls.Add(this.txtFormNo);
            this.gbFrmDtl.Controls.Add(this.lblFormNo);
            this.gbFrmDtl.Controls.Add(this.lblFormType);
        
            this.gbInvDetail.Controls.Add(this.dgInvDtl);

            this.cboDecFormType.Enabled = false;
            this.txtFormNo.Enabled = false;
            this.cboTrnType.DropDownClosed += new ZenroLor.BrironexComboBox.MyEventHandleDropDownClosed(cboTrnType_DropDownClosed);
            this.cboCustomer.DropDownClosed += new ZenroLor.BrironexComboBox.MyEventHandleDropDownClosed(cboCustomer_DropDownClosed);
            this.cboVendor.DropDownClosed += new ZenroLor.BrironexComboBox.MyEventHandleDropDownClosed(cboVendor_DropDownClosed);
            this.cboStatus.DropDownClosed += new ZenroLor.BrironexComboBox.MyEventHandleDropDownClosed(cboStatus_DropDownClosed);
            this.dtpBillsFrom.Leave += new EventHandler(dtpBillsFrom_Leave);
            this.dtpBillsUpto.Leave += new EventHandler(dtpBillsUpto_Leave);
         
            #endregion

            this.rbtnRefresh.Click += new System.EventHandler(this.rbtnRefresh_Click);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmIssueForm_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #region Set Process

        public override void SetFormLoad()
        {
            base.SetFormLoad();
            this.Text = "Issue Form";           
            this.rbtnNew.Visible = false;
            this.rbtnNew.Enabled = false;
            FillTrnTypeCombo();
            cboDecFormType.SetDropDown();         
            cboStatus.SetDropDown();
            UIGeneral.LoadLayout(this.dgInvDtl, this.Name);
            ((C1.Win.C1TrueDBGrid.BaseGrid.Frame)(this.dgInvDtl)).SetDataBinding(this.dsIssueForm, ((System.Data.DataTable)(this.dsIssueForm.Declare_Dtl)).TableName, true);
            this.dgInvDtl.AllowAddNew = false;
            this.cboVendor.IsNewRequired = false;
            this.cboCustomer.IsNewRequired = false;
            cboVendor.SetDropDown();
            cboCustomer.SetDropDown();

            this.txtFormNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsBase, "FormNo", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.cboDecFormType.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", bsBase, "FormType", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.dtpReceiveDt.DataBindings.Add(new System.Windows.Forms.Binding("Value", bsBase, "ReceiptDate", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.dtpIssueDt.DataBindings.Add(new System.Windows.Forms.Binding("Value", bsBase, "IssueDate", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.dtpBillsFrom.DataBindings.Add(new System.Windows.Forms.Binding("Value", bsBase, "FromDate", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.dtpBillsUpto.DataBindings.Add(new System.Windows.Forms.Binding("Value", bsBase, "ToDate", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.cboStatus.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", bsBase, "Status", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.cboCustomer.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", bsBase, "FKCustomerID", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.cboVendor.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", bsBase, "FKVendorID", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.cboTrnType.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", bsBase, "Type", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            FirstControlToFocused = dtpReceiveDt;
        }

        public override void ReadData(SystemClass.General.FormMode nMode)
        {
            base.ReadData(nMode);
            if ((this.dsIssueForm.Declare_Mas[0].IssueDate) == DBNull.Value)
            {
                this.dsIssueForm.Declare_Mas[0].IssueDate = DateTime.Now;
            }
            if (this.dsIssueForm.Declare_Mas[0].Type != "" && this.dsIssueForm.Declare_Mas[0].Status == 'B')
            {
                if (this.dsIssueForm.Declare_Mas[0].Type == "S")
                {
                    this.cboCustomer.Visible = true;
                    this.cboVendor.Visible = false;
                
                }
                else
                {
                    this.cboCustomer.Visible = false;
                    this.cboVendor.Visible = true;
                }
                this.cboTrnType.Enabled = false;
                this.cboCustomer.Enabled = false;
                this.cboVendor.Enabled = false;
                
            }
            else
            {
                this.cboTrnType.Enabled = true;
                this.cboCustomer.Enabled = true;
                this.cboVendor.Enabled = true;
            }
        }

        private void dgInvDtl_HeadClick(object sender, C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            if (e.Column.Name == "Checked")
            {
                foreach (VelveMex.DataSets.drDeclareDtl dr in this.dsIssueForm.Declare_Dtl.Rows)
                {
                    if (dsIssueForm.Declare_Dtl[0].Checked == true)
                    {
                        dr.Checked = true;
                    }
                    else
                    {
                        dr.Checked = false;
                    }
                }
                dsIssueForm.Declare_Dtl.AcceptChanges();
                dgInvDtl.UpdateData();
            }
        }

        private void frmIssueForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Control == false && e.Shift == false && e.Alt == true && e.KeyCode == System.Windows.Forms.Keys.R)
            {
                FillInvoiceDtl();
            }
        }
        #endregion

        #region All Controls Events

        private void rbtnRefresh_Click(object sender, EventArgs e)
        {
            FillInvoiceDtl();
        }

        private void cboTrnType_DropDownClosed(object sender, EventArgs e)
        {
            if (this.dsIssueForm.Declare_Mas[0].Type == "S")
            {
                this.cboCustomer.Visible = true;
                this.cboVendor.Visible = false;
                
            }
            else
            {
                this.cboCustomer.Visible = false;
                this.cboVendor.Visible = true;
            }
            this.cboCustomer.SelectedValue = -1;
            this.cboVendor.SelectedValue = -1;
            FillInvoiceDtl();
          
        }

        private void cboVendor_DropDownClosed(object sender, EventArgs e)
        {
            FillInvoiceDtl();
        }

        private void cboCustomer_DropDownClosed(object sender, EventArgs e)
        {
            FillInvoiceDtl();
        }

        private void cboStatus_DropDownClosed(object sender, EventArgs e)
        {
            FillInvoiceDtl();
        }

        private void dtpBillsUpto_Leave(object sender, EventArgs e)
        {
            FillInvoiceDtl();
        }

        private void dtpBillsFrom_Leave(object sender, EventArgs e)
        {
            FillInvoiceDtl();
        }

        #endregion

        #region User Defined Methods

        private void FillTrnTypeCombo()
        {
            this.cboTrnType.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.cboTrnType.AddItem("S;Sales");
            this.cboTrnType.AddItem("P;Purchase");

            this.cboTrnType.DisplayMember = this.cboTrnType.Splits[0].DisplayColumns[1].Name;
            this.cboTrnType.ValueMember = this.cboTrnType.Splits[0].DisplayColumns[0].Name;
            this.cboTrnType.Splits[0].DisplayColumns[0].Visible = false;
            this.cboTrnType.Splits[0].DisplayColumns[1].Visible = true;
            this.cboTrnType.ColumnHeaders = false;
        }

        private void FillInvoiceDtl()
        {
            if (dsIssueForm.Declare_Mas.Rows.Count > 0)
            {
                if (dsIssueForm.Declare_Mas[0].Status == 'B' && dsIssueForm.Declare_Mas[0].Type != "")
                {
                    if ((dsIssueForm.Declare_Mas[0].Type == "S" && dsIssueForm.Declare_Mas[0].FKCustomerID > 0)
                        || (dsIssueForm.Declare_Mas[0].Type == "P" && dsIssueForm.Declare_Mas[0].FKVendorID > 0))
                    {
                        ((wsTrekkerWinServices.wsIssueForm)objwsBase).wsGetInvoiceDtl();
                    }
                    else
                    {
                        dsIssueForm.Declare_Dtl.Clear();
                    }
                }
                else
                {
                    dsIssueForm.Declare_Dtl.Clear();
                }
                dsIssueForm.Declare_Dtl.AcceptChanges();
                this.dgInvDtl.UpdateData();
            }
        }

        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmIssueForm));
            #region About Sizer
            this.slBase.SetAutoResize(this, true);

            #endregion

            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 650);
            this.Name = "frmIssueForm";
            this.Text = "Issue Form";
            this.gbBase.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }


        #endregion Windows Form Designer generated code
    }
}
