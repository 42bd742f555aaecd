using System.ComponentModel;
using ZenroLor;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// Ribbon combo holding a cboSKUList of a product's barcodes.
    /// </summary>
    public class cboSKUListHost : BrironexComboBoxHost
    {
        public cboSKUListHost(string Name, string Label, int LabelWidth, int ComboBoxWidth, bool Visible)
        {
            ((ComboBoxRibbon)Control).Controls.Add(new cboSKUList());
            SetProperties(Name, Label, LabelWidth, ComboBoxWidth, Visible);
        }
    }
}
