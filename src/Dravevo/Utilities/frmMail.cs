using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using wsTrekkerWinServices;

namespace Dravevo.Utilities
{
    /// <summary>
    /// The mail form: To, CC, BCC, subject and message, with a file attached (a report or grid
    /// exported to HTML, a transaction's print). Send mails it at once through the mail account
    /// of the settings (EMail.SendEmail); a form opened for a schedule (SetSchedule) puts the mail
    /// in the schedule's mail list instead (wsMailService.wsMailDtlScheduleTran), tied to the
    /// schedule and the party, for the mail scheduler to send.
    /// </summary>
    public class frmMail : Form
    {
        #region Declaration

        /// <summary>
        /// True when the file to attach exists (always true with no file): the callers open the
        /// form only then.
        /// </summary>
        public bool PathExist = true;

        /// <summary>
        /// Set by the schedules (the transaction mail of a party): Send puts the mail in the
        /// schedule's list rather than mailing it.
        /// </summary>
        public bool SetSchedule = false;

        private long ScheduleID = 0;
        private long PartyID = 0;
        private char PartyFlag = ' ';
        private string AttachmentFile = "";

        private Label lblTo;
        private Label lblCC;
        private Label lblBCC;
        private Label lblSubject;
        private Label lblAttachment;
        public TextBox txtTo;
        private TextBox txtCC;
        private TextBox txtBCC;
        private TextBox txtSubject;
        private TextBox txtMessage;
        private Button btnSend;
        private Button btnCancel;

        #endregion

        #region Constructor

        /// <summary>
        /// Mails a file: the report or grid exported under the executable's SWILTemp folder.
        /// </summary>
        public frmMail(string AttachmentPath)
        {
            CreateControls();
            AttachmentFile = AttachmentPath;
            PathExist = File.Exists(AttachmentPath);
            txtSubject.Text = Path.GetFileNameWithoutExtension(AttachmentPath);
            ShowAttachment();
        }

        /// <summary>
        /// A blank mail (the text editor's mail button).
        /// </summary>
        public frmMail()
        {
            CreateControls();
            ShowAttachment();
        }

        /// <summary>
        /// A mail whose message is the text given, with no file (the feedback screen, which
        /// passes both flags true: the text is the message, and it stays open for editing).
        /// </summary>
        public frmMail(string MessageDetail, bool IsMessage, bool AllowEdit)
        {
            CreateControls();
            txtMessage.Text = IsMessage ? MessageDetail : "";
            txtMessage.ReadOnly = !AllowEdit;
            ShowAttachment();
        }

        /// <summary>
        /// A message to the receivers, with no file.
        /// </summary>
        public frmMail(string ReceiverTo, string MessageDetail)
        {
            CreateControls();
            txtTo.Text = ReceiverTo;
            txtMessage.Text = MessageDetail;
            ShowAttachment();
        }

        /// <summary>
        /// The mail of a schedule, with the file given when Attach is true.
        /// </summary>
        public frmMail(long ScheduleID, string ReceiverTo, string MessageDetail, string AttachmentPath, bool Attach)
            : this(ReceiverTo, MessageDetail)
        {
            this.ScheduleID = ScheduleID;
            if (Attach)
            {
                AttachmentFile = AttachmentPath;
                PathExist = File.Exists(AttachmentPath);
                ShowAttachment();
            }
        }

        /// <summary>
        /// The mail of a schedule to a party (PartyFlag 'C' a customer, 'V' a vendor), with the
        /// file given when Attach is true.
        /// </summary>
        public frmMail(long ScheduleID, string ReceiverTo, string MessageDetail, string AttachmentPath, bool Attach, long PartyID, char PartyFlag)
            : this(ScheduleID, ReceiverTo, MessageDetail, AttachmentPath, Attach)
        {
            this.PartyID = PartyID;
            this.PartyFlag = PartyFlag;
        }

