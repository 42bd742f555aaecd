/*
 * Lets the user pick a transaction type, a print format, and optional filters, then prints or
 * previews the matching entries. Load fills the transaction list. Choosing a transaction runs
 * SetTransactionValueChange, which sets TranAlias, builds objwsTran, decides which party and
 * account boxes show, and reloads saved print settings. Print runs ValidData, SetVariables and
 * SetPrnt, and SetDoc then fetches the ID list and prints each entry through PrintPreviewData.
 * Preview runs the same first two steps, then Preview shows one match at once or lists several in
 * dgTranList, where a double-click previews that row. objReport is shared and rebuilt whenever it
 * is null or disposed.
 */
using Dravevo.Base;
using Dravevo.Custom_Controls;
using Dravevo.Utilities;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using ZenroLor;
using SystemClass;
using GeneralClass;

namespace Dravevo.Utilities
{
    public partial class FrmPrintInput : Custom_Controls.BrironexForm
    {
        /// <summary>
        /// Start from the global printer flags. The print options dialog and the saved parameters
        /// in SetTransactionValueChange overwrite them.
        /// </summary>
        bool IsDotMatrix = SystemClass.General.gblboolDotMatrixPrinter;
        bool IsThermal = SystemClass.General.gblboolThermalPrinter;

        /// <summary>
        /// This is the copy count passed to PrintData.Print. It changes only through the print
        /// options dialog. The text box value goes to Copy and to the saved parameters instead.
        /// </summary>
        Int16 NoOfCopies = 1;
        DataSet dsRptParam = new DataSet();
        /// <summary>
        /// Entry number range, read from the two range text boxes in SetVariables and passed to
        /// wsGetIDList.
        /// </summary>
        public long frmNo;
        public long toNo;
        /// <summary>
        /// When not null, SetDoc prints the data already held by objwsTran once instead of fetching
        /// an ID list.
        /// </summary>
        public VelveMex.DataSets.dsPurchase dsPrint;

        /// <summary>
        /// Null when the matching picker is empty; otherwise the date as a short date string in the
        /// current culture.
        /// </summary>
        Object FromDate;
        Object ToDate;
        /// <summary>
        /// Selected customer or vendor value, 0 when neither is chosen.
        /// </summary>
        Int64 PartyName;
        Int16 Copy;
        public string Transaction;
        public Int64 Series;
        public string TranAlias;
        string TransactionPrintFileName;
        Int16 PageLength;
        bool IsPrintPreview;

        public bool IsFromPrintPrvForm = false;

        public String titleName = "";

        /// <summary>
        /// These three are set only by the list-based constructor and are used by Load and Shown to
        /// preselect one entry.
        /// </summary>
        Int64 SeriesID;
        int SeriesNo;
        bool IsListBase;

        /// <summary>
        /// One report is shared by print, preview and grid double-click. Handlers that change the
        /// transaction or format set it to null, so the next call builds a new one.
        /// </summary>
        Report objReport;

        wsTrekkerWinServices.wsTran objwsTran;
        wsTrekkerWinServices.wsGeneralService objwsGeneral;

        /// <summary>
        /// Taken from objwsTran.dsInvoice when the transaction changes. PrintPreviewData reads its
        /// first row after each wsGetData.
        /// </summary>
        VelveMex.DataSets.dsPurchase dsPrintData;
        DataSet dsTemp;

        /// <summary>
        /// Posting account value, 0 when the account box is hidden or empty.
        /// </summary>
        Int64 AccountName;

        public FrmPrintInput()
        {
            InitializeComponent();
        }

        public FrmPrintInput(object Tag)
        {
            InitializeComponent();
            // Tag must be set after InitializeComponent, which assigns the form's own settings
            // first.
            this.Tag = Tag;
        }

