using System.ComponentModel;
using ZenroLor;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// Ribbon combo holding a cboReportFor list (Email or RALBETO).
    /// </summary>
    public class cboReportForHost : BrironexComboBoxHost
    {
        public cboReportForHost(string Name, string Label, int LabelWidth, int ComboBoxWidth, bool Visible)
        {
            ((ComboBoxRibbon)Control).Controls.Add(new cboReportFor());
            SetProperties(Name, Label, LabelWidth, ComboBoxWidth, Visible);
        }
    }
}