        /// <summary>
        /// The mail of a schedule to a party, with no file.
        /// </summary>
        public frmMail(long ScheduleID, string ReceiverTo, string MessageDetail, long PartyID, char PartyFlag)
            : this(ReceiverTo, MessageDetail)
        {
            this.ScheduleID = ScheduleID;
            this.PartyID = PartyID;
            this.PartyFlag = PartyFlag;
        }

        #endregion

        #region Custom Function

        private void CreateControls()
        {
            this.SuspendLayout();
            this.Text = "E-Mail";
            this.Name = "frmMail";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ClientSize = new Size(480, 380);

            lblTo = NewLabel("To", 12);
            txtTo = NewTextBox(12);
            lblCC = NewLabel("CC", 40);
            txtCC = NewTextBox(40);
            lblBCC = NewLabel("BCC", 68);
            txtBCC = NewTextBox(68);
            lblSubject = NewLabel("Subject", 96);
            txtSubject = NewTextBox(96);

            lblAttachment = new Label();
            lblAttachment.Location = new Point(12, 124);
            lblAttachment.Size = new Size(456, 18);
            lblAttachment.AutoEllipsis = true;

            txtMessage = new TextBox();
            txtMessage.Multiline = true;
            txtMessage.ScrollBars = ScrollBars.Vertical;
            txtMessage.Location = new Point(12, 146);
            txtMessage.Size = new Size(456, 186);

            btnSend = new Button();
            btnSend.Text = "&Send";
            btnSend.Location = new Point(312, 344);
            btnSend.Size = new Size(75, 25);
            btnSend.Click += new EventHandler(btnSend_Click);

            btnCancel = new Button();
            btnCancel.Text = "&Cancel";
            btnCancel.Location = new Point(393, 344);
            btnCancel.Size = new Size(75, 25);
            btnCancel.DialogResult = DialogResult.Cancel;

            this.Controls.AddRange(new Control[] { lblTo, txtTo, lblCC, txtCC, lblBCC, txtBCC, lblSubject, txtSubject, lblAttachment, txtMessage, btnSend, btnCancel });
            this.AcceptButton = btnSend;
            this.CancelButton = btnCancel;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label NewLabel(string Text, int Top)
        {
            Label lbl = new Label();
            lbl.Text = Text;
            lbl.Location = new Point(12, Top + 3);
            lbl.Size = new Size(60, 18);
            return lbl;
        }

        private TextBox NewTextBox(int Top)
        {
            TextBox txt = new TextBox();
            txt.Location = new Point(78, Top);
            txt.Size = new Size(390, 20);
            return txt;
        }

        private void ShowAttachment()
        {
            lblAttachment.Text = AttachmentFile == "" ? "" : "Attachment: " + Path.GetFileName(AttachmentFile);
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            if (txtTo.Text.Trim() == "")
            {
                SystemClass.GlobalError.Show("ValMailAdd");
                txtTo.Focus();
                return;
            }
            try
            {
                if (SetSchedule)
                {
                    wsMailService objMail = new wsMailService();
                    objMail.wsMailDtlScheduleTran(ScheduleID, txtTo.Text.Trim(), txtMessage.Text, AttachmentFile, txtSubject.Text,
                                                  txtCC.Text.Trim(), txtBCC.Text.Trim(), PartyID, PartyFlag);
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    using (EMail.SendEmail objSend = new EMail.SendEmail())
                    {
                        objSend.SetMailSettings();
                        if (AttachmentFile != "" && PathExist)
                        {
                            objSend.AddAttachment(AttachmentFile);
                        }
                        bool ShowMsg = true;
                        if (objSend.SendMail(txtTo.Text.Trim(), txtCC.Text.Trim(), txtBCC.Text.Trim(), txtSubject.Text, txtMessage.Text, ref ShowMsg, MessageBoxButtons.OK))
                        {
                            this.DialogResult = DialogResult.OK;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "frmMail_Send");
            }
        }

        #endregion
    }
}
