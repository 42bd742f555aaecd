/*
 * Defines a typed table for VAT payment detail rows and the typed row class that reads and writes
 * them. InitClass creates twenty columns through AddDataColumn and keeps each in a public field,
 * and InitVars later rebinds those fields from Columns by name, so both lists must use the same
 * column names. The table's row factory methods make every row a drVatPaymnet, which lets Find,
 * the indexer and GetNewRow cast without checks. Each row property indexes through the owning
 * table's column fields, and on read it turns any failure into a fixed default instead of
 * throwing.
 */
using System;
using System.Data;
using System.Diagnostics;

namespace VelveMex.DataSets
{
    public class dtVatPayment : BrironexDataTable
    {
        #region Field Declaration
        /// <summary>
        /// Column handles set by InitClass when the columns are created and by InitVars when they
        /// are looked up again by name; every row property indexes through them.
        /// </summary>
        public BrironexDataColumn PKIDColumn;
        public BrironexDataColumn ChallanNoColumn;
        public BrironexDataColumn TaxPeriodFromDateColumn;
        public BrironexDataColumn TaxPeriodToDateColumn;
        public BrironexDataColumn DueDateColumn;
        public BrironexDataColumn DepositDateColumn;
        public BrironexDataColumn DelayColumn;
        public BrironexDataColumn TaxDueColumn;
        public BrironexDataColumn DepositAmtColumn;
        public BrironexDataColumn InterestDateColumn;
        public BrironexDataColumn InterestPayableColumn;
        public BrironexDataColumn LateFeesColumn;
        public BrironexDataColumn FKAccountIDColumn;
        public BrironexDataColumn BankColumn;
        public BrironexDataColumn BranchColumn;
        public BrironexDataColumn TreasuryColumn;
        public BrironexDataColumn RemarksColumn;
        public BrironexDataColumn UserNameColumn;
        public BrironexDataColumn FKUserIDColumn;
        public BrironexDataColumn DATE_MODIFIEDColumn;

        #endregion

        /// <summary>
        /// Sets the table name that dsVatPayment uses to look this table up again, and keys rows on
        /// PKID for Find. PKIDColumn is only assigned in InitClass, so this body depends on
        /// InitClass having run before it.
        /// </summary>
        public dtVatPayment()
        {
            TableName = "VATPayment_Dtl";
            PrimaryKey = new DataColumn[] { PKIDColumn };
        }

        internal override void InitClass()
        {
            base.InitClass();
            // The first argument is the column name that InitVars looks up again, for example
            // "PKID" in both places. String columns pass a length such as 20, 100 or 200 before
            // the last argument. PKID and Delay are the only columns given a trailing 0L.
            PKIDColumn = (BrironexDataColumn)AddDataColumn("PKID", typeof(long), "PKID/L", 0L);
            ChallanNoColumn = (BrironexDataColumn)AddDataColumn("ChallanNo", typeof(string), 20, "ChallanNo");
            TaxPeriodFromDateColumn = (BrironexDataColumn)AddDataColumn("TaxPeriodFromDate", typeof(DateTime), "TaxPeriodFromDate");
            TaxPeriodToDateColumn = (BrironexDataColumn)AddDataColumn("TaxPeriodToDate", typeof(DateTime), "TaxPeriodToDate");
            DueDateColumn = (BrironexDataColumn)AddDataColumn("DueDate", typeof(DateTime), "DueDate");
            DepositDateColumn = (BrironexDataColumn)AddDataColumn("DepositDate", typeof(DateTime), "DepositDate");
            DelayColumn = (BrironexDataColumn)AddDataColumn("Delay", typeof(long), "Delay/L", 0L);
            TaxDueColumn = (BrironexDataColumn)AddDataColumn("TaxDue", typeof(decimal), "TaxDue");
            DepositAmtColumn = (BrironexDataColumn)AddDataColumn("DepositAmt", typeof(decimal), "DepositAmt");
            InterestDateColumn = (BrironexDataColumn)AddDataColumn("InterestDate", typeof(DateTime), "InterestDate");
            InterestPayableColumn = (BrironexDataColumn)AddDataColumn("InterestPayable", typeof(decimal), "InterestPayable");
            LateFeesColumn = (BrironexDataColumn)AddDataColumn("LateFees", typeof(decimal), "LateFees");
            FKAccountIDColumn = (BrironexDataColumn)AddDataColumn("FKAccountID", typeof(long), "FKAccountID/N");
            BankColumn = (BrironexDataColumn)AddDataColumn("Bank", typeof(string), 200, "Bank");
            BranchColumn= (BrironexDataColumn)AddDataColumn("Branch", typeof(string), 200, "Branch");
            TreasuryColumn = (BrironexDataColumn)AddDataColumn("Treasury", typeof(string), 200, "Treasury");
            RemarksColumn = (BrironexDataColumn)AddDataColumn("Remarks", typeof(string), 200, "Remarks");
            UserNameColumn = (BrironexDataColumn)AddDataColumn("UserName", typeof(string), 100, "UserName/L");
            FKUserIDColumn = (BrironexDataColumn)AddDataColumn("FKUserID", typeof(long), "FKUserID/N");
            DATE_MODIFIEDColumn = (BrironexDataColumn)AddDataColumn("DATE_MODIFIED", typeof(DateTime), "DATE_MODIFIED/L");
        }

