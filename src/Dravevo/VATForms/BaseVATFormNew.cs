using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using C1.C1Preview;
using GeneralClass;
using Excel = Microsoft.Office.Interop.Excel;

namespace Dravevo.VATForms
{
    /// <summary>
    /// Base of the VAT return forms. It is a report screen (date range, location, report type,
    /// View) whose result is not a grid but a printed form: the derived form builds render objects
    /// in PostViewData and hands them to ShowPreview, which puts them into c1PrintDocument1 and
    /// shows it in the preview on the form. The tax types the form used are kept for the "Tax
    /// Detail" button, which shows them in frmTaxDetail.
    /// </summary>
    public partial class BaseVATFormNew : frmReportbaseNew
    {
        #region Controls
        public C1.C1Preview.C1PrintDocument c1PrintDocument1;
        public C1.Win.C1Preview.C1PrintPreviewControl c1PPCtrlVatForms;
        public ZenroLor.BrironexButtonHost tsbTaxDetail;
        public ZenroLor.BrironexButtonHost btnCustomerList;
        public Dravevo.Custom_Controls.btnLocationFilter btnLocationFilter;
        private C1.Win.C1Ribbon.RibbonControlHost btnLocationFilterHost;
        #endregion

        /// <summary>
        /// The heading and table of the tax types used, as last given to ShowTaxDetail. Two empty
        /// slots until then, so frmTaxDetail tells the user to view the form first.
        /// </summary>
        private RenderObject[] TaxDetailObjects = new RenderObject[2];

        public BaseVATFormNew()
        {
            this.c1PrintDocument1 = new C1.C1Preview.C1PrintDocument();
            this.c1PPCtrlVatForms = new C1.Win.C1Preview.C1PrintPreviewControl();
            this.c1PPCtrlVatForms.Name = "c1PPCtrlVatForms";
            this.c1PPCtrlVatForms.Dock = DockStyle.Fill;
            this.c1PPCtrlVatForms.NavigationPanelVisible = false;
            this.c1PPCtrlVatForms.PreviewPane.ZoomMode = C1.Win.C1Preview.ZoomModeEnum.PageWidth;
            this.c1PPCtrlVatForms.Document = this.c1PrintDocument1;
            this.gbBase.Controls.Add(this.c1PPCtrlVatForms);
        }

        /// <summary>
        /// Adds the VAT buttons to the report's button group once the base has built its ribbon,
        /// and shows the group (a form hides what it does not use). The customer list is hidden
        /// unless a form shows it.
        /// </summary>
        public override void CreateControls()
        {
            base.CreateControls();
            this.tsbTaxDetail = new ZenroLor.BrironexButtonHost("tsbTaxDetail", "Tax Detail", true);
            this.tsbTaxDetail.Width = 75;
            this.tsbTaxDetail.Click += new EventHandler(this.tsbTaxDetail_Click);
            this.btnCustomerList = new ZenroLor.BrironexButtonHost("btnCustomerList", "Customer List", false);
            this.btnCustomerList.Width = 90;
            this.btnCustomerList.Click += new EventHandler(this.btnCustomerList_Click);
            this.btnLocationFilter = new Dravevo.Custom_Controls.btnLocationFilter();
            this.btnLocationFilter.Text = "Location";
            this.btnLocationFilterHost = new C1.Win.C1Ribbon.RibbonControlHost(this.btnLocationFilter);
            this.rgbButtons.Items.Add(this.tsbTaxDetail);
            this.rgbButtons.Items.Add(this.btnCustomerList);
            this.rgbButtons.Items.Add(this.btnLocationFilterHost);
            this.rgbButtons.Visible = true;
        }

        /// <summary>
        /// The form shows its preview instead of the report grid.
        /// </summary>
        public override void SetFormLoad()
        {
            base.SetFormLoad();
            this.fdgRpt.Visible = false;
            this.IsfdgRptVisible = false;
            this.c1PPCtrlVatForms.BringToFront();
        }

        #region Preview
        /// <summary>
        /// Puts the form's objects, in order, into the print document (entries left null are
        /// skipped), generates it and shows it in the preview; the second array is kept for the
        /// Tax Detail button.
        /// </summary>
        public void ShowPreview(RenderObject[] ReportObjects, RenderObject[] TaxObjects)
        {
            c1PrintDocument1.Body.Children.Clear();
            foreach (RenderObject ro in ReportObjects)
            {
                if (ro != null)
                {
                    c1PrintDocument1.Body.Children.Add(ro);
                }
            }
            if (!c1PrintDocument1.IsGenerating)
                c1PrintDocument1.Generate();
            c1PPCtrlVatForms.Document = c1PrintDocument1;
            c1PPCtrlVatForms.Visible = true;
            c1PPCtrlVatForms.BringToFront();
            ShowTaxDetail(TaxObjects);
        }

