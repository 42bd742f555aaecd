/*
 * Exports the grid the user is working in, either to a local file that is then opened or to a
 * temporary file that is uploaded and then deleted. Excel output comes from the grid's SaveExcel,
 * and XML output comes from DataSet or DataTable WriteXml. The form field IsFromUpload chooses
 * between the local and upload paths in every branch, and all three methods share the fields Path,
 * UploadPath and UploadFileName and the dlgSave dialog. ExportUpLoadExcelData chooses the grid
 * from ActiveControl and, on an OLAP page, from whichever inner grid has focus.
 * ExportUpLoadXMLData stores the bound data in dsReportData or dtReportData before calling
 * XMLReportData, which reads those fields. In both formats an IOException on the first save falls
 * back to a save dialog and a retry.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Diagnostics;
using ZenroLor;
using VelveMex;
using VelveMex.DataSets;
using Microsoft.Win32;
using System.IO;
using C1.Win.C1FlexGrid;

using System.Management;
using SystemClass;
using System.Windows;

namespace Dravevo
{
    public partial class frmReportbaseNew : Base.frmBaseC1Form
    {
        #region Export to excel using row/col
        /// <summary>
        /// Export Excel Data
        /// </summary>
        public void ExportUpLoadExcelData()
        {
            // The filter and GetFileNameToExport run before any check on ActiveControl, so they
            // also run in the branches that end with only a message.
            dlgSave.Filter = "Excel Files(*.xls)|";
            GetFileNameToExport(".xls");

            // The type test uses exact equality rather than "is", so a control derived from
            // BrironexFlexGrid fails it and ends at the "SelectGrid" message.
            if (ActiveControl.GetType() == typeof(ZenroLor.BrironexFlexGrid))
            {

                ZenroLor.BrironexFlexGrid ActiveGrid = (ZenroLor.BrironexFlexGrid)ActiveControl;

                if (ActiveGrid.DataSource != null)
                {
                    // The grid qualifies in three cases: a DataSet of one of the three exact types
                    // whose DataMember table has rows, a DataTable with rows, or a DataView whose
                    // base table has rows. DataView.Table.Rows counts every row of the base table
                    // and ignores the view's filter. For example, a view filtered down to 0 rows
                    // over a 10-row table still passes this check.
                    if (((ActiveGrid.DataSource.GetType() == typeof(BrironexDataSet) || ActiveGrid.DataSource.GetType() == typeof(dsPurchase)
                        || ActiveGrid.DataSource.GetType() == typeof(DataSet)) && ((DataSet)ActiveGrid.DataSource).Tables[ActiveGrid.DataMember].Rows.Count > 0)
                        || (ActiveGrid.DataSource.GetType() == typeof(DataTable) && ((DataTable)ActiveGrid.DataSource).Rows.Count > 0)
                        || ((ActiveGrid.DataSource.GetType() == typeof(DataView) && ((DataView)ActiveGrid.DataSource).Table.Rows.Count > 0)))
                    {

                        // SetGridForExportToExcel is paired with DesetGrid further down. Each save
                        // attempt in between catches its own exceptions, so a failed save still
                        // reaches DesetGrid.
                        SetGridForExportToExcel((ZenroLor.BrironexFlexGrid)ActiveControl);
                        if (!IsFromUpload)
                        {
                            try
                            {
                                // IncludeFixedCells writes the fixed header rows and columns along
                                // with the data, and VisibleOnly skips hidden rows and columns.
                                // Process.Start then opens the saved file with the application
                                // associated with its type.
                                ActiveGrid.SaveExcel(Path, FileFlags.IncludeFixedCells | FileFlags.VisibleOnly);
                                Process.Start(Path);
                            }
                            catch (System.IO.IOException excep)
                            {   // to open a file dialog if theirs a problem in saving the file in the default path
                                // Only an IOException leads to the save dialog and a retry. Any
                                // other exception goes to the outer catch. The IOException catch
                                // has to come before the general Exception catch, because C#
                                // requires the more specific catch first.
                                try
                                {
                                    if (DialogResult.OK == dlgSave.ShowDialog())
                                    {
                                        ActiveGrid.SaveExcel(Path, FileFlags.IncludeFixedCells | FileFlags.VisibleOnly);
                                        Process.Start(Path);
                                    }
                                }
                                catch (Exception exp)
                                {
                                    // The first IOException (excep) is reported together with the
                                    // message of the retry's failure (exp), so both failures are
                                    // recorded.
                                    SystemClass.GlobalError.ErrorHandling(100, excep, true, exp.Message, "Export");
                                }
                            }
                            catch (Exception exx)
                            {
                                SystemClass.GlobalError.ErrorHandling(100, exx, true, exx.Message, "Export");
                            }
                        }
                        else
                        {   /** Portion to upload the file
                            */
                            UploadFormat = "Excel";
                            // GetFileNameAndPath fills UploadFileName and UploadPath for the
                            // "Excel" format. These values are used for the temporary file that is
                            // uploaded and then deleted.
                            GetFileNameAndPath(out UploadFileName, out UploadPath, UploadFormat);
                            // The saved flag becomes true only after SaveExcel returns. A failed
                            // save, or a cancelled dialog, leaves it false, so nothing is uploaded
                            // or deleted.
                            bool saved = false;
                            try
                            {   // to save the file in the temp path to upload on the web server
                                ActiveGrid.SaveExcel(UploadPath, FileFlags.IncludeFixedCells | FileFlags.VisibleOnly);
                                saved = true;
                            }
                            catch (System.IO.IOException excep)
                            {   // to open a file dialog if theirs a problem in saving the file in the default path
                                try
                                {
                                    if (DialogResult.OK == dlgSave.ShowDialog())
                                    {   // to save the file in the selected path to upload it on the web server
                                        // UploadPath is overwritten with Path. The retry, the
                                        // upload and the later File.Delete all then use Path
                                        // instead of the original temporary location.
                                        UploadPath = Path;
                                        ActiveGrid.SaveExcel(UploadPath, FileFlags.IncludeFixedCells | FileFlags.VisibleOnly);
                                        saved = true;
                                    }
                                }
                                catch (Exception exp)
                                {
                                    SystemClass.GlobalError.ErrorHandling(100, excep, true, exp.Message, "Export");
                                }
                            }
                            catch (Exception exx)
                            {
                                // Failures other than IOException are reported here. saved stays
                                // false, so the upload block below is skipped.
                                SystemClass.GlobalError.ErrorHandling(100, exx, true, exx.Message, "Export");
                            }

                            if (saved)
                            {
                                // The file is uploaded first and deleted only afterwards, because
                                // UploadOnWeb reads it from UploadPath. The "Uploaded" message is
                                // shown only once both calls have returned.
                                UIGeneral.UploadOnWeb(UploadFileName, UploadPath);
                                File.Delete(UploadPath);
                                SystemClass.GlobalError.Show("Uploaded", "Reports", MessageBoxButtons.OK);
                            }

                        }// End Of Else For IsFromUpload

                        // DesetGrid runs after both the local export and the upload path, so the
                        // grid is reset whatever the outcome of the save.
                        DesetGrid(ActiveGrid);

                        // Returning here skips the no-data message below, which is reached only
                        // when DataSource is null, has none of the listed types, or has no rows.
                        return;
                    }
                }
                // The caption is cut to at most 30 characters. Math.Min keeps Substring in range:
                // a 45-character title gives its first 30 characters, and a 12-character title is
                // kept whole.
                SystemClass.GlobalError.Show((IsFromUpload ? "NoDataUpld" : "NoDataExp"), this.Text.Substring(0, Math.Min(this.Text.Length, 30)), MessageBoxButtons.OK);
            } // End of ActiveControl.GetType() == typeof(ZenroLor.BrironexFlexGrid)

            else if (ActiveControl.GetType() == typeof(ZenroLor.BrironexOLAPPage))
            {

                // On an OLAP page the inner grid that has focus decides what is saved, and
                // OlapGrid is checked before RawDataGrid. Here only a non-null DataSource is
                // required; no row count is checked.
                if (((BrironexOLAPPage)ActiveControl).OlapGrid.Focused && ((BrironexOLAPPage)ActiveControl).OlapGrid.DataSource != null)
                {
                    if (!IsFromUpload)
                    {
                        try
                        {
                            ((BrironexOLAPPage)ActiveControl).OlapGrid.SaveExcel(Path, FileFlags.IncludeFixedCells | FileFlags.VisibleOnly);
                            Process.Start(Path);
                        }
                        catch (System.IO.IOException excep)
                        {   // to open a file dialog if theirs a problem in saving the file in the default path
                            try
                            {
                                if (DialogResult.OK == dlgSave.ShowDialog())
                                {
                                    ((BrironexOLAPPage)ActiveControl).OlapGrid.SaveExcel(Path, FileFlags.IncludeFixedCells | FileFlags.VisibleOnly);
                                    Process.Start(Path);
                                }
                            }
                            catch (Exception exp)
                            {
                                // As in the other branches, the original IOException is logged
                                // along with the message of the retry's failure.
                                SystemClass.GlobalError.ErrorHandling(100, excep, true, exp.Message, "Export");
                            }
                        }
                        catch (Exception exx)
                        {
                            SystemClass.GlobalError.ErrorHandling(100, exx, true, exx.Message, "Export");
                        }
                    }
                    else
                    {   /** Portion to upload the file
                        */
                        UploadFormat = "Excel";
                        // This upload path has the same steps as the flex grid branch, but takes
                        // its content from OlapGrid.
                        GetFileNameAndPath(out UploadFileName, out UploadPath, UploadFormat);
                        bool saved = false;
                        try
                        {   // to save the file in the temp path to upload on the web server
                            ((BrironexOLAPPage)ActiveControl).OlapGrid.SaveExcel(UploadPath, FileFlags.IncludeFixedCells | FileFlags.VisibleOnly);
                            saved = true;
                        }
                        catch (System.IO.IOException excep)
                        {   // to open a file dialog if theirs a problem in saving the file in the default path
                            try
                            {
                                if (DialogResult.OK == dlgSave.ShowDialog())
                                {   // to save the file in the selected path to upload it on the web server
                                    // The retry, the upload and the deletion all use Path from
                                    // here on.
                                    UploadPath = Path;
                                    ((BrironexOLAPPage)ActiveControl).OlapGrid.SaveExcel(UploadPath, FileFlags.IncludeFixedCells | FileFlags.VisibleOnly);
                                    saved = true;
                                }
                            }
                            catch (Exception exp)
                            {
                                SystemClass.GlobalError.ErrorHandling(100, excep, true, exp.Message, "Export");
                            }
                        }
                        catch (Exception exx)
                        {
                            SystemClass.GlobalError.ErrorHandling(100, exx, true, exx.Message, "Export");
                        }

                        if (saved)
                        {
                            // The upload runs only when one of the two saves completed, and the
                            // local copy is removed afterwards.
                            UIGeneral.UploadOnWeb(UploadFileName, UploadPath);
                            File.Delete(UploadPath);
                            SystemClass.GlobalError.Show("Uploaded", "Reports", MessageBoxButtons.OK);
                        }

                        // Returning ends the method once the upload has been handled. No
                        // SetGridForExportToExcel/DesetGrid pair is used for OLAP grids.
                        return;
                    }
                }// End Of If(((BrironexOLAPPage)ActiveControl).OlapGrid.Focused && ((BrironexOLAPPage)ActiveControl).OlapGrid.DataSource != null)

                else if (((BrironexOLAPPage)ActiveControl).RawDataGrid.Focused && ((BrironexOLAPPage)ActiveControl).RawDataGrid.DataSource != null)
                {
                    // This branch applies when RawDataGrid, not OlapGrid, has focus. It saves the
                    // raw rows behind the OLAP view.
                    if (!IsFromUpload)
                    {
                        try
                        {
                            ((BrironexOLAPPage)ActiveControl).RawDataGrid.SaveExcel(Path, FileFlags.IncludeFixedCells | FileFlags.VisibleOnly);
                            Process.Start(Path);
                        }
                        catch (System.IO.IOException excep)
                        {   // to open a file dialog if theirs a problem in saving the file in the default path
                            try
                            {
                                if (DialogResult.OK == dlgSave.ShowDialog())
                                {
                                    ((BrironexOLAPPage)ActiveControl).RawDataGrid.SaveExcel(Path, FileFlags.IncludeFixedCells | FileFlags.VisibleOnly);
                                    Process.Start(Path);
                                }
                            }
                            catch (Exception exp)
                            {
                                SystemClass.GlobalError.ErrorHandling(100, excep, true, exp.Message, "Export");
                            }
                        }
                        catch (Exception exx)
                        {
                            SystemClass.GlobalError.ErrorHandling(100, exx, true, exx.Message, "Export");
                        }
                    }
                    else
                    {   /** Portion to upload the file
                        */
                        UploadFormat = "Excel";
                        // Temporary name and path for the RawDataGrid upload. From here the
                        // handling matches the OlapGrid branch.
                        GetFileNameAndPath(out UploadFileName, out UploadPath, UploadFormat);
                        bool saved = false;
                        try
                        {   // to save the file in the temp path to upload on the web server
                            ((BrironexOLAPPage)ActiveControl).RawDataGrid.SaveExcel(UploadPath, FileFlags.IncludeFixedCells | FileFlags.VisibleOnly);
                            saved = true;
                        }
                        catch (System.IO.IOException excep)
                        {   // to open a file dialog if theirs a problem in saving the file in the default path
                            try
                            {
                                if (DialogResult.OK == dlgSave.ShowDialog())
                                {   // to save the file in the selected path to upload it on the web server
                                    // The retry and the later upload and File.Delete all use Path.
                                    UploadPath = Path;
                                    ((BrironexOLAPPage)ActiveControl).RawDataGrid.SaveExcel(UploadPath, FileFlags.IncludeFixedCells | FileFlags.VisibleOnly);
                                    saved = true;
                                }
                            }
                            catch (Exception exp)
                            {
                                SystemClass.GlobalError.ErrorHandling(100, excep, true, exp.Message, "Export");
                            }
                        }
                        catch (Exception exx)
                        {
                            SystemClass.GlobalError.ErrorHandling(100, exx, true, exx.Message, "Export");
                        }

                        if (saved)
                        {
                            // The same upload, delete and notify order as in the other branches.
                            UIGeneral.UploadOnWeb(UploadFileName, UploadPath);
                            File.Delete(UploadPath);
                            SystemClass.GlobalError.Show("Uploaded", "Reports", MessageBoxButtons.OK);
                        }
                        return;
                    }
                }// End Of If(((BrironexOLAPPage)ActiveControl).RawDataGrid.Focused && ((BrironexOLAPPage)ActiveControl).RawDataGrid.DataSource != null)
                else
                {
                    // This message is shown when neither inner grid has focus or the focused one
                    // has no DataSource. The key follows IsFromUpload.
                    SystemClass.GlobalError.Show((IsFromUpload ? "NoDataUpld" : "NoDataExp"), this.Text.Substring(0, Math.Min(this.Text.Length, 30)), MessageBoxButtons.OK);
                    return;
                }
            } // End of ActiveControl.GetType() == typeof(ZenroLor.BrironexOLAPPage)
            else
            {
                // "SelectGrid" is shown when the active control is neither an exact
                // BrironexFlexGrid nor a BrironexOLAPPage.
                SystemClass.GlobalError.Show("SelectGrid", this.Text.Substring(0, Math.Min(this.Text.Length, 30)), MessageBoxButtons.OK);
            }
        }

        #endregion
        /// <summary>
        /// Finds the data bound to the active grid and puts it in dsReportData or dtReportData,
        /// then calls XMLReportData, which writes whichever of those fields is set. The row-count
        /// check matches the Excel export, but the type checks that follow pick only DataSet-based
        /// or DataTable-based sources.
        /// </summary>
        public void ExportUpLoadXMLData()
        {
            // to export the dataset
            if (ActiveControl.GetType() == typeof(ZenroLor.BrironexFlexGrid))
            {
                if (((ZenroLor.BrironexFlexGrid)ActiveControl).DataSource != null)
                {
                    if (((((ZenroLor.BrironexFlexGrid)ActiveControl).DataSource.GetType() == typeof(BrironexDataSet) ||
                        ((ZenroLor.BrironexFlexGrid)ActiveControl).DataSource.GetType() == typeof(dsPurchase) ||
                        ((ZenroLor.BrironexFlexGrid)ActiveControl).DataSource.GetType() == typeof(DataSet)) &&
                        ((DataSet)((ZenroLor.BrironexFlexGrid)ActiveControl).DataSource).Tables[((ZenroLor.BrironexFlexGrid)ActiveControl).DataMember].Rows.Count > 0) ||
                        (((ZenroLor.BrironexFlexGrid)ActiveControl).DataSource.GetType() == typeof(DataTable) &&
                        ((DataTable)((ZenroLor.BrironexFlexGrid)ActiveControl).DataSource).Rows.Count > 0) ||
                        (((ZenroLor.BrironexFlexGrid)ActiveControl).DataSource.GetType() == typeof(DataView) &&
                        ((DataView)((ZenroLor.BrironexFlexGrid)ActiveControl).DataSource).Table.Rows.Count > 0))
                    {
                        // For a DataSet source, the whole DataSet is kept, so the XML will contain
                        // every table in it, not just the DataMember table.
                        if (((ZenroLor.BrironexFlexGrid)ActiveControl).DataSource.GetType() == typeof(DataSet) || ((ZenroLor.BrironexFlexGrid)ActiveControl).DataSource.GetType() == typeof(BrironexDataSet) || ((ZenroLor.BrironexFlexGrid)ActiveControl).DataSource.GetType() == typeof(dsPurchase))
                        {
                            dsReportData = (DataSet)((ZenroLor.BrironexFlexGrid)ActiveControl).DataSource;
                        }
                        else if (((ZenroLor.BrironexFlexGrid)ActiveControl).DataSource.GetType() == typeof(DataTable) || ((ZenroLor.BrironexFlexGrid)ActiveControl).DataSource.GetType() == typeof(BrironexDataTable))
                        {
                            // This branch also accepts BrironexDataTable by exact type. The
                            // earlier qualifying check tests for DataTable only.
                            dtReportData = (DataTable)((ZenroLor.BrironexFlexGrid)ActiveControl).DataSource;
                            // XMLReportData writes dsReportData in preference to dtReportData, so
                            // a DataSet left over from an earlier export would otherwise be
                            // written instead of this table. For example, with dsReportData still
                            // set to an earlier DataSet A and this table having no DataSet, null
                            // differs from A, so dsReportData is cleared and the table is written.
                            // If the table belongs to dsReportData, that DataSet is kept and
                            // written whole.
                            if (dtReportData.DataSet != dsReportData) dsReportData = null;
                        }

                        // The fields are set just before this call because XMLReportData takes no
                        // arguments and reads them directly.
                        XMLReportData();
                        return;
                    }
                }
                SystemClass.GlobalError.Show((IsFromUpload ? "NoDataUpld" : "NoDataExp"), this.Text.Substring(0, Math.Min(this.Text.Length, 30)), MessageBoxButtons.OK);
            }
            else if (ActiveControl.GetType() == typeof(ZenroLor.BrironexOLAPPage))
            {
                // to export the dataset
                if (((ZenroLor.BrironexOLAPPage)ActiveControl).RawDataGrid.DataSource != null)
                {
                    // Unlike the flex grid branch, this one uses IsSubclassOf, so any typed
                    // DataSet or DataTable is accepted. Only a non-null DataSource is required;
                    // rows are not counted.
                    if (((ZenroLor.BrironexOLAPPage)ActiveControl).RawDataGrid.DataSource.GetType() == typeof(DataSet) || ((ZenroLor.BrironexOLAPPage)ActiveControl).RawDataGrid.DataSource.GetType().IsSubclassOf(typeof(DataSet)))
                    {
                        dsReportData = (DataSet)((ZenroLor.BrironexOLAPPage)ActiveControl).RawDataGrid.DataSource;
                    }
                    else if (((ZenroLor.BrironexOLAPPage)ActiveControl).RawDataGrid.DataSource.GetType() == typeof(DataTable) || ((ZenroLor.BrironexOLAPPage)ActiveControl).RawDataGrid.DataSource.GetType().IsSubclassOf(typeof(DataTable)))
                    {
                        dtReportData = (DataTable)((ZenroLor.BrironexOLAPPage)ActiveControl).RawDataGrid.DataSource;
                        // The same precedence guard as for the flex grid: a DataSet that does not
                        // own this table is cleared so that the table itself is written.
                        if (dtReportData.DataSet != dsReportData) dsReportData = null;
                    }

                    XMLReportData();
                    return;
                }
                // Unlike the flex grid branch, this one always uses the "NoDataExp" key, whatever
                // the value of IsFromUpload.
                SystemClass.GlobalError.Show("NoDataExp", this.Text.Substring(0, Math.Min(this.Text.Length, 30)), MessageBoxButtons.OK);
            }
            else
            {
                SystemClass.GlobalError.Show("SelectGrid", this.Text.Substring(0, Math.Min(this.Text.Length, 30)), MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Writes dsReportData, or dtReportData if dsReportData is null, as XML with an inline
        /// schema. The file goes either to a local path that is then opened or to a temporary path
        /// that is uploaded and deleted. WriteSchema puts the XSD in front of the data, so the file
        /// can be read back with its column types.
        /// </summary>
        private void XMLReportData()
        {
            if (!IsFromUpload)
            {
                // Only the local export asks GetFileNameToExport for a ".xml" name. The upload
                // path gets its name from GetFileNameAndPath.
                GetFileNameToExport(".xml");

                try
                {
                    // A DataSet takes precedence because both fields can be set at once. When
                    // dsReportData is non-null, the table field is ignored.
                    if (dsReportData != null) { dsReportData.WriteXml(Path, XmlWriteMode.WriteSchema); }
                    else if (dtReportData != null) { dtReportData.WriteXml(Path, XmlWriteMode.WriteSchema); }
                    Process.Start(Path);
                }
                catch (System.IO.IOException excep)
                {   // to open a file dialog if theirs a problem in saving the file in the default path
                    try
                    {
                        // A failure other than IOException skips the dialog and goes to the outer
                        // catch.
                        if (DialogResult.OK == dlgSave.ShowDialog())
                        {
                            if (dsReportData != null) { dsReportData.WriteXml(Path, XmlWriteMode.WriteSchema); }
                            else if (dtReportData != null) { dtReportData.WriteXml(Path, XmlWriteMode.WriteSchema); }    
                            Process.Start(Path);
                        }
                    }
                    catch (Exception exp)
                    {
                        // The first IOException is logged with the message of the failed retry.
                        SystemClass.GlobalError.ErrorHandling(100, excep, true, exp.Message, "Export");
                    }
                }
                catch (Exception exx)
                {
                    SystemClass.GlobalError.ErrorHandling(100, exx, true, exx.Message, "Export");
                }
            }
            else
            {   /** Portion to upload the file
                */
                UploadFormat = "XML";
                // GetFileNameAndPath supplies the temporary name and path for the "XML" format.
                GetFileNameAndPath(out UploadFileName, out UploadPath, UploadFormat);

                // saved gates the upload, so nothing is sent after a failed write or a cancelled
                // dialog.
                bool saved = false;
                try
                {   // to save the file in the temp path to upload on the web server
                    if (dsReportData != null) { dsReportData.WriteXml(UploadPath, XmlWriteMode.WriteSchema); }
                    else if (dtReportData != null) { dtReportData.WriteXml(UploadPath, XmlWriteMode.WriteSchema); }
                    saved = true;
                }
                catch (System.IO.IOException excep)
                {   // to open a file dialog if theirs a problem in saving the file in the default path
                    try
                    {
                        if (DialogResult.OK == dlgSave.ShowDialog())
                        {   // to save the file in the selected path to upload it on the web server
                            // Switching to Path means the upload and the deletion below act on the
                            // file written by the retry.
                            UploadPath = Path;
                            if (dsReportData != null) { dsReportData.WriteXml(UploadPath, XmlWriteMode.WriteSchema); }
                            else if (dtReportData != null) { dtReportData.WriteXml(UploadPath, XmlWriteMode.WriteSchema); }    
                            saved = true;
                        }
                    }
                    catch (Exception exp)
                    {
                        SystemClass.GlobalError.ErrorHandling(100, excep, true, exp.Message, "Export");
                    }
                }
                catch (Exception exx)
                {
                    SystemClass.GlobalError.ErrorHandling(100, exx, true, exx.Message, "Export");
                }

                // When saved is false, nothing is uploaded, no file is deleted and no "Uploaded"
                // message appears. Only the error reported in the catch is shown.
                if (saved)
                {
                    // The file is uploaded before it is deleted, since UploadOnWeb reads it from
                    // UploadPath. The confirmation is shown last.
                    UIGeneral.UploadOnWeb(UploadFileName, UploadPath);
                    File.Delete(UploadPath);
                    SystemClass.GlobalError.Show("Uploaded", "Reports", MessageBoxButtons.OK);
                }
            }
        }
    }
}
