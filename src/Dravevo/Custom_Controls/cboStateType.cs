/*
 * A two-item combo box with the entries State and Union Territory. SetDropDown adds the items,
 * then binds the first column as display text and the hidden second column as the value.
 */
using System.Windows.Forms;

using C1.Win.C1List;

using ZenroLor;
using wsTrekkerWinServices;
using GeneralClass;
using SystemClass;

namespace Dravevo.Custom_Controls
{
    public class cboStateType : BrironexComboBox
    {
        #region Construtors

        public cboStateType(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop)
        {
            SetProperties(x, y, width, height, Name, TabIndex, TabStop);
        }

        #endregion

        #region ForCombo

        private void AddItems()
        {
            DataMode = DataModeEnum.AddItem;

            ClearItems();

            AddItem("State;S");
            AddItem("Union Territory;U");

           
            SelectedValueIsInt = false;
            AfterSetDropDown();
        }

        public override void SetDropDown()
        {
            AddItems();

            // Column 0 holds the text before the semicolon in each item and column 1 the letter
            // after it; for example, State gives S.
            DisplayMember = Splits[0].DisplayColumns[0].Name;
            ValueMember = Splits[0].DisplayColumns[1].Name;

            Splits[0].DisplayColumns[1].Visible = false;

            ColumnHeaders = false;
        }

        #endregion
    }
}
