/*
 * Typed DataTable of saved payment transactions whose rows are drSavedTransaction. InitClass
 * declares the five columns and stores them in fields. InitVars rebinds the fields by name, and
 * both paths feed the properties of drSavedTransaction. NewRowFromBuilder and GetRowType make
 * every created or selected row the typed class, so Find, the indexer and GetSelectedRows can cast
 * their results.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;

using VelveMex;
#endregion

namespace VelveMex.DataSets
{
    /// <summary>
    /// Typed table SavedTran, keyed by FKID, the id of the other payment each row lists.
    /// </summary>
    public class dtPaymentSavedTran : BrironexDataTable
    {

        public BrironexDataColumn TranTypeColumn;

        public BrironexDataColumn DescriptionColumn;

        public BrironexDataColumn AmountColumn;

        public BrironexDataColumn PrevAmountColumn;

        public BrironexDataColumn FKIDColumn;

        public dtPaymentSavedTran()
        {
            this.TableName = "SavedTran";
            // This reads FKIDColumn when the body runs, so InitClass must already have filled it,
            // or the key array holds null.
            this.PrimaryKey = new BrironexDataColumn[] { FKIDColumn };
        }

        internal override void InitClass()
        {
            base.InitClass();
            this.TranTypeColumn = AddDataColumn("TranType", typeof(System.String), 100, "TranType");
            this.DescriptionColumn = AddDataColumn("Description", typeof(System.String), 200, "Description");
            this.AmountColumn = AddDataColumn("Amount", typeof(System.Decimal), "Amount");
            this.PrevAmountColumn = AddDataColumn("PrevAmount", typeof(System.Decimal), "PrevAmount");
            // FKID is the last column declared, yet it is the one the primary key above uses.
            this.FKIDColumn = AddDataColumn("FKID", typeof(System.Int64), "FKID",0L);
        }

        internal override void InitVars()
        {
            // Each field is re-read by name; an unknown name yields null for that field.
            this.TranTypeColumn = (BrironexDataColumn)this.Columns["TranType"];
            this.DescriptionColumn = (BrironexDataColumn)this.Columns["Description"];
            this.AmountColumn = (BrironexDataColumn)this.Columns["Amount"];
            this.PrevAmountColumn = (BrironexDataColumn)this.Columns["PrevAmount"];
            this.FKIDColumn = (BrironexDataColumn)this.Columns["FKID"];
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public drSavedTransaction Find(object Key)
        {
            // Returns null when no row has this FKID.
            return (drSavedTransaction)this.Rows.Find(Key);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal dtPaymentSavedTran(global::System.Data.DataTable table)
        {
            this.TableName = table.TableName;
            // Takes CaseSensitive, Locale and Namespace from the source only where they differ
            // from its DataSet's values, and always copies Prefix and MinimumCapacity. A source
            // table outside any DataSet throws NullReferenceException here.
            if ((table.CaseSensitive != table.DataSet.CaseSensitive))
            {
                this.CaseSensitive = table.CaseSensitive;
            }
            if ((table.Locale.ToString() != table.DataSet.Locale.ToString()))
            {
                this.Locale = table.Locale;
            }
            if ((table.Namespace != table.DataSet.Namespace))
            {
                this.Namespace = table.Namespace;
            }
            this.Prefix = table.Prefix;
            this.MinimumCapacity = table.MinimumCapacity;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public drSavedTransaction this[int index]
        {
            get
            {
                // Valid indexes run from 0 to Rows.Count - 1; others throw
                // IndexOutOfRangeException.
                return ((drSavedTransaction)(this.Rows[index]));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void AddRow(drSavedTransaction row)
        {
            // Attaches a detached row created by this table. Adding a second row with an FKID
            // already present violates the key and throws from Rows.Add.
            this.Rows.Add(row);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Data.DataTable CreateInstance()
        {
            return new dtPaymentSavedTran();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public drSavedTransaction GetNewRow()
        {
            // The row starts detached with default cells and is not part of the table until
            // AddRow.
            drSavedTransaction row = (drSavedTransaction)this.NewRow();
            return row;
        }

        public drSavedTransaction[] GetSelectedRows(string Expr)
        {
            // Expr uses DataTable filter syntax, for example "Amount > 0". No matches give an
            // empty array, and the cast relies on the row type reported by GetRowType.
            return (drSavedTransaction[])this.Select(Expr);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
        {
            // DataTable.NewRow goes through here, so each row it makes is a drSavedTransaction.
            return new drSavedTransaction(builder);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Type GetRowType()
        {
            return typeof(drSavedTransaction);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void RemoveRow(drSavedTransaction row)
        {
            // The row leaves the collection immediately instead of being flagged Deleted.
            this.Rows.Remove(row);
        }

    }
}
