using System.ComponentModel;
using C1.Win.C1List;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// What a surcharge of a tax is taken on, as the bill calculation reads it: S adds the surcharge points to the tax rate, T takes the surcharge percent of the tax rate, N does both.
    /// </summary>
    public class cboTaxAppliedOn : BrironexComboBox
    {
        private System.ComponentModel.IContainer components;

        public cboTaxAppliedOn()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Items are "text;code" pairs: the text is shown, the code is the value.
        /// </summary>
        public override void SetDropDown()
        {
            this.DataMode = DataModeEnum.AddItem;
            this.ClearItems();
            this.AddItem("Rate;S");
            this.AddItem("Tax;T");
            this.AddItem("Rate + Tax;N");
            this.SelectedValueIsInt = false;
            this.DisplayMember = this.Splits[0].DisplayColumns[0].Name;
            this.ValueMember = this.Splits[0].DisplayColumns[1].Name;
            this.Splits[0].DisplayColumns[1].Visible = false;
            this.ColumnHeaders = false;
            AfterSetDropDown();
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
