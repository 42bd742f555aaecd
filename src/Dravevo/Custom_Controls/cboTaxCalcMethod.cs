/*
 * A combo of three fixed tax calculation methods, each shown by its description and returning a
 * one-letter code: T, R or N. The list is built only while the combo is empty, so later
 * SetDropDown calls leave the existing items and settings as they are.
 */
using System.ComponentModel;
using ZenroLor;
using C1.Win.C1List;

namespace Dravevo.Custom_Controls
{
    public class cboTaxCalcMethod : BrironexComboBox
    {
        #region Windows Forms Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        //Required by the Designer
        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        #endregion

        #region Constructor
        public cboTaxCalcMethod()
        {
            //This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        public cboTaxCalcMethod(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop)
        {
            //This call is required by the Windows Form Designer.
            InitializeComponent();

            base.SetProperties(x, y, width, height, Name, TabIndex, TabStop);
        }
        #endregion Constructor

        public override void SetDropDown()
        {
            if (ListCount == 0)
            {
                base.DataMode = DataModeEnum.AddItem;
                // Joining the string and the char gives texts such as "Claim Tax & Adjust;T". The
                // part before the semicolon goes to column 0 and the letter goes to column 1.
                base.AddItem("Claim Tax & Adjust;" + 'T');
                base.AddItem("Claim Tax & Not Adjust;" + 'R');
                base.AddItem("Do Not Refund Tax;" + 'N');
                // The letter codes are not integers, so SelectedValueIsInt is switched off;
                // AutoSelect is turned on as well.
                this.SelectedValueIsInt = false;
                this.AutoSelect = true;
                // Description column 0 is shown and autosized and code column 1 is hidden. The
                // horizontal scroll bar and the headers are turned off.
                this.DisplayMember = this.Splits[0].DisplayColumns[0].Name;
                this.ValueMember = this.Splits[0].DisplayColumns[1].Name;
                this.Splits[0].DisplayColumns[1].Visible = false;
                this.Splits[0].DisplayColumns[0].ColumnDivider.Style = LineStyleEnum.None;
                this.Splits[0].DisplayColumns[0].AutoSize();

                this.Splits[0].HScrollBar.Style = C1.Win.C1List.ScrollBarStyleEnum.None;
                this.ColumnHeaders = false;
                AfterSetDropDown();
            }
        }
    }
}
