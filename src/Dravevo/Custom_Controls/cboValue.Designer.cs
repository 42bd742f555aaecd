namespace Dravevo.Custom_Controls
{
    public class cboValue : BrironexComboBox
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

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
            this.components = new System.ComponentModel.Container();
        }

        #endregion
        public cboValue(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop)
        {
            InitializeComponent();
            base.SetProperties(x, y, width, height, Name, TabIndex, TabStop);
        }

        private void AddItems()
        {
            if (this.DataSource == null)
            {
                this.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
                this.ClearItems();
                this.AddItem("<;" + "0");
                this.AddItem(">;" + "1");
                this.AddItem("<=;" + "2");
                this.AddItem(">=;" + "3");
                this.AddItem("==;" + "4");
                this.AddItem("!=;" + "5");
                SelectedValueIsInt = false;
              
                this.AfterSetDropDown();
            }
        }
        public override void SetDropDown()
        {
            AddItems();
            this.DisplayMember = this.Splits[0].DisplayColumns[0].Name;
            this.ValueMember = this.Splits[0].DisplayColumns[1].Name;
            this.Splits[0].DisplayColumns[1].Visible = false;
            this.ColumnHeaders = false;
        }
    }}
