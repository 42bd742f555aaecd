/*
 * Defines a typed DataTable of adjustment lines together with its typed row. InitClass creates the
 * sixteen columns and caches them in public fields, while InitVars rebinds those fields by name to
 * columns that already exist. InitExpressions then attaches the AmountCrDr formula; as in this
 * namespace's dataset classes, InitVars must run before InitExpressions, because the formula is
 * set through the cached field. The row class reads and writes each column through those fields
 * and turns failed reads into defaults. The overrides for row creation, row type and instance
 * creation make NewRow, Select and Clone produce drAdjustments rather than plain rows.
 */
namespace VelveMex.DataSets
{
    public class dtAdjustments : BrironexDataTable
    {
        /// <summary>
        /// Column fields are assigned only by InitClass or InitVars. They stay null until one of
        /// them runs, and every row property dereferences them.
        /// </summary>
        public BrironexDataColumn FKLinkIDColumn;

        public BrironexDataColumn FKLinkSrIDColumn;

        public BrironexDataColumn EntryNoColumn;

        public BrironexDataColumn EntryDateColumn;

        public BrironexDataColumn FKLinkedIDColumn;

        public BrironexDataColumn FKLinkedSrIDColumn;

        public BrironexDataColumn FKAccountIDColumn;

        public BrironexDataColumn CreditAmtColumn;

        public BrironexDataColumn AdjAmtColumn;

        public BrironexDataColumn pAdjAmtColumn;

        public BrironexDataColumn RemarkColumn;

        public BrironexDataColumn ModeFormColumn;

        public BrironexDataColumn PrevModeFormColumn;

        public BrironexDataColumn PostInAcColumn;

        public BrironexDataColumn CrDrColumn;

        public BrironexDataColumn AmountCrDrColumn;

        /// <summary>
        /// This constructor sets no primary key, unlike the overload taking a name. CreateInstance
        /// goes through this constructor.
        /// </summary>
        public dtAdjustments()
        {
            this.TableName = "Adjustments";
        }

        public dtAdjustments(string TableName)
        {
            this.TableName = TableName;
            // The key is composite, in the order FKLinkedSrID then FKLinkedID, so Rows.Find must
            // be given an object array with the values in that order. The key is built from the
            // two fields as they stand when this line runs.
            this.PrimaryKey = new BrironexDataColumn[] { FKLinkedSrIDColumn, FKLinkedIDColumn };
        }

        internal override void InitVars()
        {
            // Rebinds by column name. A name that is absent gives a null field instead of an
            // error, and it surfaces later in InitExpressions or the row setters; the row getters
            // swallow it and return their defaults.
            this.FKLinkIDColumn = ((BrironexDataColumn)(base.Columns["FKLinkID"]));
            this.FKLinkSrIDColumn = ((BrironexDataColumn)(base.Columns["FKLinkSrID"]));
            this.EntryNoColumn = ((BrironexDataColumn)(base.Columns["EntryNo"]));
            this.EntryDateColumn = ((BrironexDataColumn)(base.Columns["EntryDate"]));
            this.FKLinkedIDColumn = ((BrironexDataColumn)(base.Columns["FKLinkedID"]));
            this.FKLinkedSrIDColumn = ((BrironexDataColumn)(base.Columns["FKLinkedSrID"]));
            this.FKAccountIDColumn = ((BrironexDataColumn)(base.Columns["FKAccountID"]));
            this.CreditAmtColumn = ((BrironexDataColumn)(base.Columns["CreditAmt"]));
            this.AdjAmtColumn = ((BrironexDataColumn)(base.Columns["AdjAmt"]));
            this.pAdjAmtColumn = ((BrironexDataColumn)(base.Columns["pAdjAmt"]));
            this.RemarkColumn = ((BrironexDataColumn)(base.Columns["Remark"]));
            this.ModeFormColumn = ((BrironexDataColumn)(base.Columns["ModeForm"]));
            this.PrevModeFormColumn = ((BrironexDataColumn)(base.Columns["PrevModeForm"]));
            this.PostInAcColumn = ((BrironexDataColumn)(base.Columns["PostInAc"]));
            this.CrDrColumn = ((BrironexDataColumn)(base.Columns["CrDr"]));
            this.AmountCrDrColumn = ((BrironexDataColumn)(base.Columns["AmountCrDr"]));
        }