        /// <summary>
        /// Called from dsVatPayment.InitVars when initTable is true, and rebinds each field to the
        /// column of that name in Columns. A name with no column leaves its field null, so row
        /// getters for it fall back to their defaults and setters throw.
        /// </summary>
        internal override void InitVars()
        {
            PKIDColumn = (BrironexDataColumn)Columns["PKID"];
            ChallanNoColumn = (BrironexDataColumn)Columns["ChallanNo"];
            TaxPeriodFromDateColumn = (BrironexDataColumn)Columns["TaxPeriodFromDate"];
            TaxPeriodToDateColumn = (BrironexDataColumn)Columns["TaxPeriodToDate"];
            DueDateColumn = (BrironexDataColumn)Columns["DueDate"];
            DepositDateColumn = (BrironexDataColumn)Columns["DepositDate"];
            DelayColumn = (BrironexDataColumn)Columns["Delay"];
            TaxDueColumn = (BrironexDataColumn)Columns["TaxDue"];
            DepositAmtColumn = (BrironexDataColumn)Columns["DepositAmt"];
            InterestDateColumn = (BrironexDataColumn)Columns["InterestDate"];
            InterestPayableColumn = (BrironexDataColumn)Columns["InterestPayable"];
            LateFeesColumn = (BrironexDataColumn)Columns["LateFees"];
            FKAccountIDColumn = (BrironexDataColumn)Columns["FKAccountID"];
            BankColumn = (BrironexDataColumn)Columns["Bank"];
            BranchColumn = (BrironexDataColumn)Columns["Branch"];
            TreasuryColumn = (BrironexDataColumn)Columns["Treasury"];
            RemarksColumn = (BrironexDataColumn)Columns["Remarks"];
            UserNameColumn = (BrironexDataColumn)Columns["UserName"];
            FKUserIDColumn = (BrironexDataColumn)Columns["FKUserID"];
            DATE_MODIFIEDColumn = (BrironexDataColumn)Columns["DATE_MODIFIED"];
        }

        /// <summary>
        /// Looks a row up by its PKID value through the primary key set in the constructor. A key
        /// with no match gives null, since Rows.Find returns null and casting null succeeds.
        /// </summary>
        [DebuggerNonUserCode()]
        public drVatPaymnet Find(object Key)
        {
            return (drVatPaymnet)Rows.Find(Key);
        }
        /// <summary>
        /// Copies settings from an existing table onto this one. CaseSensitive, Locale and
        /// Namespace are copied only where the source differs from its own DataSet, and Locale is
        /// compared as culture-name text. table.DataSet is read on each check, so a source table
        /// that is not in a DataSet makes this throw.
        /// </summary>
        [DebuggerNonUserCode()]
        internal dtVatPayment(DataTable table)
        {
            TableName = table.TableName;
            if (table.CaseSensitive != table.DataSet.CaseSensitive)
            {
                this.CaseSensitive = table.CaseSensitive;
            }

            if (table.Locale.ToString() != table.DataSet.Locale.ToString())
            {
                this.Locale = table.Locale;
            }

            if (table.Namespace != table.DataSet.Namespace)
            {
                this.Namespace = table.Namespace;
            }

            Prefix = table.Prefix;
            MinimumCapacity = table.MinimumCapacity;
        }

