/*
 * Defines a typed in-memory table of day book detail rows and its matching typed row class. Each
 * row holds account and account group links, a query, a sequence number, paired debit and credit
 * flag and text cells, a heading and two mode values. InitClass adds sixteen columns and keeps
 * each one in a public field, and InitVars rebinds the same fields by name, so the two lists must
 * match. Rows come from NewRow through NewRowFromBuilder as drDayBookDtl, which caches its typed
 * table and exposes one property per column. Getters catch every read failure and return a
 * fallback. For ColumnType, ColumnTypeDesc, DrAmtFlag, DrAmt, CrAmtFlag and CrAmt, that fallback
 * equals the value passed for the column in InitClass.
 */
namespace VelveMex.DataSets
{
    #region Datatables
    /// <summary>
    /// Represents the strongly named DataTable class.
    /// </summary>
    public class dtDayBookDtl : BrironexDataTable
    {
        /// <summary>
        /// The drDayBookDtl properties read and write their cells through these fields, so each one
        /// must be bound by InitClass or InitVars before rows are used.
        /// </summary>
        public BrironexDataColumn FKDayBookIDColumn;
        public BrironexDataColumn ColumnTypeColumn;
        public BrironexDataColumn ColumnTypeDescColumn;
        public BrironexDataColumn FKAccountIDColumn;
        public BrironexDataColumn AccountColumn;
        public BrironexDataColumn FKAccGrpIDColumn;
        public BrironexDataColumn AccountGroupColumn;
        public BrironexDataColumn QueryColumn;
        public BrironexDataColumn AccSeqNoColumn;
        public BrironexDataColumn DrAmtFlagColumn;
        public BrironexDataColumn DrAmtColumn;
        public BrironexDataColumn CrAmtFlagColumn;
        public BrironexDataColumn CrAmtColumn;
        public BrironexDataColumn ColumnHeadingColumn;
        public BrironexDataColumn ModeFormColumn;
        public BrironexDataColumn PrevModeFormColumn;
        public dtDayBookDtl()
        {
            this.TableName = "DayBook_Dtl";
        }

        internal override void InitClass()
        {
            // The base runs first, and the sixteen columns are then added in the order listed.
            base.InitClass();

            this.FKDayBookIDColumn = this.AddDataColumn("FKDayBookID", typeof(long), "FKDayBookID/N", 0L);
            // ColumnType holds a single char, with 'A' passed here. The row property falls back to
            // the same 'A', so an unset cell and a stored 'A' read alike.
            this.ColumnTypeColumn = this.AddDataColumn("ColumnType", typeof(char), "ColumnType/N",'A');
            // ColumnTypeDesc is a separate text cell. Nothing in this class updates it when
            // ColumnType changes, or the other way round.
            this.ColumnTypeDescColumn = this.AddDataColumn("ColumnTypeDesc", typeof(string),"Column Type", "Account");
            this.FKAccountIDColumn = this.AddDataColumn("FKAccountID", typeof(long), "FKAccountID/N");
            this.AccountColumn = this.AddDataColumn("Account", typeof(string), "Account");
            this.FKAccGrpIDColumn = this.AddDataColumn("FKAccGrpID", typeof(long), "FKAccGrpID/N");
            this.AccountGroupColumn = this.AddDataColumn("AccountGroup", typeof(string), "AccountGroup");
            this.QueryColumn = this.AddDataColumn("Query", typeof(string), "Query");
            this.AccSeqNoColumn = this.AddDataColumn("AccSeqNo", typeof(long), "AccSeqNo/L");
            // Each amount side has a char flag column and a text column, given 'Y' and "Yes". They
            // are independent cells, so writing DrAmtFlag leaves DrAmt as it was.
            this.DrAmtFlagColumn = this.AddDataColumn("DrAmtFlag", typeof(char), "DrAmtFlag/N",'Y');
            this.DrAmtColumn = this.AddDataColumn("DrAmt", typeof(string),"Dr Amt", "Yes");
            this.CrAmtFlagColumn = this.AddDataColumn("CrAmtFlag", typeof(char), "CrAmtFlag/N",'Y');
            this.CrAmtColumn = this.AddDataColumn("CrAmt", typeof(string), "Cr Amt", "Yes");
            this.ColumnHeadingColumn = this.AddDataColumn("ColumnHeading", typeof(string), "Column Heading");
            // ModeForm and PrevModeForm are long here, whereas dtAppointments declares ModeForm as
            // int. Values moved between the two tables need a conversion.
            this.ModeFormColumn = this.AddDataColumn("ModeForm", typeof(long), "ModeForm/N",0L);
            this.PrevModeFormColumn = this.AddDataColumn("PrevModeForm", typeof(long), "PrevModeForm/N", 0L);
        }