        internal override void InitClass()
        {
            // Unlike dtAreaAllocation's override, this one does not call base.InitClass before
            // adding its columns.
            this.FKLinkIDColumn = this.AddDataColumn("FKLinkID", typeof(long), "FKLinkID/N");
            this.FKLinkSrIDColumn = this.AddDataColumn("FKLinkSrID", typeof(long), "FKLinkSrID/N");
            this.EntryNoColumn = this.AddDataColumn("EntryNo", typeof(string));
            this.EntryDateColumn = this.AddDataColumn("EntryDate", typeof(System.DateTime));
            this.FKLinkedIDColumn = this.AddDataColumn("FKLinkedID", typeof(long), "FKLinkedID/N");
            this.FKLinkedSrIDColumn = this.AddDataColumn("FKLinkedSrID", typeof(long), "FKLinkedSrID/N");
            this.FKAccountIDColumn = this.AddDataColumn("FKAccountID", typeof(long), "FKAccountID/N");
            this.CreditAmtColumn = this.AddDataColumn("CreditAmt", typeof(decimal));
            this.AdjAmtColumn = this.AddDataColumn("AdjAmt", typeof(decimal));
            this.pAdjAmtColumn = this.AddDataColumn("pAdjAmt", typeof(decimal), "pAdjAmt/N");
            this.RemarkColumn = this.AddDataColumn("Remark", typeof(string), 100);
            // ModeForm and PrevModeForm are int columns, and the row properties read them with an
            // int cast to match.
            this.ModeFormColumn = this.AddDataColumn("ModeForm", typeof(int), "ModeForm/N", ((long)(0)));
            this.PrevModeFormColumn = this.AddDataColumn("PrevModeForm", typeof(int), "PrevModeForm/N", ((long)(0)));
            this.PostInAcColumn = this.AddDataColumn("PostInAc", typeof(bool), "PostInAc/N");
            this.CrDrColumn = this.AddDataColumn("CrDr", typeof(int), "CrDr/N");
            this.AmountCrDrColumn = this.AddDataColumn("AmountCrDr", typeof(decimal), "AmountCrDr/N");
            // The column is marked read-only so the row's AmountCrDr setter cannot store a value.
            // Once InitExpressions attaches the formula, the column is computed.
            this.AmountCrDrColumn.ReadOnly = true;
        }

