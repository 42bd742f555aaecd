/*
 * Hosts a report form that either builds a tabular C1Report layout from a dataset or loads a
 * stored XML format for a transaction, then previews it, prints it to a Windows printer, or turns
 * it into plain text for a character printer. The constructors store the alias, format name and
 * print flags and call SetFormLoadMethod, which either loads the format or builds the layout
 * through SetReport. The MethodPrint overloads and MethodPreview send text-mode reports through
 * PrintDosBased. PrintDosBased renders to a text file, swaps inline tokens for control strings,
 * paginates fixed-length output and writes a batch file that copies the result to a port.
 * FirstTime, LastTime and IsMultiple carry state across calls so several documents can be merged
 * into one print job, and failed prints fall back to the preview control.
 */
using System;
using System.IO;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Xml;
using C1.C1Report;
using C1.Win.C1Preview;
using ZenroLor;
using wsTrekkerWinServices;
using Dravevo.Reports;

namespace Dravevo
{
    public partial class Report : BrironexForm
    {
        // Dot Matrix Print Settings
        private string ESC;
        /// <summary>
        /// These strings, together with ESC above, are set only by SetConstants, each being ESC
        /// followed by one or two characters. PrintDosBased swaps report tokens such as _EXP or
        /// _BOLD_OFF for them when printing. While they are still null, string.Replace simply
        /// deletes those tokens.
        /// </summary>
        private string EXP;
        private string EXP_OFF;
        private string COMP;
        private string COMP_OFF;
        private string UL;
        private string UL_OFF;
        private string ELITE;
        private string ELITE_OFF;
        private string BOLD;
        private string BOLD_OFF;

        /// <summary>
        /// Identifies the transaction whose format is looked up through the service. The value
        /// "REPT" also stops MethodPrint from recording a print count, and an empty alias means no
        /// format is loaded.
        /// </summary>
        public string TranAlias;
        /// <summary>
        /// Format name passed to the lookup together with TranAlias, and appended to "DOS " or "WIN
        /// " to form the name of the report loaded from the XML.
        /// </summary>
        public string TransactionFormatFile;
        /// <summary>
        /// When false, c1Report1_InitializeParametersDialog suppresses every parameter dialog. When
        /// true, either the custom parameter form or the library's own dialog is shown.
        /// </summary>
        public bool IsShowDialog;
        /// <summary>
        /// Selects the dataset-built layout path (SetReport) in SetFormLoadMethod instead of
        /// loading a stored format; only the dataset constructor sets it.
        /// </summary>
        private bool IsRptFormat = false;
        /// <summary>
        /// Treated like IsDotMatrix when choosing the text path and the "DOS " format, and
        /// additionally makes PrintDosBased append the configured cut command.
        /// </summary>
        public bool IsThermal = false;
        /// <summary>
        /// Lines per page for text output; zero lets PrintDosBased derive the page size from the
        /// report layout height.
        /// </summary>
        private short PageLength = 0;
        /// <summary>
        /// Service proxy used for the format lookup, for print-count updates and for the check-list
        /// company header.
        /// </summary>
        private wsGeneralService objwsGeneral = new wsGeneralService();
        /// <summary>
        /// Only "Landscape" and "Portrait" are acted on by SetReport. Any other value leaves the
        /// layout's orientation and width as they were and adds no company header fields.
        /// </summary>
        public string rptOrientation = "Portrait";
        /// <summary>
        /// Point size applied to the whole report font by SetReport and SetCheckListRpt.
        /// </summary>
        public long reportFont = 9;
        /// <summary>
        /// Name suffix used by SetFormLoadMethodForReports in place of TransactionFormatFile when
        /// naming the loaded report.
        /// </summary>
        private string TransactionFormatRpt = "";
        /// <summary>
        /// When true, PrintDosBased collects several documents into one Print.PRN. The call with
        /// FirstTime set creates the file, later calls append to it, and the call with LastTime set
        /// starts the batch file.
        /// </summary>
        public bool IsMultiple = false;
        /// <summary>
        /// Set by the caller before the final document of a multiple run. PrintDosBased reads it to
        /// keep the trailing line break and add the closing feed lines, and clears it after
        /// starting the print.
        /// </summary>
        public bool LastTime = false;
        private DataSet dsPrint = new DataSet();

        #region variable declaration
        /// <summary>
        /// Dataset for the layout path. SetReport passes this field, not its own argument, to
        /// SetRptHeader, which expects a "RptHeader" table with at least one row unless the report
        /// name is "Check List".
        /// </summary>
        DataSet RptDataset = new DataSet();
        /// <summary>
        /// Report title. The value "Check List" switches SetReport to SetCheckListRpt and
        /// SetRptHeader to the header fetched from the service.
        /// </summary>
        string RptName = "";
        /// <summary>
        /// Decides whether SetReport shows the built report in the preview control or sends it
        /// straight to the printer.
        /// </summary>
        private bool IsPreview = true;
        #endregion
        /// <summary>
        /// Defaults to true, so constructors that do not take this flag load the "DOS " format and
        /// print through the text path.
        /// </summary>
        public bool IsDotMatrix = true;

        /// <summary>
        /// Four header lines filled by SetRptHeader: company name, address line, contact numbers
        /// and e-mail. SetReport and SetCheckListRpt place them as stacked header fields.
        /// </summary>
        string H1 = "";
        string H2 = "";
        string H3 = "";
        string H4 = "";

        /// <summary>
        /// True until the first document of a multiple run has written Print.Bat and Print.PRN. It
        /// also decides when the zero-tear prefix is added.
        /// </summary>
        public bool FirstTime=true;
        /// <summary>
        /// Cleared by SetFormLoadMethod when the lookup returns no format row, so callers can check
        /// it after construction.
        /// </summary>
        public bool IsFormatExist = true;

        /// <summary>
        /// Only builds the designer controls; no format is loaded and no print flags are set, so
        /// callers must configure the report themselves.
        /// </summary>
        public Report()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// Loads the stored format for the alias during construction. The fields are set first
        /// because SetFormLoadMethod reads them, and IsDotMatrix keeps its default of true, so the
        /// "DOS " format is chosen.
        /// </summary>
        public Report(string TranAlias, string TransactionFileName)
        {
            TransactionFormatFile = TransactionFileName;
            this.TranAlias = TranAlias;
            InitializeComponent();
            SetFormLoadMethod();
        }

        /// <summary>
        /// Same as the two-argument form but with explicit preview and text-mode flags. SetFormLoad
        /// runs here and again inside SetFormLoadMethod, so an override runs twice. Because the
        /// hook is virtual and called from the constructor, a derived override runs before the
        /// derived class's own constructor body.
        /// </summary>
        public Report(string TranAlias, string TransactionFileName, bool isPreview, bool IsDotMatrix)
        {
            TransactionFormatFile = TransactionFileName;
            this.TranAlias = TranAlias;
            InitializeComponent();
            IsPreview = isPreview;
            this.IsDotMatrix = IsDotMatrix;
            SetFormLoad();
            SetFormLoadMethod();
            this.Location = new Point(15, 45);
        }

        /// <summary>
        /// Builds the report from a dataset. With IsReportFormat true, SetFormLoadMethod calls
        /// SetReport, which lays the report out and then previews or prints it before the
        /// constructor returns.
        /// </summary>
        public Report(string ReportName, DataSet dsReport, bool IsReportFormat, bool IsPriview)
        {
            RptName = ReportName;
            RptDataset = dsReport;
            IsRptFormat = IsReportFormat;
            IsPreview = IsPriview;
            InitializeComponent();
            SetFormLoadMethod();
        }

        /// <summary>
        /// Adds a fixed page length and the thermal flag. A PageLength of zero leaves the page size
        /// to the layout height in PrintDosBased.
        /// </summary>
        public Report(string TranAlias, string TransactionFileName, bool isPreview, bool IsDotMatrix, short PageLength,bool IsThermal)
        {
            TransactionFormatFile = TransactionFileName;
            this.TranAlias = TranAlias;
            InitializeComponent();
            IsPreview = isPreview;
            this.IsDotMatrix = IsDotMatrix;
            this.PageLength = PageLength;
            this.IsThermal = IsThermal;
            SetFormLoad();
            SetFormLoadMethod();
            this.Location = new Point(15, 45);
        }

        /// <summary>
        /// Rebuilds the control strings (SetFormLoadMethod already builds them when a loading
        /// constructor runs) and then passes the form to UIGeneral.SetLangCaptions.
        /// </summary>
        public void Report_Load(object sender, EventArgs e)
        {
            SetConstants();
            UIGeneral.SetLangCaptions(this);
        }

        /// <summary>
        /// Each string is ESC followed by a fixed suffix, in on/off pairs. PrintDosBased inserts
        /// them where the rendered text holds the matching tokens.
        /// </summary>
        private void SetConstants( )
        {
            // ESC is built from character code 27, the ASCII escape character.
            ESC = GeneralClass.SwilConvert.ToString((char)27);
            EXP = ESC + "W1";
            EXP_OFF = ESC + "W0";
            COMP = ESC + GeneralClass.SwilConvert.ToString((char)15);
            COMP_OFF = ESC + "!" + GeneralClass.SwilConvert.ToString((char)0);
            UL = ESC + "-1";
            UL_OFF = ESC + "-0";
            ELITE = ESC + "M";
            ELITE_OFF = ESC + "P";
            BOLD = ESC + "G";
            BOLD_OFF = ESC + "H";
        }

