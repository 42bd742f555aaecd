/*
 * Typed row for the error and warning message table, exposing its key and message columns as
 * string properties that read and write through the owning dtErrWarningMsg's column fields; a
 * failed read, such as the cast of a DBNull value, yields an empty string rather than an
 * exception.
 */
using System.Data;
using VelveMex;

namespace VelveMex.DataSets
{
    public class drErrWarningMsg : BrironexDataRow
    {

        private dtErrWarningMsg tableErrWarningMsg;

        internal drErrWarningMsg(DataRowBuilder rb)
            : base(rb)
        {
            // The cast throws if the row belongs to any other table type.
            this.tableErrWarningMsg = ((dtErrWarningMsg)(this.Table));
        }

        public string PKMsgKey
        {
            get
            {
                try
                {
                    return ((string)(this[this.tableErrWarningMsg.PKMsgKeyColumn]));
                }
                catch
                {
                    return "";
                }
            }

            set
            {
                this[this.tableErrWarningMsg.PKMsgKeyColumn] = value;
            }
        }

        public string Message
        {
            get
            {
                try
                {
                    return ((string)(this[this.tableErrWarningMsg.MessageColumn]));
                }
                catch
                {
                    return "";
                }
            }

            set
            {
                this[this.tableErrWarningMsg.MessageColumn] = value;
            }
        }
    }
}
