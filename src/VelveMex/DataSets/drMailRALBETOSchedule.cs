/*
 * Exposes one row of the dtMailRALBETOSchedule table as typed properties: flags, start and range
 * dates, recurrence counts, recipients, report settings and link ids. Each getter casts the raw
 * cell to its property type inside a try block and falls back to a fixed default on any failure,
 * so DBNull and type mismatches never surface. Chars read as a space, strings as empty, numbers as
 * 0, bools as false and dates as DateTime.Now. Setters assign the value straight to the column,
 * leaving type checks to the DataColumn. The table reference cached by the constructor supplies
 * every column.
 */
using System;
using System.Data;

namespace VelveMex.DataSets
{
	/// <summary>
	///Represents strongly named DataRow class. 
	/// </summary>
	public class drMailRALBETOSchedule: BrironexDataRow
	{
		
		/// <summary>
		/// Typed owning table, cached once; if one of its column fields is still null, the row
		/// indexer throws inside the getter and the catch hides that as the default value.
		/// </summary>
		private dtMailRALBETOSchedule tableMailRALBETOSchedule;

		internal drMailRALBETOSchedule(DataRowBuilder rb) : 
				base(rb)
		{
			// This cast holds only because the row comes from a dtMailRALBETOSchedule; a builder from
			// any other table makes it throw InvalidCastException.
			tableMailRALBETOSchedule = ((dtMailRALBETOSchedule)(this.Table));
		}

		#region BusinessLogic
    /// <summary>
    /// Reads as 0 when the cell is empty or not a boxed long, so a 0 here does not show whether a
    /// key was ever stored.
    /// </summary>
    public long PKID
    {
    get 
                {
                    try
                    {
                        return ((long)(this[this.tableMailRALBETOSchedule.PKIDColumn]));
                    }
                    catch
                    {
                        // The bare catch also swallows errors such as reading a deleted row or
                        // passing a null column, not only DBNull casts.
                        return 0;
                    }
                }
    set 
                {
                    this[this.tableMailRALBETOSchedule.PKIDColumn] = value;
                }
    }

    /// <summary>
    /// A char cast succeeds only when the column stores System.Char; a one-letter string or DBNull
    /// falls into the catch and reads as a space, which is also what an unset flag looks like.
    /// </summary>
    public char MailFlag
    {
    get 
                {
                    try
                    {
                        return ((char)(this[this.tableMailRALBETOSchedule.MailFlagColumn]));
                    }
                    catch
                    {
                        return ' ';
                    }
                }
    // The setter does not catch: if the value does not fit the column's DataType, the DataColumn
    // converts it or throws here, even though the getter hides such failures.
    set 
                {
                    this[this.tableMailRALBETOSchedule.MailFlagColumn] = value;
                }
    }

    public char TranFlag
    {
    get 
                {
                    try
                    {
                        return ((char)(this[this.tableMailRALBETOSchedule.TranFlagColumn]));
                    }
                    catch
                    {
                        return ' ';
                    }
                }
    set 
                {
                    this[this.tableMailRALBETOSchedule.TranFlagColumn] = value;
                }
    }

    /// <summary>
    /// Same char pattern as the two flags above; a space means the cell was empty or held another
    /// type.
    /// </summary>
    public char Report
    {
    get 
                {
                    try
                    {
                        return ((char)(this[this.tableMailRALBETOSchedule.ReportColumn]));
                    }
                    catch
                    {
                        return ' ';
                    }
                }
    set 
                {
                    this[this.tableMailRALBETOSchedule.ReportColumn] = value;
                }
    }

    /// <summary>
    /// An empty StartDate reads as the current time, so a record that never stored a start date
    /// looks as if it starts now, and each read can return a different value.
    /// </summary>
    public DateTime StartDate
    {
    get 
                {
                    try
                    {
                        return ((DateTime)(this[this.tableMailRALBETOSchedule.StartDateColumn]));
                    }
                    catch
                    {
                        return DateTime.Now;
                    }
                }
    set 
                {
                    this[this.tableMailRALBETOSchedule.StartDateColumn] = value;
                }
    }

    /// <summary>
    /// Kept as a string, not a time value; an empty cell and an empty stored string read the same.
    /// </summary>
    public string StartTime
    {
    get 
                {
                    try
                    {
                        return ((string)(this[this.tableMailRALBETOSchedule.StartTimeColumn]));
                    }
                    catch
                    {
                        return "";
                    }
                }
    set 
                {
                    this[this.tableMailRALBETOSchedule.StartTimeColumn] = value;
                }
    }

    /// <summary>
    /// FromDate and ToDate both fall back to DateTime.Now, so if both are empty the range reads as
    /// roughly one instant, with ToDate later than FromDate by the time between the two reads.
    /// </summary>
    public DateTime FromDate
    {
    get 
                {
                    try
                    {
                        return ((DateTime)(this[this.tableMailRALBETOSchedule.FromDateColumn]));
                    }
                    catch
                    {
                        return DateTime.Now;
                    }
                }
    set 
                {
                    this[this.tableMailRALBETOSchedule.FromDateColumn] = value;
                }
    }

