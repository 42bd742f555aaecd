/*
 * Links a sold product unit (its unique ID) to a customer, showing the dealer invoice that unit
 * went out on. Picking a product clears the dependent fields, and opening the unique ID dropdown
 * loads that product's sold IDs. Picking an ID fills the read-only dealer fields and
 * dsInvoiceDetail. The user then enters the customer invoice number, date and remark, and
 * ValidData, FillDataTable and SaveData write them into the first row of dsCustomerReg before the
 * save service is called. ReadData has to run first, because FillDataTable edits the dataset it
 * loads and reads the invoice row that a unique ID selection fetches.
 */
using System;
using GeneralClass;
using System.Data;
using System.Windows.Forms;
using VelveMex;
using SystemClass;
using BL;

namespace Dravevo.CommonUI
{
    public partial class frmCustomerRegistration : frmBaseMaster
    {
        /// <summary>
        /// One proxy instance serves every load, list, save and delete call on this form.
        /// </summary>
        wsTrekkerWinServices.wsCustomerRegistration objCustomerReg = new wsTrekkerWinServices.wsCustomerRegistration();
       
        /// <summary>
        /// Starts with no tables and is replaced by FillInvoiceDetail; FillDataTable reads its
        /// Tables[0].Rows[0], so saving before any unique ID is chosen throws there and sets
        /// blnFillFailed.
        /// </summary>
        DataSet dsInvoiceDetail = new DataSet();
        /// <summary>
        /// Record fetched by nUID; FillDataInControls and FillDataTable both read or write only the
        /// first row of its first table.
        /// </summary>
        DataSet dsCustomerReg;
        /// <summary>
        /// Full list bound to the dgName grid in non-approve modes.
        /// </summary>
        DataSet dsCustomerRegList;
        /// <summary>
        /// Set by FillDataTable when copying controls into the row throws, telling SaveData to skip
        /// the service call.
        /// </summary>
        private bool blnFillFailed = false;

        public frmCustomerRegistration()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The passed tag replaces the one set in the designer, and ReadData later converts it into
        /// FormID.
        /// </summary>
        public frmCustomerRegistration(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }

        #region " Abstarct Class Function ...Implemented"

        /// <summary>
        /// Both pickers use the global date format; the dealer date starts empty until a unique ID
        /// supplies one.
        /// </summary>
        public override void SetFormLoad()
        {
            comboProduct.ColumnHeaders = true;
            comboProduct.HeadingStyle.BackColor = System.Drawing.SystemColors.InactiveCaptionText;

            dtpCustomerInvDate.CustomFormat = SystemClass.General.gblstrDateFormat;

            dtpDealerInvDate.CustomFormat = SystemClass.General.gblstrDateFormat;
            dtpDealerInvDate.ValueIsDbNull = true;

            comboProduct.SetDropDown();
            cboDealer.SetDropDown();
            cboCustomer.SetDropDown();
        }

