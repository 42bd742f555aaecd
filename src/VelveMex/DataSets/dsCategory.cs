/*
 * Typed dataset holding a single dtCategory table, exposed as Category_Mas. InitClass creates and
 * adds the table. InitVars rebinds the field to the table stored under the name Category_Mas and
 * refreshes its column fields when asked.
 */
using VelveMex;

namespace VelveMex.DataSets
{
    public class dsCategory : BrironexDataSet
    {
        private dtCategory dtCategory;
        public dtCategory Category_Mas { get { return dtCategory; } }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dsCategory()
        {
            this.DataSetName = "NewDataSet";
        }

        internal override void InitVars(bool initTable)
        {
            base.InitVars(initTable);
            // The field becomes null if no table of that name exists, and the table's own set-up
            // is then skipped.
            this.dtCategory = ((dtCategory)(this.Tables["Category_Mas"]));
            if ((initTable == true))
            {
                if ((this.dtCategory != null))
                {
                    this.dtCategory.InitVars();
                    this.dtCategory.InitExpressions();
                }
            }

        }

        internal override void InitClass()
        {
            base.InitClass();
            this.dtCategory = new dtCategory();
            this.Tables.Add(this.dtCategory);
             //We need to Turn off relations between fields in all the table of dataset
            this.EnforceConstraints = false;
        }
    }
}
