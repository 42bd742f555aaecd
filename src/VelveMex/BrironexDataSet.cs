namespace VelveMex {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data: the base of every typed DataSet in
    ///VelveMex.DataSets. A derived data set adds its tables in InitClass and binds its table
    ///fields by name in InitVars(bool).
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class BrironexDataSet : global::System.Data.DataSet {
        
        /// <summary>
        /// Builds the tables through the virtual hook. InitClass runs here, inside the base
        /// constructor, so the derived table fields are set before the derived constructor body.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public BrironexDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// Deserialization path: the tables come back from the serialized data, so InitClass is
        /// not called; InitVars only re-binds the typed table fields to them by name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected BrironexDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
            this.InitVars(true);
        }
        
        /// <summary>
        /// After base.Clone the typed table fields are bound to the clone's own tables.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            BrironexDataSet cln = ((BrironexDataSet)(base.Clone()));
            cln.InitVars(true);
            return cln;
        }
        
        /// <summary>
        /// Re-binds the typed table fields (and, with initTable, their column fields) after the
        /// tables were replaced, e.g. by Clone or deserialization.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// Hooks for derived data sets. InitClass creates and adds the tables; InitVars(bool)
        /// binds the table fields to the tables already present.
        /// </summary>
        internal virtual void InitVars(bool initTable) {
        }
        
        internal virtual void InitClass() {
        }
    }
}