        public FrmPrintInput(string Trans)
        {
            Transaction = Trans;
            InitializeComponent();
        }
        /// <summary>
        /// The entry number is stored as SeriesNo and later fills both ends of the range, so the
        /// range covers that single entry, for example 57 to 57.
        /// </summary>
        public FrmPrintInput(string Trans, Int64 SeriesID, int frmNo, bool IsListBase)
        {
            Transaction = Trans;
            this.SeriesID = SeriesID;
            this.SeriesNo = frmNo;
            this.IsListBase = IsListBase;
            InitializeComponent();
        }

        private void FrmPrintInput_Shown(object sender, EventArgs e)
        {
            // In list mode every input is prefilled by Load, so focus goes straight to Print.
            if (IsListBase)
            {
                this.btnOK.Focus();
            }
            else
            {
                cboTransaction.Focus();
            }
        }

        private void FrmPrintInput_Load(object sender, EventArgs e)
        {
            // The service must exist before cboTransactionSetDropDown, which fetches the
            // transaction list through it.
            objwsGeneral = new wsTrekkerWinServices.wsGeneralService();
            UIGeneral.SetLangCaptions(this);
            cboTransactionSetDropDown();
            txtCopyNo.Text = "1";
            dtpFromDate.DisplayFormat.CustomFormat = SystemClass.General.gblstrDateFormat;
            dtpFromDate.CustomFormat = SystemClass.General.gblstrDateFormat;
            dtpToDate.DisplayFormat.CustomFormat = SystemClass.General.gblstrDateFormat;
            dtpToDate.CustomFormat = SystemClass.General.gblstrDateFormat;
            // Cleared pickers report ValueIsDbNull, so SetVariables sends null dates unless the
            // user picks one.
            dtpFromDate.Clear();
            dtpToDate.Clear();

            if (IsListBase)
            {
                // Setting the text and then calling SetTransactionValueChange fills the series and
                // format lists. The series and format values below can only match after that.
                cboTransaction.Text = Transaction;
                SetTransactionValueChange();
                cboPrintFormatFile.Text = Transaction;
                TransactionPrintFileName = Transaction;
                cboSeries.SelectedValue = (int)SeriesID;
                txtfrmNo.Text = GeneralClass.SwilConvert.ToString(SeriesNo);
                txttoNo.Text = GeneralClass.SwilConvert.ToString(SeriesNo);
            }
            // The grid only lists entries for preview, so editing is turned off.
            dgTranList.AllowAddNew = false;
            dgTranList.AllowDelete = false;
            dgTranList.AllowUpdate = false;
        }

        private void btnftype_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = "XML Files (*.xml)|*.xml";
            openFileDialog1.ShowDialog();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            SetPrint();
        }

