using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Dravevo.Base;
using ZenroLor;
using VelveMex.DataSets;

using C1.Win.C1TrueDBGrid;
using C1.Win.C1List;

namespace Dravevo.CommonUI
{
    /// <summary>
    //Gets the list of Credit Card Type
    /// </summary>    
    public class frmCrCardTypeMaster : Dravevo.Base.frmBaseFormView
    {

        #region Public Variables

        dsCreditCardType dsCreditCardTypeList;

        dsCreditCardType dsCreditCardType;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public frmCrCardTypeMaster()
        {
            InitializeComponent();
            this.Tag = SystemClass.General.Master.CreditCardType;
            CreateControls();
        }

        /// <summary>
        /// Constructor
        /// with tag
        /// </summary>
        /// <param name="Tag">frmForm Tag</param>
        public frmCrCardTypeMaster(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
            CreateControls();
            FormInfo = "Dravevo.CommonUI.CrCardTypeMaster";
        }

        #endregion

        #region Functions
         
        public override void CreateControls()
        {
            objwsBase = new wsTrekkerWinServices.wsCrCardTypeMaster();
            dsBaseList = dsCreditCardTypeList = ((wsTrekkerWinServices.wsCrCardTypeMaster)objwsBase).dsCreditCardTypeList;
            dsBase = dsCreditCardType = ((wsTrekkerWinServices.wsCrCardTypeMaster)objwsBase).dsCreditCardType;
            UniqueColumn = ((wsTrekkerWinServices.wsCrCardTypeMaster)objwsBase).UniqueColumn;
        }

        /// <summary>
        /// Set Form Load Methods
        /// </summary>
        public override void SetFormLoad()
        {
            base.SetFormLoad();
            SetDropDown();
        }
        
        /// <summary>
        /// Set Dropdown for grid columns
        /// </summary>
        private void SetDropDown()
        {
            FillAccountDropDown();      
        }

        /// <summary>
        /// Fill account dorpdown
        /// </summary>
        private void FillAccountDropDown()
        {
            
            dgName.SetDropDown(ddPostingAccount, "Account");
            ddPostingAccount.SetDropDown();
            ddPostingAccount.ColumnCaptionHeight = -1;            
        }

        /// <summary>
        /// after update
        /// </summary>
        private void dgName_AfterColumnUpdate(ColEventArgs e)
        {
            drCreditCardType dr = (drCreditCardType)((System.Data.DataRowView)dgName[dgName.Row]).Row;

            if (e.Column.DataColumn.DataField == "Account")
            {
                dr.Account = GeneralClass.SwilConvert.ToString(((DataSet)ddPostingAccount.DataSource).Tables[0].Rows[ddPostingAccount.Row]["Account"]);
                dr.FKPostingID = GeneralClass.SwilConvert.ToInt64(((DataSet)ddPostingAccount.DataSource).Tables[0].Rows[ddPostingAccount.Row]["PKAccountID"]);
            }
        }

        #endregion

        #region Dispose
        /// <summary>
        /// 
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
            
        #region Windows Form Designer generated code
        /// <summary>
        ///Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Custom_Controls.ddAccounts ddPostingAccount;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCrCardTypeMaster));
            C1.Win.C1TrueDBGrid.Style style1 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style2 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style3 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style4 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style5 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style6 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style7 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style8 = new C1.Win.C1TrueDBGrid.Style();
            this.ddPostingAccount = new Dravevo.Custom_Controls.ddAccounts();
            ((System.ComponentModel.ISupportInitialize)(this.dgName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            this.gbBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddPostingAccount)).BeginInit();
            this.SuspendLayout();
            // 
            // dgName
            // 
            this.dgName.ExtendRightColumn = false;
            this.dgName.FetchRowStyles = false;
            this.dgName.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgName.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgName.PreviewInfo.ZoomFactor = 75D;
            this.dgName.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgName.PrintInfo.PageSettings")));
            this.dgName.Size = new System.Drawing.Size(502, 281);
            this.dgName.PropBag = resources.GetString("dgName.PropBag");
            this.dgName.AfterColumnUpdate += new BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(this.dgName_AfterColumnUpdate);
            // 
            // gbBase
            // 
            this.gbBase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.gbBase.Controls.Add(this.ddPostingAccount);
            this.gbBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbBase.Location = new System.Drawing.Point(0, 156);
            this.gbBase.Size = new System.Drawing.Size(508, 302);
            this.gbBase.Controls.SetChildIndex(this.ddPostingAccount, 0);
            this.gbBase.Controls.SetChildIndex(this.dgName, 0);
            // 
            // frmCrCardTypeMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(509, 650);
            this.Name = "frmCrCardTypeMaster";
            this.Tag = "202";
            this.Text = "Credit Card Type ";
            this.Controls.SetChildIndex(this.rbnBase, 0);
            this.Controls.SetChildIndex(this.gbBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            this.gbBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddPostingAccount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