        /// <summary>
        /// ApproveEdit loads a single record and shows it; every other mode clears the unique ID
        /// and dealer date, reloads the record and rebinds the list grid.
        /// </summary>
        public override void ReadData(General.FormMode nMode)
        {
            try
            {
                if (nMode == SystemClass.General.FormMode.ApproveEdit)
                {
                    dsCustomerReg = objCustomerReg.wsCustomerRegistrationGetID(nUID);
                 
                    // Row 0 must exist; an empty result throws into the catch below and only shows
                    // a message.
                    FillUniqueIDCombo(SwilConvert.ToInt64(dsCustomerReg.Tables["CustomerReg_Mas"].Rows[0]["FKProdID"]));

                    // The unique ID list and dealer invoice are loaded before FillDataInControls
                    // so the ID text it sets can match a list row (LimitToList is on) and
                    // dsInvoiceDetail is ready for saving.
                    FillInvoiceDetail(dsCustomerReg.Tables["CustomerReg_Mas"].Rows[0]["UniqueID"].ToString()
                        , SwilConvert.ToInt64(dsCustomerReg.Tables["CustomerReg_Mas"].Rows[0]["FKProdID"].ToString()));

                    FillDataInControls();
                }
                else
                {
                    ComboUniqueID.SelectedValue = -1;

                    dtpDealerInvDate.ValueIsDbNull = true;

                    dsCustomerReg = objCustomerReg.wsCustomerRegistrationGetID(nUID);
                    dsCustomerRegList = objCustomerReg.wsGetAllCustomerRegistrationNew();

                    // The hidden columns are keys and internal fields; only the readable columns
                    // stay visible.
                    dgName.SetDataBinding(dsCustomerRegList, dsCustomerRegList.Tables[0].TableName);
                    dgName.Splits[0].DisplayColumns["PKCustomerRegID"].Visible = false;
                    dgName.Splits[0].DisplayColumns["FKProdID"].Visible = false;
                    dgName.Splits[0].DisplayColumns["FKCustomerID"].Visible = false;
                    dgName.Splits[0].DisplayColumns["FKCustomerIDAct"].Visible = false;
                    dgName.Splits[0].DisplayColumns["FKSalesInvID"].Visible = false;
                    dgName.Splits[0].DisplayColumns["FKUserID"].Visible = false;
                    dgName.Splits[0].DisplayColumns["ProdCatgColor"].Visible = false;
                    dgName.Splits[0].DisplayColumns["FKSalesInvSrID"].Visible = false;
                    dgName.FilterBar = true;
                    dgName.Splits[0].DisplayColumns["InvoiceNo"].DataColumn.Caption = "Invoice No.";
                    dgName.Splits[0].DisplayColumns["InvoiceDate"].DataColumn.Caption = "Invoice Date";

                    // Both caption pairs read the same: the plain columns hold the dealer invoice
                    // and the Act columns the customer invoice, matching how FillDataInControls
                    // maps them.
                    dgName.Splits[0].DisplayColumns["InvoiceNoAct"].DataColumn.Caption = "Invoice No.";
                    dgName.Splits[0].DisplayColumns["InvoiceDateAct"].DataColumn.Caption = "Invoice Date";
                    dgName.Columns["InvoiceDate"].NumberFormat = General.gblstrDateFormat;
                    dgName.Columns["InvoiceDateAct"].NumberFormat = General.gblstrDateFormat;


                    Headername = "Customer Registration";
                }
                // Runs after either branch, so FormID always comes from the current Tag.
                FormID = SwilConvert.ToInt64(Tag);
                comboProduct.Focus();
            }
            catch (Exception ex)
            {
                // Math.Min keeps Substring from throwing on titles under 30 characters; "Customer
                // Registration" (21 characters) is shown whole.
                BrironexMsgBox.show(ex.Message, this.Text.Substring(0, Math.Min(this.Text.Length, 30)), SwilMessageBox.SwilMessageBoxButtons.OK);
            }
        }

        public override void FillDataInControls()
        {
            try
            {
                // Product is assigned first: if this raises ValueChange, comboProduct_ValueChange
                // clears the unique ID, dealer and customer, and the lines below then refill them.
                comboProduct.SelectedValue = dsCustomerReg.Tables[0].Rows[0]["FKProdID"].ToString();
                // cboCustomerAct_ValueChange copies the dealer invoice only when nUID is 0, so
                // loading a saved record keeps the stored customer invoice.
                cboCustomer.SelectedValue = dsCustomerReg.Tables[0].Rows[0]["FKCustomerIDAct"].ToString();
                ComboUniqueID.Text = dsCustomerReg.Tables[0].Rows[0]["UniqueID"].ToString();

                cboDealer.SelectedValue = dsCustomerReg.Tables[0].Rows[0]["FKCustomerID"].ToString();
                txtDealerInvNo.Text = dsCustomerReg.Tables[0].Rows[0]["InvoiceNo"].ToString();
                dtpDealerInvDate.Value = SwilConvert.ToDateTime(dsCustomerReg.Tables[0].Rows[0]["InvoiceDate"]);

                txtCustomerInvNo.Text = dsCustomerReg.Tables[0].Rows[0]["InvoiceNoAct"].ToString();
                dtpCustomerInvDate.Value = SwilConvert.ToDateTime(dsCustomerReg.Tables[0].Rows[0]["InvoiceDateAct"]);
                txtCustomerRemark.Text = dsCustomerReg.Tables[0].Rows[0]["Remarks"].ToString();
            }
            catch (Exception ex)
            {
                BrironexMsgBox.show(ex.Message, this.Text.Substring(0, Math.Min(this.Text.Length, 30)), SwilMessageBox.SwilMessageBoxButtons.OK);
            }
        }

