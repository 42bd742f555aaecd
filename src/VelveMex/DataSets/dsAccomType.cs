/*
 * Typed DataSet holding three tables: accommodation types, their charge details and
 * accommodations. InitClass creates and adds the three tables and turns off constraint checking.
 * InitVars rebinds the three fields to the tables found by name in Tables and, when asked, makes
 * each table re-read its column fields. The public properties return those fields, so they are
 * null whenever a name lookup in InitVars finds nothing.
 */
namespace VelveMex.DataSets {
    using System.Diagnostics;
    
    public class dsAccomType : BrironexDataSet {
        
        /// <summary>
        /// The field shares its name with its type; inside this class, dtAccomType in a member
        /// access refers to this field.
        /// </summary>
        private dtAccomType dtAccomType;
        
        private dtAccommodation dtAccommodation;
        
        private dtAccomChargeDtl dtAccomChargeDtl;
        
        public dtAccomType AccomType_Mas {
            get {
                return this.dtAccomType;
            }
        }
        
        public dtAccomChargeDtl AccomCharge_Dtl {
            get {
                return this.dtAccomChargeDtl;
            }
        }
        
        public dtAccommodation Accommodation {
            get {
                return this.dtAccommodation;
            }
        }
        
        [DebuggerNonUserCode()]
        public dsAccomType() {
            this.DataSetName = "NewDataSet";
        }
        
        internal override void InitVars(bool initTable) {
            base.InitVars(initTable);
            // A missing table name makes the indexer return null, and the cast keeps it null, so
            // AccomType_Mas would then return null.
            this.dtAccomType = ((dtAccomType)(base.Tables["AccomType_Mas"]));
            // Only with initTable set do the tables rebind their column fields by name, so row
            // properties point at the columns the tables now hold.
            if ((initTable && (this.dtAccomType != null))) {
                this.dtAccomType.InitVars();
                this.dtAccomType.InitExpressions();
            }
            // The charge table names itself "AccomChargeDtl" and the Accommodation table
            // "Accommodation_Mas"; each is looked up here under that name, since each string must
            // equal the name the table actually gets.
            this.dtAccomChargeDtl = ((dtAccomChargeDtl)(base.Tables["AccomChargeDtl"]));
            if ((initTable && (this.dtAccomChargeDtl != null))) {
                this.dtAccomChargeDtl.InitVars();
                this.dtAccomChargeDtl.InitExpressions();
            }
            this.dtAccommodation = ((dtAccommodation)(base.Tables["Accommodation_Mas"]));
            if ((initTable && (this.dtAccommodation != null))) {
                this.dtAccommodation.InitVars();
                this.dtAccommodation.InitExpressions();
            }
        }
        
        internal override void InitClass() {
            base.InitClass();
            // Tables are added in the same order that InitVars rebinds them; each table's own name
            // decides how InitVars finds it.
            this.dtAccomType = new dtAccomType();
            Tables.Add(this.dtAccomType);
            this.dtAccomChargeDtl = new dtAccomChargeDtl();
            Tables.Add(this.dtAccomChargeDtl);
            this.dtAccommodation = new dtAccommodation();
            Tables.Add(this.dtAccommodation);
            // With constraint checking off, rows that share a key, such as several rows from
            // GetNewRow still at PKID 0, can be added together without a ConstraintException.
            this.EnforceConstraints = false;
        }
    }
}
