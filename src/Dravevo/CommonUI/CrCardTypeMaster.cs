/*
 * Master screen for credit card types, built on frmBaseFormView. The constructor runs the designer
 * setup, stores Tag and nUID, then calls CreateControls. CreateControls fills the base fields
 * objwsBase, dsBase, UniqueColumn and bsBase from a wsCrCardTypeMaster service object and its
 * dsCreditCardType dataset, with bsBase over the CreditCardType_Mas table, and places the input
 * controls inside gbBase. SetFormLoad then binds each control to a column of the current bsBase
 * row, so edits go straight into that table. CreateControls has to run before SetFormLoad, because
 * the bindings use bsBase and the controls it creates.
 */
using C1.Win.C1DynamicHelp;
using C1.Win.C1Ribbon;
using C1.Win.C1Sizer;
using System;
using System.ComponentModel;
using VelveMex.DataSets;
using System.Drawing;
using System.Windows.Forms;
using ZenroLor;
using Dravevo.Base;
using Dravevo.Custom_Controls;

namespace Dravevo.CommonUI
{
    public partial class CrCardTypeMaster : frmBaseFormView
    {
        #region Declarations
        /// <summary>
        /// The same object as dsBase, kept with its concrete type so that CreditCardType_Mas can be
        /// reached without a cast.
        /// </summary>
        dsCreditCardType dsCreditCardType;
        BrironexLabel lblCardMan;
        BrironexLabel lblCard;
        BrironexLabel lblAssembly;
        BrironexLabel lblClass;
        BrironexLabel lblMethod;
        BrironexLabel lblParameter;
        BrironexTextBox txtAssembly;
        BrironexTextBox txtClass;
        BrironexTextBox txtMethod;
        BrironexTextBox txtParameter;
        BrironexTextBox txtCreditCard;
        BrironexLabel lblAccountMan;
        BrironexLabel lblAccount;
        private cboAccount cboAccount;
        #endregion

