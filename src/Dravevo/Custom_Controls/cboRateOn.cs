/*
 * A combo box that offers three choices for how a rate applies: a percentage of the net value, a
 * percentage of the item value, or an amount in the home currency. Each choice is stored as a
 * one-letter code. The constructor positions the control through SetProperties. SetDropDown fills
 * the list through AddItems, then shows column 0 as the display member and uses column 1 as the
 * value member.
 */
using System.ComponentModel;
using System.Windows.Forms;
using C1.Win.C1TrueDBGrid;
using  ZenroLor;
using GeneralClass;

namespace Dravevo.Custom_Controls
{
    public class cboRateOn : BrironexComboBox
    {
        private System.ComponentModel.IContainer components;
    
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #region constructor...
        public cboRateOn(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop)
        {
            InitializeComponent();
            SetProperties(x, y, width, height, Name, TabIndex, TabStop);
        }   
        
        #endregion

        #region Overridden functions...

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }

        #endregion

        #region private functions ...

        private void AddItems()
        {
            this.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.ClearItems();
            // Each item is "text;value", so selecting this one gives the value "N", and the next
            // two give "I" and "R".
            this.AddItem("% On Net Value;N");
            this.AddItem("% On Item Value;I");
            // The display text is the global home currency name as it stands when AddItems runs.
            this.AddItem(SystemClass.General.gblstrHomeCurrencyName + ";R");
            // The codes are letters, so SelectedValue stays a string such as "N" rather than being
            // treated as an integer.
            SelectedValueIsInt = false;
            this.AfterSetDropDown();
        }

        /// <summary>
        /// There is no empty-list check here. AddItems clears the list first, so each call rebuilds
        /// the items, and the currency item uses the current home currency name.
        /// </summary>
        public override void SetDropDown()
        {
            AddItems();
            this.DisplayMember = this.Splits[0].DisplayColumns[0].Name;
            this.ValueMember = this.Splits[0].DisplayColumns[1].Name;
            // Hides the code column so only the description shows.
            this.Splits[0].DisplayColumns[1].Visible = false;
            this.ColumnHeaders = false;
        } 
        #endregion
    }
}
