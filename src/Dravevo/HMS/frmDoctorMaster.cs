/*
 * Edits one doctor record in a Windows Forms master screen built on a base view form, which
 * supplies the binding source, dataset, group box, Remarks string and the load, read and fill
 * steps. The parameterised constructor calls CreateControls, which attaches a web service object
 * and its dataset to the base, then builds every input and places it in gbBase. SetFormLoad binds
 * name, alias, licence number, contact, address and station to columns of the Transaction table.
 * The validity date, qualification, department, designation, status and availability flags are not
 * bound. Instead, SetRemarksColumn packs them into Remarks as newline-separated "Label : value"
 * lines during FillDataTable, and GetRemarksColumn unpacks them on ReadData and again when the
 * form is shown.
 */
#region Using Directives

using System;
using System.Windows.Forms;

using GeneralClass;

#endregion End Using Directives

namespace Dravevo.HMS
{
    /// <summary>
    /// Form whose field controls are created in code by CreateControls rather than by
    /// InitializeComponent, so they exist only after the parameterised constructor.
    /// </summary>
    public class frmDoctorMaster : Dravevo.Base.frmBaseFormView
    {
        #region Controls

        /// <summary>
        /// Refers to the same dataset object as the base dsBase, so the base's read and fill steps
        /// work on the tables this form binds to.
        /// </summary>
        private VelveMex.DataSets.dsReferBy dsDoctor;
        private ZenroLor.BrironexTextBox txtLicNo;
        private ZenroLor.BrironexLabel lblLicNo;
        private ZenroLor.BrironexDateTimePicker dtpValidTill;
        private ZenroLor.BrironexLabel lblValidTill;
        private ZenroLor.BrironexLabel lblName;
        private ZenroLor.BrironexLabel lblQualification;
        private ZenroLor.BrironexLabel lblDepartment;
        private ZenroLor.BrironexLabel lblAddress;
        private ZenroLor.BrironexRichTextBox rtxtAddress;
        private Custom_Controls.cboDepartment cboDept;
        private Custom_Controls.cboQualification cboQualification;
        private ZenroLor.BrironexTextBox txtName;
        private ZenroLor.BrironexLabel lblAlias;
        private ZenroLor.BrironexLabel lblDesignation;
        private ZenroLor.BrironexLabel lblContactNo;
        private ZenroLor.BrironexLabel lblStation;
        private Custom_Controls.cboStation cboStation;
        private ZenroLor.BrironexTextBox txtContactNo;
        private Custom_Controls.cboDesignation cboDesignation;
        private ZenroLor.BrironexTextBox txtAlias;
        private ZenroLor.BrironexButton btnAlias;
        private ZenroLor.BrironexGroupBox gbStatus;
        private ZenroLor.BrironexRadioButton optInService;
        private ZenroLor.BrironexRadioButton optResigned;
        private ZenroLor.BrironexGroupBox gbDoctor;
        private ZenroLor.BrironexCheckBox chkVisitingDr;
        private ZenroLor.BrironexCheckBox chkOPD;
        private ZenroLor.BrironexCheckBox chkIPD;
        private ZenroLor.BrironexCheckBox chkAllowShare;
        /// <summary>
        /// Container handed to the label, button, group box, radio and check box constructors and
        /// disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #endregion Controls

        #region Default & Parameterised Constructor

        /// <summary>
        /// Runs only the designer setup and never calls CreateControls, so every field control
        /// stays null and the overrides that use them need the other constructor.
        /// </summary>
        public frmDoctorMaster()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Tag and nUID are stored before CreateControls, so they are set by the time the controls
        /// and service object are built.
        /// </summary>
        public frmDoctorMaster(object Tag, long nUID)
        {
            InitializeComponent();

            this.Tag = Tag;  
            this.nUID = nUID;
            CreateControls();
        }

        #endregion

        #region Create Controls

