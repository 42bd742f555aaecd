/*
 * Drives the main window's program navigation and form launching. Tree clicks, tree hotkeys, the
 * search grid and recent-item buttons each turn a choice into a form ID and call FormInfo.
 * FormInfo builds the target through GetFormInstance. That method either runs a fixed action for
 * certain IDs or creates the form by reflection, using arguments parsed from the rights row's
 * Parameters text. ShowForm then sets the caption, MDI parent and view or recovery state. The
 * login panel is reused for changing the password: btnLogin_Click checks whether the new-password
 * boxes are visible to choose between saving a password and logging in. The shared node field
 * holds the last chosen form ID, and ShowForm copies it to the opened form's Tag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Text;
using System.Text.RegularExpressions;
using System.Drawing;
using System.Reflection;
using C1.Win.C1FlexGrid;
using System.Web.Services.Protocols;
using System.Diagnostics;

using SystemClass;
using ZenroLor;
using VelveMex;
using VelveMex.DataSets;

using GeneralClass;
namespace Dravevo.Base
{
    public partial class frmMainPage : Form
    {
        private void mnuItemChangePassword_Click(object sender, EventArgs e)
        {
           
                // Switches the login panel into change-password mode. The toolbar, main list,
                // menu, registration links and version labels are hidden, and the two new-password
                // boxes are shown. Because txtNewPwd1 is now visible, btnLogin_Click will take its
                // password-change branch.
                tsMainBar.Visible = false;
                pnlMainList.Visible = false;
                mnuOptions.Visible = false;
                pnlLogin.Visible = true;

                lblNewUser.Visible = false;
                lblemail.Visible = false;
                txtEmpEmailId.Visible = false;
                ButtonHelp.Visible = false;
                linklblDataLinkProperties.Visible = false;
                linklblOnLineSupport.Visible = false;
                linklblRegister.Visible = false;
                lblVersionDate.Visible = false;
                lblDate.Visible = false;
                lblVersionNo.Visible = false;
                lblRelease.Visible = false;
                btnGetUPass.Visible = false;
                btnLogin.Visible = true;
                btnLogin.Enabled = true;
                txtNewPwd1.Visible = true;
                txtNewPwd2.Visible = true;
                btnCancel.Visible = true;
                lblUserName.Visible = true;
                lblOldPwd.Visible = true;
                lblNewPwd1.Visible = true;
                lblNewPwd2.Visible = true;
                txtNewPwd1.Text = "";
                txtNewPwd2.Text = "";

                // Controls are stacked downward from the screen centre (scrWid, scrHei). Each row
                // is offset by the heights of the rows above it plus a fixed gap that grows by 5
                // per row. btnLogin sits to the right of txtNewPwd2, five pixels past its width.
                btnPicture.Location = new Point(scrWid / 2 - 52, scrHei / 2 - 57);
                txtUserName.Location = new Point(scrWid / 2 - 52, scrHei / 2 + (btnPicture.Height - 52));
                txtPassword.Location = new Point(scrWid / 2 - 52, scrHei / 2 + btnPicture.Height + txtUserName.Height - 47);
                txtNewPwd1.Location = new Point(scrWid / 2 - 52, scrHei / 2 + (btnPicture.Height + txtUserName.Height + txtPassword.Height) - 42);
                txtNewPwd2.Location = new Point(scrWid / 2 - 52, scrHei / 2 + (btnPicture.Height + txtUserName.Height + txtPassword.Height + txtNewPwd1.Height) - 37);
                btnCancel.Location = new Point(scrWid / 2 - 17, scrHei / 2 + btnPicture.Height + txtUserName.Height + txtPassword.Height + txtNewPwd1.Height - 2);
                btnLogin.Location = new Point(scrWid / 2 - 52 + txtNewPwd2.Width + 5, scrHei / 2 + (btnPicture.Height + txtUserName.Height + txtPassword.Height + txtNewPwd1.Height) - 37);

                // Labels sit 160 pixels left of their boxes (-212 against -52) and 7 pixels lower
                // than the matching box offsets. For example, the user-name label uses Height - 45
                // where its box uses Height - 52.
                lblUserName.Location = new Point(scrWid / 2 - 212, scrHei / 2 + (btnPicture.Height - 45));
                lblOldPwd.Location = new Point(scrWid / 2 - 212, scrHei / 2 + btnPicture.Height + txtUserName.Height - 40);
                lblNewPwd1.Location = new Point(scrWid / 2 - 212, scrHei / 2 + (btnPicture.Height + txtUserName.Height + txtPassword.Height) - 35);
                lblNewPwd2.Location = new Point(scrWid / 2 - 212, scrHei / 2 + (btnPicture.Height + txtUserName.Height + txtPassword.Height + txtNewPwd1.Height) - 30);

                // The current user's name and stored password are prefilled and locked, so only
                // the new-password boxes can be edited; focus starts in the first of them.
                txtUserName.Text = SystemClass.General.gblstrUserName;
                txtUserName.Enabled = false;
                txtPassword.Text = SystemClass.General.gblstrUserPassword;
                txtPassword.Enabled = false;
                txtNewPwd1.Focus();
       
        }   

        private void tvPrgmList_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // One context menu is shared by all nodes, so clearing it first keeps items from an
            // earlier right-click from carrying over.
            CTMSTree.Items.Clear();

            // A left click toggles expansion and then opens the node. The node's Name is parsed as
            // the form ID into the shared node field, its Tag is kept in FormName, and its caption
            // is passed to FormInfo.
            if (e.Button == MouseButtons.Left)
            {
                if (e.Node.IsExpanded)
                {
                    e.Node.Collapse();
                }
                else
                {
                    e.Node.Expand();
                }

                node = GeneralClass.SwilConvert.ToInt32(e.Node.Name);
                FormName = e.Node.Tag.ToString();

                FormInfo(node.ToString(), e.Node.Text);
            }
            else if (e.Button == MouseButtons.Right)
            {
                // A right click selects the node and builds a menu that fits it. Leaves (no child
                // nodes) get Open and the two shortcut items; branches get only Collapse or
                // Expand, depending on their current state. The menu appears at the click point,
                // relative to the tree.
                tvPrgmList.SelectedNode = e.Node;
                CTMSTree.Items.Clear();

                if (e.Node.Nodes.Count == 0)
                {
                    e.Node.ContextMenuStrip = CTMSTree;
                    CTMSTree.Items.Add("Open");
                    CTMSTree.Items.Add("Pin to Taskbar");
                    CTMSTree.Items.Add("Send to Desktop (create shortcut)");
                }
                else
                {
                    if (e.Node.IsExpanded)
                    {
                        e.Node.ContextMenuStrip = CTMSTree;
                        CTMSTree.Items.Add("Collapse");
                    }
                    else
                    {
                        e.Node.ContextMenuStrip = CTMSTree;
                        CTMSTree.Items.Add("Expand");
                    }
                }
                CTMSTree.Show(sender as Control, e.X, e.Y);
            }
        }

        private void tvPrgmList_KeyDown(object sender, KeyEventArgs e)
        {
            DataRow[] dr;
            TreeNode[] Tn = null;

            // With Alt alone held, the key is looked up as 'Alt+<key>', e.g. Alt with F builds the
            // filter MenuKey = 'Alt+F'. The first match's FKFormID is searched among top-level
            // nodes only. That node is selected and expanded after CollapseAll, so it becomes the
            // only open branch.
            if (e.Alt && !e.Control && !e.Shift)
            {
                dr = dtAuthorize.Select("MenuKey = 'Alt+" + e.KeyCode + "'");
                if (dr.Length > 0)
                {
                    Tn = tvPrgmList.Nodes.Find(dr[0]["FKFormID"].ToString(), false);
                    if (Tn.Length > 0)
                    {
                        tvPrgmList.CollapseAll();
                        tvPrgmList.SelectedNode = Tn[0];
                        tvPrgmList.SelectedNode.Expand();
                        e.Handled = true;
                        return;
                    }
                }
            }
            else
            {
                // Otherwise the bare key name is looked up. A matching row acts only when its
                // FKMasterFormID is the currently selected top-level node; its FKFormID and
                // RightDesc then go to FormInfo. Every matching row is checked, so two rows with
                // the same key under the selected node would each open.
                dr = dtAuthorize.Select("MenuKey = '" + e.KeyCode + "'");
                if (dr.Length > 0)
                {
                    foreach (DataRow ldr in dr)
                    {
                        Tn = tvPrgmList.Nodes.Find(ldr["FKMasterFormID"].ToString(), false);
                        if (Tn.Length > 0 && tvPrgmList.SelectedNode == Tn[0])
                        {
                            tvPrgmList.SelectedNode = Tn[0];
                            FormInfo(GeneralClass.SwilConvert.ToString(ldr["FKFormID"]), GeneralClass.SwilConvert.ToString(ldr["RightDesc"]));
                            e.Handled = true;
                        }
                    }
                }
            }
        }

        private void tvPrgmList_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter with no modifiers either opens a leaf or toggles a branch. For a leaf, the
            // Name is parsed as the form ID, and FormInfo looks the caption up in the rights
            // table. Every other key goes to UIGeneral.SetKeyUp.
            if (e.KeyCode == Keys.Return && !e.Alt && !e.Control && !e.Shift)
            {
                if (tvPrgmList.SelectedNode.Nodes.Count == 0)
                {
                    FormName = tvPrgmList.SelectedNode.Tag.ToString();
                    FormInfo(GeneralClass.SwilConvert.ToInt32(tvPrgmList.SelectedNode.Name).ToString());
                }
                else
                {
                    if (tvPrgmList.SelectedNode.IsExpanded)
                    {
                        tvPrgmList.SelectedNode.Collapse();
                    }
                    else
                    {
                        tvPrgmList.SelectedNode.Expand();
                    }
                }
            }
            else
            {
                UIGeneral.SetKeyUp(sender, e);
            }
        }

        private void linklblRegister_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // wsGetMsgDtl is called before the dialog opens, as in the data-link and
            // guest-password handlers.
            objwsGeneral.wsGetMsgDtl();
            Dravevo.Utilities.frmBrironexRetailSys objfrmRetailSys = new Dravevo.Utilities.frmBrironexRetailSys();
            objfrmRetailSys.ShowDialog();
        }

        private void linklblDataLinkProperties_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

            objwsGeneral.wsGetMsgDtl();
            Dravevo.Utilities.frmDBSys objfrmDBSys = new Dravevo.Utilities.frmDBSys();
            // Shown modeless, unlike the registration dialog, which blocks until it is closed.
            objfrmDBSys.Show();
        }

        private void linklblOnLineSupport_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Starts SwilQS.exe from the application's startup folder; GetFormInstance starts the
            // same program for form ID 718.
            System.Diagnostics.Process.Start(Application.StartupPath + @"\SwilQS.exe");
        }

        private void ButtonHelp_Click(object sender, EventArgs e)
        {
            // Process.Start hands the address to the shell, so the system's default handler opens
            // it.
            System.Diagnostics.Process.Start("http://www.vendor-site.example/help.html");
        }
       

        private void btnGetUPass_Click(object sender, EventArgs e)
        {
            objwsGeneral.wsGetMsgDtl();
            // The guest request is sent only when CheckMailId accepts the address. On success the
            // confirmation is shown and the main form closes; a false reply from wsGuestInsert
            // shows a separate message and keeps the form open.
            if(CheckMailId())
            {
                if (objWsLogin.wsGuestInsert(txtEmpEmailId.Text))
                {
                    GlobalError.Show("IDPassSend");
                    this.Close();
                }
                else
                {
                    GlobalError.Show("ProdInMailID");
                }
            }
            else
            {
                GlobalError.Show("ValMailAdd");
            }

        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            // The visibility of txtNewPwd1 is the only mode flag. Visible means
            // mnuItemChangePassword_Click prepared the panel; hidden means an ordinary login.
            if (txtNewPwd1.Visible)
            {
                // The button stays disabled while the update runs and is re-enabled only on
                // failure. The new password is encrypted before it is sent. wsSetPwd is not called
                // when VaildData rejects the input, and chk then stays false, so that case falls
                // into the failure branch.
                btnLogin.Enabled = false;
                string pwd = SystemClass.General.Encrypt(txtNewPwd1.Text);    
                long userid = SystemClass.General.gblstrUserID;
                bool chk = false;
                if (VaildData())
                {
                    chk = objwsUserMaster.wsSetPwd(pwd, userid);
                }
                if (chk)
                {
                    // On success the global password is replaced by the unencrypted new text, so
                    // later code sees the new value. The credential boxes are cleared and SetMenu
                    // runs.
                    SystemClass.General.gblstrUserPassword = txtNewPwd1.Text;
                    SystemClass.GlobalError.Show("PasChngSuc", "Change Password", MessageBoxButtons.OK);
                    txtUserName.Text = "";
                    txtPassword.Text = "";
           
                    SetMenu();
                }
                else
                {
                    // Clears both new-password boxes and re-enables the button so the user can try
                    // again.
                    GlobalError.Show("ProbInUpdPas", "Change Password", MessageBoxButtons.OK);
                    txtNewPwd1.Text = "";
                    txtNewPwd2.Text = "";
                    btnLogin.Enabled = true;
                }
            }
            else
            {
                Login();
            }
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            // Rebuilds the search overlay on every keystroke. The panel and grid are placed one
            // main-list height above the toolbar, over the list area, sized to its width, and the
            // grid is docked inside the panel.
            pnlSearch.BringToFront();
            fdgSearch.Location = new Point(tsMainBar.Location.X, tsMainBar.Location.Y - pnlMainList.Height);
            pnlSearch.Location = new Point(tsMainBar.Location.X, tsMainBar.Location.Y - pnlMainList.Height);
            pnlSearch.Width = pnlMainList.Width;
            fdgSearch.Width = pnlMainList.Width;
            fdgSearch.Parent = pnlSearch;
            fdgSearch.Dock = DockStyle.Fill;
            fdgSearch.ExtendLastCol = true;
            // An empty box hides the overlay, but the filter below still runs, so the view stays
            // in step with the text.
            if (txtSearch.Text.Length == 0)
            {
                pnlSearch.Visible = false;
                fdgSearch.Visible = false;
            }
            else
            {
                pnlSearch.Visible = true;
                fdgSearch.Visible = true;
            }
            // Keeps accessible rights that have a parent form and whose caption starts with the
            // typed text. EscapeLikeValue makes wildcard and quote characters literal. For
            // example, typing 50% gives RightDesc like '50[%]%'.
            dtAuthorize.DefaultView.RowFilter = "RightDesc like '" + EscapeLikeValue(txtSearch.Text) + "%' And RightNoAccess =0 And FKMasterFormID is not null";
            fdgSearch.DataSource = dtAuthorize.DefaultView;
            // The first row and every column are hidden before RightDesc is shown again, so only
            // the caption column appears. MasterForm stays hidden, though the widths are set for a
            // 3:1 split.
            fdgSearch.Rows[0].Visible = false;

            for (int rCtr = 0; rCtr < fdgSearch.Cols.Count; rCtr++)
            {
                fdgSearch.Cols[rCtr].Visible = false;
            }
            fdgSearch.Cols["RightDesc"].Visible = true;
            fdgSearch.Cols["MasterForm"].Visible = false;
            fdgSearch.Cols["RightDesc"].Width = (3 * fdgSearch.Width) / 4;
            fdgSearch.Cols["MasterForm"].Width = (1 * fdgSearch.Width) / 4;

            // The subtotal call groups rows by MasterForm. It inserts a level-1 group row
            // captioned with the group value through the {0} format, and the tree outline is drawn
            // in the RightDesc column.
            fdgSearch.AllowMerging = AllowMergingEnum.Nodes;
            fdgSearch.Tree.Column = fdgSearch.Cols["RightDesc"].SafeIndex;
            fdgSearch.Subtotal(AggregateEnum.None, 1, fdgSearch.Cols["MasterForm"].SafeIndex, -1, "{0}");

            fdgSearch.SubtotalPosition = SubtotalPositionEnum.AboveData;      
        }

        private static string EscapeLikeValue(string value)
        {
            // Escapes text for a DataView LIKE filter. *, %, [ and ] are wrapped in brackets so
            // they match literally, and a single quote is doubled so it stays inside the quoted
            // literal. For example, ab*'c becomes ab[*]''c.
            StringBuilder sb = new StringBuilder(value.Length);
            foreach (char ch in value)
            {
                if (ch == '*' || ch == '%' || ch == '[' || ch == ']')
                    sb.Append('[').Append(ch).Append(']');
                else if (ch == '\'')
                    sb.Append("''");
                else
                    sb.Append(ch);
            }
            return sb.ToString();
        }

        private void fdgSearch_Click(object sender, EventArgs e)
        {
            // Clicks on fixed rows are ignored. For a data row, the FKFormID cell is parsed into
            // node, and only a positive ID hides the list and overlay and opens the form.
            if (fdgSearch.Row >= fdgSearch.Rows.Fixed)
            {
                node = GeneralClass.SwilConvert.ToInt32(fdgSearch.Rows[fdgSearch.Row]["FKFormID"]);
                if (node > 0)
                {
                    pnlMainList.Visible = false;
                    pnlSearch.Visible = false;
                    FormInfo(node.ToString());                    
                }
            }
        }
        #region "Form Opening"

        private void btnRecents_Click(object sender, EventArgs e)
        {
            // Recent-item buttons carry the form ID in Tag; the cast throws if the sender is not a
            // BrironexButton.
            BrironexButton objButton = (BrironexButton)sender;
            string strFormID = objButton.Tag.ToString();
            FormInfo(strFormID);
        }  
        //Function to open Form
       
        public void FormInfo(string Node)
        {
            // The caption comes from the rights row found by primary key and is passed through
            // GetLangCaptions. With no matching row the caption stays empty, and ShowForm then
            // keeps the form's own title.
            string strFormText = "";
            DataRow dr = SystemClass.General.gbldsRights.Tables[0].Rows.Find(Node);

            if(dr != null)
                strFormText = UIGeneral.GetLangCaptions(SwilConvert.ToString(dr["RightDesc"]));

            FormInfo(Node, 0, 0, false, strFormText);
        }
        
        public void FormInfo(string Node, string FormText)
        {
            // The shorter overloads fill unused arguments with zero, false or an empty string, and
            // all of them end in the eight-argument FormInfo.
            FormInfo(Node, 0, 0, false, FormText);
        }
        
        public void FormInfo(string Node, long nUID, long FKSeriesID, string FormText)
        {
            FormInfo(Node, nUID, FKSeriesID, false, "", FormText, 0, 0);            
        }
        
        public void FormInfo(string Node,long nUID, long FKSeriesID, bool ShowAsDialog, string FormText)
        {
            FormInfo(Node, nUID, FKSeriesID, ShowAsDialog, "", FormText, 0, 0);
        }

        public void FormInfo(string Node, long nUID, long FKSeriesID, string RecoverFileName, string FormText)
        {
            FormInfo(Node, nUID, FKSeriesID, false, RecoverFileName, FormText, 0, 0);
        }

        public void FormInfo(string Node, long nUID, long FKSeriesID, bool ShowAsDialog, string RecoverFileName, string FormText, long FKProdID, long FKLotID)
        {
            object objInstance = new object();
            // IDs 382 and 383 with a non-zero series are created directly with the argument list
            // (ID as int, series, false) instead of the Parameters text. This path bypasses
            // GetFormInstance's access check and special cases, and it does not update node.
            // Without a series they go the usual way.
            if (Node == (382.ToString()) || Node == (383.ToString()))
            {
                if (FKSeriesID != 0)
                {
                    DataRow dr = SystemClass.General.gbldsRights.Tables[0].Rows.Find(SwilConvert.ToInt32(Node));
                    objInstance = CreateInstance(dr["FormName"].ToString(), new object[] { SwilConvert.ToInt32(Node), FKSeriesID, false }, true);
                }
                else
                {
                    objInstance = GetFormInstance(Node, true);
                }
            }
            else
            {
                objInstance = GetFormInstance(Node, true);
            }
            // Null means nothing is shown. It comes from, for example, a denied right, an ID that
            // only runs an action, or failed creation.
            if (objInstance != null)
            {
                ShowForm(objInstance, nUID, FKSeriesID, ShowAsDialog, RecoverFileName, FormText, FKProdID, FKLotID);
            }
        }

        //Function for Getting Form's Instance
        public object GetFormInstance(string Node, bool WaitCursor)
        {
            // The wait cursor set here is restored at the end on every path that returns normally.
            if (WaitCursor)
            {
                this.Cursor = Cursors.WaitCursor;
            }

            DataRow dr;
            String Parameters;
            object objInstance=null;

            // Updates the shared node field, which ShowForm writes to the opened form's Tag.
            node = SwilConvert.ToInt32(Node);
            dr = SystemClass.General.gbldsRights.Tables[0].Rows.Find(node);

            string SpacialFormName = "";

            if (dr != null)
            {
                SpacialFormName = dr["FormName"].ToString();
                Parameters = dr["Parameters"].ToString();
            }
            else
            {
                Parameters = "";
            }

            // A missing rights row is treated as allowed. A row with RightNoAccess true returns
            // null without any message.
            if ((dr == null || !SwilConvert.ToBoolean(dr["RightNoAccess"])) )
            {
                // Some IDs are handled here. Certain ones return a ready instance: export/import
                // with "E" or "I", the spreadsheet and the report designers. Others run an action
                // and return null: the challan dialog, external processes, log-off and closing.
                if (node == 613)
                {
                    Dravevo.Utilities.ExportImportTranMaster objExportImportTranMaster = new Dravevo.Utilities.ExportImportTranMaster("E");
                    objInstance = objExportImportTranMaster;
                }
                else if (node == 6776)
                {
                    Dravevo.Utilities.ExportImportTranMaster objExportImportTranMaster = new Dravevo.Utilities.ExportImportTranMaster("I");
                    objInstance = objExportImportTranMaster;
                }
                else if (node == 704)
                {
                    // Runs the challan-clearing dialog modally. If any row then has Status = 1,
                    // the whole list is passed to wsTransferAlPurToOpStock. The confirmation
                    // appears only when the service returns true.
                    wsTrekkerWinServices.wsPurchaseChallan objwsTransfer = new wsTrekkerWinServices.wsPurchaseChallan();
                    VelveMex.DataSets.dsPurchase dsPurInv = new VelveMex.DataSets.dsPurchase();
                    frmClearChallan objfrmMassiveInvoice = new frmClearChallan(SystemClass.General.gblUnIdentifyVendorID, true, objwsTransfer, dsPurInv.Detail);
                    objfrmMassiveInvoice.ShowDialog();
                    dsInvoiceList dsList = objfrmMassiveInvoice.dsList;
                    dsList.AcceptChanges();

                    if (dsList.Tables.Count > 0)
                        if (dsList.Tables[0].Select("Status = 1").Length > 0)
                            if (objwsTransfer.wsTransferAlPurToOpStock(dsList))
                            {
                                GlobalError.Show("Done", "Opening Stock Update", MessageBoxButtons.OK , MessageBoxIcon.Asterisk);
                            }
                }
                else if (node == 703)
                {
                    System.Diagnostics.Process.Start("calc.exe");
                }
                else if (node == 507)
                {
                    try
                    {
                        // Creation errors here are caught and shown, leaving the instance null so
                        // nothing opens.
                        SpreedSheet.frmSheet objfrmSheet = new SpreedSheet.frmSheet();
                        objInstance = objfrmSheet;
                    }
                    catch (Exception er)
                    {
                        SystemClass.GlobalError.Show(er.Message, "");
                    }
                }
                else if (node == 623)
                {
                    SetLogOff();
                }
                else if (node == 6196)
                {
                    // Changing location asks for confirmation and then uses the same log-off path;
                    // ID 623 logs off without asking.
                    if (GlobalError.Show("WntChngLoc", "Change Location", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        SetLogOff();
                    }
                }
                else if (node == 711)
                {
                    try
                    {
                        ReportDesigner.frmReportDesigner ofrmdsg = new ReportDesigner.frmReportDesigner();
                        objInstance = ofrmdsg;
                    }
                    catch (Exception err)
                    {
                        SystemClass.GlobalError.Show(err.Message, "");
                    }
                }
                else if (node == 713)
                {
                    try
                    {
                        // The rights row's Parameters text is converted to a boolean for this
                        // constructor instead of going through GetArrayOfArgs.
                        ReportDesigner.frmReportDesigner ofrmdsg = new ReportDesigner.frmReportDesigner(SwilConvert.ToBoolean(Parameters));
                        objInstance = ofrmdsg;
                    }
                    catch (Exception err)
                    {
                        SystemClass.GlobalError.Show(err.Message, "");
                    }
                }
                else if (node == 718)
                {
                    System.Diagnostics.Process.Start(Application.StartupPath + @"\SwilQS.exe");
                }
                else if (node == 719)
                {
                    System.Diagnostics.Process.Start("www.vendor-site.example");
                }
                else if (node == 720)
                {
                    System.Diagnostics.Process.Start(SystemClass.General.gblstrExecutableDir + @"\Help\RGHelp-NetHelp\default.htm");
                }
                else if (node == 721)
                {
                    System.Diagnostics.Process.Start(SystemClass.General.gblstrExecutableDir + @"\Help\Menu Options-NetHelp\default.htm");
                }
                else if (node == 722)
                {
                    System.Diagnostics.Process.Start(SystemClass.General.gblstrExecutableDir + @"\Help\faq-NetHelp\default.htm");
                }
                else if (node == 723)
                {
                    System.Diagnostics.Process.Start(SystemClass.General.gblstrExecutableDir + @"\Help\Concepts-NetHelp\default.htm");
                }
                else if (node == 724)
                {
                    System.Diagnostics.Process.Start(SystemClass.General.gblstrExecutableDir + @"\Help\Activities-NetHelp\default.htm");
                }
                else if (node == 800)
                {
                   CloseApp=true;
                   LogOff();
                }
                else
                {
                    // All other IDs are created by reflection from the rights row's FormName. An
                    // ID with no rights row has an empty name and so returns null.
                    object[] objArgs = GetArrayOfArgs(Node, Parameters);
                    if (objArgs != null && objArgs.Length > 0 && (SpacialFormName != string.Empty))
                    {
                        objInstance = CreateInstance(SpacialFormName, objArgs, WaitCursor);
                    }
                }
            }
            if (WaitCursor)
            {
                this.Cursor = Cursors.Default;
            }

            return objInstance;
        }
        //Function to get Arguments for Form's Constructor
        public object[] GetArrayOfArgs(string Node, string Parameters)
        {
            int argsCount = 0;
            object[] objArgs = null;
            // The array holds one slot for the form ID plus one per comma-separated parameter. A
            // trailing comma is appended so every piece, including the last, can be cut up to the
            // next comma; the loop ends once the text is used up.
            if (Parameters != "")
            {
                objArgs = new object[Parameters.Split(',').Length + 1];
                Parameters = Parameters + ",";
            }
            else if(Parameters=="")
            {
                objArgs = new object[1];
            }

            // The form ID always goes first as an Int32, so every form created this way must
            // accept it as its first constructor argument.
            objArgs[argsCount] = SwilConvert.ToInt32(Node);
            argsCount = argsCount + 1;

            while (Parameters != string.Empty)
            {
                string arg = Parameters.Substring(0, Parameters.IndexOf(","));
                //For Boolean
                if (arg.ToUpper() == "TRUE" || arg.ToUpper() == "FALSE")
                {
                    // A piece becomes a bool when it reads TRUE or FALSE in any case, an Int64
                    // when IsDigit accepts it, and a string otherwise. For example, ID 12 with
                    // "true,Sale" gives {12, true, "Sale"}. CreateInstance needs a constructor
                    // matching these runtime types.
                    objArgs[argsCount] = SwilConvert.ToBoolean(arg);
                }
                else if (SystemClass.General.IsDigit(arg))
                {
                    objArgs[argsCount] = SwilConvert.ToInt64(arg);
                }
                else
                {
                    objArgs[argsCount] = SwilConvert.ToString(arg);
                }
                Parameters = Parameters.Substring(Parameters.IndexOf(",") + 1);
                argsCount = argsCount + 1;
            }

            return objArgs;
        }

        //Function For Creating Instance At Run Time
        public object CreateInstance(string FormName, object[] args, bool WaitCursor)
        {
            if (WaitCursor)
            {
                this.Cursor = Cursors.WaitCursor;
            }
            object objInstance = null;
            try
            {
                // Looks the type name up only in the running assembly, ignoring case, and picks
                // the constructor that matches args. An unknown name returns null. A missing
                // constructor or one that throws is caught and reported, also leaving null.
                objInstance = Assembly.GetExecutingAssembly().CreateInstance(FormName, true, BindingFlags.Default, null, args, null, null);
            }
            catch (Exception er)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", er, true, er.Message, "Open Form");
            }
            if (WaitCursor)
            {
                this.Cursor = Cursors.Default;
            }
            return objInstance;
        }

        //Function For Setting MDI Parent and Showing Form
        public void ShowForm(object objInstance, long nUID, long FKSeriesID, bool ShowAsDialog, string RecoverFileName, string FormText , long FKProdID, long FKLotID)
        {
            // Only Form subclasses are shown; for any other instance, the main list and menu are
            // only hidden when LoadControls is set.
            this.Cursor = Cursors.WaitCursor;

            if (objInstance.GetType().IsSubclassOf(typeof(Form)))
            {
                Form frm = (Form)objInstance;
                // Tag receives the last value written to node, and later keys the dynamic taskbar
                // button.
                frm.Tag = node;

                if (FormText != "")
                {
                    frm.Text = FormText;
                }
                // With LoadControls set, the form becomes an MDI child and the launcher list is
                // hidden. A dialog request below clears MdiParent again, because a modal form
                // cannot be an MDI child.
                if (LoadControls)
                {
                    pnlMainList.Visible = false;
                    mnuOptions.Visible = false;
                    frm.MdiParent = this;
                }
                //Open form for view
                if (nUID > 0 && FKSeriesID > 0 && objInstance.GetType().IsSubclassOf(typeof(frmBaseTransaction)))
                {
                    // View mode needs both a record ID and a series on a frmBaseTransaction. A
                    // product ID narrows the search, and a lot ID is applied only together with a
                    // product ID.
                    frmBaseTransaction frmView = (frmBaseTransaction)frm;
                    frmView.nUID = nUID;
                    frmView.FKSeriesID = FKSeriesID;
                    frmView.IsFromViewButton = true;
                    if (FKProdID > 0)
                    {
                        frmView.SearchProductID = FKProdID;
                        if (FKLotID > 0)
                        {
                            frmView.SearchLotID = FKLotID;
                        }
                    }
                }
                //Recover unsaved transaction
                if (nUID == 0 && FKSeriesID == 0 && RecoverFileName != string.Empty && objInstance.GetType().IsSubclassOf(typeof(frmBaseTransaction)))
                {
                    // Recovery needs a zero record ID, a zero series and a file name. When that
                    // check fails, a frmBaseFormView with a positive nUID receives it as the ID to
                    // select in its search list.
                    frmBaseTransaction frmView = (frmBaseTransaction)frm;
                    frmView.nUID = nUID;
                    frmView.FKSeriesID = FKSeriesID;
                    frmView.RecoverFileName = RecoverFileName;
                    frmView.IsFromViewButton = true;
                }
                else if (nUID > 0 && objInstance.GetType().IsSubclassOf(typeof(frmBaseFormView)))
                {
                    //nUID is sent as SelectedID for Master forms
                    //Send to ID to be selected in Search List
                    frmBaseFormView frmMaster = (frmBaseFormView)frm;
                    frmMaster.SearchID = nUID;
                }
                if (ShowAsDialog)
                {
                    // Modal forms get no dynamic button and no Move or HandleDestroyed handlers.
                    frm.MdiParent = null;
                    frm.ShowDialog();
                }
                else
                {
                    frm.Show();
                    
                    // The dynamic button is keyed by Tag, caption and window handle.
                    // HandleDestroyed lets frmTran_HandleDestroyed react when the window closes,
                    // and Move refreshes the container.
                    CreateDynamicButton(frm.Tag.ToString(), frm.Text, frm.Handle);
                    frm.HandleDestroyed += new EventHandler(frmTran_HandleDestroyed);
                    frm.Move += new EventHandler(frmTran_Move);
                }
            }
            else
            {
                if (LoadControls)
                {
                    pnlMainList.Visible = false;
                    mnuOptions.Visible = false;
                }
            }
           
            this.Cursor = Cursors.Default;
        }
        #endregion
        #region "Set Active Form"
        private void frmTran_Move(object sender, EventArgs e)
        {
            // Refreshes the moved form's container; a form with no Parent is skipped. ShowForm
            // attaches this handler only to modeless forms.
            if ((sender as Form).Parent != null)
            {
                (sender as Form).Parent.Refresh();
            }
        }
        #endregion
        #region "CheckEmail Validation"
        private bool CheckMailId()
        {
            // Returns false for an empty box without any message. Non-empty text must match the
            // pattern, otherwise a message is shown and focus returns to the box.
            if (txtEmpEmailId.Text.Length != 0)
            {
                string pattern = @"^([a-zA-Z0-9_\-\.]+)@((\[[0-9]{1,3}" + @"\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([a-zA-Z0-9\-]+\" + @".)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)$";
                Regex reg = new Regex(pattern);
                if (!(reg.IsMatch(txtEmpEmailId.Text)))
                {
                    SystemClass.GlobalError.Show("ValMailAdd", "Invalid Email", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtEmpEmailId.Focus();
                    return false;
                }
                return true;
            }

            return false;
        }
        private bool VaildData()
        {
            // Whitespace-only entries count as empty, but the comparison uses the untrimmed text,
            // so ' abc' and 'abc' differ. The result is also stored in the Valid field before it
            // is returned.
            if ((txtNewPwd1.Text.Trim().Length <= 0) || (txtNewPwd2.Text.Trim().Length <= 0))
            {
                SystemClass.GlobalError.Show("CompleteInfo", "Change Password", MessageBoxButtons.OK);
                Valid = false;
            }
            else
            {
                if (txtNewPwd1.Text == txtNewPwd2.Text)
                {
                    Valid = true;
                }
                else
                {
                    SystemClass.GlobalError.Show("FillSameVal", "Change Password", MessageBoxButtons.OK);
                    Valid = false;
                }
            }
            return Valid;
        }
        #endregion
    }
}
