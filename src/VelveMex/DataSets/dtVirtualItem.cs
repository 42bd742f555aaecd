/*
 * Typed table for virtual items. InitClass creates the sixteen columns and stores each in a public
 * field, InitVars rebinds those fields by column name on a table that already has them, and
 * drVirtualItem reads and writes through the fields. The constructor makes VirtualItemID, PKID and
 * AFKProdID a composite primary key, which Find searches, and GetNewRow starts all three at 0.
 * NewRowFromBuilder makes every row a drVirtualItem.
 */
using System;
using System.Collections.Generic;
using System.Data;
using VelveMex;

namespace VelveMex.DataSets
{
    public class dtVirtualItem : BrironexDataTable
    {
        public BrironexDataColumn VirtualItemIDColumn;
        public BrironexDataColumn PKIDColumn;
        public BrironexDataColumn AFKProdIDColumn;
        public BrironexDataColumn VFKProdIDColumn;
        public BrironexDataColumn QtyColumn;
        public BrironexDataColumn QtyUnitColumn;
        public BrironexDataColumn QtyUnitDescColumn;
        public BrironexDataColumn Unit1Column;
        public BrironexDataColumn SellLooseColumn;
        public BrironexDataColumn ValueRatioColumn;
        public BrironexDataColumn NameToDisplayColumn;
        public BrironexDataColumn UserNameColumn;
        public BrironexDataColumn FKUserIDColumn;
        public BrironexDataColumn DATE_MODIFIEDColumn;
        public BrironexDataColumn ModeFormColumn;
        public BrironexDataColumn PrevModeFormColumn;
        public dtVirtualItem()
        {
            this.TableName = "VirtualItem_Mas";
            // A row is identified only by the combination of these three values, so Find needs all
            // three.
            this.PrimaryKey = new DataColumn[] { VirtualItemIDColumn,PKIDColumn,AFKProdIDColumn };
        }

        internal override void InitClass()
        {
            base.InitClass();
            this.VirtualItemIDColumn = AddDataColumn("VirtualItemID", typeof(long), "VirtualItemID/N", 0L);
            this.PKIDColumn = AddDataColumn("PKID", typeof(long), "PKID");
            this.AFKProdIDColumn = AddDataColumn("AFKProdID", typeof(long), "AFKProdID/N");
            this.VFKProdIDColumn = AddDataColumn("VFKProdID", typeof(long), "VFKProdID/N");
            this.QtyColumn = AddDataColumn("Qty", typeof(decimal), "Qty", 1L);
            this.QtyUnitColumn = AddDataColumn("QtyUnit", typeof(char), "QtyUnit/N", '1');
            // The column is stored under the name QtyUnitDesc, which InitVars and drVirtualItem
            // use, even though the third argument here is Unit.
            this.QtyUnitDescColumn = AddDataColumn("QtyUnitDesc", typeof(string), "Unit", "Pack");
            this.Unit1Column = AddDataColumn("Unit1", typeof(string), "Unit1/N");
            this.SellLooseColumn = AddDataColumn("SellLoose", typeof(bool), "SellLoose/L");
            this.ValueRatioColumn = AddDataColumn("ValueRatio", typeof(decimal), "ValueRatio", 0L);
            this.NameToDisplayColumn = AddDataColumn("NameToDisplay", typeof(string), "NameToDisplay");
            this.UserNameColumn = AddDataColumn("UserName", typeof(string), 100, "UserName/L");
            this.FKUserIDColumn = AddDataColumn("FKUserID", typeof(long), "FKUserID/N");
            this.DATE_MODIFIEDColumn = AddDataColumn("DATE_MODIFIED", typeof(System.DateTime), "DATE_MODIFIED/L");
            this.ModeFormColumn = AddDataColumn("ModeForm", typeof(int), "ModeForm/N", 0L);
            this.PrevModeFormColumn = AddDataColumn("PrevModeForm", typeof(int), "PrevModeForm/N", 0L);
        }

