/*
 * Shipping entry panel whose controls come from the designer. The second constructor also sets its
 * position and size. SetFormLoad clears the LR date to a database null, and ReadData preselects a
 * freight type.
 */
using System.Windows.Forms;
using Dravevo.Custom_Controls;
using SystemClass;

namespace Dravevo.User_Controls
{
    public partial class ucShippingDetails : BrironexUserControl
    {
        #region Constructors
        public ucShippingDetails()
        {
            InitializeComponent();
        }

        public ucShippingDetails(int x, int y, int width, int height)
        {
            InitializeComponent();
            this.Location = new System.Drawing.Point(x, y);
            this.Size = new System.Drawing.Size(width, height);
        }

        public override void SetFormLoad()
        {
            base.SetFormLoad();

            //Set Default Null Values

            dtpLRDate.ValueIsDbNull = true;
        }

        public override void ReadData(General.FormMode nMode)
        {
            // The index is zero-based, so this picks the second freight-type entry whatever nMode
            // is.
            cboFreightType.SelectedIndex = 1;
        }


        #endregion
    }
}
