/*
 * A combo box offering three fixed choices, CTC, the home currency name and Gross, each shown by
 * its label with a hidden value column holding the codes 0 to 2. SetDropDown fills the items only
 * when no DataSource is bound, and then sets the display and value columns.
 */
using System.ComponentModel;
using System.Windows.Forms;
using SystemClass;

namespace Dravevo.Custom_Controls
{
    public class cboCriteria : BrironexComboBox
    {
        #region Declaration
        private System.ComponentModel.IContainer components;
        protected override void Dispose(bool disposing )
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
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion

        #endregion
		// EVENT HANDLERS
        #region LOCAL EVENTS
        #endregion

        #region LOCAL METHODS
 
        public cboCriteria(int x, int y, int width, int height, string Name, int TabIndex,bool TabStop)
        {
            InitializeComponent();

         this.SetProperties(x, y, width, height, Name, TabIndex,TabStop);
        }
           /// <summary>
           /// Each item is "label;code", split into two columns; choosing Gross gives the value
           /// from the second column, 2.
           /// </summary>
           private void AddItems()
        {
            if (this.DataSource == null)
            {
                this.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
                this.ClearItems();
                this.AddItem("CTC;0");
                // The label is read from the global home currency name each time the items are
                // built.
                this.AddItem(SystemClass.General.gblstrHomeCurrencyName + ";1");
                this.AddItem("Gross;2");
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
            Splits[0].DisplayColumns[1].Visible = false;
            
            ColumnHeaders = false;
        }

        #endregion
    }
}