        /// <summary>
        /// Returns the row at a position in Rows, cast to the typed row. An index below zero, or at
        /// or past the row count, throws.
        /// </summary>
        [DebuggerNonUserCode()]
        public drVatPaymnet this[int index]
        {
            get
            {
                return (drVatPaymnet)Rows[index];
            }
        }
        /// <summary>
        /// Attaches a row, such as one from GetNewRow, to Rows. Until this runs the row stays
        /// detached, and neither Find nor the indexer sees it.
        /// </summary>
        [DebuggerNonUserCode()]
        public void AddRow(drVatPaymnet row)
        {
            Rows.Add(row);
        }
        /// <summary>
        /// DataTable calls this when it needs a blank table of the same kind, as in Clone, so
        /// copies are also dtVatPayment and build typed rows.
        /// </summary>
        [DebuggerNonUserCode()]
        protected override DataTable CreateInstance()
        {
            return new dtVatPayment();
        }

        /// <summary>
        /// Builds a detached typed row with PKID set to 0. The caller fills in the other columns
        /// and passes the row to AddRow to make it part of the table.
        /// </summary>
        [DebuggerNonUserCode()]
        public drVatPaymnet GetNewRow()
        {
            drVatPaymnet r;
            r = (drVatPaymnet)NewRow();
            r.PKID = 0;
            return r;
        }

        /// <summary>
        /// Every row that DataTable creates, whether from NewRow or from loaded data, comes through
        /// here, which is why the casts to drVatPaymnet elsewhere hold.
        /// </summary>
        [DebuggerNonUserCode()]
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new drVatPaymnet(builder);
        }


        /// <summary>
        /// Tells DataTable which row class this table holds, and matches the class built in
        /// NewRowFromBuilder.
        /// </summary>
        [DebuggerNonUserCode()]
        protected override Type GetRowType()
        {
            return typeof(drVatPaymnet);
        }


