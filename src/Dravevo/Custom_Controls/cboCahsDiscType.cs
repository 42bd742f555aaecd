/*
 * Fills a combo box with three discount-type rows, each a display text and a one-letter code
 * joined by a semicolon. SetDropDown reloads them, shows column 0, takes column 1 as a string
 * value, and hides that column and the headers.
 */
using C1.Win.C1List;
using ZenroLor;

namespace Dravevo.Custom_Controls
{
    public partial class cboCahsDiscType : BrironexComboBox
    {
        public cboCahsDiscType()
        {
            InitializeComponent();
            AddItems();
        }

        private void AddItems()
        {
            DataMode = DataModeEnum.AddItem;
            // Clearing first stops the constructor and SetDropDown calls from adding the rows
            // twice.
            ClearItems();
            AddItem(SystemClass.General.gblstrHomeCurrencyName + ";U");
            AddItem("% Of Item Value " + ";I");
            AddItem("% Of Net Value " + ";N");
            // The values are letters, so they are not read as integers.
            SelectedValueIsInt = false;
            AfterSetDropDown();
        }

        public override void SetDropDown()
        {
            AddItems();
            DisplayMember = Splits[0].DisplayColumns[0].Name;
            ValueMember = Splits[0].DisplayColumns[1].Name;
            Splits[0].DisplayColumns[1].Visible = false;
            ColumnHeaders = false;
            SelectedValueIsInt = false;
            AfterSetDropDown();
        }
    }
}
