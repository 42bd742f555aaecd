/*
 * A fixed three-item combo box: With Bill, Without Bill and Non Issue, stored as the letters B, W
 * and N. Both constructors build the component container, and the parameterized one also places
 * the control. The items are added only when SetDropDown is called.
 */
using System.ComponentModel;
using System.Windows.Forms;

using C1.Win.C1List;

using ZenroLor;
using wsTrekkerWinServices;
using GeneralClass;
using SystemClass;

namespace Dravevo.Custom_Controls
{
    public class cboStatus : BrironexComboBox
    {
        #region Fields
        
        private IContainer components;

        #endregion
      
        #region Standard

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
            components = new System.ComponentModel.Container();
        }

        #endregion

        #region Construtors

        public cboStatus()
        {
            InitializeComponent();
            
        }

        public cboStatus(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop)
        {
            InitializeComponent();

            this.Name = "cboStatus";
            SetProperties(x, y, width, height, Name, TabIndex, TabStop);
            
        }

        #endregion

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }

        public override void SetDropDown()
        {
            // Each AddItem string is split at the semicolon into a visible text column and a
            // letter column. The letter column is hidden and both are set as DisplayMember and
            // ValueMember below.
            DataMode = DataModeEnum.AddItem;
            HScrollBar.Style = ScrollBarStyleEnum.None;

            AddItem("With Bill;B");
            AddItem("Without Bill;W");
            AddItem("Non Issue;N");

            ValueMember = Splits[0].DisplayColumns[1].Name;
            DisplayMember = Splits[0].DisplayColumns[0].Name;

            Splits[0].DisplayColumns[1].Visible = false;

            // The values are letters, so they are not read as integers.
            SelectedValueIsInt = false;
            ColumnHeaders = false;
            ExtendRightColumn = true;
        }

    }
}
