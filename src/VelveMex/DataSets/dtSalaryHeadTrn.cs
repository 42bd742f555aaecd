/*
 * Defines a typed salary transaction table and its row class on top of dtTransaction. The table
 * adds salary and leave columns after the shared transaction columns, and its primary key combines
 * the series and invoice ID columns. It overrides the row factory hooks, so every row the table
 * creates is a drSalaryHeadTrn. Each row property reads and writes its value through a column
 * reference cached on the table. Getters catch any exception and return a fallback, so an unset or
 * DBNull field reads as zero, an empty string or the current time rather than throwing.
 */
using System;
using System.Data;
namespace VelveMex.DataSets
{
    /// <summary>
    /// The table keeps one field per salary column and exposes typed lookup, add, create and remove
    /// members over the untyped Rows collection.
    /// </summary>
    public class dtSalaryHeadTrn : dtTransaction
    {
        /// <summary>
        /// Each column field is set in two places: by InitClass when the column is created, and by
        /// InitVars when it is looked up again in an existing Columns collection. Both methods must
        /// list the same names.
        /// </summary>
        public BrironexDataColumn EntDateColumn;
        public BrironexDataColumn FKMonthIDColumn;
        public BrironexDataColumn SalMonthNameColumn;
        public BrironexDataColumn SalYearColumn;
        public BrironexDataColumn EmpLeaveAllowedColumn;
        public BrironexDataColumn EmpLeaveTakenColumn;
        public BrironexDataColumn EmpLeaveDeduColumn;
        public BrironexDataColumn EmpLeaveBalColumn;
        public BrironexDataColumn EmpExLeaveColumn;
        public BrironexDataColumn WorkingDaysColumn;
        public BrironexDataColumn SalCTCColumn;
        public BrironexDataColumn BasicSalColumn;
        public BrironexDataColumn EmpAdvanceColumn;
        public BrironexDataColumn DeductAmountColumn;
        public BrironexDataColumn PrevBalLeaveColumn;
        public BrironexDataColumn GrossSalaryColumn;
        public BrironexDataColumn NetSalaryColumn;
        public BrironexDataColumn BasicPayableColumn;

        /// <summary>
        /// The constructor body runs after base(), so FKSeriesIDColumn and PKInvIDColumn must
        /// already be assigned by then to form the key.
        /// </summary>
        public dtSalaryHeadTrn() : base()
        {
            this.TableName = "Transaction";
            // The key has two columns, so Find must be given both values in this order: series ID,
            // then invoice ID.
            this.PrimaryKey = new BrironexDataColumn[]{FKSeriesIDColumn, PKInvIDColumn};
        }
        
        /// <summary>
        /// Creates the salary columns. The shared columns are added first, so they come before the
        /// salary columns in the collection.
        /// </summary>
        internal override void InitClass()
        {
            // Adds the columns that InitVarsCommonColumn later looks up by name.
            base.InitClassCommonColumn();
            
            this.EntDateColumn = AddDataColumn("EntDate", typeof(System.DateTime));
            
            this.FKMonthIDColumn = AddDataColumn("FKMonthID", typeof(System.Int64), "FKMonthID/N");
            
            this.SalMonthNameColumn = AddDataColumn("SalMonthName", typeof(System.String), "SalMonthName/N");
            
            this.SalYearColumn = AddDataColumn("SalYear", typeof(System.Int64), "SalYear/N");
            
            this.EmpLeaveAllowedColumn = AddDataColumn("EmpLeaveAllowed", typeof(decimal), "EmpLeaveAllowed/N");
            
            this.EmpExLeaveColumn = AddDataColumn("EmpExLeave", typeof(decimal), "EmpExLeave/N", "0.00");
            
            this.EmpLeaveTakenColumn = AddDataColumn("EmpLeaveTaken", typeof(decimal), "EmpLeaveTaken/N", "0.00");
            
            this.EmpLeaveDeduColumn = AddDataColumn("EmpLeaveDedu", typeof(decimal), "EmpLeaveDedu/N", "0.00");
            
            this.EmpLeaveBalColumn = AddDataColumn("EmpLeaveBal", typeof(decimal), "EmpLeaveBal/N", "0.00");
            
            this.WorkingDaysColumn = AddDataColumn("WorkingDays", typeof(decimal), "WorkingDays/N", "0.00");
            
            this.SalCTCColumn = AddDataColumn("SalCTC", typeof(decimal), "SalCTC/N");
            
            this.BasicSalColumn = AddDataColumn("BasicSal", typeof(decimal), "BasicSal/N");
            
            this.EmpAdvanceColumn = AddDataColumn("EmpAdvance", typeof(decimal), "EmpAdvance/N");
            
            this.DeductAmountColumn = AddDataColumn("DeductAmount", typeof(decimal), "DeductAmount/N");
            
            this.PrevBalLeaveColumn = AddDataColumn("PrevBalLeave", typeof(decimal), "PrevBalLeave/N", "0.00");
            
            this.GrossSalaryColumn = AddDataColumn("GrossSalary", typeof(decimal), "GrossSalary/N", "0.00");
            
            this.NetSalaryColumn = AddDataColumn("NetSalary", typeof(decimal), "NetSalary/N", "0.00");
            
            this.BasicPayableColumn = AddDataColumn("BasicPayable", typeof(decimal), "BasicPayable/N", "0.00");
        }

