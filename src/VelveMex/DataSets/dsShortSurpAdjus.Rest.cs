// The rest of the typed data set dsShortSurpAdjus: the members its generated pieces (dsShortSurpAdjus.*.cs) use and none of them
// declares (the data set itself, its rows, row events and delegates, and the missing table members).
namespace VelveMex.DataSets {
    
    
    public partial class dsShortSurpAdjus {
        
        public partial class DetailDataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailDataTable() {
                // The name must stay "Detail", because the data set's InitVars finds this table by
                // that string. BeginInit and EndInit bracket the InitClass and InitExpressions
                // calls.
                this.TableName = "Detail";
                this.BeginInit();
                this.InitClass();
                this.InitExpressions();
                this.EndInit();
            }
        }
        
        /// <summary>
        /// Cached reference to the set's only table. InitClass sets it, InitVars resets it, and the
        /// Detail property returns it.
        /// </summary>
        private DetailDataTable tableDetail;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public DetailDataTable Detail {
            get {
                return this.tableDetail;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dsShortSurpAdjus() {
            // Builds the set between BeginInit and EndInit. Unlike the other data sets here, this
            // one turns EnforceConstraints on in InitClass.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "dsShortSurpAdjus";
            // With this on, a constraint violation throws at the moment a row changes instead of
            // being tolerated.
            this.EnforceConstraints = true;
            this.tableDetail = new DetailDataTable();
            base.Tables.Add(this.tableDetail);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            // Looks the table up by name rather than trusting the field. A missing "Detail" table
            // leaves the field null and skips the table's InitVars, and a table of another type
            // under that name makes the cast throw.
            this.tableDetail = ((DetailDataTable)(base.Tables["Detail"]));
            if ((initTable == true)) {
                if ((this.tableDetail != null)) {
                    this.tableDetail.InitVars();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            // InitVars rebinds tableDetail to the table now in the clone's Tables, so the clone's
            // Detail returns the clone's own table.
            dsShortSurpAdjus cln = ((dsShortSurpAdjus)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        /// <summary>
        /// Handler signature for Detail row change events, which pass a DetailRowChangeEvent.
        /// </summary>
        public delegate void DetailRowChangeEventHandler(object sender, DetailRowChangeEvent e);
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class DetailRow : global::System.Data.DataRow {
            
            private DetailDataTable tableDetail;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DetailRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Caches the owning table as a DetailDataTable. The cast holds only for rows built
                // by a DetailDataTable.
                this.tableDetail = ((DetailDataTable)(this.Table));
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class DetailRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// The changed row and its DataRowAction are both set once in the constructor and
            /// afterwards only read, through Row and Action.
            /// </summary>
            private DetailRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailRowChangeEvent(DetailRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}
