using System.ComponentModel;
using ZenroLor;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// Ribbon combo of the products that carry unique IDs.
    /// </summary>
    public class cboProductUniqueIDHost : cboProductHost
    {
        public cboProductUniqueIDHost(string Name, string Label, int LabelWidth, int ComboBoxWidth, bool Visible)
            : base(Name, Label, LabelWidth, ComboBoxWidth, Visible, true)
        {
        }
    }
}
