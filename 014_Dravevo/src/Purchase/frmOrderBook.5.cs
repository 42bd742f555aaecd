using System.Windows.Forms;
using wsTrekkerWinServices;
using BL;
using SystemClass;
using VelveMex;
using ZenroLor;
using Dravevo.Custom_Controls;
using BrironexForm = Dravevo.Custom_Controls.BrironexForm;

namespace Dravevo.Purchase
{
    public partial class frmOrderBook :BrironexForm
    {
    }
}
