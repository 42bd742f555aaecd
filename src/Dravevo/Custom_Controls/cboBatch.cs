using System.ComponentModel;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// A cboLot that a prefix search fills too: every SetDropDown reads the lots of FKProdID.
    /// </summary>
    public class cboBatch : cboLot
    {
        public override void SetDropDown(string Prefix, int RecordCount)
        {
            SetDropDown();
        }
    }
}
