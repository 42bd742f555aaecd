/*
 * Holds a single Accommodation_Mas table in a typed data set and keeps a field pointing at it.
 * InitClass creates and registers the table, and InitVars rebinds the field from the Tables
 * collection by name, reinitialising the table's columns only when initTable is true.
 */
namespace VelveMex.DataSets
{
    public class dsAccommodation : BrironexDataSet
    {      
        private dtAccommodation dtAccommodation;
        public dtAccommodation Accommodation_Mas
        {
            get
            {
                return this.dtAccommodation;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        public dsAccommodation()
        {
            DataSetName = "NewDataSet";
        }

        internal override void InitVars(bool initTable)
        {
            base.InitVars(initTable);
            // If no table has this name, the cast yields null and the check below skips it; a
            // table of another type under this name throws InvalidCastException.
            this.dtAccommodation = ((dtAccommodation)(Tables["Accommodation_Mas"]));
            if ((initTable == true))
            {
                if ((this.dtAccommodation != null))
                {
                    this.dtAccommodation.InitVars();
                    this.dtAccommodation.InitExpressions();
                }
            }        
        }

        internal override void InitClass()
        {
            base.InitClass();                   
            this.dtAccommodation = new dtAccommodation();
            Tables.Add(this.dtAccommodation);
            this.EnforceConstraints = false;          
        }
    }
}
