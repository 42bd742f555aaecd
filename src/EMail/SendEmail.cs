/*
 * Sends SMTP mail through a single MailMessage that lives as long as the object and is exposed to
 * COM through the dual ISandEmail interface. The sender, password and server come either from the
 * email.sys file or from SetMailSettings(string, string, string), and the seven-argument SendMail
 * uses those stored fields. The ten-argument SendMail takes every value as a parameter instead.
 * Each send clears the recipients, subject and body before filling them in. Only the ten-argument
 * overload clears attachments, so files added through AddAttachment are kept for the
 * seven-argument send until ClearAttachment or Dispose.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using GeneralClass;
using SystemClass;
using ErrorClass;

namespace EMail
{
    /// <summary>
    /// The fixed GUID and dual interface type let COM clients bind either early through the vtable
    /// or late through IDispatch.
    /// </summary>
    [Guid("CBA85B94-9C11-43aa-84F6-30B90145FD3E")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISandEmail
    {
        /// <summary>
        /// DispId 0 makes SendMail the default member for late-bound COM callers.
        /// </summary>
        [DispId(0)]
        bool SendMail(string MailFrom, string Password, string MailServer, string MailTo, string MailCC, string MailBCC, string Subject, string Message, string AttachFileList,bool ShowMsg);

        [DispId(1)]
        bool CheckInternetConnection();
    }

    [Guid("4B72FC46-C543-4101-80DB-7777848d1357")]
    [ProgId("EMail.SendEmail")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComSourceInterfaces(typeof(ISandEmail))]

    [ComVisible(true)]
    public class SendEmail : ISandEmail, IDisposable
    {
        MailMessage objMail = new MailMessage();
        public string strPass = "";
        public string strMailSer = "";
        /// <summary>
        /// Built once, when the object is created, from whatever executable directory General holds
        /// at that moment.
        /// </summary>
        string strPath = SystemClass.General.gblstrExecutableDir + @"\" + "email.sys";

        public string MailFrom = "";

        public void Dispose()
        {
            objMail.Dispose();
        }
        /// <summary>
        /// Reads three lines in order: sender address, password, server. If the file is missing,
        /// the fields keep their previous values. If the file has fewer than three lines, ReadLine
        /// returns null and ToString throws.
        /// </summary>
        public void SetMailSettings()
        {
            if (File.Exists(strPath))
            {
                TextReader tr = new StreamReader(strPath);

                MailFrom = tr.ReadLine().ToString();
                // The second line goes through SystemClass.General.Encrypt before it is stored.
                // The result is what later goes into the SMTP credentials as the password.
                strPass = SystemClass.General.Encrypt(tr.ReadLine().ToString());
                strMailSer = tr.ReadLine().ToString();

                tr.Close();
            }
            
        }
        public void SetMailSettings(string MailFrom, string Password, string MailServer)
        {
            this.MailFrom = MailFrom;
            this.strPass = Password;
            this.strMailSer = MailServer;
        }
        /// <summary>
        /// Uses the stored MailFrom, strPass and strMailSer, so a SetMailSettings overload must run
        /// first. ShowMsg is passed by ref, so a Cancel click in an error dialog turns off further
        /// dialogs for the caller. It returns false when settings are missing or every send attempt
        /// fails.
        /// </summary>
        public bool SendMail(string MailTo, string MailCC, string MailBCC, string Subject, string Message, ref bool ShowMsg, MessageBoxButtons MsgBtn)
        {
            bool Flag = true;

            if (MailFrom != "" && strMailSer != "")
            {
                try
                {
                    string portNo = "";
                    string serverIP = "";
                    // An optional port follows a colon. For example, "mailhost:2525" gives
                    // serverIP "mailhost" and portNo "2525". Without a colon, the SmtpClient keeps
                    // its default port.
                    if (strMailSer.Contains(":"))
                    {
                        portNo = strMailSer.Substring(strMailSer.IndexOf(':') + 1);
                        serverIP = strMailSer.Substring(0, strMailSer.IndexOf(':'));
                    }
                    else
                    {
                        serverIP = strMailSer;
                    }

                    MailAddress Frommailaddress = new MailAddress(MailFrom);
                    SmtpClient smtp = new SmtpClient(serverIP);
                    if (portNo != "")
                    {
                        smtp.Port =GeneralClass. SwilConvert.ToInt16(portNo);
                    }
                    // The message object is reused, so recipients from the previous call must be
                    // removed first.
                    objMail.To.Clear();
                    objMail.CC.Clear();
                    objMail.Bcc.Clear();
                    objMail.From = Frommailaddress;
                    // MailAddressCollection.Add parses a comma-separated list, so MailTo may name
                    // several recipients.
                    objMail.To.Add(MailTo);
                    if (MailCC.Trim().Length != 0)
                    {
                        objMail.CC.Add(MailCC);
                    }
                    if (MailBCC.Trim().Length != 0)
                    {
                        objMail.Bcc.Add(MailBCC);
                    }
                    // Subject and body are reset so that a blank subject or message does not
                    // resend the previous call's text.
                    objMail.Subject = "";
                    objMail.Body = "";
                    objMail.IsBodyHtml = false;
                    if (Subject.Trim().Length != 0)
                    {
                        objMail.Subject = Subject;
                    }
                    if (Message.Trim().Length != 0)
                    {
                        // The check is case-sensitive: only a literal lowercase "<body>" switches
                        // to HTML, and "<BODY>" is sent as plain text.
                        if (Message.Contains("<body>"))
                        {
                            objMail.IsBodyHtml = true;
                        }
                        objMail.Body = Message;
                    }
                    NetworkCredential Credentials = new NetworkCredential(MailFrom, strPass);
                    smtp.UseDefaultCredentials = false;
                    smtp.EnableSsl = true;
                    smtp.Credentials = Credentials;
                    // The timeout is in milliseconds, so 1000000 is about 16.7 minutes per
                    // attempt.
                    smtp.Timeout = 1000000;

                    // Up to five sends are tried in sequence, each starting only if the one before
                    // threw. Only the last exception is reported.
                    try
                    {
                        smtp.Send(objMail);
                    }
                    catch
                    {
                        try
                        {
                            // The second attempt moves to port 465. The port stays changed for the
                            // attempts that follow.
                            smtp.Port = 465;
                            smtp.Send(objMail);
                        }
                        catch
                        {
                            try
                            {
                                // SSL is already on at this point, so this attempt resends on port
                                // 465 unchanged.
                                smtp.EnableSsl = true;
                                smtp.Send(objMail);
                            }
                            catch
                            {
                                try
                                {
                                    smtp.EnableSsl = true;
                                    // The last two attempts both use port 587 with SSL.
                                    smtp.Port = 587;
                                    smtp.Send(objMail);
                                }
                                catch
                                {
                                    try
                                    {

                                        smtp.EnableSsl = true;
                                        smtp.Port = 587;
                                        smtp.Send(objMail);
                                    }
                                    catch (Exception ex)
                                    {
                                        // Cancel in the dialog clears ShowMsg for the caller, and
                                        // OK leaves it set.
                                        if (ShowMsg)
                                        {
                                            DialogResult Res = GlobalError.Show(ex.Message + "\r\nInner Exception:" + ex.InnerException, "Send Mail",
                                                                MsgBtn, MessageBoxIcon.Error);
                                            if (Res == System.Windows.Forms.DialogResult.Cancel)
                                                ShowMsg = false;
                                        }

                                        Flag = false;
                                    }
                                }

                            }
                        }


                    }

                }
                catch (Exception ex)
                {
                    // Catches failures before sending, such as a malformed sender address that
                    // makes MailAddress throw, or a recipient list that fails to parse.
                    if (ShowMsg)
                    {
                        DialogResult Res = GlobalError.Show(ex.Message + "\r\nInner Exception:" + ex.InnerException, "Send Mail",
                                                            MsgBtn, MessageBoxIcon.Error);
                        if (Res == System.Windows.Forms.DialogResult.Cancel)
                            ShowMsg = false;
                    }

                    Flag = false;
                }
            }
            else
            {
                // This message is shown whatever ShowMsg holds.
                SystemClass.GlobalError.Show("MailServDtlNt");
                Flag = false;
            }

            return Flag;

        }
        /// <summary>
        /// The COM-visible overload. It ignores the stored settings and always connects to
        /// MailServer on port 587 with SSL. Any attachments already on the message are disposed and
        /// replaced by those in AttachFileList.
        /// </summary>
        public bool SendMail(string MailFrom, string Password, string MailServer, string MailTo, string MailCC, string MailBCC, string Subject, string Message, string AttachFileList,bool ShowMsg)
        {
            bool Flag = true;

            if (MailFrom == "" || MailServer == "")
            {
                if (ShowMsg)
                {
                    // If showing the keyed message throws, the literal text is shown instead.
                    try { SystemClass.GlobalError.Show("MailServDtlNt"); }
                    catch
                    {
                        SystemClass.GlobalError.Show("Valid Mail Server Details Not Found : Please Provide In Options",
                            "Send Mail");
                    }
                }
                else
                {
                    // With ShowMsg off, the problem is passed to ErrorHandling with code 100
                    // rather than shown in a dialog.
                    SystemClass.GlobalError.ErrorHandling(100, null, false, "Valid Mail Server Details Not Found : Please Provide In Options", "Send Mail");
                }
                Flag = false;
            }
            else
            {
                try
                {

                    MailAddress Frommailaddress = new MailAddress(MailFrom);
                    SmtpClient smtp = new SmtpClient(MailServer, 587);
                    objMail.To.Clear();
                    objMail.CC.Clear();
                    objMail.Bcc.Clear();
                    // Disposing releases the file streams opened by earlier Attachment(path)
                    // objects before the collection is emptied.
                    foreach (System.Net.Mail.Attachment OldAtt in objMail.Attachments) OldAtt.Dispose();
                    objMail.Attachments.Clear();


                    objMail.From = Frommailaddress;
                    objMail.To.Add(MailTo);
                    if (MailCC.Trim().Length != 0) objMail.CC.Add(MailCC);
                    if (MailBCC.Trim().Length != 0) objMail.Bcc.Add(MailBCC);
                    objMail.Subject = "";
                    objMail.Body = "";
                    objMail.IsBodyHtml = false;
                    if (Subject.Trim().Length != 0) objMail.Subject = Subject;
                    if (Message.Trim().Length != 0)
                    {
                        if (Message.Contains("<body>"))
                        {
                            objMail.IsBodyHtml = true;
                        }
                        objMail.Body = Message;
                    }
                    // Paths are separated by semicolons, so "a.pdf;b.txt" adds two attachments. A
                    // trailing ";" gives an empty path; the Attachment constructor throws on it,
                    // and the outer catch returns false.
                    if (AttachFileList.Length > 0)
                    {
                        string[] Attaches = AttachFileList.Split(';');
                        foreach (string Att in Attaches)
                        {
                            System.Net.Mail.Attachment Attachment = new System.Net.Mail.Attachment(Att);
                            objMail.Attachments.Add(Attachment);
                        }
                    }
                    NetworkCredential Credentials = new NetworkCredential(MailFrom, Password);
                    smtp.UseDefaultCredentials = false;
                    smtp.EnableSsl = true;
                    smtp.Credentials = Credentials;
                    // Two attempts are made, both on port 587 with SSL.
                    try
                    {
                        smtp.Timeout = 1000000;
                        smtp.Send(objMail);
                    }
                    catch
                    {
                        try
                        {

                            smtp.EnableSsl = true;
                            smtp.Send(objMail);
                        }
                        catch (Exception ex)
                        {
                            if (ShowMsg)
                            {
                                DialogResult Res = SystemClass.GlobalError.Show(ex.Message + "\r\nInner Exception:" + ex.InnerException, "Send Mail",
                                                    System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Error);
                                if (Res == System.Windows.Forms.DialogResult.Cancel)
                                { ShowMsg = false; }

                                
                            }
                            else
                            {
                                SystemClass.GlobalError.ErrorHandling(100, ex, false, ex.Message, "Send Mail");
                            }
                            Flag = false;

                        }
                    }


                }
                catch (Exception ex)
                {
                    if (ShowMsg)
                    {
                        DialogResult Res = SystemClass.GlobalError.Show(ex.Message + "\r\nInner Exception:" + ex.InnerException, "Send Mail",
                                            System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Error);
                        if (Res == System.Windows.Forms.DialogResult.Cancel)
                            ShowMsg = false;
                    }
                    else
                    {
                        SystemClass.GlobalError.ErrorHandling(100, ex, false, ex.Message, "Send Mail");
                    }

                    Flag = false;
                }
            }

            return Flag;
        }
        /// <summary>
        /// The file is opened when Attachment is constructed and stays attached across
        /// seven-argument sends until ClearAttachment runs.
        /// </summary>
        public void AddAttachment(string strFile)
        {
            System.Net.Mail.Attachment Attachment = new System.Net.Mail.Attachment(strFile);
            objMail.Attachments.Add(Attachment);

        }
        public void ClearAttachment()
        {
            foreach (System.Net.Mail.Attachment OldAtt in objMail.Attachments) OldAtt.Dispose();
            objMail.Attachments.Clear();
        }
        /// <summary>
        /// Also exposed to COM as DispId 1; the check is handed to SystemClass.General.
        /// </summary>
        public bool CheckInternetConnection()
        {
            return SystemClass.General.CheckInternetConnection();
        }
    }
}
