namespace ReportDesigner
{
    /// <summary>
    /// Drop-down property editor for a field's format string, typed in a box as with
    /// TextDropdowneditor.
    /// </summary>
    public class FormatDropdowneditor : TextDropdowneditor
    {
    }
}
