/*
 * Typed DataSet holding two tables, a master of type dtSalStructureMas and a detail of type
 * dtSalStructureDtl, exposed as Transaction and Salehead. InitClass creates and registers both
 * tables, then turns constraint checking off. InitVars re-binds each field to the table stored
 * under "Transaction" or "SaleHead", leaving a field null when its table is absent.
 */
namespace VelveMex.DataSets
{
    public class dsSalStructure : BrironexDataSet  {

        private dtSalStructureMas dtSalStructureMas;

        private dtSalStructureDtl dtSalStructureDtl;

        public dtSalStructureMas Transaction
        {
            get
            {
                return this.dtSalStructureMas;
            }
        }

        public dtSalStructureDtl Salehead
        {
            get
            {
                return this.dtSalStructureDtl;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public dsSalStructure() {
            this.DataSetName = "NewDataSet";
        }

        internal override void InitVars(bool initTable)
        {
            base.InitVars(initTable);
            this.dtSalStructureMas = ((dtSalStructureMas)(this.Tables["Transaction"]));
            if ((initTable == true))
            {
                if ((this.dtSalStructureMas != null))
                {
                    this.dtSalStructureMas.InitVars();
                    this.dtSalStructureMas.InitExpressions();
                }
            }
            // Each table is looked up and initialised on its own, so a missing master does not
            // stop the detail from being bound.
            this.dtSalStructureDtl = ((dtSalStructureDtl)(this.Tables["SaleHead"]));
            if ((initTable == true))
            {
                if ((this.dtSalStructureDtl != null))
                {
                    this.dtSalStructureDtl.InitVars();
                    this.dtSalStructureDtl.InitExpressions();
                }
            }
        }

        internal override void InitClass()
        {
            base.InitClass();
            this.dtSalStructureMas = new dtSalStructureMas();
            this.Tables.Add(this.dtSalStructureMas);
            this.dtSalStructureDtl = new dtSalStructureDtl();
            this.Tables.Add(this.dtSalStructureDtl);
            // No DataRelation between the two tables is created in this method.
            this.EnforceConstraints = false;
        }
    }
}
