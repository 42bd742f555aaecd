/*
 * Typed row over a dtMsgDtl table, with one property per message column. Each getter catches any
 * failure to read or cast the stored value, such as DBNull. It then returns a fallback: 0 for the
 * ids, an empty string for text, false for Sent and the current time for DATE_MODIFIED.
 */
using System;
using System.Data;

namespace VelveMex.DataSets
{
	public class drMsgDtl : BrironexDataRow
	{
		private dtMsgDtl tableMsgDtl;

		internal drMsgDtl(DataRowBuilder rb) : base(rb)
		{
			// Caches the owning table as dtMsgDtl so each property can index by its typed column
			// field.
			tableMsgDtl = (dtMsgDtl)Table;
		}

		public long PKID
		{
			get
			{
				try
				{
					return (long)base[tableMsgDtl.PKIDColumn];
				}
				catch
				{
					return 0L;
				}
			}
			set
			{
				base[tableMsgDtl.PKIDColumn] = value;
			}
		}

		public string MobileNo
		{
			get
			{
				try
				{
					return (string)base[tableMsgDtl.MobileNoColumn];
				}
				catch
				{
					return "";
				}
			}
			set
			{
				base[tableMsgDtl.MobileNoColumn] = value;
			}
		}

		public DateTime DATE_MODIFIED
		{
			get
			{
				try
				{
					return (DateTime)base[tableMsgDtl.DATE_MODIFIEDColumn];
				}
				catch
				{
					// A missing value reads as the moment of the call, so two reads of the same
					// empty cell can differ.
					return DateTime.Now;
				}
			}
			set
			{
				base[tableMsgDtl.DATE_MODIFIEDColumn] = value;
			}
		}

		public string MessageDetail
		{
			get
			{
				try
				{
					return (string)base[tableMsgDtl.MessageDetailColumn];
				}
				catch
				{
					return "";
				}
			}
			set
			{
				base[tableMsgDtl.MessageDetailColumn] = value;
			}
		}

		public bool Sent
		{
			get
			{
				try
				{
					return (bool)base[tableMsgDtl.SentColumn];
				}
				catch
				{
					return false;
				}
			}
			set
			{
				base[tableMsgDtl.SentColumn] = value;
			}
		}

		public long FKUserID
		{
			get
			{
				try
				{
					return (long)base[tableMsgDtl.FKUserIDColumn];
				}
				catch
				{
					return 0L;
				}
			}
			set
			{
				base[tableMsgDtl.FKUserIDColumn] = value;
			}
		}
	}
}
