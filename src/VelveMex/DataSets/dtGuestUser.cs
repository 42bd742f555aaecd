/*
 * Typed table GuestUser_Mas, whose rows are drGuestUser, with PKID as the primary key. InitClass
 * creates the columns and stores each in a public field; InitVars rebinds those fields by column
 * name when the columns already exist, for example in a table built from a schema. The overrides
 * of NewRowFromBuilder, GetRowType and CreateInstance make new rows, selection results and copies
 * all use the typed classes, and Find, the indexer, AddRow and RemoveRow wrap the row collection
 * with those types.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Xml.Schema;
using VelveMex.DataSets;

namespace VelveMex.DataSets
{
	public class dtGuestUser : BrironexDataTable
	{
		
		/// <summary>
		/// Public column handles, filled by InitClass or InitVars; drGuestUser properties read
		/// their columns through these.
		/// </summary>
		public BrironexDataColumn PKIDColumn;
		public BrironexDataColumn GuestUserColumn;
		public BrironexDataColumn FNameColumn;
		public BrironexDataColumn MNameColumn;
		public BrironexDataColumn LNameColumn;
		public BrironexDataColumn PrifixColumn;
		public BrironexDataColumn FKStationIDColumn;
		public BrironexDataColumn StationColumn;
		public BrironexDataColumn FKLocalityIDColumn;
		public BrironexDataColumn LocalityColumn;
		public BrironexDataColumn FKCompanyIDColumn;
		public BrironexDataColumn CompanyNameColumn;
		public BrironexDataColumn AddressColumn;
		public BrironexDataColumn PincodeColumn;
		public BrironexDataColumn Phone1Column;
		public BrironexDataColumn Phone2Column;
		public BrironexDataColumn EmailColumn;
		public BrironexDataColumn FaxColumn;
		public BrironexDataColumn DOJColumn;
		public BrironexDataColumn StatusColumn;
		public BrironexDataColumn UserNameColumn;
		public BrironexDataColumn FKUserIDColumn;
		public BrironexDataColumn DATE_MODIFIEDColumn;

		public dtGuestUser()
		{
			this.TableName = "GuestUser_Mas";
			// PKIDColumn must already be assigned when this line runs, so InitClass has to have
			// run during base construction for the key to name a real column.
			PrimaryKey = new BrironexDataColumn[] { PKIDColumn };
		}

		internal override void InitClass()
		{
			base.InitClass();
			// The fourth argument is the column default, so PKID starts at 0L and Status, further
			// down, starts at "C"; the string third argument is passed through as given.
			PKIDColumn = 			AddDataColumn("PKID", typeof(long), "PKID/L", 0L);
			// The GuestUser column gets "Name" as its third argument rather than its own column
			// name.
			GuestUserColumn = 			AddDataColumn("GuestUser", typeof(string), "Name");
			FNameColumn = 			AddDataColumn("FName", typeof(string), "FName");
			MNameColumn = 			AddDataColumn("MName", typeof(string), "MName");
			LNameColumn = 			AddDataColumn("LName", typeof(string), "LName");
			PrifixColumn = 			AddDataColumn("Prifix", typeof(string), "Prifix");
			// Columns are added in this order, not field order, so column positions follow these
			// lines.
			FKCompanyIDColumn = 		AddDataColumn("FKCompanyID", typeof(long), "FKCompanyID/N");
			CompanyNameColumn = 			AddDataColumn("CompanyName", typeof(string), "CompanyName");
			Phone2Column = 			AddDataColumn("Phone2", typeof(string), "Phone2");
			FaxColumn = 			AddDataColumn("Fax", typeof(string), "Fax");
			EmailColumn = 			AddDataColumn("Email", typeof(string), "Email");
			DOJColumn = 		AddDataColumn("DOJ", typeof(DateTime), "DOJ");
			PincodeColumn = 			AddDataColumn("Pincode", typeof(string), "Pincode");
			Phone1Column = 			AddDataColumn("Phone1", typeof(string), "Phone1");
			AddressColumn = 			AddDataColumn("Address", typeof(string), "Address");
			StatusColumn = 			AddDataColumn("Status", typeof(string), "Status", "C");
			FKStationIDColumn = 		AddDataColumn("FKStationID", typeof(long), "FKStationID/N");
			StationColumn = 			AddDataColumn("Station", typeof(string), "Station");
			FKLocalityIDColumn = 		AddDataColumn("FKLocalityID", typeof(long), "FKLocalityID/N");
			LocalityColumn = 			AddDataColumn("Locality", typeof(string), "Locality");
			UserNameColumn =		AddDataColumn("UserName", typeof(string), "UserName/L");
			FKUserIDColumn = 		AddDataColumn("FKUserID", typeof(long), "FKUserID/N");
			DATE_MODIFIEDColumn =	AddDataColumn("DATE_MODIFIED", typeof(DateTime), "DATE_MODIFIED/L");
		}

		internal override void InitVars()
		{
			// The lookup is by name, so column order does not matter here; a name that is absent
			// yields null and leaves the field null without an error.
			PKIDColumn = (BrironexDataColumn)Columns["PKID"];
			GuestUserColumn = (BrironexDataColumn)Columns["GuestUser"];
			FNameColumn = (BrironexDataColumn)Columns["FName"];
			MNameColumn = (BrironexDataColumn)Columns["MName"];
			LNameColumn = (BrironexDataColumn)Columns["LName"];
			PrifixColumn = (BrironexDataColumn)Columns["Prifix"];
			FKCompanyIDColumn = (BrironexDataColumn)Columns["FKCompanyID"];
			CompanyNameColumn = (BrironexDataColumn)Columns["CompanyName"];
			Phone2Column = (BrironexDataColumn)Columns["Phone2"];
			FaxColumn = (BrironexDataColumn)Columns["Fax"];
			EmailColumn = (BrironexDataColumn)Columns["Email"];
			DOJColumn = (BrironexDataColumn)Columns["DOJ"];
			PincodeColumn = (BrironexDataColumn)Columns["Pincode"];
			Phone1Column = (BrironexDataColumn)Columns["Phone1"];
			AddressColumn = (BrironexDataColumn)Columns["Address"];
			StatusColumn = (BrironexDataColumn)Columns["Status"];
			FKStationIDColumn = (BrironexDataColumn)Columns["FKStationID"];
			StationColumn = (BrironexDataColumn)Columns["Station"];
			FKLocalityIDColumn = (BrironexDataColumn)Columns["FKLocalityID"];
			LocalityColumn = (BrironexDataColumn)Columns["Locality"];
			UserNameColumn = (BrironexDataColumn)Columns["UserName"];
			FKUserIDColumn = (BrironexDataColumn)Columns["FKUserID"];
			DATE_MODIFIEDColumn = (BrironexDataColumn)Columns["DATE_MODIFIED"];
		}

		[DebuggerNonUserCode]
		public drGuestUser Find(object Key)
		{
			// Rows.Find searches the primary key, so Key is a PKID value; it returns null when no
			// row matches and throws if the table has no primary key.
			return (drGuestUser)Rows.Find(Key);
		}

		[DebuggerNonUserCode]
		internal dtGuestUser(DataTable table) 
		{
			// Copies table-level settings from an existing table; table must belong to a DataSet,
			// because each comparison below reads table.DataSet.
			TableName = table.TableName;
			// Case sensitivity, locale and namespace are copied only when the source differs from
			// its dataset, so otherwise this table keeps its own values.
			if (table.CaseSensitive != table.DataSet.CaseSensitive) 
			{
				this.CaseSensitive = table.CaseSensitive;
			}
			// Locales are compared by their culture names, so two different culture objects with
			// the same name count as equal.
			if (table.Locale.ToString() != table.DataSet.Locale.ToString()) 
			{
				this.Locale = table.Locale;
			}
			if (table.Namespace != table.DataSet.Namespace) 
			{
				this.Namespace = table.Namespace;
			}
			this.Prefix = table.Prefix;
			this.MinimumCapacity = table.MinimumCapacity;
		}

		[DebuggerNonUserCode]
		public drGuestUser this[int index]
		{
			get
			{
				// An index outside 0 to Rows.Count - 1 throws IndexOutOfRangeException.
				return (drGuestUser)Rows[index];
			}
		}

		[DebuggerNonUserCode]
		public void AddRow(drGuestUser row)
		{
			// While constraints are enforced, a row whose PKID matches one already added is
			// rejected, as is a row that belongs to another table.
			Rows.Add(row);
		}

		[DebuggerNonUserCode]
		protected override DataTable CreateInstance()
		{
			// Clone and Copy build their result through this, so copies stay dtGuestUser.
			return new dtGuestUser();
		}

		[DebuggerNonUserCode]
		public new drGuestUser GetNewRow()
		{
			// This hides the base GetNewRow with new, so a call through a BrironexDataTable
			// reference skips the PKID reset below.
			drGuestUser dr = (drGuestUser)NewRow();
			// The row stays detached until passed to AddRow; two new rows left at key 0 cannot
			// both be added while the primary key is enforced.
			dr.PKID = 0;
			return dr;
		}

		[DebuggerNonUserCode]
		protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
		{
			// NewRow reaches this through the builder, which is why the casts to drGuestUser
			// elsewhere succeed.
			return new drGuestUser(builder);
		}

		[DebuggerNonUserCode]
		protected override System.Type GetRowType()
		{
			// Row arrays built by the base class, such as Select results, take this element type.
			return typeof(drGuestUser);
		}

		[DebuggerNonUserCode]
		public void RemoveRow(drGuestUser row)
		{
			// Remove takes the row out of the collection at once rather than marking it deleted,
			// and throws if the row is not in this table.
			Rows.Remove(row);
		}

	}
}
