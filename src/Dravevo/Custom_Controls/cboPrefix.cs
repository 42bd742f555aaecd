/*
 * A combo box of three fixed name prefixes, Mr., Mrs. and Miss, rebuilt on every SetDropDown call.
 * Each item has a single column that serves as both display and value.
 */
using System.ComponentModel;
using System.Windows.Forms;
using SystemClass;

namespace Dravevo.Custom_Controls
{
    public class cboPrefix : BrironexComboBox
    {
        #region Declaration
        private System.ComponentModel.IContainer components;
		#endregion
		// EVENT HANDLERS
        #region LOCAL EVENTS
        #endregion

        #region LOCAL METHODS
 
        public cboPrefix(int x, int y, int width, int height, string Name, int TabIndex,bool TabStop)
        {
            // This is the only constructor, so the control is always built with a position, size,
            // name and tab settings.
            InitializeComponent();

            this.SetProperties(x, y, width, height, Name, TabIndex,TabStop);
        }
        private void AddItems()
        {
            this.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            // Clearing first keeps repeated SetDropDown calls from adding the items again.
            this.ClearItems();

            this.AddItem("Mr." );
            this.AddItem("Mrs." );
            this.AddItem("Miss");

            this.SelectedValueIsInt = false;
            this.AfterSetDropDown();
        }
        public override void SetDropDown()
        {
            // assign the list to ComboBox1
            AddItems();
            DisplayMember = Splits[0].DisplayColumns[0].Name;
            // Value and display share column 0, so the selected value is the prefix text itself,
            // e.g. "Mrs.".
            ValueMember = Splits[0].DisplayColumns[0].Name;
            ColumnHeaders = false;
        }

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Component Designer generated code

		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
		}
		#endregion

        #endregion

        #region Control Variables
        #endregion
        #region Variable Initialize Function
        #endregion

    }
}
