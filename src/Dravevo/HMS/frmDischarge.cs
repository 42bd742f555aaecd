/*
 * Provides the hospital discharge screen, built on the shared transaction base form, where a user
 * picks an in-patient (IPD) number and records a discharge. Choosing an IPD number loads the
 * admission record from the admission service. That record fills the read-only patient, doctor and
 * ward fields, and a customer lookup supplies the registration number. On save, the leave-bed
 * flag, the admission row's RefDate and the prefixed discharge note go to the same admission
 * service instance that supplied the data. The form must be built in order: designer setup, then
 * CreateControls, then the base class's load and read cycle.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using SystemClass;
using GeneralClass;
using VelveMex.DataSets;
using wsTrekkerWinServices;

namespace Dravevo.HMS
{
    public class frmDischarge : Dravevo.Base.frmBaseTransaction
    {
        /// <summary>
        /// One service instance serves the whole form: CreateControls and the IPD lookup both read
        /// its dsInvoice dataset, and SaveMethod sends the discharge through it.
        /// </summary>
        wsAdmissionDtl objWsAddDtl = new wsAdmissionDtl();

        private ZenroLor.BrironexTextBox txtRegNo;
        private ZenroLor.BrironexLabel lblRegNo;
        private Dravevo.Custom_Controls.cboIPDNo cboIPDNo;
        private ZenroLor.BrironexLabel lblIPDNo;
        private Dravevo.Custom_Controls.cboCustomer cboName;
        private ZenroLor.BrironexLabel lblName;
        private ZenroLor.BrironexDateTimePicker dtpDate;
        private ZenroLor.BrironexLabel lblDate;
        private Dravevo.Custom_Controls.cboReferBy cboConsDoctor;
        private ZenroLor.BrironexLabel lblConsDoctor;
        private Dravevo.Custom_Controls.cboAccommodation cboWard;
        private ZenroLor.BrironexLabel lblWard;
        private ZenroLor.BrironexLabel lblDischargeNote;
        private ZenroLor.BrironexRichTextBox rtxtDischargeNote;
        private ZenroLor.BrironexCheckBox chkLeaveBed;
        private ZenroLor.BrironexTimePicker tpTime;
        private ZenroLor.BrironexLabel lblTime;

        /// <summary>
        /// InitializeComponent must run first because it creates the components container that
        /// CreateControls passes to every label and the check box.
        /// </summary>
        public frmDischarge(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
            CreateControls();
        }

        public override void CreateControls()
        {
            // The service's dataset is shared as dsBase so the base form's binding and
            // FillDataTable work on the same tables this form reads.
            dsBase = dsInvoice = (VelveMex.DataSets.dsPurchase)objWsAddDtl.dsInvoice;
            objwsBase = objWsAddDtl;

            this.SuspendLayout();
            base.CreateControls();
            this.bsBase.DataSource = dsInvoice.Transaction;
            // Index 0 brings the base group box to the front of the z-order so it is not hidden
            // behind the ribbon.
            this.Controls.SetChildIndex(this.gbBase, 0);

            // Tab indexes run across the header row by row: IPD 1, Reg No 2, Date 3, Name 4, Time
            // 5, Leave Bed 6, Doctor 7, Ward 8, Note 9.
            lblIPDNo = new ZenroLor.BrironexLabel(this.components, 9, 30, 54, 16, "IPD No.", "lblIPDNo"); ;
            cboIPDNo = new Dravevo.Custom_Controls.cboIPDNo(129, 30, 78, 22, "cboIPDNo", 1, true);

            lblRegNo = new ZenroLor.BrironexLabel(this.components, 216, 30, 58, 16, "Reg No.", "lblRegNo");
            txtRegNo = new ZenroLor.BrironexTextBox(279, 30, 86, 22, "txtRegNo", 2, false);

            lblName = new ZenroLor.BrironexLabel(this.components, 10, 65, 45, 16, "Name", "lblName");
            cboName = new Dravevo.Custom_Controls.cboCustomer(129, 65, 240, 23, "cboName", 4, true);
            // Name, doctor and ward are read-only because cboIPDNo_ValueChange fills them from the
            // admission record.
            cboName.ReadOnly = true;

            lblDate = new ZenroLor.BrironexLabel(this.components, 394, 30, 37, 16, "Date", "lblDate");
            dtpDate = new ZenroLor.BrironexDateTimePicker(477, 30, 214, 20, "dtpDate", 3, true);

            lblConsDoctor = new ZenroLor.BrironexLabel(this.components, 9, 100, 113, 16, "Consulting Doctor", "lblConsDoctor");
            cboConsDoctor = new Dravevo.Custom_Controls.cboReferBy(129, 100, 240, 23, "cboConsDoctor", 7, true);
            cboConsDoctor.ReadOnly = true;

            lblWard = new ZenroLor.BrironexLabel(this.components, 394, 100, 70, 16, "Ward/Bed", "lblWard");
            cboWard = new Dravevo.Custom_Controls.cboAccommodation(481, 100, 210, 23, "cboWard", 8, true);
            cboWard.ReadOnly = true;

            lblDischargeNote = new ZenroLor.BrironexLabel(this.components, 12, 135, 102, 16, "Discharge Note", "lblDischargeNote");
            rtxtDischargeNote = new ZenroLor.BrironexRichTextBox(128, 135, 563, 92, "rtxtDischargeNote", 9, true, true);

            chkLeaveBed = new ZenroLor.BrironexCheckBox(this.components, 598, 65, 93, 20, "chkLeaveBed", "Leave Bed", 6, true);

            lblTime = new ZenroLor.BrironexLabel(this.components, 394, 65, 39, 16, "Time", "lblTime");
            // Unlike the other controls, the time picker has no positioning constructor, so its
            // location, name, size and tab index are set one by one.
            tpTime = new ZenroLor.BrironexTimePicker();
            this.tpTime.Location = new System.Drawing.Point(477, 65);
            this.tpTime.Name = "tpTime";
            this.tpTime.Size = new System.Drawing.Size(111, 20);
            this.tpTime.TabIndex = 5;

            this.gbHeader.Controls.Add(this.tpTime);
            this.gbHeader.Controls.Add(this.lblTime);
            this.gbHeader.Controls.Add(this.chkLeaveBed);
            this.gbHeader.Controls.Add(this.rtxtDischargeNote);
            this.gbHeader.Controls.Add(this.lblDischargeNote);
            this.gbHeader.Controls.Add(this.cboWard);
            this.gbHeader.Controls.Add(this.lblWard);
            this.gbHeader.Controls.Add(this.cboConsDoctor);
            this.gbHeader.Controls.Add(this.lblConsDoctor);
            this.gbHeader.Controls.Add(this.dtpDate);
            this.gbHeader.Controls.Add(this.lblDate);
            this.gbHeader.Controls.Add(this.cboName);
            this.gbHeader.Controls.Add(this.lblName);
            this.gbHeader.Controls.Add(this.txtRegNo);
            this.gbHeader.Controls.Add(this.lblRegNo);
            this.gbHeader.Controls.Add(this.cboIPDNo);
            this.gbHeader.Controls.Add(this.lblIPDNo);

            // Only the header group box is used, so the detail and footer boxes are hidden and the
            // header fills the space.
            this.gbDetail.Visible = false;
            this.gbFooter.Visible = false;
            gbBase.Location = new Point(0, rbnBase.Height);
            gbHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            rbnBase.Dock = System.Windows.Forms.DockStyle.Fill;

            // -> Events in code
            this.cboIPDNo.ValueChange += new ZenroLor.BrironexComboBox.MyEventHandlerOnValueChange(this.cboIPDNo_ValueChange);
        }

        public override void SetFormLoad()
        {
            base.SetFormLoad();
            // Each lookup combo loads its list here, after the base load, so the selections made
            // by later IPD lookups can resolve.
            cboIPDNo.SetDropDown();
            cboName.SetDropDown();
            cboWard.SetDropDown();
            cboConsDoctor.SetDropDown();
            FirstControlToFocused = cboIPDNo;
        }

        public override void ReadData(SystemClass.General.FormMode nMode)
        {
            base.ReadData(nMode);

            // Only Add mode gets a fresh Transaction row, so FillDataTable and SaveMethod have a
            // row 0 to index.
            if (nMode == SystemClass.General.FormMode.Add)
            {
                VelveMex.DataSets.drTransaction dr = dsInvoice.Transaction.GetNewRow();
                dsInvoice.Transaction.Rows.Add(dr);
            }
            this.dtpDate.Value = System.DateTime.Now;
            this.tpTime.Value = System.DateTime.Now;
            // Leave Bed starts checked, and date and time start at the current moment.
            // ClearControls does not touch these three, so the defaults survive it.
            this.chkLeaveBed.Checked = true;

            this.cboIPDNo.SetDropDown();
            // A discharge cannot be deleted from this screen.
            IsDeleteButton = false;
            
            ClearControls();
        }

        public override void FillDataTable()
        {
            base.FillDataTable();

            // EntryDate is set only when a date is chosen. A blank time leaves the picker's full
            // date value in place.
            if (dtpDate.Value != DBNull.Value)
            {
                dsInvoice.Transaction[0].EntryDate = SwilConvert.ToDateTime(dtpDate.Value);
                if (!this.tpTime.ValueIsDbNull)
                {
                    // The time is rebuilt from zero-padded hours and minutes, so seconds are
                    // dropped. For example, a picker time of 9:05:47 becomes "09:05", which parses
                    // to 9 h 5 min and is added to the chosen date at midnight.
                    dsInvoice.Transaction[0].EntryDate = SwilConvert.ToDateTime(dsInvoice.Transaction[0].EntryDate).Date.Add(System.TimeSpan.Parse(SwilConvert.ToDateTime(this.tpTime.Value).TimeOfDay.Hours.ToString().PadLeft(2, '0') + ":" + SwilConvert.ToDateTime(this.tpTime.Value).TimeOfDay.Minutes.ToString().PadLeft(2, '0')));
                }
            }

        }

        public override bool SaveData()
        {
            // This returns true whatever the service call does; only an exception signals a failure.
            SaveMethod();
            return true;
        }

        private void cboIPDNo_ValueChange(object sender, System.EventArgs e)
        {
            wsCustomerService objwsParty = new wsCustomerService();

            // Only a positive IPD ID triggers a lookup. Otherwise the header fields keep whatever
            // they held.
            if (SwilConvert.ToInt64(cboIPDNo.SelectedValue) > 0)
            {
                // The admission is found by two keys: the series ID from the combo's FKSeriesID
                // column and the selected IPD ID.
                objWsAddDtl.wsGetUniqueForWardTransfer(SwilConvert.ToInt64(cboIPDNo.Columns["FKSeriesID"].Value), SwilConvert.ToInt64(cboIPDNo.SelectedValue));
                // dsInvoice now points at the dataset the service just filled. That row 0 is the
                // one SaveMethod later reads RefDate from.
                dsInvoice = (VelveMex.DataSets.dsAdmission)objWsAddDtl.dsInvoice;
                if (dsInvoice.Transaction.Rows.Count > 0)
                {
                    cboConsDoctor.SelectedValue = dsInvoice.Transaction[0].FKReferByID1;
                    cboWard.SelectedValue = dsInvoice.Transaction[0].FKCarrierID;

                    cboName.SelectedValue = dsInvoice.Transaction[0].FKPartyID;
                    objwsParty.wsGetUniqueData(dsInvoice.Transaction[0].FKPartyID);
                    // The registration number is the party's Alias. If no party row comes back,
                    // the box is blanked rather than left showing an earlier patient's number.
                    if (objwsParty.dsParty.Transaction.Rows.Count > 0)
                    {
                        this.txtRegNo.Text = objwsParty.dsParty.Transaction[0].Alias;
                    }
                    else
                    {
                        this.txtRegNo.Text = "";
                    }
                }
            }
        }

        /// <summary>
        /// Clears the IPD selection and the fields derived from it, plus the note. Date, time and
        /// Leave Bed are left as set.
        /// </summary>
        private void ClearControls()
        {
            cboIPDNo.SelectedValue = string.Empty;
            cboName.SelectedValue = string.Empty;
            cboWard.SelectedValue = string.Empty;
            cboConsDoctor.SelectedValue = string.Empty;
            this.txtRegNo.Text = "";
            this.rtxtDischargeNote.Text = "";
        }
		
        private bool SaveMethod()
        {
            // Row 0 of dsInvoice must exist or the indexer throws. The note is sent with four
            // leading spaces and a "Discharge Note : " label in front of the user's text.
            objWsAddDtl.wsUpdateAdmissionDtlForDischarge(this.chkLeaveBed.Checked, dsInvoice.Transaction[0].RefDate, "    Discharge Note : " + this.rtxtDischargeNote.Text);
            return true;
        }

        /// <summary>
        /// Holds the dataset from objWsAddDtl. It is replaced on each IPD lookup, while dsBase
        /// keeps the one assigned in CreateControls.
        /// </summary>
        private VelveMex.DataSets.dsPurchase dsInvoice;

        #region " Windows Form Designer generated code "

        private System.ComponentModel.IContainer components;	// Required designer variable.

        /// <summary>
        /// Disposes the components container, and with it the labels and check box created with it,
        /// before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {	// Clean up any resources being used.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets only the container, client size, name and caption. All visible controls are added
        /// later by CreateControls.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDischarge));
            
            this.ClientSize = new System.Drawing.Size(703, 410);
            this.Name = "frmDischarge";
            this.Text = "Discharge";
            this.ResumeLayout(false);
            this.PerformLayout();
            
        }

        #endregion
    }
}
