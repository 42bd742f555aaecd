/*
 * Runs the main form's background jobs on System.Timers timers, along with its Cancel, Escape-key
 * and closing handlers. The jobs are: sending queued RALBETO messages and e-mails, running
 * scheduled reports and user-defined forms, showing reminders, scheduled backups, and exchanging
 * orders, invoices and notes with AWACS web services. Each job has a setup method that creates its
 * timer only once, guarded by a null check or a flag, and an Elapsed handler that does the work.
 * The RALBETO and reminder jobs share IsFirstTime and the cached dsRemind, so either one can be
 * the first to fetch reminder data. The shown setup sets no SynchronizingObject, so the Elapsed
 * handlers run on thread-pool threads rather than the UI thread.
 */
using System;
using System.Data;
using System.Timers;
using System.Windows.Forms;
using GeneralClass;
using ZenroLor;
using SystemClass;
using VelveMex.DataSets;
using EDE2.wsOrders;
using Dravevo.Utilities;
using Dravevo.Account;
using wsTrekkerWinServices;
using System.Linq;
using Dravevo.Reports;
using Dravevo.Inventory;
using System.IO;
using EDE2.wsInvoices;
using EDE2.wsCrDrNote;

namespace Dravevo.Base
{
    public partial class frmMainPage : Form
    {
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel only resets the menu state through SetMenu. Nothing else is undone here.
            SetMenu();
        }

