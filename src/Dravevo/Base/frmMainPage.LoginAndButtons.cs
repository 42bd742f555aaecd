/*
 * Runs the main window's login sequence and manages the taskbar strip of buttons for pinned and
 * open forms. Login loads settings and tests the database connection, offering a backup dialog if
 * that fails. It then checks the lock and the credentials, handles the license agreement, location
 * choice and counter opening balance, and finally starts menus, reminders, backups and the
 * background worker. Each taskbar button's Tag holds a form ID, followed by "@handle" for each
 * open window of that form. SetDynamicButtonLayout saves the layout through wsSetRibbonLayout and
 * GetDynamicButtons rebuilds buttons from it. The handlers share the fields tsbButton,
 * tsbTemporary, item and TempForm, so CTMSRemove_ItemClicked acts on the item that
 * tsbButton_MouseUp stored.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.IO;

using GeneralClass;
using VelveMex;
using SystemClass;

using Dravevo.CommonUI;
using Dravevo.Account;
using Dravevo.Utilities;
using C1.Win.C1FlexGrid;

using wsTrekkerWinServices;

using ZenroLor;



namespace Dravevo.Base
{
    public partial class frmMainPage : Form
    {
        #region Events
        #region 'Login'

        /// <summary>
        /// The login button is disabled on entry. Only the failed-credential, license-declined and
        /// connection-failure paths enable it again; a successful login leaves it disabled.
        /// </summary>
        public void Login()
        {
            bool flg = false;
            btnLogin.Enabled = false;

            if (ValidData() == true)
            {
                
                ////'Getting General Setting from XML File
                General.GetSystemDefault(Application.StartupPath);
                // GetSystemDefault must run first because the server, user, password and database
                // globals passed here are filled from the settings it reads.
                flg = objWsLogin.wsTestConnection(General.gblstrServerName, General.gblstrUID, General.gblstrPassword, General.gblstrDBName, false);

                if (flg == false)
                {
                    // When the connection test fails, the backup-files dialog gets a chance to
                    // provide a usable database, and its flag decides whether login continues.
                    frmDBBackUpFiles ofrmDBBackUpFiles = new Dravevo.Utilities.frmDBBackUpFiles();
                    ofrmDBBackUpFiles.ShowDialog();
                    flg = ofrmDBBackUpFiles.flag;
                }
                if (flg == true)
                {
                    if (objWsLogin.wsValidateLock("", "", "", "", true) == true)
                    {
                        // The returned value drives the rest of the method: a positive value is a
                        // valid user, -1 goes to the branch lock loop below, and anything else
                        // clears the password for a retry.
                        UserId = objWsLogin.wsValidateLogin(txtUserName.Text, txtPassword.Text);
                        objwsGeneral.wsGetMsgDtl();

                        if ((General.gblboolShowLicAgr == true && UserId > 0) || (UserId > 0 && General.gblboolLicAgrFirstTime == true))
                        {
                            frmLicenseAgreement LicFrm = new Utilities.frmLicenseAgreement();
                            LicFrm.ShowDialog();

                            // If the flag is still set after the dialog closes, login stops and
                            // this main form closes.
                            if (General.gblboolShowLicAgr == true)
                            {
                                btnLogin.Enabled = true;
                                this.Close();
                                return;
                            }
                            else
                            {
                                // Clears the first-time flag and saves only that one setting. The
                                // clone copies the schema without rows, so the service receives a
                                // single row. That row is either the existing LicenseAgreement
                                // row, with its third column updated (which also changes it in
                                // dsSysDefault), or a new row with key 0 for the current user.
                                General.gblboolLicAgrFirstTime = false;
                                DataSet TemdsSysDefault = General.dsSysDefault.Clone();
                                DataRow[] TmpRow = ((BrironexDataSet)General.dsSysDefault).Tables[0].Select("SysDefKey = 'LicenseAgreement'");
                                if (TmpRow.Length > 0)
                                {
                                    TmpRow[0][2] = General.gblboolLicAgrFirstTime;
                                    TemdsSysDefault.Tables[0].Rows.Add(TmpRow[0].ItemArray);
                                }
                                else
                                {
                                    DataRow dr = TemdsSysDefault.Tables[0].NewRow();
                                    dr["PKSysDefID"] = 0;
                                    dr["SysDefKey"] = "LicenseAgreement";
                                    dr["SysDefValue"] = General.gblboolLicAgrFirstTime;
                                    dr["FKUserID"] = General.gblstrUserID;
                                    TemdsSysDefault.Tables[0].Rows.Add(dr);
                                }
                                // AcceptChanges marks the added row as unchanged, so the copy
                                // carries no pending-change state when it is sent.
                                TemdsSysDefault.AcceptChanges();
                                objwsGeneral.wsSetOnlySystemDefault(TemdsSysDefault, false);
                            }
                        }

                        if (UserId > 0)
                        {

                            ChkAscDueDate();

                            DataSet dsBranch = objStockLocation.wsGetAllStockLocWithDataBase(UserId);

                            // The location list is offered only when at least one stock location
                            // names a database. If the user picks one, the original ID is kept in
                            // MasterUserID and UserId is replaced by the location-level validation
                            // result, which the following checks use.
                            if (dsBranch.Tables[0].Select("isnull(DataBaseName,'')<>''").Length > 0)
                            {
                                frmLocation = new Dravevo.Utilities.frmLocationList(UserId);
                                frmLocation.ShowDialog();
                                if (frmLocation.UserID > 0)
                                {
                                    MasterUserID = UserId;

                                    UserId = objWsLogin.wsValidateLocation(txtUserName.Text, txtPassword.Text);
                                }

                            }

                        }

                        //'Get Values for System Default Variables
                        if (UserId > 0)
                        {
                            DataSet dsReRegCheck = objWsLogin.wsChkDiscUpd();
                            // The re-registration dialog appears only when the check returns at
                            // least one row; null or empty results are skipped.
                            if (dsReRegCheck != null && dsReRegCheck.Tables.Count > 0 && dsReRegCheck.Tables[0].Rows.Count > 0)
                            {
                                frmDiscUpd f = new frmDiscUpd(dsReRegCheck);
                                f.ShowDialog();
                            }
                            txtUserName.Text = "";
                            txtPassword.Text = "";

                            objwsUserMaster.wsGetUniqueData(UserId);

                            // The four scheduler permissions come from the first row of the user
                            // record loaded just above, so that row must exist.
                            this.AllowBirthday = GeneralClass.SwilConvert.ToBoolean(objwsUserMaster.dsEmpUser.Transaction.Rows[0]["RunSchBirthday"]);
                            this.AllowTransaction = GeneralClass.SwilConvert.ToBoolean(objwsUserMaster.dsEmpUser.Transaction.Rows[0]["RunSchTransaction"]);
                            this.AllowReports = GeneralClass.SwilConvert.ToBoolean(objwsUserMaster.dsEmpUser.Transaction.Rows[0]["RunSchReports"]);
                            this.AllowUserDefine = GeneralClass.SwilConvert.ToBoolean(objwsUserMaster.dsEmpUser.Transaction.Rows[0]["RunSchUserDefForm"]);

                            frmCounterOpBal ofrmCounteropBal = null;

                            // Counter management is turned off globally when neither
                            // cash-at-payment nor cash-at-sales counters are in use. For example,
                            // with all three flags false the flag becomes true, the
                            // opening-balance dialog is skipped and IsValid becomes true.
                            if ((General.gblboolNoCounterManagement == false && General.gblboolCashAtPaymentCounter == false) && (General.gblboolCashAtSalesCounter == false))
                            {
                                General.gblboolNoCounterManagement = true;
                            }

                            if (General.gblboolNoCounterManagement == false)
                            {
                                ofrmCounteropBal = new Dravevo.Account.frmCounterOpBal();
                                ofrmCounteropBal.ShowDialog();

                            }

                            // ofrmCounteropBal is always non-null here when counter management is
                            // on, because it was created just above. The two branches together
                            // cover every case, so IsValid is always assigned.
                            if (General.gblboolNoCounterManagement == true || (General.gblboolNoCounterManagement == false && ofrmCounteropBal.IsOK))
                            {
                                IsValid = true;

                            }
                            else if (General.gblboolNoCounterManagement == false && ofrmCounteropBal.IsOK == false)
                            {
                                IsValid = false;
                            }
                            DateTime CurrentDate = System.DateTime.Now;
                            // This only warns when today is past the end of the current financial
                            // year; login carries on.
                            if (CurrentDate.Date > General.gbldtCurrTODate)
                            {
                                GlobalError.Show("FinYearOut", "Date", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }

                            
                            // The directory must exist before DirectoryInfo.GetFiles is called
                            // below, which would otherwise throw DirectoryNotFoundException.
                            if (Directory.Exists(General.Backupdir) == false)
                            {
                                Directory.CreateDirectory(General.Backupdir);
                            }
                            if (IsValid)
                            {
                                SetMenu();

                                // The branch check runs only for a non-zero branch number with
                                // more than one registered location. A non-empty result is shown
                                // as a message.
                                if (General.gblstrBranchNo != 0 && SwilConvert.ToInt16(General.gblstrRegLocations) > 1)
                                {
                                    string lstrLocation = "";
                                    wsStockLocation objwsStockLocation = new wsTrekkerWinServices.wsStockLocation();
                                    lstrLocation = objwsStockLocation.wsCheckStockLocBranch();
                                    if (lstrLocation != "")
                                    {
                                        GlobalError.Show("chkStkLocBranch", lstrLocation, "Branch Check", MessageBoxButtons.OK);
                                    }

                                }
                                DirectoryInfo Bdir = new DirectoryInfo(General.Backupdir);
                                FileInfo[] fBFile = Bdir.GetFiles();
                                // Any file left in the backup directory triggers the recovery
                                // dialog before normal work starts.
                                if (fBFile.Length > 0)
                                {
                                    frmRecoverData objRecover = new frmRecoverData();
                                    objRecover.ShowDialog();
                                }

                                // A non-zero FKFormID on the user record opens that form straight
                                // after login.
                                if (SwilConvert.ToInt64(objwsUserMaster.dsEmpUser.Transaction.Rows[0]["FKFormID"]) != 0)
                                {
                                    this.FormInfo(SwilConvert.ToString(objwsUserMaster.dsEmpUser.Transaction.Rows[0]["FKFormID"]));
                                }
                                SendRALBETO();
                                SendEmail();
                                UploadDownloadAWACS();

                                //'Function Call to Set Reminders
                                this.SetReminder();

                                //'Function Call to Schedule Backup
                                if (General.gbldecimalScheduleBackup > 0)
                                {
                                    this.ScheduleBackup();
                                }
                                // RunWorkerAsync throws InvalidOperationException while the worker
                                // is still running, for example after a second login, so it is
                                // started only when idle.
                                if (!bgWorker.IsBusy)
                                {
                                    bgWorker.RunWorkerAsync();
                                }
                            }
                            else
                            {
                                // Reached when the counter opening-balance dialog was not
                                // confirmed.
                                SetFormLoad();
                            }

                            SetTiileText();
                        }
                        else if (UserId == -1)
                        {
                                // For each location row with a branch whose name, address or
                                // station differs from the registered name, the lock is checked
                                // with that branch's details. Each branch that fails opens
                                // BranchMaster in close mode.
                                foreach (DataRow dr in General.gbldsUserLocation.Tables[0].Rows)
                                {
                                    if (SwilConvert.ToInt64(dr["FKBranchID"]) > 0)
                                    {
                                        if (General.gblstrRegTo != SwilConvert.ToString(dr["BranchName"]) || General.gblstrRegTo != SwilConvert.ToString(dr["BranchAddress"]) || General.gblstrRegTo != SwilConvert.ToString(dr["BranchStation"]))
                                        {
                                            if (!objWsLogin.wsValidateLock(SwilConvert.ToString(dr["BranchName"]), SwilConvert.ToString(dr["BranchAddress"]), SwilConvert.ToString(dr["BranchStation"]), SwilConvert.ToString(dr["BranchPassword"]), false))
                                            {
                                                    BranchMaster objBranchMaster = new BranchMaster(General.Master.StockLocationSecAdd, SwilConvert.ToInt64(dr["FKBranchID"]));
                                                    objBranchMaster.CloseForm = true;
                                                    objBranchMaster.ShowDialog();
                                            }
                                        }
                                    }
                                }
                        }
                        else
                        {
                            // Any other result keeps the user name but clears the password and
                            // selects the name for retyping.
                            txtPassword.Text = "";
                            btnLogin.Enabled = true;
                            txtUserName.Focus();
                            txtUserName.SelectAll();
                        }

                    }

                }
                else
                {
                    // Reached when neither the connection test nor the backup dialog produced a
                    // usable database.
                    GlobalError.Show("DemOver", "Logon Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtUserName.Focus();
                    btnLogin.Enabled = true;

                }

            }

        }

        #endregion
        /// <summary>
        /// Rebuilds the pinned buttons from the saved "DynamicButton" layout. Each row's Tag and
        /// DynamicButton columns, written by SetDynamicButtonLayout, become a button created in
        /// pinned mode (zero handle).
        /// </summary>
        private void GetDynamicButtons()
        {
            string strResult = "";
            DataSet dsGenSetting = new DataSet();

            //Remove old buttons
            //for Clearing previous buttons created dynamically:
            int N = tsMainBar.Items.Count;
            // Removing at index 2 repeatedly clears everything after the first two fixed items.
            // For example, with 5 items, i runs 2 to 4, three removals leave 2 items.
            for (int i = 2; i <= N-1; i++)
            {
                tsMainBar.Items.RemoveAt(2);
            }
            

            strResult = objwsGeneral.wsGetRibbonLayout(this.Name, "DynamicButton");

            if (strResult != string.Empty)
            {
                // The layout string is parsed as XML through a stream; an empty result leaves the
                // strip with only the fixed items.
                System.IO.MemoryStream Stream = new System.IO.MemoryStream(System.Text.Encoding.ASCII.GetBytes(strResult));
                Stream.Position = 0;
                dsGenSetting.ReadXml(Stream);

                if (dsGenSetting.Tables.Count > 0)
                {
                    foreach (DataRow dr in dsGenSetting.Tables[0].Rows)
                    {
                        CreateDynamicButton(SwilConvert.ToString(dr["Tag"]), SwilConvert.ToString(dr["DynamicButton"]),new IntPtr());
                    }
                }
            }
        }

        /// <summary>
        /// Works in two modes chosen by fhandle. A zero handle creates a pinned button
        /// (AccessibleName "TaskBar"). A non-zero handle records an open window of form ID, either
        /// on an existing button or on a new open-form button.
        /// </summary>
        private void CreateDynamicButton(string ID, string DynamicButtonText, IntPtr fhandle)
        {
            //To create Button At First
            if (fhandle == IntPtr.Zero)
            {
                InitializetsbButton(ID);
                tsbButton.AccessibleName = "TaskBar";

                DataRow[] drRights;
                // The button text comes from the selected tree node when there is one, otherwise
                // from DynamicButtonText. When the rights table lists a shortcut for the form, it
                // is appended to the tooltip, e.g. "Sales (F5)".
                if (tvPrgmList.SelectedNode != null)
                {
                    tsbButton.Text = tvPrgmList.SelectedNode.Text;
                    drRights = General.gbldsRights.Tables[0].Select("FKFormId=" + ID);
                    tsbButton.ToolTipText = tvPrgmList.SelectedNode.Text;
                    if (drRights.Length > 0)
                    {
                        if (SwilConvert.ToString(drRights[0]["Shortcut"]) != string.Empty)
                        {
                            tsbButton.ToolTipText = tsbButton.ToolTipText + " (" + SwilConvert.ToString(drRights[0]["Shortcut"]) + ")";
                        }
                    }
                }
                else
                {
                    tsbButton.Text = DynamicButtonText;
                    drRights = General.gbldsRights.Tables[0].Select("FKFormId=" + ID);
                    tsbButton.ToolTipText = DynamicButtonText;
                    if (drRights.Length > 0)
                    {
                        if (SwilConvert.ToString(drRights[0]["Shortcut"]) != string.Empty)
                        {
                            tsbButton.ToolTipText = tsbButton.ToolTipText + " (" + SwilConvert.ToString(drRights[0]["Shortcut"]) + ")";
                        }
                    }
                }
            }
            //To Open The Form
            else
            {
                if (tsMainBar.Items.ContainsKey(ID))
                {
                    // The existing button gets another "@handle" segment. Orange marks the first
                    // window, when Tag is still the bare ID. DarkGoldenrod marks further windows,
                    // when the first segment matches. For example, "12" becomes "12@1001"
                    // (orange), then "12@1001@2002" (DarkGoldenrod).
                    tsbTemporary = (BrironexToolStripButton)tsMainBar.Items[tsMainBar.Items.IndexOfKey(ID)];

                    TempForm = GetForm(fhandle);
                    // A quarter-scale snapshot of the window is stored under the handle's text for
                    // the hover tooltip.
                    SuperTooltip.Images.Add(new C1.Win.C1SuperTooltip.ImageEntry(SwilConvert.ToString(fhandle), GetControlImage(TempForm, 0.25f)));

                    if (SwilConvert.ToString(tsbTemporary.Tag) == ID)
                    {
                        tsbTemporary.BackColor = Color.Orange;
                    }
                    else if (SwilConvert.ToString(tsbTemporary.Tag).Split('@')[0] == ID)
                    {
                        tsbTemporary.BackColor = Color.DarkGoldenrod;
                    }
                    tsbTemporary.Tag += "@" + fhandle;
                }
                else
                {
                    // Open-form buttons have AutoToolTip false, which keeps SetDynamicButtonLayout
                    // from saving them. Their Tag becomes "ID@handle" because InitializetsbButton
                    // already set it to the ID.
                    InitializetsbButton(ID);
                    tsbButton.ImageTransparentColor = Color.Magenta;
                    tsbButton.Text = DynamicButtonText;
                    tsbButton.AccessibleName = "OpenForm";
                    tsbButton.AutoToolTip = false;
                    tsbButton.BackColor = Color.Orange;

                    TempForm = GetForm(fhandle);
                    SuperTooltip.Images.Add(new C1.Win.C1SuperTooltip.ImageEntry(SwilConvert.ToString(fhandle), GetControlImage(TempForm, 0.25f)));

                    tsbButton.Tag += "@" + fhandle;
                }

                // The window state is recorded by handle so a left click can restore a minimized
                // window to it. Dictionary.Add throws for a handle that is already present, so
                // each handle can be registered only once.
                DictionaryWindowState.Add(TempForm.Handle, TempForm.WindowState);
            }
        }
        private void InitializetsbButton(string ImgName)
        {
            tsbButton=new BrironexToolStripButton(components,35,40,ImgName,"","");
            tsbButton.MouseUp+=new MouseEventHandler(tsbButton_MouseUp);
            tsbButton.MouseHover+=new EventHandler(tsbButton_MouseHover);
            tsbButton.MouseLeave+=new EventHandler(tsbButton_MouseLeave);

            tsbButton.AutoSize = false;
            tsbButton.DisplayStyle = ToolStripItemDisplayStyle.Image;

            tsbFormAddImage(tsbButton, ImgName); //imagelist add image
            tsMainBar.Items.Add(tsbButton);

            tsbButton.Tag = ImgName;
        }
        private void btnOptions_Click(object sender, EventArgs e)
        {
            if (mnuOptions.Visible == true)
            {
                mnuOptions.Visible = false;
            }
            else
            {
                // Places the menu 90 pixels left of the panel's width, overlapping 10 pixels into
                // the strip above. Selecting the first item lets the keyboard navigate at once.
                mnuOptions.Location = new Point(pnlMainList.Width - 90, tsMainBar.Location.Y - mnuOptions.Height + 10);
                mnuOptions.Visible = true;
                mnuOptions.Items[0].Select();
            }
        }
        private void btnOptions_Leave(object sender, EventArgs e)
        {
            mnuOptions.Visible = false;
        }
        /// <summary>
        /// Hovering toggles the menu exactly like a click.
        /// </summary>
        private void btnOptions_MouseHover(object sender, EventArgs e)
        {
            if (mnuOptions.Visible == true)
            {
                mnuOptions.Visible = false;
            }
            else
            {
                mnuOptions.Location = new Point(pnlMainList.Width - 90, tsMainBar.Location.Y - mnuOptions.Height + 10);
                mnuOptions.Visible = true;
                mnuOptions.Items[0].Select();
            }
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            // CloseApp is set before LogOff runs, unlike the Change User menu, which calls
            // SetLogOff.
            CloseApp = true;
            LogOff();
        }
        private void tsbStart_Click(object sender, EventArgs e)
        {
            StartMethod();
        }
        public void StartMethod()
        {
            // Puts the start panel directly above the strip and adds the main picture to it again.
            pnlMainList.Location = new Point(tsMainBar.Location.X, tsMainBar.Location.Y - pnlMainList.Height);
            pnlMainList.Controls.Add(pctMainImage);

            //Code to get the recent bar
            SystemClass.General.gbldsRecentDocument.AcceptChanges();

            // Recent-document buttons are named btn0, btn1 and so on. The break after the counter
            // passes 10 means at most 11 are created: after btn10 the counter is 11 and the loop
            // stops.
            if (SystemClass.General.gbldsRecentDocument.Tables.Contains("DistinctRecent") && SystemClass.General.gbldsRecentDocument.Tables["DistinctRecent"].Rows.Count > 0)
            {
                string strButtonName = "";
                Int32 intDocId = 0;
                foreach (DataRow rn in SystemClass.General.gbldsRecentDocument.Tables["DistinctRecent"].Rows)
                {
                    strButtonName = "btn" + intDocId;
                    CreateButton(strButtonName, intDocId, rn);
                    intDocId++;
                    if (intDocId > 10)
                        break;
                }
            }

            // A second call while the panel is open hides it, so the Start button toggles it.
            if (pnlMainList.Visible == true)
            {
                SetpnlMainVisiblity();
            }
            else
            {
                txtSearch.Text = "";
                pnlMainList.Visible = true;
                tvPrgmList.Visible = true;
                tvPrgmList.Focus();
            }
        }
        /// <summary>
        /// Hides the start panel, tree, search panel, search grid and options menu together, and
        /// returns focus to the main form.
        /// </summary>
        private void SetpnlMainVisiblity()
        {
            pnlMainList.Visible = false;
            tvPrgmList.Visible = false;
            pnlSearch.Visible = false;
            fdgSearch.Visible = false;
            mnuOptions.Visible = false;
            this.Focus();
        }
        private void tsbButton_MouseUp(object sender, MouseEventArgs e)
        {
            // The context menu is rebuilt on every click, so its items always match the clicked
            // button.
            CTMSRemove.Items.Clear();
            CTMSRemove.Items.Add("New");

            tsbTemporary = (BrironexToolStripButton)sender;

            // A single Tag segment means a pinned button with no open window. Left click opens its
            // form and right click offers Unpin, except on Start. More segments mean open windows;
            // their menu offers only New.
            if (SwilConvert.ToString(tsbTemporary.Tag).Split('@').Length == 1)
            {
                CTMSRemove.Items.Add("Unpin from Taskbar");

                if (e.Button == MouseButtons.Left)
                {
                    this.FormInfo(SwilConvert.ToString(((ToolStripButton)sender).Tag));
                }
                else if (e.Button == MouseButtons.Right)
                {
                    item = (BrironexToolStripButton)sender;
                    if (item.Text != "Start")
                    {
                        CTMSRemove.Show(System.Windows.Forms.Control.MousePosition);
                    }
                }
            }
            else
            {
                if (e.Button == MouseButtons.Left)
                {
                    // Fewer than three segments means exactly one open window. The left click then
                    // restores it from minimized to the saved state, minimizes it if it has focus,
                    // or focuses it otherwise. With two or more windows, a left click does
                    // nothing.
                    if (SwilConvert.ToString(tsbTemporary.Tag).Split('@').Length < 3)
                    {
                        // The handle was written as decimal text when the segment was appended, so
                        // int.Parse reads it back.
                        TempForm = GetForm((IntPtr)int.Parse(SwilConvert.ToString(tsbTemporary.Tag).Split('@')[1]));

                        if (TempForm.WindowState == FormWindowState.Minimized)
                        {
                            TempForm.WindowState = DictionaryWindowState[TempForm.Handle];
                            //10. Make Your Form Active
                            TempForm.BringToFront();
                        }
                        else if (TempForm.WindowState == FormWindowState.Normal || TempForm.WindowState == FormWindowState.Maximized)
                        {
                            //8. If the Form Contain Focus
                            if (TempForm.ContainsFocus)
                            {
                                //9. Minimize Your Form to Taskbar
                                TempForm.WindowState = FormWindowState.Minimized;
                                //9.1 Send the Form in the back ground
                                TempForm.SendToBack();
                            }
                            else
                            {
                                TempForm.Focus();
                            }
                        }
                    }
                }
                else if (e.Button == MouseButtons.Right)
                {
                    // The item field must be set before the menu opens, because
                    // CTMSRemove_ItemClicked acts on it.
                    item = (BrironexToolStripButton)sender;
                    CTMSRemove.Show(System.Windows.Forms.Control.MousePosition);
                }
            }
        }
        /// <summary>
        /// Dispatches on the clicked item's text, so these strings must match the menu items
        /// exactly. Every branch uses the tree's selected node.
        /// </summary>
        private void CTMSTree_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (SwilConvert.ToString(e.ClickedItem) == "Open")
            {
                this.FormInfo(tvPrgmList.SelectedNode.Name);
            }
            else if (SwilConvert.ToString(e.ClickedItem) == "Expand")
            {
                tvPrgmList.Refresh();
                tvPrgmList.SelectedNode.Expand();
            }
            else if (SwilConvert.ToString(e.ClickedItem) == "Collapse")
            {
                tvPrgmList.Refresh();
                tvPrgmList.SelectedNode.Collapse();
            }
            else if (SwilConvert.ToString(e.ClickedItem) == "Pin to Taskbar")
            {
                string strID = SwilConvert.ToString(tvPrgmList.SelectedNode.Name);
                ToolStripItem item = tsMainBar.Items[strID];

                // A form already pinned gives a message. A button for an open form is relabelled
                // as pinned in place, without creating a second button. Only a form with no button
                // gets a new one, and then the layout is saved.
                if (item != null && item.AccessibleName == "TaskBar")
                {
                    GlobalError.Show("BtnEx", tvPrgmList.SelectedNode.Text, "Retail Graph");
                }
                else if (item != null && item.AccessibleName == "OpenForm")
                {
                    item.AccessibleName = "TaskBar";
                }
                else
                {
                    CreateDynamicButton(strID, tvPrgmList.SelectedNode.Text, new IntPtr());
                    SetDynamicButtonLayout();
                }
            }
            else if (SwilConvert.ToString(e.ClickedItem) == "Send to Desktop (create shortcut)")
            {
                objDesktopForm.CreateWPFDeskButton(tvPrgmList.SelectedNode.Name, tvPrgmList.SelectedNode.Text, "", 0, 0);
                objDesktopForm.SetDesktopButtonLayout();
            }
        }
        /// <summary>
        /// Both actions use the item stored by tsbButton_MouseUp. The Start button is never
        /// removed, but the layout is saved anyway.
        /// </summary>
        private void CTMSRemove_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (SwilConvert.ToString(e.ClickedItem) == "Unpin from Taskbar")
            {
                if (item.Text != "Start")
                {
                    tsMainBar.Items.Remove(item);
                }
                SetDynamicButtonLayout();
            }
            else if (SwilConvert.ToString(e.ClickedItem) == "New")
            {
                // New opens another instance, using the form ID from the first Tag segment.
                if (SwilConvert.ToString(item.Tag).Contains("@") == true)
                {
                    this.FormInfo(SwilConvert.ToString(item.Tag).Split('@')[0]);
                }
                else
                {
                    this.FormInfo(SwilConvert.ToString(item.Tag));
                }
            }
        }
        /// <summary>
        /// Saves pinned buttons as XML with the table and column names that GetDynamicButtons reads
        /// back. Only items with AutoToolTip true are written, and Tag is trimmed to the bare form
        /// ID, so window handles are never saved.
        /// </summary>
        private void SetDynamicButtonLayout()
        {
            DataTable dtNewDynamicButton = new DataTable();
            DataSet dsNewDynamicButton = new DataSet();
            DataRow dr;

            dtNewDynamicButton.Columns.Add("DynamicButton", typeof(string));
            dtNewDynamicButton.Columns.Add("Tag", typeof(string));
            dtNewDynamicButton.TableName = "DynamicButtonLayout";

            dsNewDynamicButton.Tables.Add(dtNewDynamicButton);

            for (int i = 2; i < tsMainBar.Items.Count; i++)//i starts with 2 because Dravevo BUtton and Seperator(Line) are not allotted completely for Deskbtn Contains Class
            {
                if (tsMainBar.Items[i].AutoToolTip == true)
                {
                    dr = dtNewDynamicButton.NewRow();
                    dr["DynamicButton"] = tsMainBar.Items[i].Text;

                    if (SwilConvert.ToString(tsMainBar.Items[i].Tag).Contains("@") == true)
                    {
                        dr["Tag"] = SwilConvert.ToString(tsMainBar.Items[i].Tag).Split('@')[0];
                    }
                    else
                    {
                        dr["Tag"] = tsMainBar.Items[i].Tag;
                    }

                    dtNewDynamicButton.Rows.Add(dr);
                }
            }

            // The count check holds even for zero rows, so removing the last pinned button saves
            // an empty layout.
            if (dsNewDynamicButton.Tables[0].Rows.Count >= 0)
            {
                string strXMLFile = "";
                dsNewDynamicButton.AcceptChanges();
                strXMLFile = dsNewDynamicButton.GetXml();
                objwsGeneral.wsSetRibbonLayout(strXMLFile,this.Name, "DynamicButton");
            }
            dsNewDynamicButton = null;
        }
        #region " Menu Click Events"

        /// <summary>
        /// Closes every open form except the main page, appointment, reminder and desktop forms.
        /// </summary>
        private void mnuItemCloseAll_Click(object sender, EventArgs e)
        {
            FormCollection fc = Application.OpenForms;

            for (int i = 0; i < fc.Count; i++)
            {
                Form CurrWin = (Form)fc[i];
                if (CurrWin.Name != "frmMainPage" && CurrWin.Name != "frmAppointment" && CurrWin.Name != "ReminderForm" && CurrWin.Name != "frmDesktopForm")
                {
                    CurrWin.Focus();
                    CurrWin.Close();
                    // Closing a form removes it from OpenForms and shifts later forms down, so the
                    // index steps back. For example, with [Main, A, B], closing A at i=1 leaves B
                    // at index 1, i drops to 0 and the loop checks B next. If the close is
                    // cancelled, the form stays and i simply advances.
                    if (i >= fc.Count || fc[i] != CurrWin)
                    {
                        i--;
                    }
                }
            }
            mnuOptions.Visible = false;
            pnlMainList.Visible = false;
        }
        private void mnuItemCloseYear_Click(object sender, EventArgs e)
        {
            pnlMainList.Visible = false;
            mnuOptions.Visible = false;
            Dravevo.Utilities.frmChangeFinYear objfrmCF = new Dravevo.Utilities.frmChangeFinYear();

            // The financial-year form opens modeless, so the main window stays usable.
            objfrmCF.Show();
        }
        private void mnuItemChangeUser_Click(object sender, EventArgs e)
        {
            pnlMainList.Visible = false;
            mnuOptions.Visible = false;
            SetLogOff();
        }
        private void mnuItemTile_Click(object sender, EventArgs e)
        {
            pnlMainList.Visible = false;
            mnuOptions.Visible = false;
            // LayoutMdi arranges this form's MDI child windows.
            this.LayoutMdi(MdiLayout.TileHorizontal);
        }
        private void mnuItemCascade_Click(object sender, EventArgs e)
        {
            pnlMainList.Visible = false;
            mnuOptions.Visible = false;
            this.LayoutMdi(MdiLayout.Cascade);
        }
        private void mnuItemRestart_Click(object sender, EventArgs e)
        {
            DialogResult dr = DialogResult.Yes;

            dr = GlobalError.Show("RestartSys", General.gblstrRGProductName, MessageBoxButtons.YesNo);
            if (dr == DialogResult.Yes)
            {
                pnlMainList.Visible = false;
                mnuOptions.Visible = false;
                // Runs the Windows shutdown command with /r, which restarts the whole computer,
                // not just the application, once the user confirms.
                System.Diagnostics.Process.Start("ShutDown", "/r");
            }
        }
        private void mnuItemShutDown_Click(object sender, EventArgs e)
        {
            DialogResult dr = DialogResult.Yes;

            dr = GlobalError.Show("ShutdownSys", General.gblstrRGProductName, MessageBoxButtons.YesNo);
            if (dr == DialogResult.Yes)
            {
                pnlMainList.Visible = false;
                mnuOptions.Visible = false;
                // The /s switch shuts the computer down after confirmation.
                System.Diagnostics.Process.Start("ShutDown", "/s");
            }
        }
        #endregion 
        #endregion
    }
}
