/*
 * Defines a typed table of seventeen columns, saved under the name "SaleHead", whose rows are
 * drSalStructureDtl. InitClass creates the columns and keeps a field for each, and InitVars binds
 * the same fields by name when the columns already exist. The typed indexer, GetSelectedRows and
 * the rows from NewRow all rely on NewRowFromBuilder and GetRowType producing drSalStructureDtl.
 */
using System;

namespace VelveMex.DataSets
{
    /// <summary>
    /// Typed table for drSalStructureDtl rows, stored under the table name "SaleHead".
    /// </summary>
    public class dtSalStructureDtl : BrironexDataTable
    {
        public BrironexDataColumn FKIDColumn;
        public BrironexDataColumn SalHeadNameColumn;
        public BrironexDataColumn SrNoColumn;
        public BrironexDataColumn FKSalHeadIDColumn;
        public BrironexDataColumn SalHeadFormulaColumn;
        public BrironexDataColumn SalHeadFormulaDefColumn;
        public BrironexDataColumn SalHeadValueColumn;
        public BrironexDataColumn SalHeadTypeColumn;
        public BrironexDataColumn SalHeadTypeDefColumn;
        public BrironexDataColumn SaleHeadAmountColumn;
        public BrironexDataColumn ModeFormColumn;
        public BrironexDataColumn PrevModeFormColumn;
        public BrironexDataColumn RoundOfFactorColumn;
        public BrironexDataColumn RoundOfToNextColumn;
        public BrironexDataColumn RoundOfToPrevColumn;
        public BrironexDataColumn FKUserIDColumn;
        public BrironexDataColumn SalHeadIsEditableColumn;

        [System.Diagnostics.DebuggerNonUserCode]
        public dtSalStructureDtl()
            : base()
        {
            // The stored name differs from the class name, so code that looks this table up in a
            // DataSet by name must use "SaleHead".
            this.TableName = "SaleHead";
        }

        internal override void InitClass()
        {
            // base.InitClass runs first, so any columns it adds come before these. The order of
            // the calls below fixes the column order in the table.
            base.InitClass();
            FKIDColumn = AddDataColumn("FKID", typeof(long));
            SalHeadNameColumn = AddDataColumn("SalHeadName", typeof(string));
            SrNoColumn = AddDataColumn("SrNo", typeof(long));
            FKSalHeadIDColumn = AddDataColumn("FKSalHeadID", typeof(long));
            // SalHeadFormula and SalHeadType hold long values, while their matching Def columns
            // hold strings. Each of the two is set on its own, and nothing in this table keeps a
            // pair in step.
            SalHeadFormulaColumn = AddDataColumn("SalHeadFormula", typeof(long));
            SalHeadFormulaDefColumn = AddDataColumn("SalHeadFormulaDef", typeof(string));
            SalHeadValueColumn = AddDataColumn("SalHeadValue", typeof(decimal));
            SalHeadTypeColumn = AddDataColumn("SalHeadType", typeof(long));
            SalHeadTypeDefColumn = AddDataColumn("SalHeadTypeDef", typeof(string));
            // This column is spelled SaleHeadAmount, unlike the SalHead prefix of its neighbours.
            // InitVars and any filter text must use that exact spelling.
            SaleHeadAmountColumn = AddDataColumn("SaleHeadAmount", typeof(decimal));
            ModeFormColumn = AddDataColumn("ModeForm", typeof(int));
            PrevModeFormColumn = AddDataColumn("PrevModeForm", typeof(int));
            RoundOfFactorColumn = AddDataColumn("RoundOfFactor", typeof(decimal));
            RoundOfToNextColumn = AddDataColumn("RoundOfToNext", typeof(bool));
            RoundOfToPrevColumn = AddDataColumn("RoundOfToPrev", typeof(bool));
            FKUserIDColumn = AddDataColumn("FKUserID", typeof(long));
            SalHeadIsEditableColumn = AddDataColumn("SalHeadIsEditable", typeof(bool));
        }

        internal override void InitVars()
        {
            // Runs when the columns already exist, so each field is found by name. A name that no
            // longer matches InitClass leaves its field null.
            FKIDColumn = (BrironexDataColumn)this.Columns["FKID"];
            SalHeadNameColumn = (BrironexDataColumn)this.Columns["SalHeadName"];
            SrNoColumn = (BrironexDataColumn)this.Columns["SrNo"];
            FKSalHeadIDColumn = (BrironexDataColumn)this.Columns["FKSalHeadID"];
            SalHeadFormulaColumn = (BrironexDataColumn)this.Columns["SalHeadFormula"];
            SalHeadFormulaDefColumn = (BrironexDataColumn)this.Columns["SalHeadFormulaDef"];
            SalHeadValueColumn = (BrironexDataColumn)this.Columns["SalHeadValue"];
            SalHeadTypeColumn = (BrironexDataColumn)this.Columns["SalHeadType"];
            SalHeadTypeDefColumn = (BrironexDataColumn)this.Columns["SalHeadTypeDef"];
            SaleHeadAmountColumn = (BrironexDataColumn)this.Columns["SaleHeadAmount"];
            ModeFormColumn = (BrironexDataColumn)this.Columns["ModeForm"];
            PrevModeFormColumn = (BrironexDataColumn)this.Columns["PrevModeForm"];
            RoundOfFactorColumn = (BrironexDataColumn)this.Columns["RoundOfFactor"];
            RoundOfToNextColumn = (BrironexDataColumn)this.Columns["RoundOfToNext"];
            RoundOfToPrevColumn = (BrironexDataColumn)this.Columns["RoundOfToPrev"];
            FKUserIDColumn = (BrironexDataColumn)this.Columns["FKUserID"];
            SalHeadIsEditableColumn = (BrironexDataColumn)this.Columns["SalHeadIsEditable"];
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public drSalStructureDtl this[int index]
        {
            // Throws for an index outside the row range. The cast holds because rows are created
            // through NewRowFromBuilder.
            get { return (drSalStructureDtl)this.Rows[index]; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override global::System.Data.DataTable CreateInstance()
        {
            // DataTable.Clone builds its copy through this method, so the copy stays a
            // dtSalStructureDtl.
            return new dtSalStructureDtl();
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
        {
            return new drSalStructureDtl(builder);
        }

        /// <summary>
        /// The rows matching Filter (a DataTable.Select expression), as typed rows.
        /// </summary>
        public drSalStructureDtl[] GetSelectedRows(string Filter)
        {
            // The array Select returns has the type that GetRowType gives, so this cast holds. A
            // filter that matches nothing returns an empty array, and a malformed one throws.
            return (drSalStructureDtl[])this.Select(Filter);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override global::System.Type GetRowType()
        {
            return typeof(drSalStructureDtl);
        }
    }
}
