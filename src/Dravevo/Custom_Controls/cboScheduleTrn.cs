/*
 * A combo offering a fixed list of sales and purchase transaction types, each paired with a
 * numeric code that serves as the selected value. The list is rebuilt in AddItem mode on every
 * SetDropDown call. The code column is hidden and headers are off, so only the type names show.
 */
using ZenroLor;
using C1.Win.C1List;

namespace Dravevo.Custom_Controls
{
    public class cboScheduleTrn : ZenroLor.BrironexComboBox
    {
        //Required by the Designer
        private System.ComponentModel.IContainer components;

        #region "Constructor"
        public cboScheduleTrn(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop)
        {

            //This call is required by the Windows Form Designer.
            InitializeComponent();

            //Add any initialization after the InitializeComponent() call
            base.SetProperties(x, y, width, height, Name, TabIndex, TabStop);
            // The drop-down is set to 200 wide whatever width is passed for the box itself.
            DropDownWidth = 200;
        }
        #endregion
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }
        public override void SetDropDown()
        {
                DataMode = DataModeEnum.AddItem;
                // Clearing first keeps repeated calls from stacking a second copy of the twelve
                // entries.
                ClearItems();
                // The text before the semicolon lands in column 0 and the name after it lands in
                // column 1, which is what ValueMember and DisplayMember pick up below.
                AddItem("385;Sales Challan");
                AddItem("388;Sales Credit Note");
                AddItem("389;Sales  Debit Note");
                AddItem("383;Sales Invoice");
                AddItem("382;Sales Order");
                AddItem("386;Sales Return");
                AddItem("311;Purchase Challan");
                AddItem("314;Purchase Credit Note");
                AddItem("309;Purchase Debit Note");
                AddItem("304;Purchase Invoice");
                AddItem("302;Purchase Order");
                AddItem("306;Purchase Return");
            

            this.DisplayMember = Splits[0].DisplayColumns[1].Name;
            this.ValueMember = Splits[0].DisplayColumns[0].Name;
            this.Splits[0].DisplayColumns[0].Visible = false;
            this.Splits[0].DisplayColumns[1].Visible = true;
            this.Splits[0].DisplayColumns[1].AutoSize();
            this.Splits[0].DisplayColumns[1].ColumnDivider.Style = LineStyleEnum.None;
            this.ColumnHeaders = false;
            // Selected values are not treated as integers here.
            SelectedValueIsInt = false;
            AfterSetDropDown();

        }

        #region "Windows Forms Designer generated code"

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

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
