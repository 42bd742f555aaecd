/*
 * Dataset holding one pending-bills table. InitClass creates and adds the table with constraint
 * checks turned off, and InitVars finds it again by name for the PendingBills property.
 */
using System.Diagnostics;

namespace VelveMex.DataSets
{
	public class dsPendingBills : BrironexDataSet
	{
        private dtPendingBills dtPendingBills;

        public dtPendingBills PendingBills
        {
            get { return dtPendingBills; }
        }
		[DebuggerNonUserCode()]
		public dsPendingBills()
		{
			base.DataSetName = "NewDataSet";
		}

        internal override void InitVars(bool initTable)
        {
            base.InitVars(initTable);
            // Tables returns null for an unknown name, so if no table is named "PendingBills" the
            // field becomes null and table setup is skipped.
            dtPendingBills = (dtPendingBills)Tables["PendingBills"];
            if (initTable && dtPendingBills != null)
            {
                dtPendingBills.InitVars();
                dtPendingBills.InitExpressions();
            }
        }
        internal override void InitClass()
        {
            base.InitClass();
            dtPendingBills = new dtPendingBills();
            Tables.Add(dtPendingBills);
            base.EnforceConstraints = false;
        }
	}
}