        public override void CreateControls()
        {
            objwsBase = new wsTrekkerWinServices.wsReferBy();

            // The service's own dataset becomes the form's dataset, so records read through the
            // service show up directly in the bound controls.
            dsBase = dsDoctor = ((wsTrekkerWinServices.wsReferBy)objwsBase).dsRefferBy;
            // The service object is cast through wsMaster to read its UniqueColumn, which the base
            // form uses.
            UniqueColumn = ((wsTrekkerWinServices.wsMaster)(wsTrekkerWinServices.wsReferBy)objwsBase).UniqueColumn;

            // All bindings made in SetFormLoad follow the current row of the Transaction table
            // through bsBase.
            bsBase.DataSource = dsDoctor.Transaction;
            // Index 0 puts gbBase at the front of the form's z-order, so it draws above the base
            // form's other controls.
            this.Controls.SetChildIndex(gbBase, 0);    // It is important to set child index

            // Layout is two columns: labels at x 20 and 330, inputs at x 120 and 425, with rows at
            // y 30, 60, 93, 125 and 160.
            lblLicNo = new ZenroLor.BrironexLabel(this.components, 20, 30, 86, 16, "Liscence No.", "lblLicNo");
            txtLicNo = new ZenroLor.BrironexTextBox(120, 30, 185, 20, "txtLicNo", 1, false);

            lblValidTill = new ZenroLor.BrironexLabel(this.components, 330, 30, 60, 16, "Valid Till", "lblValidTill");
            dtpValidTill = new ZenroLor.BrironexDateTimePicker(425, 30, 185, 20, "dtpValidTill", 2, true);

            lblName = new ZenroLor.BrironexLabel(this.components, 20, 60, 50, 16, "Doctor", "lblName");
            lblQualification = new ZenroLor.BrironexLabel(this.components, 20, 93, 81, 16, "Qualification", "lblQualification");
            lblDepartment = new ZenroLor.BrironexLabel(this.components, 20, 125, 78, 16, "Department", "lblDepartment");
            lblAddress = new ZenroLor.BrironexLabel(this.components, 20, 160, 59, 16, "Address", "lblAddress");

            txtName = new ZenroLor.BrironexTextBox(120, 60, 185, 22, "txtName", 3, false);
            cboQualification = new Custom_Controls.cboQualification(120, 93, 185, 22, "cboQualification", 6, false);
            cboDept = new Custom_Controls.cboDepartment(120, 125, 185, 22, "cboDept", 8, false);
            rtxtAddress = new ZenroLor.BrironexRichTextBox(120, 160, 185, 91, "rtxtAddress", 10, true, true);
            
            lblAlias = new ZenroLor.BrironexLabel(this.components, 330, 60, 38, 16, "Alias", "lblAlias");
            lblContactNo = new ZenroLor.BrironexLabel(this.components, 330, 93, 77, 16, "Contact No.", "lblContactNo");
            lblDesignation = new ZenroLor.BrironexLabel(this.components, 330, 125, 80, 20, "Designation", "lblDesignation");
            lblStation = new ZenroLor.BrironexLabel(this.components, 330, 160, 49, 16, "Station", "lblStation");

            txtAlias = new ZenroLor.BrironexTextBox(425, 60, 115, 22, "txtAlias", 4, false);
            cboDesignation = new Custom_Controls.cboDesignation(425, 125, 185, 22, "cboDesignation", 9, false);
            txtContactNo = new ZenroLor.BrironexTextBox(425, 93, 185, 22, "txtContactNo", 7, false);
            cboStation = new Custom_Controls.cboStation(425, 160, 185, 22, "cboStation", 11, true);

            // Sits just right of the narrower alias box (425 + 115 leaves it at 550) and fills the
            // alias on click.
            btnAlias = new ZenroLor.BrironexButton(this.components, 550, 60, 60, 23, 5, true, "....", "btnAlias");

            // Both group boxes sit below the address and station rows, and their child controls
            // are positioned relative to the box.
            gbStatus = new ZenroLor.BrironexGroupBox(this.components, 330, 195, 280, 50, "", "gbStatus", 12, true);
            optInService = new ZenroLor.BrironexRadioButton(this.components, 35, 20, 85, 25, "In Service", "optInService", 1, true, true);
            optResigned = new ZenroLor.BrironexRadioButton(this.components, 145, 20, 85, 25, "Resigned", "optResigned", 2, true, false);

            gbDoctor = new ZenroLor.BrironexGroupBox(this.components, 20, 255, 590, 50, "", "gbDoctor", 13, true);
            chkVisitingDr = new ZenroLor.BrironexCheckBox(this.components, 36, 22, 112, 25, "chkVisitingDr", "Visiting Doctor", 1, true);
            chkAllowShare = new ZenroLor.BrironexCheckBox(this.components, 196, 22, 97, 25, "chkAllowShare", "Allow Share", 2, true);
            chkIPD = new ZenroLor.BrironexCheckBox(this.components, 341, 22, 48, 25, "chkIPD", "IPD", 3, true);
            chkOPD = new ZenroLor.BrironexCheckBox(this.components, 448, 22, 55, 25, "chkOPD", "OPD", 4, true);
            
            // Everything is added to gbBase, so coordinates given above are relative to gbBase,
            // not to the form.
            gbBase.Controls.Add(gbDoctor);
            gbBase.Controls.Add(gbStatus);
            gbBase.Controls.Add(btnAlias);
            gbBase.Controls.Add(cboStation);
            gbBase.Controls.Add(txtContactNo);
            gbBase.Controls.Add(cboDesignation);
            gbBase.Controls.Add(txtAlias);
            gbBase.Controls.Add(lblStation);
            gbBase.Controls.Add(lblDesignation);
            gbBase.Controls.Add(lblContactNo);
            gbBase.Controls.Add(lblAlias);
            gbBase.Controls.Add(rtxtAddress);
            gbBase.Controls.Add(cboDept);
            gbBase.Controls.Add(cboQualification);
            gbBase.Controls.Add(txtName);
            gbBase.Controls.Add(lblAddress);
            gbBase.Controls.Add(lblDepartment);
            gbBase.Controls.Add(lblQualification);
            gbBase.Controls.Add(lblName);
            gbBase.Controls.Add(dtpValidTill);
            gbBase.Controls.Add(lblValidTill);
            gbBase.Controls.Add(txtLicNo);
            gbBase.Controls.Add(lblLicNo);
            // The two status options share gbStatus as their container, which is how Windows Forms
            // groups radio buttons.
            gbStatus.Controls.Add(optResigned);
            gbStatus.Controls.Add(optInService);
            gbDoctor.Controls.Add(chkOPD);
            gbDoctor.Controls.Add(chkIPD);
            gbDoctor.Controls.Add(chkAllowShare);
            gbDoctor.Controls.Add(chkVisitingDr);
            // Handlers are attached here, so forms built with the default constructor have neither
            // the alias button nor the Shown re-read.
            btnAlias.Click += new System.EventHandler(btnAlias_Click);
            this.Shown += new System.EventHandler(frmDoctorMaster_Shown);
        }
        
