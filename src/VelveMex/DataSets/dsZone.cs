/*
 * Dataset wrapper around a single dtZone table, exposed as Zone_Mas, which InitClass creates and
 * InitVars rebinds by table name.
 */
namespace VelveMex.DataSets
{
	public class dsZone : BrironexDataSet
	{
        private dtZone dtZone;
        public dtZone Zone_Mas
        {
            get
            {
                return dtZone;
            }
        }

		
		[System.Diagnostics.DebuggerNonUserCode()]
		public dsZone() : base()
		{
			this.DataSetName = "NewDataSet";
		}

		internal override void InitVars(bool initTable)
		{
			base.InitVars(initTable);
            this.dtZone = ((dtZone)(this.Tables["Zone_Mas"]));
			if ((initTable == true))
			{
                // Column rebinding runs only when initTable is true and only if a table named
                // Zone_Mas was found and cast.
                if ((this.dtZone != null))
				{
                    this.dtZone.InitVars();
					this.dtZone.InitExpressions();
				}
			}
		}

		internal override void InitClass()
		{
			base.InitClass();
            this.dtZone = new dtZone();
            this.Tables.Add(this.dtZone);
			this.EnforceConstraints = false;
		}
	}
}
