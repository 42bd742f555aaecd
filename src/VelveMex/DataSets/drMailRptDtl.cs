/*
 * Typed data row for one entry of the dtMailRptDtl table, exposing four long columns. Each getter
 * turns any failed read into 0, so a null or non-numeric value looks the same as a stored 0. Each
 * setter writes the value straight into the row with no range check.
 */
using System.Data;

namespace VelveMex.DataSets
{
    /// <summary>
    /// Typed row for one scheduled report time, tied to its schedule by FKMailRALBETOScheduleID.
    /// </summary>
    public class drMailRptDtl : BrironexDataRow
    {
        private dtMailRptDtl tableMailRptDtl;

        internal drMailRptDtl(DataRowBuilder rb) : base(rb) {
            // The owning table is cast once here so each property can reach its column objects. A
            // row built for another table type fails at this point.
            this.tableMailRptDtl = ((dtMailRptDtl)(this.Table));
        }

        public long FKMailRALBETOScheduleID {
            get {
                try {
                    return ((long)(this[this.tableMailRptDtl.FKMailRALBETOScheduleIDColumn]));
                } catch {
                    // A DBNull value cannot be cast to long, so the exception is caught here and 0
                    // is returned. The same happens for every property below.
                    return ((long)(0));
                }
            }
            set {
                this[this.tableMailRptDtl.FKMailRALBETOScheduleIDColumn] = value;
            }
        }
        public long WeekDay {
            get {
                try {
                    return ((long)(this[this.tableMailRptDtl.WeekDayColumn]));
                } catch {
                    return ((long)(0));
                }
            }
            set {
                this[this.tableMailRptDtl.WeekDayColumn] = value;
            }
        }

        public long Month {
            get {
                try {
                    return ((long)(this[this.tableMailRptDtl.MonthColumn]));
                } catch {
                    return ((long)(0));
                }
            }
            set {
                this[this.tableMailRptDtl.MonthColumn] = value;
            }
        }
        public long MonthDay {
            get {
                try {
                    return ((long)(this[this.tableMailRptDtl.MonthDayColumn]));
                } catch {
                    return ((long)(0));
                }
            }
            set {
                this[this.tableMailRptDtl.MonthDayColumn] = value;
            }
        }
    
    }
}
