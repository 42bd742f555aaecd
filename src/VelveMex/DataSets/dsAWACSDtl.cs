/*
 * Typed DataSet holding one dtAWACSDtl table: InitClass creates it and adds it to Tables, and
 * InitVars re-reads the field from the table named AWACS_Dtl, leaving the field null when no table
 * has that name.
 */
namespace VelveMex.DataSets
{
    public class dsAWACSDtl : BrironexDataSet
    {

        private dtAWACSDtl dtAWACSDtl;

        public dtAWACSDtl AWACS_Dtl { get { return dtAWACSDtl; } }

        [System.Diagnostics.DebuggerNonUserCode()]
        public dsAWACSDtl()
        {
            this.DataSetName = "NewDataSet";
        }

        internal override void InitVars(bool initTable)
        {
            base.InitVars(initTable);
            dtAWACSDtl = ((dtAWACSDtl)(this.Tables["AWACS_Dtl"]));
            if ((initTable && (dtAWACSDtl != null)))
            {
                dtAWACSDtl.InitVars();
                dtAWACSDtl.InitExpressions();
            }
        }

        internal override void InitClass()
        {
            base.InitClass();
            dtAWACSDtl = new dtAWACSDtl();
            Tables.Add(dtAWACSDtl);
            // With EnforceConstraints false, rows load without unique or foreign-key checks.
            this.EnforceConstraints = false;
        }
    }
}
