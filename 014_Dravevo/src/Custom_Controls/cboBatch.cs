using System.ComponentModel;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// A cboLot that a prefix search fills too: every SetDropDown reads the lots of FKProdID.
    /// </summary>
    public class cboBatch : cboLot
    {
        /// <summary>
        /// Whether the values compare as numbers; off, they compare as text.
        /// </summary>
        public bool IsNumeric
        {
            get { return this.SelectedValueIsInt; }
            set { this.SelectedValueIsInt = value; }
        }

        public override void SetDropDown(string Prefix, int RecordCount)
        {
            SetDropDown();
        }
    }
}