        internal override void InitVars()
        {
            // Runs when the columns already exist, such as when a dataset's InitVars passes
            // initTable true, so the fields point at this table's columns. A missing name leaves
            // its field null, and the matching drVirtualItem getter then falls back on every read.
            this.VirtualItemIDColumn = ((BrironexDataColumn)(this.Columns["VirtualItemID"]));
            this.PKIDColumn = ((BrironexDataColumn)(this.Columns["PKID"]));
            this.AFKProdIDColumn = ((BrironexDataColumn)(this.Columns["AFKProdID"]));
            this.VFKProdIDColumn = ((BrironexDataColumn)(this.Columns["VFKProdID"]));
            this.QtyColumn = ((BrironexDataColumn)(this.Columns["Qty"]));
            this.QtyUnitColumn = ((BrironexDataColumn)(this.Columns["QtyUnit"]));
            this.QtyUnitDescColumn = ((BrironexDataColumn)(this.Columns["QtyUnitDesc"]));
            this.Unit1Column = ((BrironexDataColumn)(this.Columns["Unit1"]));
            this.SellLooseColumn = ((BrironexDataColumn)(this.Columns["SellLoose"]));
            this.ValueRatioColumn = ((BrironexDataColumn)(this.Columns["ValueRatio"]));
            this.NameToDisplayColumn = ((BrironexDataColumn)(this.Columns["NameToDisplay"]));
            this.UserNameColumn = ((BrironexDataColumn)(this.Columns["UserName"]));
            this.FKUserIDColumn = ((BrironexDataColumn)(this.Columns["FKUserID"]));
            this.DATE_MODIFIEDColumn = ((BrironexDataColumn)(this.Columns["DATE_MODIFIED"]));
            this.ModeFormColumn = ((BrironexDataColumn)(this.Columns["ModeForm"]));
            this.PrevModeFormColumn = ((BrironexDataColumn)(this.Columns["PrevModeForm"]));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public drVirtualItem Find(object Key)
        {
            // A composite key needs an object array of three values in key order, for example new
            // object[] { 5L, 12L, 7L } for VirtualItemID 5, PKID 12 and AFKProdID 7. A single
            // value against this three-column key makes Rows.Find throw, and no matching row
            // returns null.
            return ((drVirtualItem)(Key is object[] ? this.Rows.Find((object[])Key) : this.Rows.Find(Key)));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal dtVirtualItem(System.Data.DataTable table)
        {
            this.TableName = table.TableName;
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

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public drVirtualItem this[int index]
        {
            get
            {
                // The cast holds for rows built by NewRowFromBuilder.
                return ((drVirtualItem)(this.Rows[index]));
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void AddRow(drVirtualItem row)
        {
            this.Rows.Add(row);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override System.Data.DataTable CreateInstance()
        {
            return new dtVirtualItem();
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public drVirtualItem GetNewRow()
        {
            // The new row is detached and joins the table only through AddRow or Rows.Add.
            drVirtualItem rowdrVirtualItem = ((drVirtualItem)(this.NewRow()));
            // All three key parts start at 0, so a second new row added without changing them has
            // the same key as the first and is rejected while constraints are enforced.
            rowdrVirtualItem.VirtualItemID = 0;
            rowdrVirtualItem.PKID = 0;
            rowdrVirtualItem.AFKProdID = 0;
            return rowdrVirtualItem;
        }

        public drVirtualItem[] GetSelectedRows(string Expr)
        {
            // The cast requires the array that Select returns to be typed as drVirtualItem[]
            // itself; it is not enough for the array to hold such rows.
            return (drVirtualItem[])(base.Select(Expr));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder)
        {
            // Makes NewRow and every other row-creating path create drVirtualItem, which the casts
            // in this class rely on.
            return new drVirtualItem(builder);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override System.Type GetRowType()
        {
            return typeof(drVirtualItem);
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void RemoveRow(drVirtualItem row)
        {
            // Removes the row from the collection outright rather than marking it deleted.
            this.Rows.Remove(row);
        }
    }
}