    public DateTime ToDate
    {
    get 
                {
                    try
                    {
                        return ((DateTime)(this[this.tableMailRALBETOSchedule.ToDateColumn]));
                    }
                    catch
                    {
                        return DateTime.Now;
                    }
                }
    set 
                {
                    this[this.tableMailRALBETOSchedule.ToDateColumn] = value;
                }
    }

    public string RepeatEvery
    {
    get 
                {
                    try
                    {
                        return ((string)(this[this.tableMailRALBETOSchedule.RepeatEveryColumn]));
                    }
                    catch
                    {
                        return "";
                    }
                }
    set 
                {
                    this[this.tableMailRALBETOSchedule.RepeatEveryColumn] = value;
                }
    }

    /// <summary>
    /// The recurrence counts below all cast to long and read as 0 when empty; a value stored as
    /// Int32 also reads as 0 because unboxing needs the exact type.
    /// </summary>
    public long RecurEveryDay
    {
    get 
                {
                    try
                    {
                        return ((long)(this[this.tableMailRALBETOSchedule.RecurEveryDayColumn]));
                    }
                    catch
                    {
                        return 0;
                    }
                }
    set 
                {
                    this[this.tableMailRALBETOSchedule.RecurEveryDayColumn] = value;
                }
    }

    public long RecurEveryWeek
    {
    get 
                {
                    try
                    {
                        return ((long)(this[this.tableMailRALBETOSchedule.RecurEveryWeekColumn]));
                    }
                    catch
                    {
                        return 0;
                    }
                }
    set 
                {
                    this[this.tableMailRALBETOSchedule.RecurEveryWeekColumn] = value;
                }
    }

    /// <summary>
    /// Returned as a long with no range check, so any value the column accepts comes back as
    /// stored.
    /// </summary>
    public long WeekDay
    {
    get 
                {
                    try
                    {
                        return ((long)(this[this.tableMailRALBETOSchedule.WeekDayColumn]));
                    }
                    catch
                    {
                        return 0;
                    }
                }
    set 
                {
                    this[this.tableMailRALBETOSchedule.WeekDayColumn] = value;
                }
    }

    /// <summary>
    /// Month and MonthDay follow the same long pattern; 0 stands both for an empty cell and a
    /// stored zero.
    /// </summary>
    public long Month
    {
    get 
                {
                    try
                    {
                        return ((long)(this[this.tableMailRALBETOSchedule.MonthColumn]));
                    }
                    catch
                    {
                        return 0;
                    }
                }
    set 
                {
                    this[this.tableMailRALBETOSchedule.MonthColumn] = value;
                }
    }

    public long MonthDay
    {
    get 
                {
                    try
                    {
                        return ((long)(this[this.tableMailRALBETOSchedule.MonthDayColumn]));
                    }
                    catch
                    {
                        return 0;
                    }
                }
    set 
                {
                    this[this.tableMailRALBETOSchedule.MonthDayColumn] = value;
                }
    }

    public long FKFormID
    {
    get 
                {
                    try
                    {
                        return ((long)(this[this.tableMailRALBETOSchedule.FKFormIDColumn]));
                    }
                    catch
                    {
                        return 0;
                    }
                }
    set 
                {
                    this[this.tableMailRALBETOSchedule.FKFormIDColumn] = value;
                }
    }

    /// <summary>
    /// Bool flags read as false when empty, so an unset SendToList behaves like an explicit false.
    /// </summary>
    public bool SendToList
    {
    get 
                {
                    try
                    {
                        return ((bool)(this[this.tableMailRALBETOSchedule.SendToListColumn]));
                    }
                    catch
                    {
                        return false;
                    }
                }
    set 
                {
                    this[this.tableMailRALBETOSchedule.SendToListColumn] = value;
                }
    }

    public string Message
    {
    get 
                {
                    try
                    {
                        return ((string)(this[this.tableMailRALBETOSchedule.MessageColumn]));
                    }
                    catch
                    {
                        return "";
                    }
                }
    set 
                {
                    this[this.tableMailRALBETOSchedule.MessageColumn] = value;
                }
    }

    /// <summary>
    /// Recipient details are plain strings returned as stored; nothing here checks their format.
    /// </summary>
    public string EMailID
    {
    get 
                {
                    try
                    {
                        return ((string)(this[this.tableMailRALBETOSchedule.EMailIDColumn]));
                    }
                    catch
                    {
                        return "";
                    }
                }
    set 
                {
                    this[this.tableMailRALBETOSchedule.EMailIDColumn] = value;
                }
    }

    public string MobileNo
    {
    get 
                {
                    try
                    {
                        return ((string)(this[this.tableMailRALBETOSchedule.MobileNoColumn]));
                    }
                    catch
                    {
                        return "";
                    }
                }
    set 
                {
                    this[this.tableMailRALBETOSchedule.MobileNoColumn] = value;
                }
    }

