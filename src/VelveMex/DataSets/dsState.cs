/*
 * Typed dataset with one dtState table, exposed as State_Mas. InitClass creates and adds it and
 * turns off constraint checking, and InitVars rebinds the field by the name State_Mas.
 */
using VelveMex;

namespace VelveMex.DataSets
{
    public class dsState : BrironexDataSet
    {
        private dtState dtState;
        public dtState State_Mas { get { return dtState; } }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dsState()
        {
            this.DataSetName = "NewDataSet";
        }

        internal override void InitVars(bool initTable)
        {
            base.InitVars(initTable);
            this.dtState = ((dtState)(this.Tables["State_Mas"]));
            if ((initTable == true))
            {
                if ((this.dtState != null))
                {
                    this.dtState.InitVars();
                    this.dtState.InitExpressions();
                }
            }
        }

        internal override void InitClass()
        {
            base.InitClass();
            this.dtState = new dtState();
            this.Tables.Add(this.dtState);
            // With this false, the dataset does not check unique or foreign-key constraints when
            // rows are added or changed.
            this.EnforceConstraints = false;
        }
    }
}
