/*
 * Builds a form holding a grid, disabled text box, label and two buttons.
 */
using System.Windows.Forms;

namespace Dravevo.CommonUI
{
    public partial class UniqueIDList : Dravevo.Custom_Controls.BrironexForm
    {
        public UniqueIDList()
        {
            InitializeComponent();
        }
    }
}
