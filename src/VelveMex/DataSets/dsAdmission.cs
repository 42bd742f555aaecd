/*
 * Extends the purchase data set with two tables, Admission_Dtl and DailyNotes. InitClass builds
 * them and adds them after the base tables. InitVars later finds them again by table name, so the
 * typed properties point at the tables actually held in Tables.
 */
namespace VelveMex.DataSets {
    using System.Diagnostics;
    
    
    /// <summary>
    ///A hospital admission: the tables of a transaction (dsPurchase), the stays of the patient
    ///(Admission_Dtl, one line per ward or doctor transfer) and the doctors' notes (DailyNotes).
    ///</summary>
    public class dsAdmission : dsPurchase {
        
        private dtAdmissionDtl dtAdmissionDtl;
        
        private dtDailyNotesDtl dtDailyNotes;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public dsAdmission() : base() {
        }
        
        public dtAdmissionDtl Admission_Dtl {
            get {
                return this.dtAdmissionDtl;
            }
        }
        
        public dtDailyNotesDtl DailyNotes {
            get {
                return this.dtDailyNotes;
            }
        }
        
        /// <summary>
        /// Binds the base tables first, then looks up each of the two tables by name. A missing
        /// table leaves its property null. Unlike the other masters, these tables get InitVars but
        /// not InitExpressions.
        /// </summary>
        internal override void InitVars(bool initTable) {
            base.InitVars(initTable);
            this.dtAdmissionDtl = ((dtAdmissionDtl)(this.Tables["Admission_Dtl"]));
            this.dtDailyNotes = ((dtDailyNotesDtl)(this.Tables["DailyNotes"]));
            if ((initTable == true)) {
                if ((this.dtAdmissionDtl != null)) {
                    this.dtAdmissionDtl.InitVars();
                }
                if ((this.dtDailyNotes != null)) {
                    this.dtDailyNotes.InitVars();
                }
            }
        }
        
        internal override void InitClass() {
            // The base tables are added first, so a base table already named Admission_Dtl or
            // DailyNotes would make Tables.Add throw.
            base.InitClass();
            this.dtAdmissionDtl = new dtAdmissionDtl();
            this.Tables.Add(this.dtAdmissionDtl);
            this.dtDailyNotes = new dtDailyNotesDtl();
            this.Tables.Add(this.dtDailyNotes);
        }
    }
}
