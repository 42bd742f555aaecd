/*
 * Wraps a single BillingHead_Mas table in a DataSet, creating it in InitClass and binding to it
 * again by name in InitVars.
 */
using System.Diagnostics;


namespace VelveMex.DataSets
{
    public class dsBillingHead: BrironexDataSet
    {
        dtBillingHeadMas dtBillingHeadMas;
        public dtBillingHeadMas BillingHead_Mas
        {
            get
            {
                return dtBillingHeadMas;
            }
        }
        [DebuggerNonUserCode()]
        public dsBillingHead()
        {
            DataSetName = "NewDataSet";
        }

        internal override void InitVars(bool initTable)
        {
            base.InitVars(initTable);

            // The cast throws if BillingHead_Mas is not a dtBillingHeadMas. When the table is
            // missing, the field becomes null and the table's own setup is skipped.
            dtBillingHeadMas = (dtBillingHeadMas) this.Tables["BillingHead_Mas"];
            if (initTable && dtBillingHeadMas != null)
            {
                dtBillingHeadMas.InitVars();
                dtBillingHeadMas.InitExpressions();
            }
        }

        internal override void InitClass()
        {
            base.InitClass();

            dtBillingHeadMas = new dtBillingHeadMas();

            Tables.Add(dtBillingHeadMas);
            EnforceConstraints = false;
        }
    }
}
