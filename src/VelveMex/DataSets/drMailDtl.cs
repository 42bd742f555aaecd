/*
 * Typed row over the mail-detail table, exposing each column of one message as a property. Getters
 * fetch the cell through the column fields of the owning dtMailDtl and turn any failed cast or
 * conversion into a default: 0, an empty string, false or the current time. Setters assign the
 * cell directly with no checks. Rows of this type only come from dtMailDtl, through its
 * NewRowFromBuilder override.
 */
#region

using System;
using System.Data;
#endregion

namespace VelveMex.DataSets
{
    public class drMailDtl : BrironexDataRow
    {
        /// <summary>
        /// Owning table, set once in the constructor; every property depends on its column fields
        /// being filled by InitClass or InitVars.
        /// </summary>
        dtMailDtl tableMailDtl;

        internal drMailDtl(DataRowBuilder rb) : base(rb)
        {
            // The cast throws unless the builder comes from a dtMailDtl, so this row cannot be
            // created for a different table.
            tableMailDtl = (dtMailDtl)Table;
        }

        public Int64 PKID
        {
            get
            {
                // A DBNull PKID makes Convert.ToInt64 throw, and the catch returns 0. A stored 0
                // and a missing key therefore look alike.
                try
                { return Convert.ToInt64(this[tableMailDtl.PKIDColumn]); }
                catch
                { return 0; }
            }
            set { this[tableMailDtl.PKIDColumn] = value; }

        }

        public Int64 FKMailRALBETOScheduleID
        {
            get
            {
                // The same rule holds for this schedule reference: an empty cell reads as 0, not
                // null.
                try
                { return Convert.ToInt64(this[tableMailDtl.FKMailRALBETOScheduleIDColumn]); }
                catch
                { return 0; }
            }
            set { this[tableMailDtl.FKMailRALBETOScheduleIDColumn] = value; }

        }

        public string Subject
        {
            get
            {
                try
                { return (string)this[tableMailDtl.SubjectColumn]; }
                catch
                { return ""; }
            }
            set { this[tableMailDtl.SubjectColumn] = value; }

        }

        public string ReciverTo
        {
            get
            {
                // The recipient text comes back as it is stored, with no splitting; a DBNull cell
                // fails the string cast and yields "".
                try
                { return (string)this[tableMailDtl.ReciverToColumn]; }
                catch
                { return ""; }
            }
            set { this[tableMailDtl.ReciverToColumn] = value; }
        }

        public string ReciverCC
        {
            get
            {
                try
                { return (string)this[tableMailDtl.ReciverCCColumn]; }
                catch
                { return ""; }
            }
            set { this[tableMailDtl.ReciverCCColumn] = value; }

        }

        public string ReciverBCC
        {
            get
            {
                try
                { return (string)this[tableMailDtl.ReciverBCCColumn]; }
                catch
                { return ""; }
            }
            set { this[tableMailDtl.ReciverBCCColumn] = value; }

        }

        public string MessageDetail
        {
            get
            {
                try
                { return (string)this[tableMailDtl.MessageDetailColumn]; }
                catch
                { return ""; }
            }
            set { this[tableMailDtl.MessageDetailColumn] = value; }

        }

        public string Attachment
        {
            get
            {
                try
                { return (string)this[tableMailDtl.AttachmentColumn]; }
                catch
                { return ""; }
            }
            set { this[tableMailDtl.AttachmentColumn] = value; }

        }

        public DateTime DATE_MODIFIED
        {
            get
            {
                // An empty date reads as DateTime.Now. Each read of an empty cell gives a new
                // value, so do not compare two reads of it.
                try
                { return Convert.ToDateTime(this[tableMailDtl.DATE_MODIFIEDColumn]); }
                catch
                { return DateTime.Now; }
            }
            set { this[tableMailDtl.DATE_MODIFIEDColumn] = value; }
        }

        public Boolean Sent
        {
            get
            {
                // Convert.ToBoolean throws on DBNull, so an empty Sent flag reads as false, the
                // same as a stored false.
                try
                { return Convert.ToBoolean(this[tableMailDtl.SentColumn]); }
                catch
                { return false; }
            }
            set { this[tableMailDtl.SentColumn] = value; }

        }

        public Int64 FKUserID
        {
            get
            {
                try
                { return Convert.ToInt64(this[tableMailDtl.FKUserIDColumn]); }
                catch
                { return 0; }
            }
            set { this[tableMailDtl.FKUserIDColumn] = value; }

        }
    }
}
