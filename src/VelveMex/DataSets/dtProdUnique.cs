/*
 * Defines the typed table, named ProdUniqueMas by default, that builds and holds drProdUnique
 * rows. InitClass creates thirty columns through AddDataColumn calls and keeps each one in a
 * public field. InitVars rebinds the same fields by name from columns already present, and
 * drProdUnique reads these fields on every property access. NewRowFromBuilder and GetRowType make
 * the base DataTable produce drProdUnique rows and typed arrays, which is what lets GetNewRow, the
 * indexer, Find and GetSelectedRows cast their results. Rows made by GetNewRow start detached and
 * join the table only through AddRow.
 */
namespace VelveMex.DataSets {
    using System;
    using System.Data;
    using System.Diagnostics;
    
    
    /// <summary>
    /// Typed table over BrironexDataTable whose rows are drProdUnique; the public column fields are
    /// set both when columns are created (InitClass) and when existing columns are looked up by
    /// name (InitVars), so both lists must stay in step.
    /// </summary>
    public class dtProdUnique : VelveMex.BrironexDataTable {
        /// <summary>
        /// Public, writable fields read by drProdUnique on every access; reassigning one from
        /// outside sends the matching row property to a different column.
        /// </summary>
        public VelveMex.BrironexDataColumn PKProdUniqueIDColumn;
        
        public VelveMex.BrironexDataColumn FKProdIDColumn;
        
        public VelveMex.BrironexDataColumn NameToDisplayColumn;
        
        public VelveMex.BrironexDataColumn UniqueIDColumn;
        
        public VelveMex.BrironexDataColumn NoOfPromptColumn;
        
        public VelveMex.BrironexDataColumn PromptVal1Column;
        
        public VelveMex.BrironexDataColumn PromptVal2Column;
        
        public VelveMex.BrironexDataColumn PromptVal3Column;
        
        public VelveMex.BrironexDataColumn FKLotIDColumn;
        
        public VelveMex.BrironexDataColumn FKLocationIDColumn;
        
        public VelveMex.BrironexDataColumn InTrnFKSeriesIDColumn;
        
        public VelveMex.BrironexDataColumn InTrnIDColumn;
        
        public VelveMex.BrironexDataColumn InTrnSrNoColumn;
        
        public VelveMex.BrironexDataColumn RefInTrnFKSeriesIDColumn;
        
        public VelveMex.BrironexDataColumn RefInTrnIDColumn;
        
        public VelveMex.BrironexDataColumn RefInTrnSrNoColumn;
        
        public VelveMex.BrironexDataColumn OutTrnFKSeriesIDColumn;
        
        public VelveMex.BrironexDataColumn OutTrnIDColumn;
        
        public VelveMex.BrironexDataColumn OutTrnSrNoColumn;
        
        public VelveMex.BrironexDataColumn RefOutTrnFKSeriesIDColumn;
        
        public VelveMex.BrironexDataColumn RefOutTrnIDColumn;
        
        public VelveMex.BrironexDataColumn RefOutTrnSrNoColumn;
        
        public VelveMex.BrironexDataColumn SoldColumn;
        
        public VelveMex.BrironexDataColumn ModeFormColumn;
        
        public VelveMex.BrironexDataColumn PrevModeFormColumn;
        
        public VelveMex.BrironexDataColumn FKUserIDColumn;
        
        public VelveMex.BrironexDataColumn RemarksColumn;
        
        public VelveMex.BrironexDataColumn DATE_MODIFIEDColumn;
        
        public VelveMex.BrironexDataColumn RefPKProdUniqueIDColumn;
        
        public VelveMex.BrironexDataColumn SrNoColumn;
        
        /// <summary>
        /// Neither constructor here adds columns or sets the column fields; each only sets the
        /// name, which is the key used by DataSet.Tables lookups.
        /// </summary>
        public dtProdUnique() {
            this.TableName = "ProdUniqueMas";
        }
        
        /// <summary>
        /// Lets the same schema live under another name, for example two instances held in one
        /// DataSet, which rejects duplicate table names.
        /// </summary>
        public dtProdUnique(string TableName) {
            this.TableName = TableName;

        }
        
