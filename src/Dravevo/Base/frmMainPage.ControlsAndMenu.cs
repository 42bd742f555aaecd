/*
 * Builds the main page's controls in code and runs the login and log-off cycle around them.
 * CreateControls must run first: it creates the login panel, the task bar and the Start list, and
 * records this form in General.gblMainForm and the working-area size used for centring.
 * SetFormLoad shows the login panel and hides the rest. After a login, SetMenu fills the program
 * tree from the user's authorized forms, creates the desktop form once and shows the task bar.
 * LogOff and SetLogOff lead back to SetFormLoad unless the program is closing, and SetTiileText
 * builds the window title from the General globals.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GeneralClass;
using SystemClass;
using ZenroLor;

namespace Dravevo.Base
{
    public partial class frmMainPage : Form
    {
        #region "Controls"
        // @section CreateControls
        // Creates the login panel, the Start list (program tree, search, options and exit) and the
        // task bar with its Start button. The login panel shows first; SetMenu swaps it for the
        // task bar once a user has logged in.
        // @EndSection
        private void CreateControls()
        {
            // The container is passed to each control that takes one; it is created here when the
            // form has none yet.
            if (components == null)
            {
                components = new System.ComponentModel.Container();
            }
            // The other forms reach the main page (FormInfo, GetFormInstance, SetLogOff, ...)
            // through General.gblMainForm.
            General.gblMainForm = this;
            // The primary screen's working area is read once. SetFormLoad centres the login
            // controls on these values, so they do not follow a later resolution change or a move
            // to another screen.
            scrWid = Screen.PrimaryScreen.WorkingArea.Width;
            scrHei = Screen.PrimaryScreen.WorkingArea.Height;
            // Keyed by form handle. SuperTooltip_LinkClicked reads it to restore a minimized form,
            // and frmTran_HandleDestroyed removes a form's entry.
            DictionaryWindowState = new Dictionary<IntPtr, FormWindowState>();
            // Paired with ResumeLayout(false) at the end, so the controls are added without a
            // layout pass after each one.
            this.SuspendLayout();

            #region "Login panel"
            pnlLogin = new BrironexPanel(components);
            pnlLogin.Name = "pnlLogin";
            pnlLogin.Dock = DockStyle.Fill;

            // Its height of 100 is part of the login layout arithmetic in SetFormLoad.
            btnPicture = new BrironexButton(components);
            btnPicture.Name = "btnPicture";
            btnPicture.Size = new Size(105, 100);
            btnPicture.Text = General.gblstrRGProductName;
            btnPicture.TabStop = false;

            txtUserName = new BrironexTextBox();
            txtUserName.Name = "txtUserName";
            txtUserName.Size = new Size(105, 20);
            // TabIndex 0 to 8 set the tab order: user name, password, the two new-password boxes,
            // Login, Cancel, email, Send, Help.
            txtUserName.TabIndex = 0;

            txtPassword = new BrironexTextBox();
            txtPassword.Name = "txtPassword";
            txtPassword.Size = new Size(105, 20);
            txtPassword.PasswordChar = '*';
            txtPassword.TabIndex = 1;

            // The new-password boxes, their labels and Cancel belong to the change-password
            // layout, and SetFormLoad hides them.
            txtNewPwd1 = new BrironexTextBox();
            txtNewPwd1.Name = "txtNewPwd1";
            txtNewPwd1.Size = new Size(105, 20);
            txtNewPwd1.PasswordChar = '*';
            txtNewPwd1.TabIndex = 2;

            txtNewPwd2 = new BrironexTextBox();
            txtNewPwd2.Name = "txtNewPwd2";
            txtNewPwd2.Size = new Size(105, 20);
            txtNewPwd2.PasswordChar = '*';
            txtNewPwd2.TabIndex = 3;

            btnLogin = new BrironexButton(components);
            btnLogin.Name = "btnLogin";
            btnLogin.Size = new Size(60, 22);
            btnLogin.Text = "Login";
            btnLogin.TabIndex = 4;
            btnLogin.Click += new EventHandler(btnLogin_Click);

            btnCancel = new BrironexButton(components);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(60, 22);
            btnCancel.Text = "Cancel";
            btnCancel.TabIndex = 5;
            btnCancel.Click += new EventHandler(btnCancel_Click);

            lblUserName = new BrironexLabel(components, 0, 0, 155, 18, "User Name", "lblUserName");
            lblOldPwd = new BrironexLabel(components, 0, 0, 155, 18, "Password", "lblOldPwd");
            lblNewPwd1 = new BrironexLabel(components, 0, 0, 155, 18, "New Password", "lblNewPwd1");
            lblNewPwd2 = new BrironexLabel(components, 0, 0, 155, 18, "Confirm Password", "lblNewPwd2");
            foreach (Label lbl in new Label[] { lblUserName, lblOldPwd, lblNewPwd1, lblNewPwd2 })
            {
                // Right alignment puts each caption against the text box to its right.
                lbl.TextAlign = ContentAlignment.MiddleRight;
            }

            // A new user asks for a user name and password by email (btnGetUPass).
            lblNewUser = new BrironexLabel(components, 0, 0, 330, 18, "New user? Get your user name and password by email.", "lblNewUser");
            lblemail = new BrironexLabel(components, 0, 0, 155, 18, "Email ID", "lblemail");
            lblemail.TextAlign = ContentAlignment.MiddleRight;
            txtEmpEmailId = new BrironexTextBox();
            txtEmpEmailId.Name = "txtEmpEmailId";
            txtEmpEmailId.Size = new Size(160, 20);
            txtEmpEmailId.TabIndex = 6;
            btnGetUPass = new BrironexButton(components);
            btnGetUPass.Name = "btnGetUPass";
            btnGetUPass.Size = new Size(60, 22);
            btnGetUPass.Text = "Send";
            btnGetUPass.TabIndex = 7;
            btnGetUPass.Click += new EventHandler(btnGetUPass_Click);

            ButtonHelp = new BrironexButton(components);
            ButtonHelp.Name = "ButtonHelp";
            ButtonHelp.Size = new Size(60, 22);
            ButtonHelp.Text = "Help";
            ButtonHelp.TabIndex = 8;
            ButtonHelp.Click += new EventHandler(ButtonHelp_Click);

            linklblRegister = new BrironexLinkLabel(components);
            linklblRegister.Name = "linklblRegister";
            linklblRegister.AutoSize = true;
            linklblRegister.Text = "Register";
            linklblRegister.LinkClicked += new LinkLabelLinkClickedEventHandler(linklblRegister_LinkClicked);
            linklblDataLinkProperties = new BrironexLinkLabel(components);
            linklblDataLinkProperties.Name = "linklblDataLinkProperties";
            linklblDataLinkProperties.AutoSize = true;
            linklblDataLinkProperties.Text = "Data Link Properties";
            linklblDataLinkProperties.LinkClicked += new LinkLabelLinkClickedEventHandler(linklblDataLinkProperties_LinkClicked);
            linklblOnLineSupport = new BrironexLinkLabel(components);
            linklblOnLineSupport.Name = "linklblOnLineSupport";
            linklblOnLineSupport.AutoSize = true;
            linklblOnLineSupport.Text = "On-line Support";
            linklblOnLineSupport.LinkClicked += new LinkLabelLinkClickedEventHandler(linklblOnLineSupport_LinkClicked);

            lblVersionNo = new BrironexLabel(components, 0, 0, 100, 18, "Version", "lblVersionNo");
            // The version number and release date are read from General once, here; the date is
            // shown as dd-MMM-yyyy.
            lblRelease = new BrironexLabel(components, 0, 0, 120, 18, General.gblstrVersionNo, "lblRelease");
            lblDate = new BrironexLabel(components, 0, 0, 100, 18, "Release Date", "lblDate");
            lblVersionDate = new BrironexLabel(components, 0, 0, 120, 18, General.gbldtVersionDate.ToString("dd-MMM-yyyy"), "lblVersionDate");

            // Enter in the password box logs in, as the Login button does.
            txtPassword.KeyDown += new KeyEventHandler(txtPassword_KeyDown);
            // No locations are set here; SetFormLoad places every login control.
            pnlLogin.Controls.AddRange(new Control[] { btnPicture, lblUserName, txtUserName, lblOldPwd, txtPassword, lblNewPwd1, txtNewPwd1,
                lblNewPwd2, txtNewPwd2, btnLogin, btnCancel, lblNewUser, lblemail, txtEmpEmailId, btnGetUPass, ButtonHelp,
                linklblRegister, linklblDataLinkProperties, linklblOnLineSupport, lblVersionNo, lblRelease, lblDate, lblVersionDate });
            #endregion

            #region "Task bar"
            // Hidden until SetMenu shows it after a login, and hidden again by SetFormLoad.
            tsMainBar = new BrironexToolStrip();
            tsMainBar.Name = "tsMainBar";
            tsMainBar.Dock = DockStyle.Bottom;
            tsMainBar.GripStyle = ToolStripGripStyle.Hidden;
            tsMainBar.ImageScalingSize = new Size(32, 32);
            tsMainBar.Visible = false;

            // Items 0 and 1 (Start and its separator) stay on the bar; GetDynamicButtons and
            // SetDynamicButtonLayout work on the items after them.
            tsbStart = new BrironexToolStripButton(components);
            tsbStart.Name = "tsbStart";
            tsbStart.Text = "Start";
            tsbStart.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            tsbStart.AutoToolTip = false;
            // When imageList1 does not exist yet, Start and the notification button get no image,
            // since tsbFormAddImage reads imageList1.
            if (imageList1 != null)
            {
                tsbFormAddImage(tsbStart, "600");
            }
            tsbStart.Click += new EventHandler(tsbStart_Click);
            tsMainBar.Items.Add(tsbStart);
            tsMainBar.Items.Add(new ToolStripSeparator());

            tsbNotify = new BrironexToolStripButton(components);
            tsbNotify.Name = "tsbNotify";
            // Right alignment keeps the notification button and the clock at the right end of the
            // bar.
            tsbNotify.Alignment = ToolStripItemAlignment.Right;
            tsbNotify.AutoToolTip = false;
            if (imageList1 != null)
            {
                tsbFormAddImage(tsbNotify, "6000");
            }
            tsbNotify.Click += new EventHandler(tsbNotify_Click);
            tsbNotify.MouseHover += new EventHandler(tsbNotify_MouseHover);

            lblCurrDateValue = new BrironexLabel(components, 0, 0, 150, 20, "", "lblCurrDateValue");
            lblCurrDateValue.TextAlign = ContentAlignment.MiddleRight;
            lblCurrDateValue.BackColor = Color.Transparent;
            // The clock is a label hosted on the tool strip; tiClock_Tick writes its text.
            ToolStripControlHost tshClock = new ToolStripControlHost(lblCurrDateValue);
            tshClock.Alignment = ToolStripItemAlignment.Right;
            tsMainBar.Items.Add(tshClock);
            tsMainBar.Items.Add(tsbNotify);

            tiClock = new BrironexTimer(components);
            // It ticks every second though the text shows minutes, so a new minute appears within
            // a second. SetMenu enables it and SetFormLoad disables it.
            tiClock.Interval = 1000;
            tiClock.Tick += new EventHandler(tiClock_Tick);

            NotifyToolTip = new BrironexToolTip(components);
            // Shows the window previews built in tsbButton_MouseHover; SuperTooltip_LinkClicked
            // handles its links.
            SuperTooltip = new BrironexSuperToolTip();
            SuperTooltip.LinkClicked += new C1.Win.C1SuperTooltip.C1SuperLabelLinkClickedEventHandler(SuperTooltip_LinkClicked);

            CTMSTree = new BrironexContextMenuStrip(components);
            CTMSTree.ItemClicked += new ToolStripItemClickedEventHandler(CTMSTree_ItemClicked);
            CTMSRemove = new BrironexContextMenuStrip(components);
            CTMSRemove.ItemClicked += new ToolStripItemClickedEventHandler(CTMSRemove_ItemClicked);
            #endregion

            #region "Start list"
            // Child locations are fixed pixels inside this 420 by 480 panel. The tree spans x 2 to
            // 262 and y 2 to 442, with the search row, Exit and Options below it at y 449 and 450.
            // CreateButton places the recent buttons to the right of the tree.
            pnlMainList = new BrironexPanel(components);
            pnlMainList.Name = "pnlMainList";
            pnlMainList.Size = new Size(420, 480);
            pnlMainList.BorderStyle = BorderStyle.FixedSingle;
            pnlMainList.BackColor = Color.FromArgb(215, 228, 242);
            pnlMainList.Visible = false;

            tvPrgmList = new BrironexTreeView(components);
            tvPrgmList.Name = "tvPrgmList";
            tvPrgmList.Location = new Point(2, 2);
            tvPrgmList.Size = new Size(260, 440);
            // The node image keys SetMenu sets, form ID + ".bmp", are looked up in imageList1.
            // HideSelection false keeps the selected node highlighted when the tree loses focus.
            tvPrgmList.ImageList = imageList1;
            tvPrgmList.HideSelection = false;
            tvPrgmList.NodeMouseClick += new TreeNodeMouseClickEventHandler(tvPrgmList_NodeMouseClick);
            tvPrgmList.KeyDown += new KeyEventHandler(tvPrgmList_KeyDown);
            tvPrgmList.KeyUp += new KeyEventHandler(tvPrgmList_KeyUp);

            txtSearch = new BrironexTextBox();
            txtSearch.Name = "txtSearch";
            txtSearch.Location = new Point(2, 450);
            txtSearch.Size = new Size(235, 20);
            txtSearch.TextChanged += new EventHandler(txtSearch_TextChanged);
            btnSearch = new BrironexButton(components);
            btnSearch.Name = "btnSearch";
            btnSearch.Location = new Point(240, 449);
            btnSearch.Size = new Size(22, 22);
            btnSearch.TabStop = false;

            pctMainImage = new BrironexPictureBox();
            pctMainImage.Name = "pctMainImage";
            pctMainImage.Location = new Point(300, 4);
            pctMainImage.Size = new Size(64, 64);
            pctMainImage.SizeMode = PictureBoxSizeMode.StretchImage;

            btnOptions = new BrironexButton(components);
            btnOptions.Name = "btnOptions";
            btnOptions.Location = new Point(335, 449);
            btnOptions.Size = new Size(80, 22);
            btnOptions.Text = "Options";
            btnOptions.Click += new EventHandler(btnOptions_Click);
            btnOptions.Leave += new EventHandler(btnOptions_Leave);
            btnOptions.MouseHover += new EventHandler(btnOptions_MouseHover);

            btnExit = new BrironexButton(components);
            btnExit.Name = "btnExit";
            btnExit.Location = new Point(270, 449);
            btnExit.Size = new Size(60, 22);
            btnExit.Text = "Exit";
            btnExit.Click += new EventHandler(btnExit_Click);

            pnlMainList.Controls.AddRange(new Control[] { tvPrgmList, txtSearch, btnSearch, pctMainImage, btnOptions, btnExit });

            pnlSearch = new BrironexPanel(components);
            pnlSearch.Name = "pnlSearch";
            pnlSearch.Size = new Size(420, 440);
            pnlSearch.Visible = false;
            // The search grid starts hidden inside the hidden search panel; a click in the grid
            // goes to fdgSearch_Click.
            fdgSearch = new BrironexFlexGrid();
            fdgSearch.Name = "fdgSearch";
            fdgSearch.Visible = false;
            fdgSearch.Click += new EventHandler(fdgSearch_Click);
            pnlSearch.Controls.Add(fdgSearch);

            mnuOptions = new BrironexMenuStrip(components);
            mnuOptions.Name = "mnuOptions";
            mnuOptions.Dock = DockStyle.None;
            // The options menu stacks its items vertically and stays hidden until shown; the
            // AddRange order below is the menu order.
            mnuOptions.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
            mnuOptions.Visible = false;
            mnuItemChangeUser = NewMenuItem("mnuItemChangeUser", "Change User", mnuItemChangeUser_Click);
            mnuItemChangePassword = NewMenuItem("mnuItemChangePassword", "Change Password", mnuItemChangePassword_Click);
            mnuItemCloseYear = NewMenuItem("mnuItemCloseYear", "Change Financial Year", mnuItemCloseYear_Click);
            mnuItemCloseAll = NewMenuItem("mnuItemCloseAll", "Close All Windows", mnuItemCloseAll_Click);
            mnuItemCascade = NewMenuItem("mnuItemCascade", "Cascade", mnuItemCascade_Click);
            mnuItemTile = NewMenuItem("mnuItemTile", "Tile", mnuItemTile_Click);
            mnuItemRestart = NewMenuItem("mnuItemRestart", "Restart", mnuItemRestart_Click);
            mnuItemShutDown = NewMenuItem("mnuItemShutDown", "Shut Down", mnuItemShutDown_Click);
            mnuOptions.Items.AddRange(new ToolStripItem[] { mnuItemChangeUser, mnuItemChangePassword, mnuItemCloseYear, mnuItemCloseAll,
                mnuItemCascade, mnuItemTile, mnuItemRestart, mnuItemShutDown });
            #endregion

            #region "Timers and background work"
            // AlertMsg runs through this worker so the service calls do not block the UI, and the
            // completion handler shows the result.
            bgWorker = new System.ComponentModel.BackgroundWorker();
            bgWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(bgWorker_DoWork);
            bgWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(bgWorker_RunWorkerCompleted);
            #endregion

            // Add order sets the z-order, with earlier controls in front. tsMainBar, added last,
            // is at the back, and WinForms docks controls from the back first. So the bar takes
            // the bottom strip before pnlLogin fills what is left.
            this.Controls.Add(pnlMainList);
            this.Controls.Add(pnlSearch);
            this.Controls.Add(mnuOptions);
            this.Controls.Add(pnlLogin);
            this.Controls.Add(tsMainBar);
            this.ResumeLayout(false);
        }

        private BrironexToolStripMenuItem NewMenuItem(string Name, string Text, EventHandler Click)
        {
            // Every option item is made the same way and gets its Click handler attached before it
            // is returned.
            BrironexToolStripMenuItem mnuItem = new BrironexToolStripMenuItem(Name, Text, 160, 22);
            mnuItem.Click += Click;
            return mnuItem;
        }

        private void txtPassword_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter is ignored while btnLogin is disabled. Handled stops the key from being
            // processed further.
            if (e.KeyCode == Keys.Return && btnLogin.Enabled)
            {
                e.Handled = true;
                btnLogin_Click(btnLogin, EventArgs.Empty);
            }
        }

        private void tiClock_Tick(object sender, EventArgs e)
        {
            // hh and tt give a 12-hour time with the AM/PM designator of objGl's culture.
            lblCurrDateValue.Text = DateTime.Now.ToString("dd-MMM-yyyy hh:mm tt", objGl);
        }
        #endregion

        #region "Login panel"
        // @section SetFormLoad
        // Shows the login panel: the menus, the Start list and the task bar are hidden until a
        // user logs in. Also used after log off and when the counter opening balance is refused.
        // @EndSection
        private void SetFormLoad()
        {
            tsMainBar.Visible = false;
            pnlMainList.Visible = false;
            pnlSearch.Visible = false;
            mnuOptions.Visible = false;
            // The clock stops while the login panel is up.
            tiClock.Enabled = false;
            if (objDesktopForm != null)
            {
                // The desktop form is only hidden, so SetMenu shows the same instance again.
                objDesktopForm.Visible = false;
            }

            pnlLogin.Visible = true;
            pnlLogin.BringToFront();
            // The change-password fields are hidden and the login and help fields shown, whatever
            // state the panel was left in.
            txtNewPwd1.Visible = false;
            txtNewPwd2.Visible = false;
            btnCancel.Visible = false;
            lblNewPwd1.Visible = false;
            lblNewPwd2.Visible = false;
            lblUserName.Visible = true;
            lblOldPwd.Visible = true;
            lblNewUser.Visible = true;
            lblemail.Visible = true;
            txtEmpEmailId.Visible = true;
            btnGetUPass.Visible = true;
            ButtonHelp.Visible = true;
            linklblDataLinkProperties.Visible = true;
            linklblOnLineSupport.Visible = true;
            linklblRegister.Visible = true;
            lblVersionDate.Visible = true;
            lblDate.Visible = true;
            lblVersionNo.Visible = true;
            lblRelease.Visible = true;
            btnLogin.Visible = true;
            btnLogin.Enabled = true;
            txtUserName.Enabled = true;
            txtPassword.Enabled = true;
            // Only the password is cleared; a user name typed earlier stays.
            txtPassword.Text = "";

            // The same centre-of-screen stacking as the change-password layout.
            btnPicture.Location = new Point(scrWid / 2 - 52, scrHei / 2 - 57);
            // With a working area of 1366 by 728 and text boxes 20 px high: btnPicture is at (631,
            // 307), txtUserName at y 364 + 48 = 412 and txtPassword at y 364 + 100 + 20 - 47 =
            // 437. Login sits at x 631 + 105 + 5 = 741, y 436, and the labels at x 683 - 212 =
            // 471, 1 px below their boxes.
            txtUserName.Location = new Point(scrWid / 2 - 52, scrHei / 2 + (btnPicture.Height - 52));
            txtPassword.Location = new Point(scrWid / 2 - 52, scrHei / 2 + btnPicture.Height + txtUserName.Height - 47);
            btnLogin.Location = new Point(scrWid / 2 - 52 + txtPassword.Width + 5, txtPassword.Location.Y - 1);
            lblUserName.Location = new Point(scrWid / 2 - 212, txtUserName.Location.Y + 1);
            lblOldPwd.Location = new Point(scrWid / 2 - 212, txtPassword.Location.Y + 1);

            // The email block starts 30 px below the password box, at 487 in the example above.
            // The label sits 23 px below nTop, the box 22 and the buttons 21.
            int nTop = txtPassword.Location.Y + txtPassword.Height + 30;
            lblNewUser.Location = new Point(scrWid / 2 - 52, nTop);
            lblemail.Location = new Point(scrWid / 2 - 212, nTop + 23);
            txtEmpEmailId.Location = new Point(scrWid / 2 - 52, nTop + 22);
            btnGetUPass.Location = new Point(scrWid / 2 - 52 + txtEmpEmailId.Width + 5, nTop + 21);
            ButtonHelp.Location = new Point(btnGetUPass.Location.X + btnGetUPass.Width + 5, nTop + 21);

            // The three links stack 20 px apart from 60 px below nTop. The version labels keep to
            // the bottom-left corner, 80 and 60 px above the working area's bottom.
            nTop = nTop + 60;
            linklblRegister.Location = new Point(scrWid / 2 - 52, nTop);
            linklblDataLinkProperties.Location = new Point(scrWid / 2 - 52, nTop + 20);
            linklblOnLineSupport.Location = new Point(scrWid / 2 - 52, nTop + 40);
            lblVersionNo.Location = new Point(10, scrHei - 80);
            lblRelease.Location = new Point(110, scrHei - 80);
            lblDate.Location = new Point(10, scrHei - 60);
            lblVersionDate.Location = new Point(110, scrHei - 60);

            this.Text = General.gblstrRGProductName;
            // Setting ActiveControl and calling Focus puts the caret in the user name box.
            this.ActiveControl = txtUserName;
            txtUserName.Focus();
        }

        // @section ValidData
        // A login needs both the user name and the password.
        // @EndSection
        private bool ValidData()
        {
            // The user name is trimmed but the password is not, so a password of spaces passes
            // this test. On failure Login is enabled again, and focus returns to the user name
            // even when only the password was missing.
            if (txtUserName.Text.Trim().Length == 0 || txtPassword.Text.Length == 0)
            {
                GlobalError.Show("CompleteInfo", "Login", MessageBoxButtons.OK);
                btnLogin.Enabled = true;
                txtUserName.Focus();
                return false;
            }
            return true;
        }

        // Warns when the annual service charge falls due; the due date is kept in the system
        // defaults (General.gbldtAscDueDate).
        private void ChkAscDueDate()
        {
            // DateTime.MinValue means no due date is set, and nothing is shown.
            if (General.gbldtAscDueDate != DateTime.MinValue)
            {
                DateTime dtDue = General.gbldtAscDueDate.Date;
                TimeSpan span = dtDue.Subtract(DateTime.Today.Date);

                // No warning is shown while both current financial year dates are before the due
                // date.
                if (General.gbldtCurrFRDate < dtDue && General.gbldtCurrTODate < dtDue)
                {
                    return;
                }

                // On or after the due date the discontinued message is shown. Otherwise a date
                // within the next 30 days gives the reminder; a due date 20 days ahead gives
                // span.Days 20. Further away, nothing is shown.
                if (DateTime.Today.Date >= dtDue)
                {
                    GlobalError.Show("ASCChrgDueFrom", SwilConvert.ToString(dtDue.GetDateTimeFormats()[103]).Substring(0, 16), "Services Discountinued");
                }
                else if (span.Days <= 30)
                {
                    GlobalError.Show("ASCChrgDueOn", SwilConvert.ToString(dtDue.GetDateTimeFormats()[103]).Substring(0, 16), "Pay Your AMC Charges");
                }
            }
        }
        #endregion

        #region "Menu"
        // @section SetMenu
        // After a login (or a password change) the login panel gives way to the desktop and the
        // task bar. The program tree is built from the forms the user is authorized for: a row
        // with no FKMasterFormID is a top menu, every other row goes under the node of its
        // master form. Node Name is the form ID and Tag the form's class name, as
        // tvPrgmList_NodeMouseClick and FormInfo expect.
        // @EndSection
        private void SetMenu()
        {
            // The credentials are cleared so they are not left in the boxes when the login panel
            // returns.
            pnlLogin.Visible = false;
            txtUserName.Enabled = true;
            txtPassword.Enabled = true;
            txtUserName.Text = "";
            txtPassword.Text = "";

            // Rows are used in table order, and a child row is placed only if its master's node
            // was added earlier; otherwise it becomes a top-level node. Find searches the whole
            // tree by Name, and the first match is used when several nodes share an ID.
            dtAuthorize = objWsLogin.wsAuthorizeUser(General.gblstrUserID).Tables[0];
            tvPrgmList.BeginUpdate();
            tvPrgmList.Nodes.Clear();
            foreach (DataRow dr in dtAuthorize.Rows)
            {
                // A form without access is left out, and rows under it then find no master node
                // and go to the top level.
                if (SwilConvert.ToBoolean(dr["RightNoAccess"]))
                {
                    continue;
                }
                // For example, a row with FKFormID 12 and FKMasterFormID 3 becomes a node named
                // "12" under the node named "3"; with FKMasterFormID 0 it is a top menu.
                TreeNode tn = new TreeNode(UIGeneral.GetLangCaptions(SwilConvert.ToString(dr["RightDesc"])));
                tn.Name = SwilConvert.ToString(dr["FKFormID"]);
                tn.Tag = SwilConvert.ToString(dr["FormName"]);
                tn.ImageKey = tn.Name + ".bmp";
                tn.SelectedImageKey = tn.ImageKey;

                TreeNode[] tnMaster = SwilConvert.ToInt64(dr["FKMasterFormID"]) == 0 ? new TreeNode[0] : tvPrgmList.Nodes.Find(SwilConvert.ToString(dr["FKMasterFormID"]), true);
                if (tnMaster.Length > 0)
                {
                    tnMaster[0].Nodes.Add(tn);
                }
                else
                {
                    tvPrgmList.Nodes.Add(tn);
                }
            }
            tvPrgmList.EndUpdate();

            // The desktop is created once per run. Later logins reuse it, and the resize handler
            // is attached only here, so it is never added twice.
            if (objDesktopForm == null)
            {
                objDesktopForm = new frmDesktopForm();
                objDesktopForm.MdiParent = this;
                objDesktopForm.Location = new Point(0, 0);
                objDesktopForm.Size = new Size(this.Width - 20, this.Height - 85);
                objDesktopForm.Show();
                this.SizeChanged += new EventHandler(frmMainPage_SizeChanged);
            }
            objDesktopForm.Visible = true;

            GetDynamicButtons();
            tsMainBar.Visible = true;
            tsMainBar.BringToFront();
            // Calling the tick handler fills the clock at once instead of leaving it blank for the
            // first second.
            tiClock_Tick(tiClock, EventArgs.Empty);
            tiClock.Enabled = true;
            SetpnlMainVisiblity();
        }

        // @section CreateButton
        // A recent document in the Start list: the button carries the form ID in its Tag and
        // opens the form through btnRecents_Click.
        // @EndSection
        private void CreateButton(string ButtonName, int DocId, DataRow drRecent)
        {
            string strFormID = SwilConvert.ToString(drRecent["FKFormID"]);
            // When called again with the same ButtonName, the old button is removed first, so each
            // slot holds one button.
            if (pnlMainList.Controls.ContainsKey(ButtonName))
            {
                pnlMainList.Controls.RemoveByKey(ButtonName);
            }
            string strText = strFormID;
            // Rows.Find looks up the rights table by its primary key; with no match, the caption
            // is the bare form ID.
            DataRow drRight = General.gbldsRights.Tables[0].Rows.Find(strFormID);
            if (drRight != null)
            {
                strText = UIGeneral.GetLangCaptions(SwilConvert.ToString(drRight["RightDesc"]));
            }
            BrironexButton btnRecent = new BrironexButton(components);
            btnRecent.Name = ButtonName;
            btnRecent.Text = strText;
            btnRecent.Tag = strFormID;
            btnRecent.TextAlign = ContentAlignment.MiddleLeft;
            // Buttons stack 26 px apart under the picture. pctMainImage ends at y 68, so DocId 0
            // is at y 76 and DocId 2 at 128, at x 268 and 146 px wide in the 420 px panel.
            btnRecent.Location = new Point(tvPrgmList.Right + 6, pctMainImage.Bottom + 8 + DocId * 26);
            btnRecent.Size = new Size(pnlMainList.Width - tvPrgmList.Right - 12, 24);
            btnRecent.Click += new EventHandler(btnRecents_Click);
            pnlMainList.Controls.Add(btnRecent);
        }
        #endregion

        #region "Log off"
        // @section LogOff
        // wsAppClose closes the other forms (false when one of them refuses), records the log
        // off and ends the program when CloseApp is set. Otherwise the login panel comes back.
        // @EndSection
        private bool LogOff()
        {
            // When a form refuses to close, CloseApp is reset so a later log off does not end the
            // program. False is returned with the user still logged on.
            if (objWsLogin.wsAppClose(CloseApp, MasterUserID) == false)
            {
                CloseApp = false;
                return false;
            }
            if (CloseApp == false)
            {
                // Only when the program is not closing are the user IDs zeroed and the login panel
                // shown.
                MasterUserID = 0;
                UserId = 0;
                SetFormLoad();
            }
            return true;
        }

        // Change user / change location: log off and return to the login panel.
        public void SetLogOff()
        {
            CloseApp = false;
            // LogOff's result is not checked: when a form refuses to close, the user simply stays
            // logged on.
            LogOff();
        }

        // @section SetTiileText
        // The title the login gives the main page: product and machine, then company, branch,
        // financial years, user and locations. Set again when the user changes branch
        // (frmChangeBranch).
        // @EndSection
        public void SetTiileText()
        {
            this.Text = General.gblstrRGProductName + " (" + System.Environment.MachineName + ")";
            string strCurrLoc = SwilConvert.ToString(General.gblstrCompanyName).Trim();
            if (General.gblstrBranchName != "")
            {
                strCurrLoc = strCurrLoc + " - " + SwilConvert.ToString(General.gblstrBranchName);
            }
            // The financial years appear as from-year - to-year, two spaces after the company and
            // branch. The user and location parts are added only when their globals are not empty.
            strCurrLoc = strCurrLoc + "  " + General.gbldtFRDate.Year + " - " + General.gbldtTODate.Year;
            if (General.gblstrUserName != "")
            {
                strCurrLoc = strCurrLoc + " (" + SwilConvert.ToString(General.gblstrUserName) + ")";
            }
            if (General.gblstrUserLocation != "")
            {
                // The test is on the location list, but the text shown is the default location
                // plus the count of the others. Three locations give "(default + 2 Locations) ".
                strCurrLoc = strCurrLoc + " (" + General.gblstrUserDefLocation;
                if (General.gblIntUserLocationCount > 1)
                {
                    strCurrLoc = strCurrLoc + " + " + SwilConvert.ToString(General.gblIntUserLocationCount - 1) + " Locations";
                }
                strCurrLoc = strCurrLoc + ") ";
            }
            this.Text = this.Text + " - " + strCurrLoc;
        }

        // A form opened by another screen (SystemDef from frmDBSysPswdCheck): shown as an MDI
        // child with nothing to recover, as the menu shows it.
        public void ShowForm(object objInstance, long nUID, long FKSeriesID)
        {
            ShowForm(objInstance, nUID, FKSeriesID, false, "", "", 0, 0);
        }
        #endregion
    }
}