        /// <summary>
        /// Takes the row out of Rows at once instead of marking it deleted, so no pending delete is
        /// left for the row.
        /// </summary>
        [DebuggerNonUserCode()]
        public void RemoveRow(drVatPaymnet row)
        {
            Rows.Remove(row);
        }
    }


    /// <summary>
    /// Typed view of one VAT payment row. Each getter wraps a cast in try/catch, so DBNull or any
    /// other error returns a default: 0 for numbers, an empty string for text, null for the
    /// object-typed dates and the current time for DATE_MODIFIED.
    /// </summary>
    public class drVatPaymnet : BrironexDataRow
    {
        /// <summary>
        /// The owning table, cast once when the row is built; every property indexes through its
        /// column fields.
        /// </summary>
        private dtVatPayment tableVatPaymnet;

        internal drVatPaymnet(DataRowBuilder rb)
            : base(rb)
        {
            tableVatPaymnet = (dtVatPayment)Table;
        }

        /// <summary>
        /// Reads 0 both for a stored 0, as GetNewRow sets, and for an unreadable value, so 0 alone
        /// does not tell the two apart.
        /// </summary>
        public long PKID
        {
            get
            {
                try
                {
                    return (long)this[tableVatPaymnet.PKIDColumn];
                }
                catch
                {
                    return 0;
                }
            }
            set { this[tableVatPaymnet.PKIDColumn] = value; }
        }

        /// <summary>
        /// Returns an empty string for DBNull, so an empty challan number and a missing one read
        /// the same.
        /// </summary>
        public string ChallanNo
        {
            get
            {
                try
                {
                    return (string)this[tableVatPaymnet.ChallanNoColumn];
                }
                catch
                {
                    return "";
                }
            }
            set { this[tableVatPaymnet.ChallanNoColumn] = value; }
        }

        /// <summary>
        /// Typed as object so that a missing date can come back as null. A caller gets either a
        /// boxed DateTime or null and must check before unboxing; the other date properties except
        /// DATE_MODIFIED work the same way.
        /// </summary>
        public object TaxPeriodFromDate
        {
            get
            {
                try
                {
                    return (DateTime)this[tableVatPaymnet.TaxPeriodFromDateColumn];
                }
                catch
                {
                    return null;
                }
            }
            set { this[tableVatPaymnet.TaxPeriodFromDateColumn] = value; }
        }

        public object TaxPeriodToDate
        {
            get
            {
                try
                {
                    return (DateTime)this[tableVatPaymnet.TaxPeriodToDateColumn];
                }
                catch
                {
                    return null;
                }
            }
            set { this[tableVatPaymnet.TaxPeriodToDateColumn] = value; }
        }

        public object DueDate
        {
            get
            {
                try
                {
                    return (DateTime)this[tableVatPaymnet.DueDateColumn];
                }
                catch
                {
                    return null;
                }
            }
            set { this[tableVatPaymnet.DueDateColumn] = value; }
        }

        public object DepositDate
        {
            get
            {
                try
                {
                    return (DateTime)this[tableVatPaymnet.DepositDateColumn];
                }
                catch
                {
                    return null;
                }
            }
            set { this[tableVatPaymnet.DepositDateColumn] = value; }
        }

        public long Delay
        {
            get
            {
                try
                {
                    return (long)this[tableVatPaymnet.DelayColumn];
                }
                catch
                {
                    return 0;
                }
            }
            set { this[tableVatPaymnet.DelayColumn] = value; }
        }

        /// <summary>
        /// A missing amount reads as 0, as with the other decimal properties, so a sum over rows
        /// counts empty cells as zero.
        /// </summary>
        public decimal TaxDue
        {
            get
            {
                try
                {
                    return (decimal)this[tableVatPaymnet.TaxDueColumn];
                }
                catch
                {
                    return 0;
                }
            }
            set { this[tableVatPaymnet.TaxDueColumn] = value; }
        }

        public decimal DepositAmt
        {
            get
            {
                try
                {
                    return (decimal)this[tableVatPaymnet.DepositAmtColumn];
                }
                catch
                {
                    return 0;
                }
            }
            set { this[tableVatPaymnet.DepositAmtColumn] = value; }
        }

        public object InterestDate
        {
            get
            {
                try
                {
                    return (DateTime)this[tableVatPaymnet.InterestDateColumn];
                }
                catch
                {
                    return null;
                }
            }
            set { this[tableVatPaymnet.InterestDateColumn] = value; }
        }

        public decimal InterestPayable
        {
            get
            {
                try
                {
                    return (decimal)this[tableVatPaymnet.InterestPayableColumn];
                }
                catch
                {
                    return 0;
                }
            }
            set { this[tableVatPaymnet.InterestPayableColumn] = value; }
        }

        public decimal LateFees
        {
            get
            {
                try
                {
                    return (decimal)this[tableVatPaymnet.LateFeesColumn];
                }
                catch
                {
                    return 0;
                }
            }
            set { this[tableVatPaymnet.LateFeesColumn] = value; }
        }

        public long FKAccountID
        {
            get
            {
                try
                {
                    return (long)this[tableVatPaymnet.FKAccountIDColumn];
                }
                catch
                {
                    return 0;
                }
            }
            set { this[tableVatPaymnet.FKAccountIDColumn] = value; }
        }

        public string Bank
        {
            get
            {
                try
                {
                    return (string)this[tableVatPaymnet.BankColumn];
                }
                catch
                {
                    return "";
                }
            }
            set { this[tableVatPaymnet.BankColumn] = value; }
        }

        public string Branch
        {
            get
            {
                try
                {
                    return (string)this[tableVatPaymnet.BranchColumn];
                }
                catch
                {
                    return "";
                }
            }
            set { this[tableVatPaymnet.BranchColumn] = value; }
        }

        public string Treasury
        {
            get
            {
                try
                {
                    return (string)this[tableVatPaymnet.TreasuryColumn];
                }
                catch
                {
                    return "";
                }
            }
            set { this[tableVatPaymnet.TreasuryColumn] = value; }
        }

        public string Remarks
        {
            get
            {
                try
                {
                    return (string)this[tableVatPaymnet.RemarksColumn];
                }
                catch
                {
                    return "";
                }
            }
            set { this[tableVatPaymnet.RemarksColumn] = value; }
        }

        public string UserName
        {
            get
            {
                try
                {
                    return (string)this[tableVatPaymnet.UserNameColumn];
                }
                catch 
                { 
                    return "";
                }
            }
            set { this[tableVatPaymnet.UserNameColumn] = value; }
        }

        public long FKUserID
        {
            get
            {
                try
                {
                    return (long)this[tableVatPaymnet.FKUserIDColumn];
                }
                catch
                {
                    return 0;
                }
            }
            set { this[tableVatPaymnet.FKUserIDColumn] = value; }
        }

        /// <summary>
        /// Unlike the other dates, a missing value reads as DateTime.Now. Two reads of an empty
        /// cell therefore give different times, and the result does not show that nothing was
        /// stored.
        /// </summary>
        public DateTime DATE_MODIFIED
        {
            get
            {
                try
                {
                    return (DateTime)this[tableVatPaymnet.DATE_MODIFIEDColumn];
                }
                catch
                {
                    return System.DateTime.Now;
                }
            }
            set { this[tableVatPaymnet.DATE_MODIFIEDColumn] = value; }
        }
    }
}
