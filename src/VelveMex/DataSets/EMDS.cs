/*
 * Defines four typed DataSet classes, each holding one to three typed tables and exposing them
 * through read-only properties. InitClass creates each table, adds it to Tables and turns
 * EnforceConstraints off. InitVars re-reads the table fields from Tables by name and, when
 * initTable is true, asks each table to rebind its columns and expressions. The table fields are
 * the only state, so a property returns whatever the later of those two calls assigned.
 */
namespace VelveMex.DataSets{
	/// <summary>
	///Represents a strongly typed in-memory cache of data.
	///</summary>
	public class dsMailRALBETOSchedule : BrironexDataSet {
		
		private dtMailRALBETOSchedule dtMailRALBETOSchedule;

		private dtContact dtContact;
		
		private dtMailRptDtl dtMailRptDtl;

		#region Table Reference Properties

		public dtMailRALBETOSchedule MailRALBETOSchedule_Mas {
			get { return dtMailRALBETOSchedule; }
		}
		
		public dtContact Contact_Mas {
			get { return dtContact; }
		}
		
		public dtMailRptDtl tblMailRpt_Dtl {
			get { return dtMailRptDtl; }
		}

		#endregion
		#region Private Functions and sub-routines

		[System.Diagnostics.DebuggerNonUserCode()]
		public dsMailRALBETOSchedule()
		{
			// DataSetName becomes the root element name when the set is written as XML, so all
			// four sets serialize under the same root.
			this.DataSetName = "NewDataSet";
		}

		internal override void InitVars(bool initTable)
		{
			base.InitVars(initTable);

			// The cast throws if a table of this name exists but has another type. A missing name
			// yields null, which the check below tolerates and the property then returns.
			this.dtMailRALBETOSchedule = (dtMailRALBETOSchedule)this.Tables["MailRALBETOSchedule_Mas"];
			
			// The table's own InitVars and InitExpressions run only when initTable is true. With
			// false, only the dataset fields are refreshed.
			if ((initTable == true)) {
				if ((this.dtMailRALBETOSchedule != null)) {
					this.dtMailRALBETOSchedule.InitVars();
					this.dtMailRALBETOSchedule.InitExpressions();
				}
			}

			this.dtContact = (dtContact)this.Tables["Contact_Mas"];
			
			if ((initTable == true)) {
				if ((this.dtContact != null)) {
					this.dtContact.InitVars();
					this.dtContact.InitExpressions();
				}
			}
			
			// This lookup uses the name MailRpt_Dtl, so a table must carry exactly that name for
			// tblMailRpt_Dtl to return it.
			this.dtMailRptDtl = (dtMailRptDtl)this.Tables["MailRpt_Dtl"];

			if ((initTable == true)) {
				if ((this.dtMailRptDtl != null)) {
					this.dtMailRptDtl.InitVars();
					this.dtMailRptDtl.InitExpressions();
				}
			}
		}
		
		internal override void InitClass()
		{
			base.InitClass();

			// Tables.Add throws DuplicateNameException if a table with the same name and namespace
			// is already in the set.
			this.dtMailRALBETOSchedule = new dtMailRALBETOSchedule();
			this.Tables.Add(this.dtMailRALBETOSchedule);
			
			
			this.dtContact = new dtContact();
			this.Tables.Add(this.dtContact);

			
			this.dtMailRptDtl = new dtMailRptDtl();
			this.Tables.Add(this.dtMailRptDtl);

			// With EnforceConstraints false, the set does not check unique or foreign-key
			// constraints, including any primary key a member table declares, until it is switched
			// back on.
			this.EnforceConstraints = false;
		}
		#endregion
	}

	public class dsMailRALBETOList : BrironexDataSet
	{
		private dtMailRALBETOList dtMailRALBETOList;

		#region Table Reference Properties

		/// <summary>
		/// Returns the list table, although the property shares its name with the schedule property
		/// of dsMailRALBETOSchedule.
		/// </summary>
		public dtMailRALBETOList MailRALBETOSchedule_Mas
		{
			get { return dtMailRALBETOList; }
		}