        internal override void InitVars()
        {
            // Rebinds all sixteen fields by name. A name absent from Columns gives null, and the
            // matching property then stops reaching its cell.
            this.FKDayBookIDColumn = ((BrironexDataColumn)(this.Columns["FKDayBookID"]));
            this.ColumnTypeColumn = ((BrironexDataColumn)(this.Columns["ColumnType"]));
            this.ColumnTypeDescColumn = ((BrironexDataColumn)(this.Columns["ColumnTypeDesc"]));
            this.FKAccountIDColumn = ((BrironexDataColumn)(this.Columns["FKAccountID"]));
            this.AccountColumn = ((BrironexDataColumn)(this.Columns["Account"]));
            this.FKAccGrpIDColumn = ((BrironexDataColumn)(this.Columns["FKAccGrpID"]));
            this.AccountGroupColumn = ((BrironexDataColumn)(this.Columns["AccountGroup"]));
            this.QueryColumn = ((BrironexDataColumn)(this.Columns["Query"]));
            this.AccSeqNoColumn = ((BrironexDataColumn)(this.Columns["AccSeqNo"]));
            this.DrAmtFlagColumn = ((BrironexDataColumn)(this.Columns["DrAmtFlag"]));
            this.DrAmtColumn = ((BrironexDataColumn)(this.Columns["DrAmt"]));
            this.CrAmtFlagColumn = ((BrironexDataColumn)(this.Columns["CrAmtFlag"]));
            this.CrAmtColumn = ((BrironexDataColumn)(this.Columns["CrAmt"]));
            this.ColumnHeadingColumn = ((BrironexDataColumn)(this.Columns["ColumnHeading"]));
            this.ModeFormColumn = ((BrironexDataColumn)(this.Columns["ModeForm"]));
            this.PrevModeFormColumn = ((BrironexDataColumn)(this.Columns["PrevModeForm"]));
        }

