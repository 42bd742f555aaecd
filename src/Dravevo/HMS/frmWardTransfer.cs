/*
 * Lets the user pick an inpatient admission by IPD number and move it to a new ward and consulting
 * doctor, using the shared transaction form base. Picking an IPD runs cboIPDNo_ValueChange, which
 * loads the admission through the admission-detail service and shows its current doctor, ward,
 * name and registration number. It also appends a blank Admission_Dtl row and reloads the new-ward
 * list. FillDataTable merges the date and time pickers into Transaction[0].RefDate, ends the
 * earlier detail row at that moment and starts the appended row with the chosen ward and doctor.
 * The detail rows are only written if an IPD is chosen before saving, because the handler swaps
 * dsInvoice for the service's current data set.
 */
using BrironexComboBox = Dravevo.Custom_Controls.BrironexComboBox;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using SystemClass;
using GeneralClass;
using ErrorClass;
using Dravevo.Base;

using VelveMex;
using VelveMex.DataSets;

using wsTrekkerWinServices;
using ZenroLor;
using Dravevo.Custom_Controls;

namespace Dravevo.HMS
{
    public class frmWardTransfer : Dravevo.Base.frmBaseTransaction
    {
        #region Main Code
        private System.ComponentModel.IContainer components;
        private ZenroLor.BrironexTextBox txtRegNo;
        private ZenroLor.BrironexLabel lblRegNo;
        private cboIPDNo cboIPDNo;
        private ZenroLor.BrironexLabel lblIPDNo;
        private cboCustomer cboName;
        private ZenroLor.BrironexLabel lblName;
        private ZenroLor.BrironexDateTimePicker dtpDate;
        private ZenroLor.BrironexLabel lblDate;
        private cboReferBy cboConsDoctor;
        private ZenroLor.BrironexLabel lblConsDoctor;
        private cboAccommodation cboWard;
        private ZenroLor.BrironexLabel lblWard;
        private cboAccommodation cboNewWard;
        private ZenroLor.BrironexLabel lblNewWard;
        private cboReferBy cboNewConsDr;
        private ZenroLor.BrironexLabel lblNewConsDr;
        private ZenroLor.BrironexTimePicker tpTime;
        private ZenroLor.BrironexLabel lblTime;
        /// <summary>
        /// Declared as dsPurchase, but after an IPD is picked it holds the service's data set,
        /// which the code casts to dsAdmission to reach Admission_Dtl.
        /// </summary>
        private dsPurchase dsInvoice;
        #endregion

