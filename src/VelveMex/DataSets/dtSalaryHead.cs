/*
 * A typed salary-head table. InitClass creates the columns through AddDataColumn in a fixed order
 * and keeps each one in a public field. InitVars binds the same fields again by name from Columns.
 * The parameterless constructor then names the table and sets PKID as the primary key. Rows are
 * always drSalaryHead, because NewRowFromBuilder builds them. Find, the indexer and GetNewRow
 * depend on that when they cast, and GetRowType keeps arrays of rows typed the same way. The
 * fields have no initializers, so whatever values they hold when the constructor body starts are
 * the ones it uses.
 */
namespace VelveMex.DataSets {
    using System;
    using System.Data;    
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    public class dtSalaryHead : BrironexDataTable {

        #region InitClass - InitVars ***
        /// <summary>
        /// These public column fields are filled by InitClass and refreshed by InitVars. Code
        /// outside the table reaches the columns through them instead of looking them up by name.
        /// </summary>
        public BrironexDataColumn PKIDColumn;

        public BrironexDataColumn SalHeadNameColumn;

        public BrironexDataColumn AliasColumn;

        public BrironexDataColumn SalHeadFormulaColumn;

        public BrironexDataColumn SalHeadFormulaDescColumn;

        public BrironexDataColumn SalHeadValueColumn;

        public BrironexDataColumn SalHeadIsEditableColumn;

        public BrironexDataColumn SalHeadIsEditableDescColumn;

        public BrironexDataColumn SalHeadTypeColumn;

        public BrironexDataColumn SalHeadTypeDescColumn;

        public BrironexDataColumn CriteriaTypeColumn;

        public BrironexDataColumn CriteriaTypeDescColumn;

        public BrironexDataColumn CriteriaColumn;

        public BrironexDataColumn CriteriaDescColumn;

        public BrironexDataColumn SalHeadCriteriaColumn;

        public BrironexDataColumn CriteriaValueColumn;

        public BrironexDataColumn RoundOfFactorColumn;

        public BrironexDataColumn RoundOfToNextColumn;

        public BrironexDataColumn RoundOfToPrevColumn;

        public BrironexDataColumn FKUserIDColumn;

        public BrironexDataColumn DATE_MODIFIEDColumn;

        public dtSalaryHead() {
            // The table name is "Table", so lookups by name must use that string. PKID is the only
            // key.
            this.TableName = "Table";
            // PKIDColumn must already be non-null when this line runs. A null element in the key
            // array makes the PrimaryKey assignment throw.
            this.PrimaryKey = new BrironexDataColumn[] {
                        this.PKIDColumn};
        }
        
        /// <summary>
        /// Column ordinals follow this order. The trailing arguments vary in type from column to
        /// column and are handed to AddDataColumn as written.
        /// </summary>
        internal override void InitClass() {
            // The base setup runs first, before any of this table's columns is added.
            base.InitClass();

            // The argument shapes differ from column to column. Some calls pass a number after the
            // type and others pass two trailing values. Each call must keep the shape
            // AddDataColumn expects.
            this.PKIDColumn = AddDataColumn("PKID", typeof(long), "PKID/L", 0L);
            this.SalHeadNameColumn = AddDataColumn("SalHeadName", typeof(string), 100, "SalHeadName");
            this.AliasColumn = AddDataColumn("Alias", typeof(string), 100, "Alias");
            this.SalHeadFormulaColumn = AddDataColumn("SalHeadFormula", typeof(long), "SalHeadFormula/L", 0L);
            this.SalHeadFormulaDescColumn = AddDataColumn("SalHeadFormulaDesc", typeof(string), "SalHeadFormulaDesc", @"% Of Basis");
            this.SalHeadValueColumn = AddDataColumn("SalHeadValue", typeof(decimal), "SalHeadValue", @"0.00");
            this.SalHeadIsEditableColumn = AddDataColumn("SalHeadIsEditable", typeof(long), "SalHeadIsEditable/L", 0L);
            this.SalHeadIsEditableDescColumn = AddDataColumn("SalHeadIsEditableDesc", typeof(bool), "SalHeadIsEditableDesc", 0L);
            this.SalHeadTypeColumn = AddDataColumn("SalHeadType", typeof(long), "SalHeadType/L", 1L);
            this.SalHeadTypeDescColumn = AddDataColumn("SalHeadTypeDesc", typeof(string), "SalHeadTypeDesc", @"Add");
            this.CriteriaTypeColumn = AddDataColumn("CriteriaType", typeof(long), "CriteriaType/L", 0L);
            this.CriteriaTypeDescColumn = AddDataColumn("CriteriaTypeDesc", typeof(string), "CriteriaTypeDesc", @"CTC");
            this.CriteriaColumn = AddDataColumn("Criteria", typeof(long), "Criteria/L", "-1");
            this.CriteriaDescColumn = AddDataColumn("CriteriaDesc", typeof(string), "CriteriaDesc");
            this.SalHeadCriteriaColumn = AddDataColumn("SalHeadCriteria", typeof(string), "SalHeadCriteria/L");
            this.CriteriaValueColumn = AddDataColumn("CriteriaValue", typeof(decimal), "CriteriaValue", @"0.00");
            this.RoundOfFactorColumn = AddDataColumn("RoundOfFactor", typeof(decimal), "RoundOfFactor", @"0.00");
            this.RoundOfToNextColumn = AddDataColumn("RoundOfToNext", typeof(bool), "RoundOfToNext", false);
            this.RoundOfToPrevColumn = AddDataColumn("RoundOfToPrev", typeof(bool), "RoundOfToPrev", false);
            // FKUserID and DATE_MODIFIED pass no value after the name string, unlike most columns
            // above.
            this.FKUserIDColumn = AddDataColumn("FKUserID", typeof(long), "FKUserID/L");
            this.DATE_MODIFIEDColumn = AddDataColumn("DATE_MODIFIED", typeof(System.DateTime), "DATE_MODIFIED/L");
        }
        
        /// <summary>
        /// Each lookup name must match InitClass exactly. A mismatch leaves the field null: row
        /// getters then return defaults and setters throw.
        /// </summary>
        internal override void InitVars() {
            this.PKIDColumn = (BrironexDataColumn)this.Columns["PKID"];
            this.SalHeadNameColumn = (BrironexDataColumn)this.Columns["SalHeadName"];
            this.AliasColumn = (BrironexDataColumn)this.Columns["Alias"];
            this.SalHeadFormulaColumn = (BrironexDataColumn)this.Columns["SalHeadFormula"];
            this.SalHeadFormulaDescColumn = (BrironexDataColumn)this.Columns["SalHeadFormulaDesc"];
            this.SalHeadValueColumn = (BrironexDataColumn)this.Columns["SalHeadValue"];
            this.SalHeadIsEditableColumn = (BrironexDataColumn)this.Columns["SalHeadIsEditable"];
            this.SalHeadIsEditableDescColumn = (BrironexDataColumn)this.Columns["SalHeadIsEditableDesc"];
            this.SalHeadTypeColumn = (BrironexDataColumn)this.Columns["SalHeadType"];
            this.SalHeadTypeDescColumn = (BrironexDataColumn)this.Columns["SalHeadTypeDesc"];
            this.CriteriaTypeColumn = (BrironexDataColumn)this.Columns["CriteriaType"];
            this.CriteriaTypeDescColumn = (BrironexDataColumn)this.Columns["CriteriaTypeDesc"];
            this.CriteriaColumn = (BrironexDataColumn)this.Columns["Criteria"];
            this.CriteriaDescColumn = (BrironexDataColumn)this.Columns["CriteriaDesc"];
            this.SalHeadCriteriaColumn = (BrironexDataColumn)this.Columns["SalHeadCriteria"];
            this.CriteriaValueColumn = (BrironexDataColumn)this.Columns["CriteriaValue"];
            this.RoundOfFactorColumn = (BrironexDataColumn)this.Columns["RoundOfFactor"];
            this.RoundOfToNextColumn = (BrironexDataColumn)this.Columns["RoundOfToNext"];
            this.RoundOfToPrevColumn = (BrironexDataColumn)this.Columns["RoundOfToPrev"];
            this.FKUserIDColumn = (BrironexDataColumn)this.Columns["FKUserID"];
            this.DATE_MODIFIEDColumn = (BrironexDataColumn)this.Columns["DATE_MODIFIED"];
        }

        #endregion
    
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public drSalaryHead Find(object Key) {
            // Returns null when no salary head has this PKID.
            return (drSalaryHead)this.Rows.Find(Key);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal dtSalaryHead(global::System.Data.DataTable table) {
            this.TableName = table.TableName;
            // When the table's setting matches its DataSet's, nothing is copied and the new table
            // keeps its own.
            if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                this.CaseSensitive = table.CaseSensitive;
            }
            // Locales are compared by name through ToString. For example, two cultures that both
            // print as "en-US" count as equal, and the locale is left alone.
            if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                this.Locale = table.Locale;
            }
            if ((table.Namespace != table.DataSet.Namespace)) {
                this.Namespace = table.Namespace;
            }
            this.Prefix = table.Prefix;
            this.MinimumCapacity = table.MinimumCapacity;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public drSalaryHead this[int index] {
            get {
                // An index outside the row range throws rather than returning null.
                return ((drSalaryHead)(this.Rows[index]));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void AddRow(drSalaryHead row) {
            // Rows.Add rejects a row that already belongs to a table. A row whose PKID is already
            // in use breaks the primary key and is refused.
            this.Rows.Add(row);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Data.DataTable CreateInstance() {
            // Keeps Clone and Copy returning a dtSalaryHead.
            return new dtSalaryHead();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public drSalaryHead GetNewRow() {
            // Starts every new head at PKID 0. Two heads added before either gets a real key
            // collide on the primary key.
            drSalaryHead NRow = (drSalaryHead)this.NewRow();
            // The new row stays detached until it is added through AddRow. Setting PKID here does
            // not check the key against existing rows.
            NRow.PKID = 0;
            return NRow;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            // Makes NewRow yield a drSalaryHead; the cast in GetNewRow depends on it.
            return new drSalaryHead(builder);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Type GetRowType() {
            // Arrays of rows built by the table, such as Select results, are typed from this.
            return typeof(drSalaryHead);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void RemoveRow(drSalaryHead row) {
            // Removes the row rather than marking it deleted, so an adapter update sees no delete
            // for it.
            this.Rows.Remove(row);
        }
    }
}
