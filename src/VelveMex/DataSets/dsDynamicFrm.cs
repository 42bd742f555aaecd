/*
 * Typed DataSet grouping four tables: dynamic-form transactions, dynamic-form details, form
 * attribute user rights and form details. InitClass creates each table and adds it to Tables.
 * InitVars later reattaches the four fields by table name, so each field points at whatever table
 * carries that name in the collection.
 */
namespace VelveMex.DataSets
{
    public class dsDynamicFrm : BrironexDataSet
    {

        private dtDynamicFrmTrn dtDynamicFrmTrn;
        private dtDynamicFrmDtl dtDynamicFrmDtl;
        private dtFormAttrUser_Rights dtFormAttrUser_Rights;
        private dtFormDtl dtFormDtl;
        public dtDynamicFrmTrn DynamicFrmTrn { get { return dtDynamicFrmTrn; } }
        public dtDynamicFrmDtl DynamicFrmDtl { get { return dtDynamicFrmDtl; } }
        public dtFormAttrUser_Rights FormAttrUser_Rights { get { return dtFormAttrUser_Rights; } }
        public dtFormDtl FormDtl { get { return dtFormDtl; } }
        [System.Diagnostics.DebuggerNonUserCode()]
        public dsDynamicFrm()
        {
            this.DataSetName = "NewDataSet";
        }

        /// <summary>
        /// Each lookup returns null when no table has the name, which leaves that field null, and a
        /// table with the name but another type makes the cast throw. The table's own InitVars and
        /// then its InitExpressions run only when initTable is true and the table exists.
        /// </summary>
        internal override void InitVars(bool initTable)
        {
            base.InitVars(initTable);
            dtDynamicFrmTrn = ((dtDynamicFrmTrn)(this.Tables["DynamicFrmTrn"]));
            if ((initTable && (dtDynamicFrmTrn != null)))
            {
                dtDynamicFrmTrn.InitVars();
                dtDynamicFrmTrn.InitExpressions();
            }
            dtDynamicFrmDtl = ((dtDynamicFrmDtl)(this.Tables["DynamicFrmDtl"]));
            if ((initTable && (dtDynamicFrmDtl != null)))
            {
                dtDynamicFrmDtl.InitVars();
                dtDynamicFrmDtl.InitExpressions();
            }
            dtFormAttrUser_Rights = ((dtFormAttrUser_Rights)(this.Tables["FormAttrUser_Rights"]));
            if ((initTable && (dtFormAttrUser_Rights != null)))
            {
                dtFormAttrUser_Rights.InitVars();
                dtFormAttrUser_Rights.InitExpressions();
            }
            dtFormDtl = ((dtFormDtl)(this.Tables["FormDtl"]));
            if ((initTable && (dtFormDtl != null)))
            {
                dtFormDtl.InitVars();
                dtFormDtl.InitExpressions();
            }
        }

        /// <summary>
        /// Tables are added in this order, which fixes their positions in the Tables collection.
        /// </summary>
        internal override void InitClass()
        {
            base.InitClass();
            dtDynamicFrmTrn = new dtDynamicFrmTrn();
            Tables.Add(dtDynamicFrmTrn);
            dtDynamicFrmDtl = new dtDynamicFrmDtl();
            Tables.Add(dtDynamicFrmDtl);
            dtFormAttrUser_Rights = new dtFormAttrUser_Rights();
            Tables.Add(dtFormAttrUser_Rights);
            dtFormDtl = new dtFormDtl();
            Tables.Add(dtFormDtl);
        }
    }
}
