/*
 * Edits the client registration details. On load, the form binds the user and location lists from
 * the registration service, calls the service's read of client info, and copies the
 * SystemClass.General globals into the text boxes, checkboxes and date pickers. Register builds a
 * feature flag string from the checkboxes and validates the fields in a fixed order. If the
 * password is accepted or is a demo password, it writes the record back through the same service
 * and closes. Import refills the controls from a chosen folder, and Export writes the current
 * values to one. cExtraFlags is shared state, so SetExtraFlag must run before validating, saving
 * or exporting.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Management;

namespace Dravevo.Utilities
{
    public partial class frmBrironexRetailSys : Dravevo.Custom_Controls.BrironexForm 
    {
        /// <summary>
        /// Each form instance creates these service proxies once and reuses them in every handler.
        /// objRegistration carries all reads, writes, imports, exports and password generation for
        /// client data.
        /// </summary>
        wsTrekkerWinServices.wsLogin objWsLogin = new wsTrekkerWinServices.wsLogin();
        wsTrekkerWinServices.wsRegistration objRegistration = new wsTrekkerWinServices.wsRegistration();
        wsTrekkerWinServices.wsGeneralService objwsGeneral = new wsTrekkerWinServices.wsGeneralService();
        /// <summary>
        /// Holds the password last produced by wsGeneratePassword in ValidData, which is compared
        /// with what the user typed.
        /// </summary>
        string mPassword = string.Empty;
        /// <summary>
        /// Feature flags as one T or F letter per checkbox, padded to 20 characters by
        /// SetExtraFlag. It is still empty when the load handler passes it to the read call.
        /// </summary>
        string cExtraFlags = "";

        public frmBrironexRetailSys()
        {
            InitializeComponent();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmBrironexRetailSys_Load(object sender, EventArgs e)
        {
            objwsGeneral.wsGetMsgDtl();
            SystemClass.General.GetSystemDefault(Application.StartupPath);
            //Set BusinessType Combo
            SetBusinessTypeCombo();

            //Fill NoOfUsers
            DataSet dtUsers = objRegistration.wsGetNoOfUsersTable();
            // Both lists must be bound before FillControls sets SelectedValue, or there is no row
            // for the stored count to match. Each returned table is expected to have DisplayValue
            // and Value columns.
            cboUsers.DataSource = dtUsers.Tables[0];
            cboUsers.DisplayMember = "DisplayValue";
            cboUsers.ValueMember = "Value";

            //Fill NoOfLocations
            DataSet dtLoc = objRegistration.wsGetNoOfLocTable();
            cboLocations.DataSource = dtLoc.Tables[0];
            cboLocations.DisplayMember = "DisplayValue";
            cboLocations.ValueMember = "Value";

            // Reads the stored client info with the still-empty flag string, and only then copies
            // the globals into the controls.
            objRegistration.wsReadClientInfo(212, @"\SWILRETAIL.EXE", SystemClass.General.gblstrVerTag, cExtraFlags, true);
            FillControls();
        }

        private void FillControls()
        {
            // Release is shown read-only from the global version number. Password generation uses
            // that same global, not this box.
            txtRegRelease.Enabled         = false;
            txtRegRelease.Text            = SystemClass.General.gblstrVersionNo;
            txtRegSrNo.Text               = SystemClass.General.gblstrRegSrNo;
            txtRegKey.Text                = SystemClass.General.gblstrRegKey;
            txtRegTo.Text                 = SystemClass.General.gblstrRegTo;
            txtRegAddress.Text            = SystemClass.General.gblstrRegAddress;
            txtRegStation.Text            = SystemClass.General.gblstrRegStation; 

            // A combo is only selected when a stored value exists, so it stays unselected
            // otherwise. ValidData then rejects an unselected users or locations combo.
            if (SystemClass.General.gblstrRegUsers != null)
            {
                cboUsers.SelectedValue = SystemClass.General.gblstrRegUsers;
            }
            if (SystemClass.General.gblstrRegLocations != null)
            {
                cboLocations.SelectedValue = SystemClass.General.gblstrRegLocations;
            }

            // An empty stored password is shown as 99999999, which ValidData treats like a blank
            // one and answers with DEMO.
            txtRegPassword.Text           = SystemClass.General.gblstrRegPassword == "" ? "99999999" : SystemClass.General.gblstrRegPassword;
            cboBusinessType.SelectedValue = SystemClass.General.gblstrRegBusinessType;
            chkWebConfig.Checked          = SystemClass.General.gblboolIsWebConfig;
            chkRetail.Checked             = SystemClass.General.gblboolIsRetail;
            chkDistribution.Checked       = SystemClass.General.gblboolIsDistribution;
            chkManufacturing.Checked      = SystemClass.General.gblboolIsManufacturing;
            chkPayroll.Checked            = SystemClass.General.gblboolIsPayRoll;
            chkService.Checked            = SystemClass.General.gblboolIsServInv;
            chkCounterMgmt.Checked        = SystemClass.General.gblboolIsCounterMgmt;
            chkAccounts.Checked           = SystemClass.General.gblboolIsAccounts;

            dtpValidTill.Value            = GeneralClass.SwilConvert.ToDateTime(SystemClass.General.gbldtValidTill);
            dtpAscDueDate.Value = GeneralClass.SwilConvert.ToDateTime(SystemClass.General.gbldtAscDueDate);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            string cOK = "";
            // Flags are rebuilt from the checkboxes first because ValidData feeds them into
            // password generation and SaveForm writes them. OK and DEMO both save and close; NOTOK
            // leaves the form open with focus on the offending field.
            SetExtraFlag();
            cOK = ValidData();
            if (cOK == "OK" || cOK == "DEMO")
            {
                SaveForm();
                this.Close();
            }
        }

        private void SetExtraFlag()
        {
            // Letter order is WebConfig, Retail, Distribution, Manufacturing, Payroll, Service,
            // CounterMgmt, Accounts. For example, with only WebConfig and Retail checked this
            // gives TTFFFFFF, which is then padded with F to 20 characters. Reordering these lines
            // changes the string passed to password generation.
            cExtraFlags = "";
            cExtraFlags += chkWebConfig.Checked ? "T" : "F";
            cExtraFlags += chkRetail.Checked ? "T" : "F";
            cExtraFlags += chkDistribution.Checked ? "T" : "F";
            cExtraFlags += chkManufacturing.Checked ? "T" : "F";
            cExtraFlags += chkPayroll.Checked ? "T" : "F";
            cExtraFlags += chkService.Checked ? "T" : "F";
            cExtraFlags += chkCounterMgmt.Checked ? "T" : "F";
            cExtraFlags += chkAccounts.Checked ? "T" : "F";

            cExtraFlags = cExtraFlags.PadRight(20, 'F');
        }

        private void SaveForm()
        {
            try
            {
                // Name, address and station are packed into one fixed-width field, padded to 40,
                // 150 and 20 with single spaces between. Text within the boxes' MaxLength
                // therefore gives 40+1+150+1+20 = 212 characters. The business type sent is the
                // hidden code column of the current row, not its display name.
                objRegistration.wsWriteClientInfo(   212, 
                                                    SystemClass.General.gblstrVerTag, 
                                                    txtRegSrNo.Text,
                                                    (txtRegTo.Text.PadRight(40) + " " + txtRegAddress.Text.PadRight(150) + " " + txtRegStation.Text.PadRight(20)),
                                                    @"\SWILRETAIL.EXE",
                                                    txtRegKey.Text,
                                                    cExtraFlags,
                                                    dtpValidTill.Value,
                                                    cboUsers.SelectedValue.ToString(),
                                                    txtRegPassword.Text,
                                                    cboLocations.SelectedValue.ToString(),
                                                    cboBusinessType.Columns[1].Value.ToString(),
                                                    dtpAscDueDate.Value
                                                  );
            }
            catch (Exception Ex)
            {
                // Failures are reported through the global handler, and btnOk_Click closes the
                // form afterwards either way.
                SystemClass.GlobalError.ErrorHandling("NtValid", Ex, true, Ex.Message, "frmBriroNexRetailSys_SaveForm()");
            }
        }

        public string ValidData()
        {
            // Checks run in a fixed order and stop at the first failure, which shows its message
            // key, focuses the field and returns NOTOK.
            if (txtRegSrNo.Text == "")
            {
                SystemClass.GlobalError.Show("SerialNo");
                txtRegSrNo.Focus();
                return "NOTOK";
            }
            if (txtRegTo.Text == "")
            {
                SystemClass.GlobalError.Show("RegName");
                txtRegTo.Focus();
                return "NOTOK";
            }
            if (txtRegAddress.Text == "")
            {
                SystemClass.GlobalError.Show("Address");
                txtRegAddress.Focus();
                return "NOTOK";
            }
            if (txtRegStation.Text == "")
            {
                SystemClass.GlobalError.Show("Station");
                txtRegStation.Focus();
                return "NOTOK";
            }
            if (txtRegKey.Text == "")
            {
                SystemClass.GlobalError.Show("RegKey");
                txtRegKey.Focus();
                return "NOTOK";
            }
            if (cboUsers.SelectedIndex == -1)
            {
                SystemClass.GlobalError.Show("NoOfUsers");
                cboUsers.Focus();
                return "NOTOK";
            }
            if (cboLocations.SelectedIndex == -1)
            {
                SystemClass.GlobalError.Show("NoOfLoc");
                cboLocations.Focus();
                return "NOTOK";
            }
            if (dtpValidTill.ValueIsDbNull)
            {
                SystemClass.GlobalError.Show("EmptyValidTill");
                dtpValidTill.Focus();
                return "NOTOK";
            }
            if (dtpAscDueDate.ValueIsDbNull)
            {
                SystemClass.GlobalError.Show("EmptyAMCDate");
                dtpAscDueDate.Focus();
                return "NOTOK";
            }

            // Only the date parts are compared, so valid-till may equal the ASC due date but not
            // pass it. A valid-till nine days after the due date fails; the same day passes.
            DateTime dtValidTill = GeneralClass.SwilConvert.ToDateTime(dtpValidTill.Value);
            if (dtValidTill.Date > GeneralClass.SwilConvert.ToDateTime(dtpAscDueDate.Value).Date)
            {
                SystemClass.GlobalError.Show("InvalidValidTill");
                dtpValidTill.Focus();
                return "NOTOK";
            }


            // A blank or 99999999 password skips generation and is accepted as a demo
            // registration.
            if (txtRegPassword.Text == "" || txtRegPassword.Text == "99999999")
            {
                SystemClass.GlobalError.Show("Demo");
                return "DEMO";
            }

            // The service derives the expected password from the typed fields, the global version
            // number, the flag string and both dates. The result is compared exactly with the
            // entered text, which the box forces to upper case.
            mPassword = objRegistration.wsGeneratePassword(txtRegSrNo.Text,
                                                           txtRegTo.Text,
                                                           txtRegAddress.Text,
                                                           txtRegStation.Text,
                                                           txtRegKey.Text,
                                                           GeneralClass.SwilConvert.ToString(cboUsers.SelectedValue),
                                                           SystemClass.General.gblstrVersionNo,
                                                           cExtraFlags,
                                                           dtpValidTill.Value,
                                                           GeneralClass.SwilConvert.ToString(cboLocations.SelectedValue),
                                                           dtpAscDueDate.Value);
            if (txtRegPassword.Text != mPassword)
            {
                SystemClass.GlobalError.Show("PassInCorr");
                return "NOTOK";
            }
            // Only a matching password reaches the ASC due-date warnings.
            ChkAscDueDate();
            return "OK";
        }

        private void cboBusinessType_BeforeOpen(object sender, CancelEventArgs e)
        {
            SetBusinessTypeCombo();
        }

        private void SetBusinessTypeCombo()
        {
            // The list is filled only while empty, so repeated BeforeOpen calls don't add
            // duplicate rows. Each item is split on the ';' separator into a shown name column and
            // a hidden one-letter code column that serves as the value.
            if (cboBusinessType.ListCount == 0)
            {
                cboBusinessType.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
                cboBusinessType.AddItem("Restaurant;R");
                cboBusinessType.AddItem("Departmental Store;D");
                cboBusinessType.AddItem("Medical Store;M");
                cboBusinessType.AddItem("Garment Shop;G");
                cboBusinessType.AddItem("Electroincs & Mobile Shop;E");
                cboBusinessType.AddItem("Shoes Shop;S");
                cboBusinessType.DisplayMember = cboBusinessType.Columns[0].DataField;
                cboBusinessType.ValueMember = cboBusinessType.Columns[1].DataField;
                cboBusinessType.AutoSelect = true;
                cboBusinessType.Splits[0].DisplayColumns[0].ColumnDivider.Style = C1.Win.C1List.LineStyleEnum.None;
                cboBusinessType.Splits[0].DisplayColumns[0].AutoSize();
                cboBusinessType.Splits[0].HScrollBar.Style = C1.Win.C1List.ScrollBarStyleEnum.None;
                cboBusinessType.Splits[0].DisplayColumns[1].Visible = false;
            }
        }

        private void ChkAscDueDate()
        {
            if (GeneralClass.SwilConvert.ToString(dtpAscDueDate.Value) != "")
            {
                TimeSpan span = GeneralClass.SwilConvert.ToDateTime(dtpAscDueDate.Value).Subtract(DateTime.Today.Date);

                // No warning is shown when both the current period's from and to dates lie before
                // the due date.
                if (SystemClass.General.gbldtCurrFRDate < GeneralClass.SwilConvert.ToDateTime(dtpAscDueDate.Value).Date
                    && SystemClass.General.gbldtCurrTODate < GeneralClass.SwilConvert.ToDateTime(dtpAscDueDate.Value).Date)
                {
                    return;
                }

                // On or after the due date the services-discontinued message is shown; otherwise a
                // due date within 30 days shows the payment reminder. For example, a due date 19
                // days and some hours ahead gives span.Days 19 and the reminder. Each message gets
                // the first 16 characters of one formatted form of the due date.
                if (DateTime.Today.Date >= GeneralClass.SwilConvert.ToDateTime(dtpAscDueDate.Value).Date)
                {
                    SystemClass.GlobalError.Show("ASCChrgDueFrom", GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDateTime(dtpAscDueDate.Value).GetDateTimeFormats()[103]).Substring(0, 16), "Services Discountinued");
                }
                else if (span.Days <= 30)
                {
                    SystemClass.GlobalError.Show("ASCChrgDueOn", GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDateTime(dtpAscDueDate.Value).GetDateTimeFormats()[103]).Substring(0, 16), "Pay Your AMC Charges");
                }
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            FolderBrowserDll.ShellBrowserForFolderDialog FDialog = new FolderBrowserDll.ShellBrowserForFolderDialog();
            FDialog.ShowDialog();

            // A blank display name means no folder was chosen, so nothing is imported. After
            // import the controls are refilled from the globals, and the flags passed are whatever
            // SetExtraFlag last built, or empty.
            if (FDialog.DisplayName.Trim() != "")
            {
                objRegistration.wsImportClientInfo(FDialog.FullName, 212, @"\SWILRETAIL.EXE", SystemClass.General.gblstrVerTag, cExtraFlags, true);
                FillControls();
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            FolderBrowserDll.ShellBrowserForFolderDialog FDialog = new FolderBrowserDll.ShellBrowserForFolderDialog();
            FDialog.ShowDialog();

            if (FDialog.DisplayName.Trim() != "")
            {
                // Flags are rebuilt from the current checkboxes, then the same values SaveForm
                // writes are exported to the chosen folder, without running ValidData first.
                SetExtraFlag();
                objRegistration.ExportClientInfo(FDialog.FullName,
                                                 212, 
                                                SystemClass.General.gblstrVerTag,
                                                txtRegSrNo.Text,
                                                (txtRegTo.Text.PadRight(40) + " " + txtRegAddress.Text.PadRight(150) + " " + txtRegStation.Text.PadRight(20)),
                                                @"\SWILRETAIL.EXE",
                                                txtRegKey.Text,
                                                cExtraFlags,
                                                dtpValidTill.Value,
                                                cboUsers.SelectedValue.ToString(),
                                                txtRegPassword.Text,
                                                cboLocations.SelectedValue.ToString(),
                                                cboBusinessType.Columns[1].Value.ToString(),
                                                dtpAscDueDate.Value
                                              );
            }
        }
    }
}