        private void btnPrintOption_Click(object sender, EventArgs e)
        {
            // The dialog receives the current settings. ShowOption returns the dot-matrix choice,
            // and the other settings are read back from the dialog's properties.
            frmPrintoptions objfrmPrintoptions = new frmPrintoptions(IsDotMatrix, PageLength, NoOfCopies, IsThermal);
            IsDotMatrix = objfrmPrintoptions.ShowOption();
            PageLength = objfrmPrintoptions.PageLength;
            NoOfCopies = objfrmPrintoptions.NoOfCopies;
            txtCopyNo.Text = NoOfCopies.ToString();
            IsThermal = objfrmPrintoptions.IsThermal;
            objfrmPrintoptions = null;
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            SetPreview();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cboPrintFormatFile_ValueChange(object sender, EventArgs e)
        {
            TransactionPrintFileName = cboPrintFormatFile.SelectedItem.ToString();

            // Dropping the report forces the next print or preview to build one with the new
            // format file.
            if (objReport != null)
            {
                objReport = null;
            }
        }

        private void cboPrintFormatFile_SelectionChangeCommitted(object sender, EventArgs e)
        {
            TransactionPrintFileName = cboPrintFormatFile.SelectedItem.ToString();

            if (objReport != null)
            {
                objReport = null;
            }
        }

        private void cboTransaction_ValueChange(object sender, EventArgs e)
        {
            Transaction = cboTransaction.Text;
            // The old report was built for the previous alias, so it is discarded before the
            // controls are reconfigured.
            if (objReport != null)
            {
                objReport = null;
            }
            SetTransactionValueChange();
        }

        private bool ValidData()
        {
            // A transaction must be chosen before anything else is checked; the tooltip shows for
            // one second.
            if (cboTransaction.Text == "")
            {
                ttPrintInput.Show("Enter Valid Transaction Name To Print Document", cboTransaction, 1000);
                cboTransaction.Focus();
                return false;
            }
            // Only an empty box or the literal "0" is rejected here. Other text goes through
            // SwilConvert.ToInt16 in SetVariables.
            if (txtCopyNo.Text == "" || txtCopyNo.Text == "0")
            {
                ttPrintInput.Show("Enter Valid Value For No. Of Copies To Print Document", txtCopyNo, 1000);
                txtCopyNo.Focus();
                return false;
            }
            // Text that matches no list item leaves SelectedValue empty and converts to 0. The
            // inputs are then reset.
            if ((SwilConvert.ToInt64(cboTransaction.SelectedValue) == 0))
            {
                GlobalError.Show("PrewForPrnTrn");
                ClearData();
                return false;
            }
            return true;
        }

        private void SetVariables()
        {
            // Every run resets party, account and dates, so values from a box hidden by an earlier
            // transaction choice are not sent.
            Series = SwilConvert.ToInt64(cboSeries.SelectedValue);
            PartyName = 0;
            AccountName = 0;
            FromDate = null;
            ToDate = null;
            // SetTransactionValueChange makes at most one party box visible. If both were visible,
            // the vendor value would win because it is read second.
            if (cboCustomer.Visible && SwilConvert.ToInt64(cboCustomer.SelectedValue) > 0)
            {
                PartyName = SwilConvert.ToInt64(cboCustomer.SelectedValue);
            }
            if (cboVendor.Visible && SwilConvert.ToInt64(cboVendor.SelectedValue) > 0)
            {
                PartyName = SwilConvert.ToInt64(cboVendor.SelectedValue);
            }
            if(!dtpFromDate.ValueIsDbNull)
            {
                FromDate = SwilConvert.ToDateTime(dtpFromDate.Value).ToShortDateString();
            }
            if (!dtpToDate.ValueIsDbNull)
            {
                ToDate = SwilConvert.ToDateTime(dtpToDate.Value).ToShortDateString();
            }
            if (cboAccount.Visible && SwilConvert.ToInt64(cboAccount.SelectedValue) > 0)
            {
                AccountName = SwilConvert.ToInt64(cboAccount.SelectedValue);
            }
            frmNo = SwilConvert.ToInt64(txtfrmNo.Text);
            toNo = SwilConvert.ToInt64(txttoNo.Text);
            Copy = SwilConvert.ToInt16(txtCopyNo.Text);
            TransactionPrintFileName = cboPrintFormatFile.Text;
            // Names and values are paired by index. They are saved under TranAlias, which is the
            // key GetRptParameter reads back on the next selection of this transaction.
            string[] objParam = { "UseDotMatrix", "PrintFormatFileName", "NoOfCopies", "PageLength" , "IsThermal" };
            object[] arrValue = { SwilConvert.ToString(IsDotMatrix), TransactionPrintFileName, txtCopyNo.Text, PageLength.ToString(), SwilConvert.ToString(IsThermal) };
            objwsGeneral.wsSetRptParameter(objParam, arrValue, TranAlias, false);
        }

        private void SetPrint()
        {
            if (ValidData())
            {
                SetVariables();
                SetPrnt(TransactionPrintFileName, IsPrintPreview, IsDotMatrix, Copy);
                // After printing, the copies, range, dates and party are reset. The transaction,
                // series and format stay selected.
                this.ClearData();
            }
        }

        public void SetPreview()
        {
            if (ValidData())
            {
                SetVariables();
                // An existing report is reused, and its Cancel flag is cleared so that Preview
                // does not close it straight away.
                if (objReport == null)
                {
                    // The Account Voucher entry has no format of its own, so it uses the V_JR
                    // alias, matching the format list set in SetTransactionValueChange.
                    objReport = new Report((TranAlias == "V_AC"? "V_JR": TranAlias), TransactionPrintFileName, IsPrintPreview, IsDotMatrix, PageLength, IsThermal);
                    // Clearing the connection string keeps the report from opening its own data
                    // connection; the data comes from the code.
                    objReport.c1Report1.DataSource.ConnectionString = null;
                }
                else
                {
                    objReport.c1Report1.Cancel = false;
                }
                this.Preview();
            }
        }

        public void ClearData()
        {
            txtCopyNo.Text = "1";
            txtfrmNo.Text = "";
            txttoNo.Text = "";
            dtpToDate.Clear();
            dtpFromDate.Clear();
            cboVendor.SelectedIndex = -1;
            cboCustomer.SelectedIndex = -1;
        }

        private void cboTransactionSetDropDown()
        {
            DataSet ds = new DataSet();
            // Appends an Account Voucher row whose PKTranId is one above the current maximum, so
            // it does not clash with a fetched row. For example, a maximum of 42 gives 43.
            ds = objwsGeneral.wsGetTransactions();
            //Account Voucher
            long PKTranId = GeneralClass.SwilConvert.ToInt64(ds.Tables[0].Compute("Max(PKTranId)", ""));
            DataRow dr = ds.Tables[0].NewRow();
            dr["PKTranId"] = (PKTranId + 1);
            dr["TranName"] = "Account Voucher";
            dr["TranType"] = "A";
            dr["TranAlias"] = "V_AC";
            ds.Tables[0].Rows.Add(dr);
            DataRow[] dRow = new DataRow[0];
            // Each of these three aliases is dropped from the list. Only the first matching row is
            // removed.
            dRow = ds.Tables[0].Select("TranAlias = 'CHDH'");
            if (dRow.Length > 0) { ds.Tables[0].Rows.Remove(dRow[0]); }
            dRow = ds.Tables[0].Select("TranAlias = 'CSTK'");
            if (dRow.Length > 0) { ds.Tables[0].Rows.Remove(dRow[0]); }
            dRow = ds.Tables[0].Select("TranAlias = 'UPDP'");
            if (dRow.Length > 0) { ds.Tables[0].Rows.Remove(dRow[0]); }

            cboTransaction.DataSource = ds.Tables[0];

            cboTransaction.DisplayMember = "TranName";
            cboTransaction.ValueMember = "PKTranId";
            // Every column except TranName is hidden, so the dropdown shows only the name.
            for (int tra = 0; tra < cboTransaction.Splits[0].DisplayColumns.Count; tra++)
            {
                if (cboTransaction.Splits[0].DisplayColumns[tra].DataColumn.DataField.ToString() != "TranName")
                {
                    cboTransaction.Splits[0].DisplayColumns[tra].Visible = false;
                }
            }
            cboTransaction.Splits[0].DisplayColumns["TranName"].AutoSize();
            cboTransaction.Splits[0].DisplayColumns["TranName"].ColumnDivider.Style = C1.Win.C1List.LineStyleEnum.None;
        }

        public void SetTransactionValueChange()
        {
            // Columns[...].Value reads the row currently selected in the combo, so this must run
            // after the selection is made.
            TranAlias = GeneralClass.SwilConvert.ToString(cboTransaction.Columns["TranAlias"].Value);
            objwsTran = new wsTrekkerWinServices.wsTran(TranAlias);

            dsPrintData = objwsTran.dsInvoice;
            cboSeries.SetDropDown("", 2, TranAlias);
            gbDateRange.Enabled = true;
            cboVendor.SelectedIndex = -1;
            cboCustomer.SelectedIndex = -1;
            cboAccount.SelectedIndex = -1;

            // The account box is shown by default; the checks below hide it for some transaction
            // types.
            lblAccount.Visible = true;
            cboAccount.Visible = true;

            // Type 'P' shows the vendor box. Type 'S' or alias CHDP shows the customer box. V_AC
            // shows no party and locks the format list to V_JR. All other types show no party.
            if (GeneralClass.SwilConvert.ToChar(cboTransaction.Columns["TranType"].Value) == 'P')
            {
                cboVendor.Visible = true;
                cboCustomer.Visible = false;
                lblPartyName.Visible = true;
                cboPrintFormatFile.Enabled = true;
                cboPrintFormatFile.SetDropDown(TranAlias, Transaction);
            }
            else if (GeneralClass.SwilConvert.ToChar(cboTransaction.Columns["TranType"].Value) == 'S' || TranAlias == "CHDP")
            {
                cboVendor.Visible = false;
                cboCustomer.Visible = true;
                lblPartyName.Visible = true;
                cboPrintFormatFile.Enabled = true;
                cboPrintFormatFile.SetDropDown(TranAlias, Transaction);
            }
            else if (TranAlias == "V_AC")
            {
                cboVendor.Visible = false;
                cboCustomer.Visible = false;
                lblPartyName.Visible = false;
                cboPrintFormatFile.SetDropDown("V_JR", Transaction);
                cboPrintFormatFile.Enabled = false;
            }
            else
            {
                cboVendor.Visible = false;
                cboCustomer.Visible = false;
                lblPartyName.Visible = false;
                cboPrintFormatFile.Enabled = true;
                cboPrintFormatFile.SetDropDown(TranAlias, Transaction);
            }

            // For example, a type 'A' transaction hides the account box unless its alias is RCPT
            // or PYMT. PORD and SORD hide it whatever their type.
            if ((GeneralClass.SwilConvert.ToChar(cboTransaction.Columns["TranType"].Value) == 'A'
                || GeneralClass.SwilConvert.ToChar(cboTransaction.Columns["TranType"].Value) == 'I'
                || TranAlias == "PORD" || TranAlias == "SORD")
                && TranAlias != "RCPT" && TranAlias != "PYMT")
            {
                lblAccount.Visible = false;
                cboAccount.Visible = false;
            }
            else if (TranAlias == "CONV")
            {
                lblAccount.Visible = false;
                cboAccount.Visible = false;
                cboVendor.Visible = false;
                cboCustomer.Visible = false;
                lblPartyName.Visible = false;
            }

            // With no party line, the account line moves up into the party row. Otherwise all
            // positions are restored, since an earlier selection may have moved them.
            if (!lblPartyName.Visible && cboAccount.Visible)
            {
                lblAccount.Location = new System.Drawing.Point(3, 64);
                cboAccount.Location = new System.Drawing.Point(83, 60 );
            }
            else
            {
                lblPartyName.Location = new System.Drawing.Point(3, 64);
                cboCustomer.Location = new System.Drawing.Point(83, 60);
                cboVendor.Location = new System.Drawing.Point(83, 60);
                lblAccount.Location = new System.Drawing.Point(3, 88);
                cboAccount.Location = new System.Drawing.Point(83, 86);
            }
            // Saved print settings are looked up by the transaction alias, under which
            // SetVariables saves them. Any parameter not present keeps its current value.
            dsRptParam = objwsGeneral.GetRptParameter(TranAlias);
            if (dsRptParam.Tables.Count > 0)
            {
                if (dsRptParam.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in dsRptParam.Tables[0].Rows)
                    {
                        switch (dr["ParameterName"].ToString())
                        {
                            // Both parameter names set the same dot-matrix flag.
                            case "UseDotMatrix":
                            case "IsDotMatrix":
                                IsDotMatrix = SwilConvert.ToBoolean(dr["ParameterValue"]);
                                break;
                            case "NoOfCopies":
                                // The saved copy count goes to the text box, not to NoOfCopies.
                                txtCopyNo.Text = dr["ParameterValue"].ToString();
                                break;
                            case "PageLength":
                                PageLength = SwilConvert.ToInt16(dr["ParameterValue"]);
                                break;
                            case "IsThermal":
                                IsThermal = SwilConvert.ToBoolean(dr["ParameterValue"]);
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns false only when the ID list is empty, after showing a message. SetPrnt then
        /// closes the report. With dsPrint set, the data already in objwsTran is printed once.
        /// </summary>
        public bool SetDoc(Report objReport, bool IsPrintPreview)
        {
            bool IsData = true;
            if (dsPrint != null)
            {
                if (!PrintData.Print(objReport, IsPrintPreview, TranAlias, NoOfCopies, PageLength, true, objwsTran, "", false))
                {
                    objReport.Close();
                }
            }
            else
            {
                // IsMultiple and LastTime tell the report that several entries are sent one after
                // another and which one is last.
                objReport.IsMultiple = true;
                dsTemp = objwsGeneral.wsGetIDList(TranAlias, FromDate, ToDate, PartyName, frmNo, toNo, Series, AccountName);
                if (dsTemp.Tables[0].Rows.Count == 0)
                {
                    GlobalError.Show("Range", "Printing", MessageBoxButtons.OK);
                    IsData = false;
                }

                foreach (DataRow RowItem in dsTemp.Tables[0].Rows)
                {
                    // Marks the final row. With three rows, LastTime is set before the third entry
                    // prints.
                    if (dsTemp.Tables[0].Rows.IndexOf(RowItem) == dsTemp.Tables[0].Rows.Count - 1)
                    {
                        objReport.LastTime = true;
                    }
                    long ID = GeneralClass.SwilConvert.ToInt64(RowItem["ID"]);
                    long PKSeriesID = GeneralClass.SwilConvert.ToInt64(RowItem["FKSeriesID"]);
                    // Loads each entry into objwsTran before PrintPreviewData prints from
                    // dsPrintData.
                    objwsTran.wsGetData(PKSeriesID, ID);
                    PrintPreviewData(objReport, IsPrintPreview);
                }
            }
            return IsData;
        }

        private void PrintPreviewData(Report objReport, bool IsPrintPreview)
        {
            // The entry prints unless its first row has a DraftMode column that is true. A table
            // without the column counts as not a draft.
            if (!dsPrintData.Tables[0].Columns.Contains("DraftMode") || !GeneralClass.SwilConvert.ToBoolean(dsPrintData.Tables[0].Rows[0]["DraftMode"]))
            {
                if (!PrintData.Print(objReport, IsPrintPreview, TranAlias, NoOfCopies, PageLength, true, objwsTran, "", false))
                {
                    objReport.Close();
                }
            }
            else if (dsPrintData.Tables[0].Columns.Contains("Series") && dsPrintData.Tables[0].Columns.Contains("EntryNo"))
            {
                // A draft entry is reported with its series and entry number joined with no
                // separator, and is not printed.
                GlobalError.Show("CanclePrnNt", GeneralClass.SwilConvert.ToString(dsPrintData.Tables[0].Rows[0]["Series"]) + GeneralClass.SwilConvert.ToString(dsPrintData.Tables[0].Rows[0]["EntryNo"]), "");
            }
            else
            {
                GlobalError.Show("EntPrnNtPoss");
            }
        }

        public void SetPrnt(string TransactionPrintFileName, bool IsPrintPreview, bool IsDotMatrix, Int16 Copy)
        {
            try
            {
                // A report closed earlier is disposed, so it is rebuilt rather than reused.
                if (this.objReport == null || this.objReport.IsDisposed)
                {
                    objReport = new Report((TranAlias == "V_AC" ? "V_JR" : TranAlias), TransactionPrintFileName, IsPrintPreview, IsDotMatrix, PageLength, IsThermal);
                    objReport.c1Report1.DataSource.ConnectionString = null;
                }
                this.Copy = Copy;
                if (!objReport.c1Report1.Cancel)
                {
                    // Set by DisplayPreview: only the entry already loaded by the grid
                    // double-click is previewed, and the flag is cleared so later calls go back to
                    // the range path.
                    if (IsFromPrintPrvForm)
                    {
                        PrintPreviewData(objReport, IsPrintPreview);
                        IsFromPrintPrvForm = false;
                    }
                    else
                    {
                        if (!SetDoc(objReport, IsPrintPreview))
                        {
                            this.objReport.Close();
                            return;
                        }
                    }
                }
                else
                {
                    objReport.Close();
                }
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("NtConReqField", ex, true, "Format not Contain Required Fields", "FrmPrintInput");
                this.objReport.Close();
            }
        }

        /// <summary>
        /// Depends on SetPreview having created objReport. One match is previewed at once, several
        /// are listed for a double-click, and none shows a message.
        /// </summary>
        public void Preview()
        {
            if (!objReport.c1Report1.Cancel)
            {
                DataSet ds = objwsGeneral.wsGetIDList(TranAlias, FromDate, ToDate, PartyName, frmNo, toNo, Series, AccountName);

                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count == 1)
                {
                    // SetPrnt goes through SetDoc, which fetches the same ID list again and
                    // previews the single entry with the dot-matrix flag off.
                    SetPrnt(TransactionPrintFileName, true, false, Copy);
                }
                else if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 1)
                {
                    // The ID columns stay bound but hidden, because DisplayPreview reads them from
                    // the selected row.
                    dgTranList.SetDataBinding(ds, ds.Tables[0].TableName, false);
                    dgTranList.Splits[0].DisplayColumns["ID"].Visible = false;
                    dgTranList.Splits[0].DisplayColumns["FKSeriesID"].Visible = false;

                    // Voucher lists relabel the number and date columns and keep their widths.
                    if (Transaction != "Voucher")
                    {
                        dgTranList.Columns["InvoiceNo"].Caption = "Entry No.";
                        dgTranList.Splits[0].DisplayColumns["InvoiceNo"].Width = 75;
                        dgTranList.Columns["EntryDate"].Caption = "Entry Date";
                        dgTranList.Splits[0].DisplayColumns["EntryDate"].Width = 75;
                    }
                    else
                    {
                        dgTranList.Columns["InvoiceNo"].Caption = "Voucher No.";
                        dgTranList.Columns["EntryDate"].Caption = "Voucher Date";
                    }

                    dgTranList.Columns["EntryDate"].NumberFormat = SystemClass.General.gblstrDateFormat;
                }
                else
                {
                    GlobalError.Show("Range", "Print Preview", MessageBoxButtons.OK);
                }
            }
            else
            {
                objReport.Close();
            }
        }

        private void dgTranList_DoubleClick(object sender, EventArgs e)
        {
            DisplayPreview();
        }

        public void DisplayPreview()
        {
            // The grid has a data source only after Preview has listed several entries; until then
            // a double-click does nothing.
            if (dgTranList.DataSource != null)
            {
                IsFromPrintPrvForm = true;
                objwsTran.wsGetData(GeneralClass.SwilConvert.ToInt64(dgTranList.Columns["FKSeriesID"].Value), GeneralClass.SwilConvert.ToInt64(dgTranList.Columns["ID"].Value));
                // Previews only the selected entry with one copy. SetPrnt reuses objReport and
                // clears IsFromPrintPrvForm.
                SetPrnt(TransactionPrintFileName, true, false, 1);
            }
        }
    }
}
