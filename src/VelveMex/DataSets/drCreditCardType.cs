/*
 * Gives typed read and write access to one row of the CrCardType_Mas table, with one property per
 * column of dtCreditCardType. Each getter casts the stored value and returns a fixed default if
 * the cast throws, as it does for a DBNull cell. Setters write the value straight into the column.
 * The column objects come from the owning table, so its InitClass or InitVars must have filled
 * them before any property is used.
 */
using System;
using System.Data;
namespace VelveMex.DataSets {
public class drCreditCardType : BrironexDataRow {
    private dtCreditCardType tableCreditCardType;
    
    internal drCreditCardType(System.Data.DataRowBuilder rb) : 
            base(rb) {
        // The builder comes from dtCreditCardType.NewRowFromBuilder, so this cast holds for rows
        // that table makes; caching it lets each property reach its column fields without
        // recasting.
        this.tableCreditCardType = ((dtCreditCardType)(this.Table));
    }
    public long PKID {
        get {
            // A null PKID makes the cast throw and reads as 0, the same value GetNewRow assigns,
            // so an unset key and a fresh row look alike.
            try {
                return ((long)(this[this.tableCreditCardType.PKIDColumn]));
            }
            catch {
                return 0;
            }
        }
        set {
            this[this.tableCreditCardType.PKIDColumn] = value;
        }
    }
    public string UserName {
        get {
            try {
                return ((string)(this[this.tableCreditCardType.UserNameColumn]));
            }
            catch {
                return "";
            }
        }
        set {
            this[this.tableCreditCardType.UserNameColumn] = value;
        }
    }
    public string CreditCardType {
        get {
            try {
                return ((string)(this[this.tableCreditCardType.CreditCardTypeColumn]));
            }
            catch {
                return "";
            }
        }
        set {
            this[this.tableCreditCardType.CreditCardTypeColumn] = value;
        }
    }
    public string Account {
        // This property is named Account but is backed by PostingColumn, whose underlying column
        // name is "Account"; FKPostingID is a separate column.
        get {
            try {
                return ((string)(this[this.tableCreditCardType.PostingColumn]));
            }
            catch {
                return "";
            }
        }
        set {
            this[this.tableCreditCardType.PostingColumn] = value;
        }
    }
    public long FKUserID {
        get {
            try {
                return ((long)(this[this.tableCreditCardType.FKUserIDColumn]));
            }
            catch {
                return 0;
            }
        }
        set {
            this[this.tableCreditCardType.FKUserIDColumn] = value;
        }
    }
    public long FKPostingID {
        get {
            try {
                return ((long)(this[this.tableCreditCardType.FKPostingIDColumn]));
            }
            catch {
                return 0;
            }
        }
        set {
            this[this.tableCreditCardType.FKPostingIDColumn] = value;
        }
    }
    public System.DateTime DATE_MODIFIED {
        get {
            // A null date reads as DateTime.Now, so two reads of the same empty cell give
            // different values rather than a fixed sentinel.
            try {
                return ((System.DateTime)(this[this.tableCreditCardType.DATE_MODIFIEDColumn]));
            }
            catch {
                return DateTime.Now;
            }
        }
        set {
            this[this.tableCreditCardType.DATE_MODIFIEDColumn] = value;
        }
    }
    public string Class {
        // Class, Assembly, Method and Parameter follow the same pattern and read an empty string
        // for a null cell.
        get {
            try {
                return ((string)(this[this.tableCreditCardType.ClassColumn]));
            }
            catch {
                return "";
            }
        }
        set {
            this[this.tableCreditCardType.ClassColumn] = value;
        }
    }
    public string Assembly {
        get {
            try {
                return ((string)(this[this.tableCreditCardType.AssemblyColumn]));
            }
            catch {
                return "";
            }
        }
        set {
            this[this.tableCreditCardType.AssemblyColumn] = value;
        }
    }
    public string Method {
        get {
            try {
                return ((string)(this[this.tableCreditCardType.MethodColumn]));
            }
            catch {
                return "";
            }
        }
        set {
            this[this.tableCreditCardType.MethodColumn] = value;
        }
    }
    public string Parameter {
        get {
            try {
                return ((string)(this[this.tableCreditCardType.ParameterColumn]));
            }
            catch {
                return "";
            }
        }
        set {
            this[this.tableCreditCardType.ParameterColumn] = value;
        }
    }
}
}
