/*
 * Lets the user pick a transaction and a named format, then export that format's text to an XML
 * file, import a file's text into it, or create a default format. The transaction list comes from
 * the general web service, extended with fixed extra rows. The format combo is refilled, filtered
 * by the chosen transaction's alias, each time it opens. Import and default creation share one
 * flow: a typed name not in the format list triggers a Yes/No prompt, and the IsAddNew field
 * carries the answer to the add-or-update branch. ValidData gates all three actions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GeneralClass;
using System.Data.SqlClient;
using C1.Win.C1FlexGrid.Util;
using C1.C1Zip;



namespace Dravevo.Utilities
{
    public partial class frmExportImpFormat : Dravevo.Custom_Controls.BrironexForm
    {
        /// <summary>
        /// Service used here to read a format by ID and to add or update a format.
        /// </summary>
        wsTrekkerWinServices.wsExportImpFormat objWsExportImpFormat = new wsTrekkerWinServices.wsExportImpFormat();
        /// <summary>
        /// Set by the Yes/No prompt in import and default creation and read immediately afterwards.
        /// It is reset after an add, on a No answer, and when the import file dialog is cancelled.
        /// </summary>
        bool IsAddNew = false;

        public frmExportImpFormat()
        {
            InitializeComponent();
        }

        private void frmExportImpFormat_Load(object sender, EventArgs e)
        {
            cboTransactionSetDropDown();
            cboTransaction.IsMendatory = true;
            // Letting the user type a name outside the list is how a new format name is entered.
            cboFormatName.LimitToList = false;
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {

            if (ValidData())
            {
                // Single quotes are doubled for the DataTable.Select filter, so O'Neil becomes
                // FormatName='O''Neil'. Export runs only for a name already in the list; any other
                // name shows FormatNtExt.
                if (cboFormatName.DataSource != null && ((DataTable)cboFormatName.DataSource).Select("FormatName='" + cboFormatName.Text.Replace("'", "''") + "'").Length != 0)
                {
                    DataSet dsTemp = new DataSet();
                    // SelectedValue holds PKFormatID, because the format combo is filled with that
                    // column as its value.
                    dsTemp = objWsExportImpFormat.wsFormatGetID(SwilConvert.ToInt64(cboFormatName.SelectedValue));

                    SaveFileDialog dlgSave = new SaveFileDialog();
                    dlgSave.Filter = "XML Files|*.xml";
                    dlgSave.Title = "Select an XML File";
                    if (dlgSave.ShowDialog() == DialogResult.OK)
                    {
                        // If the service returns no row, no file is written and no message is
                        // shown, even though a file name was chosen.
                        if (dsTemp.Tables[0].Rows.Count > 0)
                        {
                            // The stored Format text is written as-is, followed by a line
                            // terminator, overwriting any existing file.
                            string strFormat = dsTemp.Tables[0].Rows[0]["Format"].ToString();
                            StreamWriter SW;
                            SW = File.CreateText(dlgSave.FileName);
                            SW.WriteLine(strFormat);
                            SW.Close();

                            SystemClass.GlobalError.Show("FormatExpSuc");
                        }
                    }
                }
                else
                {
                    SystemClass.GlobalError.Show("FormatNtExt");
                }
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidData())
                {
                    // The format combo is filled only in its BeforeOpen handler or after an add,
                    // so a null DataSource is treated the same as a name missing from the list.
                    if (cboFormatName.DataSource == null || ((DataTable)cboFormatName.DataSource).Select("FormatName='" + cboFormatName.Text.Replace("'", "''") + "'").Length == 0)
                    {
                        if (DialogResult.Yes == SystemClass.GlobalError.Show("AddNewFrmt", "Export Import Format", MessageBoxButtons.YesNo))
                        {
                            IsAddNew = true;
                        }
                        else
                        {
                            IsAddNew = false;
                            return;
                        }
                    }

                    // The file is chosen only after the add-new question is answered. Cancelling
                    // here clears IsAddNew so the next action starts fresh.
                    OpenFileDialog dlgImport = new OpenFileDialog();
                    if (dlgImport.ShowDialog() == DialogResult.OK)
                    {
                        string strImportPath = dlgImport.FileName;
                        StreamReader objStreamInput = new StreamReader(dlgImport.FileName);
                        string strFormat = objStreamInput.ReadToEnd();
                        objStreamInput.Close();

                        bool isClick;
                        if (IsAddNew)
                        {
                            string strNew = cboFormatName.Text;
                            // Passes the whole file text plus the transaction's name and alias.
                            // The final false argument is what separates an import from default
                            // creation.
                            isClick = objWsExportImpFormat.wsAddFormat(strFormat, SwilConvert.ToString(cboTransaction.Columns["TranName"].Value), SwilConvert.ToString(cboTransaction.Columns["TranAlias"].Value), SwilConvert.ToString(cboFormatName.Text), false);
                            IsAddNew = false;
                            // Refilled so the new name appears in the list; the text is then
                            // cleared, leaving no format selected.
                            UIGeneral.FillCombo(cboFormatName, "tblFormat_Mas", "PKFormatID", "FormatName", "Alias", "Alias='" + SwilConvert.ToString(cboTransaction.Columns["TranAlias"].Value).Replace("'", "''") + "'", false);
                            cboFormatName.Text = "";
                        }
                        else
                        {
                            // An existing format is updated by its ID, taken from SelectedValue.
                            isClick = objWsExportImpFormat.wsUpdateFormat(strFormat, SwilConvert.ToString(cboTransaction.Columns["TranName"].Value), SwilConvert.ToInt64(cboFormatName.SelectedValue), false);
                        }
                        if (isClick)
                        {
                            SystemClass.GlobalError.Show("ImportSuc", "Format File", "");
                        }
                        else
                        {
                            SystemClass.GlobalError.Show("FileImpUnSuc");
                        }
                    }
                    else
                    {
                        IsAddNew = false;
                        SystemClass.GlobalError.Show("FrmtImpNtPoss");
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception during import is reported with this method's tag instead of
                // escaping the click handler.
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "frmExportImpFormat_btnImport_Click");
            }
        }

        private void cboFormatName_BeforeOpen(object sender, CancelEventArgs e)
        {
            // A zero value means no transaction is chosen. In that case the format text is cleared
            // rather than filling the list.
            if (SwilConvert.ToInt64(cboTransaction.SelectedValue) != 0)
            {
                // Formats are filtered by the selected transaction's TranAlias, with quotes
                // doubled as in the other filters.
                UIGeneral.FillCombo(cboFormatName, "tblFormat_Mas", "PKFormatID", "FormatName", "Alias", "Alias='" + SwilConvert.ToString(cboTransaction.Columns["TranAlias"].Value).Replace("'", "''") + "'", false);
            }
            else
            {
                cboFormatName.Text = "";
            }
        }

        private void cmbTransaction_BeforeOpen(object sender, CancelEventArgs e)
        {
            // The transaction list is rebuilt on every open. The format text is cleared because
            // the format list depends on the transaction.
            cboTransactionSetDropDown();
            cboFormatName.Text = "";
        }

        private void cboTransactionSetDropDown()
        {
            DataSet dsTransactions = new DataSet();
            wsTrekkerWinServices.wsGeneralService objws = new wsTrekkerWinServices.wsGeneralService();
            dsTransactions = objws.wsGetTransactions();
            // The extra rows get IDs after the highest existing PKTranId. For example, with Max
            // 40, Print Barcode gets 41, and the nineteenth call, Cheque Book, gets 59.
            Int64 Max = SwilConvert.ToInt64(dsTransactions.Tables[0].Compute("Max(PKTranId)", ""));
            SetExtraTransaction(dsTransactions, ref Max, "Print Barcode", "G", "PRBC");
            SetExtraTransaction(dsTransactions, ref Max, "Price List", "G", "PRLT");
            SetExtraTransaction(dsTransactions, ref Max, "Customer", "G", "CUST");
            SetExtraTransaction(dsTransactions, ref Max, "Coupon", "G", "WRCO");
            SetExtraTransaction(dsTransactions, ref Max, "Issue Location Transfer", "I", "LTRN");
            SetExtraTransaction(dsTransactions, ref Max, "Issue Indent", "I", "LTRI");
            SetExtraTransaction(dsTransactions, ref Max, "Address Book", "G", "ADBK");
            SetExtraTransaction(dsTransactions, ref Max, "Pending Purchase bills", "P", "OPBS");
            SetExtraTransaction(dsTransactions, ref Max, "Pending Sales bills", "S", "OPBP");
            SetExtraTransaction(dsTransactions, ref Max, "PayRollFormat", "G", "PRLF");
            SetExtraTransaction(dsTransactions, ref Max, "BRIRONEXFeedBack", "G", "SLFB");
            SetExtraTransaction(dsTransactions, ref Max, "Reconcile Stock Indent", "I", "ROPI");
            SetExtraTransaction(dsTransactions, ref Max, "Reminders For Credit Note To Vendor", "I", "ROCN");
            SetExtraTransaction(dsTransactions, ref Max, "Reminders For Debit Note To Customer", "I", "RODN");
            SetExtraTransaction(dsTransactions, ref Max, "Order Book", "P", "POBK");
            SetExtraTransaction(dsTransactions, ref Max, "PriceList Report", "G", "PRLT");
            SetExtraTransaction(dsTransactions, ref Max, "Dynamic Form", "P", "DYNM");
            SetExtraTransaction(dsTransactions, ref Max, "Reports", "R", "REPT");
            SetExtraTransaction(dsTransactions, ref Max, "Cheque Book", "R", "CHBK");
            cboTransaction.DataSource = dsTransactions.Tables[0];
            cboTransaction.DisplayMember = "TranName";
            cboTransaction.ValueMember = "PKTranId";
            // Every column except TranName is hidden, so the drop-down shows only names while
            // TranAlias stays readable through Columns.
            for (int i = 0; i < cboTransaction.Splits[0].DisplayColumns.Count; i++)
            {
                if (cboTransaction.Splits[0].DisplayColumns[i].DataColumn.DataField.ToString() != "TranName")
                {
                    cboTransaction.Splits[0].DisplayColumns[i].Visible = false;
                }
            }
            cboTransaction.Splits[0].DisplayColumns["TranName"].AutoSize();
            cboTransaction.Splits[0].DisplayColumns["TranName"].ColumnDivider.Style = C1.Win.C1List.LineStyleEnum.None;

        }

        private void SetExtraTransaction(DataSet dsTransactions, ref Int64 Max, string TranName, string TranType, string TranAlias)
        {
            DataRow drNew = dsTransactions.Tables[0].NewRow();
            // Because Max is passed by ref, the increment carries over to the caller. Each
            // following call therefore gets the next ID.
            drNew["PKTranId"] = Max = Max + 1;
            drNew["TranName"] = TranName;
            drNew["TranType"] = TranType;
            drNew["TranAlias"] = TranAlias;
            dsTransactions.Tables[0].Rows.Add(drNew);
        }

        private bool ValidData()
        {
            // A SelectedValue of 0 means no transaction is chosen. The error is shown and focus
            // returns to the field needing input.
            if (SwilConvert.ToInt64(cboTransaction.SelectedValue) == 0)
            {
                SystemClass.GlobalError.Show("SelTrn");
                cboTransaction.Focus();
                return false;
            }
            if (cboFormatName.Text.Trim() == "")
            {
                SystemClass.GlobalError.Show("Format");
                cboFormatName.Focus();
                return false;
            }

            return true;

        }

        private void btnCreateDefFormat_Click(object sender, EventArgs e)
        {
            if (ValidData())
            {

                if (cboFormatName.DataSource == null || ((DataTable)cboFormatName.DataSource).Select("FormatName='" + cboFormatName.Text.Replace("'", "''") + "'").Length == 0)
                {
                    if ((DialogResult.Yes == SystemClass.GlobalError.Show("AddNewFrmt", "Export Import Format", MessageBoxButtons.YesNo)))
                    {
                        IsAddNew = true;
                    }
                    else
                    {
                        IsAddNew = false;
                        return;
                    }
                }
                bool isClick;
                // Default creation sends empty format text with true as the final argument, unlike
                // import, which sends file text with false.
                string strFormat = "";
                if (IsAddNew)
                {
                    isClick = objWsExportImpFormat.wsAddFormat(strFormat, SwilConvert.ToString(cboTransaction.Columns["TranName"].Value), SwilConvert.ToString(cboTransaction.Columns["TranAlias"].Value), SwilConvert.ToString(cboFormatName.Text), true);
                    IsAddNew = false;
                    UIGeneral.FillCombo(cboFormatName, "tblFormat_Mas", "PKFormatID", "FormatName", "Alias", "Alias='" + SwilConvert.ToString(cboTransaction.Columns["TranAlias"].Value).Replace("'", "''") + "'", false);
                    cboFormatName.Text = "";
                }
                else
                {
                    isClick = objWsExportImpFormat.wsUpdateFormat(strFormat, SwilConvert.ToString(cboTransaction.Columns["TranName"].Value), SwilConvert.ToInt64(cboFormatName.SelectedValue), true);
                }
                if (isClick)
                {
                    SystemClass.GlobalError.Show("DefFrmtCrea");
                }
                else
                {
                    SystemClass.GlobalError.Show("UnableCreaFrmt");
                }
            }
        }

        private void frmExportImpFormat_Shown(object sender, EventArgs e)
        {
            // Focus is set in Shown rather than Load because a control cannot take focus before
            // its form is visible.
            cboTransaction.Focus();
        }

    }


}
