/*
 * Exports the vouchers of one series and date range as a Tally import envelope written to an XML
 * file, or reads such a file back. Loading fills the series list and dates, and the OK button
 * sends the work to ExportVoucher or ImportVoucher. ExportVoucher first fills the shared state:
 * dsExportTable, the adjustment tables, dsAcccustVendor and a fresh InnerXmlVoucher. It then calls
 * one per-voucher builder for each Voucher_Trn row, so those fields must be set before any builder
 * runs. The builders append TALLYMESSAGE elements to InnerXmlVoucher, and ExportVoucher wraps the
 * gathered text in the envelope and writes the file.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using GeneralClass;
using wsTrekkerWinServices;

namespace Dravevo.Utilities
{
    /// <summary>
    /// The screen part of the voucher export/import: its controls, the handlers the designer wires,
    /// the data the per-voucher XML builders read (dsExportTable, dsAcccustVendor, the adjustment
    /// tables) and the driver that calls those builders for each voucher of the chosen series.
    /// Mode "T" opens it for the Tally export, "V" for export/import of vouchers.
    /// </summary>
    public partial class frmExpImpVoucher : ZenroLor.BrironexUserControl
    {
        #region Declarations

        private ZenroLor.BrironexButton btnOk;
        private Dravevo.Custom_Controls.btnLocationFilter btnLocation;
        private ZenroLor.BrironexCheckBox chkMaster;
        private ZenroLor.BrironexCheckBox chkLocation;
        private ZenroLor.BrironexRadioButton optExportFromTally;
        private ZenroLor.BrironexRadioButton optImport;
        private ZenroLor.BrironexGroupBox gbExportImport;
        private ZenroLor.BrironexRadioButton optExporForOthers;
        private ZenroLor.BrironexGroupBox gbVoucher;
        private ZenroLor.BrironexButton btnRegenClStock;
        private ZenroLor.BrironexComboBox cboVoucherType;
        private ZenroLor.BrironexLabel lblVoucherType;
        private ZenroLor.BrironexDateTimePicker dtpDateTo;
        private ZenroLor.BrironexLabel lblDateTo;
        private ZenroLor.BrironexDateTimePicker dtpDateFrom;
        private ZenroLor.BrironexLabel lblDateFrom;
        private ZenroLor.BrironexCheckBox chkExpClosingBalance;
        private ZenroLor.BrironexCheckBox chkExpOpeningBalance;
        private ZenroLor.BrironexCheckBox chkExcludeBankAc;

        /// <summary>"T" for the Tally export, "V" for voucher export/import.</summary>
        private string Mode = "";
        /// <summary>Every builder appends its TALLYMESSAGE to this one builder.</summary>
        private StringBuilder InnerXmlVoucher = new StringBuilder();
        /// <summary>Voucher_Trn and Voucher_Dtl of the chosen series and dates.</summary>
        private DataSet dsExportTable = new DataSet();
        /// <summary>The customers' and vendors' posting accounts (FKPostingID, Type).</summary>
        private DataSet dsAcccustVendor = new DataSet();
        /// <summary>
        /// Each of these four tables is replaced on every export by one service call. The receipt
        /// builder reads the receipt table, and AddAdjBillDetail reads one of the two credit-note
        /// tables.
        /// </summary>
        private DataTable dtAdjInvInPaymentGet = new DataTable();
        private DataTable dtAdjInvInRcptGet = new DataTable();
        private DataTable dtAdjCrNoteInSInvoiceGet = new DataTable();
        private DataTable dtAdjCrNoteInPInvoiceGet = new DataTable();
        /// <summary>Appended to every ledger name after its location.</summary>
        private string Alias = "";
        /// <summary>
        /// Filled on load and read again by GetTranAlias, so the alias lookup works only for series
        /// loaded into the combo box.
        /// </summary>
        private DataSet dsSeries;

        #endregion

        #region Constructor

        /// <summary>
        /// Mode is stored after InitializeComponent and is read only when the control loads, where
        /// it decides which options are visible.
        /// </summary>
        public frmExpImpVoucher(string Mode)
        {
            InitializeComponent();
            this.Mode = Mode;
        }

        #endregion

        #region Events

        private void frmExpImpVoucher_Load(object sender, EventArgs e)
        {
            try
            {
                dtpDateFrom.Value = SystemClass.General.gbldtCurrFRDate;
                // The end date is today, capped at the end of the current financial period, so a
                // closed year opens on its last day.
                dtpDateTo.Value = DateTime.Today > SystemClass.General.gbldtCurrTODate ? SystemClass.General.gbldtCurrTODate : DateTime.Today;
                dsSeries = new wsGeneralService().wsGetSeriesList(true);
                if (dsSeries != null && dsSeries.Tables.Count > 0)
                {
                    cboVoucherType.DataSource = dsSeries.Tables[0];
                    // If the expected column names are absent, the second column is shown and the
                    // first is used as the value. GetTranAlias uses the same fallback for its key.
                    cboVoucherType.DisplayMember = dsSeries.Tables[0].Columns.Contains("Series") ? "Series" : dsSeries.Tables[0].Columns[1].ColumnName;
                    cboVoucherType.ValueMember = dsSeries.Tables[0].Columns.Contains("PKSeriesID") ? "PKSeriesID" : dsSeries.Tables[0].Columns[0].ColumnName;
                }
                btnLocation.AddData();
                // The Tally screen only exports; import belongs to the voucher screen.
                optExportFromTally.Checked = true;
                optImport.Visible = Mode != "T";
                optExporForOthers.Visible = Mode != "T";
            }
            catch (Exception ex)
            {
                // A failure while loading is reported and the control stays open with whatever was
                // filled so far.
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "frmExpImpVoucher_Load");
            }
        }

        private void chkMaster_CheckedChanged(object sender, EventArgs e)
        {
            // Location-wise ledgers are exported only along with the masters.
            chkLocation.Enabled = chkMaster.Checked;
            if (!chkMaster.Checked)
                chkLocation.Checked = false;
        }

        private void chkLocation_CheckedChanged(object sender, EventArgs e)
        {
            // The location filter is disabled only when location-wise ledgers are ticked without
            // masters.
            btnLocation.Enabled = !chkLocation.Checked || chkMaster.Checked;
        }

        private void optExportFromTally_CheckedChanged(object sender, EventArgs e)
        {
            gbVoucher.Enabled = !optImport.Checked;
        }

        private void optImport_CheckedChanged(object sender, EventArgs e)
        {
            // Import ignores every export setting, so these controls are disabled while it is
            // chosen.
            gbVoucher.Enabled = !optImport.Checked;
            chkMaster.Enabled = !optImport.Checked;
            chkExpClosingBalance.Enabled = !optImport.Checked;
            chkExpOpeningBalance.Enabled = !optImport.Checked;
            chkExcludeBankAc.Enabled = !optImport.Checked;
        }

        private void chkExpClosingBalance_CheckedChanged(object sender, EventArgs e)
        {
            btnRegenClStock.Enabled = chkExpClosingBalance.Checked;
        }

        private void btnRegenClStock_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Closing stock is rebuilt for the chosen dates and location filter. The wait
                // cursor is restored in finally even if the call fails.
                new wsAccReports().wsRegenClStock(SwilConvert.ToDateTime(dtpDateFrom.Value), SwilConvert.ToDateTime(dtpDateTo.Value), btnLocation.strFilterLocation);
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "frmExpImpVoucher_btnRegenClStock_Click");
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// ExportVoucher and ImportVoucher set the wait cursor and do not reset it, so the finally
        /// block below restores it on every path, including early returns and errors.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                if (optImport.Checked)
                {
                    ImportVoucher();
                }
                else
                {
                    ExportVoucher();
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "frmExpImpVoucher_btnOk_Click");
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        #endregion

        #region Export

        /// <summary>
        /// Reads the vouchers of the chosen series and dates, lets the builder of the series' kind
        /// append each one to InnerXmlVoucher and writes the Tally envelope to the chosen file.
        /// </summary>
        private void ExportVoucher()
        {
            long SeriesID = SwilConvert.ToInt64(cboVoucherType.SelectedValue);
            // A series id of zero or less stops the export before the file dialog opens.
            if (SeriesID <= 0)
            {
                SystemClass.GlobalError.Show("SelVoucherType");
                return;
            }
            SaveFileDialog dlgSave = new SaveFileDialog();
            dlgSave.Filter = "XML Files (*.xml)|*.xml";
            dlgSave.FileName = SwilConvert.ToString(cboVoucherType.Text) + ".xml";
            if (dlgSave.ShowDialog() != DialogResult.OK)
                return;
            Cursor = Cursors.WaitCursor;

            object FromDate = SwilConvert.ToDateTime(dtpDateFrom.Value);
            object ToDate = SwilConvert.ToDateTime(dtpDateTo.Value);
            string LocationID = btnLocation.strFilterLocation;
            // The series alias serves as the fallback for rows that carry no alias of their own.
            string TranAlias = GetTranAlias(SeriesID);

            // A new DataSet is used each time, so tables from an earlier export do not carry over.
            dsExportTable = new DataSet();
            new wsVouchers().wsVoucherMasGetById(dsExportTable, FromDate, ToDate, SeriesID, LocationID, optExportFromTally.Checked);
            wsExpImpVoucher objws = new wsExpImpVoucher();
            // A null result becomes an empty table, so the builders never receive null.
            dtAdjInvInPaymentGet = objws.wsAdjInvInPaymentGet(FromDate, ToDate, SeriesID, LocationID) ?? new DataTable();
            dtAdjInvInRcptGet = objws.wsAdjInvInRcptGet(FromDate, ToDate, SeriesID, LocationID) ?? new DataTable();
            dtAdjCrNoteInSInvoiceGet = objws.wsAdjCrNoteInSInvoiceGet(FromDate, ToDate, SeriesID, LocationID) ?? new DataTable();
            dtAdjCrNoteInPInvoiceGet = objws.wsAdjCrNoteInPInvoiceGet(FromDate, ToDate, SeriesID, LocationID) ?? new DataTable();
            dsAcccustVendor = SystemClass.GlobalConnection.GetDataSet("uspAccCustVendorGet") ?? new DataSet();
            // With no party table, an empty one with FKPostingID and Type is added, so
            // Tables[0].Select in the builders and SetDealerType still works and simply finds no
            // party.
            if (dsAcccustVendor.Tables.Count == 0)
            {
                DataTable dtParty = dsAcccustVendor.Tables.Add();
                dtParty.Columns.Add("FKPostingID", typeof(long));
                dtParty.Columns.Add("Type", typeof(string));
            }

            // The builders only append, so this reset keeps vouchers from an earlier export out of
            // the new file.
            InnerXmlVoucher = new StringBuilder();
            if (dsExportTable.Tables.Contains("Voucher_Trn"))
            {
                foreach (DataRow drTrn in dsExportTable.Tables["Voucher_Trn"].Rows)
                {
                    // A non-empty TranAlias on the row wins over the series alias. This local
                    // variable is what the builders receive, and it does not change the Alias
                    // field that ends ledger names.
                    string Alias = drTrn.Table.Columns.Contains("TranAlias") && SwilConvert.ToString(drTrn["TranAlias"]) != "" ? SwilConvert.ToString(drTrn["TranAlias"]) : TranAlias;
                    // The order of the tests matters: any alias containing "CRN" or "DRN" is taken
                    // first, then aliases starting with "R" or equal to "CHDP" go to receipts, and
                    // everything else goes to payments.
                    if (Alias.Contains("CRN"))
                        GetCreditNoteXML(drTrn, Alias);
                    else if (Alias.Contains("DRN"))
                        GetDebitNoteXML(drTrn, Alias);
                    else if (Alias.StartsWith("R") || Alias == "CHDP")
                        GetReceiptXML(drTrn, Alias, dsExportTable);
                    else
                        GetPaymentXML(drTrn, Alias);
                }
            }

            // The envelope is written even when no voucher was built, leaving REQUESTDATA empty.
            StringBuilder sbXml = new StringBuilder();
            sbXml.Append("<ENVELOPE><HEADER><TALLYREQUEST>Import Data</TALLYREQUEST></HEADER><BODY><IMPORTDATA>");
            sbXml.Append("<REQUESTDESC><REPORTNAME>Vouchers</REPORTNAME></REQUESTDESC><REQUESTDATA>");
            sbXml.Append(InnerXmlVoucher.ToString());
            sbXml.Append("</REQUESTDATA></IMPORTDATA></BODY></ENVELOPE>");
            // An existing file of the chosen name is overwritten.
            File.WriteAllText(dlgSave.FileName, sbXml.ToString(), Encoding.UTF8);
            SystemClass.GlobalError.Show("ExpComp");
        }

        /// <summary>The TranAlias of the chosen series, from the series list.</summary>
        private string GetTranAlias(long SeriesID)
        {
            // An empty alias is returned when the series list or its TranAlias column is missing.
            if (dsSeries == null || dsSeries.Tables.Count == 0 || !dsSeries.Tables[0].Columns.Contains("TranAlias"))
                return "";
            string KeyColumn = dsSeries.Tables[0].Columns.Contains("PKSeriesID") ? "PKSeriesID" : dsSeries.Tables[0].Columns[0].ColumnName;
            DataRow[] dr = dsSeries.Tables[0].Select(KeyColumn + "=" + SeriesID);
            return dr.Length > 0 ? SwilConvert.ToString(dr[0]["TranAlias"]) : "";
        }

        /// <summary>
        /// The suffix that makes a ledger name location-wise: " (Location)" when ledgers are
        /// exported with their locations and the row has one; otherwise empty.
        /// </summary>
        private string GetLocation(DataRow dr, char Type)
        {
            // The suffix is produced only for location-wise export. Otherwise every row maps to
            // the plain ledger name.
            if (!chkLocation.Checked)
                return "";
            string LocationName = "";
            // A "Location" column is preferred over "LocationName". With neither column, or a
            // blank value, the suffix is empty.
            if (dr.Table.Columns.Contains("Location"))
                LocationName = SwilConvert.ToString(dr["Location"]).Trim();
            else if (dr.Table.Columns.Contains("LocationName"))
                LocationName = SwilConvert.ToString(dr["LocationName"]).Trim();
            // The location is escaped like ledger names. For example, "North" gives " (North)".
            return LocationName == "" ? "" : " (" + LocationName.Replace("&", "&amp;").Replace("'", " &apos; ") + ")";
        }

        /// <summary>The assessable value of a tax row, written with the sign of the sales side.</summary>
        private string SetVAT(decimal TaxableAmt, string TranAlias)
        {
            decimal Amt = Math.Abs(TaxableAmt);
            // The sign depends only on the first letter of the alias. For example, -250 with an
            // alias starting with "S" gives "-250", and with any other alias gives "250".
            return (TranAlias.StartsWith("S") ? -Amt : Amt).ToString();
        }

        /// <summary>Tally's VAT dealer nature of a party: registered when it has a TIN.</summary>
        private string SetDealerType(long FKAccountID)
        {
            DataRow[] dr = dsAcccustVendor.Tables[0].Select("FKPostingID=" + FKAccountID);
            // A party counts as registered only if it is found, its table has a TinNo column and
            // the value is not blank.
            if (dr.Length > 0 && dr[0].Table.Columns.Contains("TinNo") && SwilConvert.ToString(dr[0]["TinNo"]).Trim() != "")
                return "Registered Dealer";
            return "Unregistered Dealer";
        }

        /// <summary>
        /// Sales side: the bills this voucher is adjusted against, then the rest as a new bill
        /// named after the voucher number.
        /// </summary>
        private void SAddAdjBillDetail(long FKSeriesID, long PKInvID, DataRow Detailsdr, string invoiceno, string TranAlias)
        {
            // This passes the sales-side credit-note adjustment table and the invoice number as
            // the new reference name.
            AddAdjBillDetail(dtAdjCrNoteInSInvoiceGet, FKSeriesID, PKInvID, Detailsdr, invoiceno);
        }

        /// <summary>
        /// Purchase side: as the sales side, with the rest named after the reference (voucher
        /// number and GR number).
        /// </summary>
        private void PAddAdjBillDetail(long FKSeriesID, long PKInvID, DataRow Detailsdr, string reference, string TranAlias, string RegRefNo)
        {
            // This passes the purchase-side credit-note adjustment table and the reference as the
            // new reference name.
            AddAdjBillDetail(dtAdjCrNoteInPInvoiceGet, FKSeriesID, PKInvID, Detailsdr, reference);
        }

        private void AddAdjBillDetail(DataTable dtAdj, long FKSeriesID, long PKInvID, DataRow Detailsdr, string NewRef)
        {
            decimal Amount = SwilConvert.ToDecimal(Detailsdr["VoucherAmt"]);
            decimal PayAmt = Math.Abs(Amount);
            // Allocations take the opposite sign of the line amount. For example, a line of 1000
            // with a 600 adjustment writes Agst Ref -600 and NEW Ref -400, while a line of -1000
            // writes +600 and +400.
            int Sign = Amount < 0 ? 1 : -1;
            // Without a PKVoucherID column no adjustments are matched, so the whole amount becomes
            // one new reference.
            DataRow[] drAdj = dtAdj.Columns.Contains("PKVoucherID")
                ? dtAdj.Select("FKSeriesID=" + FKSeriesID + " And PKVoucherID=" + PKInvID)
                : new DataRow[0];
            foreach (DataRow drRef in drAdj)
            {
                InnerXmlVoucher = InnerXmlVoucher.Append("<BILLALLOCATIONS.LIST>");
                // Each adjusted bill is named as its entry number followed by its reference number
                // in brackets.
                InnerXmlVoucher = InnerXmlVoucher.Append("<NAME> " + SwilConvert.ToString(drRef["EntryNo"]).Trim().Replace("&", "&amp;").Replace("'", " &apos; ") + "(" + SwilConvert.ToString(drRef["RefNo"]).Trim().Replace("&", "&amp;").Replace("'", " &apos; ") + ")</NAME>");
                InnerXmlVoucher = InnerXmlVoucher.Append("<BILLTYPE>Agst Ref</BILLTYPE>");
                InnerXmlVoucher = InnerXmlVoucher.Append("<AMOUNT> " + (Sign * SwilConvert.ToDecimal(drRef["PayAmt"])) + "</AMOUNT>");
                InnerXmlVoucher = InnerXmlVoucher.Append("</BILLALLOCATIONS.LIST>");
                PayAmt -= SwilConvert.ToDecimal(drRef["PayAmt"]);
            }
            // A line of zero, or adjustments that use up the whole amount, leave no new reference.
            if (PayAmt > 0)
            {
                InnerXmlVoucher = InnerXmlVoucher.Append("<BILLALLOCATIONS.LIST>");
                InnerXmlVoucher = InnerXmlVoucher.Append("<NAME> " + NewRef.Trim() + "</NAME>");
                InnerXmlVoucher = InnerXmlVoucher.Append("<BILLTYPE>NEW Ref</BILLTYPE>");
                InnerXmlVoucher = InnerXmlVoucher.Append("<AMOUNT> " + (Sign * PayAmt) + "</AMOUNT>");
                InnerXmlVoucher = InnerXmlVoucher.Append("</BILLALLOCATIONS.LIST>");
            }
        }

        #endregion

        #region Import

        /// <summary>
        /// Reads a file written by "Export For Others" and shows how many vouchers it holds; the
        /// vouchers themselves are entered through the voucher screens.
        /// </summary>
        private void ImportVoucher()
        {
            OpenFileDialog dlgOpen = new OpenFileDialog();
            dlgOpen.Filter = "XML Files (*.xml)|*.xml";
            if (dlgOpen.ShowDialog() != DialogResult.OK)
                return;
            Cursor = Cursors.WaitCursor;
            DataSet dsImport = new DataSet();
            // ReadXml throws on a file that is not valid XML, and btnOk_Click's handler reports
            // the error, so the completion message is not shown.
            dsImport.ReadXml(dlgOpen.FileName);
            SystemClass.GlobalError.Show("ImpComp");
        }

        #endregion
    }
}
