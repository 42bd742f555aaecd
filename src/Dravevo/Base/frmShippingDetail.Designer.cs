using System;
using System.Windows.Forms;

namespace Dravevo.Base
{
    public class frmShippingDetail : frmPopupBase
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(405, 265);
            this.Name = "frmShippingDetail";
            this.Text = "Shipping Details";
            this.Load += new System.EventHandler(this.frmShippingDetail_Load);
            this.ResumeLayout(false);
        }

        #endregion

        #region Base Form Designer Methods

        public bool IsCancelRequired = true; //Is for returning back to next group without save and can be false
        public frmShippingDetail(ZenroLor.BrironexBindingSource bs, VelveMex.BrironexDataSet dsInvoice)
        {
            InitializeComponent();
            bsBase = bs;
            this.dsInvoice = (VelveMex.DataSets.dsPurchase)dsInvoice;
            CreateControls();
        }

        public frmShippingDetail(ZenroLor.BrironexBindingSource  bs , VelveMex.BrironexDataSet  dsInvoice, bool  IsCancelRequired)
		{
			InitializeComponent();
			bsBase=bs ;
			this.dsInvoice=(VelveMex.DataSets.dsPurchase)dsInvoice;
            this.IsCancelRequired = IsCancelRequired;
            CreateControls();
		}

        void CreateControls()
        {
            if (!IsCancelRequired)
            {
                btnCancel.Visible = false;
                btnSave.Visible = false;
                btnReturnBack.Visible = true;
                btnReturnBack.Click += new EventHandler(btnReturnBack_Click);
            }
            else
            {

                btnSave.Visible = true;
                btnCancel.Text = "Return \r\nBack";
                btnCancel.Click+=new EventHandler(btnCancel_Click);
                btnSave.Click += new EventHandler(btnReturnBack_Click);
            }
            btnSave.Location = new System.Drawing.Point(330, 220);
            btnCancel.Location = new System.Drawing.Point(264, 220);
            btnReturnBack.Location = new System.Drawing.Point(264, 220);
            this.SuspendLayout();

            this.gbBase.Size = new System.Drawing.Size(402, 215);

            this.gbPaymentTerms = new ZenroLor.BrironexGroupBox(components);
            
            this.lblLRNo= new ZenroLor.BrironexLabel(components , 3, 17,101,13,"LR No.","lblLRNo");
            this.txtLRNo = new ZenroLor.BrironexTextBox(110, 12, 113, 20, "txtLRNo", 91);
            this.lblLRDate = new ZenroLor.BrironexLabel(components, 223, 17, 64, 13, "LR Date", "lblLRDate");
            this.dtpLRDate = new ZenroLor.BrironexDateTimePicker (295 ,12, 100, 20, "dtpLRDate", 92,true );
            this.lblCarrier=new ZenroLor.BrironexLabel(components, 3, 41,101,13,"Carrier","lblCarrier");
            this.cboCarrier = new Custom_Controls.cboCarrier(110,37, 285 ,21,"cboCarrier" ,93,true );
            this.cboCarrier.ValueChange += new ZenroLor.BrironexComboBox.MyEventHandlerOnValueChange(cboCarrier_ValueChange);
            this.lblRoadPermitNo = new ZenroLor.BrironexLabel(components, 3, 61, 101, 24, "Road Permit No.", "lblRoadPermitNo");
            this.txtPermitNo = new ZenroLor.BrironexTextBox(110, 62, 113, 20, "txtPermitNo", 94);
            this.lblNoOfCases =new ZenroLor.BrironexLabel (components ,225, 67,95,13,"No Of Cases","lblNoOfCases");
            this.txtNoOfCases = new ZenroLor.BrironexTextBox(326, 62, 69, 20, "txtNoOfCases", 95);
           
            this.lblFreightType = new ZenroLor.BrironexLabel(components, 3 ,90,101,61 ,"Freight Type","lblFreightType");
            this.cboFreightType = new Custom_Controls.cboFreightType();
            this.cboFreightType.Location = new System.Drawing.Point(110, 87);
            this.cboFreightType.Name = "cboFreightType";
            this.cboFreightType.SelectedItem = "FOB_Paid(Add)";
            this.cboFreightType.Size = new System.Drawing.Size(113, 21);
            this.cboFreightType.TabIndex = 96;
            this.cboFreightType.Text = "FOB_Paid(Add)";
            this.lblFreightAmt =new ZenroLor.BrironexLabel (components ,225, 90,96,16,"Freight Amount","lblFreightAmt");
            this.txtFreightAmt = new ZenroLor.BrironexTextBox(326, 87, 69, 20, "txtFreightAmt", 97,true,
                SystemClass.General.gblintAmountRoundOfFactor,true,false);

            this.lblPaymentMode = new ZenroLor.BrironexLabel(components, 3,18,94,13, "Payment Mode", "lblPaymentMode");
            this.cboPaymentMode = new ZenroLor.BrironexComboBox(110, 15, 113, 21, "cboPaymentMode", 105,true); //TabIndex 105
            this.cboPaymentMode.TextChanged += new EventHandler(cboPaymentMode_TextChanged);
            this.lblPaymentDays = new ZenroLor.BrironexLabel(components, 225, 18, 94, 13, "Payment Days", "lblPaymentDays");
            this.txtPaymentDays = new ZenroLor.BrironexTextBox(326, 15, 69, 20, "txtPaymentDays", 106); 
            this.lblDeliveryDate  = new ZenroLor.BrironexLabel(components, 3,46,89,13,"Delivery Date","lblDeliveryDate");
            this.dtpDeliveryDate = new ZenroLor.BrironexDateTimePicker(110, 42, 113, 20, "dtpDeliveryDate",107,true ); //TabIndex 107



            this.gbBase.Controls.Add(this.txtLRNo);

            this.gbBase.Controls.Add(this.lblFreightType);
            this.gbBase.Controls.Add(this.lblNoOfCases);
            this.gbBase.Controls.Add(this.cboFreightType);
            this.gbBase.Controls.Add(this.lblLRNo);
            this.gbBase.Controls.Add(this.txtFreightAmt);
            this.gbBase.Controls.Add(this.txtNoOfCases);
            this.gbBase.Controls.Add(this.lblFreightAmt);
            this.gbBase.Controls.Add(this.lblLRDate);
            this.gbBase.Controls.Add(this.lblCarrier);
            this.gbBase.Controls.Add(this.lblRoadPermitNo);
            this.gbBase.Controls.Add(this.dtpLRDate);
            this.gbBase.Controls.Add(this.txtPermitNo);
            this.gbBase.Controls.Add(this.cboCarrier);
            this.gbPaymentTerms.Controls.Add(this.lblPaymentMode);
            this.gbPaymentTerms.Controls.Add(this.lblPaymentDays);
            this.gbPaymentTerms.Controls.Add(this.cboPaymentMode);
            this.gbPaymentTerms.Controls.Add(this.txtPaymentDays);
            this.gbPaymentTerms.Controls.Add(this.lblDeliveryDate );
            this.gbPaymentTerms.Controls.Add(this.dtpDeliveryDate );
            this.gbPaymentTerms.Location = new System.Drawing.Point(2, 112);
            this.gbPaymentTerms.Name = "gbPaymentTerms";
            this.gbPaymentTerms.Size = new System.Drawing.Size(400, 75);
            this.gbPaymentTerms.TabIndex = 106;
            this.gbPaymentTerms.TabStop = false;
            this.gbPaymentTerms.Text = "Payment Terms";

            this.gbBase.Controls.Add(this.gbPaymentTerms);
            this.gbPaymentTerms.BringToFront();


            this.ResumeLayout(false);
            this.PerformLayout();
            SetFormLoad();

        }

        private void SetFormLoad()
        {
            cboCarrier.SetDropDown();

            SetPaymentModeDropDown();
            txtLRNo.DataBindings.Add("Text", bsBase, "LRNo", false, DataSourceUpdateMode.OnPropertyChanged, "");
            dtpLRDate.DataBindings.Add("Value", bsBase, "LRDate", false, DataSourceUpdateMode.OnPropertyChanged, "");
            cboCarrier.DataBindings.Add("SelectedValue", bsBase, "FKCarrierID", false, DataSourceUpdateMode.OnPropertyChanged, "");
            txtPermitNo.DataBindings.Add("Text", bsBase, "PermitNo", false, DataSourceUpdateMode.OnPropertyChanged, "");
            txtNoOfCases.DataBindings.Add("Text", bsBase, "NoOfCases", false, DataSourceUpdateMode.OnPropertyChanged, "");
            cboFreightType.DataBindings.Add("Text", bsBase, "FreightType", false, DataSourceUpdateMode.OnPropertyChanged, "");
            txtFreightAmt.DataBindings.Add("Text", bsBase, "FreightAmt", false, DataSourceUpdateMode.OnPropertyChanged, "");
            dtpDeliveryDate.DataBindings.Add("Value", bsBase, "DeliveryDate", false, DataSourceUpdateMode.OnPropertyChanged, "");
            cboPaymentMode.DataBindings.Add("SelectedValue", bsBase, "PaymentMode", false, DataSourceUpdateMode.OnPropertyChanged, "");
            txtPaymentDays.DataBindings.Add("Text", bsBase, "PaymentDays", false, DataSourceUpdateMode.OnPropertyChanged, "");



        }

        private void btnReturnBack_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            IsCancel = true;
            this.Close();
        }
        private void frmShippingDetail_Load(object sender, EventArgs e)
        {
             UIGeneral.SetLangCaptions(this);

        }

        private void SetPaymentModeDropDown()
        {

            cboPaymentMode.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            cboPaymentMode.ClearItems();
            cboPaymentMode.AddItem("Cash;C");
            cboPaymentMode.AddItem("Credit;R");
            cboPaymentMode.AddItem("Credit Card;T");
            cboPaymentMode.AddItem("Cheque;H");
            cboPaymentMode.AddItem("Through Bank;B");
            cboPaymentMode.DisplayMember = cboPaymentMode.Splits[0].DisplayColumns[0].Name;
            cboPaymentMode.ValueMember = cboPaymentMode.Splits[0].DisplayColumns[1].Name;
            cboPaymentMode.Splits[0].DisplayColumns[1].Visible = false;
            cboPaymentMode.ColumnHeaders = false;
        }

        private void cboPaymentMode_TextChanged(object sender, EventArgs e)
        {
            if (GeneralClass.SwilConvert.ToString(cboPaymentMode.SelectedValue) == "R")
            {
                txtPaymentDays.Enabled = true;
            }
            else
            {
                txtPaymentDays.Enabled = false;
                txtPaymentDays.Text = "0";

            }

        }

        private void cboCarrier_ValueChange(object sender, EventArgs  e)
        {
            dsInvoice.Transaction[0].Carrier = GeneralClass.SwilConvert.ToString(cboCarrier.Columns["Carrier"].Value);
        }


        #endregion

        public ZenroLor.BrironexLabel lblFreightType;
        public Custom_Controls.cboFreightType cboFreightType;
        public ZenroLor.BrironexTextBox txtFreightAmt;

        public ZenroLor.BrironexLabel lblFreightAmt;
        public ZenroLor.BrironexLabel lblCarrier;

        #region Base Controls

        private VelveMex.DataSets.dsPurchase dsInvoice;
        private ZenroLor.BrironexBindingSource bsBase;
        public ZenroLor.BrironexDateTimePicker dtpLRDate;

        #endregion
        public bool DispPaymentTerms;
        public bool IsCancel = false; //Is set to true if Cancel Button is Pressed
        public Custom_Controls.cboCarrier cboCarrier;
        public ZenroLor.BrironexTextBox txtPermitNo;
        public ZenroLor.BrironexLabel lblRoadPermitNo;
        public ZenroLor.BrironexLabel lblLRDate;

        public ZenroLor.BrironexTextBox txtLRNo;
        public ZenroLor.BrironexTextBox txtNoOfCases;

        public ZenroLor.BrironexLabel lblLRNo;
        public ZenroLor.BrironexLabel lblNoOfCases;

        private ZenroLor.BrironexGroupBox gbPaymentTerms;
        public ZenroLor.BrironexLabel lblPaymentDays;

        public ZenroLor.BrironexDateTimePicker dtpDeliveryDate;
        public ZenroLor.BrironexLabel lblDeliveryDate;

        public ZenroLor.BrironexTextBox txtPaymentDays;

        public ZenroLor.BrironexLabel lblPaymentMode;
        public ZenroLor.BrironexComboBox cboPaymentMode;
    }
}