        public override void OnDoubleClick(object sender, EventArgs e)
        {
            // Column 0 of the current grid row is taken as the record key, and SetForm reloads the
            // form for it.
            nUID = SwilConvert.ToInt64(dgName.Columns[0].CellValue(dgName.Row));
            SetForm(nUID);
        }
        #endregion"..........................."

        #region " Own Defined Functions "
        public void FillUniqueIDCombo(long ProdID)
        {
            // nUID is passed along with the product, so the lookup depends on both the product and
            // the record being edited.
            DataSet dsUniqueIDGet = objCustomerReg.wsGetSoldUniqueIDByProdID(ProdID, nUID);

            ComboUniqueID.DataSource = dsUniqueIDGet.Tables[0];
            ComboUniqueID.DisplayMember = "UniqueID";
            ComboUniqueID.ValueMember = "UniqueID";
            ComboUniqueID.ColumnHeaders = true;
            ComboUniqueID.HeadingStyle.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            // The ID column is widened to 220 of the combo's 242 pixels, and ExtendRightColumn
            // fills the rest.
            ComboUniqueID.Splits[0].DisplayColumns["UniqueID"].Width = 220;
            ComboUniqueID.ExtendRightColumn = true;
        }

        public void FillInvoiceDetail(string UniqueID,long FKProdID)
        {
            dsInvoiceDetail = objCustomerReg.wsGetInvoiceDetailByUniqueID(UniqueID, FKProdID);
            // The dealer invoice number is Series followed by EntryNo, so Series "A" with EntryNo
            // 15 gives "A15". Only row 0 is used, and an empty result throws to the caller.
            txtDealerInvNo.Text = SwilConvert.ToString(dsInvoiceDetail.Tables[0].Rows[0]["Series"])
                + SwilConvert.ToString(dsInvoiceDetail.Tables[0].Rows[0]["EntryNo"]);
            dtpDealerInvDate.Value = (SwilConvert.ToDateTime(dsInvoiceDetail.Tables[0].Rows[0]["EntryDate"]));
            cboDealer.SelectedValue = SwilConvert.ToString(dsInvoiceDetail.Tables[0].Rows[0]["FKCustomerID"]);
        }

        /// <summary>
        /// Every rule is checked rather than stopping at the first failure, so all empty fields
        /// show their error icons together.
        /// </summary>
        public override bool ValidData()
        {
            try
            {
                bool sValid = true;

                errRemark.Clear();

                if (comboProduct.SelectedIndex == -1)
                {
                    errRemark.SetError(comboProduct, "Empty Product");
                    sValid = false;
                }

                if (ComboUniqueID.SelectedIndex == -1)
                {
                    errRemark.SetError(ComboUniqueID, "Empty UniqueID");
                    sValid = false;
                }

                if (cboCustomer.SelectedIndex == -1)
                {
                    errRemark.SetError(cboCustomer, "Empty Customer Name");
                    sValid = false;
                }

                if (txtCustomerInvNo.Text.Trim().Length == 0)
                {
                    // The -6 padding pulls the icon six pixels in toward the text box.
                    errRemark.SetIconPadding(txtCustomerInvNo, -6);
                    errRemark.SetError(txtCustomerInvNo, "Empty Invoice No.");
                    txtCustomerInvNo.Focus();
                    sValid = false;
                }

                if (dtpCustomerInvDate.ValueIsDbNull == true)
                {
                    errRemark.SetError(dtpCustomerInvDate, "Empty Date");
                    sValid = false;
                }

                // Background colours are reset only when every check passed.
                if (sValid == true)
                {
                    comboProduct.BackColor = System.Drawing.SystemColors.Window;
                    ComboUniqueID.BackColor = System.Drawing.SystemColors.Window;
                    cboCustomer.EditorBackColor = System.Drawing.SystemColors.Window;
                    txtCustomerInvNo.BackColor = System.Drawing.SystemColors.Window;
                }

                return sValid;

            }
            catch
            {
                return true;
            }
        }