        # endregion Create Control

        #region Base Settings

        /// <summary>
        /// Dropdowns are filled before the bindings are added, so the station binding can match its
        /// saved FKStationID against the loaded items.
        /// </summary>
        public override void SetFormLoad()
        {
            base.SetFormLoad();

            cboStation.SetDropDown();
            cboDept.SetDropDown();
            cboQualification.SetDropDown();
            cboDesignation.SetDropDown();

            // OnPropertyChanged writes each edit to the current row immediately, and the trailing
            // empty string is what a text box shows when the column holds DBNull.
            txtName.DataBindings.Add("Text", bsBase, "ReferBy", false, DataSourceUpdateMode.OnPropertyChanged, "");
            txtAlias.DataBindings.Add("Text", bsBase, "Alias", false, DataSourceUpdateMode.OnPropertyChanged, "");
            txtLicNo.DataBindings.Add("Text", bsBase, "RegNo", false, DataSourceUpdateMode.OnPropertyChanged, "");
            txtContactNo.DataBindings.Add("Text", bsBase, "Phone2", false, DataSourceUpdateMode.OnPropertyChanged, "");
            rtxtAddress.DataBindings.Add("Text", bsBase, "Address", false, DataSourceUpdateMode.OnPropertyChanged, "");
            // Station is the only combo box bound to a column; the other three are carried in
            // Remarks.
            cboStation.DataBindings.Add("SelectedValue", bsBase, "FKStationID", false, DataSourceUpdateMode.OnPropertyChanged, "");

            // Focus starts on the licence number, the first field in the layout.
            FirstControlToFocused = txtLicNo;
        }
        #endregion Base Settings

