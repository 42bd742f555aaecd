/*
 * Lets the user pick an inpatient admission by IPD number and record a change of its consulting
 * doctor, using the shared transaction form base. Picking an IPD runs cboIPDNo_ValueChange, which
 * loads that admission through the admission-detail service, shows its current doctor, name and
 * registration number, and appends a blank Admission_Dtl row. FillDataTable then merges the date
 * and time pickers into Transaction[0].RefDate. It ends the earlier detail row at that moment and
 * fills the appended row with the new doctor, the unchanged accommodation and a note naming the
 * old doctor. The detail rows are only written if an IPD was chosen before FillDataTable runs,
 * because the handler swaps dsInvoice for the service's current data set.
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
    public class frmDrCaseTransfer : Dravevo.Base.frmBaseTransaction
    {
        #region Main Code
        private System.ComponentModel.IContainer components;
        private cboIPDNo cboIPDNo;
        private ZenroLor.BrironexLabel lblIPDNo;
        private ZenroLor.BrironexTextBox txtRegNo;
        private ZenroLor.BrironexLabel lblRegNo;
        private ZenroLor.BrironexLabel lblConsReferby;
        private ZenroLor.BrironexLabel lblName;
        private ZenroLor.BrironexLabel lblNewConsDr;
        private BrironexDateTimePicker dtpEntDate;
        private ZenroLor.BrironexLabel lblDate;
        private cboCustomer cboName;
        private cboReferBy cboConsDoctor;
        private cboReferBy cboNewConsDr;
        private BrironexTimePicker tpTime;
        private BrironexLabel lblTime;
        /// <summary>
        /// Declared as dsPurchase, but once an IPD is picked it holds the service's data set, which
        /// the code casts to dsAdmission to reach Admission_Dtl.
        /// </summary>
        private dsPurchase dsInvoice;
        /// <summary>
        /// Remark text for the appended detail row; it is reset at the start of every
        /// FillDataTable, so text from an earlier save never carries over.
        /// </summary>
        private string Notes = "";
        #endregion

        #region Constructor  
        /// <summary>
        /// The admission-detail service is also handed to the base form as objwsBase, and its
        /// dsInvoice is the data set this form binds to.
        /// </summary>
        wsTrekkerWinServices.wsAdmissionDtl objWsAddDtl = new wsTrekkerWinServices.wsAdmissionDtl();

        /// <summary>
        /// Tag is stored before CreateControls, so it is already set while the controls are built.
        /// </summary>
        public frmDrCaseTransfer(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
            CreateControls();
        }
        #endregion

        #region WindowsForm Designer Code
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDrCaseTransfer));
            this.ClientSize = new System.Drawing.Size(476, 400);
            this.Name = "frmDrCaseTransfer";
            this.Text = "Doctor Case Transfer";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region Control Methods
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
            lblIPDNo = new BrironexLabel(components, 19, 40, 54, 16, "IPD No.", "lblIPDNo");
            cboIPDNo = new cboIPDNo(172, 40, 105, 22, "cboIPDNo", 1, true);

            lblRegNo = new BrironexLabel(components, 294, 40, 58, 16, "Reg No.", "lblRegNo");
            txtRegNo = new BrironexTextBox(356, 40, 105, 22, "txtRegNo", 2, false);

            lblConsReferby = new BrironexLabel(components, 19, 145, 113, 16, "Consulting Doctor", "lblConsReferby");

            lblName = new BrironexLabel(components, 19, 75, 45, 16, "Name", "lblName");

            lblNewConsDr = new BrironexLabel(components, 19, 180, 143, 16, "New Consulting Doctor", "lblNewConsDr");

            lblDate = new BrironexLabel(components, 19, 110, 37, 16, "Date", "lblDate");
            dtpEntDate = new BrironexDateTimePicker(172, 110, 105, 20, "dtpEntDate", 4, true);

            cboName = new cboCustomer(172, 75, 290, 23, "cboName", 3, true);
            // Name and current doctor are display-only; cboIPDNo_ValueChange fills them from the
            // loaded admission.
            cboName.ReadOnly = true;

            cboConsDoctor = new cboReferBy(172, 145, 290, 23, "cboConsDoctor", 6, true);
            cboConsDoctor.ReadOnly = true;


            cboNewConsDr = new cboReferBy(172, 180, 290, 23, "cboNewConsDr", 7, true, true);

            lblTime = new BrironexLabel(components, 294, 110, 39, 16, "Time", "lblTime");
            tpTime = new ZenroLor.BrironexTimePicker();
            tpTime.Location = new System.Drawing.Point(356, 110);
            tpTime.Name = "tpTime";
            tpTime.Size = new System.Drawing.Size(105, 20);
            tpTime.TabIndex = 5;

            gbHeader.Controls.Add(tpTime);
            gbHeader.Controls.Add(lblTime);
            gbHeader.Controls.Add(dtpEntDate);
            gbHeader.Controls.Add(lblDate);
            gbHeader.Controls.Add(lblNewConsDr);
            gbHeader.Controls.Add(lblName);
            gbHeader.Controls.Add(lblConsReferby);
            gbHeader.Controls.Add(txtRegNo);
            gbHeader.Controls.Add(lblRegNo);
            gbHeader.Controls.Add(cboIPDNo);
            gbHeader.Controls.Add(lblIPDNo);

            gbHeader.Controls.Add(cboName);
            gbHeader.Controls.Add(cboConsDoctor);
            gbHeader.Controls.Add(cboNewConsDr);
            #endregion

            // Only the header group is used, so the detail and footer groups are hidden and the
            // header fills the form.
            gbDetail.Visible = false;
            gbFooter.Visible = false;
            gbHeader.Dock = DockStyle.Fill;
            this.rbnBase.Dock = DockStyle.Fill;

            // Places gbBase just below the ribbon.
            gbBase.Location = new System.Drawing.Point(0, rbnBase.Height);

            cboIPDNo.ValueChange += new BrironexComboBox.MyEventHandlerOnValueChange(cboIPDNo_ValueChange);
        }

        public override void SetFormLoad()
        {
            base.SetFormLoad();
            cboName.SetDropDown();
            cboConsDoctor.SetDropDown();
            cboNewConsDr.SetDropDown();
        }

        public override void ReadData(SystemClass.General.FormMode nMode)
        {
            base.ReadData(nMode);

            // Add mode appends a blank Transaction row, so FillDataTable has a Transaction[0] to
            // write to even before an IPD is chosen.
            if (nMode == SystemClass.General.FormMode.Add)
            {
                drTransaction nTrns = dsInvoice.Transaction.GetNewRow();
                dsInvoice.Transaction.Rows.Add(nTrns);
            }

            dtpEntDate.Value = DateTime.Now;
            tpTime.Value = DateTime.Now;
            IsDeleteButton = false;

            // Runs in every mode, after the date and time defaults are set; resetting cboIPDNo to
            // 0 loads nothing, because the handler only acts on values above 0.
            ClearControls();
        }

        public override void FillDataTable()
        {
            base.FillDataTable();
            Notes = "";
            if (dtpEntDate.Value != DBNull.Value)
            {
                dsInvoice.Transaction[0].RefDate = SwilConvert.ToDateTime(dtpEntDate.Value);

                if (!tpTime.ValueIsDbNull)
                {
                    // Keeps only hours and minutes of the time picker: 14:07:45 becomes the string
                    // "14:07", which parses to 14h 7m and is added to the date's midnight, so
                    // RefDate ends at 14:07:00.
                    dsInvoice.Transaction[0].RefDate = SwilConvert.ToDateTime(dsInvoice.Transaction[0].RefDate).Date.Add(TimeSpan.Parse(SwilConvert.ToDateTime(tpTime.Value).TimeOfDay.Hours.ToString().PadLeft(2, '0') + ":" + SwilConvert.ToDateTime(tpTime.Value).TimeOfDay.Minutes.ToString().PadLeft(2, '0')));
                }

            }

            // The note is built only when the admission has a current doctor id above 0; otherwise
            // Remarks receives an empty string.
            if (dsInvoice.Transaction[0].FKReferByID1 > 0)
            {             
                // ReferBy2 supplies the old doctor's text, and "\n\r" separates the two parts as
                // written.
                Notes = "Date : " + SwilConvert.ToString(dtpEntDate.Value) + "\n\rOld Consulting Doctor : " + dsInvoice.Transaction[0].ReferBy2;
            }

            // Detail rows exist only after cboIPDNo_ValueChange has appended one. The code treats
            // row 0 as the earlier row, ending it at RefDate, and row 1 as the appended row,
            // starting it at the same moment. FKAccomID copies FKCarrierID, which frmWardTransfer
            // displays as the current ward, so the ward stays the same.
            if (((dsAdmission)dsInvoice).Admission_Dtl.Rows.Count > 0)
            {
                ((dsAdmission)dsInvoice).Admission_Dtl[0].ToDate = dsInvoice.Transaction[0].RefDate;

                ((dsAdmission)dsInvoice).Admission_Dtl[1].FromDate = SwilConvert.ToDateTime(dsInvoice.Transaction[0].RefDate);
                ((dsAdmission)dsInvoice).Admission_Dtl[1].FKAttendByID = SwilConvert.ToInt64(cboNewConsDr.SelectedValue);
                ((dsAdmission)dsInvoice).Admission_Dtl[1].FKAccomID = dsInvoice.Transaction[0].FKCarrierID;
                ((dsAdmission)dsInvoice).Admission_Dtl[1].Remarks = Notes;
            }
        }

        private void cboIPDNo_ValueChange(object sender, EventArgs e)
        {
            wsCustomerService objWsCus = new wsCustomerService();

            // A value of 0 or less, as set by ClearControls, loads nothing.
            if (SwilConvert.ToInt64(cboIPDNo.SelectedValue) > 0)
            {
                ((wsAdmissionDtl)objwsBase).wsGetUniqueForWardTransfer(SwilConvert.ToInt64(cboIPDNo.Columns["FKSeriesID"].Value), SwilConvert.ToInt64(cboIPDNo.SelectedValue));

                // Re-reads the service's data set after the load call, replacing the reference
                // taken in CreateControls.
                dsInvoice = (dsAdmission)((wsAdmissionDtl)objwsBase).dsInvoice;
                if (dsInvoice.Transaction.Rows.Count > 0)
                {
                    cboConsDoctor.SelectedValue = dsInvoice.Transaction[0].FKReferByID1;
                    cboName.SelectedValue = dsInvoice.Transaction[0].FKPartyID;

                    // The appended row is tied to the admission by PKInvID and series;
                    // FillDataTable later fills in its dates, doctor and remarks.
                    drAdmissionDtl nAddDtl = ((dsAdmission)dsInvoice).Admission_Dtl.GetNewRow();
                    nAddDtl.FKAdmissionID = dsInvoice.Transaction[0].PKInvID;
                    nAddDtl.FKSeriesID = dsInvoice.Transaction[0].FKSeriesID;
                    ((dsAdmission)dsInvoice).Admission_Dtl.Rows.Add(nAddDtl);

                    // The registration number shown is the party's Alias from the customer
                    // service; it is blank when no party row comes back.
                    objWsCus.wsGetUniqueData(dsInvoice.Transaction[0].FKPartyID);
                    if (objWsCus.dsParty.Transaction.Rows.Count > 0)
                    {
                        this.txtRegNo.Text = objWsCus.dsParty.Transaction[0].Alias;
                    }
                    else {
                        this.txtRegNo.Text = "";
                    }
                }
            }
        }

        /// <summary>
        /// The IPD and new-doctor boxes are reset to 0, while the display-only boxes are reset to
        /// an empty string.
        /// </summary>
        private void ClearControls()
        {
            cboIPDNo.SelectedValue = 0;
            cboName.SelectedValue = string.Empty;
            cboConsDoctor.SelectedValue = string.Empty;
            cboNewConsDr.SelectedValue = 0;
        }
        #endregion
    }
}
