namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// How a series combo is filled, passed as cboSeries.SetDropDown's mode: Name lists the series
    /// as a screen that makes new entries does (mode 1: the user's location, the customer and the
    /// restricted series apply), which is what frmConvertChallanToInvoice does with the invoices it
    /// makes from challans.
    /// </summary>
    public enum Cbotype
    {
        Name = 1
    }
}
