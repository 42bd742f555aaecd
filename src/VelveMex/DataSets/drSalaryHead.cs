/*
 * Typed row for the salary head table: each property maps one column of the owning dtSalaryHead,
 * reached through the column objects cached on that table. Several values come in pairs of a
 * numeric code and a text or flag companion (formula, editable, type, criteria), each stored in
 * its own column, so setting one does not update the other. Reads never throw: a failed cast or an
 * empty cell returns 0, false, an empty string or, for DATE_MODIFIED, the current time.
 */
using System;
using System.Data;

namespace VelveMex.DataSets {
    /// <summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    public class drSalaryHead : BrironexDataRow {
        
        /// <summary>
        /// Set once in the constructor from Table; every property goes through it to find its
        /// column.
        /// </summary>
        private dtSalaryHead tableSalaryHead;

        internal drSalaryHead(DataRowBuilder rb) 
                : base(rb) {
            // Casting Table ties this row to dtSalaryHead; building it over a different table type
            // throws InvalidCastException here.
            this.tableSalaryHead = ((dtSalaryHead)(this.Table));
        }

        public long PKID {
            get {
                try {
                    // Unboxing requires the cell to hold exactly a long; a DBNull or differently
                    // typed cell is caught and read as 0.
                    return ((long)(this[this.tableSalaryHead.PKIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableSalaryHead.PKIDColumn] = value;
            }
        }
        
        public string SalHeadName {
            // String getters return an empty string for DBNull, so a blank name and an unset one
            // look the same to callers.
            get { try { return ((string)(this[this.tableSalaryHead.SalHeadNameColumn])); } catch {return ""; } }
            set {
                this[this.tableSalaryHead.SalHeadNameColumn] = value;
            }
        }
        
        public string Alias {
            get { try { return ((string)(this[this.tableSalaryHead.AliasColumn])); } catch {return ""; } }
            set {
                this[this.tableSalaryHead.AliasColumn] = value;
            }
        }
        
        public long SalHeadFormula {
            // This numeric code and SalHeadFormulaDesc live in separate columns, and the row keeps
            // no link between them, so code that sets one must set the other itself.
            get { try { return ((long)(this[this.tableSalaryHead.SalHeadFormulaColumn])); } catch {return 0; } }
            set {
                this[this.tableSalaryHead.SalHeadFormulaColumn] = value;
            }
        }
        
        public string SalHeadFormulaDesc {
            get { try { return ((string)(this[this.tableSalaryHead.SalHeadFormulaDescColumn])); } catch {return ""; } }
            set {
                this[this.tableSalaryHead.SalHeadFormulaDescColumn] = value;
            }
        }
        
        public decimal SalHeadValue {
            get { try { return ((decimal)(this[this.tableSalaryHead.SalHeadValueColumn])); } catch {return 0; } }
            set {
                this[this.tableSalaryHead.SalHeadValueColumn] = value;
            }
        }
        
        public long SalHeadIsEditable {
            // Stored as a long code, while SalHeadIsEditableDesc is a separate bool column; a
            // failed read gives 0 here and false there.
            get { try { return ((long)(this[this.tableSalaryHead.SalHeadIsEditableColumn])); } catch { return (long)0; }}
            set {
                this[this.tableSalaryHead.SalHeadIsEditableColumn] = value;
            }
        }
        
        public bool SalHeadIsEditableDesc {
            get { try { return ((bool)(this[this.tableSalaryHead.SalHeadIsEditableDescColumn])); } catch { return false; } }
            set {
                this[this.tableSalaryHead.SalHeadIsEditableDescColumn] = value;
            }
        }
        
        public long SalHeadType {
            get { try { return ((long)(this[this.tableSalaryHead.SalHeadTypeColumn])); } catch { return 0; } }
            set {
                this[this.tableSalaryHead.SalHeadTypeColumn] = value;
            }
        }
        
        public string SalHeadTypeDesc {
            get { try { return ((string)(this[this.tableSalaryHead.SalHeadTypeDescColumn])); } catch {return ""; } }
            set {
                this[this.tableSalaryHead.SalHeadTypeDescColumn] = value;
            }
        }
        
        public long CriteriaType {
            get { try { return ((long)(this[this.tableSalaryHead.CriteriaTypeColumn])); } catch { return 0; } }
            set {
                this[this.tableSalaryHead.CriteriaTypeColumn] = value;
            }
        }
        
        public string CriteriaTypeDesc {
            get { try { return ((string)(this[this.tableSalaryHead.CriteriaTypeDescColumn])); } catch {return ""; } }
            set {
                this[this.tableSalaryHead.CriteriaTypeDescColumn] = value;
            }
        }
        
        public long Criteria {
            get { try { return ((long)(this[this.tableSalaryHead.CriteriaColumn])); } catch { return 0; } }
            set {
                this[this.tableSalaryHead.CriteriaColumn] = value;
            }
        }
        
        public string CriteriaDesc {
            get { try { return ((string)(this[this.tableSalaryHead.CriteriaDescColumn])); } catch {return ""; } }
            set {
                this[this.tableSalaryHead.CriteriaDescColumn] = value;
            }
        }
        
        public string SalHeadCriteria {
            get { try { return ((string)(this[this.tableSalaryHead.SalHeadCriteriaColumn])); } catch {return ""; } }
            set {
                this[this.tableSalaryHead.SalHeadCriteriaColumn] = value;
            }
        }
        
        public decimal CriteriaValue {
            get { try { return ((decimal)(this[this.tableSalaryHead.CriteriaValueColumn])); } catch { return 0; } }
            set {
                this[this.tableSalaryHead.CriteriaValueColumn] = value;
            }
        }
        
        public decimal RoundOfFactor {
            // An unset factor reads as 0, the same as a stored 0.
            get { try { return ((decimal)(this[this.tableSalaryHead.RoundOfFactorColumn])); } catch { return 0; } }
            set {
                this[this.tableSalaryHead.RoundOfFactorColumn] = value;
            }
        }
        
        public bool RoundOfToNext {
            // RoundOfToNext and RoundOfToPrev are independent bool columns: the row lets both be
            // true or both be false, and an unset one reads false.
            get { try { return ((bool)(this[this.tableSalaryHead.RoundOfToNextColumn])); } catch { return false; } }
            set {
                this[this.tableSalaryHead.RoundOfToNextColumn] = value;
            }
        }
        
        public bool RoundOfToPrev {
            get { try { return ((bool)(this[this.tableSalaryHead.RoundOfToPrevColumn])); } catch { return false; } }
            set {
                this[this.tableSalaryHead.RoundOfToPrevColumn] = value;
            }
        }
        
        public long FKUserID {
            get { try { return ((long)(this[this.tableSalaryHead.FKUserIDColumn])); } catch { return 0; } }
            set {
                this[this.tableSalaryHead.FKUserIDColumn] = value;
            }
        }
        
        public System.DateTime DATE_MODIFIED {
            get {
                try {
                    return ((System.DateTime)(this[this.tableSalaryHead.DATE_MODIFIEDColumn]));
                }
                catch (Exception) {
                    return DateTime.Now;
                }
            }
            set {
                this[this.tableSalaryHead.DATE_MODIFIEDColumn] = value;
            }
        }
    }
}