        BrironexCheckBox chkShowInRpt;
        /// <summary>
        /// Tag and nUID are stored before CreateControls runs, so they are already set when the
        /// controls are built.
        /// </summary>
        public CrCardTypeMaster(object Tag, Int64 nUID)
        {
            InitializeComponent();
            this.Tag = Tag;
            this.nUID = nUID;
            CreateControls();
        }
        public override void CreateControls()
        {
            // The service object supplies both the dataset and the unique column below, so it has
            // to be created first.
            objwsBase = new wsTrekkerWinServices.wsCrCardTypeMaster();
            dsBase = dsCreditCardType = (dsCreditCardType)((wsTrekkerWinServices.wsCrCardTypeMaster)objwsBase).dsCreditCardType;

            UniqueColumn = ((wsTrekkerWinServices.wsMaster)(wsTrekkerWinServices.wsCrCardTypeMaster)objwsBase).UniqueColumn;

            // Binding source that every control in SetFormLoad binds to; it points at the single
            // CreditCardType_Mas table of the service's dataset.
            bsBase = new BrironexBindingSource();
            bsBase.DataSource = dsCreditCardType.CreditCardType_Mas;


            // InitializeComponent leaves components null, so the container is created here; the
            // labels below receive it, and Dispose releases it.
            this.components = new System.ComponentModel.Container();

            // Child index 0 is the front of the Controls z-order, so gbBase is drawn above its
            // sibling controls.
            this.Controls.SetChildIndex(this.gbBase, 0);

            this.lblCardMan = new ZenroLor.BrironexLabel(components, 65, 10, "lblCardMan", true);
            this.lblCard = new ZenroLor.BrironexLabel(components, 75, 13, 128, 25, "Credit Card Type", "lblCard");
            this.txtCreditCard = new ZenroLor.BrironexTextBox(210, 13, 200, 22, "txtCreditCard", 0, true, false, 0, true);

            // Caps typed input at 50 characters, while the assembly, class and method boxes allow
            // 200.
            this.txtCreditCard.MaxLength = 50;
            this.lblAccountMan = new ZenroLor.BrironexLabel(components, 64, 45, "lblAccountMan", true);
            this.lblAccount = new ZenroLor.BrironexLabel(components, 75, 48, 80, 25, "Account", "lblAccount");
            // The account combo later binds its SelectedValue to FKPostingID, so this picks a
            // posting account by key rather than by text.
            this.cboAccount = new Dravevo.Custom_Controls.cboAccount(210, 48, 200, 22, "cboAccount", 1, true);
            
            this.lblAssembly = new ZenroLor.BrironexLabel(components, 75, 80, 80, 25, "Assembly", "lblAssembly");
            this.txtAssembly = new ZenroLor.BrironexTextBox(210, 80, 200, 22, "txtAssembly", 2, true, false, 0, true);
            this.txtAssembly.MaxLength = 200;
            this.lblClass = new ZenroLor.BrironexLabel(components, 75, 118, 80, 25, "Class", "lblClass");
            this.txtClass = new ZenroLor.BrironexTextBox(210, 118, 200, 22, "txtClass", 3, true, false, 0, true);
            this.txtClass.MaxLength = 200;
            this.lblMethod = new ZenroLor.BrironexLabel(components, 75, 153, 80, 25, "Method", "lblMethod");
            this.txtMethod = new ZenroLor.BrironexTextBox(210, 153, 200, 22, "txtMethod", 4, true, false, 0, true);
            this.txtMethod.MaxLength = 200;
            this.lblParameter = new ZenroLor.BrironexLabel(components, 75, 190, 80, 25, "Parameter", "lblParameter");
            this.txtParameter = new ZenroLor.BrironexTextBox(210, 190, 200, 22, "txtParameter", 5, true, false, 0, true);
            this.chkShowInRpt = new ZenroLor.BrironexCheckBox(75, 222, 87, 25, "chkShowInRpt", "Show Detail In Report", 6, true);
            this.gbBase.Controls.Add(this.lblCardMan);
            this.gbBase.Controls.Add(this.lblCard);
            this.gbBase.Controls.Add(this.txtCreditCard);
            this.gbBase.Controls.Add(this.lblAccountMan);
            this.gbBase.Controls.Add(this.lblAccount);
            this.gbBase.Controls.Add(this.cboAccount);
            this.gbBase.Controls.Add(this.lblAssembly);
            this.gbBase.Controls.Add(this.lblClass);
            this.gbBase.Controls.Add(this.lblMethod);
            this.gbBase.Controls.Add(this.lblParameter);
            this.gbBase.Controls.Add(this.txtAssembly);
            this.gbBase.Controls.Add(this.txtClass);
            this.gbBase.Controls.Add(this.txtMethod);
            this.gbBase.Controls.Add(this.txtParameter);
            this.gbBase.Controls.Add(this.chkShowInRpt);
        }
        public override void SetFormLoad()
        {
            

            // The account drop-down is prepared before its SelectedValue binding is added below,
            // so the bound FKPostingID key has a list to be matched against.
            cboAccount.SetDropDown();
            // OnPropertyChanged writes each keystroke into the current row at once, not only when
            // the control loses focus or validates.
            this.txtCreditCard.DataBindings.Add("Text", bsBase, "CreditCardType", false, DataSourceUpdateMode.OnPropertyChanged, "");
            this.cboAccount.DataBindings.Add("SelectedValue", bsBase, "FKPostingID", false, DataSourceUpdateMode.OnPropertyChanged, "");
            this.txtAssembly.DataBindings.Add("Text", bsBase, "Assembly", false, DataSourceUpdateMode.OnPropertyChanged, "");
            this.txtClass.DataBindings.Add("Text", bsBase, "Class", false, DataSourceUpdateMode.OnPropertyChanged, "");
            this.txtMethod.DataBindings.Add("Text", bsBase, "Method", false, DataSourceUpdateMode.OnPropertyChanged, "");
            this.txtParameter.DataBindings.Add("Text", bsBase, "Parameter", false, DataSourceUpdateMode.OnPropertyChanged, "");
            // The check box maps to the ShowAsColumn column, although its caption reads Show
            // Detail In Report.
            this.chkShowInRpt.DataBindings.Add("Checked", bsBase, "ShowAsColumn", false, DataSourceUpdateMode.OnPropertyChanged, "");

            // The credit card text box comes first in the layout and is the only field with a
            // required marker beside it apart from the account.
            FirstControlToFocused = txtCreditCard;


        }




        #region Component Designer generated code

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
            // components is created in CreateControls, which the constructor always calls, so by
            // the time of a disposing call it normally holds the labels handed to it.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.bsBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).BeginInit();
            this.SuspendLayout();
            // 
            // bsBase
            // 
            this.hlpBase.SetHelpTopic(this.bsBase, ((C1.Win.C1DynamicHelp.MapItem)(null)));
            // 
            // errRemark
            // 
            this.hlpBase.SetHelpTopic(this.errRemark, ((C1.Win.C1DynamicHelp.MapItem)(null)));
            // 
            // rbnBase
            // 
            this.rbnBase.Selectable = false;
            this.rbnBase.Size = new System.Drawing.Size(480, 156);
            this.rbnBase.SupportsKeyTips = false;
            this.rbnBase.ToolTipSettings.IsBalloon = true;
            // 
            // gbBase
            // 
            this.gbBase.Size = new System.Drawing.Size(480, 630);
            // 
            // slBase
            // 
            this.slBase.Enabled = true;
            this.slBase.SetAutoResize(this, true);
            // 
            // CrCardTypeMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(485, 405);
            this.hlpBase.SetHelpTopic(this, ((C1.Win.C1DynamicHelp.MapItem)(null)));
            this.Name = "CrCardTypeMaster";
            this.Text = "Credit Card Type";
            ((System.ComponentModel.ISupportInitialize)(this.bsBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
