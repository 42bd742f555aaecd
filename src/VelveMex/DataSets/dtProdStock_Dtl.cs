/*
 * Defines an ADO.NET table whose rows are drProdStock_Dtl. InitClass creates the fourteen columns
 * and keeps each one in a public field, InitVars re-binds those fields by column name, and the row
 * class reads the fields in its typed accessors. NewRowFromBuilder makes every row the table
 * creates a drProdStock_Dtl, so Find, the indexer and GetNewRow can cast straight to that type.
 * PKStockID is the single key column, and GetNewRow returns a detached row with that key at 0 for
 * the caller to fill in and pass to AddRow.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;

namespace VelveMex.DataSets
{
    public class dtProdStock_Dtl : BrironexDataTable
    {
        public BrironexDataColumn	PKStockIDColumn;
        public BrironexDataColumn	FKProdIDColumn;
        public BrironexDataColumn	FKLotIDColumn;
        public BrironexDataColumn	FKLocationIDColumn;
        public BrironexDataColumn	StockDateColumn;
        public BrironexDataColumn	LocOpQtyColumn;
        public BrironexDataColumn	UnitColumn;
        public BrironexDataColumn	LocCurQtyColumn;
        public BrironexDataColumn	ModeFormColumn;
        public BrironexDataColumn	PrevModeFormColumn;
        public BrironexDataColumn	InStockColumn;
        public BrironexDataColumn	OutStockColumn;
        public BrironexDataColumn	pOpQtyColumn;
        public BrironexDataColumn	tmpOpQtyColumn;

        public dtProdStock_Dtl()
        {
            this.TableName = "ProdLot_Dtl";			// make table name match database table name where possible to prevent confusion
            // PrimaryKey is built from the field, and only InitClass and InitVars assign that
            // field, so InitClass must already have run before this constructor body executes.
            this.PrimaryKey = new BrironexDataColumn[] {PKStockIDColumn};
		}

		internal override void InitClass()
		{
			// Defines all the columns in this table
			base.InitClass();
						
			this.PKStockIDColumn				= AddDataColumn("PKStockID", typeof(Int64));
			this.FKProdIDColumn                 = AddDataColumn("FKProdID", typeof(Int64));
			this.FKLotIDColumn                  = AddDataColumn("FKLotID", typeof(Int64));
			this.FKLocationIDColumn             = AddDataColumn("FKLocationID", typeof(Int64));
			this.StockDateColumn                = AddDataColumn("StockDate", typeof(DateTime));
			this.LocOpQtyColumn                 = AddDataColumn("LocOpQty", typeof(decimal));
			this.UnitColumn                     = AddDataColumn("Unit", typeof(string));
			this.LocCurQtyColumn                = AddDataColumn("LocCurQty", typeof(decimal));
			this.ModeFormColumn                 = AddDataColumn("ModeForm", typeof(Int32));
			this.PrevModeFormColumn             = AddDataColumn("PrevModeForm", typeof(Int32), "PrevModeForm/N", (Int64)0);
			this.InStockColumn                  = AddDataColumn("InStock", typeof(decimal));
			this.OutStockColumn                 = AddDataColumn("OutStock", typeof(decimal));
			this.pOpQtyColumn                   = AddDataColumn("pOpQty", typeof(decimal));
			this.tmpOpQtyColumn                 = AddDataColumn("tmpOpQty", typeof(decimal));
		}

        /// <summary>
        /// Each name looked up here must match the name given to AddDataColumn in InitClass. If one
        /// does not match, its field is left null; after that the row getters for that column fall
        /// back to their default values and the setters throw.
        /// </summary>
        internal override void InitVars()
        {
			// Initialize var references to each column for faster access in row accessors defined in the row class of this table
            this.PKStockIDColumn				= (BrironexDataColumn) this.Columns["PKStockID"];
            this.FKProdIDColumn                 = (BrironexDataColumn) this.Columns["FKProdID"];
            this.FKLotIDColumn                  = (BrironexDataColumn) this.Columns["FKLotID"];
            this.FKLocationIDColumn             = (BrironexDataColumn) this.Columns["FKLocationID"];
            this.StockDateColumn                = (BrironexDataColumn) this.Columns["StockDate"];
            this.LocOpQtyColumn                 = (BrironexDataColumn) this.Columns["LocOpQty"];
            this.UnitColumn                     = (BrironexDataColumn) this.Columns["Unit"];
            this.LocCurQtyColumn                = (BrironexDataColumn) this.Columns["LocCurQty"];
            this.ModeFormColumn                 = (BrironexDataColumn) this.Columns["ModeForm"];
            this.PrevModeFormColumn             = (BrironexDataColumn) this.Columns["PrevModeForm"];
            this.InStockColumn                  = (BrironexDataColumn) this.Columns["InStock"];
            this.OutStockColumn                 = (BrironexDataColumn) this.Columns["OutStock"];
            this.pOpQtyColumn                   = (BrironexDataColumn) this.Columns["pOpQty"];
            this.tmpOpQtyColumn                 = (BrironexDataColumn) this.Columns["tmpOpQty"];
        }

		/// <summary>
		/// Search for an existing row in the table for the specified PK.
		/// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public drProdStock_Dtl Find(Object Key)
		{
			// calls ADO.NET's Find method for the table's primary key and "casts" the value to our typed row definition
            return (drProdStock_Dtl)this.Rows.Find(Key);
		}
		
        /// <summary>
        /// Builds this table from the settings of an untyped table. The source table must belong to
        /// a DataSet, because the checks below read its DataSet's settings.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        internal dtProdStock_Dtl(DataTable table)
        {
			// Transfer various properties from dataset's in-scheme table to table based upon our typed table definition
            this.TableName = table.TableName;
            // Case sensitivity, locale and namespace are copied only where the source table
            // differs from its DataSet, so otherwise this table keeps following the DataSet's
            // settings.
            if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
				this.CaseSensitive = table.CaseSensitive;
			}
            // Locales are compared by their names, so two separate CultureInfo instances for the
            // same culture count as equal here and nothing is copied.
            if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
				this.Locale = table.Locale;
			}
            if ((table.Namespace != table.DataSet.Namespace)) {
				this.Namespace = table.Namespace;
			}
			this.Prefix = table.Prefix;
            this.MinimumCapacity = table.MinimumCapacity;
        }

        /// <summary>
        /// Access a row in the table by ordinal index.
		/// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public drProdStock_Dtl this[int index] {
            // Rows[index] throws for an index outside 0 to Count-1; the cast holds because
            // NewRowFromBuilder only ever makes drProdStock_Dtl rows.
            get {
                return (drProdStock_Dtl)(this.Rows[index]);
            }
        }
       
        /// <summary>
        /// Adds a new row to the table
		/// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public void AddRow(drProdStock_Dtl row)
        {
            // The row must be detached and made by this table. Rows from GetNewRow all carry key
            // 0, so each one needs its own PKStockID before a second one is added while the key
            // constraint is enforced.
            this.Rows.Add(row);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override System.Data.DataTable CreateInstance()
        {
            // DataTable calls this when it clones or copies the table, so the copy is again a
            // dtProdStock_Dtl rather than a plain DataTable.
            return new dtProdStock_Dtl();
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public drProdStock_Dtl GetNewRow()
        {
			// NewRow goes through NewRowFromBuilder, which is why this cast cannot fail; the row
			// stays detached until it is passed to AddRow.
			drProdStock_Dtl Row = (drProdStock_Dtl) NewRow();

            Row.PKStockID = 0;
			return Row;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder)
        {
            // Every row the table makes, through NewRow or while loading data, passes through
            // here, and this is what gives each row the typed accessors of drProdStock_Dtl.
            return new drProdStock_Dtl(builder);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override System.Type GetRowType()
        {
            // Tells DataTable which row class to use when it builds arrays of rows.
            return typeof(drProdStock_Dtl);
        }

        /// <summary>
        /// Removes the specified row from the table
		/// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public void RemoveRow(drProdStock_Dtl row)
        {
            // Rows.Remove drops the row at once rather than marking it Deleted, so a later data
            // adapter update does not see it as a deletion.
            this.Rows.Remove(row);
        }
				
    }
}
