/*
 * Builds a report's data and then displays, exports or mails it. SetViewData disables the form's
 * controls and runs PreSetViewData. It then fills the report either synchronously, for scheduled
 * reports, or through the background worker with the "generating" panel shown. When the work ends,
 * RunWorkerCompleted binds dsReport to the grid or OLAP view in PostSetViewData. It then restores
 * the controls, posts the view and, for scheduled reports, sends the result by mail or message.
 * The same form state links these steps: IsValidDate, ScheduleReport, dsReport and the print
 * settings loaded from saved report parameters.
 */
using GeneralClass;
using Dravevo.Utilities;
using ZenroLor;
using VelveMex;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Dravevo.Base;
using wsTrekkerWinServices;
using Dravevo.TextEditor.Dialogs;
using VelveMex.DataSets;
using Dravevo.TextEditor;
using C1.C1Preview;
using C1.C1Preview.Export;
using Dravevo.Custom_Controls;
using C1.Win.C1FlexGrid;
namespace Dravevo

{
    public partial class frmReportbaseNew : frmBaseC1Form
    {
        #region "Background Worker"
        /// <summary>
        /// Runs when the background worker ends. The IsDisposed check skips all UI work if the form
        /// was closed while the worker ran. On an error or a cancel, the controls disabled by
        /// SetViewData are re-enabled and the progress panel is hidden, with no binding. Only a
        /// normal finish goes on to bind and post the data.
        /// </summary>
        private void bgWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (!this.IsDisposed)
            {
                if (e.Error != null)
                {
                    SystemClass.GlobalError.Show(e.Error.Message, "");
                    EnableControls(true);
                    this.gbGenerate.Visible = false;
                    this.gbGenerate.SendToBack();
                }
                else
                {
                    if (e.Cancelled == true)
                    {
                        EnableControls(true);
                        this.gbGenerate.Visible = false;
                        this.gbGenerate.SendToBack();
                    }
                    else
                    {
                        // Also called directly by SetViewData for scheduled reports, so the
                        // completion steps are shared by both paths.
                        RunWorkerCompleted();
                    }
                }
            }
        }
        /// <summary>
        /// Binds the report before re-enabling controls, so the user cannot act on a grid that is
        /// still empty. A false IsValidDate skips PostView and resets the flag to true, so the next
        /// run starts valid again. Any exception is shown with the report name. The progress panel
        /// is hidden in every case, even after an error.
        /// </summary>
        private void RunWorkerCompleted()
        {
            try
            {
                PostSetViewData();
                EnableControls(true);
                if (IsValidDate == true)
                    PostView();
                else
                    IsValidDate = true;
                // A scheduled report is sent right after it is built: 'E' mails the grid as an
                // attachment, any other flag sends an RALBETO with the message text only.
                if (ScheduleReport == true)
                {
                    if (MailFlag == 'E')
                    {
                        // Mailing needs a bound grid; with no grid or no data source the scheduled
                        // mail is skipped.
                        if (fdgRpt != null && fdgRpt.DataSource != null)
                        {
                            // Columns are set up again before export so the attachment carries the
                            // report's column layout.
                            ReportbaseSetColumn(fdgRpt);
                            SendData(fdgRpt, "");
                        }
                    }
                    else
                        SendRALBETO(dsReport);
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.Show(ex.Message, this.ReportName);
            }
            this.gbGenerate.Visible = false;
            this.gbGenerate.SendToBack();

        }
        /// <summary>
        /// Queues a scheduled text message with flag 'S', an empty attachment path, the schedule's
        /// mobile number and the form's Message text.
        /// </summary>
        private void SendRALBETO(DataSet dsReport)
        {
            objSendMail.wsMailScheduleForRpt("", ScheduleID, ScheduleMobileNo, Message, ScheduleStartDate, 'S', FKPartyID, PartyFlag);
        }
        private void bgWorker_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
        }
        /// <summary>
        /// The button is disabled first so repeated clicks cannot queue more cancels. CancelAsync
        /// only sets the cancellation request. The completed handler then sees e.Cancelled and
        /// restores the controls.
        /// </summary>
        private void btnCancelReport_Click(object sender, EventArgs e)
        {
            btnCancelReport.Enabled = false;
            bgWorker.CancelAsync();
            bgWorker.AbortWorker();
        }
        #endregion