        /// <summary>
        /// Runs when the report asks for parameter values. It looks for known parameter names and
        /// shows a matching control on a custom form for each one. If any matched, it replaces the
        /// library's dialog with that form and copies the entered values back into the parameters.
        /// Parameters with other names get no control and keep their values.
        /// </summary>
        public void c1Report1_InitializeParametersDialog(object sender, C1.C1Report.DialogEventArgs e)
        {
            // With IsShowDialog false no dialog of either kind appears, and parameters keep
            // whatever values they already hold.
            if (IsShowDialog)
            {
                bool boolPrompt = false;
                frmUserDefinedRptPrm frmRptPrm = new frmUserDefinedRptPrm();
                ReportParameterCollection rpts = e.Parameters;
                // Each recognised name makes its control visible and marks the custom form as
                // needed.
                for (int i = 0; i < rpts.Count; i++)
                {
                    if (rpts[i].Name == "ProductFilter")
                    {
                        boolPrompt = true;
                        frmRptPrm.btnProdFilter.Visible = true;
                    }
                    if (rpts[i].Name == "CustomerFilter")
                    {
                        boolPrompt = true;
                        frmRptPrm.btnCustomerFilter.Visible = true;
                    }
                    if (rpts[i].Name == "VendorFilter")
                    {
                        boolPrompt = true;
                        frmRptPrm.btnVendorFilter.Visible = true;
                    }
                    if (rpts[i].Name == "SalesPersonFilter")
                    {
                        boolPrompt = true;
                        frmRptPrm.btnSalesPerson.Visible = true;
                    }
                    if (rpts[i].Name == "ReferByFilter")
                    {
                        boolPrompt = true;
                        frmRptPrm.btnReferBy.Visible = true;
                    }
                    // The date group box is shown when either date parameter exists, even if only
                    // one date picker becomes visible.
                    if (rpts[i].Name == "FromDate" || rpts[i].Name == "ToDate")
                    {
                        frmRptPrm.gbDateRange.Visible = true;
                    }
                    if (rpts[i].Name == "FromDate")
                    {
                        boolPrompt = true;
                        frmRptPrm.dtpFromDate.Visible = true;
                    }
                    if (rpts[i].Name == "ToDate")
                    {
                        boolPrompt = true;
                        frmRptPrm.dtpToDate.Visible = true;
                    }
                }
                // ShowDialog is cleared before the form opens, so the library's own dialog is not
                // shown in addition to the custom one.
                if (boolPrompt)
                {
                    e.ShowDialog = false;
                    frmRptPrm.ShowDialog();
                    // Values are copied only when the form reports success. Otherwise the method
                    // returns with the library dialog already suppressed, so the parameters keep
                    // their old values.
                    if (frmRptPrm.ReturnValue)
                    {
                        // Values are written back by parameter name, so each recognised parameter
                        // receives the matching filter string or picker date.
                        for (int i = 0; i < rpts.Count; i++)
                        {
                            if (rpts[i].Name == "ProductFilter")
                            {
                                rpts[i].Value = frmRptPrm.strFilterProduct;
                            }
                            if (rpts[i].Name == "CustomerFilter")
                            {
                                rpts[i].Value = frmRptPrm.strFilterCustomer;
                            }
                            if (rpts[i].Name == "VendorFilter")
                            {
                                rpts[i].Value = frmRptPrm.strFilterVendor;
                            }
                            if (rpts[i].Name == "SalesPersonFilter")
                            {
                                rpts[i].Value = frmRptPrm.strFilterSalesPerson;
                            }
                            if (rpts[i].Name == "ReferByFilter")
                            {
                                rpts[i].Value = frmRptPrm.strFilterReferBy;
                            }
                            if (rpts[i].Name == "FromDate" || rpts[i].Name == "ToDate")
                            {
                                frmRptPrm.gbDateRange.Visible = true;
                            }
                            if (rpts[i].Name == "FromDate")
                            {
                                rpts[i].Value = frmRptPrm.dtpFromDate.Value;
                            }
                            if (rpts[i].Name == "ToDate")
                            {
                                rpts[i].Value = frmRptPrm.dtpToDate.Value;
                            }
                        }
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    // No recognised parameter was found, so the library's built-in dialog is
                    // allowed to collect the values.
                    e.ShowDialog = true;
                }
            }
            else
            {
                e.ShowDialog = false;
            }
        }

        /// <summary>
        /// Renders the current report to an HTML file and opens the mail form with it as the
        /// attachment. Opening the path with OpenOrCreate creates an empty file if rendering
        /// produced none, so the path exists when frmMail checks it. If the mail form still reports
        /// the path missing, the "DataNtFound" message is shown instead.
        /// </summary>
        private void tsbEMail_Click(object sender, EventArgs e)
        {
            try
            {
                string tmpAttachment = CreateAttachment("", "");
                FileStream fs = new FileStream(tmpAttachment, FileMode.OpenOrCreate, FileAccess.Read);
                fs.Close();
                Dravevo.Utilities.frmMail frmMail = new Dravevo.Utilities.frmMail(tmpAttachment);
                if (frmMail.PathExist == true)
                {
                    frmMail.ShowDialog();
                    frmMail.Close();
                }
                else
                {
                    SystemClass.GlobalError.Show("DataNtFound");
                    return;
                }
            }
            catch (Exception ex)
            {
                // Any failure in rendering or in the mail form goes to the shared error handler
                // with this context instead of propagating.
                SystemClass.GlobalError.ErrorHandling("NtValid", ex, true, ex.Message, "frmReportbase_SendData");
            }
        }

        /// <summary>
        /// Renders c1Report1 into a time-stamped file under SWILTemp next to the executable and
        /// returns its path. An empty AttachmentType gives HTML with the ".Htm" extension. "HTM",
        /// "PDF", "RTF", "XLS" and "TXT" choose the matching format, and any other value renders
        /// nothing and returns the path without an extension.
        /// </summary>
        public string CreateAttachment(string AttachmentType, string ReportName)
        {
            // The name is the report name (or "Report"), then the day and month padded to two
            // digits and the last two digits of the year. After these come hour, minute, second
            // and millisecond without padding, so 9:07:03.045 contributes "97345".
            string tmpAttachmentPath = SystemClass.General.gblstrExecutableDir + "\\SWILTemp\\" + (ReportName == "" ? "Report" : ReportName) + System.DateTime.Today.Date.Day.ToString().PadLeft(2, '0') + System.DateTime.Today.Date.Month.ToString().PadLeft(2, '0') + System.DateTime.Today.Date.Year.ToString().Remove(0, 2).PadLeft(2, '0') + System.DateTime.Now.Hour.ToString() + System.DateTime.Now.Minute.ToString() + System.DateTime.Now.Second.ToString() + System.DateTime.Now.Millisecond.ToString();
            // The folder is created on demand, so rendering into it also works on first use.
            if (!Directory.Exists(SystemClass.General.gblstrExecutableDir + "\\SWILTemp"))
            {
                Directory.CreateDirectory(SystemClass.General.gblstrExecutableDir + "\\SWILTemp");
            }
            try
            {
                if (AttachmentType == "")
                {
                    tmpAttachmentPath += ".Htm";
                    c1Report1.RenderToFile(tmpAttachmentPath, C1.C1Report.FileFormatEnum.HTML);
                }
                else
                {
                    switch (AttachmentType)
                    {
                        case "HTM":
                            tmpAttachmentPath += ".htm";
                            c1Report1.RenderToFile(tmpAttachmentPath, C1.C1Report.FileFormatEnum.HTML);
                            break;
                        case "PDF":
                            tmpAttachmentPath += ".pdf";
                            c1Report1.RenderToFile(tmpAttachmentPath, C1.C1Report.FileFormatEnum.PDF);
                            break;
                        case "RTF":
                            tmpAttachmentPath += ".rtf";
                            c1Report1.RenderToFile(tmpAttachmentPath, C1.C1Report.FileFormatEnum.RTF);
                            break;
                        case "XLS":
                            tmpAttachmentPath += ".xls";
                            c1Report1.RenderToFile(tmpAttachmentPath, C1.C1Report.FileFormatEnum.Excel);
                            break;
                        case "TXT":
                            tmpAttachmentPath += ".txt";
                            c1Report1.RenderToFile(tmpAttachmentPath, C1.C1Report.FileFormatEnum.Text);
                            break;
                    }
                }
            }
            catch 
            {
                // If rendering throws, an empty file is created at the path, so the caller still
                // receives a path that exists.
                FileStream fs = new FileStream(tmpAttachmentPath, FileMode.OpenOrCreate, FileAccess.Read);
                fs.Close();
            }
            return tmpAttachmentPath;
        }

        /// <summary>
        /// Prepares the form for the constructors: it sets the position, builds the control strings
        /// and runs the SetFormLoad hook. It then either builds the layout from the dataset or
        /// fetches and loads the stored XML format. The hook runs before loading, so an override
        /// can change the fields read below.
        /// </summary>
        private void SetFormLoadMethod()
        {
            this.Location = new Point(15, 45);
            SetConstants();
            SetFormLoad();
            try
            {
                if (IsRptFormat)
                {
                    SetReport(RptName, RptDataset);
                }
                else
                {
                    // An empty alias skips loading, which leaves the designer's report definition
                    // in place.
                    if (GeneralClass.SwilConvert.ToString(TranAlias) != "")
                    {
                        // The service returns the stored format for the alias and file name as a
                        // dataset.
                        DataSet tmpDs = objwsGeneral.wsGetFormatFileByTranAlias(TranAlias, TransactionFormatFile);
                        System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                        // Only the first row of the first table is read, and its Format column
                        // must hold a complete XML report definition.
                        if (tmpDs.Tables[0].Rows.Count > 0)
                        {
                            string GridFormat = tmpDs.Tables[0].Rows[0]["Format"].ToString();
                            xmlDoc.LoadXml(GridFormat);
                            // The report loaded from the XML is named "DOS " or "WIN " plus the
                            // format name. For a text-mode format called "Invoice", the definition
                            // named "DOS Invoice" is loaded.
                            c1Report1.Load(xmlDoc, (IsDotMatrix || IsThermal ? "DOS " : "WIN ") + TransactionFormatFile);
                        }
                        else
                        {
                            // No stored format exists, so the flag is cleared and no message is
                            // shown here, leaving the response to the caller.
                            IsFormatExist = false;
                            return;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in the service call, the XML parse or the load sets Cancel on the
                // report and reports the format file name through the shared error handler.
                c1Report1.Cancel = true;
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, "Format Document Not Found For " + TransactionFormatFile, "SetFormLoadMethod()");
            }
        }

        /// <summary>
        /// Works like SetFormLoadMethod, except that it does not rebuild the control strings and
        /// names the loaded report with TransactionFormatRpt. When no format row is found, it shows
        /// the "FormatNtEx" message instead of clearing IsFormatExist.
        /// </summary>
        private void SetFormLoadMethodForReports()
        {
            this.Location = new Point(15, 45);
            SetFormLoad();
            try
            {
                if (IsRptFormat)
                {
                    SetReport(RptName, RptDataset);
                }
                else
                {
                    if (GeneralClass.SwilConvert.ToString(TranAlias) != "")
                    {
                        DataSet tmpDs = objwsGeneral.wsGetFormatFileByTranAlias(TranAlias, TransactionFormatFile);
                        System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                        if (tmpDs.Tables[0].Rows.Count > 0)
                        {
                            string GridFormat = tmpDs.Tables[0].Rows[0]["Format"].ToString();
                            xmlDoc.LoadXml(GridFormat);
                            c1Report1.Load(xmlDoc, (IsDotMatrix || IsThermal ? "DOS " : "WIN ") + TransactionFormatRpt);
                        }
                        else
                        {
                            SystemClass.GlobalError.Show("FormatNtEx");
                            return;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                c1Report1.Cancel = true;
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, "Format Document Not Found For " + TransactionFormatFile, "SetFormLoadMethod()");
            }
        }
        
        /// <summary>
        /// Prints without recording a print count. Text-mode reports go through
        /// MethodPrintDosBased, which closes the form itself. Other reports print to the document's
        /// printer, falling back to the preview control and then to the "PrnNtPossi" message.
        /// </summary>
        public  void MethodPrint()
        {
            try
            {
                if (IsDotMatrix || IsThermal)
                {
                    MethodPrintDosBased();
                }
                else
                {
                    try
                    {
                        c1Report1.Document.Print();
                    }
                    catch
                    {
                        try
                        {
                            c1PrintPreviewControl1.Document = c1Report1.Document;
                            c1PrintPreviewControl1.Show();
                        }
                        catch
                        {
                            SystemClass.GlobalError.Show("PrnNtPossi");
                        }
                    }
                }
                this.Close();
            }
            catch
            {
                // Reached only if something above throws past the inner handlers. The rendered
                // document is then shown in the preview control instead of closing the form.
                c1PrintPreviewControl1.Document = c1Report1.Document;
                c1PrintPreviewControl1.Show();
            }
        }

        /// <summary>
        /// Prints text output to the configured port and closes the form.
        /// </summary>
        public void MethodPrintDosBased()
        {
            MethodPrintDosBased("", false);
        }

        /// <summary>
        /// Runs PrintDosBased and closes the form unless this is a preview, because a preview keeps
        /// the text visible in txtDosPreview. If the text path throws, the C1 preview of the
        /// rendered document is shown instead, and if that also fails the "PrnNtPossi" message
        /// appears.
        /// </summary>
        public void MethodPrintDosBased(string PrinterPort, bool FromPreview)
        {
            try
            {
                PrintDosBased(PrinterPort, FromPreview);
                if (!FromPreview)
                {
                    this.Close();
                }
            }
            catch
            {
                try
                {
                    c1PrintPreviewControl1.Document = c1Report1.Document;
                    c1PrintPreviewControl1.Show();
                }
                catch
                {
                    SystemClass.GlobalError.Show("PrnNtPossi");
                }
            }
        }

        /// <summary>
        /// Same as the next overload with an empty PrinterPort, which keeps the default port or
        /// printer.
        /// </summary>
        public void MethodPrint(string TableName, string IDColumnName, long IDColumnValue, long FKSeriesID, int NoOfCopies, short PageLength)
        {
            MethodPrint(TableName, IDColumnName, IDColumnValue, FKSeriesID, NoOfCopies, PageLength, "");
        }

        /// <summary>
        /// Prints and then records the print for the given row. PageLength is stored first because
        /// PrintDosBased reads it. PrinterPort is a port for the text path and a Windows printer
        /// name for the C1 path, and an empty value keeps the configured default.
        /// </summary>
        public void MethodPrint(string TableName, string IDColumnName, long IDColumnValue, long FKSeriesID, int NoOfCopies, short PageLength, string PrinterPort)
        {
            try
            {
                this.PageLength = PageLength;
                if (IsDotMatrix || IsThermal)
                {
                    MethodPrintDosBased(PrinterPort, false);
                }
                else
                {
                    try
                    {
                        if (PrinterPort != "")
                        {
                            // On the C1 path the printer name is set before Print so the document
                            // goes to that printer.
                            c1Report1.Document.PrinterSettings.PrinterName = PrinterPort;
                        }
                        c1Report1.Document.Print();
                    }
                    catch
                    {
                        try
                        {
                            c1PrintPreviewControl1.Document = c1Report1.Document;
                            c1PrintPreviewControl1.Show();
                        }
                        catch
                        {
                            SystemClass.GlobalError.Show("PrnNtPossi");
                        }
                    }
                }
                // The count update runs after the print branch even if that branch fell back to
                // the preview. It is skipped for the "REPT" alias or when the table or column name
                // is empty, and any service error is swallowed so the form still closes.
                try
                {
                    if (TranAlias != "REPT")
                    {
                        if (TableName != "" && IDColumnName != "")
                        {
                            objwsGeneral.wsPrintCountSet(TableName, IDColumnName, IDColumnValue, FKSeriesID, NoOfCopies);
                        }
                    }
                }
                catch
                {
                }
                this.Close();
            }
            catch
            {
                c1PrintPreviewControl1.Document = c1Report1.Document;
                c1PrintPreviewControl1.Show();
            }
        }

        /// <summary>
        /// Like the PageLength overload but keeps the stored PageLength.
        /// </summary>
        public void MethodPrint(string TableName, string IDColumnName, long IDColumnValue, long FKSeriesID, int NoOfCopies)
        {
            MethodPrint(TableName, IDColumnName, IDColumnValue, FKSeriesID, NoOfCopies, "");
        }

        /// <summary>
        /// Same flow as the overload with PageLength, without changing the stored page length.
        /// </summary>
        public void MethodPrint(string TableName, string IDColumnName, long IDColumnValue, long FKSeriesID, int NoOfCopies, string PrinterPort)
        {
            try
            {
                if (IsDotMatrix || IsThermal)
                {
                    MethodPrintDosBased(PrinterPort, false);
                }
                else
                {
                    try
                    {
                        if (PrinterPort != "")
                        {
                            c1Report1.Document.PrinterSettings.PrinterName = PrinterPort;
                        }
                        c1Report1.Document.Print();
                    }
                    catch
                    {
                        try
                        {
                            c1PrintPreviewControl1.Document = c1Report1.Document;
                            c1PrintPreviewControl1.Show();
                        }
                        catch
                        {
                            SystemClass.GlobalError.Show("PrnNtPossi");
                        }
                    }
                }
                try
                {
                    if (TranAlias != "REPT")
                    {
                        if (TableName != "" && IDColumnName != "")
                        {
                            objwsGeneral.wsPrintCountSet(TableName, IDColumnName, IDColumnValue, FKSeriesID, NoOfCopies);
                        }
                    }
                }
                catch
                {
                }
                this.Close();
            }
            catch
            {
                c1PrintPreviewControl1.Document = c1Report1.Document;
                c1PrintPreviewControl1.Show();
            }
        }

        /// <summary>
        /// Runs the SetPreview hook first. Text-mode reports are then shown as text in
        /// txtDosPreview, with tokens stripped and the form left open. Otherwise the C1 preview is
        /// shown and the text box is hidden.
        /// </summary>
        public void MethodPreview()
        {
            SetPreview();
            if (IsDotMatrix || IsThermal)
            {
                MethodPrintDosBased("", true);
            }
            else
            {
                c1PrintPreviewControl1.Visible = true;
                txtDosPreview.Visible = false;
                c1PrintPreviewControl1.Document = c1Report1.Document;
                c1PrintPreviewControl1.Show();
            }
        }

        /// <summary>
        /// Turns the report into printer-ready text. It renders c1Report1 as text and reads it
        /// back, then swaps or strips the formatting tokens. It can paginate with repeated headers,
        /// footers and running totals, expands spacing tokens and adds feed and cut sequences.
        /// Finally it writes the result and a one-line batch file that copies it to the port; with
        /// FromPreview the text goes to txtDosPreview instead of being sent.
        /// </summary>
        public void PrintDosBased(string PrinterPort, bool FromPreview)
        {
            string tmpExePath = SystemClass.General.gblstrExecutableDir;
            string destFile = tmpExePath + "\\tmpPrint.PRN";
            // tmpPrint.PRN first receives the library's plain-text rendering. The same file is
            // later overwritten with the processed text, and Print.Bat points at it.
            c1Report1.RenderToFile(destFile, FileFormatEnum.Text);
            StreamReader srReport = new StreamReader(destFile);
            int PageSize;
            // The page size comes from PageLength when positive, otherwise from the layout height
            // divided by 240, so a CustomHeight of 15840 gives 66. When that yields zero it falls
            // back to 72, and a LineCount entry in the _FIRSTLINE settings later overrides it.
            if (this.PageLength > 0)
            {
                PageSize = this.PageLength;
            }
            else
            {
                PageSize = (int)c1Report1.Layout.CustomHeight / 240;
            }
            if (PageSize == 0)
            {
                PageSize = 72;
            }
            // PageHeader, Header, PageFooter and Footer hold the section heights declared in the
            // _FIRSTLINE settings and stay zero without them. The matching strings hold each
            // extracted section's text.
            string strFLStrings = "";
            int PageHeader = 0;
            int Header = 0;
            int PageFooter = 0;
            int Footer = 0;
            int LinesPerPage = 0;
            int ActualLines = 0;
            int PosF = 0;
            int PosL = 0;
            string HeaderString = "";
            string PageHeaderString = "";
            string PageFooterString = "";
            string FooterString = "";
            // Running totals of the hidden amounts over all body lines emitted so far; pages show
            // them through the _TOTHIDDEN tokens.
            decimal TotHidden1 = 0;
            decimal TotHidden2 = 0;
            decimal TotHidden3 = 0;
            string HiddenString = "";
            string tmpString = "";
            string tmpPrintString = "";
            int PosHIdd = 0;
            // The whole rendering is read into memory and the reader is closed before the file is
            // overwritten later.
            string PrintString = srReport.ReadToEnd();
            srReport.Close();
            // Control strings are inserted only for real printing. Each _X_OFF token is replaced
            // before _X, because _X is a prefix of _X_OFF and would otherwise consume its start
            // and leave "_OFF" in the output.
            if (!FromPreview)
            {
                PrintString = PrintString.Replace("_EXP_OFF", EXP_OFF);
                PrintString = PrintString.Replace("_EXP", EXP);
                PrintString = PrintString.Replace("_COMP_OFF", COMP_OFF);
                PrintString = PrintString.Replace("_COMP", COMP);
                PrintString = PrintString.Replace("_UL_OFF", UL_OFF);
                PrintString = PrintString.Replace("_UL", UL);
                PrintString = PrintString.Replace("_ELITE_OFF", ELITE_OFF);
                PrintString = PrintString.Replace("_ELITE", ELITE);
                PrintString = PrintString.Replace("_BOLD_OFF", BOLD_OFF);
                PrintString = PrintString.Replace("_BOLD", BOLD);
            }
            // Without _PAGEBREAK_OFF, one form-feed character (code 12) ends the output. With it,
            // the marker and every form feed already in the text are removed, so the output ends
            // without a page eject.
            if (!PrintString.Contains("_PAGEBREAK_OFF"))
            {
                PrintString += GeneralClass.SwilConvert.ToString((char)12);
            }
            else
            {
                PrintString = PrintString.Replace("_PAGEBREAK_OFF", "");
                PrintString = PrintString.Replace(GeneralClass.SwilConvert.ToString((char)12), "");
            }
            // The _FIRSTLINE settings are parsed only for fixed-length output, chosen globally or
            // by a _FIXEDLENGTH token. Everything before _FIRSTLINE_OFF is cut from the text (14
            // is that marker's length) and read as comma-separated name=value settings after its
            // line breaks are removed.
            if (PrintString.Contains("_FIRSTLINE"))
            {
                if (SystemClass.General.gblboolFixedLengthFormat || PrintString.Contains("_FIXEDLENGTH"))
                {
                    ActualLines = 0;
                    PosL = PrintString.IndexOf("_FIRSTLINE_OFF");
                    strFLStrings = PrintString.Substring(0, PosL);
                    PrintString = PrintString.Substring(PosL + 14);
                    strFLStrings = strFLStrings.Replace("\r\n", "");
                    if (strFLStrings != "")
                    {
                        PosF = 0;
                        PosL = 0;
                        // Each setting reads the value between the first '=' and the first ',' of
                        // the remaining text and then drops that part, so values are taken in
                        // order of appearance. For "LineCount=66,PageHeaderLines=3" the page size
                        // becomes 66 and "PageHeaderLines=3" remains. LineCount needs a trailing
                        // comma, while the others may come last.
                        if (strFLStrings.Contains("LineCount"))
                        {
                            PosF = strFLStrings.IndexOf('=');
                            PosL = strFLStrings.IndexOf(',');
                            PageSize = GeneralClass.SwilConvert.ToInt32(strFLStrings.Substring(PosF + 1, PosL - PosF - 1));
                            strFLStrings = strFLStrings.Substring(PosL + 1);
                        }
                        if (strFLStrings.Contains("PageHeaderLines"))
                        {
                            PosF = strFLStrings.IndexOf('=');
                            PosL = strFLStrings.IndexOf(',');
                            if (PosL < 0)
                            {
                                PageHeader = GeneralClass.SwilConvert.ToInt32(strFLStrings.Substring(PosF + 1));
                                strFLStrings = "";
                            }
                            else
                            {
                                PageHeader = GeneralClass.SwilConvert.ToInt32(strFLStrings.Substring(PosF + 1, PosL - PosF - 1));
                                strFLStrings = strFLStrings.Substring(PosL + 1);
                            }
                            // The page header text between _PAGEHEADER and _PAGEHEADER_OFF is
                            // lifted out of the body and kept for reuse on each page. The captured
                            // text stops 16 characters before the closing marker. The removal
                            // starts 11 back at the opening marker and, with the added 15 and 16,
                            // runs through the end of _PAGEHEADER_OFF, so the whole block leaves
                            // the body.
                            if (PageHeader > 0)
                            {
                                PosF = PrintString.IndexOf("_PAGEHEADER") + 11;
                                PosL = PrintString.IndexOf("_PAGEHEADER_OFF") - 16;
                                PageHeaderString = PrintString.Substring(PosF, PosL - PosF).Trim();
                                PrintString = PrintString.Remove(PosF - 11, PosL - PosF + 11 + 15 +16).Trim();
                                ActualLines = 0;
                                ActualLines = GetLineCount(PageHeaderString);
                                // The header is padded to its declared height: the loop appends
                                // PageHeader - ActualLines + 1 line breaks, so 2 text lines
                                // declared as 4 get 3 breaks. When the text already fills the
                                // height, a single break ends it.
                                if (PageHeader > ActualLines)
                                {
                                    for (int i = ActualLines; i <= PageHeader; i++)
                                    {
                                        PageHeaderString += "\r\n";
                                    }
                                }
                                else
                                {
                                    PageHeaderString += "\r\n";
                                }
                            }
                        }
                        if (strFLStrings.Contains("HeaderLines"))
                        {
                            PosF = strFLStrings.IndexOf('=');
                            PosL = strFLStrings.IndexOf(',');
                            if (PosL < 0)
                            {
                                Header = GeneralClass.SwilConvert.ToInt32(strFLStrings.Substring(PosF + 1));
                                strFLStrings = "";
                            }
                            else
                            {
                                Header = GeneralClass.SwilConvert.ToInt32(strFLStrings.Substring(PosF + 1, PosL - PosF - 1));
                                strFLStrings = strFLStrings.Substring(PosL + 1);
                            }
                            // Same extraction for the report header between _HEADER and
                            // _HEADER_OFF. Here 7 and 11 are the marker lengths, and the captured
                            // text stops 12 characters short of the closing marker.
                            if (Header > 0)
                            {
                                PosF = PrintString.IndexOf("_HEADER") + 7;
                                PosL = PrintString.IndexOf("_HEADER_OFF") - 12;
                                HeaderString = PrintString.Substring(PosF, PosL - PosF).Trim();
                                PrintString = PrintString.Remove(PosF - 7, PosL - PosF + 7 + 11 + 12).Trim();
                                ActualLines = 0;
                                ActualLines = GetLineCount(HeaderString);
                                if (Header > ActualLines )
                                {
                                    for (int i = ActualLines; i <= Header; i++)
                                    {
                                        HeaderString += "\r\n";
                                    }
                                }
                                else
                                {
                                    HeaderString += "\r\n";
                                }
                            }
                        }

                        if (strFLStrings.Contains("PageFooterLines"))
                        {
                            PosF = strFLStrings.IndexOf('=');
                            PosL = strFLStrings.IndexOf(',');
                            if (PosL < 0)
                            {
                                PageFooter = GeneralClass.SwilConvert.ToInt32(strFLStrings.Substring(PosF + 1));
                                strFLStrings = "";
                            }
                            else
                            {
                                PageFooter = GeneralClass.SwilConvert.ToInt32(strFLStrings.Substring(PosF + 1, PosL - PosF - 1));
                                strFLStrings = strFLStrings.Substring(PosL + 1);
                            }
                            // The page footer text between _PAGEFOOTER and _PAGEFOOTER_OFF is
                            // lifted out and padded the same way. It is later added at the bottom
                            // of each page, except the last one when a report footer exists.
                            if (PageFooter > 0)
                            {
                                PosF = PrintString.IndexOf("_PAGEFOOTER") + 11;
                                PosL = PrintString.IndexOf("_PAGEFOOTER_OFF") - 16;
                                PageFooterString = PrintString.Substring(PosF, PosL - PosF).Trim();
                                PrintString = PrintString.Remove(PosF - 11, PosL - PosF + 11 + 15 + 16).Trim();
                                ActualLines = 0;
                                ActualLines = GetLineCount(PageFooterString);
                                if (PageFooter > ActualLines)
                                {
                                    for (int i = ActualLines; i <= PageFooter; i++)
                                    {
                                        PageFooterString += "\r\n";
                                    }
                                }
                                else
                                {
                                    PageFooterString += "\r\n";
                                }
                            }
                        }
                        if (strFLStrings.Contains("FooterLines"))
                        {
                            PosF = strFLStrings.IndexOf('=');
                            PosL = strFLStrings.IndexOf(',');
                            if (PosL < 0)
                            {
                                Footer = GeneralClass.SwilConvert.ToInt32(strFLStrings.Substring(PosF + 1));
                                strFLStrings = "";
                            }
                            else
                            {
                                Footer = GeneralClass.SwilConvert.ToInt32(strFLStrings.Substring(PosF + 1, PosL - PosF - 1));
                                strFLStrings = strFLStrings.Substring(0, PosL);
                            }
                            // The report footer between _FOOTER and _FOOTER_OFF is extracted and
                            // padded like the headers, and is emitted once, after the last page's
                            // padding.
                            if (Footer > 0)
                            {
                                PosF = PrintString.IndexOf("_FOOTER") + 7;
                                PosL = PrintString.IndexOf("_FOOTER_OFF") - 12;
                                FooterString = PrintString.Substring(PosF, PosL - PosF).Trim();
                                PrintString = PrintString.Remove(PosF - 7, PosL - PosF + 7 + 11 + 12).Trim();
                                ActualLines = 0;
                                ActualLines = GetLineCount(FooterString);
                                if (Footer > ActualLines)
                                {
                                    for (int i = ActualLines; i <= Footer; i++)
                                    {
                                        FooterString += "\r\n";
                                    }
                                }
                                else
                                {
                                    FooterString += "\r\n";
                                }
                            }
                        }
                        // Body lines per page exclude the report header, page header and page
                        // footer heights. With 66 lines, Header 6, PageHeader 3 and PageFooter 2,
                        // this leaves 55. The report footer is accounted for only on the last
                        // page.
                        LinesPerPage = PageSize - (Header + PageHeader + PageFooter);
                    }
                }
            }

            // Full pagination runs only when body lines per page were derived above. Otherwise the
            // else branch pads a single block so its trailing footer lines land at the page
            // bottom.
            if (SystemClass.General.gblboolFixedLengthFormat || PrintString.Contains("_FIXEDLENGTH"))
            {
                PrintString = PrintString.Replace("_FIXEDLENGTH", "");
                if (LinesPerPage > 0)
                {
                    tmpPrintString = "";
                    ActualLines = GetLineCount(PrintString);
                    // The page count is the ceiling of body lines over lines per page, so 120
                    // lines at 55 per page gives 3.
                    decimal PageCount = Math.Ceiling(GeneralClass.SwilConvert.ToDecimal(ActualLines) / GeneralClass.SwilConvert.ToDecimal(LinesPerPage));
                    // When a report header exists, the first page holds PageHeader extra body
                    // lines, so those lines are left out of the count. With 56 + 3 = 59 lines,
                    // the count drops from 2 to 1.
                    if (Header > 0 && ActualLines > PageHeader) { PageCount = Math.Ceiling(GeneralClass.SwilConvert.ToDecimal(ActualLines - PageHeader) / GeneralClass.SwilConvert.ToDecimal(LinesPerPage)); }
                    // i is the current page number and m is the number of body lines still free on
                    // that page.
                    int i = 1;
                    int m = LinesPerPage;
                    // Each pass emits one page: the header text, then the page header, the body
                    // lines, blank padding and the page footer.
                    while (PrintString!="")
                    {
                        // HeaderString is appended at the top of every page in this loop, and it
                        // is empty when Header is zero.
                        tmpPrintString += HeaderString;
                        // On page 1 with a report header, the page header is left out and its line
                        // allowance is given to the body instead. Elsewhere the page header's
                        // total tokens are filled with the totals accumulated before this page.
                        if (i > 1 || Header == 0)
                        {
                            tmpPrintString += PageHeaderString;
                            tmpPrintString = SetTotHiddenValues(TotHidden1, TotHidden2, TotHidden3, tmpPrintString);
                        }
                        else if (i == 1)
                        {
                            m += PageHeader;
                        }
                        // _LASTPAGENO becomes the previous page number (0 on page 1). Only the
                        // newly added header text can still hold the token, because earlier pages
                        // were already replaced.
                        tmpPrintString = tmpPrintString.Replace("_LASTPAGENO", (i - 1).ToString());
                        // The loop stops when the page's room is used up or the body is exhausted,
                        // and m keeps the unused room for the padding below.
                        for (; m >= 1 && PrintString!=""; m--)
                        {
                            // Lines are taken one at a time up to the next '\n'. A final line
                            // without one consumes the rest and gets "\r\n" added, while other
                            // lines keep their "\r" and get back the "\n" removed below.
                            PosF = PrintString.IndexOf('\n');
                            if (PosF < 0)
                            {
                                tmpString = PrintString;
                                PrintString = "";
                            }
                            else
                            {
                                tmpString = PrintString.Substring(0, PosF + 1);
                                PrintString = PrintString.Substring(PosF + 1);
                            }
                            tmpString = tmpString.Replace("\n", "");
                            // A body line may carry hidden amounts after __HIDDEN1, __HIDDEN2 and
                            // __HIDDEN3, each marker 9 characters long; the amounts are cut off
                            // the printed line and added to the running totals. For "Item
                            // 100__HIDDEN15.5__HIDDEN22" the line prints as "Item   100",
                            // TotHidden1 grows by 5.5 and TotHidden2 by 2. A marker at column 0
                            // fails the > 0 test and is left in place.
                            PosHIdd = tmpString.IndexOf("__HIDDEN1");
                            if (PosHIdd > 0)
                            {
                                HiddenString = tmpString.Substring(PosHIdd);
                                tmpString = tmpString.Substring(0, PosHIdd);
                                PosHIdd = HiddenString.IndexOf("__HIDDEN2");
                                if (PosHIdd > 0)
                                {
                                    TotHidden1 += GeneralClass.SwilConvert.ToDecimal(HiddenString.Substring(9, PosHIdd - 9));
                                    HiddenString = HiddenString.Substring(PosHIdd);
                                    PosHIdd = HiddenString.IndexOf("__HIDDEN3");
                                    if (PosHIdd > 0)
                                    {
                                        TotHidden2 += GeneralClass.SwilConvert.ToDecimal(HiddenString.Substring(9, PosHIdd - 9));
                                        HiddenString = HiddenString.Substring(PosHIdd + 9);
                                        TotHidden3 += GeneralClass.SwilConvert.ToDecimal(HiddenString);
                                    }
                                    else
                                    {
                                        TotHidden2 += GeneralClass.SwilConvert.ToDecimal(HiddenString.Substring(9));
                                    }
                                }
                                else
                                {
                                    TotHidden1 += GeneralClass.SwilConvert.ToDecimal(HiddenString.Substring(9));
                                }
                            }
                            tmpPrintString += tmpString;
                            if (PosF < 0)
                            {
                                tmpPrintString += "\r\n";
                            }
                            else
                            {
                                tmpPrintString += "\n";
                            }
                        }
                        // Computed before padding: true when the body ran out with room left on a
                        // page numbered below the page count. In that case the page header is
                        // appended after this page.
                        bool bool_IsPageBreak = (PrintString == "" && m > 0 && GeneralClass.SwilConvert.ToDecimal(i) < PageCount);
                        if (m > 0)
                        {
                            for (; m >= 1; m--)
                            {
                                tmpPrintString += "\r\n";
                            }
                        }
                        // The page footer goes on every page except the last one when a report
                        // footer exists, because that page's room is reserved for the report
                        // footer.
                        if (GeneralClass.SwilConvert.ToDecimal(i) != PageCount || Footer == 0)
                        {
                            tmpPrintString += PageFooterString;
                        }
                        // Page tokens are resolved once the page is complete: _PAGENO is the page
                        // number, _TOTALPAGES the page count and _NEXTPAGENO the following number.
                        // The hidden totals now include this page's lines.
                        tmpPrintString = tmpPrintString.Replace("_PAGENO", i.ToString());
                        tmpPrintString = tmpPrintString.Replace("_TOTALPAGES", PageCount.ToString());
                        tmpPrintString = SetTotHiddenValues(TotHidden1, TotHidden2, TotHidden3, tmpPrintString);
                        tmpPrintString = tmpPrintString.Replace("_NEXTPAGENO", (i + 1).ToString());
                        i += 1;
                        // Room for the next page. The last page gets its page-footer allowance
                        // minus the report-footer height (55 + 2 - 4 = 53 with the earlier
                        // figures). Other pages get LinesPerPage, as do extra pages beyond the
                        // count while body text remains.
                        if (GeneralClass.SwilConvert.ToDecimal( i)== GeneralClass.SwilConvert.ToDecimal( PageCount) && Footer > 0)
                        {
                            m = LinesPerPage + PageFooter - Footer;
                        }
                        else if (GeneralClass.SwilConvert.ToDecimal(i) <= GeneralClass.SwilConvert.ToDecimal(PageCount))
                        {
                            m = LinesPerPage;
                        }
                        else if (PrintString != "")
                        {
                            m = LinesPerPage;
                        }
                        if (bool_IsPageBreak)
                        {
                            tmpPrintString += PageHeaderString;
                        }
                    }
                    // Leftover room on the final page is filled with blank lines, so the report
                    // footer sits at the bottom.
                    if (m > 0)
                    {
                        for (int j = m; j >= 1; j--)
                        {
                            tmpPrintString += "\r\n";
                        }
                    }
                    // The report footer follows the padding once, after all pages, and the
                    // paginated text replaces the body for the steps below.
                    tmpPrintString += FooterString;
                    PrintString = tmpPrintString;
                }
                else
                {
                    // Without fixed page heights the text is not split; blank lines are inserted
                    // before the trailing footer lines so those lines move to the end of the page.
                    // With PageSize 72 and 60 lines, 12 blanks are added. With 100 lines the
                    // remainder 28 gives 72 - 28 + 1 = 45, and an exact multiple of the page size
                    // adds nothing.
                    string tmpTxtz="";
                    int LinesInCurrent=0;
                    int LinesFromEnd=0;
                    LinesInCurrent=GetLineCount(PrintString);
                    if(LinesInCurrent<=PageSize)
                    {
                        LinesFromEnd=PageSize-LinesInCurrent;
                    }
                    else
                    {
                        int Mod;
                        Math.DivRem(LinesInCurrent,PageSize,out Mod);
                        if(Mod>0)
                        {
                            LinesFromEnd=PageSize-Mod;
                            LinesFromEnd=LinesFromEnd+1;
                        }
                    }

                    if(LinesFromEnd!=0)
                    {
                        int FooterLines=0;
                        // The footer line count is the page-footer and report-footer section
                        // heights divided by 240. That many lines are kept after the inserted
                        // padding, and everything before them is copied first.
                        FooterLines=(int)(c1Report1.Sections[SectionTypeEnum.PageFooter].Height+c1Report1.Sections[SectionTypeEnum.Footer].Height )/ 240;
                        LinesInCurrent=LinesInCurrent-FooterLines;
                        tmpTxtz="";

                        // Copies body lines one by one, each with its '\n', so the remaining
                        // PrintString holds only the footer lines.
                        for (int i=LinesInCurrent; i >= 1; i--)
                        {                            
                             tmpTxtz += PrintString.Substring(0, PrintString.IndexOf('\n') + 1);
                             PrintString = PrintString.Substring(PrintString.IndexOf('\n') + 1);                            
                        }

                        for (int i=LinesFromEnd; i>0;i--)
                        {
                             tmpTxtz += "\r\n";
                        }
                        
                        PrintString=tmpTxtz+PrintString;
                    }
                }
            }
            // _BLANKLINE markers are removed, and the rest of their line stays.
            PrintString = PrintString.Replace("_BLANKLINE", "");
            int PosI;
            // _SPACE(n) is replaced by n spaces after any spaces that followed the token are
            // dropped, so "_SPACE(5)   X" becomes five spaces then "X". Padding starts from a
            // one-space string, so n of 0 or 1 still gives one space. Each pass handles the first
            // remaining token.
            while (PrintString.Contains("_SPACE"))
            {
                PosF = PrintString.IndexOf("_SPACE(") + 7;
                PosL = PrintString.IndexOf(")", PosF);
                PosI = GeneralClass.SwilConvert.ToInt32(PrintString.Substring(PosF, PosL - PosF));
                PrintString = PrintString.Remove(PosF - 7, PosL -PosF + 8);
                PrintString = PrintString.Substring(0, PosF - 7) + PrintString.Substring(PosF - 7).TrimStart(new char[] { ' ' });
                PrintString = PrintString.Insert(PosF - 7, GeneralClass.SwilConvert.ToString(" ").PadRight(GeneralClass.SwilConvert.ToInt32(PosI), ' '));
            }
            // With a _ZEROTEAR token, a single document or the last of a multiple run loses the
            // marker and gets nine extra line breaks. Earlier documents in a multiple run keep the
            // marker text.
            if (PrintString.Contains("_ZEROTEAR"))
            {
                if (!IsMultiple || LastTime) 
                {
                    PrintString = PrintString.Replace("_ZEROTEAR", "");
                    for (int i = 0; i < 9; i++)
                    {
                        PrintString += "\r\n";
                    }
                }
            }
            else if(SystemClass.General.gblboolUseZeroTearFacility && !FromPreview)
            {
                // When the global zero-tear option is on and this is real printing, the configured
                // number of line breaks is added at the end of a single or last document. A pair
                // of ESC j sequences goes at the front of a single or first document. The second
                // sequence's value is LinesToMove * 36 modulo 216, so 9 lines give 324 mod 216 =
                // 108.
                int LinesToMove=GeneralClass.SwilConvert.ToInt32(SystemClass.General.gblstrNoOfLinesToMoveForward);
                if (!IsMultiple || LastTime)
                {
                    for(int i=0;i<LinesToMove; i ++)
                        PrintString += "\r\n";
                }
                if (!IsMultiple || FirstTime)
                {
                    int tmpZero=0;
                    Math.DivRem(LinesToMove*36, 216, out tmpZero);
                    PrintString = ((char)27) + "j" + ((char)216) + ((char)27) + "j" + ((char)tmpZero) + PrintString;
                }
            }
            // A preview strips the formatting tokens instead of inserting control strings, again
            // removing the _OFF forms before their shorter prefixes.
            if (FromPreview)
            {
                PrintString = PrintString.Replace("_EXP_OFF", "");
                PrintString = PrintString.Replace("_EXP", "");
                PrintString = PrintString.Replace("_COMP_OFF", "");
                PrintString = PrintString.Replace("_COMP", "");
                PrintString = PrintString.Replace("_UL_OFF", "");
                PrintString = PrintString.Replace("_UL", "");
                PrintString = PrintString.Replace("_ELITE_OFF", "");
                PrintString = PrintString.Replace("_ELITE", "");
                PrintString = PrintString.Replace("_BOLD_OFF", "");
                PrintString = PrintString.Replace("_BOLD", "");
            }
            // A non-empty prefix is put on its own first line, indented by half the configured
            // column count, which is 40 spaces for 80 columns.
            if (Dravevo.Base.PrintData.Prefix != "")
            {
                PrintString = "".PadRight(GeneralClass.SwilConvert.ToInt32(SystemClass.General.gblintNoofColumns / 2)) + Dravevo.Base.PrintData.Prefix + "\r\n" + PrintString;
            }

            // The cut command is a '+'-separated list. Each part before a '+' is read as a
            // character code and appended as that character, while any part after the last '+' is
            // appended as literal text. "10+20+" therefore appends the characters with codes 10
            // and 20.
            if (IsThermal)
            {
                string CutCommand = SystemClass.General.gblstrCutCommand;
                int PlusPos = 0;
                while (CutCommand != "")
                {
                    PlusPos = CutCommand.IndexOf("+");
                    if (PlusPos > 0)
                    {
                        PrintString += GeneralClass.SwilConvert.ToString((char)GeneralClass.SwilConvert.ToInt32(CutCommand.Substring(0, PlusPos)));
                        CutCommand = CutCommand.Substring(PlusPos + 1);
                    }
                    else
                    {
                        PrintString += GeneralClass.SwilConvert.ToString(CutCommand);
                        CutCommand = "";
                    }
                }
            }
            // For a single document, Print.Bat is rewritten with a type command that copies
            // tmpPrint.PRN to the given port, or else the configured dot-matrix port, or else
            // LPT1. The text is written in ISO-8859-1, which stores each character below 256 as
            // one byte.
            if (!IsMultiple)
            {
                StreamWriter swPrint = new StreamWriter(tmpExePath + "\\Print.Bat");
                swPrint.WriteLine("Type \"" + destFile + "\" >" + (PrinterPort != "" ? PrinterPort : SystemClass.General.gblstrDotMatrixPort == "" ? "LPT1" : SystemClass.General.gblstrDotMatrixPort));
                swPrint.Close();
                swPrint = new StreamWriter(destFile, false, Encoding.GetEncoding("iso-8859-1"));
                swPrint.Write(PrintString);
                swPrint.Close();
                // A preview shows the processed text in the text box instead of running the batch
                // file, but the file is still written.
                if (FromPreview)
                {
                    c1PrintPreviewControl1.Visible = false;
                    txtDosPreview.Visible = true;
                    txtDosPreview.Text = PrintString;
                }
                else
                {
                    // Starting the batch file performs the copy to the port.
                    System.Diagnostics.Process.Start(tmpExePath + "\\Print.Bat");
                }
            }
            else
            {
                // In a multiple run the trailing line break is dropped from every document but the
                // last, because each later document is appended with a leading "\r\n".
                if (PrintString.EndsWith("\r\n") && !LastTime)
                {
                    PrintString = PrintString.Remove(PrintString.Length - 2);
                }
                string destFileM = tmpExePath + "\\Print.PRN";
                StreamWriter swPrint;
                // The first document creates Print.Bat, pointing at Print.PRN, and starts that
                // file afresh. FirstTime is then cleared so later calls append.
                if (FirstTime)
                {
                    swPrint = new StreamWriter(tmpExePath + "\\Print.Bat");
                    swPrint.WriteLine("Type \"" + destFileM + "\" >" + (PrinterPort != "" ? PrinterPort : SystemClass.General.gblstrDotMatrixPort == "" ? "LPT1" : SystemClass.General.gblstrDotMatrixPort));
                    swPrint.Close();
                    swPrint = new StreamWriter(destFileM, false, Encoding.GetEncoding("iso-8859-1"));
                    swPrint.Write(PrintString);
                    swPrint.Close();
                    FirstTime = false;
                }
                else
                {
                    // Later documents are appended as ASCII bytes. The byte count is
                    // PrintString.Length + 2 because ASCII stores each character, including the
                    // leading "\r\n", as one byte.
                    FileStream fs = File.Open(destFileM, FileMode.Append);
                    byte[] bytesToWrite = System.Text.Encoding.ASCII.GetBytes("\r\n" + PrintString);
                    fs.Write(bytesToWrite, 0, PrintString.Length + 2);
                    fs.Close();
                }
                // Only the last document triggers output. In a preview the text box shows just
                // this last document's text and LastTime stays set; otherwise the batch file runs
                // and LastTime is reset for the next run.
                if (LastTime)
                {
                    if (FromPreview)
                    {
                        c1PrintPreviewControl1.Visible = false;
                        txtDosPreview.Visible = true;
                        txtDosPreview.Text = PrintString;
                        return;
                    }
                    System.Diagnostics.Process.Start(tmpExePath + "\\Print.Bat");
                    LastTime = false;
                }
            }
        }

        /// <summary>
        /// Replaces the first _TOTHIDDEN1, _TOTHIDDEN2 and _TOTHIDDEN3 tokens with the matching
        /// totals, right-aligned. Each token is 14 characters: the 11-character name, one more
        /// character, then a two-digit width, so "_TOTHIDDEN1x08" with a total of 1250.5 becomes "
        /// 1250.5". A total longer than the width is not cut and pushes the rest of the line right.
        /// </summary>
        private string SetTotHiddenValues(decimal TotHidden1, decimal TotHidden2, decimal TotHidden3, string tmpPrintString)
        {
            if (tmpPrintString.Contains("_TOTHIDDEN1"))
            {
                int PosHIdd = tmpPrintString.IndexOf("_TOTHIDDEN1");
                int FigureLength = GeneralClass.SwilConvert.ToInt32(tmpPrintString.Substring(PosHIdd + 12, 2));
                tmpPrintString = tmpPrintString.Substring(0, PosHIdd) + TotHidden1.ToString().PadLeft(FigureLength, ' ') + tmpPrintString.Substring(PosHIdd + 14);
            }
            if (tmpPrintString.Contains("_TOTHIDDEN2"))
            {
                int PosHIdd = tmpPrintString.IndexOf("_TOTHIDDEN2");
                int FigureLength = GeneralClass.SwilConvert.ToInt32(tmpPrintString.Substring(PosHIdd + 12, 2));
                tmpPrintString = tmpPrintString.Substring(0, PosHIdd) + TotHidden2.ToString().PadLeft(FigureLength, ' ') + tmpPrintString.Substring(PosHIdd + 14);
            }
            if (tmpPrintString.Contains("_TOTHIDDEN3"))
            {
                int PosHIdd = tmpPrintString.IndexOf("_TOTHIDDEN3");
                int FigureLength = GeneralClass.SwilConvert.ToInt32(tmpPrintString.Substring(PosHIdd + 12, 2));
                tmpPrintString = tmpPrintString.Substring(0, PosHIdd) + TotHidden3.ToString().PadLeft(FigureLength, ' ') + tmpPrintString.Substring(PosHIdd + 14);
            }
            return tmpPrintString;
        }

        /// <summary>
        /// Counts lines by stepping past each '\n'; a trailing line break adds no empty line, so
        /// "a\nb\n" and "a\nb" both give 2 and "" gives 0. A '\n' at position 0 ends the count, so
        /// text starting with a line break counts as one line.
        /// </summary>
        private int GetLineCount(string Text)
        {
            int LineCount = 0;
            int Pos = 0;
            string strText = Text;
            while (strText != "")
            {
                Pos = strText.IndexOf('\n');
                if (Pos > 0)
                {
                    strText = strText.Substring(Pos + 1);
                }
                else
                {
                    strText = "";
                }
                LineCount++;
            }
            return LineCount;
        }

        /// <summary>
        /// Hook for derived forms, called from SetFormLoadMethod before the format loads and
        /// directly by two constructors; it is empty here.
        /// </summary>
        public virtual  void  SetFormLoad()
        {            
        }

        /// <summary>
        /// Hook run at the start of MethodPreview; it is empty here.
        /// </summary>
        public virtual void SetPreview()
        {
            
        }

        /// <summary>
        /// Overridable hook whose body here is empty.
        /// </summary>
        public virtual  void OnDoubleClick()
        {   
        }

        #region report format region
        /// <summary>
        /// Builds a tabular report from dsRpt and then previews or prints it, returning at once if
        /// the report is busy. The check-list test reads the RptName field rather than the
        /// parameter. The company header comes from the RptDataset field through SetRptHeader,
        /// while the column list comes from dsRpt.Tables[2].
        /// </summary>
        public void SetReport(string RptName, DataSet dsRpt)
        {
            if (c1Report1.IsBusy)
            {
                return;
            }
            c1Report1.Clear();
            c1Report1.Font.Name = "Times New Roman";
            // reportFont is converted to single and applied as the report font size for both
            // layouts.
            c1Report1.Font.Size = GeneralClass.SwilConvert.ToSingle(reportFont);
            c1Report1.ReportName = RptName;
            if (this.RptName != "Check List")
            {
                // Detail rows come from the "RptDtl" table of the passed dataset.
                c1Report1.DataSource.Recordset = dsRpt.Tables["RptDtl"];
                C1.C1Report.Field fld;
                C1.C1Report.Layout lo = c1Report1.Layout; //get handle to report layout
                if (rptOrientation == "Landscape")
                {
                    lo.Orientation = C1.C1Report.OrientationEnum.Landscape;
                }
                if (rptOrientation == "Portrait")
                {
                    lo.Orientation = C1.C1Report.OrientationEnum.Portrait;
                }
                C1.C1Report.Section sec = c1Report1.Sections[SectionTypeEnum.Header];
                SetRptHeader(RptDataset);
                // Landscape uses a 15840-wide layout with 13000-wide header fields. The four
                // company lines and the title sit at 0, 400, 800, 1200 and 1300, each 1440 tall
                // and bottom-centred, and a rule is drawn at 3000.
                if (rptOrientation == "Landscape")
                {
                    lo.Width = 15840;
                    lo.MarginLeft = 150;
                    sec.Height = 200;
                    sec.Visible = true;
                    fld = sec.Fields.Add("HdrField1", H1, 0, 0, 13000, 1440);
                    fld.Font.Size = 16;
                    fld.Font.Bold = true;
                    fld.ForeColor = Color.Black;
                    fld.Align = FieldAlignEnum.CenterBottom;
                    fld = sec.Fields.Add("HdrField2", H2, 0, 400, 13000, 1440);
                    fld.Font.Size = 14;
                    fld.Font.Bold = true;
                    fld.ForeColor = Color.Black;
                    fld.Align = FieldAlignEnum.CenterBottom;
                    fld = sec.Fields.Add("HdrField3", H3, 0, 800, 13000, 1440);
                    fld.Font.Size = 14;
                    fld.Font.Bold = true;
                    fld.ForeColor = Color.Black;
                    fld.Align = FieldAlignEnum.CenterBottom;
                    fld = sec.Fields.Add("HdrField4", H4, 0, 1200, 13000, 1440);
                    fld.Font.Size = 14;
                    fld.Font.Bold = true;
                    fld.ForeColor = Color.Black;
                    fld.Align = FieldAlignEnum.CenterBottom;
                    fld = sec.Fields.Add("FldTitle", RptName, 0, 1300, 13000, 1440);
                    fld.Font.Size = 16;
                    fld.Align = FieldAlignEnum.CenterBottom;
                    fld.Font.Bold = true;
                    fld.ForeColor = Color.Black;
                    // The rule uses the layout width set just above, so it spans the page width of
                    // the chosen orientation.
                    fld = sec.Fields.Add("FldLine", "", 0, 3000, c1Report1.Layout.Width, 20);
                    fld.LineSlant = C1.C1Report.LineSlantEnum.Forward;
                    fld.BorderStyle = C1.C1Report.BorderStyleEnum.Solid;
                    fld.BorderColor = Color.FromArgb(100, 100, 100);
                }
                // Portrait uses an 11520-wide layout and 10000-wide header fields, placed
                // otherwise as in landscape.
                if (rptOrientation == "Portrait")
                {
                    lo.Width = 11520;
                    sec.Height = 500;
                    sec.Visible = true;
                    fld = sec.Fields.Add("HdrField1", H1, 0, 0, 10000, 1440);
                    fld.Font.Size = 16;
                    fld.Font.Bold = true;
                    fld.ForeColor = Color.Black;
                    fld.Align = FieldAlignEnum.CenterBottom;
                    fld = sec.Fields.Add("HdrField2", H2, 0, 400, 10000, 1440);
                    fld.Font.Size = 14;
                    fld.Font.Bold = true;
                    fld.ForeColor = Color.Black;
                    fld.Align = FieldAlignEnum.CenterBottom;
                    fld = sec.Fields.Add("HdrField3", H3, 0, 800, 10000, 1440);
                    fld.Font.Size = 14;
                    fld.Font.Bold = true;
                    fld.ForeColor = Color.Black;
                    fld.Align = FieldAlignEnum.CenterBottom;
                    fld = sec.Fields.Add("HdrField4", H4, 0, 1200, 10000, 1440);
                    fld.Font.Size = 14;
                    fld.Font.Bold = true;
                    fld.ForeColor = Color.Black;
                    fld.Align = FieldAlignEnum.CenterBottom;
                    fld = sec.Fields.Add("FldTitle", RptName, 0, 1300, 10000, 1440);
                    fld.Font.Size = 16;
                    fld.Font.Bold = true;
                    fld.ForeColor = Color.Black;
                    fld.Align = FieldAlignEnum.CenterBottom;
                    fld = sec.Fields.Add("FldLine", "", 0, 3000, c1Report1.Layout.Width, 20);
                    fld.LineSlant = C1.C1Report.LineSlantEnum.Forward;
                    fld.BorderStyle = C1.C1Report.BorderStyleEnum.Solid;
                    fld.BorderColor = Color.FromArgb(100, 100, 100);
                    fld.Align = FieldAlignEnum.CenterBottom;
                }
                // The page header is 350 high and holds one caption per visible column plus a rule
                // at 400.
                sec = c1Report1.Sections[SectionTypeEnum.PageHeader];
                sec.Height = 350;
                sec.Visible = true;
                c1Report1.Font.Bold = true;
                long Width = 0;
                // Each visible row of Tables[2] becomes a caption cell. x advances by FieldWidth,
                // and by 100 more after a right-aligned column, so widths 2000 (Left), 1500
                // (Right) and 1000 place cells at 0, 2000 and 3600.
                for (int i = 0; i < dsRpt.Tables[2].Rows.Count; i++)
                {
                    if (GeneralClass.SwilConvert.ToBoolean(dsRpt.Tables[2].Rows[i]["Visible"]))
                    {
                        string s = dsRpt.Tables[2].Rows[i]["Caption"].ToString();
                        fld = sec.Fields.Add(s, dsRpt.Tables[2].Rows[i]["Caption"].ToString(), Width, 20, GeneralClass.SwilConvert.ToInt64(dsRpt.Tables[2].Rows[i]["FieldWidth"]), 300);
                        Width += GeneralClass.SwilConvert.ToInt64(dsRpt.Tables[2].Rows[i]["FieldWidth"]);
                        if (dsRpt.Tables[2].Rows[i]["Alignment"].ToString() == "Left")
                        {
                            fld.Align = FieldAlignEnum.LeftBottom;
                        }
                        if (dsRpt.Tables[2].Rows[i]["Alignment"].ToString() == "Right")
                        {
                            fld.Align = FieldAlignEnum.RightBottom;
                            Width += 100;
                        }
                        fld.CanGrow = true;
                        fld.WordWrap = true;
                    }
                }
                fld = sec.Fields.Add("FldLine", "", 0, 400, c1Report1.Layout.Width, 20);
                fld.LineSlant = C1.C1Report.LineSlantEnum.Forward;
                fld.BorderStyle = C1.C1Report.BorderStyleEnum.Solid;
                fld.BorderColor = Color.FromArgb(100, 100, 100);
                sec = c1Report1.Sections[SectionTypeEnum.Detail];
                sec.Height = 240;
                sec.Visible = true;
                Width = 0;
                // Detail cells repeat the same x positions, so values line up under their
                // captions. Each cell is named "[Caption]" and its text is "[FieldName]" marked as
                // calculated, so the report evaluates it against the current row.
                for (int j = 0; j < dsRpt.Tables[2].Rows.Count; j++)
                {
                    if (GeneralClass.SwilConvert.ToBoolean(dsRpt.Tables[2].Rows[j]["Visible"]))
                    {
                        fld = sec.Fields.Add("[" + dsRpt.Tables[2].Rows[j]["Caption"].ToString() + "]", "[" + dsRpt.Tables[2].Rows[j]["FieldName"].ToString() + "]", Width, 0, GeneralClass.SwilConvert.ToInt64(dsRpt.Tables[2].Rows[j]["FieldWidth"]), 300);
                        Width += GeneralClass.SwilConvert.ToInt64(dsRpt.Tables[2].Rows[j]["FieldWidth"]);
                        if (dsRpt.Tables[2].Rows[j]["Alignment"].ToString() == "Left")
                        {
                            fld.Align = FieldAlignEnum.LeftBottom;
                        }
                        if (dsRpt.Tables[2].Rows[j]["Alignment"].ToString() == "Right")
                        {
                            fld.Align = FieldAlignEnum.RightBottom;
                            Width += 100;
                        }
                        fld.CanGrow = true;
                        fld.Calculated = true;
                        fld.Font.Size = 9;
                    }
                }
            }
            else
            {
                SetCheckListRpt(RptName, dsRpt);
            }
            // Output happens here, so the dataset constructor previews or prints during
            // construction. A failed print falls back to the preview control and then to the
            // "PrnNtPossi" message.
            if (IsPreview)
            {
                c1PrintPreviewControl1.Document = c1Report1.Document;
                c1PrintPreviewControl1.Show();
            }
            else
            {
                try
                {
                    c1Report1.Document.Print();
                }
                catch
                {
                    try
                    {
                        c1PrintPreviewControl1.Document = c1Report1.Document;
                        c1PrintPreviewControl1.Show();
                    }
                    catch
                    {
                        SystemClass.GlobalError.Show("PrnNtPossi");
                    }
                }
            }
        }

        /// <summary>
        /// Lays out one block per table in dsRpt: a bold centred table name, a rule, a subreport
        /// field bound to that table and a closing rule. Column captions, widths and visibility
        /// come from each DataColumn's ExtendedProperties "Caption", "Width" and "Visible". Any
        /// exception ends the layout at that point without a message.
        /// </summary>
        public void SetCheckListRpt(string RptName, DataSet dsRpt)
        {
            C1.C1Report.Field fld;
            int HeightCount = 0;
            if (c1Report1.IsBusy)
            {
                return;
            }
            // Clears the report and sets the font itself, without relying on SetReport having done
            // so.
            c1Report1.Clear();
            c1Report1.Font.Name = "Times New Roman";
            c1Report1.Font.Size = GeneralClass.SwilConvert.ToSingle(reportFont);
            c1Report1.ReportName = RptName;
            C1.C1Report.Layout lo = c1Report1.Layout; //get handle to report layout
            if (rptOrientation == "Portrait")
            {
                lo.Orientation = C1.C1Report.OrientationEnum.Portrait;
            }
            // SetRptHeader takes its "Check List" branch here, so the company lines come from the
            // service rather than from a dataset.
            C1.C1Report.Section sec = c1Report1.Sections[SectionTypeEnum.Header];
            SetRptHeader(RptDataset);
            sec.Height = 400;
            // Header fields are added only for portrait; other orientations get an empty 400-high
            // header section.
            if (rptOrientation == "Portrait")
            {
                lo.Width = 11520;
                lo.MarginTop = 720;
                lo.MarginLeft = 720;
                sec.Visible = true;
                fld = sec.Fields.Add("HdrField1", H1.Trim(), 0, 0, 10000, 270);
                fld.Font.Size = 14;
                fld.Font.Bold = true;
                fld.ForeColor = Color.Black;
                fld.Align = FieldAlignEnum.CenterBottom;
                fld = sec.Fields.Add("HdrField2", H2.Trim(), 0, 400, 10000, 270);
                fld.Font.Size = 14;
                fld.Font.Bold = true;
                fld.ForeColor = Color.Black;
                fld.Align = FieldAlignEnum.CenterBottom;
                fld = sec.Fields.Add("HdrField3", H3.Trim(), 0, 800, 10000, 270);
                fld.Font.Size = 14;
                fld.Font.Bold = true;
                fld.ForeColor = Color.Black;
                fld.Align = FieldAlignEnum.CenterBottom;
                fld = sec.Fields.Add("HdrField4", H4.Trim(), 0, 1200, 10000, 270);
                fld.Font.Size = 14;
                fld.Font.Bold = true;
                fld.ForeColor = Color.Black;
                fld.Align = FieldAlignEnum.CenterBottom;
                fld = sec.Fields.Add("FldTitle", RptName.Trim(), 0, 1300, 10000, 270);
                fld.Font.Size = 14;
                fld.Font.Bold = true;
                fld.ForeColor = Color.Black;
                fld.Align = FieldAlignEnum.CenterBottom;
                fld = sec.Fields.Add("FldLine", "", 0, 2000, c1Report1.Layout.Width, 20);
                fld.LineSlant = C1.C1Report.LineSlantEnum.Forward;
                fld.BorderStyle = C1.C1Report.BorderStyleEnum.Solid;
                fld.BorderColor = Color.FromArgb(100, 100, 100);
                fld.Align = FieldAlignEnum.CenterBottom;
            }

            sec = c1Report1.Sections[SectionTypeEnum.PageHeader];
            // The page header is hidden, and captions live in each subreport's group header
            // instead.
            sec.Height = 0;
            sec.Visible = false;
            sec = c1Report1.Sections[SectionTypeEnum.Detail];
            // Each table advances HeightCount by 270 + 270 + 270 + 10 = 820, so a detail height of
            // table count times 820 fits every block.
            sec.Height = dsRpt.Tables.Count * 820;
            sec.Visible = true;
            try
            {
                for (int cx = 0; cx < dsRpt.Tables.Count; cx++)
                {
                    // The label field is named after the table plus "lbl", keeping it apart from
                    // the subreport field that takes the bare table name and is looked up by it
                    // below.
                    fld = sec.Fields.Add(dsRpt.Tables[cx].TableName.ToString() + "lbl", dsRpt.Tables[cx].TableName.ToString(), 0, HeightCount, lo.Width, 270);
                    fld.Font.Size = 14;
                    fld.Font.Bold = true;
                    fld.ForeColor = Color.Black;
                    fld.Align = FieldAlignEnum.CenterBottom;
                    HeightCount = HeightCount + 270;
                    fld = sec.Fields.Add("FldLine", "", 0, HeightCount, c1Report1.Layout.Width, 20);
                    fld.LineSlant = C1.C1Report.LineSlantEnum.Forward;
                    fld.BorderStyle = C1.C1Report.BorderStyleEnum.Solid;
                    fld.BorderColor = Color.FromArgb(100, 100, 100);
                    fld.Align = FieldAlignEnum.CenterBottom;
                    HeightCount = HeightCount + 270;
                    fld = sec.Fields.Add(dsRpt.Tables[cx].TableName.ToString(), dsRpt.Tables[cx].TableName.ToString(), 0, HeightCount, lo.Width, 270);
                    fld.Calculated = true;
                    fld.CanGrow = true;
                    fld.Height = 270;
                    C1.C1Report.C1Report subReport = new C1.C1Report.C1Report();
                    subReport.ReportName = dsRpt.Tables[cx].TableName.ToString();
                    fld.Subreport = subReport;
                    // A group with an empty expression gives the subreport a GroupHeader1 for the
                    // column captions and a GroupFooter1 for totals. Repeat is set so the captions
                    // recur.
                    subReport.Groups.Add("", "", SortEnum.Ascending);
                    C1.C1Report.Section secSub;
                    C1.C1Report.Layout loSub; //get handle to report layout
                    secSub = subReport.Sections[SectionTypeEnum.GroupHeader1];
                    loSub = subReport.Layout;
                    loSub.Width = lo.Width;
                    secSub.Repeat = true;

                    secSub.Visible = true;

                    long HeadW = 0;
                    secSub.Height = 330;
                    // Visible columns are placed left to right. The stored Width is multiplied by
                    // 20, so a width of 100 takes 2000 and the next column starts there.
                    for (int cy = 0; cy < dsRpt.Tables[cx].Columns.Count; cy++)
                    {
                        if (GeneralClass.SwilConvert.ToBoolean(dsRpt.Tables[cx].Columns[cy].ExtendedProperties["Visible"]))
                        {
                            fld = subReport.Sections[SectionTypeEnum.GroupHeader1].Fields.Add(GeneralClass.SwilConvert.ToString(dsRpt.Tables[cx].Columns[cy].ExtendedProperties["Caption"]), GeneralClass.SwilConvert.ToString(dsRpt.Tables[cx].Columns[cy].ExtendedProperties["Caption"]), HeadW, 20, (GeneralClass.SwilConvert.ToInt64(dsRpt.Tables[cx].Columns[cy].ExtendedProperties["Width"]) * 20), 300);
                            fld.CanGrow = true;
                            fld.WordWrap = true;
                            fld.Font.Bold = true;

                            C1.C1Report.Section c1rSecDtl;
                            c1rSecDtl = subReport.Sections[SectionTypeEnum.Detail];
                            c1rSecDtl.Height = 200;
                            c1rSecDtl.Visible = true;
                            C1.C1Report.Field fld1;
                            fld1 = c1rSecDtl.Fields.Add(dsRpt.Tables[cx].Columns[cy].ToString(), dsRpt.Tables[cx].Columns[cy].ToString(), HeadW, 20, (GeneralClass.SwilConvert.ToInt64(dsRpt.Tables[cx].Columns[cy].ExtendedProperties["Width"]) * 20), 300);
                            fld1.CanGrow = true;
                            fld1.WordWrap = true;
                            fld1.Calculated = true;
                            fld1.Font.Size = 9;
                            
                            // Columns whose name, with spaces turned to underscores and
                            // upper-cased, contains "AMT" are right-aligned and get a Sum field in
                            // the group footer; "Net Amt" becomes "NET_AMT" and qualifies. Other
                            // columns are left-aligned and get no total.
                            if (GeneralClass.SwilConvert.ToString(dsRpt.Tables[cx].Columns[cy].ToString().Replace(' ', '_')).ToUpper().Contains("AMT"))
                            {
                                C1.C1Report.Section c1rSecFoot;
                                c1rSecFoot = subReport.Sections[SectionTypeEnum.GroupFooter1];
                                c1rSecFoot.Repeat = true;
                                c1rSecFoot.Height = 330;
                                c1rSecFoot.Visible = true;

                                C1.C1Report.Field fldLine1;
                                // A rule 50 high is placed at the top of the footer, above the
                                // totals.
                                fldLine1 = c1rSecFoot.Fields.Add("FldLine", "", 0, 0, c1Report1.Layout.Width, 50);
                                fldLine1.LineSlant = C1.C1Report.LineSlantEnum.Forward;
                                fldLine1.BorderStyle = C1.C1Report.BorderStyleEnum.Solid;
                                fldLine1.BorderColor = Color.FromArgb(100, 100, 100);


                                C1.C1Report.Field fld2;
                                // The footer field is a calculated Sum over the column, so it
                                // totals that column across the subreport's rows.
                                fld2 = c1rSecFoot.Fields.Add(dsRpt.Tables[cx].Columns[cy].ToString(), "Sum(" + dsRpt.Tables[cx].Columns[cy].ToString() + ")", HeadW, 40, (GeneralClass.SwilConvert.ToInt64(dsRpt.Tables[cx].Columns[cy].ExtendedProperties["Width"]) * 20), 300);
                                fld2.CanGrow = true;
                                fld2.WordWrap = true;
                                fld2.Calculated = true;
                                fld2.Font.Size = 9;
                                fld2.Font.Bold = true;

                                fld.Align = FieldAlignEnum.RightBottom;
                                fld1.Align = FieldAlignEnum.RightBottom;
                                fld2.Align = FieldAlignEnum.RightBottom;
                            }
                            else
                            {
                                fld.Align = FieldAlignEnum.LeftBottom;
                                fld1.Align = FieldAlignEnum.LeftBottom;
                            }
                            HeadW = HeadW + (GeneralClass.SwilConvert.ToInt64(dsRpt.Tables[cx].Columns[cy].ExtendedProperties["Width"]) * 20);
                        }
                    }
                    HeightCount = HeightCount + 270;
                    // The subreport field's own text is cleared and its data source is set to the
                    // table, finding the field by the table name it was added under.
                    c1Report1.Sections.Detail.Fields[dsRpt.Tables[cx].TableName.ToString()].Text = "";
                    c1Report1.Sections.Detail.Fields[dsRpt.Tables[cx].TableName.ToString()].Subreport.DataSource.Recordset = dsRpt.Tables[cx];
                    fld = sec.Fields.Add("FldLine", "", 0, HeightCount, c1Report1.Layout.Width, 20);
                    fld.LineSlant = C1.C1Report.LineSlantEnum.Forward;
                    fld.BorderStyle = C1.C1Report.BorderStyleEnum.Solid;
                    fld.BorderColor = Color.FromArgb(100, 100, 100);
                    HeightCount = HeightCount + 10;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Fills H1 to H4 from a header row. H1 is the company name, and H2 is the address with ",
        /// station" added when an address exists and "-pincode" when a pin code exists. H3 holds
        /// the phone numbers and H4 the e-mail. The source is the "RptHeader" table of the given
        /// dataset, or the service header when the RptName field is "Check List", and either way
        /// row 0 must exist.
        /// </summary>
        public void SetRptHeader(DataSet RptDataset)
        {
            if (RptName != "Check List")
            {
                H1 = RptDataset.Tables["RptHeader"].Rows[0]["CompanyName"].ToString().Trim();
                H2 = RptDataset.Tables["RptHeader"].Rows[0]["CompanyAdd"].ToString().Trim();
                if (RptDataset.Tables["RptHeader"].Rows[0]["CompanyAdd"].ToString() != "")
                {
                    H2 = H2 + "," + RptDataset.Tables["RptHeader"].Rows[0]["Station"].ToString().Trim();
                }
                if (RptDataset.Tables["RptHeader"].Rows[0]["PinCode"].ToString() != "")
                {
                    H2 = H2 + "-" + RptDataset.Tables["RptHeader"].Rows[0]["PinCode"].ToString().Trim();
                }
                // H3 joins whichever of the three contacts are non-empty after "ph-", separated by
                // commas. With Contact1 empty and the others "111" and "222" it reads
                // "ph-111,222", and with all three empty it is empty.
                if (RptDataset.Tables["RptHeader"].Rows[0]["Contact1"].ToString() == "" && RptDataset.Tables["RptHeader"].Rows[0]["Contact2"].ToString() == "" && RptDataset.Tables["RptHeader"].Rows[0]["Contact3"].ToString() == "")
                {
                    H3 = "";
                }
                else if (RptDataset.Tables["RptHeader"].Rows[0]["Contact1"].ToString() == "" && RptDataset.Tables["RptHeader"].Rows[0]["Contact2"].ToString() == "")
                {
                    H3 = "ph-" + RptDataset.Tables["RptHeader"].Rows[0]["Contact3"].ToString().Trim();
                }
                else if (RptDataset.Tables["RptHeader"].Rows[0]["Contact2"].ToString() == "" && RptDataset.Tables["RptHeader"].Rows[0]["Contact3"].ToString() == "")
                {
                    H3 = "ph-" + RptDataset.Tables["RptHeader"].Rows[0]["Contact1"].ToString().Trim();
                }
                else if (RptDataset.Tables["RptHeader"].Rows[0]["Contact1"].ToString() == "" && RptDataset.Tables["RptHeader"].Rows[0]["Contact3"].ToString() == "")
                {
                    H3 = "ph-" + RptDataset.Tables["RptHeader"].Rows[0]["Contact2"].ToString().Trim();
                }
                else if (RptDataset.Tables["RptHeader"].Rows[0]["Contact1"].ToString() == "")
                {
                    H3 = "ph-" + RptDataset.Tables["RptHeader"].Rows[0]["Contact2"].ToString().Trim() + "," + RptDataset.Tables["RptHeader"].Rows[0]["Contact3"].ToString().Trim();
                }
                else if (RptDataset.Tables["RptHeader"].Rows[0]["Contact2"].ToString() == "")
                {
                    H3 = "ph-" + RptDataset.Tables["RptHeader"].Rows[0]["Contact1"].ToString() + "," + RptDataset.Tables["RptHeader"].Rows[0]["Contact3"].ToString().Trim();
                }
                else if (RptDataset.Tables["RptHeader"].Rows[0]["Contact3"].ToString() == "")
                {
                    H3 = "ph-" + RptDataset.Tables["RptHeader"].Rows[0]["Contact1"].ToString() + "," + RptDataset.Tables["RptHeader"].Rows[0]["Contact2"].ToString().Trim();
                }
                else if (RptDataset.Tables["RptHeader"].Rows[0]["Contact1"].ToString() != "" && RptDataset.Tables["RptHeader"].Rows[0]["Contact2"].ToString() != "" && RptDataset.Tables["RptHeader"].Rows[0]["Contact3"].ToString() != "")
                {
                    H3 = "ph-" + RptDataset.Tables["RptHeader"].Rows[0]["Contact1"].ToString() + "," + RptDataset.Tables["RptHeader"].Rows[0]["Contact2"].ToString() + "," + RptDataset.Tables["RptHeader"].Rows[0]["Contact3"].ToString().Trim();
                }
                H4 = RptDataset.Tables["RptHeader"].Rows[0]["Email"].ToString().Trim();
            }
            else
            {
                // For the check list the header row is fetched from the service, and the dataset
                // argument is not read.
                DataSet dsReports = objwsGeneral.wsGetReportsHeader();
                H1 = dsReports.Tables[0].Rows[0]["CompanyName"].ToString();
                H2 = dsReports.Tables[0].Rows[0]["CompanyAdd"].ToString();
                if (dsReports.Tables[0].Rows[0]["CompanyAdd"].ToString() != "")
                {
                    H2 = H2 + "," + dsReports.Tables[0].Rows[0]["Station"].ToString().Trim();
                }
                if (dsReports.Tables[0].Rows[0]["PinCode"].ToString() != "")
                {
                    H2 = H2 + "-" + dsReports.Tables[0].Rows[0]["PinCode"].ToString().Trim();
                }
                if (dsReports.Tables[0].Rows[0]["Contact1"].ToString() == "" && dsReports.Tables[0].Rows[0]["Contact2"].ToString() == "" && dsReports.Tables[0].Rows[0]["Contact3"].ToString() == "")
                {
                    H3 = "";
                }
                else if (dsReports.Tables[0].Rows[0]["Contact1"].ToString() == "" && dsReports.Tables[0].Rows[0]["Contact2"].ToString() == "")
                {
                    H3 = "ph-" + dsReports.Tables[0].Rows[0]["Contact3"].ToString().Trim();
                }
                else if (dsReports.Tables[0].Rows[0]["Contact2"].ToString() == "" && dsReports.Tables[0].Rows[0]["Contact3"].ToString() == "")
                {
                    H3 = "ph-" + dsReports.Tables[0].Rows[0]["Contact1"].ToString().Trim();
                }
                else if (dsReports.Tables[0].Rows[0]["Contact1"].ToString() == "" && dsReports.Tables[0].Rows[0]["Contact3"].ToString() == "")
                {
                    H3 = "ph-" + dsReports.Tables[0].Rows[0]["Contact2"].ToString().Trim();
                }
                else if (dsReports.Tables[0].Rows[0]["Contact1"].ToString() == "")
                {
                    H3 = "ph-" + dsReports.Tables[0].Rows[0]["Contact2"].ToString().Trim() + "," + dsReports.Tables[0].Rows[0]["Contact3"].ToString().Trim();
                }
                else if (dsReports.Tables[0].Rows[0]["Contact2"].ToString() == "")
                {
                    H3 = "ph-" + dsReports.Tables[0].Rows[0]["Contact1"].ToString() + "," + dsReports.Tables[0].Rows[0]["Contact3"].ToString().Trim();
                }
                else if (dsReports.Tables[0].Rows[0]["Contact3"].ToString() == "")
                {
                    H3 = "ph-" + dsReports.Tables[0].Rows[0]["Contact1"].ToString().Trim() + "," + dsReports.Tables[0].Rows[0]["Contact2"].ToString().Trim();
                }
                else if (dsReports.Tables[0].Rows[0]["Contact1"].ToString() != "" && dsReports.Tables[0].Rows[0]["Contact2"].ToString() != "" && dsReports.Tables[0].Rows[0]["Contact3"].ToString() != "")
                {
                    H3 = "ph-" + dsReports.Tables[0].Rows[0]["Contact1"].ToString().Trim() + "," + dsReports.Tables[0].Rows[0]["Contact2"].ToString() + "," + dsReports.Tables[0].Rows[0]["Contact3"].ToString().Trim();
                }
                H4 = dsReports.Tables[0].Rows[0]["Email"].ToString().Trim();
            }
        }
        #endregion
    }
}
