/*
 * Groups six related tables in one data set. InitClass creates each table and adds it to Tables.
 * InitVars later rebinds each field by table name and, when initTable is true, has each table
 * rebind its columns and set up its expressions. The public properties just return those fields,
 * so they stay null until one of the two init methods has run.
 */
namespace VelveMex.DataSets
{
    public class dsDynamicFrmExport : BrironexDataSet
    {
        /// <summary>
        /// One field per table, kept in step with Tables by InitClass and InitVars.
        /// </summary>
        private dtDynamicFrmTrn dtDynamicFrmTrn;
        private dtDynamicFrmDtl dtDynamicFrmDtl;
        private dtFormAttrUser_Rights dtFormAttrUser_Rights;
        private dtFormDtl dtFormDtl;
        private dtQueryMas dtQueryMas;
        private dtQueryDtl dtQueryDtl;

        [System.Diagnostics.DebuggerNonUserCode]
        public dsDynamicFrmExport()
        {
            base.DataSetName = "NewDataSet";
        }

        public dtDynamicFrmTrn DynamicFrmTrn
        {
            get
            {
                return this.dtDynamicFrmTrn;
            }
        }

        public dtDynamicFrmDtl DynamicFrmDtl
        {
            get
            {
                return this.dtDynamicFrmDtl;
            }
        }

        public dtFormAttrUser_Rights FormAttrUser_Rights
        {
            get
            {
                return this.dtFormAttrUser_Rights;
            }
        }

        public dtFormDtl FormDtl
        {
            get
            {
                return this.dtFormDtl;
            }
        }

        public dtQueryMas Query_Mas
        {
            get
            {
                return this.dtQueryMas;
            }
        }

        public dtQueryDtl Query_Dtl
        {
            get
            {
                return this.dtQueryDtl;
            }
        }

        internal override void InitVars(bool initTable)
        {
            base.InitVars(initTable);

            // Each lookup uses the table's name. A table missing from Tables leaves its field
            // null, and the null check then skips its init calls.
            this.dtDynamicFrmTrn = (dtDynamicFrmTrn)Tables["DynamicFrmTrn"];
            // Tables are re-initialised only when initTable is true; otherwise only the field
            // references are refreshed.
            if (initTable && (this.dtDynamicFrmTrn != null))
            {
                this.dtDynamicFrmTrn.InitVars();
                this.dtDynamicFrmTrn.InitExpressions();
            }

            this.dtDynamicFrmDtl = (dtDynamicFrmDtl)Tables["DynamicFrmDtl"];
            if (initTable && (this.dtDynamicFrmDtl != null))
            {
                this.dtDynamicFrmDtl.InitVars();
                this.dtDynamicFrmDtl.InitExpressions();
            }

            this.dtFormAttrUser_Rights = (dtFormAttrUser_Rights)Tables["FormAttrUser_Rights"];
            if (initTable && (this.dtFormAttrUser_Rights != null))
            {
                this.dtFormAttrUser_Rights.InitVars();
                this.dtFormAttrUser_Rights.InitExpressions();
            }

            this.dtFormDtl = (dtFormDtl)Tables["FormDtl"];
            if (initTable && (this.dtFormDtl != null))
            {
                this.dtFormDtl.InitVars();
                this.dtFormDtl.InitExpressions();
            }

            this.dtQueryMas = (dtQueryMas)Tables["Query_Mas"];
            if (initTable && (this.dtQueryMas != null))
            {
                this.dtQueryMas.InitVars();
                this.dtQueryMas.InitExpressions();
            }

            this.dtQueryDtl = (dtQueryDtl)Tables["Query_Dtl"];
            if (initTable && (this.dtQueryDtl != null))
            {
                this.dtQueryDtl.InitVars();
                this.dtQueryDtl.InitExpressions();
            }

        }

        internal override void InitClass()
        {
            // The add order below sets the relative order of these six in Tables, with
            // DynamicFrmTrn first and Query_Dtl last.
            base.InitClass();

            this.dtDynamicFrmTrn = new dtDynamicFrmTrn();
            base.Tables.Add(dtDynamicFrmTrn);
            this.dtDynamicFrmDtl = new dtDynamicFrmDtl();
            base.Tables.Add(dtDynamicFrmDtl);
            this.dtFormAttrUser_Rights = new dtFormAttrUser_Rights();
            base.Tables.Add(dtFormAttrUser_Rights);
            this.dtFormDtl = new dtFormDtl();
            base.Tables.Add(dtFormDtl);
            this.dtQueryMas = new dtQueryMas();
            base.Tables.Add(dtQueryMas);
            this.dtQueryDtl = new dtQueryDtl();
            base.Tables.Add(dtQueryDtl);
        }
    }
}