        #region Dispose Method
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWardTransfer));
            this.ClientSize = new System.Drawing.Size(629, 390);
            this.Name = "frmWardTransfer";
            this.Text = "Ward Transfer";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region Constructors   
        /// <summary>
        /// The admission-detail service is also handed to the base form as objwsBase; its dsInvoice
        /// is the data set bound in CreateControls.
        /// </summary>
        wsTrekkerWinServices.wsAdmissionDtl objWsAddDtl = new wsTrekkerWinServices.wsAdmissionDtl();

        /// <summary>
        /// Tag is stored before CreateControls, so it is already set while the controls are built.
        /// </summary>
        public frmWardTransfer(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
            CreateControls();
        }

        public override void CreateControls()
        {
            // One data set instance serves as both dsBase and the local dsInvoice, and both are
            // assigned before base.CreateControls runs.
            dsBase = dsInvoice = ((dsPurchase)objWsAddDtl.dsInvoice);
            objwsBase = objWsAddDtl;

            this.SuspendLayout();
            base.CreateControls();
            bsBase.DataSource = dsInvoice.Transaction;

            // Index 0 brings gbBase to the front of the z-order.
            this.Controls.SetChildIndex(this.gbBase, 0);

            #region Header

            lblIPDNo = new BrironexLabel(components, 10, 50, 54, 16, "IPD No.", "lblIPDNo");
            cboIPDNo = new cboIPDNo(161, 50, 75, 22, "cboIPDNo", 1, true);
            cboIPDNo.IsNewRequired = false;

            lblRegNo = new BrironexLabel(components, 240, 50, 58, 16, "Reg No.", "lblRegNo");
            txtRegNo = new BrironexTextBox(297, 50, 76, 22, "txtRegNo", 2, false);

            lblName = new BrironexLabel(components, 10, 90, 45, 16, "Name", "lblName");
            cboName = new cboCustomer(162, 90, 212, 23, "cboName", 4, true);
            // Name, current doctor and current ward are display-only; cboIPDNo_ValueChange fills
            // them from the loaded admission.
            cboName.ReadOnly = true;

            lblDate = new BrironexLabel(components, 403, 50, 37, 16, "Date", "lblDate");
            dtpDate = new BrironexDateTimePicker(475, 50, 140, 20, "dtpDate", 3, true);

            lblConsDoctor = new BrironexLabel(components, 8, 125, 113, 16, "Consulting Doctor", "lblConsDoctor");
            cboConsDoctor = new cboReferBy(161, 125, 212, 23, "cboConsDoctor", 7, true);
            cboConsDoctor.ReadOnly = true;

            lblWard = new BrironexLabel(components, 403, 125, 41, 16, "Ward", "lblWard");
            cboWard = new cboAccommodation(477, 125, 140, 23, "cboWard", 8, true);
            cboWard.ReadOnly = true;

            lblNewWard = new BrironexLabel(components, 403, 158, 71, 16, "New Ward", "lblNewWard");
            cboNewWard = new cboAccommodation(478, 158, 140, 23, "cboNewWard", 10, true);
            // IsVacant is set here and set again in SetFormLoad right before the new-ward list is
            // loaded.
            cboNewWard.IsVacant = true;

            lblNewConsDr = new BrironexLabel(components, 11, 158, 143, 16, "New Consulting Doctor", "lblNewConsDr");
            cboNewConsDr = new cboReferBy(161, 158, 212, 22, "cboNewConsDr", 9, true, true);

            lblTime = new BrironexLabel(components, 403, 90, 39, 16, "Time", "lblTime");
            tpTime = new ZenroLor.BrironexTimePicker();
            tpTime.Location = new System.Drawing.Point(475, 90);
            tpTime.Name = "tpTime";
            tpTime.Size = new System.Drawing.Size(140, 20);
            tpTime.TabIndex = 5;

            gbHeader.Controls.Add(tpTime);
            gbHeader.Controls.Add(lblTime);

            gbHeader.Controls.Add(cboNewConsDr);
            gbHeader.Controls.Add(lblNewConsDr);

            gbHeader.Controls.Add(cboNewWard);
            gbHeader.Controls.Add(lblNewWard);

            gbHeader.Controls.Add(cboWard);
            gbHeader.Controls.Add(lblWard);
            gbHeader.Controls.Add(cboConsDoctor);
            gbHeader.Controls.Add(lblConsDoctor);
            gbHeader.Controls.Add(dtpDate);
            gbHeader.Controls.Add(lblDate);
            gbHeader.Controls.Add(cboName);
            gbHeader.Controls.Add(lblName);
            gbHeader.Controls.Add(txtRegNo);
            gbHeader.Controls.Add(lblRegNo);
            gbHeader.Controls.Add(cboIPDNo);
            gbHeader.Controls.Add(lblIPDNo);

            // The IPD box drives the whole form: each value change may load an admission and
            // append a detail row.
            cboIPDNo.ValueChange += new BrironexComboBox.MyEventHandlerOnValueChange(cboIPDNo_ValueChange);
            #endregion

            // Only the header group is used, so the detail and footer groups are hidden, gbBase
            // sits below the ribbon and the header fills the form.
            this.gbDetail.Visible = false;
            this.gbFooter.Visible = false;
            this.gbBase.Location = new System.Drawing.Point(0, rbnBase.Height);
            this.gbHeader.Dock = DockStyle.Fill;
        }

        public override void SetFormLoad()
        {
            base.SetFormLoad();
            cboName.SetDropDown();
            cboIPDNo.SetDropDown();
            cboConsDoctor.SetDropDown();
            cboWard.SetDropDown();
            cboNewConsDr.SetDropDown();

            // Set again immediately before SetDropDown, so the list is loaded with IsVacant on.
            cboNewWard.IsVacant = true;
            cboNewWard.SetDropDown();

            // Focus starts on the IPD box, since every other field depends on the admission it
            // loads.
            FirstControlToFocused = cboIPDNo;
        }

        public override void ReadData(SystemClass.General.FormMode nMode)
        {
            base.ReadData(nMode);

            // Only Add mode appends a blank Transaction row and clears the selections; in other
            // modes the fields keep their values, unlike frmDrCaseTransfer, which clears in every
            // mode.
            if (nMode == SystemClass.General.FormMode.Add)
            {
                drTransaction nTrns = dsInvoice.Transaction.GetNewRow();
                dsInvoice.Transaction.Rows.Add(nTrns);

                cboIPDNo.SelectedValue = string.Empty;
                cboName.SelectedValue = string.Empty;
                cboWard.SelectedValue = string.Empty;
                cboConsDoctor.SelectedValue = string.Empty;

                cboNewWard.SelectedValue = string.Empty;
                cboNewConsDr.SelectedValue = string.Empty;

                // Both pickers default to now; FillDataTable later merges them into RefDate.
                dtpDate.Value = DateTime.Now;
                tpTime.Value = DateTime.Now;

                IsDeleteButton = false;
            }
        }

        public override void FillDataTable()
        {
            base.FillDataTable();
            if (dtpDate.Value != DBNull.Value)
            {
                dsInvoice.Transaction[0].RefDate = SwilConvert.ToDateTime(dtpDate.Value);

                if (!tpTime.ValueIsDbNull)
                {
                    // Keeps only hours and minutes of the time picker: 09:05:59 becomes the string
                    // "09:05", which parses to 9h 5m and is added to the date's midnight, so
                    // RefDate ends at 09:05:00 and the seconds are dropped.
                    dsInvoice.Transaction[0].RefDate = SwilConvert.ToDateTime(dsInvoice.Transaction[0].RefDate).Date.Add(TimeSpan.Parse(SwilConvert.ToDateTime(tpTime.Value).TimeOfDay.Hours.ToString().PadLeft(2, '0') + ":" + SwilConvert.ToDateTime(tpTime.Value).TimeOfDay.Minutes.ToString().PadLeft(2, '0')));
                }
            }
            // Detail rows exist only after cboIPDNo_ValueChange has appended one. Row 0 is treated
            // as the earlier row and gets RefDate as its end, and row 1 is the appended row,
            // starting at the same moment, so the two stays meet with no gap.
            if (((dsAdmission)dsInvoice).Admission_Dtl.Rows.Count > 0)
            {
                ((dsAdmission)dsInvoice).Admission_Dtl[0].ToDate = dsInvoice.Transaction[0].RefDate;

                ((dsAdmission)dsInvoice).Admission_Dtl[1].FromDate = SwilConvert.ToDateTime(dsInvoice.Transaction[0].RefDate);
                ((dsAdmission)dsInvoice).Admission_Dtl[1].FKAccomID = SwilConvert.ToInt64(cboNewWard.SelectedValue);
                ((dsAdmission)dsInvoice).Admission_Dtl[1].FKAttendByID = SwilConvert.ToInt64(cboNewConsDr.SelectedValue);
            }
        }

        private void cboIPDNo_ValueChange(object sender, EventArgs e)
        {
            wsCustomerService objWsCus = new wsCustomerService();

            // A value of 0 or less loads nothing, so clearing the IPD leaves the current data set
            // untouched.
            if (SwilConvert.ToInt64(cboIPDNo.SelectedValue) > 0)
            {
                ((wsAdmissionDtl)objwsBase).wsGetUniqueForWardTransfer(SwilConvert.ToInt64(cboIPDNo.Columns["FKSeriesID"].Value), SwilConvert.ToInt64(cboIPDNo.SelectedValue));
                // Re-reads the service's data set after the load call, replacing the reference
                // taken in CreateControls.
                dsInvoice = (dsAdmission)((wsAdmissionDtl)objwsBase).dsInvoice;
                if (dsInvoice.Transaction.Rows.Count > 0)
                {
                    cboConsDoctor.SelectedValue = dsInvoice.Transaction[0].FKReferByID1;
                    // FKCarrierID on the admission row is the current ward shown in cboWard.
                    cboWard.SelectedValue = dsInvoice.Transaction[0].FKCarrierID;

                    // The appended row is tied to the admission by PKInvID and series;
                    // FillDataTable later sets its start date, ward and doctor.
                    drAdmissionDtl nAddDtl = ((dsAdmission)dsInvoice).Admission_Dtl.GetNewRow();
                    nAddDtl.FKAdmissionID = dsInvoice.Transaction[0].PKInvID;
                    nAddDtl.FKSeriesID = dsInvoice.Transaction[0].FKSeriesID;
                    ((dsAdmission)dsInvoice).Admission_Dtl.Rows.Add(nAddDtl);

                    // For each admission picked, the new selections are cleared and the new-ward
                    // list is reloaded, then set to 0 so no ward is preselected.
                    cboNewConsDr.SelectedValue = string.Empty;
                    cboNewWard.SelectedValue = string.Empty;
                    cboNewWard.SetDropDown();
                    cboNewWard.SelectedValue = 0;

                    cboName.SelectedValue = dsInvoice.Transaction[0].FKPartyID;
                    // The registration number shown is the party's Alias from the customer
                    // service; it is blank when no party row comes back.
                    objWsCus.wsGetUniqueData(dsInvoice.Transaction[0].FKPartyID);
                    if (objWsCus.dsParty.Transaction.Rows.Count > 0)
                    {
                        this.txtRegNo.Text = objWsCus.dsParty.Transaction[0].Alias;
                    }
                    else
                    {
                        this.txtRegNo.Text = "";
                    }
                }
            }
        }
        #endregion
    }
}
