namespace VelveMex.DataSets {
    using System.Diagnostics;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public class dsCountry : BrironexDataSet {
        
        private dtCountry dtCountry;

        /// <summary>
        ///Initializes a new instance of dsCountry.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
		public dsCountry(): base() {
			// Every data set here uses this name, so it does not identify the data set when
			// written out.
			this.DataSetName = "NewDataSet";
		}
        
        /// <summary>
        ///Gets the strongly typed Country_Mas object.
        ///</summary>
        public dtCountry Country_Mas {
            get {
                return this.dtCountry;
            }
        }
        
        /// <summary>
        ///This method is called by base InitVars 
        ///to associate the table with this data set after the new table
        ///has been created.
        ///</summary>
        internal override void InitVars(bool initTable) {
            base.InitVars(initTable);
            // The field is replaced even when initTable is false, and becomes null if no
            // Country_Mas table is present.
            this.dtCountry = ((dtCountry)(this.Tables["Country_Mas"]));
            if ((initTable == true)) {
                if ((this.dtCountry != null)) {
                    this.dtCountry.InitVars();
                    this.dtCountry.InitExpressions();
                }
            }
        }
        
        internal override void InitClass() {
            base.InitClass();
            this.dtCountry = new dtCountry();
            this.Tables.Add(this.dtCountry);
            // With constraints off, rows with duplicate keys load without error. They are
            // validated only when EnforceConstraints is set back to true.
            this.EnforceConstraints = false;
        }
    }
}