        private void frmMainPage_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape works in two steps while pnlMainList is visible. A first press hides an open
            // options menu, and a later press reaches SetpnlMainVisiblity. When pnlMainList is
            // hidden, Escape does nothing here.
            if (e.KeyCode == Keys.Escape)
            {
                if (pnlMainList.Visible == true)
                {
                    if (mnuOptions.Visible == true)
                    {
                        mnuOptions.Visible = false;
                    }
                    else
                    {
                        SetpnlMainVisiblity();
                    }
                    
                }
            }
        }

        private void frmMainPage_FormClosing(object sender, FormClosingEventArgs e)
        {
            // CloseApp makes LogOff run only on the first close attempt. It is set before LogOff
            // runs and stays true even when LogOff returns false and the close is cancelled, so a
            // later close attempt skips LogOff and goes through.
            if (CloseApp == false)
            {
                CloseApp = true;
                if (LogOff() == false)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// The RALBETO timer is created only once; later calls leave the running timer alone. Its first
        /// tick comes after 1000 ms so pending messages go out soon after start-up.
        /// </summary>
        private void SendRALBETO()
        {
            if (LocalTimerRALBETO == null)
            {
                this.LocalTimerRALBETO = new System.Timers.Timer();
                this.LocalTimerRALBETO.Elapsed += new System.Timers.ElapsedEventHandler(this.LocalTimerRALBETO_ElapsedRALBETO);
                this.LocalTimerRALBETO.Interval = 1000;
                this.LocalTimerRALBETO.Enabled = true;
            }
        }

        /// <summary>
        /// The first tick acts as a quick initial run, and later ticks come every 1000000 ms, which
        /// is 16 minutes 40 seconds.
        /// </summary>
        void LocalTimerRALBETO_ElapsedRALBETO(object sender, System.Timers.ElapsedEventArgs e)
        {
            // An interval of exactly 1000 marks the first tick. After the switch the check fails,
            // so the interval is changed only once.
            if (LocalTimerRALBETO.Interval == 1000)
            {
                LocalTimerRALBETO.Interval = 1000000;
                LocalTimerRALBETO.Enabled = true;
            }
            SetRALBETO();
        }

        private void SetRALBETO()
        {
            try
            {
                // When birthdays are not allowed, IsFirstTime is cleared before the fetch, so the
                // reminder service receives false. When AllowBirthday is true, the fetch receives
                // true and IsFirstTime stays true for SetReminderMessages.
                if (IsFirstTime == true)
                {
                    if (this.AllowBirthday == false)
                    {
                        IsFirstTime = false;
                    }
                }
                // The result replaces the shared dsRemind that SetReminderMessages reads on each
                // minute tick.
                dsRemind = objSendRALBETO.wsGetReminderScheduleData(IsFirstTime);
            }
            catch (Exception ex)
            {
                // A failed reminder fetch is reported but does not stop the RALBETO send below.
                SystemClass.GlobalError.ErrorHandling("INValParChkURL", ex, true, ex.Message, "SetRALBETO");
            }

            string strRalbetoDtl = "";

            try
            {
                // Each row of table 0 is a pending message with PKID, MobileNo and MessageDetail
                // columns.
                DataSet dsRALBETO = objSendRALBETO.wsRALBETODtlGetAll();

                if (dsRALBETO.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in dsRALBETO.Tables[0].Rows)
                    {
                        // A row with an empty number list or an empty message is skipped and left
                        // unmarked, so it is read again on every tick.
                        if (GeneralClass.SwilConvert.ToString(dr["MobileNo"]).Length > 0 && GeneralClass.SwilConvert.ToString(dr["MessageDetail"]).Length > 0)
                        {
                            // MobileNo can hold several numbers separated by commas. For example,
                            // "98,,99" splits into "98", "" and "99". The empty part is skipped,
                            // so the message is sent twice.
                            strRalbetoDtl = GeneralClass.SwilConvert.ToString(dr["MobileNo"]);
                            string[] stemp1 = new string[strRalbetoDtl.Split(',').Length + 1];
                            stemp1 = strRalbetoDtl.Split(',');
                            foreach (string s1 in stemp1)
                            {
                                if (s1.Length > 0)
                                {
                                    Dravevo.Base.SendRALBETO.SenRALBETO(s1, GeneralClass.SwilConvert.ToString(dr["MessageDetail"]));
                                }
                            }
                            // The row is marked once after all of its numbers are tried. SenRALBETO
                            // gives no result here, so the mark does not depend on delivery.
                            objSendRALBETO.wsUpdateStatus(GeneralClass.SwilConvert.ToInt64(dr["PKID"]));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The catch is outside the row loop, so one exception stops all remaining rows for
                // this tick. Rows already marked stay marked, and the rest are retried on the next
                // tick.
                SystemClass.GlobalError.ErrorHandling("INValParChkURL", ex, false, "Failure sending RALBETO." + ex.Message, "SendRalbeto");
            }
        }

        /// <summary>
        /// The e-mail timer uses the same 1000 ms first tick as the RALBETO timer, then switches to
        /// 1000000 ms.
        /// </summary>
        private void SendEmail()
        {
            // The timer is created once. Later calls do not reset its interval or restart it.
            if (LocalTimerEmail == null)
            {
                this.LocalTimerEmail = new System.Timers.Timer();
                this.LocalTimerEmail.Elapsed += new System.Timers.ElapsedEventHandler(this.LocalTimerEmail_ElapsedEmail);
                this.LocalTimerEmail.Interval = 1000;
                this.LocalTimerEmail.Enabled = true;
            }
        }

        void LocalTimerEmail_ElapsedEmail(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (LocalTimerEmail.Interval == 1000)
            {
                LocalTimerEmail.Interval = 1000000;
                LocalTimerEmail.Enabled = true;
            }
            SetMail();
        }

        /// <summary>
        /// Scheduled reports and user-defined forms run before the mail queue is read on each tick.
        /// An exception in either one skips the mail sending for that tick.
        /// </summary>
        private void SetMail()
        {
            try
            {
                if (this.AllowReports == true)
                {
                    GenerateReports();
                }
                if (this.AllowUserDefine == true)
                {
                    GenerateUserDefForms();
                }


                // Table 0 holds the pending mails with recipient, CC, BCC, subject, body,
                // attachment list and PKID columns.
                DataSet dsMail = objSendMail.wsMailDtlGetAll();
                if (dsMail.Tables[0].Rows.Count > 0)
                {
                     // Mail settings are loaded once per batch, and only when there is at least
                     // one pending row.
                     Dravevo.Base.SendEmail.SetMailSettings();
                    foreach (DataRow dr in dsMail.Tables[0].Rows)
                    {
                        if (GeneralClass.SwilConvert.ToString(dr["ReciverTo"]).Length > 0 && GeneralClass.SwilConvert.ToString(dr["MessageDetail"]).Length > 0)
                        {
                            // Attachments are cleared for every row, so files from the previous
                            // mail are not carried into the next one.
                            Dravevo.Base.SendEmail.ClearAttachment();
                            if (SwilConvert.ToString(dr["Attachment"]).Length > 0)
                            {
                                // Attachment holds comma-separated file paths. A path that does
                                // not exist is dropped without error and the mail still goes out.
                                // For example, with "a.pdf,b.pdf" where only a.pdf exists, one
                                // file is attached.
                                string strAttach = GeneralClass.SwilConvert.ToString(dr["Attachment"]);
                                string[] stemp = new string[strAttach.Split(',').Length + 1];
                                stemp = strAttach.Split(',');
                                foreach (string s in stemp)
                                {
                                    if (File.Exists(s))
                                    {
                                        Dravevo.Base.SendEmail.AddAttachment(s);
                                    }
                                }
                            }
                            bool IsMailSend = Dravevo.Base.SendEmail.SendMail(GeneralClass.SwilConvert.ToString(dr["ReciverTo"]), GeneralClass.SwilConvert.ToString(dr["ReciverCC"]),
                                GeneralClass.SwilConvert.ToString(dr["ReciverBCC"]), GeneralClass.SwilConvert.ToString(dr["Subject"]), GeneralClass.SwilConvert.ToString(dr["MessageDetail"]));

                            // Only a successful send marks the row. A failed mail stays pending
                            // and is tried again on the next tick.
                            if (IsMailSend == true)
                            {
                                objSendMail.wsUpdateStatus(GeneralClass.SwilConvert.ToInt64(dr["PKID"]));
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // As with RALBETO, one exception ends the whole batch for this tick.
                SystemClass.GlobalError.ErrorHandling("DontAdminRight", ex, false, "Failure sending Mail." + ex.Message, "SendRalbeto_GlobalConnection");
            }
        }

        /// <summary>
        /// Each schedule row opens the report form named by FKFormID and fills its schedule fields.
        /// RptName, ScheduleReport and possibly MarketingTree are set before FormLoad. The dates,
        /// schedule details and party filter are set after FormLoad, and BaseViewData then runs the
        /// report with them. The date pickers are assigned after FormLoad, so any values FormLoad
        /// puts there are replaced.
        /// </summary>
        private void GenerateReports()
        {
           dsMailRALBETOSchedule dsSch = objSendMail.wsReportScheduleGetAll();
            if (dsSch.Tables[0].Rows.Count > 0)
            {
                object obj;
                foreach (drMailRALBETOSchedule dr in dsSch.Tables[0].Rows)
                {
                    // GetFormInstance can return null for a form ID, and that schedule row is then
                    // skipped. A non-null result is cast to frmReportbaseNew.
                    obj = GetFormInstance(GeneralClass.SwilConvert.ToString(dr.FKFormID), false);
                    if (obj != null)
                    {
                        ((frmReportbaseNew)obj).RptName = dr.SchReportName;
                        ((frmReportbaseNew)obj).ScheduleReport = true;
                        // A RptParam shorter than two characters matches no keyword. Only the text
                        // after the first two characters is searched for the filter keywords.
                        if (dr.RptParam.Length >= 2 && dr.RptParam.Substring(2).Contains("ReferBy") && dr.FKPartyID > 0)
                        {
                            ((frmReportbaseNew)obj).MarketingTree = SwilConvert.ToString(dr.FKMktGroupID);
                        }
                        ((frmReportbaseNew)obj).FormLoad();
                        ((frmReportbaseNew)obj).dtpFromDate.Value = dr.FromDate;
                        ((frmReportbaseNew)obj).dtpToDate.Value = dr.ToDate;
                        ((frmReportbaseNew)obj).AttachmentType = dr.AttachmentType;
                        ((frmReportbaseNew)obj).ScheduleID = dr.PKID;
                        ((frmReportbaseNew)obj).ScheduleEMailID = dr.EMailID;
                        ((frmReportbaseNew)obj).ScheduleMessage = dr.Message;
                        ((frmReportbaseNew)obj).ScheduleStartDate = dr.StartDate;
                        ((frmReportbaseNew)obj).ScheduleMobileNo = dr.MobileNo;
                        ((frmReportbaseNew)obj).MailFlag = dr.MailFlag;
                        ((frmReportbaseNew)obj).FKPartyID = dr.FKPartyID;
                        ((frmReportbaseNew)obj).PartyFlag = dr.PartyFlag;
                        // Only the first matching keyword sets a filter, and FKPartyID must be
                        // above zero. For example, a RptParam of "XXCustomerReferBy" takes the
                        // Customer branch, so strFilterReferBy is not set, although MarketingTree
                        // was already set before FormLoad. Customer and Vendor build the same
                        // one-row XML filter around FKPartyID.
                        if (dr.RptParam.Length >= 2 && dr.RptParam.Substring(2).Contains("Customer") && dr.FKPartyID > 0)
                        {
                            ((frmReportbaseNew)obj).strFilterParty = "<NewDataSet><Table1> <PKID>" + SwilConvert.ToString(dr.FKPartyID) + "</PKID></Table1></NewDataSet>";
                        }
                        else if (dr.RptParam.Length >= 2 && dr.RptParam.Substring(2).Contains("Vendor") && dr.FKPartyID > 0)
                        {
                            ((frmReportbaseNew)obj).strFilterParty = "<NewDataSet><Table1> <PKID>" + SwilConvert.ToString(dr.FKPartyID) + "</PKID></Table1></NewDataSet>";
                        }
                        else if (dr.RptParam.Length >= 2 && dr.RptParam.Substring(2).Contains("Account") && dr.FKPartyID > 0)
                        {
                            ((frmReportbaseNew)obj).btnAccFltr = true;
                            ((frmReportbaseNew)obj).strFilterAcc = "<NewDataSet><Table1> <PKID>" + SwilConvert.ToString(dr.FKPartyID) + "</PKID></Table1></NewDataSet>";
                        }
                        else if (dr.RptParam.Length >= 2 && dr.RptParam.Substring(2).Contains("ReferBy") && dr.FKPartyID > 0)
                        {
                            ((frmReportbaseNew)obj).strFilterReferBy = "<NewDataSet><Table1> <PKID>" + SwilConvert.ToString(dr.FKPartyID) + "</PKID></Table1></NewDataSet>";
                            ((frmReportbaseNew)obj).MarketingTree = SwilConvert.ToString(dr.FKMktGroupID);
                        }
                        ((frmReportbaseNew)obj).BaseViewData();
                    }
                }
            }
        }

        /// <summary>
        /// For each user-defined schedule, a dynamic form is built for FKFormID, its control values
        /// are saved, and the schedule's next date is advanced from its PKID and StartDate. The
        /// next date is advanced after each save, one row at a time.
        /// </summary>
        private void GenerateUserDefForms()
        {
        dsMailRALBETOSchedule dsSch = objSendMail.wsUserDefScheduleGetAll();
            if (dsSch.Tables[0].Rows.Count > 0)
            {
                frmDynamicpopUp frmDyn;
                foreach (drMailRALBETOSchedule dr in dsSch.Tables[0].Rows)
                {
                    frmDyn = new frmDynamicpopUp(dr.FKFormID);
                    // If SaveControlsValue throws, the loop stops before this row's next date is
                    // advanced, and the exception reaches SetMail's catch.
                    frmDyn.control.SaveControlsValue(false);
                    objSendMail.wsUpdateNextScheduleDate(GeneralClass.SwilConvert.ToInt64(dr["PKID"]), GeneralClass.SwilConvert.ToDateTime(dr["StartDate"]));
                }
            }
        }
        private void SetReminder()
        {
            if (LocalTimerReminder == null)
            {
                this.LocalTimerReminder = new System.Timers.Timer();
                this.LocalTimerReminder.Elapsed += new System.Timers.ElapsedEventHandler(this.LocalTimerReminder_Elapsed);
                // The reminder check runs every 60000 ms (one minute). AutoReset is left at its
                // default of true, so the timer keeps repeating.
                this.LocalTimerReminder.Interval = 60000;
                this.LocalTimerReminder.Enabled = true;
            }
        }

        void LocalTimerReminder_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            SetReminderMessages();
        }

        /// <summary>
        /// Builds the reminder text from the cached dsRemind and shows it in a message box. Data is
        /// fetched here only while IsFirstTime is true. After that, the cache refreshed by
        /// SetRALBETO is used.
        /// </summary>
        private void SetReminderMessages()
        {
            string Msg = "";
            // Reminder data is fetched only on the first run. Later runs reuse the cached
            // dsRemind, which can also be refreshed by SetRALBETO.
            if (IsFirstTime == true)
            {
                if (this.AllowBirthday == false)
                {
                    IsFirstTime = false;
                }
                dsRemind = objSendRALBETO.wsGetReminderScheduleData(IsFirstTime);
            }

            // dsRemind must already be filled, either by the fetch above or by SetRALBETO, before
            // this line runs.
            if (dsRemind.Tables[0].Rows.Count > 0)
            {
                // The message is built with IsFirstTime while it may still be true. This is the
                // only run where that can happen, because the flag is cleared right after.
                Msg = objSendRALBETO.wsSetReminderMessage(dsRemind,IsFirstTime);
            }

            // From here on every run, including SetRALBETO's fetch, uses false.
            IsFirstTime = false;

            // A null or empty message shows nothing.
            if (Msg != null)
            {
                if (Msg.Length > 0)
                {
                    SwilMessageBox objShow = new SwilMessageBox();
                    objShow.StartPosition = FormStartPosition.CenterParent;

                    // The sound flag is global, so it is switched on only around this Show call
                    // and switched off right after.
                    SystemClass.General.gblboolMessageBoxSound = true;
                    objShow.Show(Msg, "Reminder");
                    SystemClass.General.gblboolMessageBoxSound = false;

                    objShow = null;
                }
            }
        }

        private void ScheduleBackup()
        {
            if (TimerScheduleBackup == null)
            {
                TimerScheduleBackup = new System.Timers.Timer();
                TimerScheduleBackup.Elapsed += new System.Timers.ElapsedEventHandler(TimerScheduleBackup_Elapsed);
                // The setting is in hours and is converted to milliseconds. For example, 2.5 gives
                // 2.5 × 60 × 60 × 1000 = 9,000,000 ms. The value must be above zero, because
                // System.Timers.Timer rejects an interval of zero or less.
                TimerScheduleBackup.Interval = SwilConvert.ToInt64((General.gbldecimalScheduleBackup * 60 * 60 * 1000));
                TimerScheduleBackup.Enabled = true;
            }
        }

        void TimerScheduleBackup_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Each tick starts a database backup through the web service and repeats at the same
            // interval.
            objwsGeneral.wsBackupDb(false, true);
        }


        private void UploadDownloadAWACS()
        {
            // The flag is cleared before the data is read, so this setup runs only once. If no
            // AWACS_Dtl row exists, no timer is created and the setup is not tried again.
            if (IsFirstTimeOfAWACS == true)
            {
                IsFirstTimeOfAWACS = false;
                wsAWACSDtl objwsAWACSDtl = new wsAWACSDtl();
                objwsAWACSDtl.wsGetData();
                if (objwsAWACSDtl.dsAWACSDtl.AWACS_Dtl.Count > 0)
                {
                    // Only the first AWACS_Dtl row is used. Its user name and password are stored
                    // in globals that every later AWACS call passes.
                    SystemClass.General.AWACSUserID = objwsAWACSDtl.dsAWACSDtl.AWACS_Dtl[0].AWACSUserName;
                    SystemClass.General.AWACSPWD = objwsAWACSDtl.dsAWACSDtl.AWACS_Dtl[0].AWACSPwd;
                    AWACSTimer = new System.Timers.Timer();
                    AWACSTimer.Elapsed += new System.Timers.ElapsedEventHandler(AWACSTimer_Elapsed);
                    AWACSTimer.Interval = objwsAWACSDtl.dsAWACSDtl.AWACS_Dtl[0].TimeInterval;
                    AWACSTimer.Enabled = true;
                }
            }
        }
        /// <summary>
        /// Each tick only uploads data. DownloadAWACSData is not called from this handler.
        /// </summary>
        void AWACSTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            UploadAWACSData();
        }

        /// <summary>
        /// Makes four upload passes in order: purchase orders, sales invoices, purchase returns and
        /// sales credit notes. Each pass reads the list of modified documents, loads each one by
        /// FKSeriesID and ID, and sends one service call per detail row.
        /// </summary>
        private void UploadAWACSData()
        {
            string strReturnType = "S";
            Orders objOrders = new Orders();
            Invoices objInvoice = new Invoices();
            CrDrNotes objCrDr = new CrDrNotes();
            objOrders.Url = "https://testede2service.aiocdawacs.com/services/orders.asmx"; /* Test Setup */
            objInvoice.Url = "https://testede2service.aiocdawacs.com/services/invoices.asmx"; /* Test Setup */
            objCrDr.Url = "https://testede2service.aiocdawacs.com/services/crdrnotes.asmx"; /* Test Setup */
            // This single check on the orders client gates all four passes, including those sent
            // through the invoice and note clients.
            if (objOrders.PreAuthenticate == true)
            {
                wsPurchaseOrder objwsPurOrd = new wsPurchaseOrder();
                wsSalesInvoice objwsSalInv = new wsSalesInvoice();
                wsPurchaseReturn objwsPurRtn = new wsPurchaseReturn();
                wsSalesCreditNote objwsSalCrNote = new wsSalesCreditNote();

                DataSet dsData = objwsPurOrd.wsPurOrdGetModifiedList();

                // A null result or a result with no tables skips that pass, and the next pass
                // still runs.
                if (dsData != null && dsData.Tables.Count > 0)
                {
                    foreach (DataRow dr in dsData.Tables[0].Rows)
                    {
                        objwsPurOrd.wsGetData(SwilConvert.ToInt64(dr["FKSeriesID"]), SwilConvert.ToInt64(dr["ID"]));
                        if (objwsPurOrd.dsInvoice.Detail.Count > 0)
                        {
                            foreach (drDetail dr1 in objwsPurOrd.dsInvoice.Detail.Rows)
                            {
                                // The document number is Series followed by EntryNo. The unit text
                                // is ProdConv1, a space, then Unit2, so 10 and "STRIP" give "10
                                // STRIP". Header values come from the first Transaction row.
                                objOrders.OrdersFromUser(General.AWACSDevID, General.AWACSUserID, General.AWACSPWD, objwsPurOrd.dsInvoice.Transaction[0].Series + objwsPurOrd.dsInvoice.Transaction[0].EntryNo, objwsPurOrd.dsInvoice.Transaction[0].EntryDate, objwsPurOrd.dsInvoice.Transaction[0].PartyAlias,
                                    dr1.VendorProdAlias, dr1.UPCCode, dr1.ProdAlias, dr1.NameToDisplay, dr1.ProdConv1 + " " + dr1.Unit2, (double)dr1.TotQty, (double)dr1.TotFreeQty, dr1.Remarks);
                            }
                        }
                    }
                }

                dsData = objwsSalInv.wsSalesInvGetModifiedList();
                if (dsData != null && dsData.Tables.Count > 0)
                {
                    foreach (DataRow dr in dsData.Tables[0].Rows)
                    {
                        objwsSalInv.wsGetData(SwilConvert.ToInt64(dr["FKSeriesID"]), SwilConvert.ToInt64(dr["ID"]));
                        
                            // Sales invoice rows need no count check, because a loop over no rows
                            // sends nothing. Detail rows always go out with type "S".
                            foreach (drDetail dr1 in objwsSalInv.dsInvoice.Detail.Rows)
                            {
                                objInvoice.InvoicesFromUser(General.AWACSDevID, General.AWACSUserID, General.AWACSPWD, objwsSalInv.dsInvoice.Transaction[0].Series + objwsSalInv.dsInvoice.Transaction[0].EntryNo, objwsSalInv.dsInvoice.Transaction[0].EntryDate, dr1.ChallanNo, SwilConvert.ToDateTime(dr1.ChallanDate), objwsSalInv.dsInvoice.Transaction[0].PartyAlias, "S", dr1.VendorProdAlias, dr1.UPCCode, dr1.ProdAlias, dr1.NameToDisplay, dr1.ProdConv1 + " " + dr1.Unit2,
                                    (double)dr1.MRP, dr1.Batch, SwilConvert.ToDateTime(dr1.ExpiryDate), (double)dr1.TotQty, (double)dr1.TotFreeQty, (double)dr1.Rate, (double)dr1.TotalAftDisc, (float)dr1.TradeDisc, (double)dr1.TradeDiscAmt, (float)dr1.SchemeDisc, (double)dr1.SchemeDiscAmt, 0.00f, (double)dr1.LotDisc, 0.00, General.gblboolRateInclusiveTax, dr1.TaxForVat == true ? "Valuation" : "MRP", (float)dr1.TaxAmt, (float)(dr1.SCAmt + dr1.AdSCAmt), 0.00f, 0.00f, 0.00f, 0.00f, (double)dr1.Charged, (double)dr1.Free, objwsSalInv.dsInvoice.Transaction[0].CreditDate, dr1.Remarks);
                            }
                            // Return rows on a sales invoice are sent through the same invoice
                            // call, with the type taken from GetReturnType instead of "S".
                            foreach (drDetail dr1 in objwsSalInv.dsInvoice.Return.Rows)
                            {
                                strReturnType = GetReturnType(dr1.FKReturnTypeID);
                                objInvoice.InvoicesFromUser(General.AWACSDevID, General.AWACSUserID, General.AWACSPWD, objwsSalInv.dsInvoice.Transaction[0].Series + objwsSalInv.dsInvoice.Transaction[0].EntryNo, objwsSalInv.dsInvoice.Transaction[0].EntryDate, dr1.ChallanNo, SwilConvert.ToDateTime(dr1.ChallanDate), objwsSalInv.dsInvoice.Transaction[0].PartyAlias, strReturnType, dr1.VendorProdAlias, dr1.UPCCode, dr1.ProdAlias, dr1.NameToDisplay, dr1.ProdConv1 + " " + dr1.Unit2,
                                    (double)dr1.MRP, dr1.Batch, SwilConvert.ToDateTime(dr1.ExpiryDate), (double)dr1.TotQty, (double)dr1.TotFreeQty, (double)dr1.Rate, (double)dr1.TotalAftDisc, (float)dr1.TradeDisc, (double)dr1.TradeDiscAmt, (float)dr1.SchemeDisc, (double)dr1.SchemeDiscAmt, 0.00f, (double)dr1.LotDisc, 0.00, General.gblboolRateInclusiveTax, dr1.TaxForVat == true ? "Valuation" : "MRP", (float)dr1.TaxAmt, (float)(dr1.SCAmt + dr1.AdSCAmt), 0.00f, 0.00f, 0.00f, 0.00f, (double)dr1.Charged, (double)dr1.Free, objwsSalInv.dsInvoice.Transaction[0].CreditDate, dr1.Remarks);
                            }
                        
                    }
                }
                dsData = objwsPurRtn.wsPurRtnGetModifiedList();
                if (dsData != null && dsData.Tables.Count > 0)
                {
                    foreach (DataRow dr in dsData.Tables[0].Rows)
                    {
                        objwsPurRtn.wsGetData(SwilConvert.ToInt64(dr["FKSeriesID"]), SwilConvert.ToInt64(dr["ID"]));
                        if (objwsPurRtn.dsInvoice.Detail.Count > 0)
                        {
                            foreach (drDetail dr1 in objwsPurRtn.dsInvoice.Detail.Rows)
                            {
                                strReturnType = GetReturnType(dr1.FKReturnTypeID);
                                // Purchase returns send quantities in Unit2 terms (TotQtyUnit2,
                                // TotFreeQtyUnit2) with ProdConv1 cast to int, unlike the invoice
                                // pass.
                                objCrDr.DebitNotesFromUser(General.AWACSDevID, General.AWACSUserID, General.AWACSPWD,
                                    objwsPurRtn.dsInvoice.Transaction[0].Series + objwsPurRtn.dsInvoice.Transaction[0].EntryNo,
                                    objwsPurRtn.dsInvoice.Transaction[0].EntryDate, objwsPurRtn.dsInvoice.Transaction[0].PartyAlias, strReturnType, dr1.VendorProdAlias, dr1.UPCCode,
                                    dr1.ProdAlias, dr1.NameToDisplay, dr1.ProdConv1 + " " + dr1.Unit2, (double)dr1.MRP, dr1.Batch, (DateTime)dr1.ExpiryDate,
                                    (int)dr1.ProdConv1, (double)dr1.TotQtyUnit2, (double)dr1.TotFreeQtyUnit2, (double)dr1.Rate, (double)dr1.TotalAftDisc, (float)dr1.TradeDisc, (double)dr1.TradeDiscAmt, (float)dr1.SchemeDisc, (double)dr1.SchemeDiscAmt, 0.00f, (double)dr1.LotDisc, dr1.TaxForVat == true ? "Valuation" : "MRP", (float)dr1.TaxAmt, (float)(dr1.SCAmt + dr1.AdSCAmt), 0.00f, 0.00f, 0.00f, 0.00f, dr1.Remarks, 0.00, (double)dr1.Charged, (double)dr1.Free);
                            }
                        }
                    }
                }
                dsData = objwsSalCrNote.wsSalesCrNoteGetModifiedList();
                if (dsData != null && dsData.Tables.Count > 0)
                {
                    foreach (DataRow dr in dsData.Tables[0].Rows)
                    {
                        objwsSalCrNote.wsGetData(SwilConvert.ToInt64(dr["FKSeriesID"]), SwilConvert.ToInt64(dr["ID"]));
                        if (objwsSalCrNote.dsInvoice.Detail.Count > 0)
                        {
                            foreach (drDetail dr1 in objwsSalCrNote.dsInvoice.Detail.Rows)
                            {
                                strReturnType = GetReturnType(dr1.FKReturnTypeID);
                                // strReturnType is shared by all passes, but it is reassigned from
                                // FKReturnTypeID before each note call, so a value does not carry
                                // over from an earlier row.
                                objCrDr.CreditNotesFromUser(General.AWACSDevID, General.AWACSUserID, General.AWACSPWD,
                                    objwsSalCrNote.dsInvoice.Transaction[0].Series + objwsSalCrNote.dsInvoice.Transaction[0].EntryNo,
                                    objwsSalCrNote.dsInvoice.Transaction[0].EntryDate, objwsSalCrNote.dsInvoice.Transaction[0].PartyAlias, strReturnType, dr1.VendorProdAlias, dr1.UPCCode,
                                    dr1.ProdAlias, dr1.NameToDisplay, dr1.ProdConv1 + " " + dr1.Unit2, (double)dr1.MRP, dr1.Batch, (DateTime)dr1.ExpiryDate,
                                    (int)dr1.ProdConv1, (double)dr1.TotQtyUnit2, (double)dr1.TotFreeQtyUnit2, (double)dr1.Rate, (double)dr1.TotalAftDisc, (float)dr1.TradeDisc, (double)dr1.TradeDiscAmt, (float)dr1.SchemeDisc, (double)dr1.SchemeDiscAmt, 0.00f, (double)dr1.LotDisc, dr1.TaxForVat == true ? "Valuation" : "MRP", (float)dr1.TaxAmt, (float)(dr1.SCAmt + dr1.AdSCAmt), 0.00f, 0.00f, 0.00f, 0.00f, dr1.Remarks, 0.00, (double)dr1.Charged, (double)dr1.Free);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Runs four imports in a fixed order. Each import depends on the AWACS credentials already
        /// being stored by UploadDownloadAWACSData.
        /// </summary>
        private void DownloadAWACSData()
        {
            ImportSalesOrd();
            ImportPurInv();
            ImportSalesRtn();
            ImportPurDrNote();
        }

        /// <summary>
        /// Incoming order lines come back as flat rows, one per product. Lines are grouped into
        /// sales orders by consecutive OrderNumber, and a change of number closes the current
        /// order. Grouping needs each order's rows to be adjacent. For example, numbers A, B, A
        /// produce three saved orders, not two.
        /// </summary>
        private void ImportSalesOrd()
        {
            string strPONo = "";
            Orders objOrders = new Orders();
            objOrders.Url = "https://testede2service.aiocdawacs.com/services/orders.asmx"; /* Test Setup */
            long lngPartyId = 0;
            DataSet dsSeries;
            drTransaction dr;
            drDetail drInv;
            long lngProdID = 0;
            if (objOrders.PreAuthenticate == true)
            {
                wsSalesOrder objwsSalsOrd = new wsSalesOrder();
                wsGeneralService objGen = new wsGeneralService();
                DataTable dtPO = objOrders.OrdersToUser(General.AWACSDevID, General.AWACSUserID, General.AWACSPWD);
                if (dtPO.Rows.Count > 0)
                {
                    foreach (DataRow drPO in dtPO.Rows)
                    {
                        if (strPONo != SwilConvert.ToString(drPO["OrderNumber"]))
                        {
                            // On the first row, Detail is empty, so nothing is saved. After that,
                            // a change of number calculates, totals and saves the order built so
                            // far.
                            if (objwsSalsOrd.dsInvoice.Detail.Count > 0)
                            {
                                objGen.wsCalculateExpression(objwsSalsOrd.dsInvoice, 'S');
                                objwsSalsOrd.wsSetTotalForGrid();
                                objwsSalsOrd.wsSaveData(true);
                                // Clearing the dataset empties Detail, so the count check sees
                                // only the next order's lines.
                                objwsSalsOrd.dsInvoice.Clear();
                            }
                            strPONo = SwilConvert.ToString(drPO["OrderNumber"]);
                            dr = objwsSalsOrd.dsInvoice.Transaction.GetNewRow();
                            objwsSalsOrd.dsInvoice.Transaction.AddRow(dr);
                            // The buyer ID is resolved to a party with type 'C'. The party is kept
                            // for the product lookups of every line in this order.
                            lngPartyId = objGen.wsGetPartyIDByAlias(SwilConvert.ToString(drPO["BuyerID"]), 'C');
                            // The location is padded with spaces to 12 characters before the
                            // series lookup. Only the first series row is used. If none comes
                            // back, FKSeriesID and Series stay unset.
                            dsSeries = objGen.wsGetSeriesList("SORD", SwilConvert.ToString(General.gblstrUserDefLocation).PadRight(12, ' '), DBNull.Value, lngPartyId);
                            if (dsSeries.Tables.Count > 0 && dsSeries.Tables[0].Rows.Count > 0)
                            {
                                dr.FKSeriesID = SwilConvert.ToInt64(dsSeries.Tables[0].Rows[0]["PKSeriesID"]);
                                dr.Series = SwilConvert.ToString(dsSeries.Tables[0].Rows[0]["Series"]);
                                objwsSalsOrd.wsSetSeriesInfo(dsSeries.Tables[0].Rows[0]);
                            }
                            dr.FKPartyID = lngPartyId;
                            objwsSalsOrd.wsSetPartyDtl(objwsSalsOrd.dsParty, dr.FKPartyID, "SORD", dr.FKLocationID);
                            dr.EntryDate = System.DateTime.Now;
                            dr.FKUserID = General.gblstrUserID;
                            // The incoming order number and date are kept as the reference.
                            // EntryDate is the local time of the import.
                            dr.RefNo = strPONo;
                            dr.RefDate = SwilConvert.ToDateTime(drPO["OrderDate"]);
                        }

                        drInv = objwsSalsOrd.dsInvoice.Detail.GetNewRow();

                        objwsSalsOrd.dsInvoice.Detail.AddRow(drInv);
                        // The product is looked up from the UPC and the seller and buyer codes for
                        // this party.
                        lngProdID = objGen.wsGetProdIDByUPCCode(SwilConvert.ToString(drPO["UPC"]), SwilConvert.ToString(drPO["SellerProductCode"]), SwilConvert.ToString(drPO["BuyerProductCode"]), 'C', lngPartyId);
                        drInv.FKProdID = lngProdID;
                        objwsSalsOrd.wsGetSetProductDtails(drInv, false);
                        // Qty and FreeQty are assigned after wsGetSetProductDtails, so the
                        // incoming quantities are the values left on the row.
                        drInv.Qty = GeneralClass.SwilConvert.ToDecimal(drPO["Quantity"]);
                        drInv.QtyUnit = '1';
                        drInv.FreeQty = GeneralClass.SwilConvert.ToDecimal(drPO["FreeQuantity"]);
                        drInv.FreeQtyUnit = '1';

                    }
                    // The last order has no following number change to close it, so it is saved
                    // here after the loop.
                    if (objwsSalsOrd.dsInvoice.Detail.Count > 0)
                    {
                        objGen.wsCalculateExpression(objwsSalsOrd.dsInvoice, 'S');
                        objwsSalsOrd.wsSetTotalForGrid();
                        objwsSalsOrd.wsSaveData(true);
                        objwsSalsOrd.dsInvoice.Clear();
                    }
                }
            }
        }
    }

}
