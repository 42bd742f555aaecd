/*
 * Typed table and row classes for mail account records with a long key and four string fields.
 * InitClass creates the columns and InitVars rebinds the public column fields by name, so both
 * must use the same column names. Every NewRow call yields a drMailAccount, and each of its
 * properties reads and writes through the matching column field of its table.
 */
using System;
using System.Data;

namespace VelveMex.DataSets				
{
	public class dtMailAccount : BrironexDataTable
	{
		public BrironexDataColumn		PKIDColumn;
		public BrironexDataColumn		ServerNameColumn;
		public BrironexDataColumn		UserNameColumn;
		public BrironexDataColumn		PasswordColumn;
		public BrironexDataColumn		ProtocolColumn;		
		
		public dtMailAccount()
		{
			this.TableName = "Mail_Account";

			// Find looks rows up through this single-column primary key.
			this.PrimaryKey = (BrironexDataColumn[])(new BrironexDataColumn[] {this.PKIDColumn}) as DataColumn[];
		}
		internal override void InitClass()
		{
			base.InitClass();

			this.PKIDColumn = this.AddDataColumn("PKID",				typeof(Int64),		"PKID/L", 0L);
			this.ServerNameColumn = this.AddDataColumn("ServerName",	typeof(string),		100, "ServerName");
			this.UserNameColumn = this.AddDataColumn("UserName",		typeof(string),		100, "UserName");
			this.PasswordColumn = this.AddDataColumn("Password",		typeof(string),		100, "Password");
			this.ProtocolColumn = this.AddDataColumn("Protocol",		typeof(string),		100, "Protocol");

		}
		/// <summary>
		/// Reassigns each column field from the Columns collection so the fields refer to the
		/// column objects the table actually holds; a name that is not found leaves its field null.
		/// </summary>
		internal override void InitVars()
		{
			this.PKIDColumn = (BrironexDataColumn)this.Columns["PKID"];
			this.ServerNameColumn = (BrironexDataColumn)this.Columns["ServerName"];
			this.UserNameColumn = (BrironexDataColumn)this.Columns["UserName"];
			this.PasswordColumn = (BrironexDataColumn)this.Columns["Password"];
			this.ProtocolColumn = (BrironexDataColumn)this.Columns["Protocol"];
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public drMailAccount Find(object Key)
		{
			// Rows.Find searches by the primary key and returns null when no row matches; the cast
			// passes that null through.
			return (drMailAccount)this.Rows.Find(Key);
		}

		[System.Diagnostics.DebuggerNonUserCode]
		internal dtMailAccount(DataTable table)
			: base()
		{
			// The source table must belong to a data set, since its DataSet is read below. Case
			// sensitivity, locale and namespace are copied only where they differ from that data
			// set, so matching values keep being inherited.
			this.TableName = table.TableName;
			if ((table.CaseSensitive != table.DataSet.CaseSensitive))
			{
				this.CaseSensitive = table.CaseSensitive;
			}
			if ((table.Locale.ToString() != table.DataSet.Locale.ToString()))
			{
				this.Locale = table.Locale;
			}
			if ((table.Namespace != table.DataSet.Namespace))
			{
				this.Namespace = table.Namespace;
			}
			this.Prefix = table.Prefix;
			this.MinimumCapacity = table.MinimumCapacity;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public drMailAccount this[int index]
		{
			get
			{
				return (drMailAccount)this.Rows[index];
			}
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public void AddRow(drMailAccount row)
		{
			this.Rows.Add(row);
		}

		[System.Diagnostics.DebuggerNonUserCode]
		protected override DataTable CreateInstance()
		{
			// The base DataTable calls this when cloning or copying, so the copy is again a
			// dtMailAccount.
			return new dtMailAccount();
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public drMailAccount GetNewRow()
		{
			// The cast holds because NewRow builds rows through NewRowFromBuilder; the row stays
			// outside the table until AddRow adds it.
			drMailAccount dr = (drMailAccount)this.NewRow();
			dr.PKID = 0;
			return dr;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
		{
			return new drMailAccount(builder);
		}

		[System.Diagnostics.DebuggerNonUserCode]
		protected override Type GetRowType()
		{
			return typeof(drMailAccount);
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public void RemoveRow(drMailAccount row)
		{
			this.Rows.Remove(row);
		}
	}																   
	
	public class drMailAccount : BrironexDataRow
	{
		 
		private dtMailAccount tableMailAccount;

		[System.Diagnostics.DebuggerNonUserCode]
		internal drMailAccount(DataRowBuilder rb) : base(rb)
		{
			// Cached so each property reaches the column fields without casting Table on every
			// access.
			this.tableMailAccount = (dtMailAccount)this.Table;
		}
	    public long PKID
		{
			get
			{
				// A failed cast, such as a DBNull value in an unset column, is caught here and
				// yields 0 instead of throwing.
				try { return (long)this[this.tableMailAccount.PKIDColumn]; }
				catch { return 0; }
			}

			set	{ this[this.tableMailAccount.PKIDColumn] = value; }
		}
		public string ServerName
		{
			get
			{
				// DBNull or any other value that will not cast to string returns an empty string,
				// and the other string properties below follow the same rule.
				try { return (string)this[this.tableMailAccount.ServerNameColumn]; }
				catch { return ""; }
			}

			set	{ this[this.tableMailAccount.ServerNameColumn] = value; }
		}
		public string UserName
		{
			get
			{
				try { return (string)this[this.tableMailAccount.UserNameColumn]; }
				catch { return ""; }
			}

			set	{ this[this.tableMailAccount.UserNameColumn] = value; }
		}
		public string Password
		{
			get
			{
				try { return (string)this[this.tableMailAccount.PasswordColumn]; }
				catch { return ""; }
			}

			set	{ this[this.tableMailAccount.PasswordColumn] = value; }
		}
		public string Protocol
		{
			get
			{
				try { return (string)this[this.tableMailAccount.ProtocolColumn]; }
				catch { return ""; }
			}

		    set	{ this[this.tableMailAccount.ProtocolColumn] = value; }
		}

	}
}