    /// <summary>
    /// An empty result may mean the cell is DBNull or holds an empty string; the getter does not
    /// distinguish them.
    /// </summary>
    public string SchReportName
    {
    get 
                {
                    try
                    {
                        return ((string)(this[this.tableMailRALBETOSchedule.SchReportNameColumn]));
                    }
                    catch
                    {
                        return "";
                    }
                }
    set 
                {
                    this[this.tableMailRALBETOSchedule.SchReportNameColumn] = value;
                }
    }

    /// <summary>
    /// SendAttachment and AttachmentType are separate columns; nothing in this row keeps them
    /// consistent, so a true flag can sit beside an empty type string.
    /// </summary>
    public bool SendAttachment
    {
    get 
                {
                    try
                    {
                        return ((bool)(this[this.tableMailRALBETOSchedule.SendAttachmentColumn]));
                    }
                    catch
                    {
                        return false;
                    }
                }
    set 
                {
                    this[this.tableMailRALBETOSchedule.SendAttachmentColumn] = value;
                }
    }

    public string AttachmentType
    {
    get 
                {
                    try
                    {
                        return ((string)(this[this.tableMailRALBETOSchedule.AttachmentTypeColumn]));
                    }
                    catch
                    {
                        return "";
                    }
                }
    set 
                {
                    this[this.tableMailRALBETOSchedule.AttachmentTypeColumn] = value;
                }
    }

    /// <summary>
    /// Returned as the raw stored string; any parsing is left to the caller.
    /// </summary>
    public string RptParam
    {
    get 
                {
                    try
                    {
                        return ((string)(this[this.tableMailRALBETOSchedule.RptParamColumn]));
                    }
                    catch
                    {
                        return "";
                    }
                }
    set 
                {
                    this[this.tableMailRALBETOSchedule.RptParamColumn] = value;
                }
    }

    /// <summary>
    /// Party, group and user links all follow the long-with-0-default pattern.
    /// </summary>
    public long FKPartyID
    {
    get 
                {
                    try
                    {
                        return ((long)(this[this.tableMailRALBETOSchedule.FKPartyIDColumn]));
                    }
                    catch
                    {
                        return 0;
                    }
                }
    set 
                {
                    this[this.tableMailRALBETOSchedule.FKPartyIDColumn] = value;
                }
    }

    public long FKMktGroupID
    {
    get 
                {
                    try
                    {
                        return ((long)(this[this.tableMailRALBETOSchedule.FKMktGroupIDColumn]));
                    }
                    catch
                    {
                        return 0;
                    }
                }
    set 
                {
                    this[this.tableMailRALBETOSchedule.FKMktGroupIDColumn] = value;
                }
    }

    public long FKUserID
    {
    get 
                {
                    try
                    {
                        return ((long)(this[this.tableMailRALBETOSchedule.FKUserIDColumn]));
                    }
                    catch
                    {
                        return 0;
                    }
                }
    set 
                {
                    this[this.tableMailRALBETOSchedule.FKUserIDColumn] = value;
                }
    }

    /// <summary>
    /// Like the other date columns, an empty DATE_MODIFIED reads as the current time rather than a
    /// marker value.
    /// </summary>
    public DateTime DATE_MODIFIED
    {
    get 
                {
                    try
                    {
                        return ((DateTime)(this[this.tableMailRALBETOSchedule.DATE_MODIFIEDColumn]));
                    }
                    catch
                    {
                        return DateTime.Now;
                    }
                }
    set 
                {
                    this[this.tableMailRALBETOSchedule.DATE_MODIFIEDColumn] = value;
                }
    }

    /// <summary>
    /// The property name matches the column field DeactiveteColumn; keep the two in step when
    /// changing either. An empty cell reads as false.
    /// </summary>
    public bool Deactivete
    {
    get 
                {
                    try
                    {
                        return ((bool)(this[this.tableMailRALBETOSchedule.DeactiveteColumn]));
                    }
                    catch
                    {
                        return false;
                    }
                }
    set 
                {
                    this[this.tableMailRALBETOSchedule.DeactiveteColumn] = value;
                }
    }

		#endregion

        /// <summary>
        /// Declared outside the BusinessLogic region but built the same way: a boxed bool, or
        /// false.
        /// </summary>
        public bool ToGiveMailID
        {
            get
            {
                try
                {
                    return (bool)this[tableMailRALBETOSchedule.ToGiveMailIDColumn];
                }
                catch
                {
                    return false;
                }
            }
            // Writes without catching, so a conversion failure in the column surfaces here even
            // though the getter hides it.
            set { this[tableMailRALBETOSchedule.ToGiveMailIDColumn] = value; }
        }

        /// <summary>
        /// Char flag like MailFlag; a missing or non-char cell reads as a space.
        /// </summary>
        public char PartyFlag
        {
            get
            {
                try
                {
                    return (char)this[tableMailRALBETOSchedule.PartyFlagColumn];
                }
                catch
                {
                    return ' ';
                }
            }
            set { this[tableMailRALBETOSchedule.PartyFlagColumn] = value; }
        }
	}
}
