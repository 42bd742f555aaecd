using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Data;


namespace Dravevo.Receivable
{
    public class frmChequeBook : Dravevo.Base.frmPopupBase
    {
        #region Variables...

        wsTrekkerWinServices.wsChequeBook objwsChequeBook = new wsTrekkerWinServices.wsChequeBook();
        VelveMex.DataSets.dsMessage dsMessages;
        frmDetailGridmsg frmMsg;
        ZenroLor.BrironexBindingSource bsBase = new ZenroLor.BrironexBindingSource();
        VelveMex.DataSets.dsChequeBook dsChequeBook;

        public bool IsIssueMultiChq = false;

        private ZenroLor.BrironexLabel lblBank;
        private Dravevo.Custom_Controls.cboAccount cboBank;
        private ZenroLor.BrironexTextBox txtTo;
        private ZenroLor.BrironexLabel lblTo;
        private ZenroLor.BrironexTextBox txtNoOfCheque;
        private ZenroLor.BrironexLabel lblNoOfCheques;
        private ZenroLor.BrironexTextBox txtChequeNoFrom;
        private ZenroLor.BrironexLabel lblChequeNoFrom;
        private ZenroLor.BrironexLabel lblIssueTo;
        private Dravevo.Custom_Controls.cboAccount cboAccount;
        private ZenroLor.BrironexLabel lblChqAmount;
        private ZenroLor.BrironexTextBox txtChqAmount;
        private Dravevo.Custom_Controls.btnCheque btnCheque;
        private System.ComponentModel.IContainer components;
        #endregion

        #region Constructor...
        
        public frmChequeBook()
        {
            InitializeComponent();
            CreateControls();
            dsChequeBook = objwsChequeBook.dsChequeBook;
        }

        public frmChequeBook(object Tag)
        {
            InitializeComponent();
            CreateControls();
            this.Tag = Tag;  
            dsChequeBook = objwsChequeBook.dsChequeBook;
        }

        #endregion

        # region Events...