		#endregion
		#region Private Functions and sub-routines
		[System.Diagnostics.DebuggerNonUserCode()]
		public dsMailRALBETOList()
		{
			this.DataSetName = "NewDataSet";
		}

		internal override void InitVars(bool initTable)
		{
			base.InitVars(initTable);

			// Looked up by the name "MailRALBETOList". That name has to match the TableName
			// dtMailRALBETOList sets, or this field stays null.
			this.dtMailRALBETOList = (dtMailRALBETOList)this.Tables["MailRALBETOList"];
			
			if ((initTable == true))
			{
				if ((this.dtMailRALBETOList != null))
				{
					this.dtMailRALBETOList.InitVars();
					this.dtMailRALBETOList.InitExpressions();
				}
			}

		}

		internal override void InitClass()
		{
			base.InitClass();

			this.dtMailRALBETOList = new dtMailRALBETOList();
			this.Tables.Add(this.dtMailRALBETOList);

			this.EnforceConstraints = false;
		}
		#endregion
	}

	/// <summary>
	///Represents a strongly typed in-memory cache of data.
	///</summary>
	public class dsMailRetrive : BrironexDataSet {
		
		private dtMailAccount dtMailAccount;

		private dtMailRetrive dtMailRetrive;

		#region Table Reference Properties

		public dtMailAccount Mail_Account {
			get { return dtMailAccount; }
		}
		
		public dtMailRetrive Mail_Detail {
			get { return dtMailRetrive; }
		}

		#endregion
		#region Private Functions and sub-routines

		[System.Diagnostics.DebuggerNonUserCode()]
		public dsMailRetrive()
		{
			this.DataSetName = "NewDataSet";
		}

		internal override void InitVars(bool initTable)
		{
			base.InitVars(initTable);

			// Both tables are looked up before either is initialised. The lookups are independent,
			// so their order has no effect.
			this.dtMailAccount = (dtMailAccount)this.Tables["Mail_Account"];

			this.dtMailRetrive = (dtMailRetrive)this.Tables["Mail_Detail"];
			if ((initTable == true))
			{
				if ((this.dtMailAccount != null)) {
					this.dtMailAccount.InitVars();
					this.dtMailAccount.InitExpressions();
				}
				if ((this.dtMailRetrive != null)) {
					this.dtMailRetrive.InitVars();
					this.dtMailRetrive.InitExpressions();
				}
			}
		}
		
		internal override void InitClass()
		{
			base.InitClass();

			this.dtMailAccount = new dtMailAccount();
			this.Tables.Add(this.dtMailAccount);

			this.dtMailRetrive = new dtMailRetrive();
			this.Tables.Add(this.dtMailRetrive);
			
			this.EnforceConstraints = false;
		}
		#endregion
	}

	/// <summary>
	///Represents a strongly typed in-memory cache of data.
	///</summary>
	public class dsAdvEntry : BrironexDataSet {
		
		private dtAdvEntry dtAdvEntry;

		#region Table Reference Properties
		
		public dtAdvEntry AdvEntry_Dtl {
			get { return dtAdvEntry; }
		}

		#endregion
		#region Private Functions and sub-routines

		[System.Diagnostics.DebuggerNonUserCode()]
		public dsAdvEntry()
		{
			this.DataSetName = "NewDataSet";
		}

		internal override void InitVars(bool initTable)
		{
			base.InitVars(initTable);
			
			this.dtAdvEntry = (dtAdvEntry)this.Tables["AdvEntry_Dtl"];
			if ((initTable == true)) {
				if ((this.dtAdvEntry != null)) {
					this.dtAdvEntry.InitVars();
					this.dtAdvEntry.InitExpressions();
				}
			}
		}
		
		internal override void InitClass()
		{
			base.InitClass();

			this.dtAdvEntry = new dtAdvEntry();
			this.Tables.Add(this.dtAdvEntry);

			this.EnforceConstraints = false;
		}
		#endregion
	}
}
