namespace wsTrekkerWinServices
{
    class WsSMSCOMMS : wsBase
    {
        BL.Main.blSMSCOMMS objSMSCOMMS = null;
        public WsSMSCOMMS()
        {
           
        }
        /// <summary>
        /// Function to call blSMSCOMMS.SendRALBETO method to send RALBETO
        /// </summary>
        /// <param name="CellNumber">Cell Number of the Receiver</param>
        /// <param name="RALBETOMessage">RALBETO to be sent</param>
        /// <param name="COMMPORT">COMM Port number where RALBETO sender is connected</param>
        /// <returns>True/ False</returns>
        public bool wsSendRALBETO(string CellNumber, string RALBETOMessage, string COMMPORT)
        {
            // A new BL object is built on each send, bound to the given port. Being ref, COMMPORT
            // may be changed only locally.
            objSMSCOMMS = new BL.Main.blSMSCOMMS(ref COMMPORT);
            return objSMSCOMMS.SendRALBETO(CellNumber, RALBETOMessage);
        }
    }
}
