/*
 * Typed DataSet holding one dtQueryStepMas table, exposed as QueryStep_Mas: InitClass creates it
 * and adds it to Tables, and InitVars re-reads the field from the table named QueryStep_Mas,
 * leaving it null when that name is absent.
 */
namespace VelveMex.DataSets
{
    public class dsQueryStepMas : BrironexDataSet
    {

        private dtQueryStepMas dtQueryStepMas;

        public dtQueryStepMas QueryStep_Mas { get { return dtQueryStepMas; } }

        [System.Diagnostics.DebuggerNonUserCode()]
        public dsQueryStepMas()
        {
            this.DataSetName = "NewDataSet";
        }

        internal override void InitVars(bool initTable)
        {
            base.InitVars(initTable);
            dtQueryStepMas = ((dtQueryStepMas)(this.Tables["QueryStep_Mas"]));
            if ((initTable && (dtQueryStepMas != null)))
            {
                dtQueryStepMas.InitVars();
                dtQueryStepMas.InitExpressions();
            }
        }

        internal override void InitClass()
        {
            base.InitClass();
            dtQueryStepMas = new dtQueryStepMas();
            Tables.Add(dtQueryStepMas);
            // Constraint checking is off, so loaded rows skip unique and foreign-key validation.
            this.EnforceConstraints = false;
        }
    }
}