        /// <summary>
        /// Keeps the heading and table of the tax types for the Tax Detail button.
        /// </summary>
        public void ShowTaxDetail(RenderObject[] TaxObjects)
        {
            if (TaxObjects != null)
            {
                TaxDetailObjects = TaxObjects;
            }
        }

        private void tsbTaxDetail_Click(object sender, EventArgs e)
        {
            frmTaxDetail objfrmTaxDetail = new frmTaxDetail(TaxDetailObjects);
            objfrmTaxDetail.ShowDialog();
        }

        /// <summary>
        /// Lets the user tick customers; the shared frmMultiSelectionBase.dsList holds the choice
        /// that the forms read in PreViewData and ViewData.
        /// </summary>
        private void btnCustomerList_Click(object sender, EventArgs e)
        {
            DataSet dsCustomer = new wsTrekkerWinServices.wsCustomerService().wsGetAllCustomer();
            if (dsCustomer.Tables.Count > 0)
            {
                dsCustomer.Tables[0].TableName = "Transaction";
                string[,] GridSearchFormat = new string[,] { { "Customer", "Customer", "200" } };
                frmMultiSelectionBase objfrmMultiSelectionBase = new frmMultiSelectionBase(dsCustomer, GridSearchFormat, "Customer", 251, 313, new Point(122, 130));
                objfrmMultiSelectionBase.ShowDialog();
            }
        }
        #endregion

        #region Helpers of the forms
        /// <summary>
        /// Puts the texts into row Row of the table, one a column from the first.
        /// </summary>
        public static void GenerateRow(RenderTable rt, int Row, params string[] Values)
        {
            SystemClass.PrintReports.GenerateRow(rt, Row, Values);
        }

        /// <summary>
        /// The input tax credits spread over months (frmInputVATCredit) that fall in the period:
        /// brought forward (IC), opening stock (OS) and capital goods (CG).
        /// </summary>
        public static void GetVATSumAmt(DateTime FromDate, DateTime ToDate, ref decimal InputTaxBF, ref decimal InputTaxOS, ref decimal InputTaxCG)
        {
            wsTrekkerWinServices.wsVatForms objwsVatForms = new wsTrekkerWinServices.wsVatForms();
            string DateStr = FromDate.ToString("yyyy-MM-dd") + "," + ToDate.ToString("yyyy-MM-dd");
            InputTaxBF = objwsVatForms.wsGetVATSumAmt("IC", DateStr);
            InputTaxOS = objwsVatForms.wsGetVATSumAmt("OS", DateStr);
            InputTaxCG = objwsVatForms.wsGetVATSumAmt("CG", DateStr);
        }

        /// <summary>
        /// The row filter (for DataTable.Compute/Select on the tax and turnover table) of the
        /// voucher kinds TrnTypes ("SalesInvoice/SalesDrNote") and the tax types TaxTypes, each
        /// code ending with "/" ("SV3/SV4/").
        /// </summary>
        public string SetFilterString(string TrnTypes, string TaxTypes)
        {
            return "TrnType IN (" + QuotedList(TrnTypes) + ") AND TaxCode IN (" + QuotedList(TaxTypes) + ")";
        }

        private static string QuotedList(string Codes)
        {
            StringBuilder sb = new StringBuilder();
            foreach (string code in Codes.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (sb.Length > 0) sb.Append(",");
                sb.Append("'" + code.Trim().Replace("'", "''") + "'");
            }
            return sb.Length > 0 ? sb.ToString() : "''";
        }

        /// <summary>
        /// The party name with its address, station and pin code, as the forms print it: an
        /// empty part, or a pin code of "0", is left out.
        /// </summary>
        public void GetPartyNameWithAddress(DataRow dr, ref string PartyName)
        {
            string Address = "";
            GetCompleteAddress(dr, ref Address);
            PartyName = dr["Party"].ToString();
            if (Address != "")
            {
                PartyName = PartyName + (Address.StartsWith("-") ? "" : ",") + Address;
            }
        }

        /// <summary>
        /// Address, station and pin code of the row: "Address,Station-PinCode".
        /// </summary>
        public void GetCompleteAddress(DataRow dr, ref string Address)
        {
            Address = "";
            if (dr["Address"].ToString().Trim() != "")
            {
                Address = dr["Address"].ToString();
            }
            if (dr["Station"].ToString() != "")
            {
                Address = Address == "" ? dr["Station"].ToString() : Address + "," + dr["Station"].ToString();
            }
            if (dr["PinCode"].ToString() != "0" && dr["PinCode"].ToString() != "")
            {
                Address = Address + "-" + dr["PinCode"].ToString();
            }
        }