        /// <summary>
        /// Binds every field by name. DataColumnCollection returns null for a name that is not
        /// present, leaving that field null, after which the matching drProdUnique getter falls
        /// back to its default and its setter throws; a column that exists but is not a
        /// BrironexDataColumn makes the cast throw InvalidCastException.
        /// </summary>
        internal override void InitVars() {
            this.PKProdUniqueIDColumn = ((VelveMex.BrironexDataColumn)(this.Columns["PKProdUniqueID"]));
            this.FKProdIDColumn = ((VelveMex.BrironexDataColumn)(this.Columns["FKProdID"]));
            this.NameToDisplayColumn = ((VelveMex.BrironexDataColumn)(this.Columns["NameToDisplay"]));
            this.UniqueIDColumn = ((VelveMex.BrironexDataColumn)(this.Columns["UniqueID"]));
            this.NoOfPromptColumn = ((VelveMex.BrironexDataColumn)(this.Columns["NoOfPrompt"]));
            this.PromptVal1Column = ((VelveMex.BrironexDataColumn)(this.Columns["PromptVal1"]));
            this.PromptVal2Column = ((VelveMex.BrironexDataColumn)(this.Columns["PromptVal2"]));
            this.PromptVal3Column = ((VelveMex.BrironexDataColumn)(this.Columns["PromptVal3"]));
            this.FKLotIDColumn = ((VelveMex.BrironexDataColumn)(this.Columns["FKLotID"]));
            this.FKLocationIDColumn = ((VelveMex.BrironexDataColumn)(this.Columns["FKLocationID"]));
            this.InTrnFKSeriesIDColumn = ((VelveMex.BrironexDataColumn)(this.Columns["InTrnFKSeriesID"]));
            this.InTrnIDColumn = ((VelveMex.BrironexDataColumn)(this.Columns["InTrnID"]));
            this.InTrnSrNoColumn = ((VelveMex.BrironexDataColumn)(this.Columns["InTrnSrNo"]));
            this.RefInTrnFKSeriesIDColumn = ((VelveMex.BrironexDataColumn)(this.Columns["RefInTrnFKSeriesID"]));
            this.RefInTrnIDColumn = ((VelveMex.BrironexDataColumn)(this.Columns["RefInTrnID"]));
            this.RefInTrnSrNoColumn = ((VelveMex.BrironexDataColumn)(this.Columns["RefInTrnSrNo"]));
            this.OutTrnFKSeriesIDColumn = ((VelveMex.BrironexDataColumn)(this.Columns["OutTrnFKSeriesID"]));
            this.OutTrnIDColumn = ((VelveMex.BrironexDataColumn)(this.Columns["OutTrnID"]));
            this.OutTrnSrNoColumn = ((VelveMex.BrironexDataColumn)(this.Columns["OutTrnSrNo"]));
            this.RefOutTrnFKSeriesIDColumn = ((VelveMex.BrironexDataColumn)(this.Columns["RefOutTrnFKSeriesID"]));
            this.RefOutTrnIDColumn = ((VelveMex.BrironexDataColumn)(this.Columns["RefOutTrnID"]));
            this.RefOutTrnSrNoColumn = ((VelveMex.BrironexDataColumn)(this.Columns["RefOutTrnSrNo"]));
            this.SoldColumn = ((VelveMex.BrironexDataColumn)(this.Columns["Sold"]));
            this.ModeFormColumn = ((VelveMex.BrironexDataColumn)(this.Columns["ModeForm"]));
            this.PrevModeFormColumn = ((VelveMex.BrironexDataColumn)(this.Columns["PrevModeForm"]));
            this.FKUserIDColumn = ((VelveMex.BrironexDataColumn)(this.Columns["FKUserID"]));
            this.RemarksColumn = ((VelveMex.BrironexDataColumn)(this.Columns["Remarks"]));
            this.DATE_MODIFIEDColumn = ((VelveMex.BrironexDataColumn)(this.Columns["DATE_MODIFIED"]));
            this.RefPKProdUniqueIDColumn = ((VelveMex.BrironexDataColumn)(this.Columns["RefPKProdUniqueID"]));
            this.SrNoColumn = ((VelveMex.BrironexDataColumn)(this.Columns["SrNo"]));
        }
        
