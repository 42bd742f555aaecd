/*
 * A combo box offering four calculation bases, % Of Basic, the home currency name, % Of Gross and
 * % Of CTC, shown by label with a hidden value column holding the codes 0 to 3. SetDropDown builds
 * the items only when no DataSource is bound, then makes column 0 the display and column 1 the
 * value.
 */
using System.ComponentModel;
using System.Windows.Forms;
using SystemClass;

namespace Dravevo.Custom_Controls
{
    public class cboFormula : BrironexComboBox
    {
        #region Declaration
        private System.ComponentModel.IContainer components;
        #endregion
        // EVENT HANDLERS
        #region LOCAL EVENTS
        #endregion

        #region LOCAL METHODS


        public cboFormula(int x, int y, int width, int height, string Name, int TabIndex,bool TabStop)
        {
            InitializeComponent();

            this.SetProperties(x, y, width, height, Name, TabIndex,TabStop);
        }
        private void AddItems()
        {
            // With a DataSource bound the items are left alone, but SetDropDown still assigns
            // columns 0 and 1, so it relies on the bound source having at least two columns.
            if (this.DataSource == null)
            {
                this.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
                this.ClearItems();
                this.AddItem("% Of Basic;0");
                // The label is read from the global home currency name on each call; its code is
                // 1.
                this.AddItem(SystemClass.General.gblstrHomeCurrencyName + ";1");
                this.AddItem("% Of Gross;2");
                this.AddItem("% Of CTC;3");
                this.SelectedValueIsInt = false;
                this.AfterSetDropDown();
            }

        }
        public override void SetDropDown()
        {
            // assign the list to ComboBox1
            AddItems();
            DisplayMember = Splits[0].DisplayColumns[0].Name;
            ValueMember = Splits[0].DisplayColumns[1].Name;
            // Hides the code column; choosing % Of CTC yields the value 3.
            Splits[0].DisplayColumns[1].Visible = false;

            ColumnHeaders = false;
        }
        #endregion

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
        #region Control Variables
        #endregion
        #region Variable Initialize Function
        #endregion


   }

}
