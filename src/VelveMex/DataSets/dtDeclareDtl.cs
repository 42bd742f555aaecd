/*
 * Defines the Declare_Dtl table: InitClass creates its twelve columns and keeps each in a public
 * field, InitVars rebinds those fields by column name, and drDeclareDtl reads and writes cells
 * through them. Row creation goes through NewRowFromBuilder, so every row is a drDeclareDtl and
 * the indexer, Find, GetNewRow and GetSelectedRows can cast to that type. Rows are made detached
 * with GetNewRow and attached with AddRow. They are looked up by the composite key of FKDecFormID,
 * FKSeriesID and FKID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

namespace VelveMex.DataSets
{
    public class dtDeclareDtl : BrironexDataTable
    {
        public BrironexDataColumn CheckedColumn;
        public BrironexDataColumn FKDecFormIDColumn;
        public BrironexDataColumn FKSeriesIDColumn;
        public BrironexDataColumn SeriesColumn;
        public BrironexDataColumn FKIDColumn;
        public BrironexDataColumn SrNoColumn;
        public BrironexDataColumn InvNoColumn;
        public BrironexDataColumn InvDateColumn;
        public BrironexDataColumn InvAmountColumn;
        public BrironexDataColumn FKUserIDColumn;
        public BrironexDataColumn UserNameColumn;
        public BrironexDataColumn DATE_MODIFIEDColumn;

        public dtDeclareDtl() : base()
        {
            // dsDeclare.InitVars uses this name to find the table in its Tables collection, so the
            // two must stay in step.
            this.TableName = "Declare_Dtl";            
            // The column order here sets the order of the values Find expects in its key array.
            this.PrimaryKey = new BrironexDataColumn[] { FKDecFormIDColumn, FKSeriesIDColumn,  FKIDColumn};
        }

        internal override void InitClass()
        {
            base.InitClass();
            this.CheckedColumn = this.AddDataColumn("Checked", typeof(bool), "Checked", false);
            this.FKDecFormIDColumn = this.AddDataColumn("FKDecFormID", typeof(System.Int64), "FKDecFormID/N");
            this.FKSeriesIDColumn = this.AddDataColumn("FKSeriesID", typeof(System.Int64), "FKSeriesID/N");            
            this.SeriesColumn = this.AddDataColumn("Series", typeof(string), "Series/L");            
            this.FKIDColumn = this.AddDataColumn("FKID", typeof(System.Int64), "FKID/N");
            this.SrNoColumn = this.AddDataColumn("SrNo", typeof(System.Int64), "SrNo/L",0L);
            this.InvNoColumn = this.AddDataColumn("InvNo", typeof(System.Int64), "Invoive No./L");
            this.InvDateColumn = this.AddDataColumn("InvDate", typeof(System.DateTime), "Invoice Date/L");
            this.InvAmountColumn = this.AddDataColumn("InvAmount", typeof(decimal), "Invoice Amount");
            this.FKUserIDColumn = this.AddDataColumn("FKUserID", typeof(System.Int64), "FKUserID/N");
            this.UserNameColumn = this.AddDataColumn("UserName", typeof(string), "UserName/L");
            this.DATE_MODIFIEDColumn = this.AddDataColumn("DATE_MODIFIED", typeof(System.DateTime), "DATE_MODIFIED/L");
        }
        
        internal override void InitVars()
        {
            // Each name looked up here must match the one given in InitClass. A name with no
            // column leaves its field null, after which the row's getters fall back to defaults
            // and its setters throw.
            this.CheckedColumn = (BrironexDataColumn)this.Columns["Checked"];
            this.FKDecFormIDColumn = (BrironexDataColumn)this.Columns["FKDecFormID"];
            this.FKSeriesIDColumn = (BrironexDataColumn)this.Columns["FKSeriesID"];
            this.SeriesColumn = (BrironexDataColumn)this.Columns["Series"];
            this.FKIDColumn = (BrironexDataColumn)this.Columns["FKID"];
            this.SrNoColumn = (BrironexDataColumn)this.Columns["SrNo"];
            this.InvNoColumn = (BrironexDataColumn)this.Columns["InvNo"];
            this.InvDateColumn = (BrironexDataColumn)this.Columns["InvDate"];
            this.InvAmountColumn = (BrironexDataColumn)this.Columns["InvAmount"];
            this.FKUserIDColumn = (BrironexDataColumn)this.Columns["FKUserID"];
            this.UserNameColumn = (BrironexDataColumn)this.Columns["UserName"];
            this.DATE_MODIFIEDColumn = (BrironexDataColumn)this.Columns["DATE_MODIFIED"];
            
        }        

        [global::System.Diagnostics.DebuggerNonUserCode()]
        public drDeclareDtl Find(object Key)
        {
            // An object[] is treated as a composite key in primary-key order. For example, new
            // object[] { 10L, 2L, 7L } finds the row with FKDecFormID 10, FKSeriesID 2 and FKID 7.
            // Any other value is passed as a single key, which the three-column key rejects with
            // an exception. No match returns null.
            return ((drDeclareDtl)(Key is object[] ? this.Rows.Find((object[])Key) : this.Rows.Find(Key)));
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        internal dtDeclareDtl(global::System.Data.DataTable table)
        {
            this.TableName = table.TableName;
            // Settings are copied only where the source table differs from its data set, so
            // otherwise this table takes the data set's values. table.DataSet must not be null
            // here.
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

        [global::System.Diagnostics.DebuggerNonUserCode()]
        public drDeclareDtl this[int index]
        {
            get
            {
                return ((drDeclareDtl)(this.Rows[index]));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        public void AddRow(drDeclareDtl row)
        {
            this.Rows.Add(row);
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override global::System.Data.DataTable CreateInstance()
        {
            // Clone and Copy create the new table through this method, so copies stay
            // dtDeclareDtl.
            return new dtDeclareDtl();
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        public drDeclareDtl GetNewRow()
        {
            // The row stays detached until it is passed to AddRow. The cast holds because
            // NewRowFromBuilder builds a drDeclareDtl.
            drDeclareDtl r = ((drDeclareDtl)(this.NewRow()));            
            return r;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
        {
            return new drDeclareDtl(builder);
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override global::System.Type GetRowType()
        {
            // The table builds its typed row arrays, such as the result of Select, with this type,
            // which is what lets GetSelectedRows cast to drDeclareDtl[].
            return typeof(drDeclareDtl);
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        public void RemoveRow(drDeclareDtl row)
        {
            this.Rows.Remove(row);
        }

        public drDeclareDtl[] GetSelectedRows(string Expr)
        {
            // Select takes a DataTable filter expression; for example, "Checked = true" returns
            // the ticked rows. It gives an empty array when no rows match, and a malformed
            // expression throws.
            return ((drDeclareDtl[])(this.Select(Expr)));
        }
    }
}
