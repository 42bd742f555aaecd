/*
 * Holds the typed AdvBooking table in a dataset: InitClass creates and registers a new table, and
 * InitVars later rebinds the field and the table's column references by name.
 */
namespace VelveMex.DataSets
{
    public class dsAdvBooking : BrironexDataSet
	{
        private dtAdvBooking dtAdvBooking;
        public dtAdvBooking AdvBooking
        {
            get
            {
                return dtAdvBooking;
            }
        }
		
		[System.Diagnostics.DebuggerNonUserCode()]
        public dsAdvBooking()
            : base()
		{
			this.DataSetName = "NewDataSet";
		}

		internal override void InitVars(bool initTable)
		{
			base.InitVars(initTable);
            // If no table named AdvBooking exists, the field becomes null and column rebinding is
            // skipped; a table of that name but another type makes the cast throw.
            this.dtAdvBooking = ((dtAdvBooking)(this.Tables["AdvBooking"]));
			if ((initTable == true))
			{
                if ((this.dtAdvBooking != null))
				{
                    this.dtAdvBooking.InitVars();
					this.dtAdvBooking.InitExpressions();
				}
			}
		}

		internal override void InitClass()
		{
			base.InitClass();
            this.dtAdvBooking = new dtAdvBooking();
            this.Tables.Add(this.dtAdvBooking);
			// With constraints switched off, adding or editing rows is not blocked by key or
			// uniqueness checks.
			this.EnforceConstraints = false;
		}
	}
}