        /// <summary>
        /// Rows.Find searches the table's primary key and returns null when no row matches Key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public drDayBookDtl Find(object Key)
        {
            return ((drDayBookDtl)(this.Rows.Find(Key)));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal dtDayBookDtl(System.Data.DataTable table)
        {
            // Copies schema settings from an existing table, which must belong to a DataSet.
            // Columns and rows are not carried over.
            this.TableName = table.TableName;
            if ((table.CaseSensitive != table.DataSet.CaseSensitive))
            {
                this.CaseSensitive = table.CaseSensitive;
            }
            // Locales are compared by culture name text, and a locale is copied only when the
            // source table's locale differs from its DataSet's.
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

        /// <summary>
        /// The lookup is by position and throws for an index outside 0 to Rows.Count - 1. The cast
        /// relies on NewRowFromBuilder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public drDayBookDtl this[int index]
        {
            get
            {
                return ((drDayBookDtl)(this.Rows[index]));
            }
        }

        /// <summary>
        /// Rows.Add attaches a detached row from GetNewRow. A row that already belongs to a table
        /// is rejected.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void AddRow(drDayBookDtl row)
        {
            this.Rows.Add(row);
        }

        /// <summary>
        /// DataTable calls this when it clones or copies itself, so those copies stay dtDayBookDtl.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Data.DataTable CreateInstance()
        {
            return new dtDayBookDtl();
        }

        //Rows
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public drDayBookDtl GetNewRow()
        {
            // No cell is preset here, so each cell starts with what NewRow gives it. The row stays
            // detached until AddRow.
            drDayBookDtl AddRow = ((drDayBookDtl)(this.NewRow()));
            return AddRow;
        }

        /// <summary>
        /// DataTable.NewRow routes through here, which makes the casts to drDayBookDtl in the
        /// indexer and GetNewRow hold.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
        {
            return new drDayBookDtl(builder);
        }

        /// <summary>
        /// Supplies drDayBookDtl as the element type DataTable uses for typed row arrays.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Type GetRowType()
        {
            return typeof(drDayBookDtl);
        }

        /// <summary>
        /// Rows.Remove deletes and accepts at once, so no Deleted row is left behind for a later
        /// update. The row must belong to this table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void RemoveRow(drDayBookDtl row)
        {
            this.Rows.Remove(row);
        }
    }
    #endregion

    #region DataRow
    /// <summary>
    /// Represents strongly named DataRow class.
    /// </summary>
    public class drDayBookDtl : BrironexDataRow
    {
        /// <summary>
        /// Cached in the constructor so that the properties can reach the column fields directly.
        /// </summary>
        private dtDayBookDtl tableDayBookDtl;

        internal drDayBookDtl(System.Data.DataRowBuilder rb)
            : base(rb)
        {
            // The cast assumes the row was built by a dtDayBookDtl through NewRowFromBuilder.
            this.tableDayBookDtl = ((dtDayBookDtl)(this.Table));
        }

        public long FKDayBookID
        {
            get
            {
                try
                {
                    // Unboxing a DBNull or another boxed type throws, and the catch turns that
                    // into 0. A missing day book link reads like a stored 0.
                    return (long)(this[this.tableDayBookDtl.FKDayBookIDColumn]);
                }
                catch
                {
                    return 0;
                }

            }
            set
            {
                // The DataRow indexer checks the written value against the column's type.
                this[this.tableDayBookDtl.FKDayBookIDColumn] = value;
            }
        }

        public char ColumnType
        {
            get
            {
                try
                {
                    return (char)(this[this.tableDayBookDtl.ColumnTypeColumn]);
                }
                catch
                {
                    // For example, a row added without setting ColumnType reads 'A' here, just as
                    // one that stored 'A' does.
                    return 'A';
                }

            }
            set
            {
                this[this.tableDayBookDtl.ColumnTypeColumn] = value;
            }
        }
        public string ColumnTypeDesc
        {
            get
            {
                try
                {
                    return (string)(this[this.tableDayBookDtl.ColumnTypeDescColumn]);
                }
                catch
                {
                    // An unset description reads "Account", which matches the 'A' fallback of
                    // ColumnType.
                    return "Account";
                }

            }
            set
            {
                this[this.tableDayBookDtl.ColumnTypeDescColumn] = value;
            }
        }
        public long FKAccountID
        {
            get
            {
                try
                {
                    return (long)(this[this.tableDayBookDtl.FKAccountIDColumn]);
                }
                catch
                {
                    // An unset account link reads as 0.
                    return 0;
                }

            }
            set
            {
                this[this.tableDayBookDtl.FKAccountIDColumn] = value;
            }
        }
        public string Account
        {
            get
            {
                try
                {
                    return (string)(this[this.tableDayBookDtl.AccountColumn]);
                }
                catch
                {
                    return "";
                }

            }
            set
            {
                this[this.tableDayBookDtl.AccountColumn] = value;
            }
        }
        public long FKAccGrpID
        {
            get
            {
                try
                {
                    return (long)(this[this.tableDayBookDtl.FKAccGrpIDColumn]);
                }
                catch
                {
                    // An unset group link also reads as 0. Callers cannot tell it apart from a
                    // stored 0 through this property.
                    return 0;
                }

            }
            set
            {
                this[this.tableDayBookDtl.FKAccGrpIDColumn] = value;
            }
        }
        public string AccountGroup
        {
            get
            {
                try
                {
                    return (string)(this[this.tableDayBookDtl.AccountGroupColumn]);
                }
                catch
                {
                    return "";
                }

            }
            set
            {
                this[this.tableDayBookDtl.AccountGroupColumn] = value;
            }
        }
        public string Query
        {
            get
            {
                try
                {
                    return (string)(this[this.tableDayBookDtl.QueryColumn]);
                }
                catch
                {
                    // A null query reads as an empty string.
                    return "";
                }

            }
            set
            {
                this[this.tableDayBookDtl.QueryColumn] = value;
            }
        }
        public long AccSeqNo
        {
            get
            {
                try
                {
                    return ((long)(this[this.tableDayBookDtl.AccSeqNoColumn]));
                }
                catch
                {
                    // An unset sequence number reads as 0. Any ordering by this property puts such
                    // rows with those stored as 0.
                    return 0;
                }
            }
            set
            {
                this[this.tableDayBookDtl.AccSeqNoColumn] = value;
            }
        }
        public char DrAmtFlag
        {
            get
            {
                try
                {
                    return (char)(this[this.tableDayBookDtl.DrAmtFlagColumn]);
                }
                catch
                {
                    // A row whose DrAmtFlag cell is DBNull reads as 'Y', so a test for DrAmtFlag
                    // == 'Y' treats unset rows as flagged.
                    return 'Y';
                }

            }
            set
            {
                this[this.tableDayBookDtl.DrAmtFlagColumn] = value;
            }
        }
        public string DrAmt
        {
            get
            {
                try
                {
                    return (string)(this[this.tableDayBookDtl.DrAmtColumn]);
                }
                catch
                {
                    // An unset DrAmt reads "Yes". This is chosen separately from DrAmtFlag, and a
                    // stored 'N' flag can sit beside a "Yes" text.
                    return "Yes";
                }

            }
            set
            {
                this[this.tableDayBookDtl.DrAmtColumn] = value;
            }
        }
        public char CrAmtFlag
        {
            get
            {
                try
                {
                    return (char)(this[this.tableDayBookDtl.CrAmtFlagColumn]);
                }
                catch
                {
                    // As with DrAmtFlag, an unset CrAmtFlag reads as 'Y'.
                    return 'Y';
                }

            }
            set
            {
                this[this.tableDayBookDtl.CrAmtFlagColumn] = value;
            }
        }
        public string CrAmt
        {
            get
            {
                try
                {
                    return (string)(this[this.tableDayBookDtl.CrAmtColumn]);
                }
                catch
                {
                    // An unset CrAmt reads "Yes", independent of CrAmtFlag.
                    return "Yes";
                }

            }
            set
            {
                this[this.tableDayBookDtl.CrAmtColumn] = value;
            }
        }
        public string ColumnHeading
        {
            get
            {
                try
                {
                    return (string)(this[this.tableDayBookDtl.ColumnHeadingColumn]);
                }
                catch
                {
                    // A null heading reads as an empty string.
                    return "";
                }

            }
            set
            {
                this[this.tableDayBookDtl.ColumnHeadingColumn] = value;
            }
        }
        public long ModeForm
        {
            get
            {
                try
                {
                    return (long)(this[this.tableDayBookDtl.ModeFormColumn]);
                }
                catch
                {
                    // The cell is unboxed as long, and any failure reads as 0.
                    return 0;
                }

            }
            set
            {
                this[this.tableDayBookDtl.ModeFormColumn] = value;
            }
        }
        public long PrevModeForm
        {
            get
            {
                try
                {
                    return (long)(this[this.tableDayBookDtl.PrevModeFormColumn]);
                }
                catch
                {
                    // An unset PrevModeForm reads as 0, the same fallback as ModeForm. On a fresh
                    // row the two compare equal.
                    return 0;
                }

            }
            set
            {
                this[this.tableDayBookDtl.PrevModeFormColumn] = value;
            }
        }

    } //class drDayBookDtl
    #endregion
} //namespace
