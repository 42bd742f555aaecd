namespace VelveMex {
    /// <summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class BrironexDataRow : System.Data.DataRow {
        
        /// <summary>
        /// Held for derived rows. The cast fails if the row is built for a table that is not a
        /// BrironexDataTable.
        /// </summary>
        private BrironexDataTable dtTable;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal BrironexDataRow(global::System.Data.DataRowBuilder rb) : 
                base(rb) {
            this.dtTable = ((BrironexDataTable)(this.Table));
        }
        
    }

}
