using System.ComponentModel;
using C1.Win.C1List;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// Excise types of a document: none (N) and the excise types I, R and P the bill calculation knows.
    /// </summary>
    public class cboExciseType : BrironexComboBox
    {
        private System.ComponentModel.IContainer components;

        public cboExciseType()
        {
            InitializeComponent();
        }

        public cboExciseType(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop)
        {
            InitializeComponent();
            base.SetProperties(x, y, width, height, Name, TabIndex, TabStop);
        }

        public cboExciseType(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop, object Tag)
        {
            InitializeComponent();
            this.SetProperties(x, y, width, height, Name, TabIndex, TabStop, Tag);
        }

        /// <summary>
        /// Items are "text;code" pairs: the text is shown, the code is the value.
        /// </summary>
        public override void SetDropDown()
        {
            this.DataMode = DataModeEnum.AddItem;
            this.ClearItems();
            this.AddItem("None;N");
            this.AddItem("Inclusive;I");
            this.AddItem("Rate Wise;R");
            this.AddItem("Paid;P");
            this.SelectedValueIsInt = false;
            this.DisplayMember = this.Splits[0].DisplayColumns[0].Name;
            this.ValueMember = this.Splits[0].DisplayColumns[1].Name;
            this.Splits[0].DisplayColumns[1].Visible = false;
            this.ColumnHeaders = false;
            AfterSetDropDown();
        }

        /// <summary>
        /// Puts the choice back to None: the list is filled when empty and "N" is selected.
        /// </summary>
        public void SetExciseType()
        {
            if (this.ListCount == 0)
                SetDropDown();
            this.SelectedValue = "N";
        }

        /// <summary>
        /// Code of the chosen excise type, "N" when none is chosen.
        /// </summary>
        public string GetExciseType()
        {
            string Type = GeneralClass.SwilConvert.ToString(this.SelectedValue);
            return Type == "" ? "N" : Type;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
