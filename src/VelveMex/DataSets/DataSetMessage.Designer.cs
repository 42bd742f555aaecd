#pragma warning disable 1591

namespace VelveMex.DataSets {
    
    
    /// <summary>
    ///Represents a strongly named DataTable class.
    ///</summary>
    public class dtMessage : BrironexDataTable {
        
        public BrironexDataColumn MessageCenterColumn;
        
        public BrironexDataColumn MessageColumn;
        
        public dtMessage() {
            this.TableName = "Messages";

			// No Key , because we are going to clear collection each time we extract messages
        }
        
        public dtMessage(string TableName) {
            this.TableName = TableName;
        }
        
        internal override void InitClass() {
            this.MessageCenterColumn = base.AddDataColumn("MessageCenter", typeof(string));

            this.MessageColumn = base.AddDataColumn("Message", typeof(string));
        }

		/// <summary>
        ///Gets the typed row by index.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public drMessage this[int index] {
            get {
                return ((drMessage)(this.Rows[index]));
            }
        }

		/// <summary>
        ///Adds a typed row to the table.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public void AddRow(drMessage row) {
            this.Rows.Add(row);
        }
        
        /// <summary>
        ///Returns a new table with the same schema as this table.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override global::System.Data.DataTable CreateInstance() {
            return new dtMessage();
        }
        
        /// <summary>
        ///Gets a typed empty row.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public drMessage GetNewRow() {
            return ((drMessage)(this.NewRow()));
        }
        
        /// <summary>
        ///Creates a new row from an existing row.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new drMessage(builder);
        }
        
        /// <summary>
        ///Gets the row type.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override global::System.Type GetRowType() {
            return typeof(drMessage);
        }
        
        /// <summary>
        ///Removes a typed row from the table.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public void RemoveRow(drMessage row) {
            this.Rows.Remove(row);
        }

		/// <summary>
        ///Gets an array of all typed rows in the table that satisfy a filter expression.
        ///</summary>
        public drMessage[] GetSelectedRows(string Expr) {
            return ((drMessage[])(this.Select(Expr)));
        }

    }

    
    /// <summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    public class drMessage : BrironexDataRow {
        
        private dtMessage tableMessage;
        
        internal drMessage(global::System.Data.DataRowBuilder rb) : 
                base(rb) {
            this.tableMessage = ((dtMessage)(this.Table));
        }
        
        public string MessageCenter {
            get {
                try {
                    return ((string)(this[this.tableMessage.MessageCenterColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableMessage.MessageCenterColumn] = value;
            }
        }
        
        public string Message {
            get {
                try {
                    return ((string)(this[this.tableMessage.MessageColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableMessage.MessageColumn] = value;
            }
        }
    }
}

#pragma warning restore 1591
