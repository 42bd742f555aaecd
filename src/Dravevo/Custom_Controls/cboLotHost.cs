using System.ComponentModel;
using ZenroLor;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// Ribbon combo holding a cboLot list of a product's lots.
    /// </summary>
    public class cboLotHost : BrironexComboBoxHost
    {
        public cboLotHost(string Name, string Label, int LabelWidth, int ComboBoxWidth, bool Visible)
        {
            ((ComboBoxRibbon)Control).Controls.Add(new cboLot());
            SetProperties(Name, Label, LabelWidth, ComboBoxWidth, Visible);
        }

    }
}
