/*
 * Edits one marketing group record through the objWsMfgMkt web service, on top of a base master
 * form that supplies nUID, dsBase, dgName, errRemark and SetForm. The base form calls ReadData
 * with a mode. Edit mode loads the single record into the controls. Any other mode loads the
 * record set and also fills dgName with every group. ValidData, then SaveData or DeleteData, copy
 * the controls into the first row of dsMfgMkt before calling the service, while the station and
 * locality combos refresh themselves and open their master forms on request.
 */
using System;
using GeneralClass;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using VelveMex;

namespace Dravevo.Inventory
{
    public partial class frmMktCompany : frmBaseMaster
    {
        public frmMktCompany()
        {
            InitializeComponent();
        }

        #region Event

        /// <summary>
        /// Both combos are refilled first, so that FillDataInControls can set SelectedValue against
        /// current items. In both branches dsMfgMkt comes from wsGetSingleMfgMkt(nUID), and
        /// FillDataTable later writes into its first table, adding a row when that table is empty.
        /// </summary>
        public override void ReadData(SystemClass.General.FormMode nMode)
        {
            UIGeneral.FillCombo(cboStation, "tblStation_Mas", "PKStationID", "Station");
            UIGeneral.FillCombo(cboLocality, "tblLocality_Mas", "PKLocalityID", "Locality");

            if (nMode == SystemClass.General.FormMode.Edit)
            {
                dsMfgMkt = objWsMfgMkt.wsGetSingleMfgMkt(nUID);
                FillDataInControls();
            }
            else
            {
                dsMfgMkt = objWsMfgMkt.wsGetSingleMfgMkt(nUID);
                dsMfgMktList = objWsMfgMkt.wsGetAllMfgGroup();

                // Binds the grid to the first table of the full list. Every column name used below
                // is looked up by name in that table.
                dgName.SetDataBinding(dsMfgMktList, dsMfgMktList.Tables[0].TableName, false);

                // Key columns are only hidden, not removed, so OnDoubleClick can still read
                // PKMktGroupID from the current row.
                dgName.Splits[0].DisplayColumns["PKMktGroupID"].Visible = false;
                dgName.Splits[0].DisplayColumns["FKStationID"].Visible = false;
                dgName.Splits[0].DisplayColumns["FKLocalityID"].Visible = false;
                dgName.Splits[0].DisplayColumns["FKUserID"].Visible = false;
                dgName.FilterBar = true;

                // Locked columns make the grid read-only for these fields; edits happen only in
                // the form controls.
                dgName.Splits[0].DisplayColumns["GroupName"].Locked = true;
                dgName.Splits[0].DisplayColumns["Pincode"].Locked = true;
                dgName.Splits[0].DisplayColumns["Address"].Locked = true;
                dgName.Splits[0].DisplayColumns["Alias"].Locked = true;
                dgName.Splits[0].DisplayColumns["Phone1"].Locked = true;
                dgName.Splits[0].DisplayColumns["Phone2"].Locked = true;
                dgName.Splits[0].DisplayColumns["FKUserID"].Locked = true;
                dgName.Splits[0].DisplayColumns["DATE_MODIFIED"].Locked = true;
                dgName.Splits[0].DisplayColumns["Station"].Locked = true;
                dgName.Splits[0].DisplayColumns["Locality"].Locked = true;
                dgName.Splits[0].DisplayColumns["Fax"].Locked = true;

                dgName.Splits[0].DisplayColumns["GroupName"].Width = 100;
                dgName.Splits[0].DisplayColumns["Pincode"].Width = 75;
                dgName.Splits[0].DisplayColumns["Address"].Width = 100;
                dgName.Splits[0].DisplayColumns["Alias"].Width = 50;
                dgName.Splits[0].DisplayColumns["Phone1"].Width = 75;
                dgName.Splits[0].DisplayColumns["Phone2"].Width = 75;
                dgName.Splits[0].DisplayColumns["FKUserID"].Width = 75;
                dgName.Splits[0].DisplayColumns["DATE_MODIFIED"].Width = 75;
                dgName.Splits[0].DisplayColumns["Station"].Width = 75;

                dgName.Columns["GroupName"].Caption = "Name";
                dgName.Columns["Pincode"].Caption = "PinCode";
                dgName.Columns["Address"].Caption = "Address";
                dgName.Columns["Alias"].Caption = "Alias";
                dgName.Columns["Phone1"].Caption = "Mobile";
                dgName.Columns["Phone2"].Caption = "Phone";
                dgName.Columns["DATE_MODIFIED"].Caption = "Date Modified";
                dgName.Columns["Station"].Caption = "Station";

                // Dates in the grid follow the application-wide date format string.
                dgName.Columns["DATE_MODIFIED"].NumberFormat = SystemClass.General.gblstrDateFormat;

                dgName.Splits[0].DisplayColumns["UserName"].Locked = true;
                dgName.Splits[0].DisplayColumns["UserName"].DataColumn.Caption = "User";
                dgName.Splits[0].DisplayColumns["UserName"].Width = 100;

                Headername = "Mkt/Mfg Master";

            }
            // dsBase points at the single-record set in both modes. FormID comes from the form's
            // Tag, set in InitializeComponent.
            dsBase = dsMfgMkt;
            FormID = SwilConvert.ToInt64(this.Tag);
            txtGroupName.Focus();

        }
        /// <summary>
        /// Checks run in order and stop at the first failure, so only one problem is flagged at a
        /// time. A blank name and a duplicate name set an errRemark message. An address containing
        /// the station text only tints both controls with SystemColors.Info;
        /// txtAddress_MouseEnter_1 shows the message for that case. For example, station "Pune"
        /// with address "12 Main Rd, Pune" is rejected. string.Contains is case-sensitive, so "12
        /// Main Rd, pune" passes. Any exception makes the data invalid.
        /// </summary>
        public override bool ValidData()
        {
            try
            {
                errRemark.Clear();
                bool bValidData = true;

                if (txtGroupName.Text.Trim().Length == 0)
                {
                    errRemark.SetError(txtGroupName, "Empty Marketing Group Name");
                    txtGroupName.Focus();
                    bValidData = false;
                }
                else if (CheckDuplicate().Length != 0)
                {
                    errRemark.SetError(txtGroupName, "Marketing Group Name Should Be Unique.");
                    txtGroupName.Focus();
                    bValidData = false;
                }
                else if (txtAddress.Text.Length > 0 && cboStation.Text.Length > 0 && (txtAddress.Text.Contains(cboStation.Text)))
                {
                    txtAddress.BackColor = System.Drawing.SystemColors.Info;
                    cboStation.EditorBackColor = System.Drawing.SystemColors.Info;
                    bValidData = false;
                }
                else
                {
                    // Colours are reset to Window only on the fully valid path, so a highlight
                    // stays until every check passes.
                    txtGroupName.BackColor = System.Drawing.SystemColors.Window;
                    txtAddress.BackColor = System.Drawing.SystemColors.Window;
                    cboStation.EditorBackColor = System.Drawing.SystemColors.Window;
                    bValidData = true;
                }
                return bValidData;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Sends the table, the name column, the typed name, the key column and the current nUID to
        /// the general service. ValidData treats any non-empty reply as a duplicate.
        /// </summary>
        string CheckDuplicate()
        {
            string[] strFind = { "tblMktGroup_Mas", "GroupName", txtGroupName.Text.ToString(), "PKMktGroupID", nUID.ToString() };
            return objWsGeneral.wsCheckDuplicate(strFind);
        }
        /// <summary>
        /// FillDataTable must run first so the row in dsMfgMkt holds the current control values.
        /// nUID is then replaced by the id the service returns.
        /// </summary>
        public override void SaveData()
        {
            FillDataTable();
            nUID = objWsMfgMkt.wsSetMfgMktAddUpd();
        }
        /// <summary>
        /// Reuses the first row when one exists, otherwise appends a new row, so dsMfgMkt never
        /// holds more than the one edited record from this method. Combo values go through
        /// SwilConvert.ToInt64. Errors are reported through GlobalError and not rethrown, so the
        /// caller still goes on to the service call.
        /// </summary>
        public override void FillDataTable()
        {
            try
            {
                DataRow dr;
                if (dsMfgMkt.Tables[0].Rows.Count > 0)
                {
                    dr = dsMfgMkt.Tables[0].Rows[0];
                }
                else
                {
                    dr = dsMfgMkt.Tables[0].NewRow();
                    dsMfgMkt.Tables[0].Rows.Add(dr);
                }

                dr["PKMktGroupID"] = nUID;
                dr["GroupName"] = txtGroupName.Text;
                dr["Alias"] = txtAlias.Text;
                dr["Address"] = txtAddress.Text;
                dr["Pincode"] = txtPincode.Text;
                dr["FKStationID"] = GeneralClass.SwilConvert.ToInt64(cboStation.SelectedValue);
                dr["FKLocalityID"] = GeneralClass.SwilConvert.ToInt64(cboLocality.SelectedValue);
                dr["Phone1"] = txtPhone1.Text;
                dr["Phone2"] = txtPhone2.Text;
                dr["Fax"] = txtFax.Text;
                // Records the logged-in user's id from the global settings on every save or
                // delete.
                dr["FKUserID"] = SystemClass.General.gblstrUserID;

            }
            catch (Exception myerrExp)
            {
                SystemClass.GlobalError.ErrorHandling(100, myerrExp, true, myerrExp.Message, "frmMkgMktMaster_FillDataTable()");
            }
        }
        /// <summary>
        /// Undo reloads the current record by nUID through the base SetForm, discarding unsaved
        /// edits.
        /// </summary>
        public override void UndoData(object sender, EventArgs e)
        {
            try
            {
                SetForm(nUID);
            }
            catch (Exception myexp)
            {
                SystemClass.GlobalError.ErrorHandling(100, myexp, true, myexp.Message, "frmMkgMktMaster_CancelData");
            }
        }
        /// <summary>
        /// Like SaveData, the row is filled before the delete call. An exception is reported and
        /// turns the result into false.
        /// </summary>
        public override bool DeleteData(object sender, EventArgs e)
        {
            Boolean bRetVal = true;
            try
            {
                FillDataTable();
                bRetVal = objWsMfgMkt.wsSetMfgMktDelete();
            }
            catch (Exception myerrExp)
            {
                SystemClass.GlobalError.ErrorHandling(100, myerrExp, true, myerrExp.Message, "frmMkgMktMaster_DeleteData");
                bRetVal = false;
            }
            return bRetVal;
        }

        #endregion

        /// <summary>
        /// A combo item whose value is "-1" works as a command: choosing it opens the station
        /// master dialog, then the list is reloaded so a newly added station appears. SelectedIndex
        /// is tested first so SelectedValue is read only when an item is selected.
        /// </summary>
        private void cboStation_ValueChange(object sender, EventArgs e)
        {
            try
            {
                if (cboStation.SelectedIndex != -1 && cboStation.SelectedValue.ToString() == "-1")
                {
                    Dravevo.CommonUI.frmStationMaster oStation = new Dravevo.CommonUI.frmStationMaster();
                    oStation.ShowDialog();
                    UIGeneral.FillCombo(cboStation, "tblStation_Mas", "PKStationID", "Station");
                }


            }
            catch (Exception myerrEx)
            {
                SystemClass.GlobalError.ErrorHandling(100, myerrEx, true, myerrEx.Message, "frmMkgMktMaster_cboStation_ValueChange");
            }
        }

        /// <summary>
        /// Reloading on every drop-down keeps the list current with stations added elsewhere.
        /// </summary>
        private void cboStation_BeforeDropDown(object sender, EventArgs e)
        {
            UIGeneral.FillCombo(cboStation, "tblStation_Mas", "PKStationID", "Station");
        }

        /// <summary>
        /// The alias text is whatever the general service generates for the Alias column of
        /// tblMktGroup_Mas; the field is overwritten without a check.
        /// </summary>
        private void btnAutoGenerate_Click(object sender, EventArgs e)
        {
            txtAlias.Text = objWsGeneral.wsGetAlias("tblMktGroup_Mas", "Alias");
        }

        private void cboLocality_ValueChange(object sender, EventArgs e)
        {
            try
            {
                // Same "-1" command pattern as the station combo, opening the locality master
                // dialog instead.
                if (cboLocality.SelectedIndex != -1 && cboLocality.SelectedValue.ToString() == "-1")
                {
                    Dravevo.CommonUI.frmLocalityMaster oLocality = new Dravevo.CommonUI.frmLocalityMaster();
                    oLocality.ShowDialog();
                    UIGeneral.FillCombo(cboLocality, "tblLocality_Mas", "PKLocalityID", "Locality");
                }
            }
            catch (Exception myerrEx)
            {
                SystemClass.GlobalError.ErrorHandling(100, myerrEx, true, myerrEx.Message, "frmMkgMktMaster_cboLocality_ValueChange");
            }
        }

        private void cboLocality_BeforeDropDown(object sender, CancelEventArgs e)
        {
            UIGeneral.FillCombo(cboLocality, "tblLocality_Mas", "PKLocalityID", "Locality");
        }

        /// <summary>
        /// Combos are refilled before SetForm so the loaded record's station and locality ids can
        /// be matched. The id comes from the hidden PKMktGroupID column of the grid's current row.
        /// </summary>
        public override void OnDoubleClick(object sender, EventArgs e)
        {
            UIGeneral.FillCombo(cboStation, "tblStation_Mas", "PKStationID", "Station");
            UIGeneral.FillCombo(cboLocality, "tblLocality_Mas", "PKLocalityID", "Locality");

            nUID = SwilConvert.ToInt64(dgName.Columns["PKMktGroupID"].CellValue(dgName.Row));
            SetForm(nUID);
        }

        /// <summary>
        /// Reads only row 0, so an empty table throws and is reported through GlobalError. A blank
        /// station id clears the selection, and otherwise the combo is selected by id. The locality
        /// branch tests the Locality text column, then selects by FKLocalityID.
        /// </summary>
        public override void FillDataInControls()
        {
            try
            {
                txtGroupName.Text = dsMfgMkt.Tables[0].Rows[0]["GroupName"].ToString();
                txtAlias.Text = dsMfgMkt.Tables[0].Rows[0]["Alias"].ToString();
                txtAddress.Text = dsMfgMkt.Tables[0].Rows[0]["Address"].ToString();
                txtPincode.Text = dsMfgMkt.Tables[0].Rows[0]["Pincode"].ToString();

                if (SwilConvert.ToString(dsMfgMkt.Tables[0].Rows[0]["FKStationID"]) == "")
                {
                    cboStation.SelectedIndex = -1;
                }
                else
                {
                    cboStation.SelectedValue = dsMfgMkt.Tables[0].Rows[0]["FKStationID"].ToString();
                }
                if (SwilConvert.ToString(dsMfgMkt.Tables[0].Rows[0]["Locality"]) == "")
                {
                    cboLocality.SelectedIndex = -1;
                }
                else
                {
                    cboLocality.SelectedValue = dsMfgMkt.Tables[0].Rows[0]["FKLocalityID"].ToString();
                }
                
                txtPhone1.Text = dsMfgMkt.Tables[0].Rows[0]["Phone1"].ToString();
                txtPhone2.Text = dsMfgMkt.Tables[0].Rows[0]["Phone2"].ToString();
                txtFax.Text = dsMfgMkt.Tables[0].Rows[0]["Fax"].ToString();

            }
            catch (Exception myexp)
            {
                SystemClass.GlobalError.ErrorHandling(100, myexp, true, myexp.Message, "frmMkgMktMaster_FillDataInControls()");
            }
        }
        private void frmMkgMktMaster_Load(object sender, EventArgs e)
        {

        }

        private void txtAddress_MouseEnter_1(object sender, EventArgs e)
        {
            // Shows the station-in-address message only while ValidData's Info highlight is
            // present and the address still contains the station text. It appears 15 pixels right
            // and below the control's origin for 1000 ms.
            if (txtAddress.BackColor == SystemColors.Info && (txtAddress.Text.Contains(cboStation.Text))) 
            {
                int t = 15;
                int i = 15;
                int duration = 1000;
                ttMfgMkt.Show("Station Already Exist In Address Part", txtAddress, t, i, duration);
            }
        }
        private void cboStation_MouseEnter_1(object sender, EventArgs e)
        {
            if (cboStation.EditorBackColor == SystemColors.Info && (txtAddress.Text.Contains(cboStation.Text)))
            {
                int t = 15;
                int i = 15;
                int duration = 1000;
                ttMfgMkt.Show("Station Already Exist In Address Part", cboStation, t, i, duration);
            }
        }
    }
}
