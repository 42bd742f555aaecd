/*
 * Sends data to a printer or preview window by three routes: printing a C1TrueDBGrid, printing an
 * OLAP page, and printing a transaction through a Report. The grid and OLAP routes style the
 * control's print settings and add a company page header built by HeaderSetting. The grid route
 * also swaps in a print layout and restores the screen layout afterwards. The report route gets a
 * DataSet from the transaction service or from the caller and binds its tables to the main report
 * and to subreport fields found by reserved names such as __Hdr or __Dtl. It then fills
 * amount-in-words fields, may write a line to a serial pole display, and prints or previews. The
 * static Prefix field is the class's only field and so its only state kept between calls.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Windows.Forms;
using C1.C1Report;
using C1.Win.C1TrueDBGrid;

using C1.Win.Olap;
using GeneralClass;
using wsTrekkerWinServices;
using SystemClass;

namespace Dravevo.Base
{
    public static class PrintData
    {
        /// <summary>
        /// Uses the owning form's Name as the layout key. FindForm returns null for a grid that is
        /// not on a form, and that would throw here, outside the try block of the five-argument
        /// overload.
        /// </summary>
        public static void Print(C1.Win.C1TrueDBGrid.C1TrueDBGrid dg, string Header, string Caption, bool PrintHeader)
        {
            Print(dg, Header, Caption, PrintHeader, dg.FindForm().Name);
        }
        /// <summary>
        /// Prints the grid with a print-only layout saved under "Print" + FormName, then reloads
        /// the FormName layout so the on-screen grid ends as it started. Any exception shows the
        /// printer message and is logged. This includes a failed cast of dg to
        /// ZenroLor.BrironexTrueDbGridNew. If the exception comes before the last step, the screen
        /// layout is not reloaded.
        /// </summary>
        public static void Print(C1.Win.C1TrueDBGrid.C1TrueDBGrid dg, string Header, string Caption, bool PrintHeader, string FormName)
        {
            try
            {
                string strHeader = "";
                // HeaderSetting returns an empty string when PrintHeader is false, so the printed
                // page header is then blank.
                strHeader = HeaderSetting(Header, PrintHeader);
                pagesetting(dg, strHeader, Caption);
                
                dg.HeadingStyle.WrapText = true;
                // The split caption is set only for the printed copy; it is cleared to "" right
                // after Print so the screen grid shows no caption.
                dg.Splits[0].Caption = Caption;
                dg.Splits[0].CaptionHeight = 31;
                // Loading the print layout must come after the caption and styles are set, and
                // before Print, for the printed output to use it.
                UIGeneral.LoadLayout((ZenroLor.BrironexTrueDbGridNew)dg, "Print" + FormName);
                dg.PrintInfo.Print();
                dg.Splits[0].Caption = "";
                UIGeneral.LoadLayout((ZenroLor.BrironexTrueDbGridNew)dg, FormName);                
            }
            catch (Exception ex)
            {
                GlobalError.Show("PrnInstled", "Printing", MessageBoxButtons.OK);
                GlobalError.ErrorHandling("NtValid", ex, false, ex.Message, "PrintData_PrintData");
            }

        }

        public static void PrintPreview(C1.Win.C1TrueDBGrid.C1TrueDBGrid dg, string Header, string Caption, bool PrintHeader)
        {
            PrintPreview(dg, Header, Caption, PrintHeader, dg.FindForm().Name);
        }
        /// <summary>
        /// Preview version of Print. It sets page breaks between rows for the preview and sets them
        /// back to None afterwards. Unlike Print, it does not write the split caption; the caption
        /// reaches only the preview window title through pagesetting.
        /// </summary>
        public static void PrintPreview(C1.Win.C1TrueDBGrid.C1TrueDBGrid dg, string Header, string Caption, bool PrintHeader, string FormName)
        {
            try
            {
                string strHeader = "";
                strHeader = HeaderSetting(Header, PrintHeader);
                pagesetting(dg, strHeader, Caption);
                dg.PrintInfo.PageBreak = C1.Win.C1TrueDBGrid.PrintInfo.PageBreaksEnum.Rows;
                dg.HeadingStyle.WrapText = true;
                UIGeneral.LoadLayout((ZenroLor.BrironexTrueDbGridNew)dg, "Print" + FormName);
                dg.PrintInfo.PrintPreview();
                dg.PrintInfo.PageBreak = C1.Win.C1TrueDBGrid.PrintInfo.PageBreaksEnum.None;
                UIGeneral.LoadLayout((ZenroLor.BrironexTrueDbGridNew)dg, FormName);
            }
            catch (Exception ex)
            {
                GlobalError.Show("PrnInstled", "Printing", MessageBoxButtons.OK);
                GlobalError.ErrorHandling("NtValid", ex, false, ex.Message, "PrintData_PrintPreviewData");
            }
        }

        /// <summary>
        /// Applies the shared page styling for grid printing: a bold centred company header, a date
        /// and page-number footer, no grid colours or lines, and fixed margins. It also sets the
        /// bottom margin from the paper and grid heights and sets the size and zoom of the preview
        /// window. Both Print and PrintPreview call it before loading the print layout.
        /// </summary>
        public static void pagesetting(C1.Win.C1TrueDBGrid.C1TrueDBGrid dg, string strHeader, string Caption)
        {
            // A PageSettings object must exist because the margin assignments below write through
            // it.
            if (dg.PrintInfo.PageSettings == null)
            {
                dg.PrintInfo.PageSettings = new System.Drawing.Printing.PageSettings();
            }
            dg.PrintInfo.PageHeaderStyle.Font = new Font("Times New Roman", 12, FontStyle.Bold);
            dg.PrintInfo.PageHeader = strHeader;
            dg.PrintInfo.PageHeaderStyle.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;

            dg.PrintInfo.PageHeaderHeight = 150;

            dg.PrintInfo.UseGridColors = false;
            // With PrintEmptyGrid off, an empty grid produces no rows. The RowCount check below
            // only warns the user and does not stop the caller from printing.
            dg.PrintInfo.PrintEmptyGrid = false;
            dg.PrintInfo.FillAreaWidth = C1.Win.C1TrueDBGrid.PrintInfo.FillEmptyEnum.Column;
            dg.PrintInfo.GridLines = C1.Win.C1TrueDBGrid.PrintInfo.GridLinesEnum.None;

            if (dg.RowCount < 1)
            {
                GlobalError.Show("GridEmpty", "Printing", MessageBoxButtons.OK);
            }

            dg.PrintInfo.PageFooterStyle.Font = new Font("Times New Roman", 12, FontStyle.Bold);
            // The date is entry 10 of the current culture's list of standard date formats, so its
            // look depends on the machine culture. \p in the grid's page footer is replaced with
            // the page number when printing.
            dg.PrintInfo.PageFooter = "Date: " + System.DateTime.Now.GetDateTimeFormats()[10].ToString() + "                                                                                           Page no. :  \\p";
            // PageSettings margins are in hundredths of an inch, so 50 gives a half-inch left,
            // right and top margin.
            dg.PrintInfo.PageSettings.Margins.Left = 50;
            dg.PrintInfo.PageSettings.Margins.Right = 50;

            dg.PrintInfo.PageSettings.Margins.Top = 50;
            int bmarg = 40;
            try
            {
                // Bottom margin = paper height minus (header height + grid height + grid caption
                // height + 500). For example, paper height 1100, header 150, grid 300 and caption
                // 20 give 1100 − 970 = 130. That is above 50, so 130 is used. Any result of 50 or
                // less falls back to 40.
                bmarg = dg.PrintInfo.PageSettings.PaperSize.Height - (dg.PrintInfo.PageHeaderHeight + dg.Height + dg.CaptionHeight + 500);
                if (bmarg > 50)
                {
                    dg.PrintInfo.PageSettings.Margins.Bottom = bmarg;
                }
                else
                {
                    dg.PrintInfo.PageSettings.Margins.Bottom = 40;
                }
            }
            catch
            {
                // When the paper size cannot be read or the margin assignment throws, the bottom
                // margin falls back to 40.
                dg.PrintInfo.PageSettings.Margins.Bottom = 40;
            }

            dg.PreviewInfo.Caption = Caption;
            dg.PreviewInfo.ZoomFactor = 100;
            // Fixes the preview window at 785 by 514 at 100% zoom, titled with the caption passed
            // in.
            dg.PreviewInfo.Size = new System.Drawing.Size(785, 514);
            dg.HeadingStyle.Font = new Font("Times New Roman", 8, FontStyle.Bold);
        }

        /// <summary>
        /// Wraps the OLAP page in a C1OlapPrintDocument, applies the header, footer and margins,
        /// and sends it straight to the printer. Failures show the printer message and are logged.
        /// </summary>
        public static void Print(C1.Win.Olap.C1OlapPage OlapRpt, string Header, string Footer, string Caption, bool PrintHeader)
        {
            try
            {
                C1.Win.Olap.C1OlapPrintDocument objPrint = new C1OlapPrintDocument(OlapRpt);

                SetPrintDocument(objPrint, Header, Footer, Caption, PrintHeader);

                objPrint.Print();
            }
            catch (Exception ex)
            {
                GlobalError.Show("PrnInstled", "Printing", MessageBoxButtons.OK);
                GlobalError.ErrorHandling("NtValid", ex, false, ex.Message, "PrintData_PrintData");
            }

        }

        public static void PrintPreview(C1.Win.Olap.C1OlapPage OlapRpt, string Header, string Footer, string Caption, bool PrintHeader)
        {
            try
            {
                C1.Win.Olap.C1OlapPrintDocument objPrint = new C1OlapPrintDocument(OlapRpt);
                // The dialog is given the document before SetPrintDocument runs. Both refer to the
                // same object, so the settings applied next still show in the preview.
                C1.Win.Olap.C1OlapPrintPreviewDialog dlg = new C1OlapPrintPreviewDialog();

                dlg.Document = objPrint; dlg.Text = Caption;

                SetPrintDocument(objPrint, Header, Footer, Caption, PrintHeader);

                dlg.ShowDialog();
            }
            catch (Exception ex)
            {
                GlobalError.Show("PrnInstled", "Printing", MessageBoxButtons.OK);
                GlobalError.ErrorHandling("NtValid", ex, false, ex.Message, "PrintData_PrintData");
            }
        }

        /// <summary>
        /// Shared OLAP print setup. It puts the company header built by HeaderSetting above the
        /// page and uses the caption as the document name. The caller's footer text is followed by
        /// the date and a page number. The margins are fixed, with a taller top and bottom than the
        /// grid route.
        /// </summary>
        private static void SetPrintDocument(C1.Win.Olap.C1OlapPrintDocument objPrint, string Header, string Footer, string Caption, bool PrintHeader)
        {
            string strHeader = HeaderSetting(Header, PrintHeader);

            objPrint.DocumentName = Caption;
            objPrint.HeaderText = strHeader;
            objPrint.HeaderFont = new Font("Times New Roman", 12, FontStyle.Bold);

            objPrint.FooterFont = new Font("Times New Roman", 12, FontStyle.Bold);
            // Footer is placed directly before "Date:" with no separator. &[Page] is the OLAP
            // document's page-number token, and the date uses the same culture-dependent format
            // entry as the grid footer.
            objPrint.FooterText = Footer + "Date: " + System.DateTime.Now.GetDateTimeFormats()[10].ToString() + "      Page No. &[Page]";

            objPrint.HeaderSeparator = false;
            objPrint.DefaultPageSettings.Margins.Left = 50;
            objPrint.DefaultPageSettings.Margins.Right = 50;

            // Margins are in hundredths of an inch: 1.75 inch at the top and 1.25 inch at the
            // bottom leave room for the multi-line header and the footer.
            objPrint.DefaultPageSettings.Margins.Top = 175;
            objPrint.DefaultPageSettings.Margins.Bottom = 125;
        }

        /// <summary>
        /// Builds the page header text from the global company settings, one item per
        /// CRLF-terminated line, followed by a blank line and then the caller's Header. Returns an
        /// empty string when PrintHeader is false. For example, with name "N", address "A", both
        /// contacts "1" and "2", pincode "0" and no licence, the result is "N\r\nA\r\n(O) 1 , (R)
        /// 2\r\n\r\nHeader\r\n".
        /// </summary>
        public static string HeaderSetting(string Header, bool PrintHeader)
        {
            string strHeader = "";
            string strSetHeader = "";
            if (PrintHeader == true)
            {
                strHeader = Header + NewLineAdd(1);
                strSetHeader = SystemClass.General.gblstrCompanyName.Trim() + NewLineAdd(1);
                strSetHeader = strSetHeader + SystemClass.General.gblstrCompanyAdd.Trim() + NewLineAdd(1);
                if (SystemClass.General.gblstrContact1.Trim() != "")
                {
                    // Contact 1 ends with " , " rather than a line break. If contact 2 is empty,
                    // the next item (pincode or licence) continues on the same line.
                    strSetHeader = strSetHeader + "(O) " + SystemClass.General.gblstrContact1.Trim() + " , ";
                }
                if (SystemClass.General.gblstrContact2.Trim() != "")
                {
                    strSetHeader = strSetHeader + "(R) " + SystemClass.General.gblstrContact2.Trim() + NewLineAdd(1);
                }
                // A pincode stored as "0" counts as not set and is left out. Any other value,
                // including an empty one, adds a line.
                if (SystemClass.General.gblstrPincode.Trim() != "0")
                {
                    strSetHeader = strSetHeader + SystemClass.General.gblstrPincode.Trim() + NewLineAdd(1);
                }
                // Unlike the other checks, this one compares the licence value before trimming. A
                // value of spaces therefore still adds a "Tin No. " line with nothing after it.
                if (SystemClass.General.gblstrLIC1 != "")
                {
                    strSetHeader = strSetHeader + "Tin No. " + SystemClass.General.gblstrLIC1.Trim() + NewLineAdd(1);
                }
                strSetHeader = strSetHeader + NewLineAdd(1) + strHeader;
            }
            return strSetHeader;
        }

        /// <summary>
        /// Returns count copies of CRLF; a count of 0 or less gives an empty string.
        /// </summary>
        private static string NewLineAdd(int count)
        {
            string st = "";
            for (int i = 0; i < count; i++)
            {
                st += "\r\n";
            }
            return st;
        }

        /// <summary>
        /// Entry point for printing a saved or unsaved transaction through the transaction service.
        /// A blank TranAlias returns false without printing. A null TranAlias throws at Trim.
        /// Otherwise the result of SetDataSetToPrint is returned.
        /// </summary>
        internal static bool Print(Report objReport, bool IsPrintPreview, string TranAlias, short NoOfCopies, short PageLength, bool CheckAmt, wsTran objTran, string AttachmentType, bool IsUnSavePrint)
        {
            if (TranAlias.Trim().Length > 0)
            {
                return SetDataSetToPrint(objReport, IsPrintPreview, TranAlias, NoOfCopies, PageLength, CheckAmt, "", objTran, AttachmentType, IsUnSavePrint);
            }
            return false;
        }

        /// <summary>
        /// Same as the overload above, but the caller supplies dsCommon for the service to build
        /// the print data from, and a PrinterPort is passed through.
        /// </summary>
        internal static bool Print(Report objReport, DataSet dsCommon, bool IsPrintPreview, string TranAlias, short NoOfCopies, short PageLength, bool CheckAmt, wsTran objTran, string AttachmentType, string PrinterPort)
        {
            if (TranAlias.Trim().Length > 0)
            {
                return SetDataSetToPrint(objReport, dsCommon, IsPrintPreview, TranAlias, NoOfCopies, PageLength, CheckAmt, PrinterPort, objTran, AttachmentType);
            }
            return false;
        }

        /// <summary>
        /// Gets the print DataSet for the transaction and binds it to the report. When
        /// IsUnSavePrint is set, it marks the first row's DocumentNo and Series as Cancelled, Draft
        /// or Unsaved before printing. Returns false if the service reports the data as not valid;
        /// otherwise it returns SetPrint's result.
        /// </summary>
        internal static bool SetDataSetToPrint(Report objReport, bool IsPrintPreview, string TranAlias, short NoOfCopies, short PageLength, bool CheckAmt, string PrinterPort, wsTran objTran, string AttachmentType, bool IsUnSavePrint)
        {
            bool IsValidDataSet;             
            DataSet dsPrintData;
            bool flgValidate = true;

            // IsValidDataSet starts true inside SetDataForTran and is passed by ref to the
            // service, which decides its final value.
            SetDataForTran(objReport, TranAlias, CheckAmt, objTran, out  IsValidDataSet, out dsPrintData);


            if (IsValidDataSet)
            {
                // Binding happens before the markers are written. The report keeps a reference to
                // the same DataTable objects, so the marked values are the ones in the table when
                // SetPrint runs.
                SetDataToReport(objReport, dsPrintData);

                #region "Display Data For UnSave Trans"
                //Add data for unsave printing
                if (IsUnSavePrint)
                {
                    // The three cases are chosen from the first row of table 0. DraftMode true
                    // with a TrnStatus of "C" is Cancelled. DraftMode true with any other status
                    // is Draft. DraftMode false is Unsaved, whatever the status.
                    if (SwilConvert.ToBoolean(dsPrintData.Tables[0].Rows[0]["DraftMode"]) == true && SwilConvert.ToString(dsPrintData.Tables[0].Rows[0]["TrnStatus"]).Trim() == "C")
                    {
                        dsPrintData.Tables[0].Rows[0]["DocumentNo"] = "Cancelled" + SwilConvert.ToString(dsPrintData.Tables[0].Rows[0]["DocumentNo"]);
                        dsPrintData.Tables[0].Rows[0]["Series"] = "Cancelled" + SwilConvert.ToString(dsPrintData.Tables[0].Rows[0]["Series"]);
                        
                        // Graphical layouts get a scaled watermark picture on the report layout.
                        // Dot-matrix and thermal layouts get no picture; the marker word is kept
                        // in Prefix instead.
                        if (!objReport.IsDotMatrix && !objReport.IsThermal)
                        {
                            objReport.c1Report1.Layout.Picture = Dravevo.Properties.Resources.Cancelled;
                            objReport.c1Report1.Layout.PictureScale = PictureScaleEnum.Scale;
                        }
                        else
                        {
                            Prefix = "Cancelled";
                        }
                    }
                    else if (SwilConvert.ToBoolean(dsPrintData.Tables[0].Rows[0]["DraftMode"]) == true)
                    {
                        dsPrintData.Tables[0].Rows[0]["DocumentNo"] = "Draft" + SwilConvert.ToString(dsPrintData.Tables[0].Rows[0]["DocumentNo"]);
                        dsPrintData.Tables[0].Rows[0]["Series"] = "Draft" + SwilConvert.ToString(dsPrintData.Tables[0].Rows[0]["Series"]);
                        
                        if (!objReport.IsDotMatrix && !objReport.IsThermal)
                        {
                            objReport.c1Report1.Layout.Picture = Dravevo.Properties.Resources.Drafted;
                            objReport.c1Report1.Layout.PictureScale = PictureScaleEnum.Scale;
                        }
                        else
                        {
                            Prefix = "Draft";
                        }
                    }
                    else
                    {
                        dsPrintData.Tables[0].Rows[0]["DocumentNo"] = "Unsaved" + SwilConvert.ToString(dsPrintData.Tables[0].Rows[0]["DocumentNo"]);
                        dsPrintData.Tables[0].Rows[0]["Series"] = "Unsaved" + SwilConvert.ToString(dsPrintData.Tables[0].Rows[0]["Series"]);
                        
                        if (!objReport.IsDotMatrix && !objReport.IsThermal)
                        {
                            objReport.c1Report1.Layout.Picture = Dravevo.Properties.Resources.Unsaved;
                            objReport.c1Report1.Layout.PictureScale = PictureScaleEnum.Scale;
                        }
                        else
                        {
                            Prefix = "Unsaved";
                        }
                    }
                }
                else
                {
                    // Saved prints reset Prefix to "". This method is the only place in the class
                    // that writes Prefix, so the other print paths leave it as they found it.
                    Prefix = "";
                }
                #endregion

                flgValidate = SetPrint(dsPrintData, objReport, IsPrintPreview, TranAlias, NoOfCopies, PageLength, CheckAmt, PrinterPort, AttachmentType);
            }
            else
            {
                return false;
            }

            return flgValidate;
        }

        /// <summary>
        /// Version of SetDataSetToPrint for data built from dsCommon. It does no unsaved or draft
        /// marking and leaves Prefix unchanged.
        /// </summary>
        internal static bool SetDataSetToPrint(Report objReport, DataSet dsCommon, bool IsPrintPreview, string TranAlias, short NoOfCopies, short PageLength, bool CheckAmt, string PrinterPort, wsTran objTran, string AttachmentType)
        {
            bool IsValidDataSet;
            bool flgValidate = true;
            DataSet dsPrintData;
            SetDataForTran(objReport, dsCommon, TranAlias, CheckAmt, objTran, out  IsValidDataSet, out dsPrintData);


            if (IsValidDataSet)
            {
                SetDataToReport(objReport, dsPrintData);
                flgValidate = SetPrint(dsPrintData, objReport, IsPrintPreview, TranAlias, NoOfCopies, PageLength, CheckAmt, PrinterPort, AttachmentType);
            }
            else
            {
                return false;
            }

            return flgValidate;
        }

        /// <summary>
        /// Builds the print DataSet through the transaction service, then attaches the
        /// multi-quantity subreport data when the transaction uses it.
        /// </summary>
        private static void SetDataForTran(Report objReport, string TranAlias, bool CheckAmt, wsTran objTran, out bool IsValidDataSet, out DataSet dsPrintData)
        {
            IsValidDataSet = true;
            dsPrintData = objTran.CreatePrintDataset(TranAlias, CheckAmt, ref IsValidDataSet);
            // Reads row 0 of the Transaction table, so this throws if the service returned no
            // transaction row.
            AddMultiQtyColToPrint(objReport, TranAlias, dsPrintData);
        }

        private static void SetDataForTran(Report objReport,DataSet dsCommon, string TranAlias, bool CheckAmt, wsTran objTran, out bool IsValidDataSet, out DataSet dsPrintData)
        {
            IsValidDataSet = true;
            dsPrintData = objTran.CreatePrintDataset(dsCommon, TranAlias, CheckAmt, ref IsValidDataSet);
            AddMultiQtyColToPrint(objReport, TranAlias, dsPrintData);
        }

        /// <summary>
        /// Reads the print target from the data and hands everything to BasePrint. The target is
        /// the table and identity column looked up by TranAlias, plus the series id and the invoice
        /// id taken from the first Transaction row. The return value is the setDocument flag from
        /// SetFieldsToPrint, which that method sets to true.
        /// </summary>
        public static bool SetPrint(DataSet dsPrintData, Report objReport, bool IsPrintPreview, string TranAlias, short NoOfCopies, short PageLength, bool CheckAmt, string PrinterPort, string AttachmentType)
        {
            bool setDocument = true;
            string TableName = "";
            string IdentityFieldName = "";
            long FKSeriesID = 0;
            long nUID = 0;

            string ReportTableName = "";

            // With a null dataset, the table name, identity field, ids and report table name stay
            // empty or zero, but BasePrint is still called.
            if (dsPrintData != null)
            {
                SetFieldsToPrint(dsPrintData, TranAlias, out setDocument, out TableName, out IdentityFieldName, out FKSeriesID, out nUID);
                // Looking up "Transaction" by name and reading back TableName gives the name as
                // actually stored in the DataSet, which is then used as the key into
                // dsPrintData.Tables.
                ReportTableName = dsPrintData.Tables["Transaction"].TableName;
            }
            BasePrint(dsPrintData, objReport, IsPrintPreview, NoOfCopies, PageLength, PrinterPort, AttachmentType, TableName, IdentityFieldName, FKSeriesID, nUID,ReportTableName);
            return setDocument;

        }

        /// <summary>
        /// Sends the report to the pole display if one is configured, then prints or previews. For
        /// a print with more than one copy, each copy is printed separately with its CopyNo value
        /// written into every row of table 0. A preview opens the report window only when there is
        /// no attachment type.
        /// </summary>
        private static void BasePrint(DataSet dsPrintData, Report objReport, bool IsPrintPreview, short NoOfCopies, short PageLength, string PrinterPort, string AttachmentType, string TableName, string IdentityFieldName, long FKSeriesID, long nUID, string ReportTableName)
        {
            SetOutPutstringForScreen(dsPrintData, objReport, ReportTableName);

            if (!IsPrintPreview)
            {
                if (NoOfCopies > (short)1)
                {
                    if (!dsPrintData.Tables[0].Columns.Contains("CopyNo"))
                    {
                        // The CopyNo column is added once and reused on later calls, so a layout
                        // can show which copy it is.
                        dsPrintData.Tables[0].Columns.Add("CopyNo", typeof(Int32));
                    }
                    // For example, NoOfCopies = 3 gives three MethodPrint calls with CopyNo 1, 2
                    // and 3 in turn. The recordset is re-bound each time so the report reads the
                    // updated CopyNo. This overload of MethodPrint is not given PageLength.
                    for (int i = 1; i <= NoOfCopies; i++)
                    {
                        foreach (DataRow drCopyNo in dsPrintData.Tables[0].Rows)
                        {
                            drCopyNo["CopyNo"] = i;
                        }
                        objReport.c1Report1.DataSource.Recordset = dsPrintData.Tables[ReportTableName];
                        objReport.MethodPrint(TableName, IdentityFieldName, nUID, FKSeriesID, NoOfCopies, PrinterPort);
                    }
                }
                else
                {
                    // Zero, one and negative copy counts all take this single-call path, which
                    // does pass PageLength.
                    objReport.MethodPrint(TableName, IdentityFieldName, nUID, FKSeriesID, NoOfCopies, PageLength, PrinterPort);
                }
            }
            else
            {
                objReport.MethodPreview();
                // An empty AttachmentType means an on-screen preview, so the dialog is shown. Any
                // other value leaves the previewed report without showing it.
                if (AttachmentType == "")
                {
                    objReport.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Writes one line to a customer pole display when the report header has a "__COM" field.
        /// The field's value has the form "Port_Width1/Width2_Expression". The text sent is a label
        /// padded to Width1, followed by the expression evaluated against the first row of the
        /// report table and padded to Width2. Serial port errors are swallowed, and the port is
        /// closed in both the catch and the finally block.
        /// </summary>
        private static void SetOutPutstringForScreen(DataSet dsPrintData, Report objReport, string ReportTableName)
        {
            wsBase objCommands = new wsBase();

            //if pole display is there..in this case text from pole
            if (objReport.c1Report1.Sections.Header.Fields.Contains("__COM"))
            {
                string outputstrScreenString = SwilConvert.ToString(objReport.c1Report1.Sections.Header.Fields["__COM"].Value);
                // For example, "COM1_20/20_Expr" splits into port "COM1", widths "20/20" and
                // expression "Expr". A value with fewer than two underscores makes IndexOf return
                // −1, and Substring then throws, which nothing here catches.
                string PortNameString = outputstrScreenString.Substring(0, outputstrScreenString.IndexOf("_"));
                outputstrScreenString = outputstrScreenString.Substring(outputstrScreenString.IndexOf("_") + 1);
                string FString = outputstrScreenString.Substring(0, outputstrScreenString.IndexOf("_"));
                outputstrScreenString = outputstrScreenString.Substring(outputstrScreenString.IndexOf("_") + 1);

                string TString1 = outputstrScreenString;

                string[] FSplit = FString.Split('/');

                string TString2 = "";

                // A DisplayString caption row supplies the label. If its EnglishName contains "_",
                // the text before the first "_" is the label and the text after it replaces the
                // expression from the field. Without that row the label is empty.
                System.Data.DataRow[] selectedRows = General.gbldsCaptions.Tables[0].Select("ControlName = 'DisplayString'");
                if (selectedRows.Length > 0)
                {
                    TString2 = SwilConvert.ToString(selectedRows[0]["EnglishName"]);
                    if (TString2.Contains("_"))
                    {
                        TString1 = TString2.Substring(TString2.IndexOf("_") + 1);
                        TString2 = TString2.Substring(0, TString2.IndexOf("_"));
                    }
                }
                // PadRight only pads and never shortens, so a label or value longer than its width
                // still goes out in full and pushes the line past Width1 + Width2 characters.
                TString2 = TString2.PadRight(SwilConvert.ToInt32(FSplit[0]), ' ');
                TString1 = (SystemClass.General.EvaluateExpression(TString1, dsPrintData.Tables[ReportTableName].Rows[0])).PadRight(SwilConvert.ToInt32(FSplit[1]), ' ');

                TString2 = TString2 + TString1;

                SerialPort port = objCommands.GetSerialPort();
                try
                {
                    // The port object comes from the wsBase service. Only its name is set here, so
                    // the other serial settings are whatever that service returns.
                    port.PortName = PortNameString;
                    port.Open();
                    port.DiscardInBuffer();
                    port.DiscardNull = true;
                    port.WriteLine(TString2);
                }
                catch (Exception ex)
                {
                    port.Close();
                }
                finally
                {
                    port.Close();
                }
            }
        }

        /// <summary>
        /// Fills the print target for MethodPrint. The web service looks up the table name and
        /// identity column for TranAlias, and the series id and primary invoice id come from the
        /// first Transaction row. TranAlias must be at least one character long, or Substring
        /// throws.
        /// </summary>
        private static void SetFieldsToPrint(DataSet dsPrintData, string TranAlias, out bool setDocument, out string TableName, out string IdentityFieldName, out long FKSeriesID, out long nUID)
        {
            setDocument = true;
            TableName = "";
            IdentityFieldName = "";

            char tFirstLeter = SwilConvert.ToChar(TranAlias.Substring(0, 1));
            wsGeneralService objGen = new wsGeneralService();

            objGen.wsGetTableNColByTranAlias(TranAlias, ref TableName, ref IdentityFieldName);

            FKSeriesID = SwilConvert.ToInt64(dsPrintData.Tables["Transaction"].Rows[0]["FKSeriesID"]);
            nUID = SwilConvert.ToInt64(dsPrintData.Tables["Transaction"].Rows[0]["PKInvID"]);
        }

        /// <summary>
        /// Runs only when the first Transaction row has MultiQtyEditor set. It copies the print
        /// data into the typed dsPurchase DataSet, has the service add the multi-quantity column
        /// and values to its Detail table, and binds table 1 of the result to whichever of the two
        /// multi-quantity subreport fields the Detail section has.
        /// </summary>
        private static void AddMultiQtyColToPrint(Report objReport, string TranAlias, DataSet dsPrintData)
        {
            if (SwilConvert.ToBoolean(dsPrintData.Tables["Transaction"].Rows[0]["MultiQtyEditor"]) == true)
            {
                wsGeneralService objGen = new wsGeneralService();

                //Merge dataset that can be use in an Multi qty editor
                VelveMex.DataSets.dsPurchase dsTran = new VelveMex.DataSets.dsPurchase();
                // Merge copies rows and schema into the typed set, so the service calls below
                // change dsTran and leave dsPrintData untouched.
                dsTran.Merge(dsPrintData);

                objGen.wsAddMultiColumnQtyColumn(dsTran, "Detail");
                objGen.wsGetMultiColumnQtyValues(dsTran);

                if (objReport.c1Report1.Sections.Detail.Fields.Contains("__DtlMutiQty"))
                {
                    objReport.c1Report1.Sections.Detail.Fields["__DtlMutiQty"].Subreport.DataSource.ConnectionString = null;
                    objReport.c1Report1.Sections.Detail.Fields["__DtlMutiQty"].Subreport.DataSource.Recordset = dsTran.Tables[1];
                }

                if (objReport.c1Report1.Sections.Detail.Fields.Contains("__DtlMultiQty"))
                {
                    objReport.c1Report1.Sections.Detail.Fields["__DtlMultiQty"].Subreport.DataSource.ConnectionString = null;
                    objReport.c1Report1.Sections.Detail.Fields["__DtlMultiQty"].Subreport.DataSource.Recordset = dsTran.Tables[1]; ;
                }
            }
        }

        #region "Set Data To Report"
        /// <summary>
        /// Binds a transaction print DataSet to the report; see baseSetDataToSubReport.
        /// </summary>
        public static void SetDataToReport(Report objReport, DataSet dsPrint)
        {
            baseSetDataToSubReport(objReport, dsPrint);
        }

        /// <summary>
        /// Makes the Transaction table the main recordset, then binds each named subreport field
        /// found in the layout to its source table. Fields missing from the layout are skipped. A
        /// table name missing from dsPrint yields a null table, which clears that subreport's
        /// recordset. Any exception is logged as a format lacking required fields, and the report
        /// is closed.
        /// </summary>
        private static void baseSetDataToSubReport(Report objReport, DataSet dsPrint)
        {
            try
            {
                long FKSeriesID = 0;
                FKSeriesID = SwilConvert.ToInt64(dsPrint.Tables["Transaction"].Rows[0]["PKInvID"]);

                objReport.c1Report1.DataSource.Recordset = dsPrint.Tables["Transaction"];
                
                string FieldName = "__Hdr";
                SetHeaderData(objReport, dsPrint, FieldName);

                // These fields are searched only in the Detail section. The adjustment, advance,
                // points, billing and tax fields below are searched in every section.
                SetDataToSubRptField(objReport, dsPrint.Tables["Detail"], "__Dtl", objReport.c1Report1.Sections.Detail);
                SetDataToSubRptField(objReport, dsPrint.Tables["Detail"], "__DtlField1", objReport.c1Report1.Sections.Detail);
                SetDataToSubRptField(objReport, dsPrint.Tables["Detail"], "__DtlIn", objReport.c1Report1.Sections.Detail);
                SetDataToSubRptField(objReport, dsPrint.Tables["ReturnDtl"], "__DtlOut", objReport.c1Report1.Sections.Detail);

                SetDataToSubRptField(objReport, dsPrint.Tables["Voucher_Dtl"], "__VoucherDtl", objReport.c1Report1.Sections.Detail);
                SetDataToSubRptField(objReport, dsPrint.Tables["ReturnDtl"], "__RtnDtl", objReport.c1Report1.Sections.Detail);
                SetDataToSubRptField(objReport, dsPrint.Tables["Detail"], "__DtlFreeProduct", objReport.c1Report1.Sections.Detail);
                SetDataToSubRptField(objReport, dsPrint.Tables["ProdUniqueMas"], "__UniqueIDDtl", objReport.c1Report1.Sections.Detail);

                FieldName = "__DtlAdj";
                foreach (C1.C1Report.Section sec in objReport.c1Report1.Sections)
                {
                    SetDataToSubRptField(objReport, dsPrint.Tables["AdjustmentsHdr"], FieldName, sec);
                }

                FieldName = "__DtlAdv";
                foreach (C1.C1Report.Section sec in objReport.c1Report1.Sections)
                {
                    SetDataToSubRptField(objReport, dsPrint.Tables["AdvanceAdj"], FieldName, sec);
                }

                FieldName = "__Points";
                foreach (C1.C1Report.Section sec in objReport.c1Report1.Sections)
                {
                    // Points data is optional, so this binding runs only when the PointsLedger
                    // table exists.
                    if (dsPrint.Tables.Contains("PointsLedger") == true)
                    {
                        SetDataToSubRptField(objReport, dsPrint.Tables["PointsLedger"], FieldName, sec);
                    }
                }


                FieldName = "__BillingHead";
                foreach (C1.C1Report.Section sec in objReport.c1Report1.Sections)
                {
                    SetDataToSubRptField(objReport, dsPrint.Tables["BillingHead_Dtl"], FieldName, sec);
                }

                #region "tax details"
                // __TaxDtl takes the Detail table, while __Tax_Dtl takes the separate TaxDtl
                // table; a layout can use either.
                FieldName = "__TaxDtl";
                foreach (C1.C1Report.Section sec in objReport.c1Report1.Sections)
                {
                    SetDataToSubRptField(objReport, dsPrint.Tables["Detail"], FieldName, sec);
                }

                FieldName = "__Tax_Dtl";
                foreach (C1.C1Report.Section sec in objReport.c1Report1.Sections)
                {
                    SetDataToSubRptField(objReport, dsPrint.Tables["TaxDtl"], FieldName, sec);
                }
                #endregion

                //for group list report of same product
                if (objReport.c1Report1.Sections.Detail.Fields.Contains("__GroupDtl"))
                {
                    if (dsPrint.Tables["Detail"].Columns.Contains("SrNo"))
                    {
                        // A copy is used so that the rewritten SrNo values do not reach the Detail
                        // table bound elsewhere. Constraints are cleared because rows can now
                        // share an SrNo.
                        DataTable dt = dsPrint.Tables["Detail"].Copy();
                        dt.Constraints.Clear();
                        foreach (DataRow dr in dt.Rows)
                        {
                            // Each row takes the lowest SrNo of any row with the same FKProdID.
                            // Rows for product 7 at SrNo 1 and 4 both become 1, so a grouping
                            // layout puts them together.
                            DataRow[] drMatch = dsPrint.Tables["Detail"].Select("FKProdID=" + dr["FKProdID"], "SrNo");
                            if (drMatch.Length > 0)
                            {
                                dr["SrNo"] = drMatch[0]["SrNo"];
                            }
                        }
                        SetDataToSubRptField(objReport, dt, "__GroupDtl", objReport.c1Report1.Sections.Detail);
                    }
                }
                //for group list report of same product
                if (objReport.c1Report1.Sections.Detail.Fields.Contains("__GroupRtnDtl"))
                {
                    if (dsPrint.Tables["ReturnDtl"].Columns.Contains("SrNo"))
                    {
                        DataTable dt = dsPrint.Tables["ReturnDtl"].Copy();
                        dt.Constraints.Clear();
                        foreach (DataRow dr in dt.Rows)
                        {
                            DataRow[] drMatch = dsPrint.Tables["ReturnDtl"].Select("FKProdID=" + dr["FKProdID"], "SrNo");
                            if (drMatch.Length > 0)
                            {
                                dr["SrNo"] = drMatch[0]["SrNo"];
                            }
                        }
                        SetDataToSubRptField(objReport, dt, "__GroupRtnDtl", objReport.c1Report1.Sections.Detail);
                    }
                }

                FieldName = "__RcptDtl";
                // Receipt lines are bound only when both the __RcptDtl field and the ReceiptEntry
                // table exist.
                if (objReport.c1Report1.Sections.Detail.Fields.Contains("__RcptDtl") == true && dsPrint.Tables.Contains("ReceiptEntry"))
                {
                    SetDataToSubRptField(objReport, dsPrint.Tables["ReceiptEntry"], FieldName, objReport.c1Report1.Sections.Detail);
                }

                //Set Amount In Words In Print - start
                SetAmountInWords(objReport, dsPrint);
                //Set Amount In Words In Print - end

                ProvidStrConnToExtraFields(objReport);
            }
            catch (Exception ex)
            {
                // The report is closed here. Callers still go on to SetPrint after this method
                // returns.
                GlobalError.ErrorHandling("NtConReqField", ex, true, "Format not Contain Required Fields","FrmPrintInput");
                objReport.Close();
            }
        }

        /// <summary>
        /// Binds the ReportHeader table, which holds the company and branch details, to FieldName
        /// in every section. It also binds that table to the fixed header field in the Detail
        /// section and to the fixed footer fields in the PageFooter and Footer sections.
        /// </summary>
        internal static void SetHeaderData(Report objReport, DataSet dsPrint, string FieldName)
        {
            //set datasource in header and footer
            foreach (C1.C1Report.Section sec in objReport.c1Report1.Sections)
            {
                SetDataToSubRptField(objReport, dsPrint.Tables["ReportHeader"], FieldName, sec);
            }

            SetDataToSubRptField(objReport, dsPrint.Tables["ReportHeader"], "__DtlHdr", objReport.c1Report1.Sections.Detail);
            SetDataToSubRptField(objReport, dsPrint.Tables["ReportHeader"], "__FtrPage", objReport.c1Report1.Sections.PageFooter);
            SetDataToSubRptField(objReport, dsPrint.Tables["ReportHeader"], "__Ftr", objReport.c1Report1.Sections.Footer);
        }

        /// <summary>
        /// Does nothing when the section lacks the field. Clearing ConnectionString before setting
        /// Recordset makes the subreport read the given table rather than query a database through
        /// a connection of its own.
        /// </summary>
        private static void SetDataToSubRptField(Report objReport, DataTable dtData, string FieldName, C1.C1Report.Section Section)
        {
            if (Section.Fields.Contains(FieldName))
            {
                Section.Fields[FieldName].Subreport.DataSource.ConnectionString = null;
                Section.Fields[FieldName].Subreport.DataSource.Recordset = dtData;
            }
        }

        /// <summary>
        /// Fills every field whose name starts with AMTW, in any letter case, with an amount in
        /// words. A field named just "AmtW" uses the NetAmt column of the first row of table 0. For
        /// example, "AmtwGrossAmt" strips the prefix and uses the GrossAmt column. A field is
        /// overwritten each time this runs, so the last DataSet passed in wins.
        /// </summary>
        private static void SetAmountInWords(Report objReport, DataSet dsPrint)
        {
            string str = "";

            foreach (C1.C1Report.Section sec in objReport.c1Report1.Sections)
            {
                foreach (C1.C1Report.Field fld in sec.Fields)
                {

                    string fldName = fld.Name;
                    if (fldName.ToUpper().StartsWith("AMTW"))
                    {
                        str = fldName.Replace("AMTW", "").Replace("amtw", "").Replace("Amtw", "");
                        if (str.Trim().Length == 0)
                        {
                            sec.Fields[fldName].Value = General.ConvertAmountinWords(SwilConvert.ToDecimal(dsPrint.Tables[0].Rows[0]["NetAmt"]));
                        }
                        else
                        {

                            sec.Fields[fldName].Value = General.ConvertAmountinWords(SwilConvert.ToDecimal(dsPrint.Tables[0].Rows[0][str]));
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Gives the __Extra1 to __Extra10 subreports, in any section, a SQL Server OLE DB
        /// connection string built from the global server and database settings. These subreports
        /// then run their own queries instead of taking a bound table.
        /// </summary>
        public static void ProvidStrConnToExtraFields(Report objReport)
        {
            string FieldName;
            string strConn = "";

            // A null or empty global user id selects Windows integrated security. Otherwise the
            // global user id and password are put into the string for SQL authentication.
            if (General.gblstrUID == null || General.gblstrUID == "")
            {
                strConn = "Provider=SQLOLEDB.1;Integrated Security=SSPI;Persist Security Info=False;Initial Catalog=" + General.gblstrDBName +
                ";Data Source=" + General.gblstrServerName;
            }
            else
            {
                strConn = "Provider=SQLOLEDB.1;Password=" + General.gblstrPassword + ";Persist Security Info=True;User ID=" +
                   General.gblstrUID + ";Initial Catalog=" + General.gblstrDBName +
                   ";Data Source=" + General.gblstrServerName;
            }


            for (int i = 1; i <= 10; i++)
            {
                FieldName = "__Extra" + i.ToString();
                foreach (C1.C1Report.Section sec in objReport.c1Report1.Sections)
                {
                    if (sec.Fields.Contains(FieldName))
                    {
                        sec.Fields[FieldName].Subreport.DataSource.ConnectionString = strConn;
                    }
                }


            }
        }
        #endregion

        /// <summary>
        /// Marker word (Cancelled, Draft, Unsaved or empty) left for dot-matrix and thermal layouts
        /// by the unsaved-print path; it stays as set until that path runs again.
        /// </summary>
        public static string Prefix = "";


        /// <summary>
        /// Entry point for reports driven by caller-supplied data. dsGetData holds form values and
        /// dsGridData holds grid tables, and transaction data is added when objTran is given. A
        /// blank TranAlias returns false.
        /// </summary>
        internal static bool Print(Report objReport, bool IsPrintPreview, string TranAlias, short NoOfCopies, short PageLength, bool CheckAmt, wsTran objTran, string AttachmentType, DataSet dsGetData, DataSet dsGridDta)
        {
            if (TranAlias.Trim().Length > 0)
            {
                return SetDataSetToPrint(objReport, IsPrintPreview, TranAlias, NoOfCopies, PageLength, CheckAmt, "", objTran, AttachmentType, dsGetData, dsGridDta);
            }
            return false;
        }

        internal static bool SetDataSetToPrint(Report objReport, bool IsPrintPreview, string TranAlias, short NoOfCopies, short PageLength, bool CheckAmt, string PrinterPort, wsTran objTran, string AttachmentType, DataSet dsGetData, DataSet dsGridData)
        {
            bool IsValidDataSet = true;
            DataSet dsPrintData = null;
            // With no transaction object, dsPrintData stays null and IsValidDataSet stays true.
            // SetDataToReport then builds the report from dsGetData alone.
            if (objTran != null)
            {
                SetDataForTran(objReport, TranAlias, CheckAmt, objTran, out  IsValidDataSet, out dsPrintData);
            }
            bool flgValidate = true;
            if (IsValidDataSet)
            {               
                SetDataToReport(objReport, dsPrintData, dsGetData, dsGridData);

                // This calls the nine-argument SetPrint. With a null dsPrintData, the print target
                // and report table name passed to BasePrint stay empty or zero.
                flgValidate = SetPrint(dsPrintData, objReport, IsPrintPreview, TranAlias, NoOfCopies, PageLength, CheckAmt, PrinterPort, AttachmentType);
            }
            else
            {
                return false;
            }

            return flgValidate;
        }

        /// <summary>
        /// Binds either a transaction DataSet or, when dsPrint is null, the caller's data. Then
        /// every table of dsGetData is bound by position to __GetData0, __GetData1 and so on, and
        /// every table of dsGridData to __GridData0 and so on. dsGetData must not be null on either
        /// path.
        /// </summary>
        public static void SetDataToReport(Report objReport, DataSet dsPrint, DataSet dsGetData, DataSet dsGridData)
        {
            string FieldName = "";
            int DtNo = 0;

            if (dsPrint != null)
            {
                baseSetDataToSubReport(objReport, dsPrint);
            }
            else
            {
                wsGeneralService objGenService = new wsGeneralService();
                DataSet dsHeader = objGenService.wsGetReportsHeader();

                // Renaming to ReportHeader lets SetHeaderData find the table. Copies are added
                // because a DataTable can belong to only one DataSet. The added header table then
                // takes the next positional __GetData or __GridData number.
                dsHeader.Tables[0].TableName = "ReportHeader";
                if (!dsGetData.Tables.Contains("ReportHeader"))
                {
                    //add ReportHeader datatable for set Common Company and Branch Details
                    dsGetData.Tables.Add(dsHeader.Tables[0].Copy());
                }

                if (dsGridData != null && !dsGridData.Tables.Contains("ReportHeader"))
                {
                    dsGridData.Tables.Add(dsHeader.Tables[0].Copy());
                }

                // The first table of dsGetData becomes the main recordset, so the caller must put
                // the main record table first.
                objReport.c1Report1.DataSource.Recordset = dsGetData.Tables[0];

                FieldName = "__Hdr";
                SetHeaderData(objReport, dsGetData, FieldName);
                SetAmountInWords(objReport, dsGetData);

                // Header and amount-in-words values are set from dsGridData after dsGetData, so
                // where both supply them the grid data's values win.
                if (dsGridData != null)
                {
                    SetHeaderData(objReport, dsGridData, FieldName);
                    SetAmountInWords(objReport, dsGridData);
                }
            }

            DtNo = 0;
            // For example, a dsGetData with two tables plus the added ReportHeader binds
            // __GetData0, __GetData1 and __GetData2, the last being the header.
            foreach (System.Data.DataTable itemDt in dsGetData.Tables)
            {
                FieldName = "__GetData" + DtNo.ToString();

                foreach (C1.C1Report.Section sec in objReport.c1Report1.Sections)
                {
                    SetDataToSubRptField(objReport, itemDt, FieldName, sec);
                }
                DtNo++;
            }

            if (dsGridData != null)
            {
                DtNo = 0;
                foreach (System.Data.DataTable itemDt in dsGridData.Tables)
                {
                    FieldName = "__GridData" + DtNo.ToString();

                    foreach (C1.C1Report.Section sec in objReport.c1Report1.Sections)
                    {
                        SetDataToSubRptField(objReport, itemDt, FieldName, sec);
                    }
                    DtNo++;

                }
            }

        }

        /// <summary>
        /// Same as the nine-argument SetPrint, but when dsPrintData is null it falls back to
        /// dsGetData. The pole display, copy numbering and print or preview then work on the first
        /// table of dsGetData, with an empty print target.
        /// </summary>
        public static bool SetPrint(DataSet dsPrintData, Report objReport, bool IsPrintPreview, string TranAlias, short NoOfCopies, short PageLength, bool CheckAmt, string PrinterPort, string AttachmentType, DataSet dsGetData, DataSet dsGridData)
        {
            bool setDocument = true;
            string TableName = "";
            string IdentityFieldName = "";
            long FKSeriesID = 0;
            long nUID = 0;

            string ReportTableName = "";

            if (dsPrintData != null)
            {
                ReportTableName = dsPrintData.Tables[0].TableName;
                SetFieldsToPrint(dsPrintData, TranAlias, out setDocument, out TableName, out IdentityFieldName, out FKSeriesID, out nUID);
            }
            else
            {
                ReportTableName = dsGetData.Tables[0].TableName;
                dsPrintData = dsGetData;
            }
            BasePrint(dsPrintData, objReport, IsPrintPreview, NoOfCopies, PageLength, PrinterPort, AttachmentType, TableName, IdentityFieldName, FKSeriesID, nUID, ReportTableName);
            return setDocument;
        }      
    }
}
