/*
 * Provides a Windows Forms screen for recording a patient admission as a transaction on top of
 * frmBaseTransaction. It builds its own controls at runtime and binds them to the first row of the
 * admission dataset's Transaction table. Read-only patient fields are filled from customer and
 * admission web service calls. The Tag constructor runs CreateControls, and only then can
 * SetFormLoad bind those controls. ReadData then prepares either a blank new row or an existing
 * entry, and SaveData and BaseDelete record a recent-document marker after the base work. Choosing
 * a name loads the party's details, age, remarks and last admission.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ZenroLor;
using GeneralClass;
using Dravevo.Custom_Controls;
using BrironexComboBox = ZenroLor.BrironexComboBox;
using Dravevo.Base;
using Dravevo.Reports;
using MasterBase;

namespace Dravevo.HMS
{
    public class frmAdmissionDetail : frmBaseTransaction
    {
        // *** Creating objects of web services ***//
        wsTrekkerWinServices.wsCustomerService objwsCustomer = new wsTrekkerWinServices.wsCustomerService();
        /// <summary>
        /// Admission service. CreateControls takes its dataset as both dsBase and dsInvoice and
        /// installs the service itself as objwsBase, so base loads, saves and remark lookups go
        /// through this one object.
        /// </summary>
        wsTrekkerWinServices.wsAdmissionDtl objWsAddDtl = new wsTrekkerWinServices.wsAdmissionDtl();
        private BrironexLabel lblEntryNo;
        private cboSeries cboSeries;
        private cboEntryNo cboEntryNo;
        private BrironexLabel lblName;
        private cboCustomer cboName;
        private BrironexLabel lblEntryDate;
        private BrironexDateTimePicker dtpEntryDate;
        /// <summary>
        /// Declared as the purchase dataset type, but CreateControls casts it to the admission
        /// dataset when building bsBase, and every read in this form goes through its Transaction
        /// table, row 0.
        /// </summary>
        private VelveMex.DataSets.dsPurchase dsInvoice;
        private BrironexLabel lblRegNo;
        private BrironexLabel lblContactNo;
        private BrironexTextBox txtRegNo;
        private BrironexTextBox txtContactNo;
        private BrironexLabel lblContact;
        private BrironexTextBox txtContact;
        private BrironexLabel lblDOB;
        private BrironexDateTimePicker dtpDOB;
        private BrironexLabel lblAge;
        private BrironexTextBox txtAge;
        private BrironexGroupBox gbGendor;
        private BrironexRadioButton optFemale;
        private BrironexRadioButton optMale;
        private BrironexLabel lblBloodGroup;
        private BrironexTextBox txtBloodGrp;
        private BrironexLabel lblCategory;
        private BrironexComboBox cboCategory;
        private BrironexLabel lblWardBed;
        private cboAccommodation cboAccommodation;
        private BrironexLabel lblAdvance;
        private BrironexTextBox txtAdvance;
        private BrironexLabel lblReferByDoctor;
        private BrironexLabel lblConsDoctor;
        private BrironexLabel lblLastVisitDt;
        private BrironexRichTextBox rtxtLastVisit;
        private BrironexLabel lblLastVisit;
        private BrironexRichTextBox rtxtNotes;
        private BrironexLabel lblNotes;
        private BrironexRichTextBox rtxtHistory;
        private BrironexLabel lblHistory;
        /// <summary>
        /// Both doctor boxes use the same control type. The referring doctor binds FKReferByID2 and
        /// the consulting doctor binds FKReferByID1.
        /// </summary>
        private cboReferBy cboReferByDoctor;
        private cboReferBy cboConsDoctor;
        /// <summary>
        /// Container handed to the labels, group box and radio buttons at creation, so Dispose
        /// releases them together.
        /// </summary>
        private System.ComponentModel.IContainer components;


        #region Constructor
        /// <summary>
        /// Runs only InitializeComponent, so none of the runtime fields are created and Tag stays
        /// unset on this path.
        /// </summary>
        public frmAdmissionDetail()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Tag is stored before CreateControls because SetFormLoad and ReadData call Tag.ToString()
        /// for the entry number and series list. A null Tag would throw there.
        /// </summary>
        public frmAdmissionDetail(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
            CreateControls();
        }
        #endregion

        /// <summary>
        /// Sets the transaction identity (alias "ADDL", type 'R', no stock, posts to accounts), the
        /// dataset and the service before calling base.CreateControls, so they are in place
        /// whenever the base reads them.
        /// </summary>
        public override void CreateControls()
        {
            // Each call moves the control to index 0, so gbBase, set last, ends up in front of
            // rbnBase.
            this.Controls.SetChildIndex(this.rbnBase, 0);
            this.Controls.SetChildIndex(this.gbBase, 0);
            this.TranAlias = "ADDL";
            this.TranType = 'R';
            this.StockFlag = 'N';
            this.PostInAc = true;
            this.IsMandatoryRefNo = false;
            dsBase = dsInvoice = objWsAddDtl.dsInvoice;
            objwsBase = objWsAddDtl;
            // Paired with ResumeLayout(false) and PerformLayout at the end, so the controls added
            // below are laid out once rather than per addition.
            this.SuspendLayout();
            base.CreateControls();

            // All the bindings added in SetFormLoad use this source, which points at the admission
            // Transaction table.
            bsBase = new BrironexBindingSource();
            bsBase.DataSource = ((VelveMex.DataSets.dsAdmission)dsInvoice).Transaction;


            this.lblEntryNo = new ZenroLor.BrironexLabel(this.components, 7, 20, 62, 16, "Entry No.", "lblEntryNo");
            this.cboSeries = new cboSeries(90, 20, 55, 23, "cboSeries", 1);
            this.cboEntryNo = new cboEntryNo(153, 20, 65, 23, "cboEntryNo", 2);

            this.lblName = new ZenroLor.BrironexLabel(this.components, 230, 50, 45, 16, "Name", "lblName");
            this.cboName = new cboCustomer(298, 50, 261, 21, "cboName", 5);

            this.lblEntryDate = new ZenroLor.BrironexLabel(this.components, 230, 20, 37, 16, "Date", "lblEntryDate");
            this.dtpEntryDate = new ZenroLor.BrironexDateTimePicker(297, 20, 107, 20, "dtpEntryDate", 3);

            this.lblRegNo = new ZenroLor.BrironexLabel(this.components, 7, 50, 58, 16, "Reg No.", "lblRegNo");
            this.lblContactNo = new ZenroLor.BrironexLabel(this.components, 7, 80, 77, 16, "Contact No.", "lblContactNo");

            // The registration number, contact fields, DOB, age and blood group are read-only and
            // unbound. SetPartyNameData fills them from the party record, and ClearControlsValue
            // resets them.
            this.txtRegNo = new ZenroLor.BrironexTextBox(90, 50, 128, 22, "txtRegNo", 4, false);
            this.txtRegNo.ReadOnly = true;
            this.txtContactNo = new ZenroLor.BrironexTextBox(90, 80, 126, 22, "txtContactNo", 6, false);
            this.txtContactNo.ReadOnly = true;

            this.lblContact = new ZenroLor.BrironexLabel(this.components, 230, 80, 53, 16, "Contact", "lblContact");
            this.txtContact = new ZenroLor.BrironexTextBox(299, 80, 261, 22, "txtContact", 7, false);
            this.txtContact.ReadOnly = true;

            this.lblDOB = new ZenroLor.BrironexLabel(this.components, 7, 113, 37, 16, "DOB", "lblDOB");
            this.dtpDOB = new ZenroLor.BrironexDateTimePicker(89, 113, 127, 20, "dtpDOB", 8, true);
            this.dtpDOB.ReadOnly = true;

            this.lblAge = new ZenroLor.BrironexLabel(this.components, 230, 113, 33, 16, "Age", "lblAge");
            this.txtAge = new ZenroLor.BrironexTextBox(298, 113, 107, 22, "txtAge", 9, false);
            this.txtAge.ReadOnly = true;

            // Gender box holding the two radio buttons. SetPartyNameData and ClearControlsValue
            // set them; they have no data binding.
            this.gbGendor = new ZenroLor.BrironexGroupBox(this.components, 411, 107, 148, 35, "", "gbGendor", 10);
            this.optFemale = new ZenroLor.BrironexRadioButton(this.components, 81, 12, 31, 17, "F", "optFemale", 1);
            this.optMale = new ZenroLor.BrironexRadioButton(this.components, 22, 12, 34, 17, "M", "optMale", 0, true, true);

            this.lblBloodGroup = new ZenroLor.BrironexLabel(this.components, 7, 150, 84, 16, "Blood Group", "lblBloodGroup");
            this.txtBloodGrp = new ZenroLor.BrironexTextBox(91, 150, 126, 22, "txtBloodGrp", 11, false);
            this.txtBloodGrp.ReadOnly = true;

            this.lblCategory = new ZenroLor.BrironexLabel(this.components, 230, 150, 63, 16, "Category", "lblCategory");
            this.cboCategory = new ZenroLor.BrironexComboBox(299, 150, 261, 23, "cboCategory", 12);

            this.lblWardBed = new ZenroLor.BrironexLabel(this.components, 7, 183, 70, 16, "Ward/Bed", "lblWardBed");
            this.cboAccommodation = new Custom_Controls.cboAccommodation(90, 183, 126, 23, "cboAccommodation", 13);
            // Vacant-only filtering is on at creation; ReadData sets it per mode before each
            // reload of the bed list.
            this.cboAccommodation.IsVacant = true;

            this.lblAdvance = new ZenroLor.BrironexLabel(this.components, 230, 183, 62, 16, "Advance", "lblAdvance");
            this.txtAdvance = new ZenroLor.BrironexTextBox(300, 183, 104, 22, "txtAdvance", 14, false);

            // The positions from here down are relative to gbDetail, which is why they repeat y
            // values used in the header.
            this.cboConsDoctor = new Custom_Controls.cboReferBy(190, 50, 210, 23, "cboConsDoctor", 2);

            this.rtxtNotes = new BrironexRichTextBox(190, 195, 360, 50, "rtxtNotes", 5);
            this.lblNotes = new ZenroLor.BrironexLabel(this.components, 17, 198, 44, 16, "Notes", "lblNotes");

            this.rtxtHistory = new BrironexRichTextBox(190, 140, 360, 46, "rtxtHistory", 4);
            this.rtxtHistory.ReadOnly = true;
            this.lblHistory = new ZenroLor.BrironexLabel(this.components, 17, 140, 50, 16, "History", "lblHistory");

            this.rtxtLastVisit = new BrironexRichTextBox(190, 82, 360, 47, "rtxtLastVisit", 3);
            this.rtxtLastVisit.ReadOnly = true;
            // Created with empty text; SetPartyNameData writes the last admission's EntryDate into
            // it.
            this.lblLastVisit = new ZenroLor.BrironexLabel(this.components, 112, 88, 72, 16, "", "lblLastVisit");
            this.lblLastVisitDt = new ZenroLor.BrironexLabel(this.components, 17, 87, 99, 16, "Last Visit Date : ", "lblLastVisitDt");
            this.lblConsDoctor = new ZenroLor.BrironexLabel(this.components, 17, 50, 113, 16, "Consulting Doctor", "lblConsDoctor");
            this.lblReferByDoctor = new ZenroLor.BrironexLabel(this.components, 17, 19, 103, 16, "Refer By Doctor", "lblReferByDoctor");
            this.cboReferByDoctor = new Custom_Controls.cboReferBy(190, 19, 210, 23, "cboReferByDoctor", 1);

            // Add User Controls to Group Box gbHeader
            this.gbHeader.Controls.Add(this.txtAdvance);
            this.gbHeader.Controls.Add(this.lblAdvance);
            this.gbHeader.Controls.Add(this.cboAccommodation);
            this.gbHeader.Controls.Add(this.lblWardBed);
            this.gbHeader.Controls.Add(this.cboCategory);
            this.gbHeader.Controls.Add(this.lblCategory);
            this.gbHeader.Controls.Add(this.txtBloodGrp);
            this.gbHeader.Controls.Add(this.lblBloodGroup);
            this.gbHeader.Controls.Add(this.gbGendor);
            this.gbHeader.Controls.Add(this.txtAge);
            this.gbHeader.Controls.Add(this.lblAge);
            this.gbHeader.Controls.Add(this.dtpDOB);
            this.gbHeader.Controls.Add(this.lblDOB);
            this.gbHeader.Controls.Add(this.txtContact);
            this.gbHeader.Controls.Add(this.lblContact);
            this.gbHeader.Controls.Add(this.txtContactNo);
            this.gbHeader.Controls.Add(this.txtRegNo);
            this.gbHeader.Controls.Add(this.lblContactNo);
            this.gbHeader.Controls.Add(this.lblRegNo);
            this.gbHeader.Controls.Add(this.dtpEntryDate);
            this.gbHeader.Controls.Add(this.lblEntryDate);
            this.gbHeader.Controls.Add(this.cboName);
            this.gbHeader.Controls.Add(this.lblName);
            this.gbHeader.Controls.Add(this.cboSeries);
            this.gbHeader.Controls.Add(this.cboEntryNo);
            this.gbHeader.Controls.Add(this.lblEntryNo);

            this.gbDetail.Controls.Add(this.cboReferByDoctor);
            this.gbDetail.Controls.Add(this.cboConsDoctor);
            this.gbDetail.Controls.Add(this.rtxtNotes);
            this.gbDetail.Controls.Add(this.lblNotes);
            this.gbDetail.Controls.Add(this.rtxtHistory);
            this.gbDetail.Controls.Add(this.lblHistory);
            this.gbDetail.Controls.Add(this.rtxtLastVisit);
            this.gbDetail.Controls.Add(this.lblLastVisit);
            this.gbDetail.Controls.Add(this.lblLastVisitDt);
            this.gbDetail.Controls.Add(this.lblConsDoctor);
            this.gbDetail.Controls.Add(this.lblReferByDoctor);

            // Gender Group
            this.gbGendor.Controls.Add(this.optFemale);
            this.gbGendor.Controls.Add(this.optMale);
            // Picking a name starts the party lookup through cboName_ValueChange.
            this.cboName.ValueChange += new BrironexComboBox.MyEventHandlerOnValueChange(this.cboName_ValueChange);
            // The header grows by 135 pixels to fit the patient fields. The detail box moves down
            // by the same 135 so it does not overlap, and loses 30 pixels of height. The footer is
            // hidden.
            this.gbHeader.Size = new System.Drawing.Size(this.gbHeader.Width, this.gbHeader.Height + 135);
            this.gbDetail.Location = new Point(this.gbDetail.Location.X, this.gbDetail.Location.Y + 135);
            this.gbDetail.Height = this.gbDetail.Height - 30;
            this.gbFooter.Visible = false;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        /// <summary>
        /// Hides the ribbon buttons and groups this screen does not use, then runs the base load.
        /// The alias is set again after the base call. Each dropdown is filled before its binding
        /// is added.
        /// </summary>
        public override void SetFormLoad()
        {
            rbtnShippingDetails.Visible = false;
            rbtnPaymentDetails.Visible = false;
            rbtnBillingHead.Visible = false;
            rbtnbAdjustReturn.Visible = false;
            rbtnClearChallan.Visible = false;
            rbtnClearOrder.Visible = false;
            rbtnTaxDetails.Visible = false;
            rbtnApplyPromotion.Visible = false;
            rbtnPromotionDetails.Visible = false;
            rgbDetails.Visible = false;
            rgbNavigation.Visible = false;
            base.SetFormLoad();
            this.TranAlias = "ADDL";
            this.cboEntryNo.TagName = this.Tag.ToString();

            cboName.SetDropDown();
            this.cboCategory.SetDropDown();
            this.cboAccommodation.SetDropDown();
            this.cboAccommodation.SelectedValue = 0;

            this.cboConsDoctor.SetDropDown();
            cboReferByDoctor.SetDropDown();

            // DOB starts empty; it is set only when a party is loaded.
            dtpDOB.Value = DBNull.Value;
            // The final Binding argument is the value shown when the column is DBNull. For the
            // entry date that is DateTime.Now, captured once when this binding is created; the
            // other bindings show "".
            dtpEntryDate.DataBindings.Add(new Binding("Value", bsBase, "EntryDate", false, DataSourceUpdateMode.OnPropertyChanged, DateTime.Now));
            cboName.DataBindings.Add(new Binding("SelectedValue", bsBase, "FKPartyID", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            cboSeries.DataBindings.Add(new Binding("SelectedValue", bsBase, "FKSeriesID", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            cboEntryNo.DataBindings.Add(new Binding("Text", bsBase, "EntryNo", false, DataSourceUpdateMode.OnPropertyChanged, ""));

            // Stored columns: FKReferByID1 for the consulting doctor, FKReferByID2 for the
            // referring doctor, FKCarrierID for the bed, FKCustCatgID for the category, Remarks
            // for the notes and NetAmt for the advance.
            cboConsDoctor.DataBindings.Add(new Binding("SelectedValue", bsBase, "FKReferByID1", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            cboReferByDoctor.DataBindings.Add(new Binding("SelectedValue", bsBase, "FKReferByID2", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            cboAccommodation.DataBindings.Add(new Binding("SelectedValue", bsBase, "FKCarrierID", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            cboCategory.DataBindings.Add(new Binding("SelectedValue", bsBase, "FKCustCatgID", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            rtxtNotes.DataBindings.Add(new Binding("Text", bsBase, "Remarks", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtAdvance.DataBindings.Add(new Binding("Text", bsBase, "NetAmt", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            this.FirstControlToFocused = cboSeries;
        }

        /// <summary>
        /// base.ReadData runs first, then the unbound patient fields are cleared, because loading a
        /// row through bsBase does not reset them.
        /// </summary>
        public override void ReadData(SystemClass.General.FormMode nMode)
        {
            base.ReadData(nMode);
            ClearControlsValue();

            if (nMode == SystemClass.General.FormMode.fmNew)
            {
                //if there is no transaction row yet then we are adding new blank row
                if (((VelveMex.BrironexDataTable)dsInvoice.Transaction).Count == 0)
                {
                    // A blank row is added only when the table is empty, so the row-0 writes below
                    // always have a target.
                    VelveMex.DataSets.drTransaction drTran = dsInvoice.Transaction.GetNewRow();
                    dsInvoice.Transaction.AddRow(drTran); //Creates new transaction rows
                }

                // New entries may choose a series. The series list is filtered by Tag, mode and
                // alias, and its current selection is copied into the row along with today's date.
                cboEntryNo.Enabled = cboSeries.Enabled = true;
                this.cboSeries.SetDropDown(this.Tag.ToString(), (int)nMode, TranAlias);
                dsInvoice.Transaction[0].FKSeriesID = SwilConvert.ToInt64(cboSeries.SelectedValue);
                this.dsInvoice.Transaction[0].EntryDate = System.DateTime.Now;

                // New admissions offer only vacant beds, and the selection is reset to 0.
                cboAccommodation.IsVacant = true;
                this.cboAccommodation.SetDropDown();
                this.cboAccommodation.SelectedValue = 0;
            }
            else
            {
                // Existing entries keep their series and number locked. Their patient display is
                // rebuilt from the stored FKPartyID.
                cboEntryNo.Enabled = cboSeries.Enabled = false;
                SetPartyNameData();
                // Vacant-only filtering is on for new entries, where the list is reloaded. Here
                // the flag is turned off and the list is reloaded with all beds.
                // The stored bed is read before the reload, which can move the bound value.
                object objCarrierID = dsInvoice.Transaction[0]["FKCarrierID"];
                cboAccommodation.IsVacant = false;
                this.cboAccommodation.SetDropDown();
                this.cboAccommodation.SelectedValue = objCarrierID;
            }
        }

        /// <summary>
        /// The base result and nUID together decide success. For example, if the base succeeds with
        /// nUID 57, an 'A' recent document and the series are saved and true is returned. If the
        /// base fails, or nUID is not positive, nothing extra is recorded and false is returned.
        /// </summary>
        public override bool SaveData()
        {
            long nRefID = base.SaveData() ? nUID : 0;
            if (nRefID > 0)
            {
                SaveRecentDocument('A');
                this.SaveSeries();
            }

            return nRefID > 0;
        }
        /// <summary>
        /// The 'I' marker is written after base.BaseDelete returns; there is no result to check.
        /// </summary>
        public override void BaseDelete()
        {
            base.BaseDelete();
            SaveRecentDocument('I');
        }
        /// <summary>
        /// Runs after the base fill, so the 0 replaces whatever entry number row 0 holds at that
        /// point.
        /// </summary>
        public override void FillDataTable()
        {
            base.FillDataTable();
            this.dsInvoice.Transaction[0].EntryDate = this.dsInvoice.Transaction[0].EntryDate;
            this.dsInvoice.Transaction[0].EntryNo = 0;
        }


        /// <summary>
        /// Only a positive party id is acted on; a zero or empty selection leaves the row and the
        /// display unchanged. The id is written to the row explicitly before SetPartyNameData reads
        /// it back from there.
        /// </summary>
        private void cboName_ValueChange(object sender, EventArgs e)
        {
            if (SwilConvert.ToInt64(cboName.SelectedValue) > 0)
            {
                dsInvoice.Transaction[0].FKPartyID = SwilConvert.ToInt64(cboName.SelectedValue);
                SetPartyNameData();
            }
        }
        /// <summary>
        /// Looks up the party in FKPartyID of row 0. If no party row comes back, every field keeps
        /// its current text. ClearControlsValue is not called here, only in ReadData.
        /// </summary>
        private void SetPartyNameData()
        {
            objwsCustomer.wsGetUniqueData(dsInvoice.Transaction[0].FKPartyID);
            if (objwsCustomer.dsParty.Transaction.Rows.Count > 0)
            {
                // The party's remark text from the base service, requested with the party master
                // code, passed twice, and the party PKID. It becomes the history text and is
                // parsed below.
                Remarks = objwsBase.wsGetRemark(SwilConvert.ToInt64((int)SystemClass.General.Master.MasterParty), this.objwsCustomer.dsParty.Transaction[0].PKID, SwilConvert.ToInt64((int)SystemClass.General.Master.MasterParty));

                // Called with no argument. Only the EntryDate and Remarks of the first row of its
                // first table are used.
                var dsAddLast = ((wsTrekkerWinServices.wsAdmissionDtl)objwsBase).wsGetCustomerLastAdmissionDtl();


                rtxtHistory.Text = Remarks;
                txtRegNo.Text = this.objwsCustomer.dsParty.Transaction[0].Alias;
                txtContactNo.Text = this.objwsCustomer.dsParty.Transaction[0].Phone2;
                txtContact.Text = this.objwsCustomer.dsParty.Transaction[0].Contact;

                this.dtpDOB.Value = this.objwsCustomer.dsParty.Transaction[0].DOB;

                // Age is whole days divided by 365, truncated. For example, 7,300 days gives "20
                // Year". Under one year the box is cleared.
                if ((((TimeSpan)(System.DateTime.Now - SwilConvert.ToDateTime(this.objwsCustomer.dsParty.Transaction[0].DOB))).Days / 365) > 0)
                {
                    this.txtAge.Text = SwilConvert.ToString(((TimeSpan)(System.DateTime.Now - SwilConvert.ToDateTime(this.objwsCustomer.dsParty.Transaction[0].DOB))).Days / 365) + " Year";

                }
                else
                {
                    this.txtAge.Text = "";
                }



                // With no previous admission, both last-visit fields are blanked.
                if (dsAddLast.Tables[0].Rows.Count > 0)
                {
                    lblLastVisit.Text = SwilConvert.ToString(dsAddLast.Tables[0].Rows[0]["EntryDate"]);
                    rtxtLastVisit.Text = SwilConvert.ToString(dsAddLast.Tables[0].Rows[0]["Remarks"]);
                }
                else
                {
                    lblLastVisit.Text = "";
                    rtxtLastVisit.Text = "";
                }

                // Each remark line is scanned for two labels. For "Blood Group : O+", the text
                // after the 13-character label is kept as " O+", leading space included. A '\r'
                // before the split '\n' also stays in the text. A gender line naming neither value
                // leaves the radios as they were.
                string[] strArr = Remarks.Split('\n');
                foreach (string str in strArr)
                {
                    if (str.Contains("Blood Group :"))
                    {
                        txtBloodGrp.Text = str.Substring("Blood Group :".Length);
                    }
                    else if (str.Contains("Gender :"))
                    {
                        if (str.Contains("Gender : Male"))
                        {
                            optMale.Checked = true;
                        }
                        else if (str.Contains("Gender : Female"))
                        {
                            optFemale.Checked = true;
                        }
                    }

                }
            }

        }
        /// <summary>
        /// Resets only the unbound display fields and sets the gender back to male. The bound
        /// notes, advance, doctors, bed and category follow the row through bsBase.
        /// </summary>
        private void ClearControlsValue()
        {
            txtRegNo.Text = "";
            txtContactNo.Text = "";
            txtContact.Text = "";
            txtBloodGrp.Text = "";
            txtAge.Text = "";
            optMale.Checked = true;
            dtpDOB.Value = DBNull.Value;
            rtxtLastVisit.Text = "";
            lblLastVisit.Text = "";
            rtxtHistory.Text = "";
        }
        /// <summary>
        /// Disposing the container also disposes the labels, group box and radio buttons created
        /// with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer setup: a 579 by 650 client area titled "Admission Detail". AutoScaleMode None
        /// keeps the fixed pixel positions used in CreateControls from being rescaled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            this.gbBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // frmAdmissionDetail
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(579, 650);
            this.Name = "frmAdmissionDetail";
            this.Text = "Admission Detail";
            this.Controls.SetChildIndex(this.rbnBase, 0);
            this.Controls.SetChildIndex(this.gbBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            this.gbBase.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