        #region "Ribbon tab buttons"
        /// <summary>
        /// Merges a snapshot of the grid into a saved text template and opens it in the text
        /// editor. The chosen file name, form id, template XHTML and image tag are passed back
        /// through the ref parameters. The template is used only when it holds the "$Grid$"
        /// placeholder; otherwise the "AnotherTempPrn" message is shown.
        /// </summary>
        private void GetReportImg(ref string strXHTML, ref long formid, ref string strfdg, ref string filename, BrironexFlexGrid objFdg)
        {
            // Goes on only when the bound source has rows. For DataSet types it counts the table
            // named by DataMember; for a DataView it counts its underlying table. Otherwise the
            // "PrintData" message is shown with the window title cut to 30 characters.
            if (objFdg.DataSource != null && ((objFdg.DataSource.GetType() == typeof(BrironexDataSet) || objFdg.DataSource.GetType() == typeof(dsPurchase) || objFdg.DataSource.GetType() == typeof(DataSet)) && ((DataSet)objFdg.DataSource).Tables[objFdg.DataMember].Rows.Count > 0 || (objFdg.DataSource.GetType() == typeof(DataTable) && ((DataTable)objFdg.DataSource).Rows.Count > 0 || objFdg.DataSource.GetType() == typeof(DataView) && ((DataView)objFdg.DataSource).Table.Rows.Count > 0)))
            {
                using (OpenDialog objOpen = new OpenDialog('T'))
                {
                    objOpen.ShowDialog();
                    if (objOpen.varOpen)
                    {
                        filename = GeneralClass.SwilConvert.ToString(objOpen.cboFileName.Columns["FileName"].Value);
                        // wsGetText loads the template before dsText.TextEditor_Mas[0] is read on
                        // the next lines, so this call must stay first.
                        objWsTextEditor.wsGetText(filename, GeneralClass.SwilConvert.ToChar(objOpen.cboFileName.Columns["DocumentType"].Value));
                        formid = GeneralClass.SwilConvert.ToInt64(dsText.TextEditor_Mas[0].FKFormID);
                        strXHTML = GeneralClass.SwilConvert.ToString(dsText.TextEditor_Mas[0].DocContent);
                        if (strXHTML.Contains("$Grid$"))
                        {
                            // Renders the grid as one image in a print document. The document is
                            // then exported to TempHtml.htm in the executable folder, which makes
                            // the exporter write the image as a numbered PNG in its ImageFolder.
                            var pd = new C1PrintDocument();
                            var m = new RenderImage(objFdg.CreateImage());
                            pd.Body.Children.Add(m);
                            pd.Generate();
                            var exh = new HtmlExporter();
                            exh.Document = pd;
                            exh.ShowOptions = false;
                            exh.Export(SystemClass.General.gblstrExecutableDir + "\\" + "TempHtml.htm");
                            string tempImageFolder = SystemClass.General.gblstrExecutableDir + "\\" + exh.ImageFolder;
                            int fileNo = 0;
                            string pngfile = tempImageFolder + "\\" + fileNo + ".png";
                            // Looks for the newest image: the loop stops at the first missing
                            // number, and the step back picks the last one that exists. Example:
                            // with 0.png and 1.png present, the loop stops at 2 and 1.png is used.
                            // With no images, the name becomes -1.png, which fails the check
                            // below, and no editor opens.
                            while (File.Exists(pngfile))
                            {
                                fileNo += 1;
                                pngfile = tempImageFolder + "\\" + fileNo + ".png";
                            }
                            fileNo -= 1;
                            pngfile = tempImageFolder + "\\" + fileNo + ".png";
                            if (File.Exists(pngfile))
                            {
                                strfdg = "<img src=\"" + pngfile + "\" border=" + 0 + "/>";
                                strXHTML = strXHTML.Replace("$Grid$", strfdg);
                                // The editor is opened as a child of the same MDI parent as the
                                // report, not as a modal dialog.
                                objText = new frmTextEditor(strXHTML, filename, pngfile, formid);
                                objText.MdiParent = this.MdiParent;
                                objText.Show();
                            }
                        }
                        else
                        {
                            SystemClass.GlobalError.Show("AnotherTempPrn", "Print Template", MessageBoxButtons.OK);
                        }
                    }
                }
            }
            else
            {
                SystemClass.GlobalError.Show("PrintData", this.Text.Substring(0, Math.Min(this.Text.Length, 30)), MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Saves the grid as a file in the chosen AttachmentType and then either queues it for
        /// scheduled mail or opens the mail form with it. Nothing is exported unless WMI lists at
        /// least one installed printer; otherwise the "PrnForEmail" message is shown. Exceptions go
        /// to ErrorHandling rather than up to the caller.
        /// </summary>
        public void SendData(BrironexFlexGrid dg, string Caption)
        {
            try
            {
                bool ptr = false;
                System.Management.ManagementScope scope = new System.Management.ManagementScope(@"\root\cimv2");
                scope.Connect();
                System.Management.ManagementObjectSearcher wmiSearcher = new System.Management.ManagementObjectSearcher("Select * From Win32_Printer");
                // Only the existence of one printer matters, so the loop stops at the first
                // result.
                foreach (System.Management.ManagementObject printer in wmiSearcher.Get())
                {
                    ptr = true;
                    break;
                }
                if (ptr == true)
                {
                    string ft;
                    // Builds a name from the report name, then the day and month each padded to
                    // two digits, the last two digits of the year, and then hour, minute, second
                    // and millisecond without padding. Example: day 5, month 3 and time
                    // 9:07:03.045 add "0503", the two year digits, then "97345".
                    string defaultFileName = ReportName + System.DateTime.Today.Date.Day.ToString().PadLeft(2, '0') + System.DateTime.Today.Date.Month.ToString().PadLeft(2, '0') + System.DateTime.Today.Date.Year.ToString().Remove(0, 2).PadLeft(2, '0') + System.DateTime.Now.Hour.ToString() + System.DateTime.Now.Minute.ToString() + System.DateTime.Now.Second.ToString() + System.DateTime.Now.Millisecond.ToString();
                    if (!Directory.Exists(SystemClass.General.gblstrExecutableDir + "\\SWILTemp"))
                    {
                        Directory.CreateDirectory(@"" + SystemClass.General.gblstrExecutableDir + "\\SWILTemp");
                    }
                    // Colons become spaces and slashes are removed so the name is a valid file
                    // name. Combine with one argument returns the path as built.
                    defaultFileName = System.IO.Path.Combine(SystemClass.General.gblstrExecutableDir + "\\SWILTemp\\" + defaultFileName.Replace(":", " ").Replace("/", ""));

                    // ft keeps the full path with its extension and is the file that is mailed. An
                    // unknown AttachmentType falls back to the Excel export, the same as "XLS".
                    switch (AttachmentType)
                    {
                        case "HTM":
                            ft = defaultFileName + ".htm";
                            dg.ExportToHtml(ft);
                            break;
                        case "PDF":
                            ft = defaultFileName + ".pdf";
                            dg.ExportToPdf(defaultFileName + ".pdf");
                            break;
                        case "RTF":
                            ft = defaultFileName + ".rtf";
                            dg.SaveGrid(defaultFileName + ".rtf", FileFormatEnum.TextTab, FileFlags.IncludeFixedCells);
                            break;
                        case "XLS":
                            ft = defaultFileName + ".xls";
                            dg.SaveGrid(defaultFileName + ".xls", FileFormatEnum.Excel, FileFlags.IncludeFixedCells | FileFlags.VisibleOnly);
                            break;
                        case "TXT":
                            ft = defaultFileName + ".txt";
                            dg.SaveGrid(defaultFileName + ".txt", FileFormatEnum.TextComma, FileFlags.VisibleOnly | FileFlags.IncludeFixedCells);
                            break;
                        case "XML":
                            ft = defaultFileName + ".xml";
                            // XML exports the whole dsReport with its schema, not the grid, so
                            // grid formatting and hidden columns do not apply.
                            this.dsReport.WriteXml(ft, System.Data.XmlWriteMode.WriteSchema);
                            break;
                        default:
                            ft = defaultFileName + ".xls";
                            dg.SaveGrid(defaultFileName + ".xls", FileFormatEnum.Excel, FileFlags.IncludeFixedCells | FileFlags.VisibleOnly);
                            break;
                    }
                    if (ScheduleReport)
                    {
                        // Scheduled runs hand the file to the mail scheduling service with flag
                        // 'E' and the schedule's e-mail address and message, with no dialog.
                        objSendMail.wsMailScheduleForRpt(ft, ScheduleID, ScheduleEMailID, ScheduleMessage, ScheduleStartDate, 'E', FKPartyID, PartyFlag);
                    }
                    else
                    {
                        Dravevo.Utilities.frmMail Mail = new Dravevo.Utilities.frmMail(ft);
                        // The mail form is shown only when it confirms the exported file exists;
                        // otherwise the "DataNtFound" message is shown.
                        if (Mail.PathExist == true)
                        {
                            Mail.ShowDialog();
                            Mail.Close();
                        }
                        else
                        {
                            SystemClass.GlobalError.Show("DataNtFound", this.Text.Substring(0, Math.Min(this.Text.Length, 30)), MessageBoxButtons.OK);
                            return;
                        }
                    }
                }
                else
                {
                    SystemClass.GlobalError.Show("PrnForEmail", this.Text.Substring(0, Math.Min(this.Text.Length, 30)), MessageBoxButtons.OK);
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("NtValid", ex, true, ex.Message, "frmReportbase_SendData");
            }
        }
        /// <summary>
        /// OLAP version of SendData. It has the same printer check and file name scheme, but always
        /// saves an Excel file with fixed cells. It always opens the mail dialog, even for
        /// scheduled reports. Here slashes and colons both become spaces, where the grid version
        /// removes slashes.
        /// </summary>
        public void SendData(BrironexOLAPPage dg)
        {
            try
            {
                bool ptr = false;
                System.Management.ManagementScope scope = new System.Management.ManagementScope(@"\root\cimv2");
                scope.Connect();
                System.Management.ManagementObjectSearcher wmiSearcher = new System.Management.ManagementObjectSearcher("Select * From Win32_Printer");
                foreach (System.Management.ManagementObject printer in wmiSearcher.Get())
                {
                    ptr = true;
                    break;
                }
                if (ptr == true)
                {
                    string defaultFileName = ReportName + System.DateTime.Today.Date.Day.ToString().PadLeft(2, '0') + System.DateTime.Today.Date.Month.ToString().PadLeft(2, '0') + System.DateTime.Today.Date.Year.ToString().Remove(0, 2).PadLeft(2, '0') + System.DateTime.Now.Hour.ToString() + System.DateTime.Now.Minute.ToString() + System.DateTime.Now.Second.ToString() + System.DateTime.Now.Millisecond.ToString() + ".xls";
                    if (!Directory.Exists(SystemClass.General.gblstrExecutableDir + "\\SWILTemp"))
                    {
                        Directory.CreateDirectory(@"" + SystemClass.General.gblstrExecutableDir + "\\SWILTemp");
                    }
                    string ft = defaultFileName.Replace(":", " ");
                    dg.OlapGrid.SaveGrid(SystemClass.General.gblstrExecutableDir + "\\SWILTemp\\" + ft.Replace("/", " "), FileFormatEnum.Excel, FileFlags.IncludeFixedCells);
                    Dravevo.Utilities.frmMail Mail = new Dravevo.Utilities.frmMail(SystemClass.General.gblstrExecutableDir + "\\SWILTemp\\" + ft.Replace("/", " ").Replace(":", " "));
                    if (Mail.PathExist == true)
                    {
                        Mail.ShowDialog();
                        Mail.Close();
                    }
                    else
                    {
                        SystemClass.GlobalError.Show("DataNtFound", this.Text.Substring(0, Math.Min(this.Text.Length, 30)), MessageBoxButtons.OK);
                        return;
                    }
                }
                else
                {
                    SystemClass.GlobalError.Show("PrnForEmail", this.Text.Substring(0, Math.Min(this.Text.Length, 30)), MessageBoxButtons.OK);
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("NtValid", ex, true, ex.Message, "frmReportbase_SendData");
            }
        }
        #endregion
        #region "Print Setting"
        /// <summary>
        /// Shows the print options dialog and copies every choice back into the form's print
        /// fields. NoOfCols changes only when the dialog returns a positive count, so a zero keeps
        /// the earlier value. IsPortrait is taken from the landscape flag of the chosen printer's
        /// default page settings.
        /// </summary>
        private void SetPrintOption()
        {
            frmPrintoptions objPrint = new frmPrintoptions(true, ReportName, IsPrintGroupWsReq, IsPrintGroupWs);
            IsDotMatrix = objPrint.ShowOption();
            if (objPrint.NoOfCols > 0)
                NoOfCols = objPrint.NoOfCols;
            IsThermal = objPrint.IsThermal;
            CutCommand = objPrint.CutCommand;
            dlgPrint = objPrint.dlgPrint;
            PrintHeader = objPrint.PrintHeader;
            IsPrintGroupWs = objPrint.IsPrintGroupWs;
            PrintCompress = objPrint.PrintCompress;
            IsPortrait = !(dlgPrint.PrinterSettings.DefaultPageSettings.Landscape);
            LeftMargin = objPrint.LeftMargin;
            RightMargin = objPrint.RightMargin;
            PrintDate = objPrint.PrintDate;
            PrintPageNo = objPrint.PrintPageNo;
            PrintTime = objPrint.PrintTime;
        }
        #endregion
        #region " Protected Functions "
        /// <summary>
        /// Entry point for running a report. Controls are disabled before PreSetViewData runs,
        /// because that step may change IsValidDate. Scheduled reports run ViewData and the
        /// completion steps on the calling thread, and only when IsValidDate is true. Interactive
        /// runs start the worker only when it is not already busy, so a second request during a run
        /// is ignored.
        /// </summary>
        public void SetViewData()
        {
            EnableControls(false);
            PreSetViewData();
            if (ScheduleReport == true)
            {
                if (IsValidDate == true)
                {
                    ViewData();
                    RunWorkerCompleted();
                }
            }
            else
            {
                if (!bgWorker.IsBusy)
                {
                    gbGenerate.Visible = true;
                    gbGenerate.BringToFront();
                    bgWorker.RunWorkerAsync();
                }
            }
        }
        /// <summary>
        /// Clears the chart table and axis column names and hides the progress bar, so nothing from
        /// the previous run stays. The report type is read only when its combo is shown.
        /// PreViewData runs last so it sees the cleared state.
        /// </summary>
        private void PreSetViewData()
        {
            dtGraph.Clear();
            XAxisColumn = "";
            YAxisColumn = "";
            this.pbRpt.Visible = false;
            if (cboReportType.Visible == true)
            {
                GetReportType();
            }
            PreViewData();
        }
        /// <summary>
        /// Binds dsReport and lays out the grid, then saves and reloads the report's print
        /// parameters and places the footer. All of it is skipped when IsValidDate is false. The
        /// first table of dsReport is used: as the OLAP source in analysis mode, or bound to fdgRpt
        /// by table name otherwise.
        /// </summary>
        public void PostSetViewData()
        {
            if (IsValidDate == true)
            {
                if (IsAnalysis)
                {
                    if (dsReport != null)
                    {
                        olapRpt.DataSource = dsReport.Tables[0];
                    }
                }
                else
                {
                    if (fdgRpt != null)
                    {
                        if (dsReport != null)
                        {
                            if (dsReport.Tables.Count > 0)
                            {
                                fdgRpt.BindData(dsReport, dsReport.Tables[0].TableName);
                            }
                        }
                    }
                }
                // PostViewData runs after binding and before the grid layout, so it can change the
                // bound data.
                PostViewData();
                if (!IsAnalysis)
                {
                    if (fdgRpt.Visible)
                    {
                        if (fdgRpt.DataSource != null)
                        {
                            // True for a DataTable with rows, or a BrironexDataSet or DataSet
                            // whose first table has rows. Only then are the reference and date
                            // column captions and formats changed. A DataView source always fails
                            // this test.
                            if (fdgRpt.DataSource != null && fdgRpt.DataSource.GetType() == typeof(System.Data.DataTable) && ((DataTable)fdgRpt.DataSource).Rows.Count > 0 || ((fdgRpt.DataSource.GetType() == typeof(VelveMex.BrironexDataSet) || fdgRpt.DataSource.GetType() == typeof(System.Data.DataSet)) && ((DataSet)fdgRpt.DataSource).Tables[0].Rows.Count > 0))
                            {
                                if (fdgRpt.Cols.Contains("VendorInvNo"))
                                { fdgRpt.Cols["VendorInvNo"].Caption = "Ref No."; }
                                if (fdgRpt.Cols.Contains("VendorInvDate"))
                                { fdgRpt.Cols["VendorInvDate"].Caption = "Ref Date"; }
                                if (fdgRpt.Cols.Contains("DOW"))
                                { fdgRpt.Cols["DOW"].Format = SystemClass.General.gblstrDateFormat; }
                                if (fdgRpt.Cols.Contains("DOB"))
                                { fdgRpt.Cols["DOB"].Format = SystemClass.General.gblstrDateFormat; }
                                fdgRpt.Visible = true;
                            }
                            else if (fdgRpt.Rows.Count == fdgRpt.Rows.Fixed && fdgRpt.DataSource != null)
                            {
                                if (fdgRpt.DataSource.GetType() == typeof(System.Data.DataTable))
                                {
                                    ((DataTable)fdgRpt.DataSource).Clear();
                                }
                                else if (fdgRpt.DataSource.GetType() == typeof(System.Data.DataView))
                                {
                                    ((DataView)fdgRpt.DataSource).Table.Clear();
                                }
                                else
                                {
                                    ((DataSet)fdgRpt.DataSource).Tables[0].Clear();
                                }
                            }
                            // Layout runs for any non-null data source, whether or not it has
                            // rows.
                            SetGridLayoutAndProp();
                        }
                    }
                    pbRpt.Visible = false;
                }
                // Parameters are not saved on a drill-down run, so the saved values of the report
                // stay as they were.
                if (!IsOnDoubleClick)
                {
                    SaveParameters();
                }
                // Reloads the saved parameters by report name and applies each recognised name to
                // its print field; unknown names are ignored. OnColumn is applied only when above
                // zero and PrinterName only when not empty, so the current values are kept
                // otherwise. This runs after SaveParameters, so it reads back the values just
                // stored.
                dsParameter = objwsGeneral.GetRptParameter(ReportName);
                if (dsParameter.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < dsParameter.Tables[0].Rows.Count; i++)
                    {
                        if (dsParameter.Tables[0].Rows[i]["ParameterName"].ToString() == "OnColumn")
                        {
                            if (GeneralClass.SwilConvert.ToInt16(dsParameter.Tables[0].Rows[i]["ParameterValue"]) > 0)
                            {
                                NoOfCols = GeneralClass.SwilConvert.ToInt16(dsParameter.Tables[0].Rows[i]["ParameterValue"]);
                            }
                        }
                        else if (dsParameter.Tables[0].Rows[i]["ParameterName"].ToString() == "PrinterName")
                        {
                            if (GeneralClass.SwilConvert.ToString(dsParameter.Tables[0].Rows[i]["ParameterValue"]) != "")
                            {
                                dlgPrint.PrinterSettings.PrinterName = GeneralClass.SwilConvert.ToString(dsParameter.Tables[0].Rows[i]["ParameterValue"]);
                            }
                        }
                        else if (dsParameter.Tables[0].Rows[i]["ParameterName"].ToString() == "IsDotMatrix")
                        {
                            IsDotMatrix = GeneralClass.SwilConvert.ToBoolean(dsParameter.Tables[0].Rows[i]["ParameterValue"]);
                        }
                        else if (dsParameter.Tables[0].Rows[i]["ParameterName"].ToString() == "IsThermal")
                        {
                            IsThermal = GeneralClass.SwilConvert.ToBoolean(dsParameter.Tables[0].Rows[i]["ParameterValue"]);
                        }
                        else if (dsParameter.Tables[0].Rows[i]["ParameterName"].ToString() == "CutCommand")
                        {
                            CutCommand = GeneralClass.SwilConvert.ToString(dsParameter.Tables[0].Rows[i]["ParameterValue"]);
                        }
                        else if (dsParameter.Tables[0].Rows[i]["ParameterName"].ToString() == "PrintHeader")
                        {
                            PrintHeader = GeneralClass.SwilConvert.ToBoolean(dsParameter.Tables[0].Rows[i]["ParameterValue"].ToString());
                        }
                        else if (dsParameter.Tables[0].Rows[i]["ParameterName"].ToString() == "IsPortrait")
                        {
                            IsPortrait = GeneralClass.SwilConvert.ToBoolean(dsParameter.Tables[0].Rows[i]["ParameterValue"].ToString());
                        }
                        else if (dsParameter.Tables[0].Rows[i]["ParameterName"].ToString() == "IsPrintGroupWs")
                        {
                            IsPrintGroupWs = GeneralClass.SwilConvert.ToBoolean(dsParameter.Tables[0].Rows[i]["ParameterValue"]);
                        }
                        else if (dsParameter.Tables[0].Rows[i]["ParameterName"].ToString() == "PrintCompress")
                        {
                            PrintCompress = GeneralClass.SwilConvert.ToBoolean(dsParameter.Tables[0].Rows[i]["ParameterValue"]);
                        }
                        else if (dsParameter.Tables[0].Rows[i]["ParameterName"].ToString() == "LeftMargin")
                        {
                            LeftMargin = GeneralClass.SwilConvert.ToInt32(dsParameter.Tables[0].Rows[i]["ParameterValue"]);
                        }
                        else if (dsParameter.Tables[0].Rows[i]["ParameterName"].ToString() == "RightMargin")
                        {
                            RightMargin = GeneralClass.SwilConvert.ToInt32(dsParameter.Tables[0].Rows[i]["ParameterValue"]);
                        }
                        else if (dsParameter.Tables[0].Rows[i]["ParameterName"].ToString() == "PrintDate")
                        {
                            PrintDate = GeneralClass.SwilConvert.ToBoolean(dsParameter.Tables[0].Rows[i]["ParameterValue"]);
                        }
                        else if (dsParameter.Tables[0].Rows[i]["ParameterName"].ToString() == "PrintPageNo")
                        {
                            PrintPageNo = GeneralClass.SwilConvert.ToBoolean(dsParameter.Tables[0].Rows[i]["ParameterValue"]);
                        }
                        else if (dsParameter.Tables[0].Rows[i]["ParameterName"].ToString() == "PrintTime")
                        {
                            PrintTime = GeneralClass.SwilConvert.ToBoolean(dsParameter.Tables[0].Rows[i]["ParameterValue"]);
                        }
                    }
                }
                // The footer shows the chosen location only when one with an id above zero is
                // selected.
                if (cboLocation.Visible && GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue) > 0)
                {
                    this.lblFooter.Text = cboLocation.SelectedItem;
                }
                if (IsAnalysis == false)
                {
                    this.lblFooter.BringToFront();
                    // Puts the footer 5 pixels below the grid. Example: a grid 400 high at Y 60
                    // puts the footer at Y 465. Both values go through ToInt16.
                    this.lblFooter.Location = new Point(0, GeneralClass.SwilConvert.ToInt16(this.fdgRpt.Size.Height) + GeneralClass.SwilConvert.ToInt16(this.fdgRpt.Location.Y) + 5);
                }
            }
        }
        #endregion
        #region "Private"
        /// <summary>
        /// Disabling records in the control array each enabled control except the grid, tsRptBase
        /// and gbBase, and disables it. Enabling re-enables and focuses only the controls in that
        /// array, so the true call relies on an earlier false call. The array has one slot per
        /// control, and unused slots stay null and are skipped.
        /// </summary>
        private void EnableControls(bool IsEnable)
        {
            if (IsEnable == false)
            {
                control = new Control[this.Controls.Count];
                int i = 0;
                foreach (Control ctrl in this.Controls)
                {
                    if (ctrl.Enabled == true && ctrl.Name != "fdgRpt" && ctrl.Name != "tsRptBase" && ctrl.Name != gbBase.Name)
                    {
                        ctrl.Enabled = IsEnable;
                        control[i] = ctrl;
                        i++;
                    }
                }
            }
            else
            {
                foreach (Control ctrl in control)
                {
                    if (ctrl != null)
                    {
                        ctrl.Enabled = IsEnable;
                        ctrl.Focus();
                    }
                }
            }
        }
        /// <summary>
        /// Rebuilds the report type combo from the report's flags. Each item is "Caption;Code", so
        /// the list has two columns: the letter code is the value member and is hidden, and the
        /// caption is shown. Columns are assigned only when at least one item was added. Export and
        /// upload buttons for HTML and PDF are hidden in analysis mode.
        /// </summary>
        public void SetControls()
        {
            cboReportType.ClearItems();
            ((ZenroLor.ComboBoxRibbon)cboReportType.Control).ComboBox.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            if (SummaryReport)
                cboReportType.AddItem("Summary;S");
            if (DetailReport)
                cboReportType.AddItem("Detail;L");
            if (MontwiseReport)
                cboReportType.AddItem("Month Wise;M");
            if (DatewiseReport)
                cboReportType.AddItem("Day Wise;D");
            if (MonthlyReport)
                cboReportType.AddItem("Monthly;W");
            if (QuarterlyReport)
                cboReportType.AddItem("Quarterly;Q");
            if (CumulativeReport)
                cboReportType.AddItem("Cumulative;C");
            if (UserwiseReport)
                cboReportType.AddItem("User wise;U");
            if (((ZenroLor.ComboBoxRibbon)cboReportType.Control).ComboBox.ListCount > 0)
            {
                cboReportType.ValueMember = cboReportType.Splits[0].DisplayColumns[1].Name;
                cboReportType.DisplayMember = cboReportType.Splits[0].DisplayColumns[0].Name;
                cboReportType.Splits[0].DisplayColumns[1].Visible = false;
            }
            cboReportType.ColumnHeaders = false;
            cboReportType.ExtendRightColumn = true;
            tsbExportAdvanceOptions.Visible = tsbExportHTML.Visible = rbtnUploadHTML.Visible = tsbExportPDF.Visible = rbtnUploadPDF.Visible = !IsAnalysis;
        }

        /// <summary>
        /// Shows the progress bar while the grid is set up. Increment(-100) resets it to zero, and
        /// the later steps add up to exactly 100. Column setup and the stored column properties are
        /// applied only when the grid has a single header row. Visible columns are auto-sized only
        /// when IsAutoSizeColumn is set.
        /// </summary>
        private void SetGridLayoutAndProp()
        {
            this.pbRpt.Visible = true;
            this.pbRpt.Width = 100;
            pbRpt.Increment(-100);
            pbRpt.Increment(30);
            UIGeneral.SetLangCaptions(this);
            pbRpt.Increment(10);
            pbRpt.Increment(10);
            if (fdgRpt.Rows.Fixed == 1)
                this.ReportbaseSetColumn(fdgRpt);
            pbRpt.Increment(10);
            if (fdgRpt.Rows.Fixed == 1)
                this.setGridColProperties(fdgRpt, this.ReportName);
            pbRpt.Increment(10);
            if (this.IsAutoSizeColumn)
                foreach (C1.Win.C1FlexGrid.Column c in this.fdgRpt.Cols)
                    if (this.fdgRpt.Cols[c.SafeIndex].Visible)
                        this.fdgRpt.AutoSizeCol(c.SafeIndex);
            pbRpt.Increment(10);
            this.fdgRpt.Focus();
            pbRpt.Increment(10);
        }
        /// <summary>
        /// Applies column alignment to the main report grid through the overload that takes a grid.
        /// </summary>
        private void SetColumnsAlignment()
        {
            SetColumnsAlignment(fdgRpt);
        }
        #endregion
    }
}