        private void frmChequeBook_Load(object sender, EventArgs e)
        {
            VelveMex.DataSets.drChequeBook drNew = dsChequeBook.ChequeBook.GetNewRow();
            dsChequeBook.ChequeBook.AddRow(drNew);

            SetFormLoad();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void cboBank_ValueChange(object sender, EventArgs e)
        {
            btnCheque.PKBankAccountID = GeneralClass.SwilConvert.ToInt64(cboBank.SelectedValue);
        }

        private void txtNoOfCheque_TextChanged(object sender, EventArgs e)
        {
            FillTextBox();
        }

        private void txtChequeNoFrom_TextChanged(object sender, EventArgs e)
        {
            FillTextBox();
        }

        private void btnCheque_Click(object sender, EventArgs e)
        {
            if (btnCheque.dsChequeList.Tables[0].Rows.Count > 0 && btnCheque.strFilterCheque != null)
            {
                btnCheque.dsChequeList.Tables[0].Columns.Remove("CheckIt");
                dsChequeBook.Clear();
                DataRow[] drFilterCheque;

                foreach (DataRow dr in btnCheque.dsFilterXml.Tables[0].Rows)
                {                   
                    drFilterCheque = btnCheque.dsChequeList.Tables[0].Select("PKID='" + GeneralClass.SwilConvert.ToInt64(dr["PKID"]) + "'");
                    dsChequeBook.ChequeBook.Rows.Add(drFilterCheque[0].ItemArray);

                }
            }
        }

        #endregion Events...

        #region  User Defined Methods...

        private void CreateControls()
        {
            this.components = new System.ComponentModel.Container();

            btnCancel.Location = new System.Drawing.Point(385, 134);
            btnCancel.TabIndex = 5;
            btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnCancel.Text = "Exit";

            btnSave.Location = new System.Drawing.Point(315, 134);
            btnSave.TabIndex = 4;
            btnSave.Click += new System.EventHandler(this.btnSave_Click);

            this.btnReturnBack.Location = new System.Drawing.Point(305, 139);


            lblBank = new ZenroLor.BrironexLabel(components, 10, 17, 50, 22, "Bank", "lblBank");
            cboBank = new Dravevo.Custom_Controls.cboAccount(120, 15, 318, 20, "cboBank", 0, true);
            cboBank.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cboBank.IsBankAccounts = true;
            cboBank.ValueChange += new ZenroLor.BrironexComboBox.MyEventHandlerOnValueChange(this.cboBank_ValueChange);

            lblChequeNoFrom = new ZenroLor.BrironexLabel(components, 10, 47, 110, 22, "Cheque No From", "lblChequeNoFrom");
            txtChequeNoFrom = new ZenroLor.BrironexTextBox(120, 45, 100, 20, "txtChequeNoFrom", 1, true, true, 0, true);
            txtChequeNoFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtChequeNoFrom.TextChanged += new System.EventHandler(this.txtChequeNoFrom_TextChanged);

            btnCheque = new Dravevo.Custom_Controls.btnCheque(components, 120, 45, 100, 25, 1, true, "Cheques", "btnCheque");
            btnCheque.Click += new System.EventHandler(this.btnCheque_Click);
            btnCheque.Visible = false;

            lblNoOfCheques = new ZenroLor.BrironexLabel(components, 225, 47, 95, 22, "No Of Cheques", "lblNoOFCheques");
            txtNoOfCheque = new ZenroLor.BrironexTextBox(335, 45, 100, 20, "txtNoOFCheque", 2, true, false, 0, true);
            txtNoOfCheque.IsInteger = true;
            txtNoOfCheque.Text = "1";
            txtNoOfCheque.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtNoOfCheque.TextChanged += new System.EventHandler(this.txtNoOfCheque_TextChanged);

            lblTo = new ZenroLor.BrironexLabel(components, 80, 77, 25, 22, "To", "lblTo");
            txtTo = new ZenroLor.BrironexTextBox(120, 75, 100, 20, "txtTo", 2, false, false, 0, false);
            txtTo.IsInteger = true;
            txtTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            lblChqAmount = new ZenroLor.BrironexLabel(components, 225, 47, 105, 22, " Cheque Amount", "lblChqAmount");
            lblChqAmount.Visible = false;
            txtChqAmount = new ZenroLor.BrironexTextBox(335, 45, 100, 20, "txtChqAmount", 2, true, false, 0, true);
            txtChqAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtChqAmount.Visible = false;

            lblIssueTo = new ZenroLor.BrironexLabel(components, 10, 77, 60, 22, "Issue To", "lblIssueTo");
            lblIssueTo.Visible = false; 
            cboAccount = new Dravevo.Custom_Controls.cboAccount(120, 75, 318, 20, "cboAccount", 3,true);
            cboAccount.Visible = false; 
            
            gbBase.Controls.Add(this.lblBank);
            gbBase.Controls.Add(this.cboBank);           
            gbBase.Controls.Add(this.lblChequeNoFrom);
            gbBase.Controls.Add(this.txtChequeNoFrom);
            gbBase.Controls.Add(this.lblNoOfCheques);
            gbBase.Controls.Add(this.txtNoOfCheque);
            gbBase.Controls.Add(this.lblTo);
            gbBase.Controls.Add(this.txtTo);
            gbBase.Controls.Add(this.btnCheque);
            gbBase.Controls.Add(this.lblIssueTo);
            gbBase.Controls.Add(this.cboAccount);
            gbBase.Controls.Add(this.lblChqAmount);
            gbBase.Controls.Add(this.txtChqAmount);

            gbBase.Size = new System.Drawing.Size(450, 130);

        }

        private void SetFormLoad()
        { 
            #region Binding
            
            bsBase.DataSource = dsChequeBook.ChequeBook;

            this.txtChequeNoFrom.DataBindings.Add(new Binding("Text", bsBase, "ChequeNo", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtTo.DataBindings.Add(new Binding("Text", bsBase, "EndTo", false, DataSourceUpdateMode.OnPropertyChanged, null));
            this.txtChqAmount.DataBindings.Add(new Binding("Text", bsBase, "ChequeAmount", false, DataSourceUpdateMode.OnPropertyChanged, null));
            this.cboBank.DataBindings.Add(new Binding("SelectedValue", bsBase, "FKBankID", false, DataSourceUpdateMode.OnPropertyChanged, null));
            this.cboAccount.DataBindings.Add(new Binding("SelectedValue", bsBase, "FKAccountID", false, DataSourceUpdateMode.OnPropertyChanged, null));

            bsBase.CurrencyManager.Position = 0;

            #endregion

            if (this.IsIssueMultiChq)
            {
                this.Text = "Issue Cheque Book";
                txtChequeNoFrom.Visible = false;
                txtNoOfCheque.Visible = false;
                lblChequeNoFrom.Visible = false;
                lblNoOfCheques.Visible = false;
                lblTo.Visible = false;
                txtTo.Visible = false;

                lblIssueTo.Visible = true;
                cboAccount.Visible = true;
                btnCheque.Visible = true;
                lblChqAmount.Visible = true;          
                txtChqAmount.Visible = true;
            }
            
        }

        private void SaveData()
        {
            try
            {
                if (ValidData())
                {
                    objwsChequeBook.wsSaveData();
                    this.Close();
                }
                
            }
            catch (Exception Ex)
            {

                SystemClass.GlobalError.Show(Ex.Message, this.Text.Substring(0, Math.Min(this.Text.Length, 30)));
            }
        }

        private bool ValidData()
        {

            objwsChequeBook.IsIssueMulti= !IsIssueMultiChq;
            dsMessages = objwsChequeBook.wsValidData();

            if (dsMessages.Messages.Count > 0)
            {
                frmMsg = new frmDetailGridmsg();
                frmMsg.Show(dsMessages.Messages, SystemClass.GlobalError.GetMessage("SaveNtAllow"), frmDetailGridmsg.BrironexMessageBoxButtons.OK);
                return false;
            }
            if (dsMessages.Warnings.Count > 0)
            {
                frmMsg = new frmDetailGridmsg();
                if (frmMsg.Show(dsMessages.Warnings, SystemClass.GlobalError.GetMessage("SelToSave"), "Warnings", frmDetailGridmsg.BrironexMessageBoxButtons.YesNo))
                {
                    return false;
                }
            }
            if (GeneralClass.SwilConvert.ToInt32(txtNoOfCheque.Text) == 0)
            {
                SystemClass.GlobalError.Show("InsertMoreThan1", "ChequeBook", MessageBoxButtons.OK);
                return false;
            }

            return true;
        }

        private void FillTextBox()
        {
            int NoofCheque;
            NoofCheque = GeneralClass.SwilConvert.ToInt32(txtNoOfCheque.Text);

            if (!IsIssueMultiChq)
            {
                if (NoofCheque > 0)
                {
                    Int64 ChequeNo = SystemClass.General.GetNumber(txtChequeNoFrom.Text);
                    string strPrefix = txtChequeNoFrom.Text.Replace(GeneralClass.SwilConvert.ToString(ChequeNo), "");
                    txtTo.Text = GeneralClass.SwilConvert.ToString(strPrefix + (NoofCheque + ChequeNo - 1));
                }
                else
                {
                    txtTo.Text = "";
                }
            }           
        }
        #endregion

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
            this.SuspendLayout();
            // 
            // gbBase
            // 
            this.gbBase.Size = new System.Drawing.Size(535, 322);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(475, 327);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(405, 327);
            // 
            // btnReturnBack
            // 
            this.btnReturnBack.Location = new System.Drawing.Point(458, 180);
            // 
            // frmChequeBook
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(458, 180);
            this.Name = "frmChequeBook";
            this.Text = "Cheque Book";
            this.Load += new System.EventHandler(this.frmChequeBook_Load);
            this.ResumeLayout(false);
        }
    }

}