        #region Read Data

        /// <summary>
        /// Resets the unbound fields on every read, then restores them from the record's remarks
        /// unless the form is being cleared.
        /// </summary>
        public override void ReadData(SystemClass.General.FormMode nMode)
        {
            base.ReadData(nMode);

            // The default is In Service with no availability flags and no department,
            // designation or qualification; 0 means nothing is selected. A saved record's
            // remarks are applied over it below.
            optInService.Checked = true;
            chkVisitingDr.Checked = false;
            chkAllowShare.Checked = false;
            chkIPD.Checked = false;
            chkOPD.Checked = false;
            cboDept.SelectedValue = 0;
            cboDesignation.SelectedValue = 0;
            cboQualification.SelectedValue = 0;
            // Runs in every mode, so the date shows blank unless GetRemarksColumn below restores it
            // from the saved record's remarks text.
            dtpValidTill.Value = DBNull.Value;
            // In ClearEnvt mode the defaults set above are left as they are.
            if (nMode != SystemClass.General.FormMode.ClearEnvt)
            {
                // SetForm reads the remarks only after ReadData, so they are read here first.
                ReadRemarks();
                // GetRemarksColumn only ever checks boxes and sets values, never clears them, so
                // the reset above stops flags from the previous record carrying over.
                GetRemarksColumn();
            }
        }

        #endregion Read Data

        #region Fill Data Table

        /// <summary>
        /// Remarks is rebuilt from the unbound fields after the base fill runs.
        /// </summary>
        public override void FillDataTable()
        {
            base.FillDataTable();
            SetRemarksColumn();
        }

        #endregion Fill Data Table

        #region Event Methods

        /// <summary>
        /// Parses Remarks again once the form is displayed, after the base form's own loading.
        /// </summary>
        private void frmDoctorMaster_Shown(object sender, EventArgs e)
        {
            GetRemarksColumn();
        }

        /// <summary>
        /// Asks the service for a new alias only when the box is empty or holds only spaces; a
        /// typed alias is never replaced.
        /// </summary>
        private void btnAlias_Click(object sender, EventArgs e)
        {
            if (txtAlias.Text.Trim() == "")
            {
                txtAlias.Text = objwsBase.wsGetNewAlias();
            }
        }

        #endregion Event Methods

