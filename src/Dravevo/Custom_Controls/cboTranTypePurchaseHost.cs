using System.ComponentModel;
using ZenroLor;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// Ribbon combo of the purchase document types (codes such as PINV, PORD), as cboTranType lists them for a bill-wise report.
    /// </summary>
    public class cboTranTypePurchaseHost : cboTranTypeHost
    {
        public cboTranTypePurchaseHost(string Name, string Label, int LabelWidth, int ComboBoxWidth, bool Visible)
            : base(Name, Label, LabelWidth, ComboBoxWidth, Visible, true, 'P')
        {
        }
    }
}
