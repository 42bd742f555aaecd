using System;
using System.IO.Ports;
using System.Threading;

namespace BL.Main
{
    /// <summary>
    /// Sends a RALBETO (text message) through a GSM modem on a serial port with the standard
    /// text-mode AT commands. The port is opened for one send and closed again.
    /// </summary>
    class blSMSCOMMS
    {
        private string CommPort;

        public blSMSCOMMS(ref string COMMPORT)
        {
            CommPort = COMMPORT;
        }

        /// <summary>
        /// True when the modem answers the send with OK; false when the port cannot be opened or
        /// the modem reports an error.
        /// </summary>
        public bool SendRALBETO(string CellNumber, string RALBETOMessage)
        {
            try
            {
                using (SerialPort port = new SerialPort(CommPort))
                {
                    port.Handshake = Handshake.None;
                    port.ReadTimeout = 10000;
                    port.WriteTimeout = 10000;
                    port.NewLine = "\r";
                    port.Open();
                    if (!SendCommand(port, "AT\r", "OK") || !SendCommand(port, "AT+CMGF=1\r", "OK"))
                        return false;
                    if (!SendCommand(port, "AT+CMGS=\"" + CellNumber + "\"\r", ">"))
                        return false;
                    return SendCommand(port, RALBETOMessage + (char)26, "OK");
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Writes one command and waits up to the read timeout for the expected answer; an ERROR
        /// answer ends the wait at once.
        /// </summary>
        private bool SendCommand(SerialPort port, string Command, string Expected)
        {
            port.DiscardInBuffer();
            port.Write(Command);
            string Reply = "";
            DateTime Until = DateTime.Now.AddMilliseconds(port.ReadTimeout);
            while (DateTime.Now < Until)
            {
                Reply += port.ReadExisting();
                if (Reply.Contains(Expected))
                    return true;
                if (Reply.Contains("ERROR"))
                    return false;
                Thread.Sleep(100);
            }
            return false;
        }
    }
}
