using System.ComponentModel;
using ZenroLor;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// Ribbon combo of the sales document types (codes such as SINV, SORD), as cboTranType lists them for a bill-wise report.
    /// </summary>
    public class cboTranTypeSalesDtlHost : cboTranTypeHost
    {
        public cboTranTypeSalesDtlHost(string Name, string Label, int LabelWidth, int ComboBoxWidth, bool Visible)
            : base(Name, Label, LabelWidth, ComboBoxWidth, Visible, true, 'S')
        {
        }
    }
}
