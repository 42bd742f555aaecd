/*
 * Typed dataset carrying one dtMasterIDs table of seven columns, each reachable through a public
 * column field. The table's InitClass adds the columns with their types and stores each returned
 * column. Its InitVars looks the same columns up again by name, so the fields point at the columns
 * actually in the collection. The dataset follows the other single-table datasets, except that its
 * InitVars refreshes only the table's column fields and not its expressions.
 */
namespace VelveMex.DataSets {
    using System;
    using System.Diagnostics;
    
    
    /// <summary>
    ///The links between parties and the masters they are tagged with (registration numbers and
    ///the like), as the tag screen sends them to be saved: one MasterIDs table.
    ///</summary>
    public class dsMasterIDs : BrironexDataSet {
        
        private dtMasterIDs dtMasterIDs;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public dsMasterIDs() : base() {
            this.DataSetName = "NewDataSet";
        }
        
        public dtMasterIDs MasterIDs {
            get {
                return this.dtMasterIDs;
            }
        }
        
        internal override void InitVars(bool initTable) {
            base.InitVars(initTable);
            this.dtMasterIDs = ((dtMasterIDs)(this.Tables["MasterIDs"]));
            if ((initTable == true)) {
                if ((this.dtMasterIDs != null)) {
                    this.dtMasterIDs.InitVars();
                }
            }
        }
        
        internal override void InitClass() {
            base.InitClass();
            this.dtMasterIDs = new dtMasterIDs();
            this.Tables.Add(this.dtMasterIDs);
            this.EnforceConstraints = false;
        }
    }
    
    /// <summary>
    /// One party's link to a master: the master (type, id, alias, name) and the party (id, type).
    /// </summary>
    public class dtMasterIDs : BrironexDataTable {
        
        /// <summary>
        /// Public so callers can read and set row values by column object; each is assigned in
        /// InitClass and reassigned by InitVars.
        /// </summary>
        public BrironexDataColumn MasterTypeColumn;
        public BrironexDataColumn PartyMasterIDColumn;
        public BrironexDataColumn PartyMasterAliasColumn;
        public BrironexDataColumn PartyMasterNameColumn;
        public BrironexDataColumn FKLinkedIDColumn;
        public BrironexDataColumn PKPartyIDColumn;
        public BrironexDataColumn PartyTypeColumn;
        
        public dtMasterIDs() : base() {
            // Sets the name that dsMasterIDs uses to find this table in its InitVars.
            this.TableName = "MasterIDs";
        }
        
        internal override void InitClass() {
            base.InitClass();
            MasterTypeColumn = AddDataColumn("MasterType", typeof(string));
            PartyMasterIDColumn = AddDataColumn("PartyMasterID", typeof(long));
            PartyMasterAliasColumn = AddDataColumn("PartyMasterAlias", typeof(string));
            PartyMasterNameColumn = AddDataColumn("PartyMasterName", typeof(string));
            FKLinkedIDColumn = AddDataColumn("FKLinkedID", typeof(long));
            PKPartyIDColumn = AddDataColumn("PKPartyID", typeof(long));
            // PartyType holds a single char rather than a string.
            PartyTypeColumn = AddDataColumn("PartyType", typeof(char));
        }
        
        internal override void InitVars() {
            // These names must match the ones used in InitClass exactly, because a name that is
            // not found returns null and leaves that field null.
            MasterTypeColumn = (BrironexDataColumn)Columns["MasterType"];
            PartyMasterIDColumn = (BrironexDataColumn)Columns["PartyMasterID"];
            PartyMasterAliasColumn = (BrironexDataColumn)Columns["PartyMasterAlias"];
            PartyMasterNameColumn = (BrironexDataColumn)Columns["PartyMasterName"];
            FKLinkedIDColumn = (BrironexDataColumn)Columns["FKLinkedID"];
            PKPartyIDColumn = (BrironexDataColumn)Columns["PKPartyID"];
            PartyTypeColumn = (BrironexDataColumn)Columns["PartyType"];
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override global::System.Data.DataTable CreateInstance() {
            return new dtMasterIDs();
        }
    }
}
