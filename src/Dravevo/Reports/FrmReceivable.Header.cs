using System.Data;

namespace Dravevo.Reports
{
    public partial class frmReceivable
    {
        /// <summary>
        /// The company header the reminder layouts print in their "__Hdr" subreport, as the other
        /// outstanding reports take it (wsGetReportsHeader).
        /// </summary>
        private DataSet CreateHeaderTable()
        {
            return objwsGeneral.wsGetReportsHeader();
        }
    }
}
