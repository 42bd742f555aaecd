/*
 * Defines a typed table of five columns for promotion lines and a row type over it. The table's
 * NewRowFromBuilder and GetRowType make each row it creates or selects a drPromotionsDtl, and each
 * row caches its table to reach the column fields. InitClass sets those fields when it adds the
 * columns, and InitVars sets them again from columns that already exist, so both must use the same
 * names.
 */
using System;

namespace VelveMex.DataSets
{
    /// <summary>
    /// The lines of a promotion (what it applies on), stored under the table name "Promotion_Dtl".
    /// </summary>
    public class dtPromotionsDtl : BrironexDataTable
    {
        public BrironexDataColumn PKIDColumn;
        public BrironexDataColumn FKPromotionIDColumn;
        public BrironexDataColumn ValueColumn;
        public BrironexDataColumn DescriptionColumn;
        public BrironexDataColumn ModeFormColumn;

        [System.Diagnostics.DebuggerNonUserCode]
        public dtPromotionsDtl()
            : base()
        {
            this.TableName = "Promotion_Dtl";
        }

        internal override void InitClass()
        {
            // base.InitClass runs before these columns are added. The fields set here are the ones
            // the row properties index by.
            base.InitClass();
            PKIDColumn = AddDataColumn("PKID", typeof(long));
            FKPromotionIDColumn = AddDataColumn("FKPromotionID", typeof(long));
            ValueColumn = AddDataColumn("Value", typeof(string));
            DescriptionColumn = AddDataColumn("Description", typeof(string));
            ModeFormColumn = AddDataColumn("ModeForm", typeof(int));
        }

        internal override void InitVars()
        {
            // A name missing from Columns leaves its field null. A getter that uses that field
            // then falls into its catch and reads 0, while its setter fails.
            PKIDColumn = (BrironexDataColumn)this.Columns["PKID"];
            FKPromotionIDColumn = (BrironexDataColumn)this.Columns["FKPromotionID"];
            ValueColumn = (BrironexDataColumn)this.Columns["Value"];
            DescriptionColumn = (BrironexDataColumn)this.Columns["Description"];
            ModeFormColumn = (BrironexDataColumn)this.Columns["ModeForm"];
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public drPromotionsDtl this[int index]
        {
            get { return (drPromotionsDtl)this.Rows[index]; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override global::System.Data.DataTable CreateInstance()
        {
            return new dtPromotionsDtl();
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
        {
            return new drPromotionsDtl(builder);
        }

        /// <summary>
        /// The rows matching Filter (a DataTable.Select expression), as typed rows.
        /// </summary>
        public drPromotionsDtl[] GetSelectedRows(string Filter)
        {
            // GetRowType makes Select return a drPromotionsDtl[], so this cast succeeds. A filter
            // that matches nothing gives an empty array.
            return (drPromotionsDtl[])this.Select(Filter);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override global::System.Type GetRowType()
        {
            return typeof(drPromotionsDtl);
        }
    }
}

namespace VelveMex.DataSets
{
    /// <summary>
    /// A line of dtPromotionsDtl: one product, group or category a promotion applies on. Reads return 0 when a field is null, and never throw.
    /// </summary>
    public class drPromotionsDtl : BrironexDataRow
    {
        dtPromotionsDtl tablePromotionsDtl;

        internal drPromotionsDtl(System.Data.DataRowBuilder rb)
            : base(rb)
        {
            // Cached once so each property reaches the typed column fields without casting Table
            // again. The cast holds for rows built by dtPromotionsDtl.NewRowFromBuilder.
            tablePromotionsDtl = (dtPromotionsDtl)this.Table;
        }

        public long FKPromotionID
        {
            get
            {
                // A DBNull cell fails the cast and reads 0, the same as a stored 0, so callers
                // cannot tell an unset promotion id from id 0.
                try { return (long)this[tablePromotionsDtl.FKPromotionIDColumn]; }
                catch { return 0; }
            }
            set
            {
                // Writing 0 stores 0, not DBNull, so a row set this way reads exactly like an
                // unset one.
                this[tablePromotionsDtl.FKPromotionIDColumn] = value;
            }
        }

        public int ModeForm
        {
            get
            {
                try { return (int)this[tablePromotionsDtl.ModeFormColumn]; }
                catch { return 0; }
            }
            set
            {
                this[tablePromotionsDtl.ModeFormColumn] = value;
            }
        }
    }
}
