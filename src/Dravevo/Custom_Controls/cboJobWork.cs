/*
 * A combo box listing job work entries fetched from wsJobWork, shown by EntryNo with PKInvID as
 * the value. Callers set FKPartyID, JobStatus, FKID and FKSeriesID, and SetDropDown then queries
 * the service with them on every call and rebuilds the list. The previous selection is captured
 * before the reload and put back afterwards when it was a positive ID.
 */
using System.ComponentModel;
using GeneralClass;
using System.Windows.Forms;
using SystemClass;

namespace Dravevo.Custom_Controls
{
    public class cboJobWork : BrironexComboBox
    {

        // EVENT HANDLERS
        #region LOCAL EVENTS
        #endregion

        #region LOCAL METHODS
        

        public cboJobWork()
        {
            InitializeComponent();
            SetWS();
        }
        /// <summary>
        /// Both constructors call SetWS, which SetDropDown needs.
        /// </summary>
        public cboJobWork(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop)
        {
            InitializeComponent();
            SetProperties(x, y, width, height, Name, TabIndex, TabStop);
            SetWS();
        }

        /// <summary>
        /// Creates the service object and names the display and value columns.
        /// </summary>
        private void SetWS()
        {
            this.objJobWork = new wsTrekkerWinServices.wsJobWork();

            DisplayMem = "EntryNo";

            ValueMem = "PKInvID";
        }

        wsTrekkerWinServices.wsJobWork objJobWork;
        #region Common

        /// <summary>
        /// Filter values passed unchanged to wsGetJobWorkData; they keep their defaults, zero or
        /// the null character, unless a caller sets them.
        /// </summary>
        public long FKPartyID;
        public char JobStatus;
        public long FKID;
        public long FKSeriesID;
        #endregion

        public override void SetDropDown()
        {
            base.SetDropDown();
            // Captured before dtList is replaced. After the rebuild, SelectedIndex -1 clears the
            // selection and it is restored only if this ID is above zero, so 0 leaves the box
            // empty.
            OldValue = SwilConvert.ToInt64(SelectedValue);

            dtList = this.objJobWork.wsGetJobWorkData(FKPartyID, JobStatus, FKID, FKSeriesID);


            GetddList();
            SelectedIndex = -1;
            if (OldValue > 0)
            {
                SelectedValue = OldValue;
            }
            SelectedValueIsInt = false;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion
        #region Control Variables
        private System.ComponentModel.IContainer components;
        #endregion
        #region Variable Initialize Function
        #endregion


    }
}
