/*
 * Serves as a base list screen whose toolbar buttons forward to public virtual methods that
 * derived forms override or reuse. The grid is supplied through dgSet, and every export, print and
 * column action works on it. The file exports share dlgSave and the Path field: the FileOk handler
 * stores the chosen name, and each export writes to Path after ShowDialog returns OK. Column
 * choice is two steps: ReportbaseSetColumn fills dtColList from the grid's visible columns, then
 * SetColumnData edits that list in a dialog and applies it. Titled printing builds its header text
 * in HeaderSetting, applies page layout in pagesetting, then prints or previews.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dravevo.CommonUI;
using SystemClass;
using C1.Win.C1TrueDBGrid;
using C1.Win.C1FlexGrid;
using Dravevo.Utilities;
using Dravevo.Custom_Controls;
using BrironexForm = Dravevo.Custom_Controls.BrironexForm;
using ZenroLor;
using Dravevo.Purchase;
namespace Dravevo.Payroll
{
    public partial class frmBaseList : BrironexForm
    {
        /// <summary>
        /// InitializeComponent builds the toolbar and save dialog but leaves datagrid unassigned,
        /// so dgSet must be set before any grid action runs.
        /// </summary>
        public frmBaseList()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Column list shared by ReportbaseSetColumn, which fills it, and SetColumnData, which
        /// edits it and replaces it with the dialog's result.
        /// </summary>
        DataTable dtColList = new DataTable();
        /// <summary>
        /// Gives derived forms read and write access to the grid that all export, print and column
        /// methods use.
        /// </summary>
        public BrironexTrueDbGrid dgSet
        {
            get
            {
                return (this.datagrid);
            }
            set
            {
                this.datagrid = value;
            }
        }
        /// <summary>
        /// Set only by dlgSave_FileOk and never cleared, so after the first accepted dialog the
        /// null checks in the export methods always pass.
        /// </summary>
        private string Path;
        private string Subject;
        /// <summary>
        /// Only stores and returns Subject; nothing else in this class reads it.
        /// </summary>
        public string SetSubject
        {
            get
            {
                return (Subject);
            }
            set
            {
                Subject = value;
            }
        }

        private void tsbNew_Click(object sender, EventArgs e)
        {
            NewData(sender, e);
        }

        private void tsbEdit_Click(object sender, EventArgs e)
        {
            EditData(sender, e);
        }
        private void tsbEmail_Click(object sender, EventArgs e)
        {
            Email(sender, e);
        }
        private void tsbPreview_Click(object sender, EventArgs e)
        {
            // Calls the parameterless overload, which previews dgSet only when a valid default
            // printer exists.
            PrintPreviewData();
        }

        private void tsbPrint_Click(object sender, EventArgs e)
        {
            // Reaches the (object, EventArgs) overload, which is empty here, so printing happens
            // only if a derived form overrides it.
            PrintData(sender, e);
        }
        private void tsbReset_Click(object sender, EventArgs e)
        {
            Reset(sender, e);
        }
        private void tsbbtnExit_Click(object sender, EventArgs e)
        {
            Exit(sender, e);
        }


        private void tsbExpExcel_Click(object sender, EventArgs e)
        {
            ExportExcel(sender, e);
        }
        private void tsbExpPDF_Click(object sender, EventArgs e)
        {
            ExportPDF(sender, e);
        }
        private void tsbExpHTML_Click(object sender, EventArgs e)
        {
            ExportHTML(sender, e);
        }
        private void tsbExpXML_Click(object sender, EventArgs e)
        {
            ExportXML(sender, e);
        }
        private void tsbExpRTF_Click(object sender, EventArgs e)
        {
            ExportRTF(sender, e);
        }
        private void tsbExpAdvOpt_Click(object sender, EventArgs e)
        {
            ExportAdvOpt(sender, e);
        }
        private void tsbSetcolumn_Click(object sender, EventArgs e)
        {
            SetColumnData();
        }
        private void dlgSave_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // FileOk fires before ShowDialog returns OK, so Path already holds the new name when
            // an export method checks it.
            Path = dlgSave.FileName.ToString();
        }

        private void tsbHelp_Click(object sender, EventArgs e)
        {
            frmHelp objHelp = new frmHelp();
            // Shown modelessly, so each click opens another help window.
            objHelp.Show();
        }


        #region Virtual Procedure
        /// <summary>
        /// Empty hooks for the New and Edit buttons; derived forms override them to add behavior.
        /// </summary>
        public virtual void NewData(object sender, EventArgs e)
        {

        }

        public virtual void EditData(object sender, EventArgs e)
        {

        }
        public virtual void Email(object Sender, EventArgs e)
        {
            try
            {
                // A single fixed file in the user's temp folder is reused for every mail. It is deleted first
                // so the HTML export writes a fresh copy. Any failure here shows only "Mail Failure".
                string strMailFile = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "email.htm");
                if (System.IO.File.Exists(strMailFile))
                {
                    System.IO.File.Delete(strMailFile);
                }
                datagrid.ExportToHTML(strMailFile);
                // The mail form receives the path of the freshly exported HTML file.
                frmMail objmail = new frmMail(strMailFile);
                objmail.ShowDialog();
            }
            catch
            {

                MessageBox.Show("Mail Failure");
            }
        }
        public virtual void ExportExcel(object Sender, EventArgs e)
        {
            try
            {

                // Default file extension
                dlgSave.DefaultExt = "xls";
                // Available file extensions
                dlgSave.Filter = "File (*.xls)|*.xls";
                // Both conditions are needed: Cancel skips the export, and the Path check guards
                // the case where no FileOk event has set a name yet.
                if (dlgSave.ShowDialog() == DialogResult.OK && Path != null)
                {
                    // Export dataset to Excel file
                    dgSet.ExportToExcel(Path);
                }


            }
            catch (Exception err)
            {
                GlobalError.ErrorHandling(101, err, true, err.Message, "frmBaseList_ExportExcel");
            }
        }
        public virtual void ExportPDF(object Sender, EventArgs e)
        {
            try
            {
                // Default file extension
                dlgSave.DefaultExt = "pdf";
                // Available file extensions
                dlgSave.Filter = "File (*.pdf)|*.pdf";
                if (dlgSave.ShowDialog() == DialogResult.OK && Path != null)
                {
                    // Export dataset to PDF file
                    dgSet.ExportToPDF(Path);


                }
            }


            catch (Exception err)
            {
                GlobalError.ErrorHandling(101, err, true, err.Message, "frmBaseList_ExportPDF");
            }
        }
        public virtual void ExportHTML(object Sender, EventArgs e)
        {
            try
            {
                // Default file extension
                dlgSave.DefaultExt = "htm";
                // Available file extensions
                dlgSave.Filter = "File (*.htm)|*.htm";
                if (dlgSave.ShowDialog() == DialogResult.OK && Path != null)
                {
                    // Export dataset to HTML file
                    dgSet.ExportToHTML(Path);
                }
            }
            catch (Exception err)
            {
                GlobalError.ErrorHandling(101, err, true, err.Message, "frmBaseList_ExportHTML");
            }
        }
        public virtual void ExportXML(object Sender, EventArgs e)
        {
            try
            {
                DataSet dsEdata = new DataSet();
                // The grid's DataSource must be a DataSet; any other source makes this cast throw,
                // and the error goes to GlobalError instead of a file being written.
                dsEdata = (DataSet)dgSet.DataSource;
                // Default file extension
                dlgSave.DefaultExt = "xml";
                // Available file extensions
                dlgSave.Filter = "File (*.xml)|*.xml";
                if (dlgSave.ShowDialog() == DialogResult.OK && Path != null)
                {
                    // WriteSchema puts the table schema in the file along with the data.
                    dsEdata.WriteXml(Path, XmlWriteMode.WriteSchema);
                }
            }
            catch (Exception err)
            {
                GlobalError.ErrorHandling(101, err, true, err.Message, "frmBaseList_ExportXML");
            }
        }
        public virtual void ExportRTF(object Sender, EventArgs e)
        {
            try
            {
                // Default file extension
                dlgSave.DefaultExt = "rtf";
                // Available file extensions
                dlgSave.Filter = "File (*.rtf)|*.rtf";
                if (dlgSave.ShowDialog() == DialogResult.OK && Path != null)
                {
                    // Export dataset to RTF file
                    dgSet.ExportToRTF(Path);
                }
            }
            catch (Exception err)
            {
                GlobalError.ErrorHandling(101, err, true, err.Message, "frmBaseList_ExportRTF");
            }
        }
        public virtual void ExportAdvOpt(object sender, EventArgs e)
        {
            try
            {
                // Takes no path from dlgSave; the file choice is left to the grid's own ExportTo
                // call.
                dgSet.ExportTo();
            }
            catch (Exception err)
            {

                GlobalError.ErrorHandling(101, err, true, err.Message, "frmBaseList_ExportAdvOpt");
            }

        }
        public virtual void Reset(object Sender, EventArgs e)
        {

        }
        public virtual void Exit(object Sender, EventArgs e)
        {
            // Closing the form ends the list screen.
            this.Close();
        }
        public virtual void SetColumnData(object sender, EventArgs e)
        {
        }
        public virtual void SetColumnData()
        {
            // Opens the dialog only when the list has two or more rows, so a grid with one visible
            // column, or with no prior ReportbaseSetColumn call, does nothing.
            if (dtColList.Rows.Count > 1)
            {
                frmPrintOptionWindow objSetColumn = new frmPrintOptionWindow(dtColList);
                objSetColumn.ShowDialog(this);
                // The dialog's table replaces dtColList, so later calls start from the user's last
                // choices.
                dtColList = objSetColumn.GetMyTable();

                foreach (DataRow row in dtColList.Rows)
                {
                    // Visible is stored as text (untyped DataColumn), so a value added as true
                    // reads back as "True" and converts back here.
                    if (Convert.ToBoolean(row["Visible"]) == true)
                    {
                        // FieldName must match a display column of split 0; rows from
                        // ReportbaseSetColumn hold each column's DataField for this lookup.
                        dgSet.Splits[0].DisplayColumns[row["FieldName"].ToString()].Visible = true;
                    }
                    else
                    {
                        dgSet.Splits[0].DisplayColumns[row["FieldName"].ToString()].Visible = false;
                    }
                }
            }
        }
        public virtual void PrintPreviewData()
        {
            try
            {
                System.Drawing.Printing.PrinterSettings boolIsPrinterValid = new System.Drawing.Printing.PrinterSettings();
                // New PrinterSettings describes the default printer; with none valid, the preview
                // is skipped with no message.
                if (boolIsPrinterValid.IsValid == true)
                {
                    dgSet.PrintInfo.PrintPreview();
                }

            }
            catch (Exception err)
            {
                GlobalError.ErrorHandling(101, err, true, err.Message, "frmBaseList_PrintPreviewData");
            }
        }
        public virtual void PrintPreviewData(BrironexTrueDbGrid dg, string Header, string Caption)
        {
            try
            {
                string strHeader = "";
                // The header text is built first because pagesetting stores it into
                // PrintInfo.PageHeader.
                strHeader = HeaderSetting(Header);
                pagesetting(dg, strHeader, Caption);
                dg.HeadingStyle.WrapText = true;
                dg.PrintInfo.PrintPreview();
            }
            catch (Exception err)
            {
                GlobalError.ErrorHandling(101, err, true, err.Message, "frmBaseList_PrintPreviewData");
            }
        }
        public virtual void PrintPreviewData(BrironexTrueDbGrid dg, string Header, string Caption, string Text)
        {
            try
            {
                string strHeader = "";
                strHeader = HeaderSetting(Header);
                pagesetting(dg, strHeader, Caption);
                dg.HeadingStyle.WrapText = true;
                // Adds a split caption of fixed height 31 above the columns; only this overload
                // sets it.
                dg.Splits[0].Caption = Text;
                dg.Splits[0].CaptionHeight = 31;
                dg.PrintInfo.PrintPreview();
            }
            catch (Exception err)
            {
                GlobalError.ErrorHandling(101, err, true, err.Message, "frmBaseList_PrintPreviewData");
            }
        }
        public virtual void PrintData()
        {
            try
            {
                System.Drawing.Printing.PrinterSettings boolIsPrinterValid = new System.Drawing.Printing.PrinterSettings();
                if (boolIsPrinterValid.IsValid == true)
                {
                    // Prints without the header and page setup used by the three-argument
                    // overload.
                    dgSet.PrintInfo.Print();
                }

            }
            catch (Exception err)
            {
                GlobalError.ErrorHandling(101, err, true, err.Message, "frmBaseList_PrintData");
            }
        }


        public virtual void PrintData(object sender, EventArgs e)
        {
        }
        public virtual void PrintData(BrironexTrueDbGrid dg, string Header, string Caption)
        {
            try
            {
                string strHeader = "";
                strHeader = HeaderSetting(Header);
                pagesetting(dg, strHeader, Caption);
                // Same path as the three-argument preview, but sends the grid straight to the
                // printer.
                dg.PrintInfo.Print();
            }
            catch (Exception err)
            {
                GlobalError.ErrorHandling(101, err, true, err.Message, "frmBaseList_PrintData");
            }
        }
        public void ReportbaseSetColumn(BrironexTrueDbGrid dgPrint)
        {
            // Clearing the rows first makes each call rebuild the list from the grid's current
            // state.
            dtColList.Rows.Clear();
            // The seven columns are created only once; only FieldName, Caption and Visible get
            // values, the rest stay DBNull.
            if (dtColList.Columns.Count == 0)
            {
                dtColList.Columns.Add("FieldName");
                dtColList.Columns.Add("Caption");
                dtColList.Columns.Add("Visible");
                dtColList.Columns.Add("FieldWidth");
                dtColList.Columns.Add("Alignment");
                dtColList.Columns.Add("AllowFocus");
                dtColList.Columns.Add("ExtraColumn2");
            }
            foreach (C1.Win.C1TrueDBGrid.C1DisplayColumn Col in dgPrint.Splits[0].DisplayColumns)
            {
                // Only columns visible at this moment enter the list, so a column already hidden
                // cannot be re-shown through SetColumnData.
                if (Col.Visible == true)
                {
                    // The jagged array wraps one row of three values; Rows.Add takes its first
                    // element as the item array.
                    object[][] Rows2 = new object[][] { new object[] { Col.DataColumn.DataField, Col.DataColumn.Caption, true } };
                    dtColList.Rows.Add(Rows2[0]);
                }
            }
        }

        public void ReportbaseSetColumn()
        {
            dtColList.Rows.Clear();
            if (dtColList.Columns.Count == 0)
            {
                dtColList.Columns.Add("FieldName");
                dtColList.Columns.Add("Caption");
                dtColList.Columns.Add("Visible");
                dtColList.Columns.Add("FieldWidth");
                dtColList.Columns.Add("Alignment");
                dtColList.Columns.Add("AllowFocus");
                dtColList.Columns.Add("ExtraColumn2");
            }

            // Same as the overload above, but reads dgSet instead of a passed grid.
            foreach (C1.Win.C1TrueDBGrid.C1DisplayColumn Col in dgSet.Splits[0].DisplayColumns)
            {
                if (Col.Visible == true)
                {
                    object[][] Rows2 = new object[][] { new object[] { Col.DataColumn.DataField, Col.DataColumn.Caption, true } };
                    dtColList.Rows.Add(Rows2[0]);
                }
            }
        }

        /// <summary>
        /// Builds the page header from the global company fields plus the report title. Example:
        /// name "A", address "B", contact1 "1", contact2 "", pincode "0", Header "H" gives
        /// "A\r\nB\r\n(O) 1 , H" followed by four CRLFs.
        /// </summary>
        string HeaderSetting(string Header)
        {
            string strHeader = "";
            strHeader = Header + NewLineAdd(1);
            string strAdd = "";
            strAdd = SystemClass.General.gblstrCompanyName.Trim() + NewLineAdd(1);
            strAdd = strAdd + SystemClass.General.gblstrCompanyAdd.Trim() + NewLineAdd(1);
            if (SystemClass.General.gblstrContact1.Trim() != "")
            {
                // No line break follows here; one is added only when contact2 is present, so
                // without it the next text continues on the same line.
                strAdd = strAdd + "(O) " + SystemClass.General.gblstrContact1.Trim() + " , ";
            }
            if (SystemClass.General.gblstrContact2.Trim() != "")
            {
                strAdd = strAdd + "(R) " + SystemClass.General.gblstrContact2.Trim() + NewLineAdd(1);
            }
            // A pincode of "0" is left out.
            if (SystemClass.General.gblstrPincode.Trim() != "0")
            {
                strAdd = strAdd + SystemClass.General.gblstrPincode.Trim() + NewLineAdd(1);
            }
            // The title comes last, followed by its own CRLF plus three more, leaving space below
            // it.
            strAdd = strAdd + strHeader + NewLineAdd(3);
            return strAdd;
        }
        public void pagesetting(BrironexTrueDbGrid dg, string strHeader, string Caption)
        {
            dg.PrintInfo.PageHeader = strHeader;
            dg.PrintInfo.PageHeaderStyle.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;
            dg.PrintInfo.PageHeaderHeight = 80;
            dg.PrintInfo.UseGridColors = false;
            dg.PrintInfo.PrintEmptyGrid = false;
            // The message is only informational; the method goes on to apply the remaining
            // settings.
            if (dg.RowCount < 1)
            {
                MessageBox.Show("Grid Is Empty", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            dg.PrintInfo.PageFooterStyle.Font = new Font("Times New Roman", 12.0f, FontStyle.Bold);
            dg.PrintInfo.PageSettings.Margins.Left = 50;
            dg.PrintInfo.PageSettings.Margins.Right = 50;
            dg.PrintInfo.PageSettings.Margins.Top = 50;
            // The bottom margin takes the paper height left after the header, grid height, caption
            // and a 500 reserve. Example: height 1100, header 80, grid 300, caption 20 gives 1100
            // - 900 = 200, so the bottom margin is 200.
            int Length = dg.PrintInfo.PageSettings.PaperSize.Height - (dg.PrintInfo.PageHeaderHeight + dg.Height + dg.CaptionHeight + 500);
            // A remainder of 50 or less, such as 0 from a 500-tall grid on 1100 paper, falls back
            // to a fixed bottom margin of 40.
            if (Length > 50)
            {
                dg.PrintInfo.PageSettings.Margins.Bottom = Length;
            }
            else
            {
                dg.PrintInfo.PageSettings.Margins.Bottom = 40;
            }
            // Preview window settings: the caption passed in, 100 percent zoom and a fixed window
            // size.
            dg.PreviewInfo.Caption = Caption;
            dg.PreviewInfo.ZoomFactor = 100;
            dg.PreviewInfo.Size = new Size(785, 514);
            dg.HeadingStyle.Font = new Font("Times New Roman", 8.0F, FontStyle.Bold);

        }
        string SpaceAdd(int count)
        {
            string strCount = "";
            for (int k = 0; k < count; k++)
            {
                strCount = strCount + "\t";
            }
            return strCount;
        }
        /// <summary>
        /// Returns count CRLF pairs, such as "\r\n\r\n\r\n" for 3, and an empty string for zero or
        /// a negative count.
        /// </summary>
        string NewLineAdd(int count)
        {
            string strCount = "";
            for (int k = 0; k < count; k++)
            {
                strCount = strCount + "\r\n";
            }
            return strCount;
        }
        #endregion


    }
}
