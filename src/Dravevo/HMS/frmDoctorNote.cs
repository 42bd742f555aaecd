/*
 * Records a daily doctor's note against an inpatient admission, working on a dataset held by a
 * wsAdmissionDtl service object. CreateControls lays out the header controls and binds bsBase to
 * that dataset's DailyNotes table, and SetFormLoad binds the note text, date and doctor to that
 * table's current row. ReadData in insert mode adds empty note and transaction rows. Choosing an
 * IPD number loads the admission, then adds a note row linked to it and fills in the patient's
 * name, registration number and blood group. FillDataTable then merges the separate time picker
 * into the note's date.
 */
using BrironexComboBox = Dravevo.Custom_Controls.BrironexComboBox;
using System;


using System.ComponentModel;

using System.Drawing;


using System.Windows.Forms;



using C1.Win.C1List;

using ZenroLor;

using GeneralClass;

using VelveMex;

using VelveMex.DataSets;

using SystemClass;

using wsTrekkerWinServices;

using Dravevo.Custom_Controls;

using Dravevo.Base;

namespace Dravevo.HMS
{
    public class frmDoctorNote : frmBaseTransaction
    {
        /// <summary>
        /// Its dataset becomes both dsBase and dsInvoice, and the object is also shared as
        /// objwsBase, so these three names reach the same service.
        /// </summary>
        private wsAdmissionDtl objWsAddDtl = new wsAdmissionDtl();
        
        public frmDoctorNote(object Tag)
        {

            InitializeComponent();

            // Tag is stored before CreateControls runs, so it is already set when the controls are
            // built.
            this.Tag = Tag;

            CreateControls();

        }

        public override void CreateControls()
        {

            // Both dataset fields must be set before base.CreateControls and before bsBase is
            // pointed at DailyNotes below.
            dsBase = dsInvoice = objWsAddDtl.dsInvoice;

            objwsBase = objWsAddDtl;

            this.SuspendLayout();

            base.CreateControls();

            // Every binding added in SetFormLoad reads its column from the current row of this
            // DailyNotes table.
            bsBase.DataSource = ((dsAdmission)dsInvoice).DailyNotes;

            // Index 0 brings gbBase to the front of the form's z-order.
            this.Controls.SetChildIndex(gbBase, 0);

            lblIPDNo = new BrironexLabel(components, 16, 30, 54, 16, "IPD No.", "lblIPDNo");

            cboIPDNo = new cboIPDNo(86, 30, 96, 22, "cboIPDNo", 1, true);

            lblDate = new BrironexLabel(components, 388, 30, 37, 16, "Date", "lblDate");

            dtpDate = new BrironexDateTimePicker(473, 30, 96, 20, "dtpDate", 3, true);

            lblConsDoctor = new BrironexLabel(components, 16, 100, 51, 16, "Doctor", "lblConsDoctor");

            lblRemarks = new BrironexLabel(components, 16, 135, 37, 16, "Note", "lblRemarks");

            rtxtRemarks = new BrironexRichTextBox(86, 135, 483, 78, "rtxtRemarks", 8, true, true);

            cboConsReferBy = new cboReferBy(86, 100, 285, 23, "cboConsReferBy", 6, true);

            // The doctor is not picked by hand; it comes through the binding, which
            // cboIPDNo_ValueChange fills from the admission's FKReferByID1.
            cboConsReferBy.ReadOnly = true;

            lblRegNo = new BrironexLabel(components, 195, 30, 58, 16, "Reg No.", "lblRegNo");

            txtRegNo = new BrironexTextBox(261, 30, 107, 22, "txtRegNo", 2, false);

            txtRegNo.ReadOnly = true;

            lblName = new BrironexLabel(components, 16, 65, 45, 16, "Name", "lblName");

            cboName = new cboCustomer(86, 65, 285, 23, "cboName", 4, true);

            cboName.ReadOnly = true;

            lblBloodGrp = new BrironexLabel(components, 388, 100, 84, 16, "Blood Group", "lblBloodGrp");

            txtBloodGrp = new BrironexTextBox(476, 100, 93, 22, "txtBloodGrp", 7, false);

            txtBloodGrp.ReadOnly = true;



            lblTime = new BrironexLabel(components, 388, 65, 39, 16, "Time", "lblTime");

            // The time picker is set up through properties and has no binding; FillDataTable
            // copies its hours and minutes into NotesDate.
            tpTime = new BrironexTimePicker();

            tpTime.Location = new System.Drawing.Point(475, 65);

            tpTime.Name = "tpTime";

            tpTime.Size = new System.Drawing.Size(94, 20);

            tpTime.TabIndex = 5;

            gbHeader.Controls.Add(tpTime);

            gbHeader.Controls.Add(lblTime);            

            gbHeader.Controls.Add(txtBloodGrp);

            gbHeader.Controls.Add(lblBloodGrp);            

            gbHeader.Controls.Add(cboName);

            gbHeader.Controls.Add(lblName);

            gbHeader.Controls.Add(txtRegNo);

            gbHeader.Controls.Add(lblRegNo);

            gbHeader.Controls.Add(rtxtRemarks);

            gbHeader.Controls.Add(lblRemarks);

            gbHeader.Controls.Add(lblConsDoctor);

            gbHeader.Controls.Add(dtpDate);

            gbHeader.Controls.Add(lblDate);

            gbHeader.Controls.Add(cboIPDNo);

            gbHeader.Controls.Add(lblIPDNo);

            gbHeader.Controls.Add(cboConsReferBy);

            // Only the header group is used, and it fills the form.
            gbDetail.Visible = false;

            gbFooter.Visible = false;



            gbHeader.Dock = DockStyle.Fill;

            rbnBase.Dock = DockStyle.Fill;

            // Places gbBase just below the ribbon.
            gbBase.Location = new Point(0, rbnBase.Height);



            cboIPDNo.ValueChange += new BrironexComboBox.MyEventHandlerOnValueChange(cboIPDNo_ValueChange);

        }