        /// <summary>
        /// The company's address, station and pin code from the system defaults.
        /// </summary>
        public void GetCompanyCompleteAddress(ref string Address)
        {
            Address = SwilConvert.ToString(SystemClass.General.gblstrCompanyAdd).Trim();
            if (SwilConvert.ToString(SystemClass.General.gblstrStation) != "")
            {
                Address = Address == "" ? SystemClass.General.gblstrStation : Address + "," + SystemClass.General.gblstrStation;
            }
            if (SwilConvert.ToString(SystemClass.General.gblstrPincode) != "" && SystemClass.General.gblstrPincode != "0")
            {
                Address = Address + "-" + SystemClass.General.gblstrPincode;
            }
        }

        /// <summary>
        /// Keeps letters, digits and spaces only, for the comma-separated e-return files.
        /// </summary>
        public string RemoveSpecialCharacters(string Text)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in SwilConvert.ToString(Text))
            {
                if (char.IsLetterOrDigit(c) || c == ' ')
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// True when the from date is not after the to date.
        /// </summary>
        public bool ValidateDateParameters()
        {
            return dtpFromDate.Value.Date <= dtpToDate.Value.Date;
        }

        /// <summary>
        /// One row (iDate, lDate) for each quarter (Apr-Jun, Jul-Sep, Oct-Dec, Jan-Mar) that the
        /// range touches, cut to the range.
        /// </summary>
        public DataSet GetQuarterlyDateRange(DateTime FromDate, DateTime ToDate)
        {
            DataSet ds = new DataSet();
            DataTable dt = ds.Tables.Add("QuarterlyDateRange");
            dt.Columns.Add("iDate", typeof(DateTime));
            dt.Columns.Add("lDate", typeof(DateTime));
            DateTime QtrStart = new DateTime(FromDate.Year, ((FromDate.Month - 1) / 3) * 3 + 1, 1);
            while (QtrStart <= ToDate.Date)
            {
                DateTime QtrEnd = QtrStart.AddMonths(3).AddDays(-1);
                dt.Rows.Add(QtrStart < FromDate.Date ? FromDate.Date : QtrStart, QtrEnd > ToDate.Date ? ToDate.Date : QtrEnd);
                QtrStart = QtrStart.AddMonths(3);
            }
            return ds;
        }
        #endregion

        #region Excel
        /// <summary>
        /// Writes each table of the set to a sheet of a new workbook (column names in the first
        /// row) and saves it as FileName.
        /// </summary>
        public void ExportToExcel(DataSet dsExport, string FileName)
        {
            try
            {
                Excel._Application excel = new Excel.Application();
                excel.SheetsInNewWorkbook = dsExport.Tables.Count;
                Excel._Workbook workbook = excel.Workbooks.Add(Type.Missing);
                for (int s = 0; s < dsExport.Tables.Count; s++)
                {
                    Excel._Worksheet worksheet = (Excel._Worksheet)workbook.Worksheets[s + 1];
                    WriteTable(worksheet, dsExport.Tables[s], 1, true);
                }
                workbook.SaveAs(FileName, Excel.XlFileFormat.xlWorkbookNormal, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Excel.XlSaveAsAccessMode.xlNoChange, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                excel.Visible = true;
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "BaseVATFormNew.ExportToExcel()");
            }
        }

        /// <summary>
        /// Fills the state's e-return template (TemplateName.xls beside the program) with the first
        /// table's rows from row StartRow on, and shows the workbook titled Caption.
        /// </summary>
        public void ExportToExcelTemplate(DataSet dsExport, string Caption, string TemplateName, int StartRow)
        {
            try
            {
                Excel._Application excel = new Excel.Application();
                string Template = SystemClass.General.gblstrExecutableDir + "\\" + TemplateName + ".xls";
                Excel._Workbook workbook = System.IO.File.Exists(Template) ? excel.Workbooks.Open(Template, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing) : excel.Workbooks.Add(Type.Missing);
                Excel._Worksheet worksheet = (Excel._Worksheet)workbook.Worksheets[1];
                worksheet.Name = Caption.Length > 31 ? Caption.Substring(0, 31) : Caption;
                if (dsExport.Tables.Count > 0)
                {
                    WriteTable(worksheet, dsExport.Tables[0], StartRow, false);
                }
                excel.Visible = true;
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "BaseVATFormNew.ExportToExcelTemplate()");
            }
        }

        private static void WriteTable(Excel._Worksheet worksheet, DataTable dt, int FirstRow, bool WithHeader)
        {
            int Row = FirstRow;
            if (WithHeader)
            {
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    worksheet.Cells[Row, i + 1] = dt.Columns[i].ColumnName;
                }
                Row++;
            }
            for (int r = 0; r < dt.Rows.Count; r++, Row++)
            {
                for (int c = 0; c < dt.Columns.Count; c++)
                {
                    worksheet.Cells[Row, c + 1] = dt.Rows[r][c];
                }
            }
        }
        #endregion
    }
}