        internal override void InitExpressions()
        {
            // This is the signed amount: a null AdjAmt counts as 0 and a null CrDr counts as 1.
            // For example, AdjAmt 250 with CrDr -1 gives -250, and with CrDr null it gives 250. A
            // null AdjAmt gives 0 whatever CrDr holds.
            this.AmountCrDrColumn.Expression = "IsNull(AdjAmt,0)*IsNull(CrDr,1)";
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public drAdjustments this[int index]
        {
            get
            {
                // The cast is valid because NewRowFromBuilder makes every row of this table a
                // drAdjustments. An index outside 0 to Count-1 throws from Rows.
                return ((drAdjustments)(this.Rows[index]));
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public void AddRow(drAdjustments row)
        {
            // Rows.Add throws if the row already belongs to a table, or if a primary key is set
            // and the row duplicates it while constraints are enforced.
            this.Rows.Add(row);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override System.Data.DataTable CreateInstance()
        {
            // Clone and Copy build the new table through this method, so the copy is a
            // dtAdjustments and not a plain DataTable.
            return new dtAdjustments();
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public drAdjustments GetNewRow()
        {
            // The row stays detached until it is passed to AddRow. NewRow builds it through
            // NewRowFromBuilder, so the cast holds.
            return ((drAdjustments)(this.NewRow()));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder)
        {
            return new drAdjustments(builder);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override System.Type GetRowType()
        {
            // The DataTable uses this type when it builds row arrays, which is what lets
            // GetSelectedRows cast the result of Select to drAdjustments[].
            return typeof(drAdjustments);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public void RemoveRow(drAdjustments row)
        {
            // Rows.Remove discards the row outright instead of marking it Deleted, so no deletion
            // remains among the table's changes for a later save.
            this.Rows.Remove(row);
        }

        public drAdjustments[] GetSelectedRows(string Expr)
        {
            // Expr uses DataTable filter syntax. A null or empty filter returns every row, and an
            // invalid expression throws.
            return ((drAdjustments[])(this.Select(Expr)));
        }
    }

    public class drAdjustments : BrironexDataRow
    {
        private dtAdjustments dtAdjustments;

        internal drAdjustments(System.Data.DataRowBuilder rb)
            : base(rb)
        {
            // The owning table is cached as its typed class so the properties can reach its column
            // fields; a row belonging to another table type fails this cast.
            this.dtAdjustments = ((dtAdjustments)(this.Table));
        }

        public long FKLinkID
        {
            get
            {
                // A DBNull cell fails the unboxing cast, and the catch turns that, and any other
                // error, into 0.
                try
                {
                    return ((long)(this[this.dtAdjustments.FKLinkIDColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[this.dtAdjustments.FKLinkIDColumn] = value;
            }
        }

        public long FKLinkSrID
        {
            get
            {
                try
                {
                    return ((long)(this[this.dtAdjustments.FKLinkSrIDColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[this.dtAdjustments.FKLinkSrIDColumn] = value;
            }
        }

        public string EntryNo
        {
            get
            {
                try
                {
                    return ((string)(this[this.dtAdjustments.EntryNoColumn]));
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                this[this.dtAdjustments.EntryNoColumn] = value;
            }
        }

        public System.DateTime EntryDate
        {
            get
            {
                try
                {
                    return ((System.DateTime)(this[this.dtAdjustments.EntryDateColumn]));
                }
                catch
                {
                    // On failure this returns the current time, so an unset EntryDate reads as now
                    // and gives a different value on each call.
                    return System.DateTime.Now;
                }
            }
            set
            {
                this[this.dtAdjustments.EntryDateColumn] = value;
            }
        }

        public long FKLinkedID
        {
            get
            {
                try
                {
                    return ((long)(this[this.dtAdjustments.FKLinkedIDColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[this.dtAdjustments.FKLinkedIDColumn] = value;
            }
        }

        public long FKLinkedSrID
        {
            get
            {
                try
                {
                    return ((long)(this[this.dtAdjustments.FKLinkedSrIDColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[this.dtAdjustments.FKLinkedSrIDColumn] = value;
            }
        }

        public long FKAccountID
        {
            get
            {
                try
                {
                    return ((long)(this[this.dtAdjustments.FKAccountIDColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[this.dtAdjustments.FKAccountIDColumn] = value;
            }
        }

        public decimal CreditAmt
        {
            get
            {
                try
                {
                    return ((decimal)(this[this.dtAdjustments.CreditAmtColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[this.dtAdjustments.CreditAmtColumn] = value;
            }
        }

        public decimal AdjAmt
        {
            get
            {
                try
                {
                    // AdjAmt is an input to the AmountCrDr formula, so writing it makes the table
                    // recompute AmountCrDr for this row.
                    return ((decimal)(this[this.dtAdjustments.AdjAmtColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[this.dtAdjustments.AdjAmtColumn] = value;
            }
        }

        public decimal pAdjAmt
        {
            get
            {
                try
                {
                    return ((decimal)(this[this.dtAdjustments.pAdjAmtColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[this.dtAdjustments.pAdjAmtColumn] = value;
            }
        }

        public string Remark
        {
            get
            {
                try
                {
                    return ((string)(this[this.dtAdjustments.RemarkColumn]));
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                this[this.dtAdjustments.RemarkColumn] = value;
            }
        }

        public int ModeForm
        {
            get
            {
                try
                {
                    return ((int)(this[this.dtAdjustments.ModeFormColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[this.dtAdjustments.ModeFormColumn] = value;
            }
        }

        public int PrevModeForm
        {
            get
            {
                try
                {
                    return ((int)(this[this.dtAdjustments.PrevModeFormColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[this.dtAdjustments.PrevModeFormColumn] = value;
            }
        }

        public bool PostInAc
        {
            get
            {
                try
                {
                    return ((bool)(this[this.dtAdjustments.PostInAcColumn]));
                }
                catch
                {
                    return false;
                }
            }
            set
            {
                this[this.dtAdjustments.PostInAcColumn] = value;
            }
        }

        public int CrDr
        {
            get
            {
                try
                {
                    return ((int)(this[this.dtAdjustments.CrDrColumn]));
                }
                catch
                {
                    // A null CrDr reads as 0 here, but the AmountCrDr formula treats a null CrDr
                    // as 1. This property and the computed amount can therefore disagree on the
                    // sign.
                    return 0;
                }
            }
            set
            {
                this[this.dtAdjustments.CrDrColumn] = value;
            }
        }

        public decimal AmountCrDr
        {
            get
            {
                try
                {
                    // This reads the value of the expression column, which is computed from AdjAmt
                    // and CrDr once InitExpressions has run.
                    return ((decimal)(this[this.dtAdjustments.AmountCrDrColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                // The column is read-only and, after InitExpressions, computed, so change AdjAmt
                // or CrDr to change this value.
                this[this.dtAdjustments.AmountCrDrColumn] = value;
            }
        }
    }
}