        public override void SetFormLoad()
        {

            base.SetFormLoad();

            cboName.SetDropDown();

            cboIPDNo.SetDropDown();

            cboConsReferBy.SetDropDown();



            // OnPropertyChanged writes each edit to the row at once rather than when focus leaves
            // the control.
            rtxtRemarks.DataBindings.Add("Text", bsBase, "Notes", false, DataSourceUpdateMode.OnPropertyChanged, "");
            
            dtpDate.DataBindings.Add("Value", bsBase, "NotesDate", false, DataSourceUpdateMode.OnPropertyChanged, "");

            cboConsReferBy.DataBindings.Add("SelectedValue", bsBase, "FKAttendByID", false, DataSourceUpdateMode.OnPropertyChanged, "");



            FirstControlToFocused = cboIPDNo;

        }

        public override void ReadData(General.FormMode nMode)
        {

            base.ReadData(nMode);

            // An insert needs a DailyNotes row for the bindings and a Transaction row for the
            // header, so one of each is added.
            if (nMode == General.FormMode.Insert)
            {
                ////* For Dailynote table
                drDailyNotesDtl drDoctorNote = ((dsAdmission)dsInvoice).DailyNotes.GetNewRow();
                drDoctorNote.NotesDate = DateTime.Now;
                ((dsAdmission)dsInvoice).DailyNotes.Rows.Add(drDoctorNote);

                //* For Transaction table
                drTransaction drHd = dsInvoice.Transaction.GetNewRow();
                dsInvoice.Transaction.Rows.Add(drHd);
            }

            IsDeleteButton = false;

            // Runs after the new rows exist, so the bound controls reset with a row already in
            // place.
            ClearControls();
        }

        public override void FillDataTable()
        {

            base.FillDataTable();

            // The time is merged only when both the stored date and the picker hold values. For
            // example, a picker at 14:37:52 builds the text "14:37", which parses to a TimeSpan
            // added to midnight of the stored day, so the seconds are dropped.
            if (((dsAdmission)dsInvoice).DailyNotes[0].NotesDate != DBNull.Value)
            {
                if (tpTime.ValueIsDbNull == false)
                {
                    ((dsAdmission)dsInvoice).DailyNotes[0].NotesDate = GeneralClass.SwilConvert.ToDateTime(((dsAdmission)dsInvoice).DailyNotes[0].NotesDate).Date.Add(TimeSpan.Parse(GeneralClass.SwilConvert.ToDateTime(tpTime.Value).TimeOfDay.Hours.ToString().PadLeft(2, '0') + ":" + GeneralClass.SwilConvert.ToDateTime(tpTime.Value).TimeOfDay.Minutes.ToString().PadLeft(2, '0')));
                }
            }

        }

