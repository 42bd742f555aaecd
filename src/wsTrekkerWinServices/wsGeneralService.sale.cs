namespace wsTrekkerWinServices
{
    partial class wsGeneralService
    {
        /// <summary>
        /// The print format of a transaction's series with its printer settings, for callers that
        /// do not ask whether the printer is thermal (frmOrderBook): the dot-matrix flag starts from
        /// the system default, and the report parameters set it, the copies and the page length as
        /// the six-argument form does.
        /// </summary>
        public string SetPrintFormatFileName(string TransactionName, long SeriesID, out bool IsDotMatrix, out short NoOfCopies, out short PageLength)
        {
            IsDotMatrix = SystemClass.General.gblboolDotMatrixPrinter;
            NoOfCopies = 1;
            PageLength = 0;
            bool IsThermal = false;
            return SetPrintFormatFileName(TransactionName, SeriesID, ref IsDotMatrix, ref NoOfCopies, ref PageLength, ref IsThermal);
        }
    }
}
