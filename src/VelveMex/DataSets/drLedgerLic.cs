/*
 * Wraps one row of the LicDetail table from dtLedgerLic in typed properties. A failed cast, such
 * as on a null cell, falls back to a default value, and setters write straight through to the
 * column.
 */
using System;
using System.Data;
namespace VelveMex.DataSets {
public class drLedgerLic : BrironexDataRow {
    private dtLedgerLic tableLedgerLic;
    
    internal drLedgerLic(System.Data.DataRowBuilder rb) : 
            base(rb) {
        this.tableLedgerLic = ((dtLedgerLic)(this.Table));
    }
    public long FKAccountID {
        get {
            try {
                // FKAccountID reads 0 when null, the same value GetNewRow writes.
                return ((long)(this[this.tableLedgerLic.FKAccountIDColumn]));
            }
            catch {
                return 0;
            }
        }
        set {
            this[this.tableLedgerLic.FKAccountIDColumn] = value;
        }
    }
    public string Description {
        get {
            try {
                return ((string)(this[this.tableLedgerLic.DescriptionColumn]));
            }
            catch {
                return "";
            }
        }
        set {
            this[this.tableLedgerLic.DescriptionColumn] = value;
        }
    }
    public string No {
        get {
            try {
                return ((string)(this[this.tableLedgerLic.NoColumn]));
            }
            catch {
                return "";
            }
        }
        set {
            this[this.tableLedgerLic.NoColumn] = value;
        }
    }
    public System.DateTime IssueDate {
        get {
            // When unset, IssueDate reads as DateTime.MinValue and ValidTill as DateTime.MaxValue.
            // A row with neither date set therefore reads as spanning every possible date, and
            // comparisons against these two values see an open range.
            try {
                return ((System.DateTime)(this[this.tableLedgerLic.IssueDateColumn]));
            }
            catch {
                return DateTime.MinValue;
            }
        }
        set {
            this[this.tableLedgerLic.IssueDateColumn] = value;
        }
    }
    public System.DateTime ValidTill {
        get {
            try {
                return ((System.DateTime)(this[this.tableLedgerLic.ValidTillColumn]));
            }
            catch {
                return DateTime.MaxValue;
            }
        }
        set {
            this[this.tableLedgerLic.ValidTillColumn] = value;
        }
    }
    public int ModeForm {
        get {
            try {
                // A null ModeForm reads as 0, which cannot be told apart from a stored 0.
                return ((int)(this[this.tableLedgerLic.ModeFormColumn]));
            }
            catch {
                return 0;
            }
        }
        set {
            this[this.tableLedgerLic.ModeFormColumn] = value;
        }
    }
}
}
