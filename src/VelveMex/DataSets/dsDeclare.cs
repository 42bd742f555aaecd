/*
 * Groups the Declare_Mas and Declare_Dtl tables in one typed data set, with a property for each.
 * InitClass builds and registers both tables, and InitVars rebinds both fields from Tables by
 * name, reinitialising each table's column fields only when initTable is true.
 */
namespace VelveMex.DataSets
{
    public class dsDeclare : BrironexDataSet
    {
        private dtDeclareMas dtDeclareMas;
        private dtDeclareDtl dtDeclareDtl;

        public dtDeclareMas Declare_Mas
        {
            get
            {
                return this.dtDeclareMas;
            }
        }

        public dtDeclareDtl Declare_Dtl
        {
            get
            {
                return this.dtDeclareDtl;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        public dsDeclare()
        {
            DataSetName = "NewDataSet";
        }

        internal override void InitVars(bool initTable)
        {
            base.InitVars(initTable);
            this.dtDeclareMas = ((dtDeclareMas)(Tables["Declare_Mas"]));
            if ((initTable == true))
            {
                if ((this.dtDeclareMas != null))
                {
                    this.dtDeclareMas.InitVars();
                    this.dtDeclareMas.InitExpressions();
                }
            }
            // Declare_Dtl is looked up separately from Declare_Mas, so if one table is absent its
            // field becomes null without stopping the other from being bound.
            this.dtDeclareDtl = ((dtDeclareDtl)(Tables["Declare_Dtl"]));
            if ((initTable == true))
            {
                if ((this.dtDeclareDtl != null))
                {
                    this.dtDeclareDtl.InitVars();
                    this.dtDeclareDtl.InitExpressions();
                }
            }
        }

        internal override void InitClass()
        {
            base.InitClass();                   
            this.dtDeclareMas = new dtDeclareMas();
            Tables.Add(this.dtDeclareMas);
            this.dtDeclareDtl = new dtDeclareDtl();
            Tables.Add(this.dtDeclareDtl);
            // With EnforceConstraints off, the data set does not check unique or primary-key
            // constraints, so rows sharing a Declare_Dtl key can be added. Turning it back on
            // validates all rows and throws ConstraintException on a violation.
            this.EnforceConstraints = false;          
        }
    }
}
