/*
 * Signs in to a mail server over TLS, downloads messages by IMAP on port 993 or POP3 on port 995,
 * and hands them to the wsMailRetrival service object, whose data sets back the login row and the
 * mail grid. Login copies the credentials into fields. Depending on what the service knows of the
 * account, it then starts bgwMain for a full first download, or bgwRefresh and tiRefresh to look
 * for newer mail. Both workers use one shared sslStream, parse lines in ExtractMailHeader and
 * queue rows in Mail_Detail, which are saved in batches and on completion. The MailState string
 * carries the current phase between the UI thread, the workers and their handlers.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Ribbon;
using TextImageRelation = C1.Win.C1Ribbon.TextImageRelation;
using ZenroLor;
using System.IO.Ports;
using System.Net.Sockets;
using System.Threading;
using System.IO;
using System.Net.Mail;
using System.Net.Mime;
using System.Net.Security;
using System.Runtime.CompilerServices;
using System.Security.Cryptography.X509Certificates;
using GeneralClass;
using System.Management;
using System.Security.Authentication;

namespace Dravevo.Utilities
{
    /// <summary>
    /// Derives from frmBaseC1Form. CreateControls fills and adjusts the inherited ribbon pieces
    /// (rbnBase, rtabHome, rgbHome), the group box gbBase, the layout helper slBase and the help
    /// provider hlpBase in code, instead of leaving that to InitializeComponent.
    /// </summary>
    public class frmMailRetrieves : Dravevo.Base.frmBaseC1Form
    {
        #region Local VariableDeclaration

        #region ZenroLor
        private BrironexLabel lblHostName;
        private BrironexLabel lblUserName;
        private BrironexLabel lblPassword;
        private BrironexLabel lblCom1;
        private BrironexLabel lblCom2;
        private BrironexLabel lblCom3;
        private BrironexTextBox txtHostName;
        private BrironexTextBox txtPassword;
        private BrironexTextBox txtUserName;
        private BrironexButton btnLogin;
        private BrironexButton btnLogout;
        private BrironexRibbonGroup rgMail;
        private BrironexGroupBox gbForGrid;
        private BrironexRibbonButton rbtnDownload;
        private BrironexRibbonButton rbtnViewInbox;
        private BrironexRibbonButton rbtnNext;
        private BrironexRibbonButton rbtnDelete;
        private BrironexRibbonButton rbtnActiveAccount;
        private BrironexRibbonButton rbtnDeactiveAccount;
        private BrironexFlexGrid dgMails;
        private System.ComponentModel.BackgroundWorker bgwMain;
        private System.ComponentModel.BackgroundWorker bgwDownload;
        private System.ComponentModel.BackgroundWorker bgwRefresh;
        private BrironexTimer tiRefresh;
        private BrironexProgressBar ProgressBar;
        private BrironexLabel lblStatusText;
        private BrironexLabel lblStatus;
        private BrironexBindingSource bsBase;
        #endregion

        #region System Variables
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// While mails are fetched, this holds the attachment names of the current message, each
        /// with a leading '|', e.g. "|a.pdf|b.txt". It is cleared after each message, and the
        /// download and save steps reuse it for single names and extensions.
        /// </summary>
        private string AttachmentName = "";
        /// <summary>
        /// FetchMails sets this to the message total so bgwMain_ProgressChanged can scale the bar.
        /// The starting 100 matches the bar's initial maximum.
        /// </summary>
        private int ProgressBarMax = 100;
        /// <summary>
        /// Number of stored mails requested from wsGetData for the grid. It starts at 50, grows by
        /// 50 with each Next and goes back to 50 on Logout.
        /// </summary>
        private int CountTop = 50;
        /// <summary>
        /// Set to true at the start of each fetched message and cleared once a Date: header parses.
        /// Later Date: lines, for example in quoted or forwarded parts, therefore do not replace
        /// the received time.
        /// </summary>
        private bool fwdDate;
        #endregion

        #region ProjectRefrenceVariable
        /// <summary>
        /// Connection objects for the current session. Each RefreshImap or RefreshPop call replaces
        /// MailClient, sslStream and the reader and writer, and the protocol helpers work on
        /// whichever sslStream is current at the time.
        /// </summary>
        private TcpClient MailClient;
        private StreamReader StreamReader;
        private StreamWriter StreamWriter;
        private SslStream sslStream;
        private NetworkStream NetworkStream;
        private System.Windows.Forms.FolderBrowserDialog FolderBrowserDialogSave;
        private System.Windows.Forms.SaveFileDialog SaveFileDialogSave;
        /// <summary>
        /// SetGridFormat reads dsMailRetriveList right after wsGetData, and the save paths fill
        /// dsMailRetrive.Mail_Detail before calling wsSaveData. The form therefore relies on the
        /// data sets taken from this object in CreateControls being the ones its calls use.
        /// </summary>
        private wsTrekkerWinServices.wsMailRetrival objwsMailRetrival;
        #endregion

        #region PublicVariables
        /// <summary>
        /// Last reply or line read from the server. ExtractMailHeader reads this field rather than
        /// a parameter, so callers set it right before each call.
        /// </summary>
        private string Response;
        private VelveMex.DataSets.dsMailRetrive dsMailRetrive;
        private VelveMex.DataSets.dsMailRetrive dsMailRetriveList;
        private StringBuilder From;
        private StringBuilder Subject;
        /// <summary>
        /// Phase shared with the workers and handlers. Values assigned here are Login, Refresh,
        /// Download, Logout, Error and HostNameError. Completion handlers branch on it, and the
        /// fetch loops watch for Logout.
        /// </summary>
        private string MailState;
        /// <summary>
        /// Credentials copied from the text boxes at login, so the background workers read these
        /// strings instead of the controls.
        /// </summary>
        private string CopyHostname, CopyUsername, CopyPassword;
        /// <summary>
        /// Socket send and receive timeout in milliseconds: 3,600,000 ms is one hour.
        /// </summary>
        private const int TimeOut = 3600000;
        /// <summary>
        /// TotalImapMails is the IMAP SELECT count shown in the status text. NewPopMails is the
        /// server count found by the refresh worker for either protocol. IllegalCharPos is the
        /// length Read cuts the last chunk to.
        /// </summary>
        private int TotalImapMails, NewPopMails, IllegalCharPos;
        /// <summary>
        /// Message count that bounds the first full download. LoginImap fills it from the IMAP
        /// count and LoginPop from the POP3 stat reply.
        /// </summary>
        private int TempImapMails = 0;
        /// <summary>
        /// Number of file name headers met so far in the body being scanned for attachments.
        /// Boundary lines start a write only once it is above zero.
        /// </summary>
        private int FlagAttachment = 0;
        private string FileName;
        private byte[] StringToByte;
        /// <summary>
        /// Clock minute of the last connect in FetchMails. A raw difference outside -3..3 makes the
        /// loop reconnect before the next message, e.g. 10 then 14 gives -4 and reconnects.
        /// </summary>
        private int Minute;
        /// <summary>
        /// Decoded bytes of the last part WriteAttachment produced. The download completion handler
        /// or the Download All loop writes them out with WriteTo and closes the stream.
        /// </summary>
        private MemoryStream MemoryStream;
        private FileStream OutStream;
        /// <summary>
        /// Grid name of the single attachment now in MemoryStream. Open uses it to build the
        /// temporary file name.
        /// </summary>
        private string SelectedAttachment;
        /// <summary>
        /// IMAP or POP. It is set from the host name at login, or from the stored account row in
        /// ViewInbox.
        /// </summary>
        private string Protocol;
        #endregion

        #endregion

        #region Constructor
        /// <summary>
        /// InitializeComponent here only ends layout suspension. CreateControls builds every
        /// control, worker, timer and binding source.
        /// </summary>
        public frmMailRetrieves()
        {
            InitializeComponent();
            CreateControls();
        }

        /// <summary>
        /// Same construction as the default constructor, then keeps the caller's object in the
        /// form's Tag.
        /// </summary>
        public frmMailRetrieves(object Tag)
        {
            InitializeComponent();
            CreateControls();
            this.Tag = Tag;
        }
        #endregion


        #region CreateControl

        /// <summary>
        /// Builds the login strip, grid, ribbon buttons, background workers, timer and progress bar
        /// in code and places them in the inherited gbBase and ribbon. The binding source points at
        /// the Mail_Account table, which has no row yet; frmMailRetrieves_Load adds one. Load is
        /// hooked last, after everything it uses exists.
        /// </summary>
        public void CreateControls()
        {
            components = new System.ComponentModel.Container();
            BackgroundColor = Color.LightGray;
            this.Text = "Mail Retive";
            this.FormClosing += new FormClosingEventHandler(this.frmMailRetrieves_FormClosing);
            // Both data sets are taken from the service object's properties rather than created
            // here.
            objwsMailRetrival = new wsTrekkerWinServices.wsMailRetrival();
            dsMailRetrive = objwsMailRetrival.dsMailRetrive;
            dsMailRetriveList = objwsMailRetrival.dsMailRetriveList;

            bsBase = new BrironexBindingSource();
            bsBase.DataSource = dsMailRetrive.Mail_Account;
            rbnBase.Selectable = false;
            rbnBase.Size = new Size(1010, 156);
            rbnBase.SupportsKeyTips = false;
            rbnBase.ToolTipSettings.IsBalloon = true;
            components = new System.ComponentModel.Container();
            // Index 0 puts gbBase at the front of the z-order among the form's child controls.
            this.Controls.SetChildIndex(gbBase, 0);
            
            // The red asterisks mark the three mandatory inputs; each of the three text boxes also
            // sets IsMandatory.
            lblCom1 = new ZenroLor.BrironexLabel(components, 13, 25, 12, 16, "*", "lblCom1");
            lblCom1.ForeColor = Color.Red;
            lblCom1.TextAlign = ContentAlignment.TopLeft;
            this.lblHostName = new BrironexLabel(components, 22, 25, 90, 16, "Host Name", "lblHostName");
            this.txtHostName = new BrironexTextBox(112, 23, 158, 22, "txtHostName", 1, false);
            txtHostName.IsMandatory = true;
            // btnLogin_Click adds each new host that is typed to these suggestions. The host
            // string also picks the protocol: a host containing imap uses IMAP, and any other host
            // is treated as POP3.
            txtHostName.AutoCompleteCustomSource.AddRange(new string[] { "imap.gmail.com", "imap.mail.yahoo.com", "pop3.live.com", "pop.mail.com" });
            txtHostName.AutoCompleteMode = AutoCompleteMode.Suggest;
            txtHostName.AutoCompleteSource = AutoCompleteSource.CustomSource;
            lblCom2 = new ZenroLor.BrironexLabel(components, 282, 25, 12, 16, "*", "lblCom2");
            lblCom2.ForeColor = Color.Red;
            lblCom2.TextAlign = ContentAlignment.TopLeft;
            this.lblUserName = new BrironexLabel(components, 293, 25, 90, 16, "User Name", "lblUserName");
            this.txtUserName = new BrironexTextBox(383, 23, 158, 22, "txtUserName", 2, false);
            txtUserName.IsMandatory = true;
            lblCom3 = new ZenroLor.BrironexLabel(components, 551, 25, 12, 16, "*", "lblCom3");
            lblCom3.ForeColor = Color.Red;
            lblCom3.TextAlign = ContentAlignment.TopLeft;
            this.lblPassword = new BrironexLabel(components, 560, 25, 80, 16, "Password", "lblPassword");
            this.txtPassword = new BrironexTextBox(650, 23, 158, 22, "txtPassword", 3, false);
            txtPassword.UseSystemPasswordChar = true;
            this.txtPassword.IsMandatory = true;
            this.btnLogin = new BrironexButton(components, 839, 21, 70, 28, 4, true, "Login", "btnLogin");
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            this.btnLogout = new BrironexButton(components, 932, 21, 70, 28, 5, true, "Logout", "btnLogout");
            this.btnLogout.Click += new System.EventHandler(this.btnLogout_Click);
            this.lblStatusText = new BrironexLabel(components, 80, 468, 150, 20, "Not Connected", "lblStatusText");
            this.lblStatusText.BorderStyle = BorderStyle.Fixed3D;
            this.lblStatus = new BrironexLabel(components, 20, 468, 80, 16, "Status", "lblStatus");

            // Row selection matters because DownloadMethod, DeleteMethod and the double-click
            // handler all read the current row through dgMails.Row.
            this.dgMails = new BrironexFlexGrid();
            this.dgMails.Location = new Point(2,0);
            this.dgMails.Dock = DockStyle.Fill;
           
            this.dgMails.AllowFiltering = true;
            this.dgMails.ExtendLastCol = true;
            this.dgMails.SelectionMode = SelectionModeEnum.Row;
            this.dgMails.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.dgMails.ShowCellLabels = true;
            // A double-click opens the selected mail's stored body as a temporary HTML page.
            this.dgMails.CallDoubleClick += new ZenroLor.BrironexFlexGrid.MyEventHandlerOnDoubliCkick(this.dgMails_CallDoubleClick);
            this.rgMail = new BrironexRibbonGroup("rgMail", "", true);
            // The Alt shortcuts shown in these tooltips are handled in OnKeyDown, which calls the
            // same methods as the Click handlers.
            this.rbtnDownload = new BrironexRibbonButton("rbtnDownload", "Download", "Alt+S", "Download (<i><u>Alt+S</u></i>)", TextImageRelation.ImageAboveText);
            this.rbtnDownload.SmallImage = Dravevo.Properties.Resources.Save1;
            this.rbtnDownload.Visible = true;
            this.rbtnDownload.Click += new System.EventHandler(this.rbtnDownload_Click);
            this.rbtnViewInbox = new BrironexRibbonButton("rbtnViewInbox", "View Inbox", "Alt+W", "View Inbox (<i><u>Alt+W</u></i>)", TextImageRelation.ImageAboveText);
            this.rbtnViewInbox.SmallImage = Dravevo.Properties.Resources.FormView;
            this.rbtnViewInbox.Visible = true;
            this.rbtnViewInbox.Click += new System.EventHandler(this.rbtnViewInbox_Click);
            this.rbtnNext = new BrironexRibbonButton("rbtnNext", "Next", "Alt+U", "Next (<i><u>Alt+U</u></i>)", TextImageRelation.ImageAboveText);
            this.rbtnNext.SmallImage = Dravevo.Properties.Resources.OpenVoucher;
            this.rbtnNext.Visible = true;
            this.rbtnNext.Click += new System.EventHandler(this.rbtnNext_Click);
            this.rbtnDelete = new BrironexRibbonButton("rbtnDelete", "Delete", "Alt+D", "Delete (<i><u>Alt+D</u></i>)", TextImageRelation.ImageAboveText);
            this.rbtnDelete.SmallImage = Dravevo.Properties.Resources.Delete2;
            this.rbtnDelete.Visible = true;
            this.rbtnDelete.Click += new System.EventHandler(this.rbtnDelete_Click);
            this.rbtnActiveAccount = new BrironexRibbonButton("rbtnActiveAccount", "Activate Account", "Alt+A", "Activate Account (<i><u>Alt+A</u></i>)", TextImageRelation.ImageAboveText);
            this.rbtnActiveAccount.SmallImage = Dravevo.Properties.Resources.CancelChanges;
            this.rbtnActiveAccount.Visible = true;
            this.rbtnActiveAccount.Click += new System.EventHandler(this.rbtnActiveAccount_Click);
            this.rbtnDeactiveAccount = new BrironexRibbonButton("rbtnDeactiveAccount", "Deactivate Account", "Alt+T", "Deactivate Account (<i><u>Alt+T</u></i>)", TextImageRelation.ImageAboveText);
            this.rbtnDeactiveAccount.SmallImage = Dravevo.Properties.Resources.Export;
            this.rbtnDeactiveAccount.Visible = true;
            this.rbtnDeactiveAccount.Click += new System.EventHandler(this.rbtnDeactiveAccount_Click);
            this.gbForGrid = new ZenroLor.BrironexGroupBox(this.components, 20, 50, 980, 410, "", "gbForGrid", 5, true);
            this.hlpBase.SetHelpTopic((System.ComponentModel.Component)this.gbForGrid, null);
            // Pressing Enter in a login field triggers btnLogin.
            this.AcceptButton = this.btnLogin;
            // bgwMain runs the first full download and reports the number of each fetched message
            // as progress.
            this.bgwMain = new System.ComponentModel.BackgroundWorker();
            this.bgwMain.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwMain_DoWork);
            this.bgwMain.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwMain_RunWorkerCompleted);
            this.bgwMain.ProgressChanged += new ProgressChangedEventHandler(this.bgwMain_ProgressChanged);
            this.bgwMain.WorkerReportsProgress = true;
            this.bgwMain.WorkerSupportsCancellation = true;
            // bgwRefresh fetches only mails newer than the stored reference row. Its progress
            // reports only switch the bar to marquee.
            this.bgwRefresh = new System.ComponentModel.BackgroundWorker();
            this.bgwRefresh.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwRefresh_DoWork);
            this.bgwRefresh.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwRefresh_RunWorkerCompleted);
            this.bgwRefresh.WorkerReportsProgress = true;
            this.bgwRefresh.WorkerSupportsCancellation = true;
            this.bgwRefresh.ProgressChanged += new ProgressChangedEventHandler(this.bgwRefresh_ProgressChanged);
            // bgwDownload pulls attachments out of a stored body and reports no progress.
            this.bgwDownload = new System.ComponentModel.BackgroundWorker();
            this.bgwDownload.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwDownload_DoWork);
            this.bgwDownload.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwDownload_RunWorkerCompleted);
            this.bgwDownload.WorkerSupportsCancellation = true;
            // Each tick starts a refresh. The tick handler switches the timer off, and
            // bgwRefresh_RunWorkerCompleted switches it back on after saving new mail.
            this.tiRefresh = new ZenroLor.BrironexTimer(this.components);
            this.tiRefresh.Tick += new System.EventHandler(this.tiRefresh_Tick);
            this.ProgressBar = new ZenroLor.BrironexProgressBar(this.components);
            this.ProgressBar.Location = new System.Drawing.Point(900, 466);
            this.ProgressBar.Name = "ProgressBar";
            this.ProgressBar.Size = new System.Drawing.Size(100, 20);
            this.ProgressBar.TabIndex = 13;


            //frmBaseC1Form
            this.gbBase.Controls.Add(this.lblHostName);
            // The login controls, status widgets and grid box all sit inside the inherited gbBase,
            // which is placed below the 156-pixel ribbon.
            this.gbBase.Controls.Add(this.lblCom1);
            this.gbBase.Controls.Add(this.txtHostName);
            this.gbBase.Controls.Add(this.lblCom2);
            this.gbBase.Controls.Add(this.lblUserName);
            this.gbBase.Controls.Add(this.txtUserName);
            this.gbBase.Controls.Add(this.lblCom3);
            this.gbBase.Controls.Add(this.lblPassword);
            this.gbBase.Controls.Add(this.txtPassword);
            this.gbBase.Controls.Add(this.btnLogin);
            this.gbBase.Controls.Add(this.btnLogout);
            this.gbBase.Controls.Add(this.gbForGrid);
            this.gbBase.Controls.Add(this.lblStatusText);
            this.gbBase.Controls.Add(this.lblStatus);
            this.gbBase.Controls.Add(this.ProgressBar);
            this.gbBase.Location = new System.Drawing.Point(0, 156);
            this.gbBase.Size = this.Size;

            this.gbForGrid.Controls.Add(this.dgMails);
            // The mail group goes into the inherited Home tab; SetFormLoad hides the inherited
            // rgbHome group.
            this.rtabHome.Groups.Add(this.rgMail);
            this.rgMail.Items.Add(this.rbtnDownload);
            this.rgMail.Items.Add(this.rbtnViewInbox);
            this.rgMail.Items.Add(this.rbtnNext);
            this.rgMail.Items.Add(this.rbtnDelete);
            this.rgMail.Items.Add(this.rbtnActiveAccount);
            this.rgMail.Items.Add(this.rbtnDeactiveAccount);

            // The bar starts at 0..100. The workers' progress handlers later change Maximum and
            // Style.
            this.ProgressBar.Minimum = 0;
            this.ProgressBar.Maximum = 100;
            this.slBase.SetAutoResize(this, true);
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(1010, 650);
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            this.gbBase.ResumeLayout(false);
            this.gbBase.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgMails)).EndInit();
            this.gbForGrid.ResumeLayout(false);
            this.Load += new System.EventHandler(this.frmMailRetrieves_Load);
        }

        /// <summary>
        /// Adds one empty Mail_Account row before binding. SetFormLoad binds the text boxes at
        /// position 0, and the login, view and save code address Mail_Account[0] directly.
        /// </summary>
        private void frmMailRetrieves_Load(object sender, System.EventArgs e)
        {
            VelveMex.DataSets.drMailAccount MailAccount = dsMailRetrive.Mail_Account.GetNewRow();
            dsMailRetrive.Mail_Account.AddRow(MailAccount);
           
            SetFormLoad();
        }

        #endregion

        #region Events

        /// <summary>
        /// Asks for confirmation only while bgwMain is busy and the form has focus. OK lets the
        /// close go ahead; Cancel keeps the form open and sets it back to the normal window state.
        /// </summary>
        private void frmMailRetrieves_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.ContainsFocus && bgwMain.IsBusy == true)
            {
                DialogResult res = SystemClass.GlobalError.Show("MailDownload", "Warning", MessageBoxButtons.OKCancel);
                if (res == DialogResult.OK)
                {
                    e.Cancel = false;
                }
                else
                {
                    e.Cancel = true;
                    this.WindowState = FormWindowState.Normal;
                }
            }
        }
        #endregion


        #region SetForm
        /// <summary>
        /// The three login boxes are bound to ServerName, UserName and Password with
        /// OnPropertyChanged, so each keystroke is written into the Mail_Account row.
        /// btnLogin_Click and ViewInbox read the password from that row rather than from the box.
        /// </summary>
        public void SetFormLoad()
        {
            txtHostName.DataBindings.Add(new Binding("Text", this.bsBase, "ServerName", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtUserName.DataBindings.Add(new Binding("Text", this.bsBase, "UserName", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtPassword.DataBindings.Add(new Binding("Text", this.bsBase, "Password", false, DataSourceUpdateMode.OnPropertyChanged, ""));

            this.bsBase.CurrencyManager.Position = 0;
            rgbHome.Visible = false;
        }
        #endregion


        #region Override Methods
        /// <summary>
        /// Alt+W, Alt+U, Alt+S, Alt+D, Alt+A and Alt+T run the ribbon actions, but only when the
        /// matching button is visible and enabled and neither Ctrl nor Shift is held. The checks
        /// run after the base handler, and at most one action fires. The wait cursor is shown for
        /// every key and reset at the end.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            base.OnKeyDown(e);

            if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.W && rbtnViewInbox.Visible && rbtnViewInbox.Enabled)
            {
                ViewInbox();
                e.Handled = true;
            }
            else if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.U && rbtnNext.Visible && rbtnNext.Enabled)
            {
                Next();
                e.Handled = true;
            }
            else if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.S && rbtnDownload.Visible && rbtnDownload.Enabled)
            {
                DownloadMethod();
                e.Handled = true;
            }
            else if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.D && rbtnDelete.Visible && rbtnDelete.Enabled)
            {
                DeleteMethod();
                e.Handled = true;
            }
            else if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.A && rbtnActiveAccount.Visible && rbtnActiveAccount.Enabled)
            {
                ActiveAccountMethod();
                e.Handled = true;
            }
            else if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.T && rbtnDeactiveAccount.Visible && rbtnDeactiveAccount.Enabled)
            {
                DeactiveAccountMethod();
                e.Handled = true;
            }
            Cursor = Cursors.Default;
        }
        #endregion

        #region Events
        /// <summary>
        /// Validates through the service, copies the credentials for the workers, clears the grid,
        /// then looks up the account by its encrypted password. No row means a first login, and
        /// bgwMain downloads every message. AccountStatus 1 loads the grid from storage and starts
        /// bgwRefresh plus the timer to look for newer mail. AccountStatus 0 shows a message and
        /// starts nothing.
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            if (ValidData())
            {
                CopyHostname = txtHostName.Text;
                CopyPassword = txtPassword.Text;
                CopyUsername = txtUserName.Text;
                if (dgMails.Rows.Count != 0)
                {
                    dgMails.DataSource = null;
                    dgMails.DataMember = null;
                    dgMails.Clear();
                }
                // Example: a host containing imap is stored as IMAP. Any other host is stored as
                // POP, and bgwMain later turns a host containing neither imap nor pop into
                // HostNameError.
                if (CopyHostname.Trim().Contains("imap"))
                {
                    dsMailRetrive.Mail_Account[0].Protocol = "IMAP";
                }
                else
                {
                    dsMailRetrive.Mail_Account[0].Protocol = "POP";
                }
                Protocol = dsMailRetrive.Mail_Account[0].Protocol;
                if (!txtHostName.AutoCompleteCustomSource.Contains(txtHostName.Text))
                    txtHostName.AutoCompleteCustomSource.AddRange(new string[] { txtHostName.Text });
                if (!txtUserName.AutoCompleteCustomSource.Contains(txtUserName.Text))
                    txtUserName.AutoCompleteCustomSource.AddRange(new string[] { txtUserName.Text });
                // The lookup key is the encrypted form of the password in the bound row. ViewInbox
                // compares the stored Password column against this same encrypted form.
                string Password = SystemClass.General.Encrypt(dsMailRetrive.Mail_Account[0].Password);
                DataSet ds = objwsMailRetrival.wsGetAccount(Password);
                if (ds.Tables[0].Rows.Count == 0)
                {
                    this.MailState = "Login";
                    lblStatusText.Text = "Checking for mails...";
                    // Login stays disabled while work runs. Logout and the error branches of the
                    // completion handlers enable it again.
                    btnLogin.Enabled = false;
                    if (!bgwMain.IsBusy)
                    {
                        bgwMain.RunWorkerAsync();
                    }
                }
                else
                {
                    if (ds.Tables[0].Rows[0]["AccountStatus"].ToString() == "1")
                    {
                        // With Refresh, bgwRefresh logs in by itself. After a first login the
                        // state stays Login, so later refreshes reuse the connection bgwMain left
                        // open.
                        this.MailState = "Refresh";
                        btnLogin.Enabled = false;
                        SetGridFormat();
                        if (txtHostName.Text != string.Empty)
                        {
                            lblStatusText.Text = "Checking for mails...";
                            tiRefresh.Enabled = true;
                            if (!bgwRefresh.IsBusy)
                            {
                                bgwRefresh.RunWorkerAsync();
                            }
                        }
                    }
                    else if (ds.Tables[0].Rows[0]["AccountStatus"].ToString() == "0")
                    {
                        SystemClass.GlobalError.Show("ActAcToSeeMail", "Account Information", MessageBoxButtons.OK);
                        lblStatusText.Text = "Not Connected";
                    }
                }
                ds = null;
            }
        }
        /// <summary>
        /// While the first download runs, logging out needs confirmation, and Cancel leaves
        /// everything as it is.
        /// </summary>
        private void btnLogout_Click(object sender, EventArgs e)
        {
            if (bgwMain.IsBusy)
            {
                DialogResult res = SystemClass.GlobalError.Show("MailDownload", "Warning", MessageBoxButtons.OKCancel);
                if (res == DialogResult.OK)
                {
                    Logout();
                }
            }
            else
            {
                Logout();
            }
        }
        #endregion

        #region Ribbon Events
        void rbtnViewInbox_Click(object sender, EventArgs e)
        {
            ViewInbox();
        }
        void rbtnNext_Click(object sender, EventArgs e)
        {
            Next();
        }
        void rbtnDownload_Click(object sender, EventArgs e)
        {
            DownloadMethod();
        }
        void rbtnDelete_Click(object sender, EventArgs e)
        {
            DeleteMethod();
        }
        void rbtnDeactiveAccount_Click(object sender, EventArgs e)
        {
            DeactiveAccountMethod();
        }
        void rbtnActiveAccount_Click(object sender, EventArgs e)
        {
            ActiveAccountMethod();
        }
        #endregion Ribbon Events

        #region Timer
        /// <summary>
        /// Switching the timer off first means no second tick starts while this refresh runs.
        /// bgwRefresh then compares server dates against row 0 of the list loaded by this call.
        /// </summary>
        private void tiRefresh_Tick(object sender, EventArgs e)
        {
            tiRefresh.Enabled = false;
            lblStatusText.Text = "Checking for mails...";
            if (!bgwRefresh.IsBusy)
            {
                objwsMailRetrival.wsGetData("1");// This method is used only to 'Set' the 'dsMailRetriveList'.
                bgwRefresh.RunWorkerAsync();
            }
        }
        #endregion


        /// <summary>
        /// Gets the current row's stored raw body from the service, undoes quoted-printable with
        /// iso-8859-1 and extracts HTML. A body with &lt;html keeps the span from &lt;html through
        /// the 7 characters of &lt;/html&gt;. For example, "x&lt;html&gt;a&lt;/html&gt;y" gives
        /// start 1, end 8, length 8-1+7=14, "&lt;html&gt;a&lt;/html&gt;". Otherwise a text/html
        /// part is cut from its first blank line to the next boundary and wrapped in html and body
        /// tags. Any other body leaves the page empty.
        /// </summary>
        private void dgMails_CallDoubleClick(object sender, EventArgs e)
        {
            string body = objwsMailRetrival.wsGetMailBody(GeneralClass.SwilConvert.ToInt32(dgMails.Rows[dgMails.Row]["MailID"]), GeneralClass.SwilConvert.ToInt32(dgMails.Rows[dgMails.Row]["FKMailAccountID"]));
            body = this.Decode(body, "iso-8859-1");
            string strOptions = string.Empty;
            if (body.Contains("<html"))
            {
                strOptions = body.Substring(body.IndexOf("<html"), body.IndexOf("</html") - body.IndexOf("<html") + 7);
                strOptions = strOptions.Replace("\n", "").Replace("\r", "");
            }
            else if (body.ToLower().Contains("content-type: text/html;"))
            {
                strOptions = body.Substring(body.IndexOf("Content-Type: text/html;", StringComparison.OrdinalIgnoreCase)).Replace("\r\n", "\n");
                strOptions = strOptions.Substring(strOptions.IndexOf("\n\n"), strOptions.IndexOf("\n\n--") - strOptions.IndexOf("\n\n") + 2);
                strOptions = "<html><body>" + strOptions + "</body></html>";
                strOptions = strOptions.Replace("\n", "").Replace("\r", "");
            }
            
            // The page is written to a fixed name under SWILTemp, replacing the previous one.
            // Process.Start then hands the .html file to the shell's default handler.
            if (!(System.IO.Directory.Exists(SystemClass.General.gblstrExecutableDir + "\\SWILTemp")))
            {
                System.IO.Directory.CreateDirectory(SystemClass.General.gblstrExecutableDir + "\\SWILTemp");
            }
            if ((System.IO.File.Exists(SystemClass.General.gblstrExecutableDir + "\\SWILTemp\\sid.html")))
            {
                System.IO.File.Delete(SystemClass.General.gblstrExecutableDir + "\\SWILTemp\\sid.html");
            }
            System.IO.File.WriteAllText(SystemClass.General.gblstrExecutableDir + "\\SWILTemp\\sid.html", strOptions);
            System.Diagnostics.Process.Start(SystemClass.General.gblstrExecutableDir + "\\SWILTemp\\sid.html");
        }

        #region Network
        /// <summary>
        /// Reads one chunk of up to ReceiveBufferSize bytes from sslStream and returns it as ASCII
        /// text, trimmed of white space. Read errors are swallowed, leaving a count of 0 and a
        /// zero-filled buffer. It stores the byte count minus one (0 when nothing arrived) in
        /// IllegalCharPos for Read. MethodImplOptions.Synchronized locks on the form instance, so
        /// the four synchronized helpers do not run at the same time on two threads.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        private string GetResponse()
        {
            byte[] B = new byte[100];
            int nError = 0;
            try
            {
                B = new byte[MailClient.ReceiveBufferSize];
                nError = sslStream.Read(B, 0, B.Length);
            }
            catch
            {
            }
            if (nError == 0)
            {
                IllegalCharPos = nError;
            }
            else
            {
                IllegalCharPos = nError - 1;
            }
            String S = System.Text.Encoding.ASCII.GetString(B).Trim();
            return (S);
        }

        /// <summary>
        /// Returns the last chunk cut to IllegalCharPos characters. This call depends on
        /// GetResponse running first inside it, because that call sets the length.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        private string Read()
        {
            string storeResponse = GetResponse();
            // Six bytes received give a cut of five characters, dropping the last byte received.
            // If Trim removed leading white space, the cut shifts by that many characters. An
            // empty read returns an empty string.
            storeResponse = storeResponse.Substring(0, IllegalCharPos);
            return storeResponse;
        }

        /// <summary>
        /// Prefixes the IMAP tag "$", so the server's completion line for the command starts with
        /// "$ OK", which the fetch loops wait for. For example, " FETCH 3 all\r\n" goes out as "$
        /// FETCH 3 all\r\n". Write errors are shown in a message box instead of being thrown, so
        /// callers continue and read whatever arrives next.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        private void Write(String Message)
        {
            Message = "$" + Message;
            byte[] Packet = System.Text.Encoding.ASCII.GetBytes(Message.ToCharArray());
            try
            {
                sslStream.Write(Packet, 0, Packet.Length);
            }
            catch (Exception Ex)
            {
                SystemClass.GlobalError.Show(Ex.Message, "Exception");
            }
        }
        /// <summary>
        /// Sends the text unchanged, without the tag prefix, with the same message-box handling of
        /// errors as Write.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        private void WriteUntagged(String Message)
        {
            byte[] Packet = System.Text.Encoding.ASCII.GetBytes(Message.ToCharArray());
            try
            {
                sslStream.Write(Packet, 0, Packet.Length);
            }
            catch (Exception Ex)
            {
                SystemClass.GlobalError.Show(Ex.Message, "Exception");
            }
        }
        #endregion Network

        #region For Log In

        /// <summary>
        /// Asks the service for validation results. Errors show the AllowLogin text and warnings
        /// show a Yes/No list; both return false, so a warning also stops the login. Only a result
        /// with no messages and no warnings lets btnLogin_Click continue.
        /// </summary>
        private bool ValidData()
        {
            VelveMex.DataSets.dsMessage dsMsg = objwsMailRetrival.wsValidData();
            frmDetailGridmsg frmdetail = new frmDetailGridmsg();
            if (dsMsg.Messages.Count > 0)
            {
                frmdetail.Show(dsMsg, SystemClass.GlobalError.GetMessage("AllowLogin"), frmDetailGridmsg.BrironexMessageBoxButtons.OK);
                return false;
            }
            else if (dsMsg.Warnings.Count > 0)
            {
                frmdetail.Show(dsMsg, SystemClass.GlobalError.GetMessage("SelToSave"), "Warnings", frmDetailGridmsg.BrironexMessageBoxButtons.YesNo);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sets MailState to Logout first, so fetch loops that check it stop at their next check.
        /// It then requests cancellation of both workers, stops the timer and closes the connection
        /// if it is still connected. Finally it resets counters, the progress bar, the grid and
        /// CountTop. Clearing the three text boxes also clears the bound Mail_Account row through
        /// the data bindings.
        /// </summary>
        private void Logout()
        {
            this.MailState = "Logout";
            btnLogin.Enabled = true;
            bgwMain.CancelAsync();
            bgwRefresh.CancelAsync();
            tiRefresh.Enabled = false;
            if (sslStream != null || NetworkStream != null)
            {
                // The closes run only while the socket reports connected and the reader, writer
                // and client all exist.
                if (StreamWriter != null && StreamReader != null && MailClient != null && MailClient.Client.Connected)
                {
                    MailClient.Client.Disconnect(false);
                    MailClient.Close();
                    StreamWriter.Close();
                    StreamReader.Close();
                    sslStream.Close();
                }
            }
            TotalImapMails = 0;
            NewPopMails = 0;
            IllegalCharPos = 0;
            ProgressBar.Style = ProgressBarStyle.Blocks;
            TempImapMails = 0;
            FlagAttachment = 0;
            ProgressBar.Value = 0;
            lblStatusText.Text = "Not Connected";
            txtHostName.Text = "";
            txtPassword.Text = "";
            txtUserName.Text = "";
            dgMails.Clear();
            dgMails.ExtendLastCol = true;
            dgMails.DataSource = null;
            dgMails.DataMember = null;
            CountTop = 50;
        }

        /// <summary>
        /// Reloads the grid from storage only when the stored account is active and its stored
        /// password equals the encrypted password in the bound row. The lookup runs when
        /// Mail_Account has a row, which frmMailRetrieves_Load supplies. The stored row's Protocol
        /// replaces the form's value first.
        /// </summary>
        private void ViewInbox()
        {
            string Password = SystemClass.General.Encrypt(dsMailRetrive.Mail_Account[0].Password);
            DataSet ds = null;
            if (dsMailRetrive.Mail_Account.Rows.Count > 0)
            {
                ds = objwsMailRetrival.wsGetAccount(Password);
            }
            if (ds.Tables[0].Rows.Count > 0)
            {
                Protocol = SwilConvert.ToString(ds.Tables[0].Rows[0]["Protocol"]);
                if (SwilConvert.ToString(ds.Tables[0].Rows[0]["AccountStatus"]) == "1" && SwilConvert.ToString(ds.Tables[0].Rows[0]["Password"]) == Password)
                {
                    SetGridFormat();
                }
                else if (SwilConvert.ToString(ds.Tables[0].Rows[0]["AccountStatus"]) == "0")
                {
                    SystemClass.GlobalError.Show("ActAcToSeeMail", "Account Information", MessageBoxButtons.OK);
                    lblStatusText.Text = "Not Connected";
                }
            }
            ds = null;
        }

        /// <summary>
        /// Widens the requested count by 50 and reloads, e.g. 50 becomes 100 after the first Next.
        /// Rows accumulate in the grid rather than being paged.
        /// </summary>
        private void Next()
        {
            CountTop = CountTop + 50;
            SetGridFormat();
        }

        /// <summary>
        /// Starts bgwDownload only when the grid has an AttachmentName column and the current cell
        /// holds a name or Download All. For Download All a target folder is picked first, and
        /// cancelling that dialog stops here. The ribbon button stays disabled until
        /// bgwDownload_RunWorkerCompleted. MailState becomes Download even when nothing starts.
        /// </summary>
        private void DownloadMethod()
        {
            MailState = "Download";
            if (!bgwDownload.IsBusy)
            {
                if (dgMails.Cols.Contains("AttachmentName"))
                {
                    if (Convert.ToString(dgMails.Rows[dgMails.Row]["AttachmentName"]) != string.Empty)
                    {
                        if (Convert.ToString(dgMails.Rows[dgMails.Row]["AttachmentName"]) == "Download All")
                        {
                            FolderBrowserDialogSave = new FolderBrowserDialog();
                            if (FolderBrowserDialogSave.ShowDialog() != DialogResult.OK)
                            {
                                return;
                            }
                        }
                        rbtnDownload.Enabled = false;
                        bgwDownload.RunWorkerAsync();
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the stored mail by PKMailMsgID through the service, then hides the grid row
        /// instead of reloading the list.
        /// </summary>
        private void DeleteMethod()
        {
            if (dgMails.Cols.Contains("PKMailMsgID"))
            {
                objwsMailRetrival.wsDeleteMail(SwilConvert.ToInt32(dgMails.Rows[dgMails.Row]["PKMailMsgID"]));
                dgMails.Rows[dgMails.Row].Visible = false;
            }
        }

        /// <summary>
        /// frmMailPop(false) collects credentials. On OK the account is marked inactive, with the
        /// password encrypted the same way as at login.
        /// </summary>
        private void DeactiveAccountMethod()
        {
            frmMailPop frmMailviewUsernameandPassword = new frmMailPop(false);
            frmMailviewUsernameandPassword.ShowDialog();
            if (frmMailviewUsernameandPassword.dialogresult == DialogResult.OK)
            {
                objwsMailRetrival.wsChangeAccountStatus(frmMailviewUsernameandPassword.txtUserName.Text, SystemClass.General.Encrypt(frmMailviewUsernameandPassword.txtPassword.Text), false);
            }
        }

        /// <summary>
        /// frmMailPop(true) collects credentials. On OK the account is marked active, with the
        /// password encrypted the same way as at login.
        /// </summary>
        private void ActiveAccountMethod()
        {
            frmMailPop frmMailviewUsernameandPassword = new frmMailPop(true);
            frmMailviewUsernameandPassword.ShowDialog();
            if (frmMailviewUsernameandPassword.dialogresult == DialogResult.OK)
            {
                objwsMailRetrival.wsChangeAccountStatus(frmMailviewUsernameandPassword.txtUserName.Text, SystemClass.General.Encrypt(frmMailviewUsernameandPassword.txtPassword.Text), true);
            }
        }

        /// <summary>
        /// Requests CountTop stored mails through wsGetData, binds a copy of dsMailRetriveList to
        /// the grid and formats columns by name. An empty list shows the HostNameInCorr message and
        /// returns before binding, leaving the grid unchanged.
        /// </summary>
        private void SetGridFormat()
        {
            objwsMailRetrival.wsGetData(CountTop.ToString());
            if (dsMailRetriveList.Mail_Detail.Rows.Count == 0)
            {
                SystemClass.GlobalError.Show("HostNameInCorr", "Invalid", MessageBoxButtons.OK);
                return;
            }
            BindingData();
            dgMails.Cols["From"].Width = 335;
            dgMails.Cols["From"].AllowEditing = false;
            dgMails.Cols["Subject"].Width = 250;
            dgMails.Cols["Subject"].AllowEditing = false;
            dgMails.Cols["Receiveddate"].Width = 180;
            dgMails.Cols["Receiveddate"].Format = "dd/MM/yyyy hh:mm:ss ttt";
            dgMails.Cols["Receiveddate"].AllowEditing = false;
            dgMails.Cols["FKMailAccountID"].Visible = false;
            dgMails.Cols["MailID"].Visible = false;
            dgMails.Cols["Body"].Visible = false;
            dgMails.Cols["AttachmentName"].Visible = true;
            dgMails.Cols["PKMailMsgID"].Visible = false;
            dgMails.AllowEditing = true;
            // Rows with attachments get a drop-down whose first item is Download All, followed by
            // the names. For example, AttachmentName "|a.pdf|b.txt" yields the pipe-separated list
            // "Download All|a.pdf|b.txt", and the cell is preset to Download All. Grid row j+1
            // matches list row j because row 0 is the header. Column 7 is set by position while
            // the value is written by name, so both must refer to the same column.
            int j = 0;
            foreach (VelveMex.DataSets.drMailRetrive mailRetrive in dsMailRetriveList.Mail_Detail.Rows)
            {
                if (mailRetrive.AttachmentName != string.Empty)
                {
                    dgMails.GetCellRange(j + 1, 7).StyleNew.ComboList = "Download All" + mailRetrive.AttachmentName;
                    dgMails.Rows[j + 1]["AttachmentName"] = "Download All";
                }
                j++;
            }
            // Makes the last row the first visible row of the grid.
            dgMails.TopRow = dgMails.Rows.Count - 1;
        }

        /// <summary>
        /// Binds a copy of the list data set, using the table at index 1. Grid edits such as the
        /// Download All presets therefore stay out of dsMailRetriveList, which the refresh worker
        /// reads.
        /// </summary>
        private void BindingData()
        {
            DataSet dset = dsMailRetriveList.Copy();
            dgMails.SetDataBinding(dset, dset.Tables[1].TableName, false);
        }

        /// <summary>
        /// Connects, counts the inbox and uses that count as the upper bound for the first
        /// FetchMails run.
        /// </summary>
        private void LoginImap()
        {
            RefreshImap();
            TempImapMails = TotalImapMails;
        }
        /// <summary>
        /// Opens a new TLS connection to port 993, logs in with the tagged Login command and
        /// selects INBOX. The mailbox count ends up in TotalImapMails, read as the first run of
        /// digits in the reply, e.g. 42 from a reply starting "* 42 EXISTS". When the host text
        /// contains "gmail", the search starts at "valid.". Socket and credential failures show a
        /// message and set MailState to Error. Exceptions from the TLS handshake or reads go to the
        /// caller. FetchMails also calls this to reconnect.
        /// </summary>
        private void RefreshImap()
        {
            try
            {
                MailClient = new TcpClient(CopyHostname, 993);
                MailClient.ReceiveTimeout = TimeOut;
                MailClient.SendTimeout = TimeOut;
            }
            catch (SocketException)
            {
                SystemClass.GlobalError.Show("InetHostName", "Invalid", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.MailState = "Error";
                return;
            }
            sslStream = new SslStream(MailClient.GetStream());
            sslStream.AuthenticateAsClient(CopyHostname);
            StreamReader = new StreamReader(sslStream);
            StreamWriter = new StreamWriter(sslStream);
            // The server greeting is read off before Login, so the next Read returns the Login
            // reply.
            Response = Read();
            StreamWriter.WriteLine(string.Format("$ Login {0} {1}", CopyUsername.Trim(), CopyPassword.Trim()));
            StreamWriter.Flush();
            Response = Read();
            // The login counts as failed when the reply contains any of the three markers tested.
            if ((Response.Contains("& NO")) || (Response.Contains("Invalid credentials")) || (Response.Contains("& BAD")))
            {
                SystemClass.GlobalError.Show("UserPass", "Invalid", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.MailState = "Error";
                return;
            }
            StreamWriter.WriteLine("$ SELECT INBOX");
            StreamWriter.Flush();
            Response = Read();
            if (txtHostName.Text.Contains("gmail"))
            {
                Response = Response.Substring(Response.IndexOf("valid."));
                System.Text.RegularExpressions.Match countMatch = System.Text.RegularExpressions.Regex.Match(Response, "[0-9]*[0-9]");
                TotalImapMails = Convert.ToInt32(countMatch.ToString());
            }
            else
            {
                System.Text.RegularExpressions.Match match = System.Text.RegularExpressions.Regex.Match(Response, "[0-9]*[0-9]");
                TotalImapMails = Convert.ToInt32(match.ToString());
            }
        }
        /// <summary>
        /// The POP3 stat reply has the form "+OK count size", so the second space-separated token,
        /// e.g. 17 in "+OK 17 4096", becomes the number of messages the first download fetches.
        /// </summary>
        public void LoginPop()
        {
            RefreshPop();
            if (this.MailState != "Error")
            {
                StreamWriter.WriteLine("stat");
                StreamWriter.Flush();
                Response = StreamReader.ReadLine();
                string[] ReSp = Response.Split(' ');
                if (ReSp[1] != null)
                {
                    TempImapMails = Convert.ToInt32(ReSp[1]);
                }
            }
        }
        /// <summary>
        /// Opens a new TLS connection to port 995 and sends USER and PASS. A reply starting with
        /// "-E", as in -ERR, means bad credentials. Each failure shows a message and sets MailState
        /// to Error; if TLS setup fails, the socket is closed first.
        /// </summary>
        private void RefreshPop()
        {
            try
            {
                MailClient = new TcpClient(CopyHostname, 995);
                MailClient.ReceiveTimeout = TimeOut;
                MailClient.SendTimeout = TimeOut;
            }
            catch (SocketException)
            {
                SystemClass.GlobalError.Show("HostNameInCorr", "Invalid", MessageBoxButtons.OK);
                this.MailState = "Error";
                return;
            }
            try
            {
                sslStream = new SslStream(MailClient.GetStream());
                sslStream.AuthenticateAsClient(CopyHostname);
                StreamReader = new StreamReader(sslStream);
                StreamWriter = new StreamWriter(sslStream);
            }
            catch
            {
                MailClient.Close();
                SystemClass.GlobalError.Show("HostNameInCorr", "Invalid", MessageBoxButtons.OK);
                this.MailState = "Error";
                return;
            }
            // Reading the greeting first makes the USER reply the next chunk read.
            Response = StreamReader.ReadLine();
            StreamWriter.WriteLine("User " + CopyUsername);
            StreamWriter.Flush();
            Response = Read();
            if (Response.Substring(0, 2) == "-E")
            {
                SystemClass.GlobalError.Show("UserPass", "Invalid", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.MailState = "Error";
                return;
            }
            StreamWriter.WriteLine("Pass " + CopyPassword);
            StreamWriter.Flush();
            Response = Read();
            if (Response.Substring(0, 2) == "-E")
            {
                SystemClass.GlobalError.Show("UserPass", "Invalid", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.MailState = "Error";
            }
        }

        /// <summary>
        /// Turns quoted-printable text into bytes, then decodes them with the given charset. "="
        /// followed by CRLF is a soft line break and is dropped. "=XX" with two hex digits becomes
        /// one byte, e.g. "=41" gives 0x41 and "=E9" under iso-8859-1 gives é. Other characters are
        /// cast to byte, keeping their low 8 bits.
        /// </summary>
        public string Decode(string input, string bodycharset)
        {
            int index = 0;
            // Get rid of quoted printable and =newlines
            System.Collections.Generic.List<byte> bytes = new System.Collections.Generic.List<byte>();
            while (index < input.Length)
            {
                if (input[index] == '=' && index + 2 < input.Length && input[index + 1] == '\r' && input[index + 2] == '\n')
                {
                    index += 3;
                    continue;
                }
                else
                {
                    if (input[index] == '=')
                    {
                        string convertstring = input;
                        convertstring = convertstring.Substring(index + 1, 2); //'0D'

                        {
                            // Non-hex pairs such as "=G1" make Convert.ToInt32 throw. The catch
                            // keeps the "=" as a literal byte and advances one character, so "G1"
                            // is copied as text. The Substring above needs two characters after
                            // the "=".
                            try
                            {
                                int decval = Convert.ToInt32(convertstring, 16);
                                byte convertedByte = Convert.ToByte(decval);
                                bytes.Add(convertedByte);
                                index = index + 3;
                                continue;
                            }
                            catch
                            {
                                bytes.Add((byte)input[index]);
                                index = index + 1;
                                continue;
                            }
                        }
                    }
                    else
                    {
                        bytes.Add((byte)input[index]);
                        index = index + 1;
                        continue;
                    }
                }
            }

            // Now we have a byte[] of the data... print it out in the correct encoding
            if (string.IsNullOrEmpty(bodycharset))
            {
                // With no charset the bytes are read as UTF-8. ISO-2022-JP, in any case, is read
                // with Shift_JIS below. Other names go to Encoding.GetEncoding, which throws for
                // names it does not know.
                return System.Text.Encoding.UTF8.GetString(bytes.ToArray());
            }
            else if (string.Compare(bodycharset, "ISO-2022-JP", true) == 0)
            {
                return System.Text.Encoding.GetEncoding("Shift_JIS").GetString(bytes.ToArray());
            }
            else
            {
                return System.Text.Encoding.GetEncoding(bodycharset).GetString(bytes.ToArray());
            }
        }

        /// <summary>
        /// Escapes &lt;, &gt; and ' as HTML entities in place, e.g. "a&lt;b" becomes "a&amp;lt;b".
        /// FetchMails applies it to the body, From and Subject before storing them.
        /// </summary>
        private void ReplaceSpecialCharacter(StringBuilder str)
        {
            str.Replace("<", "&lt;");
            str.Replace(">", "&gt;");
            str.Replace("'", "&apos;");
        }

        /// <summary>
        /// Turns the buffered lines of one attachment part into bytes. Text before the first CRLF
        /// is dropped. While the remaining text still contains content-location: or filename= (any
        /// case), one more leading line is trimmed off, so header lines are stripped until the data
        /// is left.
        /// </summary>
        private void WriteAttachment(StringBuilder sbforAttachment)
        {
            string StrForByte = sbforAttachment.ToString();
            StrForByte = StrForByte.Substring(StrForByte.IndexOf("\r\n"));
            if (StrForByte.ToLower().Contains("content-location:"))
            {
                do
                {
                    StrForByte = StrForByte.Trim();
                    StrForByte = StrForByte.Substring(StrForByte.IndexOf("\r\n"));
                } while (StrForByte.ToLower().Contains("content-location:"));
            }
            if (StrForByte.ToLower().Contains("filename="))
            {
                do
                {
                    StrForByte = StrForByte.Trim();
                    StrForByte = StrForByte.Substring(StrForByte.IndexOf("\r\n"));
                } while (StrForByte.ToLower().Contains("filename="));
            }
            // The remainder is decoded as base64, which ignores the line breaks between lines.
            // Text that is not valid base64 is kept as its raw ASCII bytes instead.
            try
            {
                StringToByte = Convert.FromBase64String(StrForByte);
            }
            catch (Exception)
            { StringToByte = System.Text.Encoding.ASCII.GetBytes(StrForByte); }

            // The stream is a read-only view over the decoded array, replacing whatever
            // MemoryStream held before.
            MemoryStream = new MemoryStream(StringToByte, false);
        }

        /// <summary>
        /// Drops the five characters of "From:" and decodes an encoded word of the form
        /// =?charset?B?text?=. Splitting on '?' gives prefix, charset, encoding letter, text and
        /// rest; only the decoded text and the rest are kept. For example, "\"=?utf-8?B?T?=\"
        /// &lt;addr&gt;" ends as the decoded T followed by " &lt;addr&gt;" once the leftover =\"
        /// pair is removed.
        /// </summary>
        private string ExtractFrom(string From)
        {
            From = From.Substring(5);
            if (From.Contains("?") && From.Contains("=?") && From.Contains("?="))
            {
                string[] s = From.Split('?');
                string head = s[1].ToLower();
                string body = s[3];
                // For utf-8 the text is tried as base64. If that throws, as with Q-encoded text,
                // its ASCII bytes are read back as UTF-8, which keeps ASCII text as it is. Other
                // charsets go through Decode with that charset name.
                if (head.ToLower() == "utf-8")
                {
                    try
                    {
                        byte[] bodytobyte = System.Convert.FromBase64String(body);
                        From = System.Text.Encoding.UTF8.GetString(bodytobyte) + s[4];
                    }
                    catch
                    {
                        System.Text.ASCIIEncoding enc = new System.Text.ASCIIEncoding();
                        byte[] bodytobyte = enc.GetBytes(body);
                        From = System.Text.Encoding.UTF8.GetString(bodytobyte) + s[4];
                    }
                }
                else
                {
                    From = Decode(body, head) + s[4];
                }
                From = From.Replace("=\"", "");
            }
            return From;
        }

        /// <summary>
        /// Decodes one encoded word like ExtractFrom, but keeps the text before it with '=' removed
        /// and drops the text after it. The first eight characters, the length of "Subject:", are
        /// then cut. "Subject: =?utf-8?B?T?=" becomes "Subject: " plus the decoded T, then " " plus
        /// that text. A plain "Subject: Hi" gives " Hi".
        /// </summary>
        private string ExtractSubject(string Subject)
        {
            if (Subject.Contains("?") && Subject.Contains("=?") && Subject.Contains("?="))
            {
                string[] s = Subject.Split('?');
                string head = s[1];
                string body = s[3];
                if (head.ToLower() == "utf-8" || head.ToLower() == "Windows-1252")
                {
                    try
                    {
                        byte[] bodytobyte = System.Convert.FromBase64String(body);
                        Subject = s[0].Replace("=", "") + System.Text.Encoding.UTF8.GetString(bodytobyte);
                    }
                    catch
                    {
                        System.Text.ASCIIEncoding enc = new System.Text.ASCIIEncoding();
                        byte[] bodytobyte = enc.GetBytes(body);
                        Subject = s[0].Replace("=", "") + System.Text.Encoding.UTF8.GetString(bodytobyte);
                    }

                }
                else
                {
                    Subject = s[0].Replace("=", "") + Decode(body, head);
                }
            }
            Subject = Subject.Substring(8);
            return Subject;
        }

        /// <summary>
        /// Reduces a Date: header line to text for SwilConvert.ToDateTime. Everything after the
        /// first ':' is kept, so the colons in the time survive. The value is then cut four
        /// characters after the offset sign, before GMT, or at a line break. Example: "Date:
        /// &lt;day&gt; 10:15:00 +0530 (zone)" leaves " &lt;day&gt; 10:15:00 +0530".
        /// </summary>
        private string ExtractDate(string Date)
        {
            Date = Date.Substring(Date.IndexOf(":") + 1);
            if (Date.Contains("+0580"))
            {
                Date = Date.Replace("+0580", "+0530");
            }
            if (Date.Contains("+"))
            {
                Date = Date.Substring(0, Date.IndexOf("+") + 5);
            }
            else if (Date.Contains("-"))
            {
                Date = Date.Substring(0, Date.IndexOf("-") + 5);
            }
            if (Date.Contains("PST") || Date.Contains("PDT"))
            {
                Date = Date.Substring(Date.IndexOf("P"));
            }
            if (Date.Contains("GMT"))
            {
                Date = Date.Substring(0, Date.IndexOf("GMT"));
            }
            if (Date.Contains("\r\n"))
            {
                Date = Date.Substring(0, Date.IndexOf("\r\n"));
            }
            return Date;
        }

        /// <summary>
        /// Handles the single line now in Response for the current message. From:, Subject: and
        /// Date: headers in either capitalisation feed the From and Subject builders and DTime.
        /// Attachment headers add a '|'-prefixed name to AttachmentName. Every line, header or not,
        /// is appended to the body builder. Lines containing :from:, :subject: or :date: are not
        /// treated as headers, and parse errors are swallowed.
        /// </summary>
        private void ExtractMailHeader(StringBuilder SBuilderMailBody, ref string Date, ref DateTime DTime)
        {
            if (Response.StartsWith("From:") || Response.StartsWith("from:"))
            {
                if (!Response.Contains(":from:"))
                {
                    try
                    {
                        From.Append(ExtractFrom(Response));
                    }
                    catch
                    {}
                }
            }

            if (Response.StartsWith("Subject:") || Response.StartsWith("subject:"))
            {
                if (!Response.Contains(":subject:"))
                {
                    try
                    {
                        Subject.Append(ExtractSubject(Response));
                    }
                    catch
                    { }
                }
            }
            if (Response.StartsWith("Date:") || Response.StartsWith("date:"))
            {
                if (!Response.Contains(":date:"))
                {
                    // The first Date: line that parses sets the received time. A failed parse
                    // leaves fwdDate true, so the next Date: line of the message gets a chance.
                    if (fwdDate == true)
                    {
                        try
                        {
                            DTime = SwilConvert.ToDateTime(ExtractDate(Response));
                            fwdDate = false;
                        }
                        catch
                        {
                        }
                    }
                }
            }
            // Three filename forms are recognised. filename*=utf-8''a.pdf keeps "''a.pdf", from
            // the two quotes on. filename="a.pdf" keeps a.pdf, with quotes and backslashes
            // removed. filename=a.pdf keeps the text after filename=. A Content-Disposition line
            // with none of these adds no name.
            if (Response.Contains("Content-Disposition: attachment") || Response.Contains("filename="))
            {
                try
                {
                    if (Response.Contains("*") && Response.Contains("''"))
                    {
                        FileName = Response.Substring(Response.IndexOf("''"));
                        AttachmentName = AttachmentName + "|" + FileName;
                    }
                    else if (Response.Contains("\""))
                    {
                        FileName = Response.Substring(Response.IndexOf("\"")).Replace("\"", "").Replace("\\", "");
                        AttachmentName = AttachmentName + "|" + FileName;
                    }
                    else if (Response.Contains("filename="))
                    {
                        FileName = Response.Substring(Response.IndexOf("filename=") + 9);
                        AttachmentName = AttachmentName + "|" + FileName;
                    }
                }
                catch
                {

                }
            }
            SBuilderMailBody.AppendLine(Response);
        }

        /// <summary>
        /// Fetches messages End..NoOfMail in ascending order on the current connection, turning
        /// each into one Mail_Detail row. Rows are sent to the service about every fifty messages,
        /// and the rest stay in Mail_Detail for the caller's completion handler to save. A failure
        /// on one message triggers a reconnect and the loop goes on to the next number. Logout or a
        /// disposed connection during that reconnect ends the loop.
        /// </summary>
        private void FetchMails(int NoOfMail, int End)
        {
            // Scale for bgwMain_ProgressChanged, e.g. message 30 of 120 fills a quarter of the
            // bar.
            ProgressBarMax = TempImapMails;
            From = new StringBuilder();
            Subject = new StringBuilder();
            Minute = System.DateTime.Now.Minute;
            string Date = string.Empty;
            DateTime dt = System.DateTime.Now;
            StringBuilder SBuilderMailBody = new StringBuilder();
            bool Seen = false;
            for (int i = End; i <= NoOfMail; i++)
            {
                fwdDate = true;
                try
                {
                    if (CopyHostname.Contains("imap"))
                    {
                        // The difference is taken in raw clock minutes, so crossing the hour also
                        // reconnects, e.g. 58 then 1 gives 57.
                        if (!(Minute - System.DateTime.Now.Minute <= 3 && Minute - System.DateTime.Now.Minute >= -3))
                        {
                            RefreshImap();
                            Minute = System.DateTime.Now.Minute;
                        }

                        // The first FETCH reads lines up to the tagged "$ OK" completion. A FLAGS
                        // () line marks a message that carried no flags, which means it was
                        // unread.
                        this.Write(" FETCH " + i + " all" + "\r\n");
                        Response = StreamReader.ReadLine();
                        do
                        {
                            try
                            {
                                if (Response.Contains("FLAGS ()"))
                                {
                                    Seen = true;
                                }
                                Response = StreamReader.ReadLine();
                            }
                            catch
                            {
                                this.RefreshImap();
                            }
                        } while (!Response.Contains("$ OK"));

                        // FETCH body[] returns the whole message, and each line goes through
                        // ExtractMailHeader until the "$ OK" line. Fetching BODY[] without PEEK
                        // makes the server set \Seen, so once Seen is true, the STORE -FLAGS
                        // (\Seen) below removes that flag again.
                        this.Write(" FETCH " + i + " body[]" + "\r\n");
                        do
                        {
                            Response = StreamReader.ReadLine();
                            if (Response.Contains("$ OK"))
                            {
                                break;
                            }
                            ExtractMailHeader(SBuilderMailBody, ref Date, ref dt);
                        } while (!Response.Contains("$ OK"));
                        if (Seen == true)
                        {
                            this.StreamWriter.WriteLine(String.Format("a STORE {0} -FLAGS (\\Seen)", i));
                            this.StreamWriter.Flush();
                            this.Response = Read();
                        }
                    }
                    else if (CopyHostname.Contains("pop") || (CopyHostname.Contains("mail")))
                    {
                        if (!(Minute - System.DateTime.Now.Minute <= 3 && Minute - System.DateTime.Now.Minute >= -3))
                        {
                            RefreshPop();
                            Minute = System.DateTime.Now.Minute;
                        }
                        // RETR returns the whole message. Its first line, the +OK status, is
                        // skipped, and the loop runs to the lone "." terminator, which is also
                        // passed through ExtractMailHeader.
                        StreamWriter.WriteLine("retr " + i);
                        StreamWriter.Flush();
                        Response = StreamReader.ReadLine();
                        do
                        {
                            Response = StreamReader.ReadLine();
                            ExtractMailHeader(SBuilderMailBody, ref Date, ref dt);
                        } while (Response != ".");
                    }
                    ReplaceSpecialCharacter(SBuilderMailBody);
                    ReplaceSpecialCharacter(this.From);
                    ReplaceSpecialCharacter(this.Subject);
                    AttachmentName = AttachmentName.Replace("'", "&apos;");
                    // Column order: two zero ids, sender, subject, received time, escaped body,
                    // attachment list, and the message number i.
                    dsMailRetrive.Mail_Detail.Rows.Add(new object[]{0,   //PKMailDtlID
                                                          0,   //FKMailAccountID
                                                          From,
                                                          Subject,
                                                          dt,
                                                          SwilConvert.ToString(SBuilderMailBody),
                                                          AttachmentName, i
                                                         });
                    // When more than fifty messages have passed since End, the pending rows are
                    // saved and cleared and End moves to i. With End 1 the first save happens at i
                    // 52 and the next at i 103. Encrypt is applied to the account password before
                    // wsSaveData and again after it, as in the other save paths.
                    if (i - End > 50)
                    {
                        End = i;
                        this.dsMailRetrive.Mail_Account[0].Password = SystemClass.General.Encrypt(this.dsMailRetrive.Mail_Account[0].Password);
                        objwsMailRetrival.wsSaveData();
                        this.dsMailRetrive.Mail_Account[0].Password = SystemClass.General.Encrypt(this.dsMailRetrive.Mail_Account[0].Password);
                        dsMailRetrive.Mail_Detail.Clear();
                    }
                    // Per-message state is reset. The reader and writer are rebuilt over the same
                    // sslStream, and the new StreamReader starts with an empty buffer.
                    AttachmentName = "";
                    SBuilderMailBody.Clear();
                    From.Clear();
                    Subject.Clear();
                    StreamReader = new StreamReader(sslStream);
                    StreamWriter = new StreamWriter(sslStream);
                    // Progress goes to bgwMain. If that call throws, the report goes through
                    // bgwRefresh, the worker that reaches this method through SaveNewMail.
                    try
                    {
                        this.bgwMain.ReportProgress(i);
                    }
                    catch
                    {
                        this.bgwRefresh.ReportProgress(i);
                    }
                }
                catch
                {
                    // A failed message is skipped. Unless Logout was requested, the connection is
                    // rebuilt and the loop continues with i+1. An ObjectDisposedException during
                    // the rebuild ends the loop with a timeout message.
                    try
                    {
                        if (this.MailState == "Logout")
                        {
                            break;
                        }
                        if (CopyHostname.Contains("imap"))
                        {
                            this.RefreshImap();
                        }
                        else if (CopyHostname.Contains("pop") || (CopyHostname.Contains("mail")))
                        {
                            RefreshPop();
                        }
                    }
                    catch (System.ObjectDisposedException)
                    {
                        SystemClass.GlobalError.Show("ConTimeOut", "Internet Connection", MessageBoxButtons.OK);
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Fetches only message i and counts it. On the 50th call the pending rows are saved and
        /// cleared and the count returned is 0 again. Fewer than 50 leftover rows are saved by
        /// bgwRefresh_RunWorkerCompleted.
        /// </summary>
        private int SaveNewMail(int CountForLoop, int i)
        {
            FetchMails(i, i);
            CountForLoop = CountForLoop + 1;
            if (CountForLoop >= 50)
            {
                this.dsMailRetrive.Mail_Account[0].Password = SystemClass.General.Encrypt(this.dsMailRetrive.Mail_Account[0].Password);
                objwsMailRetrival.wsSaveData();
                this.dsMailRetrive.Mail_Account[0].Password = SystemClass.General.Encrypt(this.dsMailRetrive.Mail_Account[0].Password);
                this.dsMailRetrive.Mail_Detail.Clear();
                CountForLoop = 0;
            }
            return CountForLoop;
        }
        #endregion

        #region DownloadWorker
        /// <summary>
        /// Runs after extraction finishes. For Download All the files were already written in
        /// DoWork, so only the button is enabled again. For a single attachment, frmMailPop offers
        /// Open or Save. Open writes MemoryStream into SWILTemp under a free name and starts it
        /// with its default program. Save writes it to the path chosen in the dialog.
        /// </summary>
        private void bgwDownload_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (SwilConvert.ToString(dgMails.Rows[dgMails.Row]["AttachmentName"]) != "Download All")
            {
                frmMailPop frmselect = new frmMailPop();
                frmselect.ShowDialog();
                string Filepath = "";
                if (frmselect.select == "Open")
                {
                    try
                    {
                        if (!(System.IO.Directory.Exists(SystemClass.General.gblstrExecutableDir + "\\SWILTemp")))
                        {
                            System.IO.Directory.CreateDirectory(SystemClass.General.gblstrExecutableDir + "\\SWILTemp");
                        }
                        string AttachmentFile = Path.GetFileName(SelectedAttachment);
                        Filepath = SystemClass.General.gblstrExecutableDir + "\\SWILTemp\\" + AttachmentFile;
                        // A taken name gets a counter before the extension: a.pdf, then a1.pdf,
                        // a2.pdf and so on until a name is free.
                        int i = 1;
                        while (System.IO.File.Exists(Filepath))
                        {
                            string[] s1 = (AttachmentFile).Split('.');
                            Filepath = SystemClass.General.gblstrExecutableDir + "\\SWILTemp\\" + Path.GetFileNameWithoutExtension(AttachmentFile) + i + Path.GetExtension(AttachmentFile);
                            i++;
                        }
                        OutStream = File.OpenWrite(Filepath);
                        MemoryStream.WriteTo(OutStream);
                        MemoryStream.Close();
                        OutStream.Flush();
                        OutStream.Close();
                        System.Diagnostics.Process pr = new System.Diagnostics.Process();
                        pr.StartInfo.FileName = Filepath;
                        pr.Start();
                    }
                    catch (Exception Ex)
                    {
                        SystemClass.GlobalError.Show(Ex.Message, "Exception");
                    }
                }
                else if (frmselect.select == "Save")
                {
                    SaveFileDialogSave.FileName = SwilConvert.ToString(dgMails.Rows[dgMails.Row]["AttachmentName"]);
                    // The filter is built from the text from the first '.' on: "report.pdf" gives
                    // ".pdf" and the filter "(*.pdf)|*.pdf|All files (*.*)|*.*". This overwrites
                    // the shared AttachmentName field that FetchMails also builds.
                    AttachmentName = SwilConvert.ToString(dgMails.Rows[dgMails.Row]["AttachmentName"]).Substring(SwilConvert.ToString(dgMails.Rows[dgMails.Row]["AttachmentName"]).IndexOf("."));
                    SaveFileDialogSave.Filter = String.Format("(*{0})|*{0}|All files (*.*)|*.*", AttachmentName);
                    SaveFileDialogSave.OverwritePrompt = true;
                    if (SaveFileDialogSave.ShowDialog() == DialogResult.OK)
                    {
                        OutStream = File.Create(SaveFileDialogSave.FileName);
                        MemoryStream.WriteTo(OutStream);
                        MemoryStream.Close();
                        OutStream.Flush();
                        OutStream.Close();
                    }
                }
            }
            rbtnDownload.Enabled = true;
        }
        /// <summary>
        /// Scans the stored body of the current row line by line. A filename line starts a new
        /// attachment: its name is taken, the part buffer is cleared and, if the name matches the
        /// grid cell, the part is marked. At the next line starting with "--", a MIME boundary, the
        /// marked part goes into MemoryStream, or for Download All the part is written into the
        /// chosen folder. Other lines are buffered.
        /// </summary>
        private void bgwDownload_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            SaveFileDialogSave = new System.Windows.Forms.SaveFileDialog();
            FlagAttachment = 0;
            bool BoolForselectedAttachment = false;
            string MailBody = objwsMailRetrival.wsGetMailBody(Convert.ToInt32(dgMails.Rows[dgMails.Row]["MailID"]), Convert.ToInt32(dgMails.Rows[dgMails.Row]["FKMailAccountID"]));
            string StrLine;
            StringBuilder forAttachmentSB = new StringBuilder();
            bool boolForDownloadAll = false;
            if (Convert.ToString(dgMails.Rows[dgMails.Row]["AttachmentName"]) == "Download All")
            {
                boolForDownloadAll = true;
            }
            using (System.IO.StringReader ReadMailBody = new System.IO.StringReader(MailBody))
            {
                do
                {
                    StrLine = ReadMailBody.ReadLine();
                    // Reading stops when ReadLine returns null at the end of the body.
                    if (StrLine == null)
                    {
                        break;
                    }
                    if (StrLine.Contains("Content-Disposition: attachment") || StrLine.Contains("filename"))
                    {
                        if (StrLine.Contains("filename"))
                        {
                            // Example: filename="a.pdf" gives a.pdf with quotes and backslashes
                            // removed, filename=a.pdf gives the text after the first '=', and a
                            // line without either is taken whole.
                            if (StrLine.Contains("\""))
                            {

                                FileName = StrLine.Substring(StrLine.IndexOf("\"")).Replace("\"", "").Replace("\\", "");
                            }
                            else if (StrLine.Contains("="))
                            {
                                FileName = StrLine.Substring(StrLine.IndexOf("=") + 1);
                            }
                            else
                            {
                                FileName = StrLine;
                            }
                            FlagAttachment = FlagAttachment + 1;
                            forAttachmentSB.Clear();
                            this.AttachmentName = FileName;
                            if (Convert.ToString(dgMails.Rows[dgMails.Row]["AttachmentName"]) == AttachmentName)
                            {
                                BoolForselectedAttachment = true;
                                SelectedAttachment = AttachmentName;
                            }
                        }
                    }
                    // An X-Attachment-Id line clears the buffer and is itself not added, so only
                    // the lines after it reach WriteAttachment.
                    if (StrLine.Contains("X-Attachment-Id:"))
                    {
                        forAttachmentSB.Clear();
                    }
                    if (StrLine.StartsWith("--") && FlagAttachment > 0 && BoolForselectedAttachment != false)
                    {
                        WriteAttachment(forAttachmentSB);
                        BoolForselectedAttachment = false;
                        continue;
                    }
                    else if (StrLine.StartsWith("--") && FlagAttachment > 0 && boolForDownloadAll != false)
                    {
                        WriteAttachment(forAttachmentSB);
                        string AttachmentFile = Path.GetFileName(FileName);
                        string Filepath = FolderBrowserDialogSave.SelectedPath + "\\" + AttachmentFile;
                        int i = 1;
                        // An existing file gets a counter after the text before the first dot,
                        // joined to the text after it, e.g. a.pdf becomes a1.pdf, then a2.pdf.
                        while (System.IO.File.Exists(Filepath))
                        {
                            string[] s1 = (AttachmentFile).Split('.');
                            Filepath = FolderBrowserDialogSave.SelectedPath + "\\" + s1[0] + i + "." + s1[1];
                            i++;
                        }
                        OutStream = File.OpenWrite(Filepath);
                        MemoryStream.WriteTo(OutStream);
                        MemoryStream.Close();
                        OutStream.Flush();
                        OutStream.Close();
                        continue;
                    }
                    else
                    {
                        string Value = StrLine;
                        if (!StrLine.Contains("X-Attachment-Id:"))
                        {
                            forAttachmentSB.AppendLine(Value);
                        }
                    }
                } while (StrLine != "." || StrLine != ")");
            }
        }
        #endregion

        /// <summary>
        /// Scales the bar to the message total and shows the number of the message just fetched.
        /// </summary>
        private void bgwMain_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            ProgressBar.Maximum = ProgressBarMax;
            ProgressBar.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// After a first login, saves the rows FetchMails left over, with the password wrapped in
        /// Encrypt as elsewhere. It then starts the refresh timer and shows the IMAP count. A state
        /// containing Error, which includes HostNameError, enables login again and clears the
        /// password and grid; HostNameError also shows an invalid-host message. The bar is reset in
        /// every case.
        /// </summary>
        private void bgwMain_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (this.MailState == "Login")
            {
                this.dsMailRetrive.Mail_Account[0].Password = SystemClass.General.Encrypt(this.dsMailRetrive.Mail_Account[0].Password);
                objwsMailRetrival.wsSaveData();
                this.dsMailRetrive.Mail_Account[0].Password = SystemClass.General.Encrypt(this.dsMailRetrive.Mail_Account[0].Password);
                tiRefresh.Enabled = true;
                dgMails.Focus();
                dsMailRetrive.Mail_Detail.Clear();
                if (TotalImapMails > 0)
                {
                    lblStatusText.Text = "You have " + TotalImapMails + " Mails";
                }
                else if (TotalImapMails == 0)
                {
                    lblStatusText.Text = "You have no Mails";
                }
            }
            else if (MailState.Contains("Error"))
            {
                btnLogin.Enabled = true;
                txtPassword.Text = "";
                txtUserName.Focus();
                dgMails.DataSource = null;
                dgMails.DataMember = null;
                lblStatusText.Text = "Not Connected";
                tiRefresh.Enabled = false;
                if (this.MailState == "HostNameError")
                {
                    SystemClass.GlobalError.Show("InValHost", "Message", MessageBoxButtons.OK);
                }
            }
            ProgressBar.Value = 0;
        }

        /// <summary>
        /// Acts only in the Login state. It connects by the protocol named in the host and, unless
        /// connecting set Error, fetches messages 1 to the server's count. A host containing
        /// neither imap nor pop becomes HostNameError for the completion handler.
        /// </summary>
        private void bgwMain_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            if (this.MailState == "Login")
            {
                if (this.CopyHostname.Trim().Contains("imap"))
                {
                    this.LoginImap();
                    if (this.MailState != "Error")
                    {
                        this.FetchMails(TempImapMails, 1);
                    }
                }
                else if (this.CopyHostname.Trim().Contains("pop"))
                {
                    this.LoginPop();
                    if (this.MailState != "Error")
                    {
                        this.FetchMails(TempImapMails, 1);
                    }
                }
                else
                {
                    MailState = "HostNameError";
                }
            }
        }

        #region RefreshBackgroundWorker
        /// <summary>
        /// The refresh gives no real progress, so the bar runs as a marquee until the completion
        /// handler sets it back to blocks.
        /// </summary>
        private void bgwRefresh_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            ProgressBar.Style = ProgressBarStyle.Marquee;
            ProgressBar.Maximum = 10;
            ProgressBar.Minimum = 0;
            ProgressBar.Value = 1;
        }

        /// <summary>
        /// New rows are saved, the grid is reloaded and scrolled to its first row, and the timer is
        /// switched on again. An Error state resets the login controls and stops the timer. Within
        /// this handler, tiRefresh is enabled only in the first branch.
        /// </summary>
        private void bgwRefresh_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (this.dsMailRetrive.Mail_Detail.Rows.Count != 0)
            {
                this.dsMailRetrive.Mail_Account[0].Password = SystemClass.General.Encrypt(this.dsMailRetrive.Mail_Account[0].Password);
                objwsMailRetrival.wsSaveData();
                this.dsMailRetrive.Mail_Account[0].Password = SystemClass.General.Encrypt(this.dsMailRetrive.Mail_Account[0].Password);
                this.SetGridFormat();
                dgMails.TopRow = 1;
                dsMailRetrive.Mail_Detail.Clear();
                tiRefresh.Enabled = true;
            }
            else if (MailState == "Error")
            {
                btnLogin.Enabled = true;
                txtHostName.Focus();
                lblStatusText.Text = "Not Connected";
                tiRefresh.Enabled = false;
            }
            ProgressBar.Style = ProgressBarStyle.Blocks;
            ProgressBar.Value = 0;
        }

        /// <summary>
        /// Walks message numbers downward from the server's count. Each message's date is read
        /// first. The walk stops at the first date not later than Receiveddate of row 0 of
        /// dsMailRetriveList; newer messages are fetched in full through SaveNewMail. IMAP reuses
        /// the open connection unless MailState is Refresh, while POP3 opens a new one on each run.
        /// </summary>
        private void bgwRefresh_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            bgwRefresh.ReportProgress(1);
            if (CopyHostname.Contains("imap"))
            {
                Response = "";
                if (this.MailState == "Refresh")
                {
                    this.LoginImap();
                    if (this.MailState == "Error")
                    {
                        return;
                    }
                }

                StreamWriter.WriteLine("$ SELECT INBOX");
                StreamWriter.Flush();
                Response = Read();
                // A SELECT reply shorter than 16 characters is treated as incomplete, and one more
                // chunk is read.
                if (Response.Length < 16)
                {
                    Response = Read();
                }
                try
                {
                    if (CopyHostname.Contains("gmail"))
                    {
                        Response = Response.Substring(Response.IndexOf("valid."));
                        System.Text.RegularExpressions.Match match = System.Text.RegularExpressions.Regex.Match(Response, "[0-9]*[0-9]");
                        // The count is the first digit run, as in RefreshImap. Failures here are
                        // swallowed, and NewPopMails keeps its earlier value.
                        NewPopMails = GeneralClass.SwilConvert.ToInt32(match);
                    }
                    else
                    {
                        System.Text.RegularExpressions.Match match = System.Text.RegularExpressions.Regex.Match(Response, "[0-9]*[0-9]");
                        NewPopMails = GeneralClass.SwilConvert.ToInt32(match);
                    }
                }
                catch
                { }
                DateTime dt = System.DateTime.Now;
                int CountForLoop = 0;
                // Example: with 10 messages where 10 and 9 are newer than the stored date, 10 and
                // 9 are saved and the loop breaks at 8.
                for (int i = NewPopMails; i >= 1; i--)
                {
                    bool Seen = false;
                    try
                    {
                        // Errors in the date fetch are swallowed, so dt keeps the value from the
                        // previous message, or DateTime.Now before the first.
                        this.Write(" FETCH " + i + " (body[header.fields (date)])" + "\r\n");
                        Response = Read();
                        dt = SwilConvert.ToDateTime(this.ExtractDate(Response));
                        this.Write(" FETCH " + i + " all" + "\r\n");
                        Response = StreamReader.ReadLine();
                        do
                        {
                            try
                            {
                                if (Response.Contains("FLAGS ()"))
                                {
                                    Seen = true;
                                }
                                Response = StreamReader.ReadLine();
                            }
                            catch
                            {
                                this.RefreshImap();
                            }
                        } while (!Response.Contains("$ OK"));
                        if (Seen == true)
                        {
                            this.StreamWriter.WriteLine(String.Format("a STORE {0} -FLAGS (\\Seen)", i));
                            this.StreamWriter.Flush();
                            this.Response = Read();
                        }
                    }
                    catch
                    { }
                    // A date not later than the stored one ends the walk. Newer messages are
                    // fetched unless Logout was requested meanwhile.
                    if (dt <= SwilConvert.ToDateTime(dsMailRetriveList.Mail_Detail.Rows[0]["Receiveddate"]))
                    {
                        break;
                    }
                    else
                    {
                        if (this.MailState == "Logout")
                        {
                            break;
                        }
                        CountForLoop = SaveNewMail(CountForLoop, i);
                    }
                }
            }
            else if (CopyHostname.Contains("pop") || (CopyHostname.Contains("mail")))
            {
                string Date = "";
                this.RefreshPop();
                if (this.MailState == "Error")
                {
                    return;
                }
                StreamWriter.WriteLine("stat");
                StreamWriter.Flush();
                Response = Read();
                try
                {
                    string[] ReSp = Response.Split(' ');
                    NewPopMails = GeneralClass.SwilConvert.ToInt32(ReSp[1]);
                }
                catch
                { }
                DateTime dt = System.DateTime.Now;
                int CountForLoop = 0;
                for (int i = NewPopMails; i >= 1; i--)
                {
                    try
                    {
                        // TOP i 0 returns only the header lines of message i, ended by ".". The
                        // Date: header found there sets dt, and read errors are swallowed so dt
                        // keeps its previous value.
                        StreamWriter.WriteLine("top " + i + " 0");
                        StreamWriter.Flush();
                        do
                        {
                            Response = StreamReader.ReadLine();
                            if (Response.StartsWith("Date:") || Response.StartsWith("date:"))
                            {
                                if (!Response.Contains(":date:"))
                                {
                                    Date = Response;
                                    dt = SwilConvert.ToDateTime(ExtractDate(Date));
                                }
                            }
                        } while (Response != ".");
                    }
                    catch
                    { }
                    // Same stop rule as the IMAP branch, reading Receiveddate through the typed
                    // row.
                    if (dt <= dsMailRetriveList.Mail_Detail[0].Receiveddate)
                    {
                        break;
                    }
                    else
                    {
                        CountForLoop = SaveNewMail(CountForLoop, i);
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Disposes the components container that CreateControls assigned last, then runs the base
        /// form's cleanup.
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
        /// Only ends layout suspension; CreateControls creates the controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
