namespace Dravevo
{
    public partial class FrmBase
    {
        /// <summary>
        /// Thermal-printer setting of the transaction's print format: read with the format file
        /// name (SetPrintFormatFileName), changed in the print options, handed to the Report.
        /// </summary>
        private bool IsThermal;
    }
}
