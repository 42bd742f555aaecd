/*
 * Typed row over a dtNarration table, with one property per column. Each getter catches any
 * failure to read or cast the stored value and returns a fallback: 0 for the ids, an empty string
 * for the text columns and DateTime.Now for DATE_MODIFIED.
 */
using System;
using System.Data;

namespace VelveMex.DataSets
{
	public class drNarration : BrironexDataRow
	{
		private dtNarration tableNarration;

		internal drNarration(DataRowBuilder rb) : base(rb)
		{
			// The properties index through this table's column fields, so InitClass or InitVars
			// must have set them before a value is written.
			tableNarration = (dtNarration)Table;
		}

		public long PKID
		{
			get
			{
				try
				{
					return (long)base[tableNarration.PKIDColumn];
				}
				catch
				{
					return 0L;
				}
			}
			set
			{
				base[tableNarration.PKIDColumn] = value;
			}
		}

		public string Description
		{
			get
			{
				try
				{
					return (string)base[tableNarration.DescriptionColumn];
				}
				catch
				{
					return "";
				}
			}
			set
			{
				base[tableNarration.DescriptionColumn] = value;
			}
		}

		public string UserName
		{
			get
			{
				try
				{
					return (string)base[tableNarration.UserNameColumn];
				}
				catch
				{
					return "";
				}
			}
			set
			{
				base[tableNarration.UserNameColumn] = value;
			}
		}

		public long FKUserID
		{
			get
			{
				try
				{
					return (long)base[tableNarration.FKUserIDColumn];
				}
				catch
				{
					return 0L;
				}
			}
			set
			{
				base[tableNarration.FKUserIDColumn] = value;
			}
		}

		public DateTime DATE_MODIFIED
		{
			get
			{
				try
				{
					return (DateTime)base[tableNarration.DATE_MODIFIEDColumn];
				}
				catch
				{
					return DateTime.Now;
				}
			}
			set
			{
				base[tableNarration.DATE_MODIFIEDColumn] = value;
			}
		}
	}
}
