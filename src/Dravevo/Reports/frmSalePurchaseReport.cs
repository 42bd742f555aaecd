/*
 * Builds a "Daily Summary Report" of sale and purchase checks as a printable preview. SetFormLoad
 * adds a basis-of combo, a minimum payment amount box and a Parameters button. PreViewData resets
 * the three parallel arrays of section titles and keys and checks the basis. ViewData reads which
 * sections are enabled, fetches the result tables, and fills the collection/payment section from a
 * trial balance. PostViewData renders each enabled table into the C1 print document. Sections
 * match result tables only by position, so dsReport table j, ReportParameter[j],
 * ReportNameExist[j] and ReportNameNotExist[j] must all describe the same check.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using C1.C1Preview;
using Dravevo.VATForms;
using Dravevo.Custom_Controls;
using ZenroLor;
using GeneralClass;
using wsTrekkerWinServices;

namespace Dravevo.Reports
{
    public partial class frmSalePurchaseReport : BaseVATFormNew
    {
        /// <summary>
        /// Accounting report proxy, used only for the trial balance that feeds the
        /// collection/payment section.
        /// </summary>
        wsAccReports objReport = new wsAccReports();
        /// <summary>
        /// Created in SetFormLoad. Its selected value, converted to a char, is the basis passed to
        /// wsSalePurReport.
        /// </summary>
        cboReferByForBasisHost cboReferByForBasisHost;
        /// <summary>
        /// Minimum payment amount. Its text is sent to the service as a decimal and is also
        /// appended to the section titles that contain "&gt;=".
        /// </summary>
        BrironexTextBoxHost txtAmount;
        BrironexButtonHost btnParameters;
        /// <summary>
        /// Parallel arrays filled in PreViewData. strParameter holds the comma-joined keys of the
        /// enabled sections, e.g. "RateDiff,DailyRcptPay".
        /// </summary>
        string[] ReportNameExist; string[] ReportNameNotExist; string[] ReportParameter; string strParameter = "";

        /// <summary>
        /// Trial balance from the accounting service. Only its first table is read, in
        /// SetAccountGroupData.
        /// </summary>
        DataSet dsReportNew = new DataSet();

        public frmSalePurchaseReport()
        {
            InitializeComponent();
        }

        public frmSalePurchaseReport(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }

        /// <summary>
        /// Adds this report's inputs to rgb2 and rgbButtons after the base load has run.
        /// </summary>
        public override void SetFormLoad()
        {
            base.SetFormLoad();
            rgb2.Visible = true;

            cboReferByForBasisHost = new Dravevo.Custom_Controls.cboReferByForBasisHost("cboReferByForBasisHost", "Basis of", 100, 100, true);
            txtAmount = new BrironexTextBoxHost("txtAmount", "Payment Amount>=", 100, 100, true, 4);
            txtAmount.IsInteger = true;

            rgb2.Items.Add(cboReferByForBasisHost);
            rgb2.Items.Add(txtAmount);

            // SetDropDown fills the basis combo before SelectedIndex 2 is set; without that fill
            // there would be no third entry to select.
            cboReferByForBasisHost.SetDropDown();
            cboReferByForBasisHost.SelectedIndex = 2;

            btnParameters = new BrironexButtonHost("btnParameters", "Parameters");
            btnParameters.Width = 80;
            btnParameters.Click +=new EventHandler(btnParameters_Click);

            // The tax-detail button is hidden and the Parameters button is added. The from date
            // starts one day before the to date, e.g. a to date on day 10 gives day 9.
            tsbTaxDetail.Visible = false;
            rgbButtons.Items.Add(btnParameters);
            dtpFromDate.Value = dtpToDate.Value.AddDays(-1);

        }

        public override void PreViewData()
        {
            // Rebuilt on every run because PostViewData appends the amount to titles containing
            // ">=", and reused arrays would gain the suffix again each time. Index 12 ("Daily
            // Collection/Payment Report", key DailyRcptPay) is the table ViewData renames
            // CollectionPayment; index 13 is the cash-payment threshold section.
            ReportNameExist = new string[] {"Rate Difference", "Excess Discount", "Other Adjustment", "Station Wise Sales", "Sales Person Wise Sales", "Shortage/Surplus", "Short Item Details", "Hold Batch Info"
            , "Wrong Calculation In Purchase", "Purchase Bill Without Bill Amount", "Pending Purchase Challan", "Due Purchase Invoice", "Daily Collection/Payment Report","Cash Payment Amount above >=Rs. ","Edit/Modified Tran Details","Printed Tran Details" };
            ReportNameNotExist = new string[] {"Proper Rates are used in all Invoices", "Proper Discount is given in all Sales Invoices", "No Other Adjustment", "No Station Wise Sales in all Invoices", "No Sales Person Wise Sales in all Invoices"
            , "There is no Shortage/Surplus products", "There is no Short Item Products", "There is no Hold Batch Products", "Calculation of all Purchase Invoices matches with Original Invoices"
            , "All Purchase Invoices are entered with proper Bill Amount", "No Purchase Challan is pending", "No Purchase Invoice is Due", "NO Collection/Payment for this Date Range","No Cash Payment Amount above >=Rs. ","Edit/Modified Tran Details","Printed Tran Details"   };

            ReportParameter = new string[] {"RateDiff", "ExcessDisc", "OtherAdj", "StatWiseSales", "SalesPerWiseSales", "ShortSurplus", "ShortItemDtl", "HoldBatchInfo", "WrongCalinPur", "PurBillWthotBillAmt"
                                                       , "PendingPurchaseChallan", "DuePurchaseInvoice", "DailyRcptPay","CashPaymentGrtthen","EditModifyTranDtl","PrintNonPrintSPValue" };

            // The document is cleared before validation. A missing basis marks the run invalid
            // through IsValidDate and shows the ReferForm error.
            c1PrintDocument1.Clear();
            if (cboReferByForBasisHost.SelectedValue == null)
            {
                IsValidDate = false;
                SystemClass.GlobalError.Show("ReferForm");
            }
        }

        /// <summary>
        /// Order matters: RestoreParameterWindow sets strParameter and SetLocation builds
        /// strFilterLocation before the fetch uses both. With no section enabled, no service call
        /// is made.
        /// </summary>
        public override void ViewData()
        {
            RestoreParameterWindow();
            SetLocation();
            if (strParameter != "")
            {
                // Both dates are cut to their date part and the amount text is converted to
                // decimal. The user and location IDs come from the global session values.
                dsReport = objRpt.wsSalePurReport(SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).Date, SwilConvert.ToChar(cboReferByForBasisHost.SelectedValue), strFilterLocation, SystemClass.General.gblstrUserID, SwilConvert.ToDecimal(txtAmount.Text), SystemClass.General.gblIntUserDefLocationID);
                if (strParameter.Contains("DailyRcptPay"))
                {
                    // Trial balance for the same date range, which supplies the balance columns of
                    // the collection/payment section.
                    dsReportNew = objReport.wsAccTrialBalFrmToDt(SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value.Date) , SystemClass.General.gblIntUserDefLocationID);
                    
                    // Table 12 is the DailyRcptPay position in ReportParameter. The rename lets
                    // SetAccountGroupData find it by name.
                    dsReport.Tables[12].TableName = "CollectionPayment";

                    SetAccountGroupData();
                }
            }
        }

        /// <summary>
        /// Rebuilds the preview from scratch: it clears the body and switches the page to A4 while
        /// keeping the current orientation and margins. It then adds the title and one block per
        /// result table.
        /// </summary>
        public override void PostViewData()
        {
            c1PPCtrlVatForms.PreviewPane.BackColor = SystemColors.InactiveCaptionText;
            c1PrintDocument1.Body.Children.Clear();
            c1PPCtrlVatForms.PreviewStatusBar.Enabled = true;
            c1PPCtrlVatForms.PreviewProgressBar.ProgressBar.Show();
            c1PrintDocument1.Style.FontName = "Calibri";

            PageLayout a4Layout = new PageLayout();
            C1PrintDocument doc = new C1PrintDocument();
            doc.PageLayout = a4Layout;
            a4Layout.PageSettings.Landscape = c1PrintDocument1.PageLayout.PageSettings.Landscape;
            a4Layout.PageSettings.TopMargin = c1PrintDocument1.PageLayout.PageSettings.TopMargin;
            a4Layout.PageSettings.BottomMargin = c1PrintDocument1.PageLayout.PageSettings.BottomMargin;
            a4Layout.PageSettings.LeftMargin = c1PrintDocument1.PageLayout.PageSettings.LeftMargin;
            a4Layout.PageSettings.RightMargin = c1PrintDocument1.PageLayout.PageSettings.RightMargin;
            a4Layout.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            c1PrintDocument1.PageLayout = a4Layout;

            RenderText rtHeader = new RenderText("Daily Summary Report", new Font("Calibri", 14, FontStyle.Regular), C1.C1Preview.AlignHorzEnum.Center);
            c1PrintDocument1.Body.Children.Add(rtHeader);
            c1PrintDocument1.Body.Children.Add(new RenderText(" "));
            c1PrintDocument1.Body.Children.Add(new RenderText(" "));
            if (dsReport != null)
            {
                for (int j = 0; j < dsReport.Tables.Count; j++)
                {
                    RenderTable rReportData = new RenderTable();
                    // Contains is a substring test on the comma-joined string, so a key matches if
                    // it occurs anywhere in that string.
                    if (strParameter.Contains(ReportParameter[j]))
                    {
                        // Example: with amount text "5000", "Cash Payment Amount above >=Rs. "
                        // becomes "Cash Payment Amount above >=Rs. 5000". The not-found text gets
                        // the same suffix.
                        if (ReportNameExist[j].Contains(">="))
                        {
                            ReportNameExist[j] = ReportNameExist[j] + txtAmount.Text;
                            ReportNameNotExist[j] = ReportNameNotExist[j] + txtAmount.Text;
                        }
        
                        // A table with rows becomes a grid. An empty one is replaced by its
                        // not-found message framed in asterisks, e.g. "****No Purchase Challan is
                        // pending****".
                        if (dsReport.Tables[j].Rows.Count > 0)
                        {
                            string[] strHeader = new string[dsReport.Tables[j].Columns.Count];
                            int i;
                            // Column names form the header row. Decimal columns are right-aligned
                            // and all others centred, and the header row is centred vertically
                            // with height 0.3.
                            for (i = 0; i < dsReport.Tables[j].Columns.Count; i++)
                            {
                                strHeader[i] = dsReport.Tables[j].Columns[i].ColumnName;
                                if (dsReport.Tables[j].Columns[i].DataType == typeof(System.Decimal))
                                {
                                    rReportData.Cols[i].Style.TextAlignHorz = AlignHorzEnum.Right;
                                }
                                else
                                {
                                    rReportData.Cols[i].Style.TextAlignHorz = AlignHorzEnum.Center;
                                }

                                rReportData.Cells[0, i].Style.TextAlignVert = AlignVertEnum.Center;
                                rReportData.Rows[0].Height = (Unit)0.3;
                            }

                            // The header goes in row 0, so data row i is written at row i + 1.
                            // Each value is converted to text through its column name.
                            GenerateRow(rReportData, 0, strHeader);
                            for (i = 0; i < dsReport.Tables[j].Rows.Count; i++)
                            {
                                string[] strRow = new string[dsReport.Tables[j].Columns.Count];
                                for (int k = 0; k < dsReport.Tables[j].Columns.Count; k++)
                                {
                                    strRow[k] = SwilConvert.ToString(dsReport.Tables[j].Rows[i][dsReport.Tables[j].Columns[k].ColumnName]);
                                }
                                GenerateRow(rReportData, i + 1, strRow);
                            }
                            // Thin black outer border and black grid lines. The section title is
                            // added above its table, followed by a blank line.
                            rReportData.Style.Borders.All = new LineDef(Unit.Point((float)0.1), Color.Black);
                            rReportData.Style.GridLines.All = new LineDef(Color.Black);

                            RenderText rtCategory = new RenderText(ReportNameExist[j], new Font("Calibri", 10, FontStyle.Regular), C1.C1Preview.AlignHorzEnum.Center );

                            c1PrintDocument1.Body.Children.Add(rtCategory);
                            c1PrintDocument1.Body.Children.Add(rReportData);
                            c1PrintDocument1.Body.Children.Add(new RenderText(" "));
                        }
                        else
                        {
                            c1PrintDocument1.Body.Children.Add(new RenderText("****" + ReportNameNotExist[j] + "****", new Font("Calibri", 10, FontStyle.Regular), C1.C1Preview.AlignHorzEnum.Left));
                            c1PrintDocument1.Body.Children.Add(new RenderText(" "));
                        }
                    }
                }
            }

            // Generate is skipped while the document is already generating. The preview control
            // then shows the document and the progress bar is hidden.
            if (!c1PrintDocument1.IsGenerating)
                c1PrintDocument1.Generate();
            c1PPCtrlVatForms.Document = c1PrintDocument1;
            c1PPCtrlVatForms.PreviewStatusText.Text = "";
            c1PPCtrlVatForms.PreviewProgressBar.ProgressBar.Visible = false;
        }

        /// <summary>
        /// Turns the comma-separated user location IDs into XML for the service. Example: "3,7"
        /// gives two rows, PKID 3 and PKID 7, in one table, and GetXml serialises that dataset into
        /// strFilterLocation. If the global ID string is null, strFilterLocation keeps its previous
        /// value.
        /// </summary>
        private void SetLocation()
        {
            if (SystemClass.General.gblstrUserLocationID != null)
            {
                dsFilterXml = new DataSet();
                dsFilterXml.Tables.Add();
                dsFilterXml.Tables[0].Columns.Add("PKID", typeof(System.Int64));
                char[] param = { ',' };
                string[] strFilterLoc = SystemClass.General.gblstrUserLocationID.Split(param);

                for (int i = 0; i < strFilterLoc.Length; i++)
                {
                    DataRow dr = dsFilterXml.Tables[0].NewRow();
                    dr[0] = strFilterLoc[i];
                    dsFilterXml.Tables[0].Rows.Add(dr);
                }
                strFilterLocation = dsFilterXml.GetXml();
            }
        }

        /// <summary>
        /// Opens the parameter dialog modally. ViewData does not read this object; it fetches the
        /// saved choices through GetRptParameter.
        /// </summary>
        private void btnParameters_Click(object sender, EventArgs e)
        {
            SalePurDetailParameter obj=new SalePurDetailParameter();
            obj.ShowDialog();
        }

        /// <summary>
        /// Builds strParameter from the saved "Sales/Purchase Detail Parameters" rows whose
        /// ParameterValue is exactly "True". Example: RateDiff=True, ExcessDisc=False and
        /// DailyRcptPay=True give ",RateDiff,DailyRcptPay", and the leading comma is then removed.
        /// With no true rows it stays empty, and ViewData skips the fetch.
        /// </summary>
        private void RestoreParameterWindow()
        {
            strParameter = "";
            DataSet ds = new DataSet();
            ds = objwsGeneral.GetRptParameter("Sales/Purchase Detail Parameters");
            if (ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {

                    if (ds.Tables[0].Rows[i]["ParameterValue"].ToString() == "True")
                    {
                        strParameter = strParameter + ',' + ds.Tables[0].Rows[i]["ParameterName"].ToString();
                    }
                }

                if (strParameter != "")
                {
                    strParameter = strParameter.Remove(0, 1);
                }
            }
        }

        /// <summary>
        /// Fills the single summary row of CollectionPayment from the trial balance. If that
        /// section returned no rows, one is added with EntryDate set to the from date, so every
        /// value below lands in row 0. Only the first matching trial-balance row is used for each
        /// group.
        /// </summary>
        private void SetAccountGroupData()
        {

            if (dsReport.Tables["CollectionPayment"].Rows.Count == 0)
            {
                dsReport.Tables["CollectionPayment"].Rows.Add(dsReport.Tables["CollectionPayment"].NewRow());
                dsReport.Tables["CollectionPayment"].Rows[0]["EntryDate"] = dtpFromDate.Value;
            }
            if (dsReportNew.Tables[0].Rows.Count > 0)
            {

                DataRow[] drFind = dsReportNew.Tables[0].Select("AccountGroup='Bank Accounts'");
               
                if (drFind.Length != 0)
                {
                    // A positive Bank Accounts closing balance goes to Bank Deposit. Zero or
                    // negative goes to Bank Withdrawl as its absolute value, e.g. -800 gives 800.
                    if (SwilConvert.ToDecimal(drFind[0]["ClosingBal"]) > 0)
                    {
                        dsReport.Tables["CollectionPayment"].Rows[0]["Bank Deposit"] = drFind[0]["ClosingBal"];
                    }
                    else
                    {
                        dsReport.Tables["CollectionPayment"].Rows[0]["Bank Withdrawl"] = Math.Abs(SwilConvert.ToDecimal(drFind[0]["ClosingBal"]));
                    }
                }


                // The expense figure comes from the top-level group (GroupLevel 0) whose ID is the
                // configured expense account group.
                drFind = dsReportNew.Tables[0].Select("GroupLevel=0 And PKAccGrpID=" + SystemClass.General.gblintExpenseAccount);

                if (drFind.Length != 0)
                {
                    // These balances are written as text with a side suffix. Positive values get
                    // "Cr"; others get their absolute value with "Dr", e.g. -1250 becomes
                    // "1250Dr".
                    if (SwilConvert.ToDecimal(drFind[0]["ClosingBal"]) > 0)
                    {
                        dsReport.Tables["CollectionPayment"].Rows[0]["Expenses"] = drFind[0]["ClosingBal"] + "Cr";
                    }
                    else
                    {
                        dsReport.Tables["CollectionPayment"].Rows[0]["Expenses"] = Math.Abs(SwilConvert.ToDecimal(drFind[0]["ClosingBal"])) + "Dr";
                    }
                }
                // Cash-In-Hand uses the same Cr/Dr text form. Bank Accounts is looked up again
                // below so that it fills Bank Balance as well as the deposit/withdrawal column.
                drFind = dsReportNew.Tables[0].Select("AccountGroup='Cash-In-Hand'");
                if (drFind.Length != 0)
                {
                    if (SwilConvert.ToDecimal(drFind[0]["ClosingBal"]) > 0)
                    {
                        dsReport.Tables["CollectionPayment"].Rows[0]["Cash Balances"] = drFind[0]["ClosingBal"] + "Cr";
                    }
                    else
                    {
                        dsReport.Tables["CollectionPayment"].Rows[0]["Cash Balances"] = Math.Abs(SwilConvert.ToDecimal(drFind[0]["ClosingBal"])) + "Dr";
                    }
                }
                drFind = dsReportNew.Tables[0].Select("AccountGroup='Bank Accounts'");
                if (drFind.Length != 0)
                {
                    if (SwilConvert.ToDecimal(drFind[0]["ClosingBal"]) > 0)
                    {
                        dsReport.Tables["CollectionPayment"].Rows[0]["Bank Balance"] = drFind[0]["ClosingBal"] + "Cr";
                    }
                    else
                    {
                        dsReport.Tables["CollectionPayment"].Rows[0]["Bank Balance"] = Math.Abs(SwilConvert.ToDecimal(drFind[0]["ClosingBal"])) + "Dr";
                    }
                }
            }

           
        }
    }
}
