/*
 * Wraps one row of the dtInputVAT table as typed properties, each reading and writing a single
 * column through the column fields that the owning table holds. The constructor caches the owning
 * table so every accessor can reach those fields without casting again. Getters turn any failure,
 * such as a DBNull or a value of another type, into a fixed default instead of throwing. Callers
 * therefore cannot tell an empty cell from a real zero or empty string, or, for DATE_MODIFIED,
 * from the current time. Setters write straight through to the row.
 */
using System;
using System.Data;
using System.Xml.Schema;

namespace VelveMex.DataSets {
    /// <summary>
    ///Represents strongly named DataRow class. 
    /// </summary>
    public class drInputVAT : BrironexDataRow {

        /// <summary>
        /// Typed view of this.Table, set once in the constructor; every property uses its column
        /// fields, so those fields must already be assigned when a property is first read.
        /// </summary>
        private dtInputVAT tableInputVAT;

        /// <summary>
        /// Called from dtInputVAT.NewRowFromBuilder; the cast below fails with InvalidCastException
        /// if the builder belongs to another table type.
        /// </summary>
        internal drInputVAT(DataRowBuilder rb) :
                base(rb) {
            tableInputVAT = ((dtInputVAT)(this.Table));
        }

        #region BusinessLogic

        public long PKID {
            get {
                try {
                    return ((long)(this[this.tableInputVAT.PKIDColumn]));
                } catch {
                    return 0;
                }
            }
            set {
                this[this.tableInputVAT.PKIDColumn] = value;
            }
        }

        /// <summary>
        /// Returns the date boxed as object, or null when the cell is DBNull or not a DateTime, so
        /// callers must test for null before unboxing; the setter likewise accepts any object.
        /// </summary>
        public object EntryDate {
            get {
                try {
                    return ((DateTime)(this[this.tableInputVAT.EntryDateColumn]));
                } catch {
                    return null;
                }
            }
            set {
                this[this.tableInputVAT.EntryDateColumn] = value;
            }
        }

        public string Type {
            get {
                try {
                    return ((string)(this[this.tableInputVAT.TypeColumn]));
                } catch {
                    return "";
                }
            }
            set {
                this[this.tableInputVAT.TypeColumn] = value;
            }
        }

        public string Description {
            get {
                try {
                    return ((string)(this[this.tableInputVAT.DescriptionColumn]));
                } catch {
                    return "";
                }
            }
            set {
                this[this.tableInputVAT.DescriptionColumn] = value;
            }
        }

        public decimal TotalAmt {
            get {
                try {
                    return ((decimal)(this[this.tableInputVAT.TotalAmtColumn]));
                } catch {
                    return (decimal)0.0;
                }
            }
            set {
                this[this.tableInputVAT.TotalAmtColumn] = value;
            }
        }

        public int Months {
            get {
                try {
                    // Unboxing straight to int succeeds only when the stored value is an Int32;
                    // any other stored type lands in the catch and reads as 0.
                    return ((int)(this[this.tableInputVAT.MonthsColumn]));
                } catch {
                    return 0;
                }
            }
            set {
                this[this.tableInputVAT.MonthsColumn] = value;
            }
        }

        public decimal MonthlyAmt {
            get {
                try {
                    return ((decimal)(this[this.tableInputVAT.MonthlyAmtColumn]));
                } catch {
                    return (decimal)0.0;
                }
            }
            set {
                this[this.tableInputVAT.MonthlyAmtColumn] = value;
            }
        }

        public object DateFrom {
            get {
                try {
                    return ((DateTime)(this[this.tableInputVAT.DateFromColumn]));
                } catch {
                    return null;
                }
            }
            set {
                this[this.tableInputVAT.DateFromColumn] = value;
            }
        }

        public object DateUpto {
            get {
                try {
                    return ((DateTime)(this[this.tableInputVAT.DateUptoColumn]));
                } catch {
                    return null;
                }
            }
            set {
                this[this.tableInputVAT.DateUptoColumn] = value;
            }
        }

        public string UserName {
            get {
                try {
                    return ((string)(this[this.tableInputVAT.UserNameColumn]));
                } catch {
                    return "";
                }
            }
            set {
                this[this.tableInputVAT.UserNameColumn] = value;
            }
        }

        public long FKUserID {
            get {
                try {
                    return ((long)(this[this.tableInputVAT.FKUserIDColumn]));
                } catch {
                    return 0L;
                }
            }
            set {
                this[this.tableInputVAT.FKUserIDColumn] = value;
            }
        }

        /// <summary>
        /// Unlike the other dates, a missing value reads as DateTime.Now, so each read of an empty
        /// cell yields a different time and the result cannot show that the cell is empty.
        /// </summary>
        public DateTime DATE_MODIFIED {
            get {
                try {
                    return ((DateTime)(this[this.tableInputVAT.DATE_MODIFIEDColumn]));
                } catch {
                    return DateTime.Now;
                }
            }
            set {
                this[this.tableInputVAT.DATE_MODIFIEDColumn] = value;
            }
        }
        #endregion
    }
}