        private void cboIPDNo_ValueChange(object sender, EventArgs e)
        {
            wsCustomerService wsCust = new wsCustomerService();
            // A selected value of zero or less, including an empty selection, loads nothing.
            if (GeneralClass.SwilConvert.ToInt64(cboIPDNo.SelectedValue) > 0)
            {
                ((wsAdmissionDtl)objwsBase).wsGetUniqueForWardTransfer(SwilConvert.ToInt64(cboIPDNo.Columns["FKSeriesID"].Value), SwilConvert.ToInt64(cboIPDNo.SelectedValue));

                // The field is read again so the lines below use whatever dataset the service now
                // holds.
                dsInvoice = objWsAddDtl.dsInvoice;
                if (dsInvoice.Transaction.Rows.Count > 0)
                {
                    drTransaction drHD = objWsAddDtl.dsInvoice.Transaction[0];
                    // The new note row is linked to the admission through PKInvID and FKSeriesID,
                    // and takes the attending doctor from FKReferByID1.
                    drDailyNotesDtl drDailyNotes = ((dsAdmission)dsInvoice).DailyNotes.GetNewRow();
                    drDailyNotes.FKAdmissionID = drHD.PKInvID;
                    drDailyNotes.FKSeriesID = drHD.FKSeriesID;
                    drDailyNotes.FKAttendByID = drHD.FKReferByID1;
                    drDailyNotes.NotesDate = DateTime.Now;
                    ((dsAdmission)dsInvoice).DailyNotes.Rows.Add(drDailyNotes);
                    cboName.SelectedValue = drHD.FKPartyID;
                    // The patient's Alias fills Reg No.; if no party row comes back, the box is
                    // cleared.
                    wsCust.wsGetUniqueData(drHD.FKPartyID);
                    if (wsCust.dsParty.Transaction.Rows.Count > 0)
                    {
                        txtRegNo.Text = wsCust.dsParty.Transaction[0].Alias;
                    }
                    else
                    {
                        txtRegNo.Text = "";
                    }
                    // General.Master.PatientDetail is passed as both the first and the third
                    // argument.
                    string cRemark = objwsBase.wsGetRemark(GeneralClass.SwilConvert.ToInt64(General.Master.PatientDetail), dsInvoice.Transaction[0].FKPartyID, GeneralClass.SwilConvert.ToInt64(General.Master.PatientDetail));
                    if (cRemark.Contains("Blood Group : "))
                    {
                        // Each line of the remark that contains the label loses its first "Blood
                        // Group : ".Length characters. This gives the value when the line starts
                        // with the label, so "Blood Group : B+" gives "B+". A later matching line
                        // overwrites an earlier one.
                        string[] sArray = cRemark.Split(new char[] { '\n' });
                        foreach (string i in sArray)
                        {

                            if (i.Contains("Blood Group : "))
                            {
                                txtBloodGrp.Text = i.Substring("Blood Group : ".Length);
                            }
                        }
                    }
                }
            }
        }

        private void ClearControls()
        {
            // Date and time restart at the current moment, and the combos are emptied by setting
            // their value to an empty string.
            dtpDate.Value = DateTime.Now;
            tpTime.Value = DateTime.Now;
            cboName.SelectedValue = string.Empty;
            cboIPDNo.SelectedValue = string.Empty;
            cboConsReferBy.SelectedValue = string.Empty;

            txtRegNo.Text = "";
            txtBloodGrp.Text = "";
            rtxtRemarks.Text = "";
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released, and only when disposing explicitly.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDoctorNote));
            // 
            // frmDoctorNote
            // 
            this.ClientSize = new System.Drawing.Size(590, 395);
            this.Name = "frmDoctorNote";
            this.Text = "Doctor Note";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private BrironexLabel lblIPDNo;
        /// <summary>
        /// The field shares its name with its type cboIPDNo.
        /// </summary>
        private cboIPDNo cboIPDNo;
        private BrironexDateTimePicker dtpDate;
        private BrironexLabel lblDate;
        private BrironexRichTextBox rtxtRemarks;
        private BrironexLabel lblRemarks;
        private BrironexLabel lblConsDoctor;
        private cboReferBy cboConsReferBy;
        /// <summary>
        /// The field is declared as dsPurchase, so every use of DailyNotes casts it to dsAdmission.
        /// </summary>
        private dsPurchase dsInvoice;
        private cboCustomer cboName;
        private BrironexTextBox txtRegNo;
        private BrironexLabel lblRegNo;
        private BrironexLabel lblName;
        private BrironexTextBox txtBloodGrp;
        private BrironexLabel lblBloodGrp;
        private BrironexTimePicker tpTime;
        private BrironexLabel lblTime;

        #endregion
    }
}
