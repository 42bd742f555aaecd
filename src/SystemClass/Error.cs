/*
 * Logs and displays errors for a Windows Forms program. Each ErrorHandling overload builds one
 * text record from the time, the exception, the message and the module, and appends it to
 * errorlog.log in the executable directory. The record is kept in static fields and, on request,
 * shown in a BrironexDetailMsgBox: a short text sits on top and the full record is reached through
 * a detail link, from which it can also be mailed. The short text comes either from the numeric
 * Error table or from the keyed table in gbldsMsgDtl. AddDefaultData must have filled that table
 * and set its primary key before any GetMessage or Show call. The Show overloads fill placeholders
 * in keyed messages and pass the result to MessageBox.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Mail;
using System.Data;
using GeneralClass;


namespace SystemClass
{
    /// <summary>
    /// Modal dialog with a read-only short message, a detail box hidden until the link is clicked,
    /// a close button and a mail button. The caption passed to the three-argument constructor sets
    /// the text colour and which controls stay visible.
    /// </summary>
    public class BrironexDetailMsgBox : System.Windows.Forms.Form
    {
        /// <summary>
        /// Never assigned in the code shown here, so it stays null and Dispose skips it. Child
        /// controls are still disposed through the form's Controls collection.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox txtMessage;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.LinkLabel lblLnkDetail;
        private System.Windows.Forms.TextBox txtMessageDetail;
        private System.Windows.Forms.Button btnMail;
        /// <summary>
        /// Holds the detail text until the link is clicked; the mail button also sends it. It stays
        /// empty with the parameterless constructor, so the link would then show an empty box.
        /// </summary>
        string MessageDetail = "";
        string Caption = "";
        /// <summary>
        /// Builds only the designer layout. That leaves the full 492x266 client area with the
        /// detail box visible, an empty caption and the designer's red text.
        /// </summary>
        public BrironexDetailMsgBox()
            : base()
        {
            InitializeComponent();
        }
        public BrironexDetailMsgBox(string Header, string Message,string MessageDetailTemp)
            : base()
        {
            Caption = Header;
            // Text is set before InitializeComponent, which never assigns Text, so the caption
            // survives the control setup.
            this.Text = Caption;
            InitializeComponent();
            // Shrinks the outer size from the designer size so only the message box, the link row
            // and the buttons fit. The detail box sits at y 112, below that area.
            this.Width = 500;
            this.Height = 150;
            txtMessage.Text = Message;
            txtMessageDetail.Visible = false;
            MessageDetail = MessageDetailTemp;
            // A vertical scroll bar is added only past 500 characters. A 600-character message
            // gets one; a 300-character message gets none in the 62-pixel-high box.
            if (Message.Length > 500)
            {
                txtMessage.ScrollBars = ScrollBars.Vertical;
            }
            // Puts the caret at the start with nothing selected, so the read-only text does not
            // appear highlighted when the form opens.
            txtMessage.Select(0, 0);
            // The comparison is exact and case-sensitive. Any other caption keeps the designer's
            // red text with the link and the mail button visible.
            if (Caption == "Error")
            {
                txtMessage.ForeColor = Color.Red;
            }
            else if (Caption == "Warning")
            {
                txtMessage.ForeColor = Color.Yellow;
            }
            else if (Caption == "Message")
            {
                txtMessage.ForeColor = Color.Black;
                lblLnkDetail.Visible = false;
                // The ampersand makes K the access key (Alt+K), and the label displays as OK.
                btnOK.Text = "O&K";
                btnMail.Visible = false;

            }
        }
        /// <summary>
        /// Enlarges the form to 500x300 so the detail box, placed at y 112 and 142 pixels high,
        /// comes into view. It refills the box from MessageDetail on every click.
        /// </summary>
        private void lblLnkDetail_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            this.Width = 500;
            this.Height = 300;
            txtMessageDetail.Visible = true;
            txtMessageDetail.Text = MessageDetail;
            txtMessageDetail.ScrollBars = ScrollBars.Vertical;
        }

        /// <summary>
        /// btnOK is also both AcceptButton and CancelButton, so Enter and Esc close the dialog
        /// through this same button.
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Mails MessageDetail, which is the full log record when ErrorHandling opened the dialog,
        /// using an SMTP client with SSL and fixed credentials. Success and failure are each
        /// reported in a MessageBox, and the cursor is reset on both paths. The button's
        /// DialogResult is Cancel, so after this handler returns the modal dialog closes whether or
        /// not the send worked.
        /// </summary>
        private void btnMail_Click(object sender, System.EventArgs e)
        {
            SmtpClient smtp = new SmtpClient("mail.errorreports.example");
            
            try
            {
                this.Cursor = Cursors.WaitCursor;
                MailMessage mail = new MailMessage();
                MailAddress from = new MailAddress("support@errorreports.example");
                mail.From = from;
                mail.To.Add("reports@errorreports.example");
                // The subject is the registered name from General.gblstrRegTo followed by "
                // -Error".
                mail.Subject = General.gblstrRegTo + "  -Error";
                
                mail.Body = MessageDetail;
                System.Net.NetworkCredential SMTPUserInfo = new System.Net.NetworkCredential("support@errorreports.example", "SMTP_PASSWORD_PLACEHOLDER");
                // Default credentials are switched off so the NetworkCredential set on the next
                // lines is the one sent to the server.
                smtp.UseDefaultCredentials = false;
                smtp.EnableSsl = true;
                smtp.Credentials = SMTPUserInfo;
                // Send is synchronous: the UI thread waits here until the server answers or the
                // call fails, which is why the wait cursor is shown first.
                smtp.Send(mail);
                MessageBox.Show("Your Error Report Has Been Sent Successfully");
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Resets the form's cursor when it first appears, so it never opens with a wait cursor.
        /// </summary>
        private void BrironexDetailMsgBox_Shown(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout. It gives the full-size form with every control visible and red message
        /// text, and the constructors then trim it. The icon is read from this type's resource
        /// file.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BrironexDetailMsgBox));
            this.txtMessage = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.lblLnkDetail = new System.Windows.Forms.LinkLabel();
            this.txtMessageDetail = new System.Windows.Forms.TextBox();
            this.btnMail = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtMessage
            // 
            this.txtMessage.BackColor = System.Drawing.SystemColors.Window;
            this.txtMessage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMessage.ForeColor = System.Drawing.Color.Red;
            this.txtMessage.Location = new System.Drawing.Point(13, 13);
            this.txtMessage.Multiline = true;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.ReadOnly = true;
            this.txtMessage.Size = new System.Drawing.Size(467, 62);
            this.txtMessage.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnOK.Location = new System.Drawing.Point(405, 83);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "Don't Send";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblLnkDetail
            // 
            this.lblLnkDetail.AutoSize = true;
            this.lblLnkDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLnkDetail.Location = new System.Drawing.Point(13, 84);
            this.lblLnkDetail.Name = "lblLnkDetail";
            this.lblLnkDetail.Size = new System.Drawing.Size(77, 15);
            this.lblLnkDetail.TabIndex = 2;
            this.lblLnkDetail.TabStop = true;
            this.lblLnkDetail.Text = "View Detail...";
            this.lblLnkDetail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblLnkDetail_LinkClicked);
            // 
            // txtMessageDetail
            // 
            this.txtMessageDetail.BackColor = System.Drawing.SystemColors.Window;
            this.txtMessageDetail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMessageDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMessageDetail.Location = new System.Drawing.Point(13, 112);
            this.txtMessageDetail.Multiline = true;
            this.txtMessageDetail.Name = "txtMessageDetail";
            this.txtMessageDetail.ReadOnly = true;
            this.txtMessageDetail.Size = new System.Drawing.Size(467, 142);
            this.txtMessageDetail.TabIndex = 3;
            // 
            // btnMail
            // 
            this.btnMail.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnMail.Location = new System.Drawing.Point(290, 83);
            this.btnMail.Name = "btnMail";
            this.btnMail.Size = new System.Drawing.Size(109, 23);
            this.btnMail.TabIndex = 4;
            this.btnMail.Text = "Send Error Report";
            this.btnMail.UseVisualStyleBackColor = true;
            this.btnMail.Click += new System.EventHandler(this.btnMail_Click);
            // 
            // BrironexDetailMsgBox
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.CancelButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(492, 266);
            this.Controls.Add(this.btnMail);
            this.Controls.Add(this.lblLnkDetail);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtMessageDetail);
            this.Controls.Add(this.txtMessage);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "BrironexDetailMsgBox";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Shown += new System.EventHandler(this.BrironexDetailMsgBox_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
    public static partial class GlobalError
    {
        /// <summary>
        /// The last handled exception text: ToString plus the stack trace, or the caller's message
        /// when no exception was given. Both ErrorHandling overloads overwrite it, and Error(100)
        /// returns it. It is static, so later calls from any thread replace it.
        /// </summary>
        public static string exMessage;
        /// <summary>
        /// The ExceptionMessage of the most recent ErrorHandling call. Error(130) returns it.
        /// </summary>
        public static string exMssg;
        /// <summary>
        /// Message table read by every GetMessage overload. Tables[0] must hold a PKMsgKey primary
        /// key and a Message column. Nothing in this class creates the DataSet itself.
        /// </summary>
        public static DataSet gbldsMsgDtl;

        /// <summary>
        /// Error Handling 
        /// </summary>
        /// <param name="ErrorNo" type="long"></param>
        /// <param name="Exception" type="System.Exception"></param>
        /// <param name="ExceptionMessage" type="string"></param>
        /// <param name="ModuleName" type="string"></param>
        public static void ErrorHandling(long ErrorNo, Exception Exception, bool ExpceptionShow, string ExceptionMessage, string ModuleName)
        {
            // Uses the "Error" caption, so the dialog keeps its red text, detail link and mail
            // button.
            ErrorHandling(ErrorNo, Exception,ExpceptionShow, ExceptionMessage, ModuleName,false); 
        }
        /// <summary>
        /// The numeric variant. exMssg and exMessage are assigned before Error(ErrorNo) is called,
        /// so codes 130 and 100 show the text of this same call rather than an earlier one.
        /// </summary>
        public static void ErrorHandling(long ErrorNo, Exception Exception, bool ExpceptionShow, string ExceptionMessage, string ModuleName, bool IsMessage)
        {
            exMssg = ExceptionMessage;

            StreamWriter sw;
            string sMessage;
            string sFilePath = "";
            // With a null exception, the record and exMessage both fall back to the caller's
            // message text.
            string SException = 
                (
                Exception == null ? ExceptionMessage : Exception.ToString() + "\r\n" + Exception.StackTrace
                );
            
            sFilePath = General.gblstrExecutableDir + "\\errorlog.log";
            // The log write has its own try, so the dialog is still shown if the file cannot be
            // appended. Any failure is swallowed, so this method never throws to its caller.
            try
            {
                // DateTime.Now is formatted with the current culture. The record ends with "\r\n",
                // and WriteLine adds another, so each logged record is followed by a blank line.
                sMessage = "Date Time         :" + System.DateTime.Now + "\r\n" +
                           "Error No          :" + ErrorNo + "\r\n" +
                           "Exception         :" + SException + "\r\n" +
                           "Exception Message :" + ExceptionMessage + "\r\n" +
                           "Module Name       :" + ModuleName + "\r\n";

                exMessage = SException;
                try
                {
                    sw = System.IO.File.AppendText(sFilePath);
                    sw.WriteLine(sMessage);
                    sw.Close();
                }
                catch
                {
                }
                
                // When false, the call only logs and updates the static fields; no window appears.
                if (ExpceptionShow == true)
                {
                    // A number with no case in Error returns "", so the dialog opens with an empty
                    // top box while the detail link still shows the record.
                    string strMess = Error(ErrorNo);
                    // The detail text is the whole log record, so "View Detail..." and "Send Error
                    // Report" both use exactly what was written to the file.
                    BrironexDetailMsgBox frm = new BrironexDetailMsgBox(IsMessage ? "Message" : "Error", strMess, sMessage);
                    ShowOnUIThread(frm);
                    // A form shown with ShowDialog is hidden, not disposed, when closed, so it is
                    // released here after the dialog returns.
                    frm.Dispose();
                }
            }
            catch
            {
            }
        }
        
        
        /// <summary>
        /// Shows the dialog on the thread of the program's windows, also when the error comes from
        /// a background worker (a report's data is fetched on one): a second thread's dialog locks
        /// Mono's display.
        /// </summary>
        static void ShowOnUIThread(Form frm)
        {
            // OpenForms[0] is the earliest still-open form. With no open form, the dialog is shown
            // on the calling thread.
            Form main = Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null;
            // Invoke is synchronous, so a background caller waits until the dialog is closed, and
            // the Dispose that follows runs only afterwards.
            if (main != null && main.InvokeRequired)
                main.Invoke(new MethodInvoker(delegate { frm.ShowDialog(); }));
            else
                frm.ShowDialog();
        }

        public static void ErrorHandling(string MessageKey, Exception Exception, bool ExpceptionShow, string ExceptionMessage, string ModuleName)
        {
            // Uses the "Error" caption, as the numeric overload does.
            ErrorHandling(MessageKey, Exception, ExpceptionShow, ExceptionMessage, ModuleName,false);
        }

        /// <summary>
        /// The keyed variant. Its record has no "Error No" line, and the dialog text comes from the
        /// message table instead of the numeric switch.
        /// </summary>
        public static void ErrorHandling(string MessageKey, Exception Exception, bool ExpceptionShow, string ExceptionMessage, string ModuleName,bool IsMessage)
        {
            exMssg = ExceptionMessage;

            StreamWriter sw;
            string sMessage;
            string sFilePath = "";
            string SException =
                (
                Exception == null ? ExceptionMessage : Exception.ToString() + "\r\n" + Exception.StackTrace
                );
            
            sFilePath = General.gblstrExecutableDir + "\\errorlog.log";
            try
            {
                sMessage = "Date Time         :" + System.DateTime.Now + "\r\n" +
                           "Exception         :" + SException + "\r\n" +
                           "Exception Message :" + ExceptionMessage + "\r\n" +
                           "Module Name       :" + ModuleName + "\r\n";

                exMessage = SException;


                try
                {
                    sw = System.IO.File.AppendText(sFilePath);
                    sw.WriteLine(sMessage);
                    sw.Close();
                }
                catch
                {
                }
                
                if (ExpceptionShow == true)
                {
                    string strMess;
                    // These two keys show the caller's own ExceptionMessage, bypassing the table
                    // rows of the same names, which hold only placeholder words.
                    if (MessageKey == "Exception" || MessageKey == "exMssg")
                        strMess = ExceptionMessage;
                    else
                        strMess = GetMessage(MessageKey);
                    BrironexDetailMsgBox frm = new BrironexDetailMsgBox(IsMessage ? "Message" : "Error", strMess, sMessage);
                    ShowOnUIThread(frm);
                    frm.Dispose();
                }
            }
            catch
            {
               
            }
        }
        public static DialogResult Show(string MessageKey,string strMsg, string Caption, MessageBoxButtons msgButtons)
        {
            // Looks up the key, fills "&&strMsg" with strMsg, and returns the button the user
            // pressed.
            return (MessageBox.Show(GetMessage(MessageKey, strMsg), Caption, msgButtons));
        }
        public static DialogResult Show(string MessageKey, string strMsg, string Caption, MessageBoxIcon msgBoxIcon)
        {
            return (MessageBox.Show(GetMessage(MessageKey,strMsg), Caption, MessageBoxButtons.OK, msgBoxIcon));
        }

        public static DialogResult Show(string MessageKey, string Caption, MessageBoxButtons msgButtons)
        {
            // No placeholder is filled, so any "&&strMsg" text in the row is shown literally.
            return (MessageBox.Show(GetMessage(MessageKey), Caption, msgButtons));
        }
        public static DialogResult Show(string MessageKey, string strMsg,string Caption, MessageBoxButtons Button, MessageBoxIcon Icon)
        {
            return (MessageBox.Show(GetMessage(MessageKey,strMsg), Caption, Button, Icon));
        }
        public static DialogResult Show(string MessageKey, string Caption, MessageBoxButtons Button, MessageBoxIcon Icon)
        {
            return (MessageBox.Show(GetMessage(MessageKey), Caption, Button, Icon));
        }
        public static DialogResult Show(string MessageKey, string strMsg, string strMsg1, string Caption, MessageBoxButtons Button, MessageBoxIcon Icon)
        {
            // Fills two placeholders through the overload that replaces "&&strMsg1" before
            // "&&strMsg".
            return (MessageBox.Show(GetMessage(MessageKey, strMsg,strMsg1), Caption, Button, Icon));
        }

        
        public static void Show(string Text, string Caption)
        {
            // Shows the given text as it is, with no table lookup, under a warning icon.
            MessageBox.Show(Text, Caption,MessageBoxButtons.OK,MessageBoxIcon.Warning);
        }
        public static void Show(string MessageKey)
        {
            // The caption is the product name from General.gblstrRGProductName, shown with an OK
            // button and no icon.
            MessageBox.Show(GetMessage(MessageKey), General.gblstrRGProductName, MessageBoxButtons.OK);
        }
        public static void Show(string MessageKey,string strMsg,string Caption)
        {
            // The remaining void overloads all show an OK button and a warning icon; they differ
            // only in how many placeholders they fill.
            MessageBox.Show(GetMessage(MessageKey,strMsg), Caption,MessageBoxButtons.OK,MessageBoxIcon.Warning);
        }
        public static void Show(string MessageKey,string strMsg, string strMsg1,string Caption)
        {
            MessageBox.Show(GetMessage(MessageKey,strMsg, strMsg1), Caption,MessageBoxButtons.OK,MessageBoxIcon.Warning);
        }
        public static void Show(string MessageKey, string strMsg, string strMsg1, string strMsg2, string Caption)
        {
            MessageBox.Show(GetMessage(MessageKey, strMsg, strMsg1,strMsg2), Caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        public static void Show(string MessageKey, string strMsg, string strMsg1,string strMsg2,string strMsg3, string Caption)
        {
            MessageBox.Show(GetMessage(MessageKey, strMsg, strMsg1, strMsg2,strMsg3), Caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        /// <summary>
        /// Rows.Find works only when Tables[0] has a primary key. For a missing key it returns
        /// null, and the indexer on the next line then throws, so callers must pass keys that exist
        /// in the table.
        /// </summary>
        public static string GetMessage(string MessageKey)
        {
            string Message = "";
            DataRow dr;

            dr = gbldsMsgDtl.Tables[0].Rows.Find(MessageKey);
            Message = SwilConvert.ToString(dr["Message"]);
            return Message;
        }
        public static string GetMessage(string MessageKey,string strMsg)
        {
            string Message = GetMessage(MessageKey);
            // String.Replace with a null strMsg removes the placeholder instead of inserting text.
            Message = Message.Replace("&&strMsg", strMsg);
            return Message;
        }
        /// <summary>
        /// Reads the row itself rather than through the one-argument overload. "&amp;&amp;strMsg1"
        /// is replaced first because "&amp;&amp;strMsg" is its prefix. MachineLoged with ("Admin",
        /// "PC1") gives " Admin User Already Logged On  PC1  machine"; in the reverse order it
        /// would give "Admin1".
        /// </summary>
        public static string GetMessage(string MessageKey, string strMsg, string strMsg1)
        {
            string Message;
            DataRow dr;
            dr = gbldsMsgDtl.Tables[0].Rows.Find(MessageKey);
            Message = dr["Message"].ToString();
            Message = Message.Replace("&&strMsg1", strMsg1);
            Message = Message.Replace("&&strMsg", strMsg);
            return Message;
        }
        /// <summary>
        /// Three values; the Show overloads with three and four values use it too.
        /// </summary>
        public static string GetMessage(string MessageKey, string strMsg, string strMsg1,string strMsg2)
        {
            // Placeholders are replaced from the highest number down for the same prefix reason:
            // "&&strMsg2" must go before "&&strMsg" can match its first eight characters.
            string Message = GetMessage(MessageKey);
            Message = Message.Replace("&&strMsg2", strMsg2);
            Message = Message.Replace("&&strMsg1", strMsg1);
            Message = Message.Replace("&&strMsg", strMsg);
            return Message;
        }
        /// <summary>
        /// Called by the Show overload that takes four values. It follows the same highest-first
        /// order so that "&amp;&amp;strMsg3" is not broken up by the shorter placeholders.
        /// </summary>
        private static string GetMessage(string MessageKey, string strMsg, string strMsg1, string strMsg2,string strMsg3)
        {
            string Message = GetMessage(MessageKey);
            Message = Message.Replace("&&strMsg3", strMsg3);
            Message = Message.Replace("&&strMsg2", strMsg2);
            Message = Message.Replace("&&strMsg1", strMsg1);
            Message = Message.Replace("&&strMsg", strMsg);
            return Message;
        }
        /// <summary>
        /// Error code conversion table, which convert a error code to meaningful error description
        /// </summary>
        /// <param name="ErrorNo" type="long"></param>
        /// <returns type="string">Return The ErrorDescription</returns>
        public static string Error(long ErrorNo)
        {
            // Any number without a case, including zero or a negative value, returns the empty
            // string. Codes 109 and 112 give the same text.
            string ErrorDescription = "";
            switch (ErrorNo)
            {

                case 100:
                    // Not a fixed text: the full exception text saved by the most recent
                    // ErrorHandling call.
                    ErrorDescription =  exMessage ;
                    break;
                case 101:
                    ErrorDescription =  "Not Valid Data ";
                    break;
                case 102:
                    ErrorDescription =  "Field Not found";
                    break;
                case 103:
                    ErrorDescription =  "Data Is Not Deleted As It is being  Useing By Some Other Data ";
                    break;
                case 104:
                    ErrorDescription =  "Format not Contain Required Fields ";
                    break;
                case 105:
                    ErrorDescription =  " Problem in Getting Data.";
                    break;
                case 106:
                    ErrorDescription =  "Data is not saved properly.";
                    break;
                case 107:
                    ErrorDescription =  "Deletion is not possible.";
                    break;
                case 108:
                    ErrorDescription =  "Account Current Balances not updated.";
                    break;
                case 109:
                    ErrorDescription =  "Problem in Voucher Entry.";
                    break;
                case 110:
                    ErrorDescription =  "Problem occured during execution. Unable to complete the operation.";
                    break;
                case 111:
                    ErrorDescription =  "Problem in Posting Data.";
                    break;
                case 112:
                    ErrorDescription =  "Problem in Voucher Entry.";
                    break;
                case 113:
                    ErrorDescription =  "Unable To Complete operation.";
                    break;
                case 114:
                    ErrorDescription =  "Problem occured during Generate New Lot. Unable to complete the operation.";
                    break;
                case 115:
                    ErrorDescription =  "Problem occured during Stock Updation. Unable to complete the operation.";
                    break;
                case 116:
                    ErrorDescription =  "Data not Update properly.";
                    break;
                case 117:
                    ErrorDescription =  "Check the DataLink Properties.";
                    break;
                case 118:
                    ErrorDescription =  "Problem in Creating Payment Voucher.";
                    break;
                case 119:
                    ErrorDescription =  "Problem in Cancelling Data.";
                    break;
                case 120:
                    ErrorDescription =  "Problem occured during Duplicate Check.";
                    break;
                case 121:
                    ErrorDescription =  "Unable to check Credit.";
                    break;
                case 122:
                    ErrorDescription =  "Problem in Reposting Data.";
                    break;
                case 123:
                    ErrorDescription =  "No Vouchers to Repost.";
                    break;
                case 124:
                    ErrorDescription =  "Problem occured during Calculate Promotions. Unable to complete the operation.";
                    break;
                case 125:
                    ErrorDescription =  "Problem occured during Free Product Promotion. Unable to complete the operation.";
                    break;
                case 126:
                    ErrorDescription =  "Problem occured during Getting Free Product. Unable to complete the operation.";
                    break;
                case 127:
                    ErrorDescription =  "Problem occured during Data table searching. Unable to complete the operation.";
                    break;
                case 128:
                    ErrorDescription =  "Problem in Creating Receipt Voucher.. Unable to complete the operation.";
                    break;
                case 129:
                    ErrorDescription =  "Problem in Creating Sales Service Voucher.";
                    break;

                case 130:
                    // The caller's ExceptionMessage from the most recent ErrorHandling call.
                    ErrorDescription = exMssg;
                    break;

                case 131:
                    ErrorDescription = "Format File does not exist";
                    break;

                case 132:
                    ErrorDescription = "Saving Sales As Overlimit";
                    break;

                case 133:
                    ErrorDescription = "Format of File Is Not Proper ,Import Not Possible";
                    break;

                case 134:
                    ErrorDescription = "Invalid Parameters.Please Check URL in RALBETO Option.";
                    break;
                case 135:
                    ErrorDescription ="Problem occured during deploying database. Unable to complete the operation.";
                    break;
                case 136:
                    ErrorDescription ="User don't have System administrator Right. Unable to complete the operation.";
                    break;
                case 137:
                    ErrorDescription ="Problem while Connecting to Creditcard Machine.";
                    break;
                case 138:
                    ErrorDescription ="Not Getting Proper Response From Credit Card Machine.Please Try Again";
                    break;
                case 139:
                    ErrorDescription ="There is Some Problem While Import Data";
                    break;                
                case 140:
                    ErrorDescription = "There is Some Problem While Export Data";
                    break;                 
                case 141:
                    ErrorDescription = "Invalid Details in Credit Card Master.";
                    break;
                case 142:
                    ErrorDescription = "Database Connection Not Available";
                    break;
            }
            return ErrorDescription;
        }
        /// <summary>
        /// Builds the built-in keyed message table with two string columns and installs it as the
        /// only table in gbldsMsgDtl. The texts begin with spaces that are displayed as they are.
        /// The placeholders "&amp;&amp;strMsg" and "&amp;&amp;strMsg1" are filled by the GetMessage
        /// overloads.
        /// </summary>
        public static void AddDefaultData()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("PKMsgKey", typeof(string));
            dt.Columns.Add("Message", typeof(string));
            // gbldsMsgDtl must already be an existing DataSet; this method never creates it. A
            // table read before (too short to use) is dropped, so the built-in table is Tables[0],
            // the one GetMessage searches.
            gbldsMsgDtl.Tables.Clear();
            gbldsMsgDtl.Tables.Add(dt);
            // Each message repeats the same steps: NewRow, set both columns, then Rows.Add. A row
            // is not part of the table until it is added, and the dr variable is then reused for
            // the next row.
            DataRow dr = dt.NewRow();
            //****Start Main/Login
            dr["PKMsgKey"] = "InValPas";
            dr["Message"] = " Invalid Password";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PKMsgKey"] = "CompleteInfo";
            dr["Message"] = " Please Enter The User Name And Password";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PKMsgKey"] = "NtDisConnUser";
            dr["Message"] = " Cannot Disconnect As There Are Some Other Users Working";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PKMsgKey"] = "UserSucDisConn";
            dr["Message"] = " All The Users Have Been Successfully Disconnected";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PKMsgKey"] = "NtValid";
            dr["Message"] = " Not Valid Data";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PKMsgKey"] = "SerialNo";
            dr["Message"] = " Please Provide Serial No";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PKMsgKey"] = "RegName";
            dr["Message"] = " Please Provide Registration Name";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PKMsgKey"] = "Address";
            dr["Message"] = " Please Provide Address";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PKMsgKey"] = "Station";
            dr["Message"] = " Please Provide Station Name";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PKMsgKey"] = "RegKey";
            dr["Message"] = " Please Provide Registration Key";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PKMsgKey"] = "NoOfUsers";
            dr["Message"] = " Please Provide No. Of Users";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PKMsgKey"] = "NoOfLoc";
            dr["Message"] = " Please Provide No. Of Locations";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PKMsgKey"] = "Demo";
            dr["Message"] = " Demo Version";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PKMsgKey"] = "PassInCorr";
            dr["Message"] = " Password Not Correct";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PKMsgKey"] = "ASCChrgDueFrom";
            // Has one placeholder, filled by the two-argument GetMessage. The "\r\n" starts a new
            // line in the MessageBox.
            dr["Message"] = "  AS Your ASC Charges IS Due From  &&strMsg"
                            + "   Please Deposit Your AMC Charges To Enable Us \r\n To Continue Further Upgrades And Services";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PKMsgKey"] = "ASCChrgDueOn";
            dr["Message"] = "  Your ASC Charges IS Due On  &&strMsg"
                            + "  \r\n Please Deposit Your AMC Charges To Continue Further Upgrades And Services";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PKMsgKey"] = "LogOn";
            dr["Message"] = " The System Could Not Log You On. Make Sure Your UserName And Password Are Correct."
                            + " &&strMsg"
                            + "  Letters In Password Must Be Typed Using The Correct Case";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PKMsgKey"] = "ValMailAdd";
            dr["Message"] = " The Email Address Is Not Valid";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PKMsgKey"] = "MachineLoged";
            // Has two placeholders and needs a two-value overload. Through the one-value overload,
            // "&&strMsg1" would come out as strMsg followed by "1".
            dr["Message"] = " &&strMsg" +
                            " User Already Logged On " +
                            " &&strMsg1 " +
                            " machine";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PKMsgKey"] = "ShareLicNode";
            dr["Message"] = " Sharing By More Than Licensed Nodes, First Close Program From Other Nodes";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PKMsgKey"] = "BillLoc";
            dr["Message"] = " Billing Location Cannot Greater Then No Of Registered Location";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PKMsgKey"] = "GettingData";
            dr["Message"] = "  Problem in Getting Data";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PKMsgKey"] = "ChkDLProperty";
            dr["Message"] = " Check the DataLink Properties";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PKMsgKey"] = "DemOver";
            dr["Message"] = " The System Could Not Log You On. Demonstration Period Over";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PKMsgKey"] = "SerDiscon";
            dr["Message"] = " Your License is Valid Till Date : &&strMsg"
                            + "  To Continue Further Upgrades And Services Please Contact to BRIRONEX";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            // The keyed ErrorHandling never looks up this row or "Exception"; it shows the
            // caller's message instead. Only Show or GetMessage would return the literal word.
            dr["PKMsgKey"] = "exMssg";
            dr["Message"] = " exMssg";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PKMsgKey"] = "Exception";
            dr["Message"] = " Exception";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PKMsgKey"] = "DBBackUpSuc";
            dr["Message"] = "  Database Backup Successfully";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PKMsgKey"] = "ProbInDeployDB";
            dr["Message"] = " Problem occurred during deploying database. Unable to complete the operation";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PKMsgKey"] = "DBConnNt";
            dr["Message"] = " Database Connection Not Available";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PKMsgKey"] = "NtSaveProper";
            dr["Message"] = " Data is not saved properly";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PKMsgKey"] = "UnableToComp";
            dr["Message"] = " Unable To Complete operation";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PKMsgKey"] = "AlreadyUpd";
            dr["Message"] = "  Already Update";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PKMsgKey"] = "DBNtExDefData";
            dr["Message"] = " Database not Exists, Do you Want to Create Default Data";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            // Two placeholders: the first value goes where "&&strMsg" stands and the second where
            // "&&strMsg1" stands.
            dr["PKMsgKey"] = "DBVersionUpd";
            dr["Message"] = "  Database Version Is" +
                            "  &&strMsg" +
                            "  Application Version Is" +
                            "  &&strMsg1" +
                            "  Do You Want To Update Database";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PKMsgKey"] = "DBVerNtCont";
            dr["Message"] = "  Database Version Is " +
                           "  &&strMsg" +
                           "  Application Version Is " +
                           "  &&strMsg1" +
                           "  Cannot Continue'";
            dt.Rows.Add(dr);

            // The key is set only after all rows exist, and Rows.Find needs it. Setting it throws
            // if two rows share a PKMsgKey, so every key added above must be unique.
            dt.PrimaryKey = new DataColumn[1] { gbldsMsgDtl.Tables[0].Columns["PKMsgKey"] };

        }
    }

    
}
