#pragma warning disable 1591

namespace Dravevo.Custom_Controls
{
    public class cboAccGrpType:BrironexComboBox
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public cboAccGrpType()
        {
            this.Name = "cboAccGrpType";
        }

        public cboAccGrpType(int x, int y, int width, int height, string Name, int TabIndex,bool TabStop)
        {
            this.Name = "cboAccGrpType";
            SetProperties(x, y, width, height, Name, TabIndex, TabStop);
        }

        private void AddItems()
        {
            this.DataMode=C1.Win.C1List.DataModeEnum.AddItem;
            ClearItems();
            AddItem("B;Balance Sheet");
            AddItem("P;Profit & Loss");
            AddItem("T;Trading");
           
            SelectedValueIsInt = false;
            ColumnHeaders = false;
            this.AfterSetDropDown();
        }

        public override void SetDropDown()
        {
            AddItems();
            DisplayMember = Splits[0].DisplayColumns[1].Name;
            ValueMember = Splits[0].DisplayColumns[0].Name;
            Splits[0].DisplayColumns[0].Visible = false;
            Splits[0].DisplayColumns[1].Visible = true;
            Splits[0].DisplayColumns[1].AutoSize();
            Splits[0].DisplayColumns[0].ColumnDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            Splits[0].DisplayColumns[1].ColumnDivider.Style = C1.Win.C1List.LineStyleEnum.None;
        }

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
    }
}
