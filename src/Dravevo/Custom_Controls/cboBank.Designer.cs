namespace Dravevo.Custom_Controls
{
    public partial class cboBank : BrironexComboBox
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private wsTrekkerWinServices.wsBankServices objwsBank;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this._dropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // dropdown
            // 
            this._dropDownList.RowDivider.Color = System.Drawing.Color.DarkGray;
            this._dropDownList.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            ((System.ComponentModel.ISupportInitialize)(this._dropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion

        public cboBank()
        {
            InitializeComponent();
            SetWS();
        }
        public cboBank(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop)
        {
            InitializeComponent();
            SetProperties(x, y, width, height, Name, TabIndex, TabStop);
            SetWS();
        }
        public cboBank(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop,object Tag)
        {
            InitializeComponent();
            base.SetProperties(x, y, width, height, Name, TabIndex, TabStop, Tag);
            SetWS();
        }
        private void SetWS()
        {
            this.FormTag = 201;
            this.FormInfo = "Dravevo.CommonUI.BankMaster";
            objwsBank = new wsTrekkerWinServices.wsBankServices();
            objwsBase = objwsBank;
            dtList = objwsBank.dsBankList.Bank_Mas;
            this.UniqueColumn = objwsBank.UniqueColumn;
            this.DisplayMem = this.UniqueColumn;
            ValueMem = "PKID";
        }
    }
}