        /// <summary>
        /// Calls run in this order, with Sold before PKProdUniqueID, so where AddDataColumn appends
        /// to Columns, Sold takes ordinal 0 and PKProdUniqueID ordinal 1 in ItemArray and in any
        /// index-based access.
        /// </summary>
        internal override void InitClass() {
            this.SoldColumn = AddDataColumn("Sold", typeof(bool), "Sold/L", false);
            this.PKProdUniqueIDColumn = AddDataColumn("PKProdUniqueID", typeof(long), "PKProdUniqueID/N", 0L);
            this.FKProdIDColumn = AddDataColumn("FKProdID", typeof(long), "FKProdID/N");
            this.NameToDisplayColumn = AddDataColumn("NameToDisplay", typeof(string), "NameToDisplay/N");
            // UniqueID and the three PromptVal columns pass the integer 255 where the other calls
            // pass text, and Remarks passes neither, so these calls resolve to different
            // AddDataColumn overloads.
            this.UniqueIDColumn = AddDataColumn("UniqueID", typeof(string), 255);
            this.NoOfPromptColumn = AddDataColumn("NoOfPrompt", typeof(long), "No Of Prompt/L");
            this.PromptVal1Column = AddDataColumn("PromptVal1", typeof(string), 255);
            this.PromptVal2Column = AddDataColumn("PromptVal2", typeof(string), 255);
            this.PromptVal3Column = AddDataColumn("PromptVal3", typeof(string), 255);
            this.FKLotIDColumn = AddDataColumn("FKLotID", typeof(long), "FKLotID/N");
            this.FKLocationIDColumn = AddDataColumn("FKLocationID", typeof(long), "FKLocationID/N");
            this.InTrnFKSeriesIDColumn = AddDataColumn("InTrnFKSeriesID", typeof(long), "InTrnFKSeriesID/N");
            this.InTrnIDColumn = AddDataColumn("InTrnID", typeof(long), "InTrnID/N");
            this.InTrnSrNoColumn = AddDataColumn("InTrnSrNo", typeof(long), "InTrnSrNo/N");
            this.RefInTrnFKSeriesIDColumn = AddDataColumn("RefInTrnFKSeriesID", typeof(long), "RefInTrnFKSeriesID/N");
            this.RefInTrnIDColumn = AddDataColumn("RefInTrnID", typeof(long), "RefInTrnID/N");
            this.RefInTrnSrNoColumn = AddDataColumn("RefInTrnSrNo", typeof(long), "RefInTrnSrNo/N");
            this.OutTrnFKSeriesIDColumn = AddDataColumn("OutTrnFKSeriesID", typeof(long), "OutTrnFKSeriesID/N");
            this.OutTrnIDColumn = AddDataColumn("OutTrnID", typeof(long), "OutTrnID/N");
            this.OutTrnSrNoColumn = AddDataColumn("OutTrnSrNo", typeof(long), "OutTrnSrNo/N");
            this.RefOutTrnFKSeriesIDColumn = AddDataColumn("RefOutTrnFKSeriesID", typeof(long), "RefOutTrnFKSeriesID/N");
            this.RefOutTrnIDColumn = AddDataColumn("RefOutTrnID", typeof(long), "RefOutTrnID/N");
            this.RefOutTrnSrNoColumn = AddDataColumn("RefOutTrnSrNo", typeof(long), "RefOutTrnSrNo/N");
            this.ModeFormColumn = AddDataColumn("ModeForm", typeof(int), "ModeForm/N", 0L);
            this.PrevModeFormColumn = AddDataColumn("PrevModeForm", typeof(int), "PrevModeForm/N", 0L);
            this.FKUserIDColumn = AddDataColumn("FKUserID", typeof(long), "FKUserID/N");
            this.RemarksColumn = AddDataColumn("Remarks", typeof(string));
            this.DATE_MODIFIEDColumn = AddDataColumn("DATE_MODIFIED", typeof(System.DateTime), "DATE_MODIFIED/L");
            this.RefPKProdUniqueIDColumn = AddDataColumn("RefPKProdUniqueID", typeof(long), "RefPKProdUniqueID/N");
            this.SrNoColumn = AddDataColumn("SrNo", typeof(long), "SrNo/N");
        }
    