        /// <summary>
        /// Rebinds the fields by name to columns that already exist. An unknown name gives null,
        /// and afterwards the getter for that field quietly returns its fallback while the setter
        /// throws.
        /// </summary>
        internal override void InitVars()
        {
            // Shared fields are rebound first, matching the order used in InitClass.
            base.InitVarsCommonColumn();
            
            this.EntDateColumn = (BrironexDataColumn)base.Columns["EntDate"];
            
            this.FKMonthIDColumn = (BrironexDataColumn)base.Columns["FKMonthID"];
            
            this.SalMonthNameColumn = (BrironexDataColumn)base.Columns["SalMonthName"];
            
            this.SalYearColumn = (BrironexDataColumn)base.Columns["SalYear"];
            
            this.EmpLeaveAllowedColumn = (BrironexDataColumn)base.Columns["EmpLeaveAllowed"];
            
            this.EmpExLeaveColumn = (BrironexDataColumn)base.Columns["EmpExLeave"];
            
            this.EmpLeaveTakenColumn = (BrironexDataColumn)base.Columns["EmpLeaveTaken"];
            
            this.EmpLeaveDeduColumn = (BrironexDataColumn)base.Columns["EmpLeaveDedu"];
            
            this.EmpLeaveBalColumn = (BrironexDataColumn)base.Columns["EmpLeaveBal"];
            
            this.WorkingDaysColumn = (BrironexDataColumn)base.Columns["WorkingDays"];
            
            this.SalCTCColumn = (BrironexDataColumn)base.Columns["SalCTC"];
            
            this.BasicSalColumn = (BrironexDataColumn)base.Columns["BasicSal"];
            
            this.EmpAdvanceColumn = (BrironexDataColumn)base.Columns["EmpAdvance"];
            
            this.DeductAmountColumn = (BrironexDataColumn)base.Columns["DeductAmount"];
            
            this.PrevBalLeaveColumn = (BrironexDataColumn)base.Columns["PrevBalLeave"];
            
            this.GrossSalaryColumn = (BrironexDataColumn)base.Columns["GrossSalary"];
            
            this.NetSalaryColumn = (BrironexDataColumn)base.Columns["NetSalary"];
            
            this.BasicPayableColumn = (BrironexDataColumn)base.Columns["BasicPayable"];
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public drSalaryHeadTrn Find(object Key)
        {
            object[] keys = Key as object[];
            return (drSalaryHeadTrn)(keys != null ? this.Rows.Find(keys) : this.Rows.Find(Key));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        internal dtSalaryHeadTrn(DataTable table)
        {
            this.TableName = table.TableName;
            // table.DataSet is read without a null check, so the source table must belong to a
            // DataSet. CaseSensitive, Locale and Namespace are copied only when they differ from
            // the DataSet's values; otherwise this table keeps its own defaults.
            if ((table.CaseSensitive != table.DataSet.CaseSensitive))
            {
                this.CaseSensitive = table.CaseSensitive;
            }
            // The locales are compared by their string form. Two cultures with the same name count
            // as equal, and the locale is not copied.
            if ((table.Locale.ToString() != table.DataSet.Locale.ToString()))
            {
                this.Locale = table.Locale;
            }
            if ((table.Namespace != table.DataSet.Namespace))
            {
                this.Namespace = table.Namespace;
            }
            // Prefix and MinimumCapacity are copied every time, with no comparison.
            this.Prefix = table.Prefix;
            this.MinimumCapacity = table.MinimumCapacity;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public drSalaryHeadTrn this[int index]
        {
            get
            {
                return ((drSalaryHeadTrn)(this.Rows[index]));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public void AddRow(drSalaryHeadTrn row)
        {
            this.Rows.Add(row);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override System.Data.DataTable CreateInstance()
        {
            return new dtSalaryHeadTrn();
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public new drSalaryHeadTrn GetNewRow()
        {
            drSalaryHeadTrn Newrow = (drSalaryHeadTrn)NewRow();
            Newrow.PKInvID = 0;
            Newrow.FKSeriesID = 0;
            return Newrow;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder)
        {
            return new drSalaryHeadTrn(builder);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override System.Type GetRowType()
        {
            return typeof(drSalaryHeadTrn);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public void RemoveRow(drSalaryHeadTrn row)
        {
            this.Rows.Remove(row);
        }
    }

    /// <summary>
    /// Typed row: each property reads or writes one column of its owning dtSalaryHeadTrn through
    /// the column field cached there.
    /// </summary>
    public class drSalaryHeadTrn : drTransaction
    {
        /// <summary>
        /// Set once, when the row is built. The builder has already tied the row to its table, so
        /// this.Table is available here.
        /// </summary>
        private dtSalaryHeadTrn tableTransaction;

        internal drSalaryHeadTrn(System.Data.DataRowBuilder rb) : base(rb)
        {
            tableTransaction = ((dtSalaryHeadTrn)(this.Table));
        }

        /// <summary>
        /// The getter returns DateTime.Now when the stored value is DBNull or cannot be cast. Two
        /// reads of an unset row can therefore give different times, and an unset date cannot be
        /// told apart from a real one.
        /// </summary>
        public System.DateTime EntDate
        {
            get
            {
                try
                {
                    return ((System.DateTime)(this[tableTransaction.EntDateColumn]));
                }
                catch (Exception)
                {
                    return DateTime.Now;
                }
            }
            set
            {
                // Setters do not catch anything. Writing to a row that has been deleted, or
                // through a null column field, throws.
                this[tableTransaction.EntDateColumn] = value;
            }
        }
            
        /// <summary>
        /// Returns 0 for DBNull or a non-long value. The column is typed System.Int64, so values
        /// that were stored convert, and the cast succeeds.
        /// </summary>
        public long FKMonthID
        {
            get
            {
                try
                {
                    return ((long)(this[tableTransaction.FKMonthIDColumn]));
                }
                catch (Exception)
                {
                    return default(long);
                }
            }
            set
            {
                this[tableTransaction.FKMonthIDColumn] = value;
            }
        }
            
        /// <summary>
        /// Returns an empty string instead of null when the value is DBNull.
        /// </summary>
        public string SalMonthName
        {
            get
            {
                try
                {
                    return ((string)(this[tableTransaction.SalMonthNameColumn]));
                }
                catch (Exception)
                {
                    return "";
                }
            }
            set
            {
                // Assigning null stores null in the row. A later read then returns null, which
                // skips the empty-string fallback.
                this[tableTransaction.SalMonthNameColumn] = value;
            }
        }
            
        /// <summary>
        /// Like FKMonthID, a missing value reads as 0. A year of 0 is how an unset row looks
        /// through this property.
        /// </summary>
        public long SalYear
        {
            get
            {
                try
                {
                    return ((long)(this[tableTransaction.SalYearColumn]));
                }
                catch (Exception)
                {
                    return default(long);
                }
            }
            set
            {
                this[tableTransaction.SalYearColumn] = value;
            }
        }

        /// <summary>
        /// The decimal getters all return 0 on DBNull. A stored zero and a missing value read the
        /// same, so a caller that needs to tell them apart must check the row with IsNull.
        /// </summary>
        public decimal EmpLeaveAllowed
        {
            get
            {
                try
                {
                    return ((decimal)(this[tableTransaction.EmpLeaveAllowedColumn]));
                }
                catch (Exception)
                {
                    return 0;
                }
            }
            set
            {
                this[tableTransaction.EmpLeaveAllowedColumn] = value;
            }
        }
            
        public decimal EmpLeaveTaken
        {
            get
            {
                try
                {
                    return ((decimal)(this[tableTransaction.EmpLeaveTakenColumn]));
                }
                catch (Exception)
                {
                    return 0;
                }
            }
            set
            {
                this[tableTransaction.EmpLeaveTakenColumn] = value;
            }
        }
            
        public decimal EmpLeaveDedu
        {
            get
            {
                try
                {
                    return ((decimal)(this[tableTransaction.EmpLeaveDeduColumn]));
                }
                catch (Exception)
                {
                    return 0;
                }
            }
            set
            {
                this[tableTransaction.EmpLeaveDeduColumn] = value;
            }
        }
            
        public decimal EmpLeaveBal
        {
            get
            {
                try
                {
                    return ((decimal)(this[tableTransaction.EmpLeaveBalColumn]));
                }
                catch (Exception)
                {
                    return 0;
                }
            }
            set
            {
                this[tableTransaction.EmpLeaveBalColumn] = value;
            }
        }
            
        public decimal EmpExLeave
        {
            get
            {
                try
                {
                    return ((decimal)(this[tableTransaction.EmpExLeaveColumn]));
                }
                catch (Exception)
                {
                    return 0;
                }
            }
            set
            {
                this[tableTransaction.EmpExLeaveColumn] = value;
            }
        }
            
        /// <summary>
        /// Reads back as a plain decimal, so fractional days such as 25.5 are kept as they are.
        /// </summary>
        public decimal WorkingDays
        {
            get
            {
                try
                {
                    return ((decimal)(this[tableTransaction.WorkingDaysColumn]));
                }
                catch (Exception)
                {
                    return 0;
                }
            }
            set
            {
                this[tableTransaction.WorkingDaysColumn] = value;
            }
        }
            
        public decimal SalCTC
        {
            get
            {
                try
                {
                    return ((decimal)(this[tableTransaction.SalCTCColumn]));
                }
                catch (Exception)
                {
                    return 0;
                }
            }
            set
            {
                this[tableTransaction.SalCTCColumn] = value;
            }
        }
            
        public decimal BasicSal
        {
            get
            {
                try
                {
                    return ((decimal)(this[tableTransaction.BasicSalColumn]));
                }
                catch (Exception)
                {
                    return 0;
                }
            }
            set
            {
                this[tableTransaction.BasicSalColumn] = value;
            }
        }
            
        public decimal EmpAdvance
        {
            get
            {
                try
                {
                    return ((decimal)(this[tableTransaction.EmpAdvanceColumn]));
                }
                catch (Exception)
                {
                    return 0;
                }
            }
            set
            {
                this[tableTransaction.EmpAdvanceColumn] = value;
            }
        }
            
        /// <summary>
        /// Stored as assigned. Nothing in the row derives this value from the advance or leave
        /// fields.
        /// </summary>
        public decimal DeductAmount
        {
            get
            {
                try
                {
                    return ((decimal)(this[tableTransaction.DeductAmountColumn]));
                }
                catch (Exception)
                {
                    return 0;
                }
            }
            set
            {
                this[tableTransaction.DeductAmountColumn] = value;
            }
        }
            
        /// <summary>
        /// Kept separately from EmpLeaveBal. The row sets no link between the two, so callers must
        /// set each one.
        /// </summary>
        public decimal PrevBalLeave
        {
            get
            {
                try
                {
                    return ((decimal)(this[tableTransaction.PrevBalLeaveColumn]));
                }
                catch (Exception)
                {
                    return 0;
                }
            }
            set
            {
                this[tableTransaction.PrevBalLeaveColumn] = value;
            }
        }
            
        /// <summary>
        /// GrossSalary, NetSalary and BasicPayable are not computed from each other or from
        /// BasicSal here. Each keeps whatever value was last assigned.
        /// </summary>
        public decimal GrossSalary
        {
            get
            {
                try
                {
                    return ((decimal)(this[tableTransaction.GrossSalaryColumn]));
                }
                catch (Exception)
                {
                    return 0;
                }
            }
            set
            {
                this[tableTransaction.GrossSalaryColumn] = value;
            }
        }
            
        /// <summary>
        /// Net is not recalculated when GrossSalary or DeductAmount changes. Callers must set it
        /// again after changing them.
        /// </summary>
        public decimal NetSalary
        {
            get
            {
                try
                {
                    return ((decimal)(this[tableTransaction.NetSalaryColumn]));
                }
                catch (Exception)
                {
                    return 0;
                }
            }
            set
            {
                this[tableTransaction.NetSalaryColumn] = value;
            }
        }
            
        /// <summary>
        /// Like the other decimal properties, an unset value reads as 0 and the setter stores the
        /// decimal unchanged.
        /// </summary>
        public decimal BasicPayable
        {
            get
            {
                try
                {
                    return ((decimal)(this[tableTransaction.BasicPayableColumn]));
                }
                catch (Exception)
                {
                    return 0;
                }
            }
            set
            {
                this[tableTransaction.BasicPayableColumn] = value;
            }
        }
    }
}
