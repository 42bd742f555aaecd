/*
 * Gathers pending-work alerts in the background and runs the task bar's window previews.
 * bgWorker_DoWork calls AlertMsg off the UI thread, and AlertMsg fills the Flag slots and the
 * Counter total. bgWorker_RunWorkerCompleted reads them back on the UI thread and shows a tooltip
 * or an frmAlert. A task bar button's Tag holds a first element and then '@'-separated window
 * handles. SuperTooltip.Images keeps one thumbnail per handle, keyed by the handle's text, after
 * the image at index 0 that the close links show. MouseHover builds and caches the preview HTML,
 * MouseLeave shows the cache again, LinkClicked acts on its links and HandleDestroyed removes a
 * closed form's entries.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1SuperTooltip;
using SystemClass;
using System.ComponentModel;
using System.Data;
using System.Collections.Generic; 
using System.Text.RegularExpressions;

namespace Dravevo.Base
{
    public partial class frmMainPage : Form
    {
        /// <summary>
        /// Runs on the worker thread, so it only sets Counter and Flag and leaves the controls
        /// alone. Each section finds the user's rights row for one form ID and runs its check only
        /// when RightNoAccess is false. Every lookup reads dr[0], so a form ID with no rights row
        /// throws. The exception ends the run and reaches bgWorker_RunWorkerCompleted as e.Error.
        /// </summary>
        public void AlertMsg()
        {
            // Counter is the number of flags set, not of rows. A check adds 1 however many rows it
            // finds, and each of the two due cheque sections can add 2. Zero means nothing is
            // pending.
            Counter = 0;
            wsTrekkerWinServices.wsReports objRpt = new wsTrekkerWinServices.wsReports();
            wsTrekkerWinServices.wsAccReports objAccRpt = new wsTrekkerWinServices.wsAccReports();
            // A new 11-slot array is made on every run, so an frmAlert already open keeps the
            // array it was given. The slots are: 0 expiry, 1 transfers to receive, 2 indents to
            // receive, 3 PDC payments, 4 PDC deposits, 5 and 6 due cheques, 7 debit/credit
            // mismatch, 8 and 9 purchase due cheques, 10 pending schedules. Slot order is not the
            // order in which the checks run.
            Flag = new Boolean[11];
           
            DataRow[] dr = SystemClass.General.gbldsRights.Tables[0].Select("FKFormID=" + GeneralClass.SwilConvert.ToInt32(General.Reports.ProdExpiry));
             

            #region  'ProdExpiryGetAll'

            if (!GeneralClass.SwilConvert.ToBoolean(dr[0]["RightNoAccess"]))
            {
                wsTrekkerWinServices.wsReports objExpRpt = new wsTrekkerWinServices.wsReports();
                DataSet dsval;
                // The near-expiry report runs up to today, with the stock valuation setting and
                // the configured number of days before expiry.
                dsval = objExpRpt.wsProdExpiry(GeneralClass.SwilConvert.ToDateTime(DBNull.Value),
                                             System.DateTime.Today, "", "", "", SystemClass.General.gblstrStockValCalcOn,
                                                 SystemClass.General.gblintNoOfDaysNearExp, true, "", "", true);
                // The expiry flag depends on the user's locations. With a null or blank location
                // string it stays false even when the report has rows; otherwise only rows of
                // those locations count.
                if (SystemClass.General.gblstrUserLocationID != null && SystemClass.General.gblstrUserLocationID.Trim().Length != 0)
                {
                    DataRow[] dtrow;
                    // "FKLocationID" is already 12 characters, so PadRight adds nothing. The
                    // location string goes into the In list as it stands, so a value of 5 gives
                    // the filter FKLocationID In (5).
                    dtrow = dsval.Tables[0].Select("FKLocationID".PadRight(12, ' ') + " In (" + SystemClass.General.gblstrUserLocationID + ")");
                    if (dtrow.Length > 0)
                    {
                        Flag[0] = true;
                        Counter = Counter + 1;
                    }
                }
                objExpRpt = null;
                dsval = null;
            }
            #endregion

            #region  'StkTransferToReceive'

            dr = SystemClass.General.gbldsRights.Tables[0].Select("FKFormID=" + GeneralClass.SwilConvert.ToInt32(General.Transactions.StockTransfer));
            if (!GeneralClass.SwilConvert.ToBoolean(dr[0]["RightNoAccess"]))
            {
                wsTrekkerWinServices.wsStkTransfer objStkTransfer = new wsTrekkerWinServices.wsStkTransfer();
                // Any row in the first table is one alert; the rows themselves are not read.
                System.Data.DataSet ds = objStkTransfer.wsGetStockToRcvList();
                if (ds.Tables[0].Rows.Count > 0)
                {
                    Flag[1] = true;
                    Counter = Counter + 1;
                }
                objStkTransfer = null;
                ds = null;
            }
            #endregion

            #region  'StkTransferINDENTToReceive'

            dr = SystemClass.General.gbldsRights.Tables[0].Select("FKFormID=" + GeneralClass.SwilConvert.ToInt32(General.Transactions.StockIndent));
            if (!GeneralClass.SwilConvert.ToBoolean(dr[0]["RightNoAccess"]))
            {
                wsTrekkerWinServices.wsStkTransferIndent objStkTransfer = new wsTrekkerWinServices.wsStkTransferIndent();
                System.Data.DataSet ds = objStkTransfer.wsGetStockIndentToRcvList();
                if (ds.Tables[0].Rows.Count > 0)
                {
                    Flag[2] = true;
                    Counter = Counter + 1;
                }
                objStkTransfer = null;
                ds = null;
            }
            #endregion
            #region  'All PDC Payment'

            dr = SystemClass.General.gbldsRights.Tables[0].Select("FKFormID=" + GeneralClass.SwilConvert.ToInt32(General.Transactions.PaymentVoucher));
            if (!GeneralClass.SwilConvert.ToBoolean(dr[0]["RightNoAccess"]))
            {
                wsTrekkerWinServices.wsPayment objStkTransfer = new wsTrekkerWinServices.wsPayment();
                System.Data.DataSet ds = objStkTransfer.wsGetAllPDCPay();
                if (ds.Tables[0].Rows.Count > 0)
                {
                    Flag[3] = true;
                    Counter = Counter + 1;
                }            
                objStkTransfer = null;
                ds = null;
            }
            #endregion

            #region  'PDC Deposit'
            dr = SystemClass.General.gbldsRights.Tables[0].Select("FKFormID=" + GeneralClass.SwilConvert.ToInt32(General.Transactions.DepositCheque));
            if (!GeneralClass.SwilConvert.ToBoolean(dr[0]["RightNoAccess"]))
            {
                wsTrekkerWinServices.wsChequeDeposit objStkTransfer = new wsTrekkerWinServices.wsChequeDeposit();
                // Only deposits from today to today are requested.
                System.Data.DataSet ds = objStkTransfer.wsPDCDepositGetAll(System.DateTime.Today, System.DateTime.Today, true);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    Flag[4] = true;
                    Counter = Counter + 1;
                }
                objStkTransfer = null;
                ds = null;
            }
            #endregion
            #region 'All Todays Due Cheque'
            dr = SystemClass.General.gbldsRights.Tables[0].Select("FKFormID=" + GeneralClass.SwilConvert.ToInt32(General.Reports.TodayCheque));
            if (!GeneralClass.SwilConvert.ToBoolean(dr[0]["RightNoAccess"]))
            {
                decimal dOutstanding = 0;
                // The two calls differ only in the 0 or 1 after 'A', and each result sets its own
                // slot, 5 then 6. dOutstanding must be passed by ref, but the value it returns is
                // not read. Each result needs a table with at least one row; a DataSet with no
                // tables leaves the slot false.
                DataSet ds = objRpt.wsGetOutStandingDtlNew(System.DateTime.Today, "", false, false, "S", "L", "", "Account", "", false, true, true, ref dOutstanding, SystemClass.General.gblIntUserDefLocationID, false, 'A', 0, "", true, "", "", 0, 0);
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    Flag[5] = true;
                    Counter = Counter + 1;
                }
                ds = null;
                ds = objRpt.wsGetOutStandingDtlNew(System.DateTime.Today, "", false, false, "S", "L", "", "Account", "", false, true, true, ref dOutstanding, SystemClass.General.gblIntUserDefLocationID, false, 'A', 1, "", true, "", "", 0, 0);
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    Flag[6] = true;
                    Counter = Counter + 1;
                }
                ds = null;
            }
            #endregion
            #region 'Schedule Pending'
            dr = SystemClass.General.gbldsRights.Tables[0].Select("FKFormID=" + GeneralClass.SwilConvert.ToInt32(General.Reports.ScheduleProgramReminder));
            if (!GeneralClass.SwilConvert.ToBoolean(dr[0]["RightNoAccess"]))
            {
                // Schedules from today to today are read. Any row sets slot 10, which sits last in
                // Flag although this check runs before the one for slot 7.
                DataSet ds = objRpt.wsScheduleRpt(DateTime.Today,DateTime.Today, "", "", "", "", "", true, true, false, 'E');
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    Flag[10] = true;
                    Counter = Counter + 1;
                }
                ds = null;
            }
          
            #endregion
            #region 'Debit/Credit Matching in Account'

            dr = SystemClass.General.gbldsRights.Tables[0].Select("FKFormID=" + GeneralClass.SwilConvert.ToInt32(General.Reports.AccInfo2));
            if (!GeneralClass.SwilConvert.ToBoolean(dr[0]["RightNoAccess"]))
            {
                DateTime dtFrDate = System.Convert.ToDateTime(SystemClass.General.gbldtFRDate, SystemClass.General.objGl);
                // Account groups are read from the financial year start to today. Here the user
                // location string is converted to a single Int64.
                DataSet ds = objAccRpt.wsAccGroupInfo(0, DBNull.Value, GeneralClass.SwilConvert.ToDateTime(System.DateTime.Today).Date, ' ', dtFrDate, GeneralClass.SwilConvert.ToInt64(SystemClass.General.gblstrUserLocationID));
                if (ds.Tables.Count > 0)
                {
                    decimal dblCrAmt = GeneralClass.SwilConvert.ToDecimal(0);
                    decimal dblDrAmt = GeneralClass.SwilConvert.ToDecimal(0);
                    // The debit and credit columns are summed over every row and compared as
                    // decimals. Any difference, e.g. debits of 1500.00 against credits of 1499.50,
                    // sets slot 7. Equal totals, including both zero, leave it false.
                    dblDrAmt = GeneralClass.SwilConvert.ToDecimal(ds.Tables[0].Compute("Sum(GrpAccDebit)", ""));
                    dblCrAmt = GeneralClass.SwilConvert.ToDecimal(ds.Tables[0].Compute("Sum(GrpAccCredit)", "").ToString());
                    if (dblCrAmt != dblDrAmt)
                    {
                        Flag[7] = true;
                        Counter = Counter + 1;
                    }
                }
                ds = null;
            }
            #endregion
            #region 'All Todays Purchase Due Cheque'
            dr = SystemClass.General.gbldsRights.Tables[0].Select("FKFormID=" + GeneralClass.SwilConvert.ToInt32(General.Reports.TodayPurchaseCheque));
            if (!GeneralClass.SwilConvert.ToBoolean(dr[0]["RightNoAccess"]))
            {
                decimal dOutstanding = 0;
                // Same as the due cheque section with "P" in place of "S", and it sets slots 8 and
                // 9.
                DataSet ds = objRpt.wsGetOutStandingDtlNew(System.DateTime.Today, "", false, false, "P", "L", "", "Account", "", false, true, true, ref dOutstanding, SystemClass.General.gblIntUserDefLocationID, false, 'A', 0, "", true, "", "", 0, 0);
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    Flag[8] = true;
                    Counter = Counter + 1;
                }
                ds = null;
                ds = objRpt.wsGetOutStandingDtlNew(System.DateTime.Today, "", false, false, "P", "L", "", "Account", "", false, true, true, ref dOutstanding, SystemClass.General.gblIntUserDefLocationID, false, 'A', 1, "", true, "", "", 0, 0);
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    Flag[9] = true;
                    Counter = Counter + 1;
                }
                ds = null;
            }
            #endregion
            objRpt = null;
            objAccRpt = null;
        }
        /// <summary>
        /// BackgroundWorker raises this on the thread that started it, so the controls can be used
        /// here. Checking IsDisposed skips everything when the main page was disposed while
        /// AlertMsg ran. The first completion only reports the count, even 0, and clears
        /// IsFirstTimeOfAlert. Later completions open an frmAlert when anything is pending.
        /// </summary>
        private void bgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {           
            if (!this.IsDisposed)
            {

                // An exception from AlertMsg, such as a failed service call, is shown as a
                // message, and no notification is raised.
                if (e.Error != null)
                {
                    SystemClass.GlobalError.Show(e.Error.Message, "");
                }
                else
                {                      
                    if (IsFirstTimeOfAlert)
                    {
                        // Shown for 20000 ms at 1010, 426 relative to tsMainBar.
                        NotifyToolTip.Show(Counter.ToString() + " Notifications Pending", tsMainBar, 1010, 426, 20000);
                        IsFirstTimeOfAlert = false;
                    }
                    else
                    {
                        if (Counter > 0)
                        {
                            // A new frmAlert opens on every completion with Counter above 0. It
                            // gets the Flag array and is placed 212 px left of the client area's
                            // right edge and 380 px down.
                            Dravevo.CommonUI.frmAlert ofrm = new Dravevo.CommonUI.frmAlert(Flag);
                            ofrm.MdiParent = this;
                            ofrm.Location = new Point(ClientSize.Width - 212, 380);
                            ofrm.Show();
                        }
                        else
                        {
                            NotifyToolTip.Show("No Notifications Pending", tsMainBar, 1010, 426, 20000);
                        }      
                    }
                }
            }
        }
        /// <summary>
        /// Runs on a thread-pool thread. An exception thrown by AlertMsg is carried to e.Error for
        /// the completion handler.
        /// </summary>
        private void bgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            AlertMsg();
        }
        #region "Image of the Specified Form"

        /// <summary>
        /// The image is chosen in this order: the resource named ImageName; if there is none,
        /// imageList1's entry ImageName + ".bmp"; if neither exists, the resource "300". An Icon
        /// resource is turned into a bitmap, and any other resource is cast to Bitmap. For example,
        /// "600" uses resource 600 when present, else 600.bmp from the list.
        /// </summary>
        public void tsbFormAddImage(ZenroLor.BrironexToolStripButton toolStripButton, string ImageName)
        {
            if (Dravevo.Properties.Resources.ResourceManager.GetObject(ImageName) == null && imageList1.Images.ContainsKey(ImageName + ".bmp"))
            {
                toolStripButton.Image = imageList1.Images[ImageName + ".bmp"];
            }
            else if (Dravevo.Properties.Resources.ResourceManager.GetObject(ImageName) == null)
            {
                toolStripButton.Image = (Bitmap)Dravevo.Properties.Resources.ResourceManager.GetObject("300");
            }
            else if (Dravevo.Properties.Resources.ResourceManager.GetObject(ImageName).GetType() == typeof(Icon))
            {
                toolStripButton.Image = ((Icon)Dravevo.Properties.Resources.ResourceManager.GetObject(ImageName)).ToBitmap();
            }
            else
            {
                toolStripButton.Image = (Bitmap)Dravevo.Properties.Resources.ResourceManager.GetObject(ImageName);
            }
        }
        #endregion

        #region "Capture image of the form on runtime"

        /// <summary>
        /// Draws the control's client area into a bitmap and rescales it when zoom is not 1. An 800
        /// by 600 client area at zoom 0.25 becomes 200 by 150 after Size.Round. Errors are logged,
        /// not thrown, and the method then returns whatever bmp holds: null when the first Bitmap
        /// could not be made, as for an empty client area, or the unscaled capture if the rescale
        /// failed.
        /// </summary>
        private Image GetControlImage(Control ctl, float zoom)
        {
            Bitmap bmp = null;
            try
            {
                Rectangle viewport = ctl.ClientRectangle;
                bmp = new Bitmap(viewport.Width, viewport.Height);
                ctl.DrawToBitmap(bmp, viewport);
                if (zoom != 1)
                {
                    var sz = Size.Round(new SizeF(bmp.Width * zoom, bmp.Height * zoom));
                    bmp = new Bitmap(bmp, sz);
                }
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("Exception", ex, false, ex.Message, "GetControlImage");
            }
            return bmp;
        }
        #endregion
        #region "Form Access through handle"
        /// <summary>
        /// Returns null for a zero handle, for a handle no control owns, and for a control that is
        /// not a Form.
        /// </summary>
        private Form GetForm(IntPtr handle)
        {
            if (handle == IntPtr.Zero)
            {
                return null;
            }

            return Control.FromHandle(handle) as Form;
        }
        #endregion
        #region "Events of the Form"
        /// <summary>
        /// Keeps the task bar in step when a form's window goes away. The form's Tag is the key of
        /// its task bar button. If such a button exists, its thumbnail is removed, the preview is
        /// hidden and the handle is taken out of the button's Tag. Removing from
        /// DictionaryWindowState does nothing when the handle was never stored.
        /// </summary>
        private void frmTran_HandleDestroyed(object sender, System.EventArgs e)
        {
            string[] arrTemporary;
            Form DestroyedForm = sender as Form;
            DictionaryWindowState.Remove(DestroyedForm.Handle);                               
            if (tsMainBar.Items.ContainsKey(GeneralClass.SwilConvert.ToString(DestroyedForm.Tag)))
            {
                SuperTooltip.Images.RemoveAt(SuperTooltip.Images.IndexOf(GeneralClass.SwilConvert.ToString(DestroyedForm.Handle)));
                SuperTooltip.Hide(this);
                tsbTemporary = (ZenroLor.BrironexToolStripButton)tsMainBar.Items[tsMainBar.Items.IndexOfKey(GeneralClass.SwilConvert.ToString(DestroyedForm.Tag))];
                // arrTemporary[0] is the button's first element; each later element is one open
                // window's handle.
                arrTemporary = tsbTemporary.Tag.ToString().Split('@');

                //--------If there are more than 1 forms of the specified window
                if (arrTemporary.Length > 2)
                {
                    // For example, Tag X@1234@5678 with 5678 destroyed becomes X@1234. One window
                    // is left, so the button turns orange.
                    arrTemporary = arrTemporary.Where(val => val != GeneralClass.SwilConvert.ToString(DestroyedForm.Handle)).ToArray();
                    tsbTemporary.Tag = arrTemporary.Aggregate((prev, next) => prev + "@" + next);
                    //---------If there are 2 forms of the specified window ,one is closed,then show active remaning form                    
                    if (arrTemporary.Length == 2)
                    {
                        tsbTemporary.BackColor = Color.Orange;
                    }
                }
                else
                {
                    //----------if one form of the specified window,then restore Button Original Color                
                    if (arrTemporary.Length == 2 && tsbTemporary.AutoToolTip || arrTemporary.Length == 2 && tsbTemporary.AccessibleName == "TaskBar")
                    {
                        // Length 2 means the group's last window is going. A button with
                        // AutoToolTip set or AccessibleName "TaskBar" gets back the colour 215,
                        // 228, 242, the Start list's background, and keeps only its first element.
                        tsbTemporary.BackColor = Color.FromArgb(215, 228, 242);
                        tsbTemporary.Tag = tsbTemporary.Tag.ToString().Split('@')[0];
                    }
                    else if (arrTemporary.Length == 2 && !tsbTemporary.AutoToolTip && tsbTemporary.AccessibleName == "OpenForm")
                    {
                        // An "OpenForm" button without AutoToolTip is taken off the bar instead.
                        tsMainBar.Items.RemoveByKey(GeneralClass.SwilConvert.ToString(DestroyedForm.Tag));
                    }
                }
            }
        }
        //---------Refresh Form Image if position/size of the Form is changed
        private Image RefreshImage(Image FormImage, int i)
        {
            // Reads the thumbnail at index i, whose key is a handle, and leaves that form in
            // TempForm for the caller. A form is captured again, at a quarter of its size, only
            // when it is not minimized and its Tag equals tsbTemporary.Name. Its stored thumbnail
            // is then replaced; otherwise FormImage comes back unchanged, and a minimized form
            // keeps its last thumbnail.
            TempForm = GetForm((System.IntPtr)int.Parse(SuperTooltip.Images[i].Key));
            if (TempForm.WindowState != FormWindowState.Minimized && GeneralClass.SwilConvert.ToString(TempForm.Tag) == tsbTemporary.Name)
            {
                FormImage = GetControlImage(TempForm, 0.25f);
                SuperTooltip.Images[GeneralClass.SwilConvert.ToString(TempForm.Handle)].Image = FormImage;
            }
            return FormImage;
        }
        #endregion
        #region "Events of the Form"
        private void frmMainPage_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the desktop 20 px narrower and 85 px shorter than the main page, the size
            // SetMenu gives it. SetMenu attaches this handler when it creates the desktop.
            objDesktopForm.Size = new Size(this.Width - 20, this.Height - 85);
        }
        private void SuperTooltip_LinkClicked(object sender, C1SuperLabelLinkClickedEventArgs e)
        {
            // The link's target is the window handle that tsbButton_MouseHover wrote into the
            // preview HTML. The "close" link closes that form. The other links restore a minimized
            // form to the state kept for its handle in DictionaryWindowState and then select it.
            // The preview is hidden only when a form was found.
            TempForm = GetForm((System.IntPtr)int.Parse(e.Target));
            if (TempForm != null)
            {
                if (e.HRef == "close")
                {
                    TempForm.Close();
                }
                else
                {
                    if (TempForm.WindowState == FormWindowState.Minimized)
                    {
                        TempForm.WindowState = DictionaryWindowState[TempForm.Handle];
                    }
                    TempForm.Select();
                }
                SuperTooltip.Hide();
            }
        }
        #endregion

        #region "Toolstrip button for Windows tray in Temporary Forms"
        //---From here the tootip starts it's show
        private void tsbButton_MouseLeave(object sender, System.EventArgs e)
        {
            // The cached preview is shown again for 3000 ms when the pointer leaves. The handle is
            // taken from the cache as the first run of digits after "bolder". In the list layout
            // the handle follows directly. In the thumbnail layout the first title comes first, so
            // digits in that title are picked up instead.
            Match tsbID = Match.Empty;

            //-------For the help content of the Specified window  
            if (copyImageFormat != "")
            {
                tsbID = Regex.Match(copyImageFormat.Substring(copyImageFormat.IndexOf("bolder"), copyImageFormat.Length - copyImageFormat.IndexOf("bolder")), "[0-9]*[0-9]");
            }

            // The cache is reused only for the button it was built for: the recovered handle must
            // be in tsbTemporary's Tag. Under six elements the saved copyHeight places it; from
            // six on, the offset is worked out again as in MouseHover.
            if ((ZenroLor.BrironexToolStripButton)sender == tsbTemporary)
            {
                string[] arrTemporary = GeneralClass.SwilConvert.ToString(tsbTemporary.Tag).Split('@');
                if (arrTemporary.Contains(GeneralClass.SwilConvert.ToString(tsbID)) && arrTemporary.Length < 6)
                {
                    //------Passing Image path and tooltip to Tooltip control                  
                    SuperTooltip.Show(copyImageFormat, tsbTemporary, 0, copyHeight, 3000);
                }
                else if (arrTemporary.Contains(GeneralClass.SwilConvert.ToString(tsbID)) && arrTemporary.Length >= 6)
                {                   
                    // The list grows 22 px for each element past five and another 7 px for each
                    // past six. Tag length 6 gives -(135 + 22 + 0) = -157, and length 8 gives
                    // -(135 + 66 + 14) = -215.
                    SuperTooltip.Show(copyImageFormat, tsbTemporary, 0, -(135 + (arrTemporary.Length-5)*22 +(arrTemporary.Length-6)*7), 3000);                  
                }
               
            }
        }
        private void tsbButton_MouseHover(object sender, EventArgs e)
        {
            Form objfrm = null;
            // tsbTemporary is shared: RefreshImage, MouseLeave and HandleDestroyed read whichever
            // button was hovered last.
            tsbTemporary = (ZenroLor.BrironexToolStripButton)sender;
            string[] arrTemporary;

            arrTemporary = GeneralClass.SwilConvert.ToString(tsbTemporary.Tag).Split('@');
            // The last handle in the Tag names the form that decides which thumbnails belong to
            // this button: those whose form has the same Tag.
            objfrm = GetForm((IntPtr)int.Parse(arrTemporary[arrTemporary.Length - 1]));//-----Get form for that Tool strip Button
            string strHelp = "";
            // A Tag with only its first element has no open windows, so no preview is built.
            if (arrTemporary.Length > 1)
            {
                Image FormImage = null;
                string help = string.Empty;
                // Up to four windows (Tag length under 6) get thumbnails side by side; five or
                // more get a text list with close links.
                if (arrTemporary.Length < 6)
                {
                    help = @"<table><tr>";
                    // Index 0 holds the close image, so the loop starts at 1, and each thumbnail
                    // is refreshed before it is used.
                    for (int i = 1; i < SuperTooltip.Images.Count; i++)
                    {

                        FormImage = RefreshImage(FormImage, i);

                        if (GeneralClass.SwilConvert.ToString(TempForm.Tag) == GeneralClass.SwilConvert.ToString(objfrm.Tag))
                        {
                            // Runs of ten spaces are removed. Titles longer than 36 characters are
                            // cut to 33 plus "...", so a 40-character title becomes 36.
                            strHelp = TempForm.Text.Replace("          ", "");
                            if (strHelp.Length > 36)
                            {
                                strHelp = strHelp.Substring(0, 33) + "...";
                            }
                            //-------Set image and content in the tootip

                            help = help + @"<td style=""width:" + (SuperTooltip.Images[i].Image.Width + 5) + @"px """ + @">" + @"<table><tr>" + "<td style=\"text-decoration:none; color:#0066CC; font-weight:bolder;\">" + strHelp + "</td>" + "<td>" + @"<a href=" + '\'' + "close" + '\'' + " target=" + '\'' + SuperTooltip.Images[i].Key + '\'' + "><img src=" + '\'' + "res://" + GeneralClass.SwilConvert.ToString(SuperTooltip.Images[0].Key) + '\'' + @"/></a>"
                                            + @"</td></tr>"

                                            + @"<tr><td>" + "<a href=" + '\'' + "" + '\'' + " target=" + '\'' + SuperTooltip.Images[i].Key + '\'' + "><img src=" + '\'' + "res://" + GeneralClass.SwilConvert.ToString(SuperTooltip.Images[i].Key) + '\'' + @"/></a>" + @"</td></tr></table></td>";
                        }
                    }
                    help = help + @"</tr></table>";
                }
                else
                {
                    help = @"<table>";
                    for (int i = 1; i < SuperTooltip.Images.Count; i++)
                    {

                        FormImage = RefreshImage(FormImage, i);
                        if (GeneralClass.SwilConvert.ToString(TempForm.Tag) == GeneralClass.SwilConvert.ToString(objfrm.Tag))
                        {
                            help = help + @"<tr style=""height: 27px""><td><a href=" + '\'' + "" + '\'' + " style=\"text-decoration:none; color:#0066CC; font-weight:bolder;\"" + " target=" + '\'' + SuperTooltip.Images[i].Key + '\'' + ">" + TempForm.Text + "&nbsp;&nbsp;&nbsp;&nbsp;</a></td> " + @"<td align=""right""><a href=" + '\'' + "close" + '\'' + " target=" + '\'' + SuperTooltip.Images[i].Key + '\'' + "><img src=" + '\'' + "res://" + GeneralClass.SwilConvert.ToString(SuperTooltip.Images[0].Key) + '\'' + @"/></a></td></tr>";
                        }
                    }
                    help = help + @"</table>";
                }

                if (arrTemporary.Length < 6)
                {
                    // The preview is raised above the button by the hovered form's thumbnail
                    // height plus 35. A 150 px thumbnail gives -185, which copyHeight keeps for
                    // MouseLeave. The 86400 ms duration keeps it up until something hides it.
                    SuperTooltip.Show(help, tsbTemporary, 0, -(SuperTooltip.Images[GeneralClass.SwilConvert.ToString(objfrm.Handle)].Image.Height + 35), 86400);
                    copyHeight = -(SuperTooltip.Images[GeneralClass.SwilConvert.ToString(objfrm.Handle)].Image.Height + 35);
                }
                else
                {
                    SuperTooltip.Show(help, tsbTemporary, 0, -(135 + (arrTemporary.Length - 5) * 22 + (arrTemporary.Length - 6) * 7), 86400);
                }
                // Cached so MouseLeave can show the same preview without rebuilding it.
                copyImageFormat = help;
            }
        }
        #endregion

        #region "Method for Tiled Horizontal and Vertical"
        public void SetDesktopButtonLayout()
        {
            // objDesktopForm exists only after SetMenu has created it, so this relies on a user
            // having logged in.
            objDesktopForm.SetDesktopButtonLayout();
        }
        #endregion
    }
}
