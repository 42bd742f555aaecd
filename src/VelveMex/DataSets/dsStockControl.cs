/*
 * Defines a typed DataTable and DataRow pair for the ProdLoc_Lnk table, which links a product ID
 * to a location ID and carries display text and two mode values. InitClass declares the columns
 * through AddDataColumn, and InitVars rebinds the same public column fields by name from the
 * Columns collection. Row creation goes through NewRowFromBuilder, so each row the table makes is
 * a drProdLoc_Lnk. That row caches its owning table to reach those column fields, and its getters
 * turn any read failure into 0 or an empty string.
 */
namespace VelveMex.DataSets {
    using System;
    using System.Data;

    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    public class dtProdLoc_Lnk : BrironexDataTable
    {
        public BrironexDataColumn FKProdIDColumn;
        public BrironexDataColumn FKLocationIDColumn;
        public BrironexDataColumn pFKProdIDColumn;
        public BrironexDataColumn pFKLocationIDColumn;
        public BrironexDataColumn ModeFormColumn;
        public BrironexDataColumn PrevModeFormColumn;
        public BrironexDataColumn NameToDisplayColumn;
        public BrironexDataColumn StockLocationColumn;
        
        public dtProdLoc_Lnk()
        {
            this.TableName = "ProdLoc_Lnk";
            // An empty key array leaves the table without a primary key, so two rows with the same
            // product and location are not rejected as duplicates.
            this.PrimaryKey = new BrironexDataColumn[] { };
        }
        
        internal override void InitClass()
        {
            base.InitClass();
            this.FKProdIDColumn = AddDataColumn("FKProdID", typeof(System.Int64), "FKProdID/N", 0L);
            this.FKLocationIDColumn = AddDataColumn("FKLocationID", typeof(System.Int64), "FKLocationID/N");
            this.pFKProdIDColumn = AddDataColumn("pFKProdID", typeof(System.Int64), "pFKProdID/N");
            this.pFKLocationIDColumn = AddDataColumn("pFKLocationID", typeof(System.Int64), "pFKLocationID/N");
            this.ModeFormColumn = AddDataColumn("ModeForm", typeof(System.Int32), "ModeForm/N", 0L);
            this.PrevModeFormColumn = AddDataColumn("PrevModeForm", typeof(System.Int32), "PrevModeForm/N", 0L);
            this.NameToDisplayColumn = AddDataColumn("NameToDisplay", typeof(System.String), "NameToDisplay");
            this.StockLocationColumn = AddDataColumn("StockLocation", typeof(System.String), "StockLocation/L");
        }

        /// <summary>
        /// Rebinds each column field by name, so these strings must match the names used in
        /// InitClass exactly. For a missing name the DataColumnCollection indexer returns null, and
        /// the field becomes null; after that the row getter for that column falls back to its
        /// default and the setter throws.
        /// </summary>
        internal override void InitVars()
        {
            this.FKProdIDColumn = (BrironexDataColumn)(this.Columns["FKProdID"]);
            this.FKLocationIDColumn = (BrironexDataColumn)(this.Columns["FKLocationID"]);
            this.pFKProdIDColumn = (BrironexDataColumn)(this.Columns["pFKProdID"]);
            this.pFKLocationIDColumn = (BrironexDataColumn)(this.Columns["pFKLocationID"]);
            this.ModeFormColumn = (BrironexDataColumn)(this.Columns["ModeForm"]);
            this.PrevModeFormColumn = (BrironexDataColumn)(this.Columns["PrevModeForm"]);
            this.NameToDisplayColumn = (BrironexDataColumn)(this.Columns["NameToDisplay"]);
            this.StockLocationColumn = (BrironexDataColumn)(this.Columns["StockLocation"]);
        }
       

        [System.Diagnostics.DebuggerNonUserCode()]
        public drProdLoc_Lnk Find(object Key)
        {
            return ((drProdLoc_Lnk)(this.Rows.Find(Key)));
        }
        
        /// <summary>
        /// Copies table-level settings from an existing table. CaseSensitive, Locale and Namespace
        /// are set only where they differ from the owning DataSet's, so matching values stay
        /// inherited, while Prefix and MinimumCapacity are always copied. The source table must
        /// belong to a DataSet, since table.DataSet is dereferenced; columns and rows are not
        /// copied here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        internal dtProdLoc_Lnk(System.Data.DataTable table)
        {
            this.TableName = table.TableName;
            if ((table.CaseSensitive != table.DataSet.CaseSensitive))
            {
                this.CaseSensitive = table.CaseSensitive;
            }
            // Locales are compared by their names through ToString, so two CultureInfo objects for
            // the same culture count as equal and nothing is set.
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

        [System.Diagnostics.DebuggerNonUserCode()]
        public drProdLoc_Lnk this[int index]
        {
            get
            {
                return ((drProdLoc_Lnk)(this.Rows[index]));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public void AddRow(drProdLoc_Lnk row)
        {
            this.Rows.Add(row);
        }

        /// <summary>
        /// DataTable calls this when it needs a fresh instance of the table's own type, for example
        /// in Clone or Copy, so the result stays a dtProdLoc_Lnk.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override System.Data.DataTable CreateInstance()
        {
            return new dtProdLoc_Lnk();
        }

        /// <summary>
        /// Returns a detached row: NewRow does not add it to Rows, so the caller must pass it to
        /// AddRow after filling it. No field is preset here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public drProdLoc_Lnk GetNewRow()
        {
            drProdLoc_Lnk newdrProdLoc_Lnk = ((drProdLoc_Lnk)(this.NewRow()));            
            return newdrProdLoc_Lnk;
        }
        
        /// <summary>
        /// Every NewRow call comes through here, which is why the casts to drProdLoc_Lnk in the
        /// indexer, Find and GetNewRow hold.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder)
        {
            return new drProdLoc_Lnk(builder);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override System.Type GetRowType()
        {
            return typeof(drProdLoc_Lnk);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public void RemoveRow(drProdLoc_Lnk row)
        {
            this.Rows.Remove(row);
        }        

        /// <summary>
        /// Expr uses DataTable.Select filter syntax; for example "FKLocationID = 5" returns the
        /// rows whose location is 5, and no match gives an empty array. The array cast relies on
        /// Select building its result array with the type reported by GetRowType.
        /// </summary>
        public drProdLoc_Lnk[] GetSelectedRows(string Expr)
        {
            return (drProdLoc_Lnk[])this.Select(Expr);
        }
    }

    /// <summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    public class drProdLoc_Lnk : BrironexDataRow
    {
        
        /// <summary>
        /// Cached at construction so each property reaches its column field without recasting Table
        /// on every access.
        /// </summary>
        private dtProdLoc_Lnk tableProdLoc_Lnk;
        
        internal drProdLoc_Lnk(System.Data.DataRowBuilder rb) : 
                base(rb)
        {
            this.tableProdLoc_Lnk = ((dtProdLoc_Lnk)(this.Table));
        }
        
        /// <summary>
        /// Each getter catches any exception, including the cast failure on a DBNull value, and
        /// returns 0, so a null column reads the same as a stored 0. The setter writes the value
        /// straight into the column.
        /// </summary>
        public long FKProdID
        {
            get
            {
                try
                {
                    return ((long)(this[this.tableProdLoc_Lnk.FKProdIDColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[this.tableProdLoc_Lnk.FKProdIDColumn] = value;
            }
        }
        public long FKLocationID
        {
            get
            {
                try
                {
                    return ((long)(this[this.tableProdLoc_Lnk.FKLocationIDColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[this.tableProdLoc_Lnk.FKLocationIDColumn] = value;
            }
        }
        public long pFKProdID
        {
            get
            {
                try
                {
                    return ((long)(this[this.tableProdLoc_Lnk.pFKProdIDColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[this.tableProdLoc_Lnk.pFKProdIDColumn] = value;
            }
        }
        public long pFKLocationID
        {
            get
            {
                try
                {
                    return ((long)(this[this.tableProdLoc_Lnk.pFKLocationIDColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[this.tableProdLoc_Lnk.pFKLocationIDColumn] = value;
            }
        }

        /// <summary>
        /// Backed by an Int32 column, so the unboxing cast to int matches the stored type; a DBNull
        /// value fails the cast and reads as 0.
        /// </summary>
        public int ModeForm
        {
            get
            {
                try
                {
                    return ((int)(this[this.tableProdLoc_Lnk.ModeFormColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[this.tableProdLoc_Lnk.ModeFormColumn] = value;
            }
        }

        public int PrevModeForm
        {
            get
            {
                try
                {
                    return ((int)(this[this.tableProdLoc_Lnk.PrevModeFormColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[this.tableProdLoc_Lnk.PrevModeFormColumn] = value;
            }
        }

        /// <summary>
        /// A DBNull value fails the string cast and reads as an empty string, so null and empty
        /// text cannot be told apart through this property.
        /// </summary>
        public string NameToDisplay
        {
            get
            {
                try
                {
                    return ((string)(this[this.tableProdLoc_Lnk.NameToDisplayColumn]));
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                this[this.tableProdLoc_Lnk.NameToDisplayColumn] = value;
            }
        }

        public string StockLocation
        {
            get
            {
                try
                {
                    return ((string)(this[this.tableProdLoc_Lnk.StockLocationColumn]));
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                this[this.tableProdLoc_Lnk.StockLocationColumn] = value;
            }
        }
    }
}