        public override void SaveData()
        {
            try
            {
                // FillDataTable must run first; if it failed, the method returns and nUID keeps
                // its previous value.
                FillDataTable();
                if (blnFillFailed)
                {
                    return;
                }

                // The service result becomes the new nUID, so later Undo and Delete act on the
                // saved record.
                nUID = objCustomerReg.wsSetAdUpCustomerRegistrationNew();
            }
            catch (Exception ex)
            {
                BrironexMsgBox.show(ex.Message, this.Text.Substring(0, Math.Min(this.Text.Length, 30)), SwilMessageBox.SwilMessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Copies the controls into the first registration row, adding a row if the table is empty.
        /// ResID, read from the existing PKProdUniqueID, picks the branch at the end: 0 fills the
        /// lot, location and transaction keys from dsInvoiceDetail, and anything else sets only
        /// PKProdUniqueID.
        /// </summary>
        public override void FillDataTable()
        {
            blnFillFailed = false;
            try
            {
                Int64 ResID = 0;
                DataRow drResource;
                if (dsCustomerReg.Tables[0].Rows.Count > 0)
                {
                    drResource = dsCustomerReg.Tables[0].Rows[0];
                    // An existing row whose PKProdUniqueID converts to 0 also takes the ResID == 0
                    // branch.
                    ResID = SwilConvert.ToInt64(dsCustomerReg.Tables["CustomerReg_Mas"].Rows[0]["PKProdUniqueID"].ToString());
                }
                else
                {
                    drResource = dsCustomerReg.Tables[0].NewRow();
                    dsCustomerReg.Tables[0].Rows.Add(drResource);
                    ResID = 0;
                }

                drResource["PKCustomerRegID"] = nUID;
                drResource["FKProdID"] = SwilConvert.ToInt64(comboProduct.SelectedValue);
                drResource["FKCustomerIDAct"] = SwilConvert.ToInt64(cboCustomer.SelectedValue);
                drResource["UniqueID"] = ComboUniqueID.SelectedValue;
                // Both invoice keys come from dsInvoiceDetail row 0, so the chosen unique ID must
                // already have loaded it.
                drResource["FKSalesInvSrID"] = SwilConvert.ToInt64(dsInvoiceDetail.Tables[0].Rows[0]["FKSalesInvSrID"]);
                drResource["FKCustomerID"] = SwilConvert.ToInt64(cboDealer.SelectedValue);
                drResource["FKSalesInvID"] = SwilConvert.ToInt64(dsInvoiceDetail.Tables[0].Rows[0]["InTrnID"]);
                drResource["InvoiceNoAct"] = txtCustomerInvNo.Text;
                drResource["InvoiceDateAct"] = dtpCustomerInvDate.Value;
                drResource["Remarks"] = txtCustomerRemark.Text;                
                drResource["FKUserID"] = SystemClass.General.gblstrUserID;

                if (ResID == 0)
                {
                    drResource["PKProdUniqueID"] = ResID;
                    drResource["FKLotID"] = SwilConvert.ToInt64(dsInvoiceDetail.Tables[0].Rows[0]["FKLotID"].ToString());
                    drResource["FKLocationID"] = SwilConvert.ToInt64(dsInvoiceDetail.Tables[0].Rows[0]["FKLocationID"].ToString());
                    drResource["InTrnFKSeriesID"] = dsInvoiceDetail.Tables[0].Rows[0]["InTrnFKSeriesID"].ToString();
                    drResource["InTrnID"] = SwilConvert.ToInt64(dsInvoiceDetail.Tables[0].Rows[0]["InTrnID"].ToString());
                    drResource["InTrnSrNo"] = SwilConvert.ToInt64(dsInvoiceDetail.Tables[0].Rows[0]["InTrnSrNo"].ToString());
                    // OutTrnID is set to nUID, the registration key on this form.
                    drResource["OutTrnID"] = nUID;
                    drResource["OutTrnSrNo"] = SwilConvert.ToInt64(dsInvoiceDetail.Tables[0].Rows[0]["OutTrnSrNo"].ToString());
                }
                else
                {
                    drResource["PKProdUniqueID"] = ResID;//other values left
                }
            }
            catch (Exception ex)
            {
                blnFillFailed = true;
                BrironexMsgBox.show(ex.Message, this.Text.Substring(0, Math.Min(this.Text.Length, 30)), SwilMessageBox.SwilMessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Returns the service's result, or false when the call throws.
        /// </summary>
        public override bool DeleteData(object sender, EventArgs e)
        {
            bool blnReturn = false;
            try
            {
                blnReturn = objCustomerReg.wsDeleteCustomerRegistration();
            }
            catch (Exception ex)
            {
                BrironexMsgBox.show(ex.Message, this.Text.Substring(0, Math.Min(this.Text.Length, 30)), SwilMessageBox.SwilMessageBoxButtons.OK);
                blnReturn = false;
            }
            return blnReturn;
        }

        public override void UndoData(object sender, EventArgs e)
        {
            try
            {
                // Undo reloads the current nUID through SetForm, discarding unsaved edits.
                SetForm(nUID);
            }
            catch (Exception ex)
            {
                BrironexMsgBox.show(ex.Message, this.Text.Substring(0, Math.Min(this.Text.Length, 30)), SwilMessageBox.SwilMessageBoxButtons.OK);
            }
        } 
        #endregion

        private void ComboUniqueID_BeforeOpen(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Refilled on every open, so the list always follows the product currently selected.
            FillUniqueIDCombo(SwilConvert.ToInt64(comboProduct.SelectedValue));
        }

        private void ComboUniqueID_SelectedValueChanged(object sender, EventArgs e)
        {
            // SelectedValue is null after the selection is cleared (comboProduct_ValueChange sets
            // index -1), and then no invoice lookup happens.
            if (ComboUniqueID.SelectedValue != null)
            {
                FillInvoiceDetail(ComboUniqueID.SelectedValue.ToString(),
                    SwilConvert.ToInt64(comboProduct.SelectedValue));
            }
        }

        private void comboProduct_ValueChange(object sender, EventArgs e)
        {
            // Every field below depends on the product, since the unique IDs and their invoice are
            // looked up per product.
            ComboUniqueID.SelectedIndex = -1;
            txtDealerInvNo.Text = "";
            dtpDealerInvDate.ValueIsDbNull = true;
            cboDealer.SelectedIndex = -1;
            cboCustomer.SelectedIndex = -1;
        }

        private void cboCustomerAct_ValueChange(object sender, EventArgs e)
        {
            // object.Equals treats two nulls as equal, so with neither customer nor dealer
            // selected on a new record the empty dealer invoice values are still copied.
            if (object.Equals(cboCustomer.SelectedValue, cboDealer.SelectedValue) && nUID==0)
            {
                txtCustomerInvNo.Text = txtDealerInvNo.Text;
                dtpCustomerInvDate.Value = dtpDealerInvDate.Value;
            }
        }
    }
}