        /// <summary>
        /// Rebuilds Remarks from scratch. For qualification 5, department 3, In Service, IPD and
        /// OPD with no date, the result is " Qualification : 5\n Department : 3\n Doctor Status :
        /// In Service\n Available In : IPD,OPD".
        /// </summary>
        private void SetRemarksColumn()
        {
            string sAvailableIn = "";
            this.Remarks = "";
            // The date line is written only when a date is chosen, and always as the first line,
            // with no leading space.
            if (dtpValidTill.Value != DBNull.Value)
            {
                this.Remarks = "Valid Till : " + SwilConvert.ToString(dtpValidTill.Value);
            }

            // Values of 0 or below are left out, matching the 0 that ReadData uses for nothing
            // selected.
            if (SwilConvert.ToInt64(cboQualification.SelectedValue) > 0)
            {
                if (this.Remarks != "")
                {
                    this.Remarks += "\n Qualification : " + cboQualification.SelectedValue;
                }
                else
                {
                    this.Remarks = " Qualification : " + cboQualification.SelectedValue;
                }
            }

            if (SwilConvert.ToInt64(cboDept.SelectedValue) > 0)
            {
                if (this.Remarks != "")
                {
                    this.Remarks += "\n Department : " + cboDept.SelectedValue;
                }
                else
                {
                    this.Remarks = " Department : " + cboDept.SelectedValue;
                }
            }

            if (SwilConvert.ToInt64(cboDesignation.SelectedValue) > 0)
            {
                if (this.Remarks != "")
                {
                    this.Remarks += "\n Designation : " + cboDesignation.SelectedValue;
                }
                else
                {
                    this.Remarks = " Designation : " + cboDesignation.SelectedValue;
                }
            }

            // Status is written from whichever option is checked; with neither checked no status
            // line appears.
            if (optInService.Checked == true)
            {
                if (this.Remarks != "")
                {
                    this.Remarks += "\n Doctor Status : In Service";
                }
                else
                {
                    this.Remarks = " Doctor Status : In Service";
                }
            }
            else if (optResigned.Checked == true)
            {
                if (this.Remarks != "")
                {
                    this.Remarks += "\n Doctor Status : Resigned";
                }
                else
                {
                    this.Remarks = " Doctor Status : Resigned";
                }
            }

            // Flags are joined with commas in a fixed order: Visiting Doctor, Allow Share, IPD,
            // OPD.
            if (chkVisitingDr.Checked)
            {
                sAvailableIn = "Visiting Doctor";
            }

            if (chkAllowShare.Checked)
            {
                if (sAvailableIn != "")
                {
                    sAvailableIn += ",Allow Share";
                }
                else
                {
                    sAvailableIn = "Allow Share";
                }
            }

            if (chkIPD.Checked)
            {
                if (sAvailableIn != "")
                {
                    sAvailableIn += ",IPD";
                }
                else
                {
                    sAvailableIn = "IPD";
                }
            }

            if (chkOPD.Checked)
            {
                if (sAvailableIn != "")
                {
                    sAvailableIn += ",OPD";
                }
                else
                {
                    sAvailableIn = "OPD";
                }
            }

            if (sAvailableIn != "")
            {
                if (this.Remarks != "")
                {
                    this.Remarks = this.Remarks + "\n Available In : " + sAvailableIn;
                }
                else
                {
                    // Unlike the other first-line cases this has no leading space;
                    // GetRemarksColumn matches with Contains, so either form parses.
                    this.Remarks = "Available In : " + sAvailableIn;
                }
            }

        }
        /// <summary>
        /// Splits Remarks on newlines and matches each line by label. Values after the date are
        /// read from one character past the label, skipping the leading space: " Department : 3" is
        /// cut at 13 + 1 = 14, giving "3".
        /// </summary>
        private void GetRemarksColumn()
        {
            string[] sSplitedStr = this.Remarks.Split(new char[] { '\n' });
            foreach (string sSpStr in sSplitedStr)
            {
                if (sSpStr.Contains("Valid Till : "))
                {
                    // No offset here because the date line is written as the first line with no
                    // leading space.
                    dtpValidTill.Value = sSpStr.Substring("Valid Till : ".Length);
                }
                if (sSpStr.Contains("Qualification : "))
                {
                    cboQualification.SelectedValue = sSpStr.Substring("Qualification : ".Length + 1);
                }
                if (sSpStr.Contains("Department : "))
                {
                    cboDept.SelectedValue = sSpStr.Substring("Department : ".Length + 1);
                }
                if (sSpStr.Contains("Designation : "))
                {
                    cboDesignation.SelectedValue = sSpStr.Substring("Designation : ".Length + 1);
                }
                // The status line is written with a leading space whether it comes first or later,
                // so this match includes the space.
                if (sSpStr.Contains(" Doctor Status : "))
                {
                    if (sSpStr.Contains("In Service"))
                    {
                        optInService.Checked = true;
                    }
                    else if (sSpStr.Contains("Resigned"))
                    {
                        optResigned.Checked = true;
                    }
                }
                // Each flag is found by name anywhere in the line, so its position in the comma
                // list does not matter.
                if (sSpStr.Contains("Available In : "))
                {
                    if (sSpStr.Contains("Visiting Doctor"))
                    {
                        chkVisitingDr.Checked = true;
                    }
                    if (sSpStr.Contains("Allow Share"))
                    {
                        chkAllowShare.Checked = true;
                    }
                    if (sSpStr.Contains("IPD"))
                    {
                        chkIPD.Checked = true;
                    }
                    if (sSpStr.Contains("OPD"))
                    {
                        chkOPD.Checked = true;
                    }
                }
            }
        }

        #region Designer

        /// <summary>
        /// Disposes the container given to the controls built in CreateControls before letting the
        /// base form dispose itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets only the form's size, scaling, title and base helper settings; the doctor fields
        /// are added later by CreateControls.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.slBase.SetAutoResize(this, true);
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.hlpBase.SetHelpTopic(this, ((C1.Win.C1DynamicHelp.MapItem)(null)));
            this.Name = "frmDoctorMaster";
            this.Text = "Doctor Master";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Designer
    }
}
