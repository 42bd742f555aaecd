/*
 * Handles the report form's view, print, column-choice, export and mail actions, most of them
 * switching between the flat grid fdgRpt and the analysis grid olapRpt on IsAnalysis. Viewing
 * checks the date range and then calls SetViewData, or in schedule mode saves parameters and
 * closes. Printing brackets the grid print with SetColumnPrint and SetColumn on the shared
 * dtColList, and falls back to the preview dialog when a direct or dot-matrix print throws.
 * Column-choice dialogs edit dtColList and store the visible and printed field lists through
 * objwsGeneral under a key built from the grid name and ReportName.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1Ribbon;

namespace Dravevo
{
    public partial class frmReportbaseNew : Dravevo.Base.frmBaseC1Form
    {
        private void dlgSave_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Stores the file chosen in the save dialog in the form's Path member, which here is a
            // form property and not System.IO.Path.
            Path = dlgSave.FileName.ToString();
        }

        private void rbtnPrintFormat_Click(object sender, EventArgs e)
        {
            PrintFormat();
        }

        public virtual void PrintFormat()
        {
            try
            {
                // Any exception in this block, including Tables[0] on a data set with no tables,
                // ends in the catch below and shows its required-fields message.
                if (dsReport != null && dsReport.Tables[0].Rows.Count > 0)
                {
                    if (cboFormat.SelectedItem != "")
                    {
                        // tblValues goes into the new set first, so it is the first table,
                        // followed by the report tables.
                        DataSet dsReportTemp = new DataSet();

                        SetParameterValues(dsReportTemp);

                        foreach (DataTable dt in dsReport.Tables)
                        {
                            // Copies are added because a DataTable can belong to only one DataSet,
                            // and adding dsReport's own tables here would throw.
                            dsReportTemp.Tables.Add(dt.Copy());
                        }

                        Report myReport = new Report("REPT", cboFormat.SelectedItem, false, IsDotMatrix);
                        Dravevo.Base.PrintData.Print(myReport, false, "REPT", 1, 0, false, null, "", dsReportTemp, null);
                    }
                    else
                        SystemClass.GlobalError.Show("Empty", "Format File", "Print Format");
                }
                else
                    SystemClass.GlobalError.Show("PrintData", "Report", MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("NtConReqField", ex, true, "Format not Contain Required Fields", "SetPrint");
            }
        }

        /// <summary>
        /// Builds a one-row table tblValues whose columns Value1, Value2 and so on hold the current
        /// ribbon inputs, numbered in the order of visible tabs, then visible groups, then visible
        /// items, with the format group skipped. Example: a visible check box followed by a text
        /// box holding "A" gives Value1 "True" and Value2 "A". Moving, hiding or adding ribbon
        /// items shifts the numbering a format file sees.
        /// </summary>
        private void SetParameterValues(DataSet dsReportTemp)
        {
            if (!dsReportTemp.Tables.Contains("tblValues"))
            {
                DataTable dt = new DataTable();
                dt.TableName = "tblValues";
                dsReportTemp.Tables.Add(dt);
                DataRow dr = dt.NewRow();
                dt.Rows.Add(dr);
                // cnt rises only when a column is added, so numbering has no gaps even where items
                // of other types are skipped.
                int cnt = 1;
                RibbonGroupCollection grpCol;

                foreach (RibbonTab rTab in rbnBase.Tabs)
                {
                    if (rTab.Visible == true)
                    {
                        grpCol = rTab.Groups;
                        foreach (RibbonGroup rlstgroup in grpCol)
                        {
                            if (rlstgroup.Visible == true && rlstgroup.Name != rgbFormat.Name)
                            {
                                RibbonItemCollection lstcol = rlstgroup.Items;

                                foreach (RibbonItem ri in lstcol)
                                {
                                    if (ri.Visible == true)
                                    {
                                        if (ri is ZenroLor.BrironexRibbonCheckBox)
                                        {
                                            DataColumn dc = new DataColumn("Value" + cnt, typeof(string));
                                            dt.Columns.Add(dc);
                                            cnt++;
                                            // Checked is a bool, but the column is typed string,
                                            // so the cell holds "True" or "False".
                                            dt.Rows[0][dc] = ((ZenroLor.BrironexRibbonCheckBox)ri).Checked;
                                        }
                                        else if (ri is ZenroLor.BrironexRibbonTextBox)
                                        {
                                            DataColumn dc = new DataColumn("Value" + cnt, typeof(string));
                                            dt.Columns.Add(dc);
                                            cnt++;
                                            dt.Rows[0][dc] = ((ZenroLor.BrironexRibbonTextBox)ri).Text;
                                        }
                                        else if (ri is ZenroLor.BrironexRibbonComboBox)
                                        {
                                            DataColumn dc = new DataColumn("Value" + cnt, typeof(string));
                                            dt.Columns.Add(dc);
                                            cnt++;
                                            dt.Rows[0][dc] = ((ZenroLor.BrironexRibbonComboBox)ri).Text;
                                        }
                                        else if (ri is ZenroLor.BrironexComboBoxHost)
                                        {
                                            DataColumn dc = new DataColumn("Value" + cnt, typeof(string));
                                            dt.Columns.Add(dc);
                                            cnt++;
                                            dt.Rows[0][dc] = ((ZenroLor.BrironexComboBoxHost)ri).SelectedItem;
                                        }
                                        else if (ri is ZenroLor.BrironexRadioButtonHost)
                                        {
                                            DataColumn dc = new DataColumn("Value" + cnt, typeof(string));
                                            dt.Columns.Add(dc);
                                            cnt++;
                                            dt.Rows[0][dc] = ((ZenroLor.BrironexRadioButtonHost)ri).Checked;
                                        }
                                        // This test starts a separate if-chain, so it is checked
                                        // for every visible item whether or not one of the types
                                        // above matched.
                                        if (ri is ZenroLor.BrironexCheckBoxHost)
                                        {
                                            DataColumn dc = new DataColumn("Value" + cnt, typeof(string));
                                            dt.Columns.Add(dc);
                                            cnt++;
                                            dt.Rows[0][dc] = ((ZenroLor.BrironexCheckBoxHost)ri).Checked;
                                        }
                                        else if (ri is ZenroLor.BrironexTextBoxHost)
                                        {
                                            DataColumn dc = new DataColumn("Value" + cnt, typeof(string));
                                            dt.Columns.Add(dc);
                                            cnt++;
                                            dt.Rows[0][dc] = ((ZenroLor.BrironexTextBoxHost)ri).Text;
                                        }
                                        else if (ri is RibbonDatePicker)
                                        {
                                            DataColumn dc = new DataColumn("Value" + cnt, typeof(string));
                                            dt.Columns.Add(dc);
                                            cnt++;
                                            dt.Rows[0][dc] = ((RibbonDatePicker)ri).Text;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            BaseViewData();
        }

        /// <summary>
        /// In schedule mode the report is not run; the parameters are saved and the form closes at
        /// once.
        /// </summary>
        public void BaseViewData()
        {
            if (ToScheduleReport)
            {
                SaveParameters();
                Close();
                return;
            }
            // Before running, sets GraphPressed, clears the graph check item and enables the
            // cancel button.
            rbnBase.Focus();
            GraphPressed = true;
            CTMSItemGraph.Checked = false;
            btnCancelReport.Enabled = true;
            if (IsfdgRptVisible)
            {
                fdgRpt.Visible = true;
            }
            // && binds tighter than ||, so this reads (range shown and From not later than To) or
            // range hidden. A hidden date range always passes; a shown range with From later than
            // To sets IsValidDate false and shows an error instead of loading data.
            if (rgbDateRange.Visible && dtpFromDate.Value <= dtpToDate.Value || rgbDateRange.Visible == false)
            {
                IsValidDate = true;
                SetViewData();
            }
            else
            {
                IsValidDate = false;
                SystemClass.GlobalError.Show("NtGrethen", "FromDate", "ToDate", "Invalid Date Range");
            }
        }

        /// <summary>
        /// Cancels a double-click that lands on a column or row header, so only clicks elsewhere in
        /// the grid go on.
        /// </summary>
        protected void fdgRpt_BeforeDoubleClick(object sender, C1.Win.C1FlexGrid.BeforeMouseDownEventArgs e)
        {
            C1.Win.C1FlexGrid.HitTestInfo hitTestInfo = fdgRpt.HitTest(e.X, e.Y);

            if (hitTestInfo.Type == C1.Win.C1FlexGrid.HitTestTypeEnum.ColumnHeader ||
                hitTestInfo.Type == C1.Win.C1FlexGrid.HitTestTypeEnum.RowHeader)
            {
                e.Cancel = true;
            }
        }

        private void fdgRpt_CallDoubleClick(object sender, EventArgs e)
        {
            OnDoubleClick();
        }

        protected void fdgRpt_MouseUp(object sender, MouseEventArgs e)
        {
            frmReportbaseNew_MouseUp(sender, e);
        }

        protected void fdgRpt_OwnerDrawCell(object sender, C1.Win.C1FlexGrid.OwnerDrawCellEventArgs e)
        {
            OwnerDrawCell(sender, e);
        }

        protected void fdgRpt_MouseDown(object sender, MouseEventArgs e)
        {
            // Makes the row under the pointer current on mouse down, ahead of the mouse-up
            // handling that follows.
            fdgRpt.Row = fdgRpt.MouseRow;
        }

        protected void fdgRpt_BeforeSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            // Columns that allow editing cannot be sorted; the sort is cancelled for them.
            if (fdgRpt.Cols[e.Col].AllowEditing)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Empty by default; derived report forms override this and SetForm.
        /// </summary>
        public virtual void SetFormLoad()
        {

        }

        public virtual void SetForm()
        {

        }

        /// <summary>
        /// Non-analysis reports print fdgRpt through the grid overload. Analysis reports print only
        /// when olapRpt's grid is bound and has at least one row below the fixed rows.
        /// </summary>
        public virtual void PrintData(bool IsPreview)
        {
            if (!IsAnalysis)
            {
                PrintData(fdgRpt, IsPreview);
            }
            else if (olapRpt.OlapGrid.DataSource != null && olapRpt.OlapGrid.Rows.Count - olapRpt.OlapGrid.Rows.Fixed > 0)
            {
                string HeaderText = SetHeaderForAnalysis();
                string FooterText = "";
                // A footer line is added only when the label is neither empty nor still holding
                // the literal text swilLabel1.
                if (lblFooter.Text != "swilLabel1" && lblFooter.Text != "")
                {
                    FooterText = "Location: " + lblFooter.Text + NewLineAdd(1);
                }
                try
                {
                    if (IsDotMatrix || IsThermal)
                       Pd_DosPrinterAnalysis(olapRpt.OlapGrid, IsPreview);
                    else if (IsPreview)
                        Dravevo.Base.PrintData.PrintPreview(olapRpt, HeaderText, FooterText, this.ReportName, true);
                    else
                        Dravevo.Base.PrintData.Print(olapRpt, HeaderText, FooterText, this.ReportName, true);
                }
                catch
                {
                    // Any failure in the dot-matrix, preview or direct print path ends in a
                    // preview of the same header and footer.
                    Dravevo.Base.PrintData.PrintPreview(olapRpt, HeaderText, FooterText, this.ReportName, true);
                }
            }
            else
            {
                // The form title is cut to at most 30 characters for the message: a 45-character
                // title gives its first 30, a 12-character title is used whole.
                SystemClass.GlobalError.Show("PrintData", this.Text.Substring(0, Math.Min(this.Text.Length, 30)), MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Prints when the grid is bound and has a row below its fixed rows. ReportbaseSetColumn
        /// and SetColumnPrint prepare dtColList and the grid before printing, and SetColumn is
        /// called with the same list afterwards. An exception anywhere jumps to the outer catch, so
        /// SetColumn is then skipped.
        /// </summary>
        public virtual void PrintData(ZenroLor.BrironexFlexGrid dg, bool IsPreview)
        {
            try
            {
                if (dg.DataSource != null && dg.Rows.Count - dg.Rows.Fixed > 0)
                {
                    ReportbaseSetColumn(dg);
                    SetColumnPrint(dtColList, dg);
                    string reportHeader = SetRptHeaderToPrint(dg);

                    // Grids with no Tag, or forms with IsPrintGroupWs off, take the single-grid
                    // path; otherwise the group print or group preview routine runs instead.
                    if (dg.Tag == null || IsPrintGroupWs == false)
                    {
                        if (IsDotMatrix || IsThermal)
                        {
                            try
                            {
                                // Row heights are adjusted only for grids that have a
                                // VoucherNarration column, before the dot-matrix or thermal print.
                                if (dg.Cols.Contains("VoucherNarration"))
                                {
                                    SetGridRowsHeight(dg);
                                }
                                Pd_DosPrinter(dg, IsPreview);
                            }
                            catch
                            {
                                // If the dot-matrix or thermal print throws, the grid is shown in
                                // the standard preview dialog instead.
                                dg.PrintGrid(ReportName, C1.Win.C1FlexGrid.PrintGridFlags.ShowPreviewDialog, reportHeader, SetFooter());
                            }
                        }
                        else
                        {
                            if (IsPreview) dg.PrintGrid(ReportName, C1.Win.C1FlexGrid.PrintGridFlags.ShowPreviewDialog, reportHeader, SetFooter());
                            else
                            {
                                try
                                {
                                    dg.PrintGrid(ReportName, C1.Win.C1FlexGrid.PrintGridFlags.None, reportHeader, SetFooter());
                                }
                                catch
                                {
                                    // A direct print that throws is retried as a preview, so the
                                    // user still gets output.
                                    dg.PrintGrid(ReportName, C1.Win.C1FlexGrid.PrintGridFlags.ShowPreviewDialog, reportHeader, SetFooter());
                                }
                            }
                        }
                    }
                    else
                    {
                        if (IsPreview) PrintPreviewDataGroupWs();
                        else PrintDataGroupWs();
                    }
                    SetColumn(dtColList, dg);
                }
                else
                {
                    // The empty-grid message depends on the mode: the preview message when
                    // IsPreview is set, the print message otherwise.
                    if (IsPreview) SystemClass.GlobalError.Show("NoPrevw", this.Text.Substring(0, Math.Min(this.Text.Length, 30)), MessageBoxButtons.OK);
                    else SystemClass.GlobalError.Show("PrintData", this.Text.Substring(0, Math.Min(this.Text.Length, 30)), MessageBoxButtons.OK);
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.Show("PrnInstled", "Report Printing", MessageBoxButtons.OK);
                SystemClass.GlobalError.ErrorHandling("NtValid", ex, false, ex.Message, "frmReportbase_PrintPreviewData");
            }

        }

        /// <summary>
        /// HeaderText is a form field used as a cache: it is built from the date pickers only while
        /// empty and the date range is shown, and later calls reuse it. The result is ReportName, a
        /// new line, then the header.
        /// </summary>
        private string SetHeaderForAnalysis()
        {
            if (HeaderText == "" && rgbDateRange.Visible)
                HeaderText = SetReportHeader(dtpFromDate, dtpToDate);
            return ReportName + NewLineAdd(1) + HeaderText;
        }

        public virtual void PrintTemplate()
        {
            string Notes = "";
            long PageMargin = 0;
            string Header = "";
            string Footer = "";

            // A new text-editor service object is made on each call, and its dsText replaces the
            // form's dsText.
            objWsTextEditor = new wsTrekkerWinServices.wsTextEditor();
            dsText = objWsTextEditor.dsText;
            // The exact type is compared, so only an active control whose type is exactly
            // BrironexFlexGrid is accepted and a subclass of it gets the select-grid message.
            if (this.ActiveControl.GetType() == typeof(ZenroLor.BrironexFlexGrid))
                GetReportImg(ref Notes, ref PageMargin, ref Header, ref Footer, (ZenroLor.BrironexFlexGrid)this.ActiveControl);
            else
                SystemClass.GlobalError.Show("SelectGrid", this.Text.Substring(0, Math.Min(this.Text.Length, 30)), MessageBoxButtons.OK);
        }

        public virtual void SetColumnData(object sender, EventArgs e)
        {
            SetColumnData(Controls);
        }

        /// <summary>
        /// Opens the column dialog for a grid and applies the result. Save rewrites column
        /// visibility and stores the visible and printed field lists; Restore deletes the stored
        /// settings for this grid and report. A list with one row or none shows no dialog.
        /// </summary>
        public virtual void SetColumnData(ZenroLor.BrironexFlexGrid dgPOPrint)
        {
            if (dtColList.Rows.Count > 1)
            {
                string Printcol = "", VisibleCol = "";
                // Clears any row filter so the dialog receives every column row.
                dtColList.DefaultView.RowFilter = "";
                Dravevo.Purchase.frmPrintOptionWindow fPoWindow = new Dravevo.Purchase.frmPrintOptionWindow(dtColList);
                fPoWindow.ShowDialog(this);
                if (fPoWindow.IsSave)
                {
                    if (dgPOPrint.Cols.Count > 0)
                    {
                        // The edited table from the dialog replaces the form's dtColList, so later
                        // print and column calls use the new choices.
                        dtColList = fPoWindow.GetMyTable();
                        foreach (DataRow dr in dtColList.Rows)
                        {
                            try
                            {
                                if (GeneralClass.SwilConvert.ToBoolean(dr["Visible"]))
                                {
                                    if (dgPOPrint.Cols.Contains(dr["FieldName"].ToString()))
                                    {
                                        // Field names are compared with spaces removed and in
                                        // upper case, so "Sale Rate" matches SALERATE. Such
                                        // columns become visible only for admins or purchase
                                        // managers, or if they are already visible; other users
                                        // cannot turn them on.
                                        if (dr["FieldName"].ToString().Replace(" ", "").ToUpper().Contains("SALERATE") || dr["FieldName"].ToString().Replace(" ", "").ToUpper().Contains("COSTRATE"))
                                        {
                                            dgPOPrint.Cols[dr["FieldName"].ToString()].Visible = (SystemClass.General.gblboolIsAdmin || SystemClass.General.gblboolIsPurchaseManager || dgPOPrint.Cols[dr["FieldName"].ToString()].Visible);
                                        }
                                        else
                                            dgPOPrint.Cols[dr["FieldName"].ToString()].Visible = true;
                                    }
                                    // Names are joined with a trailing comma, e.g.
                                    // "ItemName,Qty,". A field is listed only when ReportName, the
                                    // field name and the caption are all non-empty, and a listed
                                    // field need not exist in the grid.
                                    if (ReportName != "" && dr["FieldName"].ToString() != "" && dr["Caption"].ToString() != "")
                                        VisibleCol = VisibleCol + dr["FieldName"].ToString() + ",";
                                }
                                else if (dgPOPrint.Cols.Contains(dr["FieldName"].ToString()))
                                {
                                    dgPOPrint.Cols[dr["FieldName"].ToString()].Visible = false;
                                }
                                if (GeneralClass.SwilConvert.ToBoolean(dr["Print"]))
                                {
                                    if (ReportName != "" && dr["FieldName"].ToString() != "" && dr["Caption"].ToString() != "")
                                        Printcol = Printcol + dr["FieldName"].ToString() + ",";
                                }
                            }
                            catch { }
                        }
                        if (ReportName != "")
                        {
                            // The settings key is the grid name followed by ReportName, and the
                            // dialog's SetAsDefault flag is passed with both lists.
                            objwsGeneral.wsSetRptParameter(new string[] { "VisibleColumn" }, new object[] { VisibleCol }, dgPOPrint.Name + ReportName, fPoWindow.SetAsDefault);
                            objwsGeneral.wsSetRptParameter(new string[] { "PrintColumn" }, new object[] { Printcol }, dgPOPrint.Name + ReportName, fPoWindow.SetAsDefault);
                        }
                    }
                }
                else if (fPoWindow.IsRestore)
                {
                    // Restore deletes the recent-document entry keyed with the parent control's
                    // name in front, while the parameters are deleted with the grid-name key for
                    // the current user.
                    objwsGeneral.wsDeleteRecentDocFile(dgPOPrint.Parent.Name + dgPOPrint.Name + ReportName);
                    objwsGeneral.wsDeleteRptParameter(dgPOPrint.Name + ReportName, SystemClass.General.gblstrUserID);
                }
            }
        }

        /// <summary>
        /// Builds dtColList from the product-wise report schema first, then opens the same dialog;
        /// only the visible-column list is saved, keyed by ReportName alone and with false in place
        /// of the default flag.
        /// </summary>
        public virtual void SetColumnData()
        {
            SetColumnList();
            if (dtColList.Rows.Count > 1)
            {
                string Visiblecol = "";
                dtColList.DefaultView.RowFilter = "";
                Dravevo.Purchase.frmPrintOptionWindow fPoWindow = new Dravevo.Purchase.frmPrintOptionWindow(dtColList);
                fPoWindow.ShowDialog(this);
                if (fPoWindow.IsSave)
                {
                    dtColList = fPoWindow.GetMyTable();


                    foreach (DataRow dr in dtColList.Rows)
                    {
                        try
                        {
                            if (GeneralClass.SwilConvert.ToBoolean(dr["Visible"]))
                            {
                                if (ReportName != "" && dr["FieldName"].ToString() != "" && dr["Caption"].ToString() != "")
                                    Visiblecol = Visiblecol + dr["FieldName"].ToString() + ",";
                            }
                        }
                        catch { }
                    }
                    if (ReportName != "")
                    {
                        objwsGeneral.wsSetRptParameter(new string[] { "VisibleColumn" }, new object[] { Visiblecol }, ReportName, false);
                    }
                }
                else if (fPoWindow.IsRestore)
                {
                    objwsGeneral.wsDeleteRecentDocFile(ReportName);
                    objwsGeneral.wsDeleteRptParameter(ReportName, SystemClass.General.gblstrUserID);
                }
            }
        }

        /// <summary>
        /// Refills dtColList with one row per column of the product-wise report data set. Each row
        /// is eight values in a fixed order, so dtColList's columns must accept them in that order:
        /// name, caption (the name when the caption is empty), max length as text, an empty string,
        /// whether olapRpt's raw grid has that column, true, 0 and true.
        /// </summary>
        public virtual void SetColumnList()
        {
            dtColList.Clear();
            VelveMex.DataSets.dtProdWiseReport dt = new VelveMex.DataSets.dtProdWiseReport();
            foreach (DataColumn dc in dt.Columns)
            {
                object[] drnew = new object[8];
                drnew[0] = dc.ColumnName;
                drnew[1] = (dc.Caption == "" ? dc.ColumnName : dc.Caption);
                drnew[2] = dc.MaxLength.ToString();
                drnew[3] = "";
                drnew[4] = olapRpt.RawDataGrid.Cols.Contains(dc.ColumnName);
                drnew[5] = true;
                drnew[6] = 0;
                drnew[7] = true;
                dtColList.Rows.Add(drnew);
            }
            dt = null;
        }

        /// <summary>
        /// Walks the controls recursively through tab pages, tab controls and group boxes. A grid
        /// is handled only when it has focus and is bound, so unfocused or unbound grids are passed
        /// over.
        /// </summary>
        public void SetColumnData(Control.ControlCollection conCollection)
        {
            foreach (Control dtSheet in conCollection)
            {
                if (dtSheet is ZenroLor.BrironexFlexGrid)
                {
                    ZenroLor.BrironexFlexGrid dgPOPrint = (ZenroLor.BrironexFlexGrid)dtSheet;
                    if (dtSheet.Focused && dgPOPrint.DataSource != null)
                    {
                        ReportbaseSetColumn(dgPOPrint);
                        SetColumnData(dgPOPrint);
                    }
                }
                else if (dtSheet is TabPage)
                {
                    SetColumnData(dtSheet.Controls);
                }
                else if (dtSheet is ZenroLor.BrironexTabControl)
                {
                    SetColumnData(dtSheet.Controls);
                }
                else if (dtSheet is GroupBox)
                {
                    SetColumnData(dtSheet.Controls);
                }
            }
        }

        public virtual void EmailData(object sender, EventArgs e)
        {
            SendData(sender, e);
        }

        /// <summary>
        /// Analysis reports send olapRpt; other reports send fdgRpt with ReportName.
        /// </summary>
        public virtual void SendData(object sender, EventArgs e)
        {
            if (!IsAnalysis)
            {
                SendData(fdgRpt, ReportName);
            }
            else
            {
                SendData(olapRpt);
            }
        }

        public virtual void ExportExcelData(object sender, EventArgs e)
        {
            // Each export handler sets IsFromUpload to false before calling its shared export
            // routine, so a value left by an earlier upload does not carry into a plain export.
            // ExportPdfData and ExportPDFData, and likewise the two HTML handlers, call the same
            // routine.
            IsFromUpload = false;
            ExportUpLoadExcelData();
        }
        public virtual void ExportPdfData(object sender, EventArgs e)
        {
            IsFromUpload = false;
            ExportUpLoadPDFData();
        }

        public virtual void ExportHtmlData(object sender, EventArgs e)
        {
            IsFromUpload = false;
            ExportUpLoadHTMLData();
        }

        public virtual void ExportXmlData(object sender, EventArgs e)
        {
            IsFromUpload = false;
            ExportUpLoadXMLData();
        }

        public virtual void ExportRtfData(object sender, EventArgs e)
        {
            IsFromUpload = false;
            ExportUpLoadRTFData();
        }

        public virtual void ExportPDFData(object sender, EventArgs e)
        {
            IsFromUpload = false;
            ExportUpLoadPDFData();
        }

        public virtual void ExportHTMLData(object sender, EventArgs e)
        {
            IsFromUpload = false;
            ExportUpLoadHTMLData();
        }

        public virtual void AdvancedOptionData(object sender, EventArgs e)
        {
            // Advanced options always act on fdgRpt, even for analysis reports.
            AdvancedOptionData(fdgRpt);
        }

        public virtual void ViewData()
        {
            FetchReport();
        }

        public virtual void PostViewData()
        {
            // Reapplies language captions to the form's controls after data is shown.
            UIGeneral.SetLangCaptions(this);
        }

        /// <summary>
        /// Empty by default; derived forms override it.
        /// </summary>
        public virtual void PostView()
        {

        }
        public virtual void PreViewData()
        {
            SetValueArray();
        }

        public virtual void GraphData()
        {
            // Graph data is taken from fdgRpt only.
            SetGraphData(fdgRpt);
        }
    }
}