        /// <summary>
        /// Rows.Find searches by the table's PrimaryKey and throws MissingPrimaryKeyException when
        /// no key is set; a key with no matching row returns null rather than throwing.
        /// </summary>
        [DebuggerNonUserCode()]
        public drProdUnique Find(object Key) {
            return ((drProdUnique)(this.Rows.Find(Key)));
        }
        
        /// <summary>
        /// Zero-based over Rows in collection order, so an index outside 0 to Count-1 throws
        /// IndexOutOfRangeException; the cast holds because NewRowFromBuilder builds only
        /// drProdUnique.
        /// </summary>
        [DebuggerNonUserCode()]
        public drProdUnique this[int index] {
            get {
                return ((drProdUnique)(this.Rows[index]));
            }
        }
        
        /// <summary>
        /// The row must be detached and made by this table, normally through GetNewRow; a row
        /// already in this table or owned by another table makes Rows.Add throw ArgumentException,
        /// and a constraint breach throws ConstraintException.
        /// </summary>
        [DebuggerNonUserCode()]
        public void AddRow(drProdUnique row) {
            this.Rows.Add(row);
        }
        
        /// <summary>
        /// DataTable.Clone and Copy build their result through this, so copies stay dtProdUnique
        /// and their rows stay drProdUnique.
        /// </summary>
        [DebuggerNonUserCode()]
        protected override System.Data.DataTable CreateInstance() {
            return new dtProdUnique();
        }
        
        /// <summary>
        /// NewRow goes through NewRowFromBuilder, so the cast cannot fail; the row comes back
        /// detached and stays outside Rows until it is passed to AddRow.
        /// </summary>
        [DebuggerNonUserCode()]
        public drProdUnique GetNewRow() {
            return ((drProdUnique)(this.NewRow()));
        }
        
        /// <summary>
        /// DataTable builds every row through this hook, including rows it loads or imports, which
        /// is why the row constructor's cast and each drProdUnique cast in this class hold.
        /// </summary>
        [DebuggerNonUserCode()]
        protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
            return new drProdUnique(builder);
        }
        
        /// <summary>
        /// DataTable uses this type to allocate the arrays that Select returns, which makes the
        /// drProdUnique[] casts in GetSelectedRows valid instead of throwing.
        /// </summary>
        [DebuggerNonUserCode()]
        protected override System.Type GetRowType() {
            return typeof(drProdUnique);
        }
        
        /// <summary>
        /// Rows.Remove takes the row out of the collection at once; unlike DataRow.Delete, it
        /// leaves no row in the Deleted state for a later update to act on.
        /// </summary>
        [DebuggerNonUserCode()]
        public void RemoveRow(drProdUnique row) {
            this.Rows.Remove(row);
        }

        /// <summary>
        /// Expr is a DataColumn filter expression such as "Sold = false AND FKLotID = 7"; matches
        /// come back in the table's default order, no match gives an empty array, and a malformed
        /// expression throws.
        /// </summary>
        public drProdUnique[] GetSelectedRows(string Expr)
        {
            return ((drProdUnique[])(this.Select(Expr)));
        }

        /// <summary>
        /// Sort lists columns with optional ASC or DESC, so GetSelectedRows("Sold = false", "SrNo
        /// DESC") returns the rows with Sold false, highest SrNo first.
        /// </summary>
        public drProdUnique[] GetSelectedRows(string Expr,string Sort)
        {
            return ((drProdUnique[])(this.Select(Expr,Sort)));
        }
    }
}
