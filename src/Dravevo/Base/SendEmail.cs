/*
 * Sends email over SMTP with a sender, password and server read from an email.sys file beside the
 * executable. One static message object is reused: call SetMailSettings first, then optionally
 * AddAttachment for each file, then SendMail. Attachments build up on the shared message until
 * SendMail finishes, whose finally block disposes and clears them whether the send succeeded or
 * not.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Mail;


namespace Dravevo.Base
{
    public static class SendEmail
    {
        /// <summary>
        /// Shared by every call, so recipients, subject and body are reset on each send.
        /// </summary>
        private static System.Net.Mail.MailMessage objMail = new MailMessage();
        public static string strPass = "";
        public static string strMailSer = "";
        static string strPath = SystemClass.General.gblstrExecutableDir + @"\email.sys";
        public static string MailFrom = "";

        public static void SetMailSettings()
        {
            if (System.IO.File.Exists(strPath))
            {
                // Expects three lines in order: sender address, password, server. With fewer
                // lines, ReadLine returns null and the ToString call throws.
                TextReader tr = new StreamReader(strPath);
                MailFrom = tr.ReadLine().ToString();
                // The password line is passed through SystemClass.General.Encrypt before it is
                // stored.
                strPass = SystemClass.General.Encrypt(tr.ReadLine().ToString());
                strMailSer = tr.ReadLine().ToString();
                tr.Close();
            }
        }

        public static bool SendMail(string MailTo, string MailCC, string MailBCC, string Subject, string Message)
        {
            bool Result = true;
            // Stays empty until SetMailSettings has read the file, so sending reports an error and
            // returns false.
            if (MailFrom == "" || strMailSer == "")
            {
                SystemClass.GlobalError.Show("MailServDtlNt");
                Result = false;
            }
            else
            {
                try
                {
                MailAddress FromMail = new MailAddress(MailFrom);
                SmtpClient SmtpMail = new SmtpClient(strMailSer);
                objMail.To.Clear();
                objMail.CC.Clear();
                objMail.Bcc.Clear();
                objMail.From = FromMail;
                // MailAddressCollection.Add also accepts several comma-separated addresses in one
                // string.
                objMail.To.Add(MailTo);
                if (MailCC.Trim().Length != 0)
                {
                    objMail.CC.Add(MailCC);
                }
                if (MailBCC.Trim().Length != 0)
                {
                    objMail.Bcc.Add(MailBCC);
                }
                // Reset first so a blank or whitespace-only subject or body does not keep the
                // previous send's text.
                objMail.Subject = "";
                objMail.Body = "";
                if (Subject.Trim().Length != 0)
                {
                    objMail.Subject = Subject;
                }
                if (Message.Trim().Length != 0)
                {
                    objMail.Body = Message;
                }

                NetworkCredential loginInfo = new NetworkCredential(MailFrom, strPass); 
                SmtpMail.UseDefaultCredentials = false;
                SmtpMail.EnableSsl = true;
                SmtpMail.Credentials = loginInfo;
                
                    try
                    {
                        // Timeout is in milliseconds, so 1000000 is about 16.7 minutes.
                        SmtpMail.Timeout = 1000000;
                        SmtpMail.Send(objMail);
                    }
                    catch
                    {
                        // If the first Send throws, one more Send is attempted. Only a failure of
                        // this second attempt is shown and makes the method return false.
                        try
                        {
                            SmtpMail.EnableSsl = true;
                            SmtpMail.Send(objMail);
                        }
                        catch (Exception ex)
                        {
                            SystemClass.GlobalError.Show(ex.Message, "Send Mail");
                            Result = false;
                        }
                    }                                     
            }
                catch (Exception ex)
                {
                    SystemClass.GlobalError.Show(ex.Message, "Send Mail");
                    Result = false;
                }
                finally
            {
                    ClearAttachment();
            }
               
            }
            return Result;
        }

        public static void AddAttachment(string strFile)
        {
            System.Net.Mail.Attachment ofile = new Attachment(strFile);
            objMail.Attachments.Add(ofile);
        }

        public static void ClearAttachment()
        {
            // Disposing releases the file streams the attachments opened, before the collection is
            // emptied.
            foreach (Attachment oAttach in objMail.Attachments)
            {
                oAttach.Dispose();
            }
            objMail.Attachments.Clear();
        }
    }
}
