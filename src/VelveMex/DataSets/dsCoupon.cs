namespace VelveMex.DataSets {
    using System.Diagnostics;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public class dsCoupon : BrironexDataSet {
        
        private dtCoupon dtCoupon;

        /// <summary>
        ///Initializes a new instance of dsCoupon.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
		public dsCoupon(): base() {
			// Every data set here uses this name, so it does not identify the data set when
			// written out.
			this.DataSetName = "NewDataSet";
		}
        
        /// <summary>
        ///Gets the strongly typed Coupon_Mas object.
        ///</summary>
        public dtCoupon Coupon_Mas {
            get {
                return this.dtCoupon;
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
            // Coupon_Mas table is present.
            this.dtCoupon = ((dtCoupon)(this.Tables["Coupon_Mas"]));
            if ((initTable == true)) {
                if ((this.dtCoupon != null)) {
                    this.dtCoupon.InitVars();
                    this.dtCoupon.InitExpressions();
                }
            }
        }
        
        internal override void InitClass() {
            base.InitClass();
            this.dtCoupon = new dtCoupon();
            this.Tables.Add(this.dtCoupon);
            // With constraints off, rows with duplicate keys load without error. They are
            // validated only when EnforceConstraints is set back to true.
            this.EnforceConstraints = false;
        }
    }
}
