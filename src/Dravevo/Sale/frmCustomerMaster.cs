/*
 * Edits one customer record through a customer web service whose party dataset serves as both the
 * base form's dataset and dsCustomer. CreateControls must run before SetFormLoad, because
 * SetFormLoad binds controls to bsBase, whose DataSource CreateControls sets to the Transaction
 * table. ReadData then either uses the loaded row or adds a blank one, so that Transaction[0]
 * exists for every handler that follows. On save, FillDataTable derives Status, commits
 * stock-location grid edits and writes licence details after the base fill. Event handlers keep
 * the two referrer combos apart, copy location keys from the drop-down and block repeated or
 * ModeForm 2 location rows. Print Card validates, saves, reloads and prints a one-row report.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using VelveMex.DataSets;
using VelveMex;
using Dravevo.Base;
using Dravevo.Reports;
using Dravevo.Receivable;
using GeneralClass;
using ZenroLor;
using C1.Win.C1TrueDBGrid;

namespace Dravevo.Sale
{
    /// <summary>
    /// Customer master form. It binds Transaction[0] of the customer dataset to the controls and
    /// adds stock locations, licence details and an optional price list tab.
    /// </summary>
    public class frmCustomerMaster : frmBaseFormView
    {
        private wsTrekkerWinServices.wsProduct objProduct = new wsTrekkerWinServices.wsProduct();
        /// <summary>
        /// Typed handle on the same dataset as dsBase. Handlers read its Transaction[0], so they
        /// rely on ReadData having loaded or added that row first.
        /// </summary>
        private dsCustVend dsCustomer;
        
        /// <summary>
        /// Stays null unless the rights table grants form 9020 when CreateControls runs.
        /// </summary>
        public TabPage tabPriceList =null;
        private User_Controls.ucPriceList ucPriceList;
        private bool OtherFlag = false;
        /// <summary>
        /// Holds the message form that Print Card creates when validation returns messages.
        /// </summary>
        private frmDetailGridmsg frmMsg;
        private wsTrekkerWinServices.wsMessageService objMessage = new wsTrekkerWinServices.wsMessageService();
        /// <summary>
        /// Used only by Print Card, to fetch report header data and to write the UseDotMatrix
        /// report parameter.
        /// </summary>
        private wsTrekkerWinServices.wsGeneralService objwsGeneral = new wsTrekkerWinServices.wsGeneralService();


        public frmCustomerMaster()
        {
            // InitializeComponent must come first, because CreateControls sets
            // txtCustomerCreditLimit and adds a page to tabCustomer, and both exist only after it.
            InitializeComponent();
            CreateControls();
        }

        /// <summary>
        /// Opens a form with the given Tag as form ID and nUID as the record key.
        /// </summary>
        public frmCustomerMaster(object Tag, Int64 nUID)
        {
            InitializeComponent();
            // Tag is set after InitializeComponent, because InitializeComponent assigns "205" and
            // would overwrite the caller's value.
            this.Tag = Tag;
            // nUID is later passed to the licence detail fill, the pending bills form and the
            // reload after a printed save.
            this.nUID = nUID;
            CreateControls();
        }

        /// <summary>
        /// OtherFlag keeps the caller's selected tab when data is read.
        /// </summary>
        public frmCustomerMaster(bool OtherFlag)
        {
            InitializeComponent();
            // OtherFlag is read only in ReadData, so setting it here before any data is read is
            // enough.
            this.OtherFlag = OtherFlag;
            CreateControls();
        }

        public override void CreateControls()
        {
            // Credit limit decimals follow the global amount rounding factor.
            txtCustomerCreditLimit.DecimalPlace = SystemClass.General.gblintAmountRoundOfFactor;
            // The service must exist before its dsParty and UniqueColumn are read on the next
            // lines.
            objwsBase = new wsTrekkerWinServices.wsCustomerService();
            // dsBase and dsCustomer are the same dataset instance, so the base class and this form
            // see the same rows.
            dsBase = dsCustomer = ((wsTrekkerWinServices.wsCustomerService)objwsBase).dsParty;
            UniqueColumn = ((wsTrekkerWinServices.wsCustomerService)objwsBase).UniqueColumn;
            // Every control binding in SetFormLoad goes through this binding source, so its
            // DataSource must be set before SetFormLoad runs.
            bsBase = new BrironexBindingSource();
            bsBase.DataSource = dsCustomer.Transaction;
            DataRow[] drCol;
            // The Price List tab and ucPriceList are only created when the rights table grants
            // access to form 9020. If not, ucPriceList stays null, which the null checks further
            // down rely on.
            drCol = SystemClass.General.gbldsRights.Tables[0].Select("RightNoAccess = 0 And FKFormID = " + 9020);
            if (drCol.Length > 0) {
                tabPriceList = new TabPage();
                hlpBase.SetHelpTopic(tabPriceList, null);
                tabPriceList.Name = "tabPriceList";
                tabPriceList.Padding = new Padding(0);
                tabPriceList.TabIndex = 2;
                tabPriceList.Text = "Price List";
                // Adding the page after tcpOfficial places Price List after Customer Details in
                // the tab order.
                tabCustomer.Controls.Add(tabPriceList);
                // 'C' opens the price list control for a customer party.
                ucPriceList = new User_Controls.ucPriceList(1, 1, (wsTrekkerWinServices.wsParty)objwsBase,'C');
                // Dock Fill is applied after the fixed size, so the page's own size decides the
                // final layout.
                ucPriceList.Size = new Size(900, 310);
                ucPriceList.Dock = System.Windows.Forms.DockStyle.Fill;
                tabPriceList.Controls.Add(ucPriceList);
            }
            drCol = null;
            // The referrer handlers are attached here, while cboStation's handler is attached in
            // InitializeComponent. Both run on every later value change.
            cboReferBy.ValueChange += new BrironexComboBox.MyEventHandlerOnValueChange(cboReferBy_ValueChange);
            cboPriceDiscRef.ValueChange += new BrironexComboBox.MyEventHandlerOnValueChange(cboPriceDiscRef_ValueChange);
        }

        public override void SetFormLoad()
        {
            // The payment items must exist before cboPaymentMode is bound to PaymentMode further
            // down, so that the bound code can match an item.
            FillPaymentModeCombo();
            cboStation.SetDropDown();
            cboLocalities.SetDropDown();
            cboCarrier.SetDropDown();
            cboBank.SetDropDown();
            // ReadData sets this list again for each record: with the record's Account in modify
            // mode, or with no argument when a default account applies in add mode.
            cboCustomerPostingAc.SetDropDown("");
            // The "C" filter is set before SetDropDown, so both referrer lists load customer
            // referrers.
            cboReferBy.ReferByFor = "C";
            cboPriceDiscRef.ReferByFor = "C";
            cboReferBy.SetDropDown();
            cboPriceDiscRef.SetDropDown();
            ddLoc.SetDropDown();
            UIGeneral.LoadLayout(dgLocation, Name);
            if (ucPriceList != null) {
                ucPriceList.SetFormLoad();
            }

            //Set Binding        
            txtCustomerName.DataBindings.Add("Text", bsBase, "Party", false, DataSourceUpdateMode.OnPropertyChanged, "");
            txtCustomerAlias.DataBindings.Add("Text", bsBase, "Alias", false, DataSourceUpdateMode.OnPropertyChanged, "");
            txtCustomerAdd.DataBindings.Add("Text", bsBase, "Address", false, DataSourceUpdateMode.OnPropertyChanged, "");
            txtCustomerPincode.DataBindings.Add("Text", bsBase, "Pincode", false, DataSourceUpdateMode.OnPropertyChanged, "");
            txtCustomerFax.DataBindings.Add("Text", bsBase, "Fax", false, DataSourceUpdateMode.OnPropertyChanged, "");
            txtCustomerPhone1.DataBindings.Add("Text", bsBase, "Phone1", false, DataSourceUpdateMode.OnPropertyChanged, "");
            txtCustomerPhone2.DataBindings.Add("Text", bsBase, "Phone2", false, DataSourceUpdateMode.OnPropertyChanged, "");
            txtCustomerEmail.DataBindings.Add("Text", bsBase, "Email", false, DataSourceUpdateMode.OnPropertyChanged, "");
            txtCustomerWebsite.DataBindings.Add("Text", bsBase, "Website", false, DataSourceUpdateMode.OnPropertyChanged, "");
            txtCustContact.DataBindings.Add("Text", bsBase, "Contact", false, DataSourceUpdateMode.OnPropertyChanged, "");
            txtCustomerCreditLimit.DataBindings.Add("Text", bsBase, "CreditLimit", false, DataSourceUpdateMode.OnPropertyChanged, "");
            txtCustomerCrdDays.DataBindings.Add("Text", bsBase, "CreditDays", false, DataSourceUpdateMode.OnPropertyChanged, "");
            txtSeriesPrefix.DataBindings.Add("Text", bsBase, "SeriesPrefix", false, DataSourceUpdateMode.OnPropertyChanged, "");
            txtOveDueDays.DataBindings.Add("Text", bsBase, "OverDueDays", false, DataSourceUpdateMode.OnPropertyChanged, "");
            // Combos bind SelectedValue to the key columns. cboStation_ValueChange also stores the
            // station name, because only the key flows through this binding.
            cboStation.DataBindings.Add("SelectedValue", bsBase, "FKStationID", false, DataSourceUpdateMode.OnPropertyChanged, "");
            cboLocalities.DataBindings.Add("SelectedValue", bsBase, "FKLocalityID", false, DataSourceUpdateMode.OnPropertyChanged, "");
            cboBank.DataBindings.Add("SelectedValue", bsBase, "FKBankID", false, DataSourceUpdateMode.OnPropertyChanged, "");
            cboCarrier.DataBindings.Add("SelectedValue", bsBase, "FKCarrierID", false, DataSourceUpdateMode.OnPropertyChanged, "");
            cboCustomerPostingAc.DataBindings.Add("SelectedValue", bsBase, "FKPostingID", false, DataSourceUpdateMode.OnPropertyChanged, "");
            cboPaymentMode.DataBindings.Add("SelectedValue", bsBase, "PaymentMode", false, DataSourceUpdateMode.OnPropertyChanged, "");
            cboReferBy.DataBindings.Add("SelectedValue", bsBase, "FKReferByID", false, DataSourceUpdateMode.OnPropertyChanged, "");
            cboPriceDiscRef.DataBindings.Add("SelectedValue", bsBase, "FKReferByIDPD", false, DataSourceUpdateMode.OnPropertyChanged, "");

            // IsDefaulter is the only source for Status, which FillDataTable derives from it on
            // save.
            chkCustomerStatus.DataBindings.Add("Checked", bsBase, "IsDefaulter", false, DataSourceUpdateMode.OnPropertyChanged, "");
            // Values that chkCustomerStatus_CheckedChanged writes into dtpDiscDate reach DiscDate
            // through this binding.
            dtpDiscDate.DataBindings.Add("Value", bsBase, "DiscDate", false, DataSourceUpdateMode.OnPropertyChanged, "");
            dtpCustDOB.DataBindings.Add("Value", bsBase, "DOB", false, DataSourceUpdateMode.OnPropertyChanged, "");
            dtpCustWeddingDate.DataBindings.Add("Value", bsBase, "DOW", false, DataSourceUpdateMode.OnPropertyChanged, "");

            //Set dataBinding 
            dgLocation.SetBinding(dsCustomer, dsCustomer.CustomerLoc_Lnk.TableName, true);
            dgLocation.FetchRowStyles = true;
            // ddLoc supplies the StockLocation column. Its PKID column is read by
            // dgLocation_AfterColumnUpdate and dgLocation_CheckRefrence.
            dgLocation.SetDropDown(ddLoc, "StockLocation");
            // This turns off the column footers that InitializeComponent switches on.
            dgLocation.ColumnFooters = false;

            // The global date format replaces the fixed dd/MM/yyyy that InitializeComponent gives
            // all three pickers.
            dtpDiscDate.DisplayFormat.CustomFormat = SystemClass.General.gblstrDateFormat;
            dtpDiscDate.CustomFormat = SystemClass.General.gblstrDateFormat;
            dtpCustDOB.DisplayFormat.CustomFormat = SystemClass.General.gblstrDateFormat;
            dtpCustDOB.CustomFormat = SystemClass.General.gblstrDateFormat;
            dtpCustWeddingDate.DisplayFormat.CustomFormat = SystemClass.General.gblstrDateFormat;
            dtpCustWeddingDate.CustomFormat = SystemClass.General.gblstrDateFormat;

            SetControls();
            FirstControlToFocused = txtCustomerName;
            dgLocation.RefField = "StockLocation";

            // Binding max length
            txtCustomerName.MaxLength = 50;
            txtCustomerAlias.MaxLength = 25;
            txtCustomerAdd.MaxLength = 200;
            txtCustContact.MaxLength = 50;
            txtCustomerEmail.MaxLength = 100;
            txtCustomerFax.MaxLength = 50;
            txtCustomerPhone1.MaxLength = 20;
            txtCustomerPhone2.MaxLength = 20;
            txtCustomerPincode.MaxLength = 20;
            txtCustomerWebsite.MaxLength = 50;
            txtCustomerSupDays.MaxLength = 7;
            txtCustomerPayDays.MaxLength = 7;

            // Only the first ribbon option stays visible. It maps to BaseOptions1Click, which
            // exports the price list.
            rtabOptions.Visible = true;
            rbtnOption2.Visible = false;
            rbtnOption3.Visible = false;
            rbtnOption4.Visible = false;
            rbtnOption5.Visible = false;
        }

        /// <summary>
        /// Runs once per record. In modify mode the record is expected to be in Transaction[0]
        /// already.
        /// </summary>
        public override void ReadData(SystemClass.General.FormMode nMode)
        {
            // If anything here throws, the error goes through ErrorHandling under "NtValid" and
            // FormID is not updated for this read.
            try {
                // When OtherFlag is set, the tab chosen by the caller is kept and the form does
                // not jump back to Customer Details.
                if (!OtherFlag) {
                    tabCustomer.SelectedTab = tcpOfficial;
                }
                // In modify mode the posting account is locked. Its drop-down is seeded with the
                // record's own Account, so the saved value can be shown.
                if (nMode == SystemClass.General.FormMode.ModifyForm) {
                    // An existing record keeps its posting account, so the combo is locked.
                    cboCustomerPostingAc.Enabled = false;
                    cboCustomerPostingAc.SetDropDown(dsCustomer.Transaction[0].Account);
                } else {
                    // In add mode a blank row is added first, because every later access uses
                    // Transaction[0].
                    drCustVend dr = dsCustomer.Transaction.GetNewRow();
                    dsCustomer.Transaction.AddRow(dr);
                    // A default posting account is applied only when the global customer account
                    // is greater than 0. Otherwise the field stays as the new row left it.
                    if (SystemClass.General.gblstrAccCustomer > 0) {
                        // The account list is loaded before FKPostingID is set, so the bound combo
                        // can find the default item.
                        cboCustomerPostingAc.SetDropDown();
                        dsCustomer.Transaction[0].FKPostingID = SystemClass.General.gblstrAccCustomer;
                    }
                    // A new record may choose any posting account, so the lock from a previous
                    // modify read is lifted.
                    cboCustomerPostingAc.Enabled = true;
                }
                // The row now exists in both modes. Only the licence detail needs pushing by hand,
                // because the other controls follow through their bindings.
                FillDataInControls();
                // FormID comes from Tag. The designer sets Tag to "205", and the (Tag, nUID)
                // constructor replaces it.
                FormID = SwilConvert.ToInt64(Tag);
            } catch (Exception Ex) {
                SystemClass.GlobalError.ErrorHandling("NtValid", Ex, true, Ex.Message, "frmCustomerMaster_ReadData");
            }
        }

        //Fill PaymentMode Combo
        private void FillPaymentModeCombo( )
        {
            // In AddItem mode the combo holds the literal strings added below instead of a bound
            // list.
            cboPaymentMode.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            // Each item is written as "value;display". "B" has a blank caption and is selected by
            // default, so no mode is shown until the user picks one.
            cboPaymentMode.AddItem("B; ");
            cboPaymentMode.AddItem("C;Cash");
            cboPaymentMode.AddItem("R;Credit");
            // Column 0 holds the code that is bound to PaymentMode. It is hidden so only the
            // caption shows.
            cboPaymentMode.ValueMember = cboPaymentMode.Splits[0].DisplayColumns[0].Name;
            cboPaymentMode.DisplayMember = cboPaymentMode.Splits[0].DisplayColumns[1].Name;
            cboPaymentMode.Splits[0].DisplayColumns[0].Visible = false;
            cboPaymentMode.Splits[0].DisplayColumns[1].ColumnDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            cboPaymentMode.Splits[0].DisplayColumns[1].AutoSize();
            // "B" is only the starting selection. The PaymentMode binding replaces it with the
            // row's value once a record is shown.
            cboPaymentMode.SelectedValue = "B";
        }

        /// <summary>
        /// Option 1 is the only ribbon option left visible by SetFormLoad.
        /// </summary>
        public override void BaseOptions1Click()
        {
            ExportToExcel();
        }

        /// <summary>
        /// Exports the customer's price list to a spreadsheet. The grid row count only decides
        /// whether there is anything to export; the data itself comes from dsCustomer.PriceList.
        /// </summary>
        private void ExportToExcel(BrironexTrueDbGridNew dgDtl)
        {
            bool bolTrans = false;
            // With no rows in the passed grid, nothing is copied and the "NoDataExp" message is
            // shown.
            if (dgDtl.RowCount > 0) {
                DataTable dtCustomer = new DataTable();
                // Constraints and keys are dropped before copying, so the copy carries no key. The
                // dataset stays with EnforceConstraints false after this method.
                dsCustomer.EnforceConstraints = false;
                dsCustomer.PriceList.PrimaryKey = null;
                dtCustomer.PrimaryKey = null;
                // The export works on a copy, so removing columns and zeroing IDs below leaves
                // dsCustomer.PriceList unchanged.
                dtCustomer = dsCustomer.PriceList.Copy();
                //Remove unnessory column
                dtCustomer.Columns.Remove("FKUserID");
                dtCustomer.Columns.Remove("Party");
                dtCustomer.Columns.Remove("FKPartyID");
                dtCustomer.Columns.Remove("ModeForm");
                dtCustomer.Columns.Remove("PrevModeForm");
                dtCustomer.Columns.Remove("FKReferByID");
                dtCustomer.Columns.Remove("DATE_MODIFIED");
                dtCustomer.Columns.Remove("IsBatchApplied");
                dtCustomer.Columns.Remove("IsColorApplied");
                foreach (DataRow drRow  in dtCustomer.Rows )
                {
                    // Every exported row gets ID 0, so the spreadsheet holds no existing price
                    // list keys.
                    drRow["PKPriceListID"] = 0;
                }
                // A false result from the export shows "ProdExp" and the method ends.
                bolTrans = Base.ExportData.ExportToExcel(dtCustomer);
                if (bolTrans == false) {
                    SystemClass.GlobalError.Show("ProdExp", "Export Failed");
                    return;
                }
            } else {
                // The form title is cut to at most 30 characters for the message. For example, a
                // 45-character title passes its first 30, and an empty title passes "".
                SystemClass.GlobalError.Show("NoDataExp",this.Text.Substring(0, Math.Min(this.Text.Length, 30)));
            }
        }

        /// <summary>
        /// With no Price List tab, this does nothing and shows no message.
        /// </summary>
        public override void ExportToExcel()
        {
            if (ucPriceList != null && ucPriceList.dgPriceList != null)
            {
                ExportToExcel(ucPriceList.dgPriceList);
            }
        }

        /// <summary>
        /// Runs before the base class gathers data for saving. Print Card also calls it just before
        /// SaveData.
        /// </summary>
        public override void FillDataTable()
        {
            // Status is derived from the defaulter flag and is never edited directly. A defaulter
            // gives "T" and anyone else gives "F".
            if (dsCustomer.Transaction[0].IsDefaulter == true) {
                dsCustomer.Transaction[0].Status = "T";
            } else {
                dsCustomer.Transaction[0].Status = "F";
            }
            // Pending grid edits are committed into CustomerLoc_Lnk before the base class gathers
            // the data. Otherwise the last edited cell could be left out.
            dgLocation.UpdateData();
            base.FillDataTable();
            // Licence details are written after the base fill, against the same dataset and nUID.
            ucLicenceDetail1.FillDataTable(dsCustomer, ucLicenceDetail1, nUID);
        }

        /// <summary>
        /// Only the licence control is filled by hand. The other controls are kept current by the
        /// bindings made in SetFormLoad.
        /// </summary>
        public override void FillDataInControls()
        {
            ucLicenceDetail1.FillDataInControl(dsCustomer, ucLicenceDetail1);
        }

        //Disallow Data Editing in Stock Location

        private void dgLocation_BeforeColumnEdit(System.Object sender, C1.Win.C1TrueDBGrid.BeforeColEditEventArgs e)
        {
            // Rows with ModeForm 2 cannot be edited. Any cell edit on such a row is cancelled.
            if (dsCustomer.CustomerLoc_Lnk[dgLocation.Row].ModeForm == 2) {
                e.Cancel = true;
            }
        }

        private void dgLocation_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            // Edits to any other column leave FKLocationID unchanged.
            if (e.Column.DataColumn.DataField == "StockLocation") {
                // The grid shows the location name, but the row stores the key. After the
                // StockLocation cell changes, the key is copied from the drop-down's PKID column.
                dsCustomer.CustomerLoc_Lnk[dgLocation.Row].FKLocationID = SwilConvert.ToInt64(ddLoc.Columns["PKID"].Value);
            }
        }

        /// <summary>
        /// Duplicate-location check for the stock location grid. It returns true, and shows the
        /// "Exist" message, when the chosen location is already on another live row.
        /// </summary>
        private bool dgLocation_CheckRefrence( )
        {
            long nFKLocationID;
            // When the check is raised from a key-up handler, the row already holds its location
            // ID, so that value is used. Otherwise the value still sits in the drop-down's PKID
            // column, because AfterColumnUpdate has not yet copied it into the row.
            if (Environment.StackTrace.Contains("_KeyUp")) {
                nFKLocationID = dsCustomer.CustomerLoc_Lnk[dgLocation.Row].FKLocationID;
            } else {
                nFKLocationID = SwilConvert.ToInt64(ddLoc.Columns["PKID"].Value);
            }
            DataRow[] dr;
            // Rows with ModeForm 2 are left out, so only live rows count as duplicates. Returning
            // true tells the grid the location is already linked.
            dr = dsCustomer.CustomerLoc_Lnk.GetSelectedRows("Modeform <> 2 And FKLocationID = " + nFKLocationID);
            if (dr.Length > 0) {
                // The title is trimmed to 30 characters, as in the export message.
                SystemClass.GlobalError.Show("Exist", this.Text.Substring(0, Math.Min(this.Text.Length, 30)));
                return true;
            }
            return false;
        }

        private void btnAutoGenerate_Click(object sender, EventArgs e)
        {
            // A new alias is fetched only when the box is empty or holds only spaces, so a typed
            // alias is never replaced.
            if (txtCustomerAlias.Text.Trim() == "")
            {
                // The returned alias reaches the Alias column through its binding, and
                // txtCustomerAlias_TextChanged may copy it into licence field 5.
                txtCustomerAlias.Text = ((wsTrekkerWinServices.wsCustomerService)objwsBase).wsGetNewAlias();
            }
        }

        private void btnPrintCard_Click(object sender, EventArgs e)
        {
           // Printing first validates the record. If there are any messages, the save is refused
           // and they are listed.
           dsMessage dsMsg = ((wsTrekkerWinServices.wsCustomerService)objwsBase).wsValidData();
            // A null result or an empty message table counts as valid.
            if (dsMsg != null && dsMsg.Tables[0].Rows.Count > 0) {
                frmMsg = new frmDetailGridmsg();
                frmMsg.Show(dsMsg.Messages, SystemClass.GlobalError.GetMessage("SaveNtAllow"), frmDetailGridmsg.BrironexMessageBoxButtons.OK);
            } else {
                // Status, grid edits and licence data must be in the dataset before SaveData runs.
                FillDataTable();
                // The card is printed from the saved record, which is reloaded by nUID. If saving
                // fails, nothing is printed.
                if (SaveData())
                {
                    objwsBase.wsGetUniqueData(nUID);
                    // dsParty is read again after the reload, so the printed card shows the record
                    // as saved.
                    dsCustVend dsCustVend = ((wsTrekkerWinServices.wsCustomerService)objwsBase).dsParty;
                    // A clone holding only the first row is given to the report, so the card
                    // prints a single customer.
                    DataSet ds = dsCustVend.Clone();
                    if (dsCustVend.Tables[0].Rows.Count > 0)
                    {
                        // ItemArray copies the first row's values into the clone. The clone has
                        // the same schema, so the columns line up.
                        ds.Tables[0].Rows.Add(dsCustVend.Tables[0].Rows[0].ItemArray);
                        // "CUST" and "Customer" name the report to open.
                        Report rptPrint = new Report("CUST", "Customer", false, false);
                        // Show returns before Cancel is read, so Cancel reflects what the user
                        // chose in the report dialog.
                        rptPrint.Show();
                        // A cancelled report dialog closes the report without fetching headers or
                        // printing.
                        if (!rptPrint.c1Report1.Cancel)
                        {
                            DataSet dsRpt;
                            try
                            {
                                // The header rows feed the "__Hdr" subreport, and the single
                                // customer row feeds the main report.
                                dsRpt = objwsGeneral.wsGetReportsHeader();
                                rptPrint.c1Report1.Sections.Detail.Fields["__Hdr"].Subreport.DataSource.Recordset = dsRpt.Tables[0];
                                rptPrint.c1Report1.DataSource.Recordset = ds.Tables[0];
                                rptPrint.MethodPrint();
                            }
                            catch (Exception)
                            {
                                SystemClass.GlobalError.Show("NtConReqField");
                                rptPrint.Close();
                            }
                            // After a print attempt, UseDotMatrix is written back as "false" for
                            // the Customer Master report.
                            objwsGeneral.wsSetRptParameter(new string[] { "UseDotMatrix" }, new object[] { "false" }, "Customer Master", false);
                        }
                        else
                        {
                            rptPrint.Close();
                        }
                    }
                }
            }
        }

        private void txtCustomerAlias_TextChanged(object sender, EventArgs e)
        {
            // When the global setting is on, the alias is mirrored into licence field 5 on every
            // keystroke.
            if (SystemClass.General.gblboolUseLic5OfCustAsCardDtl == true)
            {
                ucLicenceDetail1.SetLicence5(txtCustomerAlias.Text);
            }
        }

        private void chkCustomerStatus_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCustomerStatus.Checked == true)
            {
                dtpDiscDate.Enabled = true;
                // Today's date is filled in only when the record has no discontinue date, so an
                // existing date is kept when the box is re-checked.
                if (dsCustomer.Transaction[0].DiscDate == System.DBNull.Value)
                {
                    // Setting Value writes today's date into DiscDate through the binding.
                    dtpDiscDate.Value = DateTime.Today;
                }
            }
            else
            {
                dtpDiscDate.Enabled = false;
                // Clearing the defaulter flag also clears the date through its null state.
                dtpDiscDate.ValueIsDbNull = true;
            }
        }

        private void cboStation_ValueChange(object sender, EventArgs e)
        {

            // SelectedValue is null while nothing is selected, and then the stored station name is
            // left unchanged.
            if (cboStation.SelectedValue != null) {
                // The station name is stored next to FKStationID on the record.
                dsCustomer.Transaction[0].Station = SwilConvert.ToString(cboStation.Columns["Station"].Value);
            }
        }

        private void cboPriceDiscRef_ValueChange(object sender, EventArgs e)
        {

            if (cboPriceDiscRef.SelectedValue != null) {
                // The price/discount referrer must differ from the Refer By referrer. On a clash
                // the selection is reset to 0.
                if (dsCustomer.Transaction[0].FKReferByID==SwilConvert.ToInt64(cboPriceDiscRef.SelectedValue)) {
                    // For example, if Refer By already holds 7 and 7 is picked here, "DiffRef" is
                    // shown and this combo goes back to 0.
                    SystemClass.GlobalError.Show("DiffRef");
                    cboPriceDiscRef.SelectedValue = 0;
                }
            }
        }

        private void cboReferBy_ValueChange(object sender, EventArgs e)
        {

            if (cboReferBy.SelectedValue != null) {
                // This is the same rule seen from the other combo: Refer By may not equal the
                // price/discount referrer.
                if (dsCustomer.Transaction[0].FKReferByIDPD == SwilConvert.ToInt64(cboReferBy.SelectedValue)) {
                    SystemClass.GlobalError.Show("DiffRef");
                    cboReferBy.SelectedValue = 0;
                }
            }
        }

        /// <summary>
        /// Opens the pending bills form with code 392 for this customer's nUID. It becomes a
        /// non-modal child of the same MDI parent.
        /// </summary>
        private void btnOpBal_Click(object sender, EventArgs e) {
            frmPendingBill frmBilling = new frmPendingBill(392, nUID);
            frmBilling.MdiParent = this.MdiParent;
            frmBilling.Show();
        }

        /// <summary>
        /// The base result is returned unchanged. This override only shows and trims the posting
        /// account warning.
        /// </summary>
        public override bool ValidData ()
        {
            bool Ret = base.ValidData();
            DataRow[] dr = null;
            // The "New Posting Account" warning is shown as a tooltip for 3 seconds and then
            // removed from the warnings. The first match is dropped before the messages go
            // further.
            dr = dsMessages.Warnings.Select("MessageCenter='New Posting Account'");
            if (dr.Length > 0) {
                // The tooltip opens on the main form at offset 600, 130 and closes after 3000 ms.
                ZenroLor.BrironexSuperToolTip pop = new BrironexSuperToolTip();
                pop.Show(dsMessages.Warnings[0].Message, (frmMainPage)SystemClass.General.gblMainForm, 600, 130, 3000);
                dsMessages.Warnings.Rows.Remove(dr[0]);
            }
            return Ret;
        }

        /// <summary>
        /// Holds the components created with this container, and Dispose releases them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabPage tcpOfficial;
        private ZenroLor.BrironexTextBox txtCustomerWebsite;
        private ZenroLor.BrironexLabel lblCustomerWebsite;
        private ZenroLor.BrironexTextBox txtCustomerPhone1;
        private ZenroLor.BrironexLabel lblCustomerPhone1;
        private Custom_Controls.cboAccount cboCustomerPostingAc;
        private ZenroLor.BrironexLabel lblCustomerPostingAc;
        private ZenroLor.BrironexTextBox txtCustomerPhone2;
        private ZenroLor.BrironexTextBox txtCustomerFax;
        private ZenroLor.BrironexTextBox txtCustomerPincode;
        private ZenroLor.BrironexTextBox txtCustomerCreditLimit;
        private ZenroLor.BrironexTextBox txtCustomerEmail;
        private ZenroLor.BrironexLabel lblCustomerCreditLimit;
        private ZenroLor.BrironexLabel lblCustomerFax;
        private ZenroLor.BrironexLabel lblCustomerPincode;
        private ZenroLor.BrironexLabel lblCustomerMobile;
        private ZenroLor.BrironexLabel lblCustomerStation;
        private ZenroLor.BrironexLabel lblCustomerEmail;
        private ZenroLor.BrironexLabel lblCustomerAdd1;
        private ZenroLor.BrironexTextBox txtCustomerCrdDays;
        private ZenroLor.BrironexLabel lblCustomerCreditDays;
        private ZenroLor.BrironexTextBox txtCustomerSupDays;
        private ZenroLor.BrironexLabel lblCustomerSupDays;
        private ZenroLor.BrironexTextBox txtCustomerPayDays;
        private ZenroLor.BrironexLabel lblCustomerPayDays;
        private ZenroLor.BrironexCheckBox chkCustomerStatus;
        private ZenroLor.BrironexTextBox txtCustomerAlias;
        private ZenroLor.BrironexLabel lblAlias;
        private ZenroLor.BrironexLabel lbNameValid;
        private ZenroLor.BrironexTextBox txtCustomerName;
        private ZenroLor.BrironexLabel lblCustomerName;
        private ZenroLor.BrironexDateTimePicker dtpCustWeddingDate;
        private ZenroLor.BrironexLabel lblEmpWeddingDate;
        private ZenroLor.BrironexDateTimePicker dtpCustDOB;
        private ZenroLor.BrironexLabel lblEmpDOB;
        private ZenroLor.BrironexButton btnAutoGenerate;
        private ZenroLor.BrironexButton btnPrintCard;
        private ZenroLor.BrironexLabel lblLocality;
        private ZenroLor.BrironexLabel lblTransport;
        private ZenroLor.BrironexLabel lblBank;
        /// <summary>
        /// Public so that callers can pick a tab. With OtherFlag set, ReadData keeps that choice.
        /// </summary>
        public ZenroLor.BrironexTabControl tabCustomer;
        private ZenroLor.BrironexRichTextBox txtCustomerAdd;
        private ZenroLor.BrironexDateTimePicker dtpDiscDate;
        private ZenroLor.BrironexTextBox txtSeriesPrefix;
        private ZenroLor.BrironexLabel lblSeriesPrefix;
        private ZenroLor.BrironexLabel lblCustContact;
        private ZenroLor.BrironexTextBox txtCustContact;
        private ZenroLor.BrironexComboBox cboPaymentMode;
        private ZenroLor.BrironexLabel lblPaymentMode;
        private Custom_Controls.ddStockLoc ddLoc;
        private ZenroLor.BrironexTrueDbGridNew dgLocation;
        private Custom_Controls.cboCarrier cboCarrier;
        private Custom_Controls.cboBank cboBank;
        private Custom_Controls.cboStation cboStation;
        private Custom_Controls.cboLocality cboLocalities;
        private User_Controls.UCLicenceDetail ucLicenceDetail1;
        private ZenroLor.BrironexTextBox txtOveDueDays;
        private ZenroLor.BrironexLabel lblOverDueDays;
        private ZenroLor.BrironexButton btnOpBal;
        private ZenroLor.BrironexLabel lblPriceDiscRef;
        private Custom_Controls.cboReferBy cboPriceDiscRef;
        private Custom_Controls.cboReferBy cboReferBy;
        private ZenroLor.BrironexLabel lblReferBy;

        /// <summary>
        /// Releases the component container before the base form disposes the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout, sets Tag to "205" and wires the station, grid, checkbox, alias and
        /// button events. Several values set here are replaced in SetFormLoad, such as date
        /// formats, max lengths and grid footers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCustomerMaster));
            C1.Win.C1TrueDBGrid.Style style1 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style2 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style3 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style4 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style5 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style6 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style7 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style8 = new C1.Win.C1TrueDBGrid.Style();
            this.tabCustomer = new ZenroLor.BrironexTabControl(this.components);
            this.tcpOfficial = new System.Windows.Forms.TabPage();
            this.lblReferBy = new ZenroLor.BrironexLabel(this.components);
            this.lblPriceDiscRef = new ZenroLor.BrironexLabel(this.components);
            this.cboReferBy = new Custom_Controls.cboReferBy();
            this.cboPriceDiscRef = new Custom_Controls.cboReferBy();
            this.btnOpBal = new ZenroLor.BrironexButton(this.components);
            this.txtOveDueDays = new ZenroLor.BrironexTextBox();
            this.lblOverDueDays = new ZenroLor.BrironexLabel(this.components);
            this.ucLicenceDetail1 = new User_Controls.UCLicenceDetail();
            this.cboLocalities = new Custom_Controls.cboLocality();
            this.cboStation = new Custom_Controls.cboStation();
            this.cboBank = new Custom_Controls.cboBank();
            this.cboCarrier = new Custom_Controls.cboCarrier();
            this.ddLoc = new Custom_Controls.ddStockLoc();
            this.dgLocation = new ZenroLor.BrironexTrueDbGridNew();
            this.cboPaymentMode = new ZenroLor.BrironexComboBox(this.components);
            this.lblPaymentMode = new ZenroLor.BrironexLabel(this.components);
            this.txtCustContact = new ZenroLor.BrironexTextBox();
            this.txtSeriesPrefix = new ZenroLor.BrironexTextBox();
            this.lblCustContact = new ZenroLor.BrironexLabel(this.components);
            this.lblSeriesPrefix = new ZenroLor.BrironexLabel(this.components);
            this.txtCustomerAdd = new ZenroLor.BrironexRichTextBox();
            this.lblBank = new ZenroLor.BrironexLabel(this.components);
            this.lblTransport = new ZenroLor.BrironexLabel(this.components);
            this.lblLocality = new ZenroLor.BrironexLabel(this.components);
            this.dtpCustWeddingDate = new ZenroLor.BrironexDateTimePicker();
            this.lblEmpWeddingDate = new ZenroLor.BrironexLabel(this.components);
            this.dtpCustDOB = new ZenroLor.BrironexDateTimePicker();
            this.lblEmpDOB = new ZenroLor.BrironexLabel(this.components);
            this.lblCustomerWebsite = new ZenroLor.BrironexLabel(this.components);
            this.txtCustomerWebsite = new ZenroLor.BrironexTextBox();
            this.cboCustomerPostingAc = new Custom_Controls.cboAccount();
            this.txtCustomerPhone1 = new ZenroLor.BrironexTextBox();
            this.lblCustomerPhone1 = new ZenroLor.BrironexLabel(this.components);
            this.txtCustomerCrdDays = new ZenroLor.BrironexTextBox();
            this.lblCustomerPostingAc = new ZenroLor.BrironexLabel(this.components);
            this.txtCustomerPhone2 = new ZenroLor.BrironexTextBox();
            this.lblCustomerCreditDays = new ZenroLor.BrironexLabel(this.components);
            this.txtCustomerFax = new ZenroLor.BrironexTextBox();
            this.txtCustomerPincode = new ZenroLor.BrironexTextBox();
            this.lblCustomerCreditLimit = new ZenroLor.BrironexLabel(this.components);
            this.txtCustomerEmail = new ZenroLor.BrironexTextBox();
            this.txtCustomerCreditLimit = new ZenroLor.BrironexTextBox();
            this.lblCustomerFax = new ZenroLor.BrironexLabel(this.components);
            this.lblCustomerPincode = new ZenroLor.BrironexLabel(this.components);
            this.lblCustomerMobile = new ZenroLor.BrironexLabel(this.components);
            this.lblCustomerStation = new ZenroLor.BrironexLabel(this.components);
            this.lblCustomerEmail = new ZenroLor.BrironexLabel(this.components);
            this.lblCustomerAdd1 = new ZenroLor.BrironexLabel(this.components);
            this.txtCustomerPayDays = new ZenroLor.BrironexTextBox();
            this.lblCustomerPayDays = new ZenroLor.BrironexLabel(this.components);
            this.txtCustomerSupDays = new ZenroLor.BrironexTextBox();
            this.lblCustomerSupDays = new ZenroLor.BrironexLabel(this.components);
            this.chkCustomerStatus = new ZenroLor.BrironexCheckBox(this.components);
            this.dtpDiscDate = new ZenroLor.BrironexDateTimePicker();
            this.txtCustomerAlias = new ZenroLor.BrironexTextBox();
            this.lblAlias = new ZenroLor.BrironexLabel(this.components);
            this.lbNameValid = new ZenroLor.BrironexLabel(this.components);
            this.txtCustomerName = new ZenroLor.BrironexTextBox();
            this.lblCustomerName = new ZenroLor.BrironexLabel(this.components);
            this.btnAutoGenerate = new ZenroLor.BrironexButton(this.components);
            this.btnPrintCard = new ZenroLor.BrironexButton(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bsBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            this.gbBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).BeginInit();
            this.tabCustomer.SuspendLayout();
            this.tcpOfficial.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboReferBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPriceDiscRef)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLocalities)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBank)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCarrier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddLoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPaymentMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpCustWeddingDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpCustDOB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCustomerPostingAc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDiscDate)).BeginInit();
            this.SuspendLayout();
            // 
            // bsBase
            // 
            this.hlpBase.SetHelpTopic(this.bsBase, null);
            // 
            // errRemark
            // 
            this.hlpBase.SetHelpTopic(this.errRemark, null);
            // 
            // rbnBase
            // 
            this.rbnBase.Size = new System.Drawing.Size(1000, 156);
            this.rbnBase.ToolTipSettings.IsBalloon = true;
            // 
            // gbBase
            // 
            this.gbBase.Controls.Add(this.btnPrintCard);
            this.gbBase.Controls.Add(this.dtpDiscDate);
            this.gbBase.Controls.Add(this.txtCustomerName);
            this.gbBase.Controls.Add(this.lblCustomerName);
            this.gbBase.Controls.Add(this.chkCustomerStatus);
            this.gbBase.Controls.Add(this.btnAutoGenerate);
            this.gbBase.Controls.Add(this.lbNameValid);
            this.gbBase.Controls.Add(this.txtCustomerAlias);
            this.gbBase.Controls.Add(this.lblAlias);
            this.gbBase.Size = new System.Drawing.Size(1000, 573);
            this.gbBase.TabIndex = 0;
            // 
            // tabCustomer
            // 
            this.tabCustomer.Controls.Add(this.tcpOfficial);
            this.hlpBase.SetHelpTopic(this.tabCustomer, null);
            this.tabCustomer.Location = new System.Drawing.Point(0, 193);
            this.tabCustomer.Margin = new System.Windows.Forms.Padding(4);
            this.tabCustomer.Name = "tabCustomer";
            this.tabCustomer.SelectedIndex = 0;
            this.tabCustomer.Size = new System.Drawing.Size(998, 418);
            this.tabCustomer.TabIndex = 1;
            // 
            // tcpOfficial
            // 
            this.tcpOfficial.Controls.Add(this.lblReferBy);
            this.tcpOfficial.Controls.Add(this.lblPriceDiscRef);
            this.tcpOfficial.Controls.Add(this.cboReferBy);
            this.tcpOfficial.Controls.Add(this.cboPriceDiscRef);
            this.tcpOfficial.Controls.Add(this.btnOpBal);
            this.tcpOfficial.Controls.Add(this.txtOveDueDays);
            this.tcpOfficial.Controls.Add(this.lblOverDueDays);
            this.tcpOfficial.Controls.Add(this.ucLicenceDetail1);
            this.tcpOfficial.Controls.Add(this.cboLocalities);
            this.tcpOfficial.Controls.Add(this.cboStation);
            this.tcpOfficial.Controls.Add(this.cboBank);
            this.tcpOfficial.Controls.Add(this.cboCarrier);
            this.tcpOfficial.Controls.Add(this.ddLoc);
            this.tcpOfficial.Controls.Add(this.dgLocation);
            this.tcpOfficial.Controls.Add(this.cboPaymentMode);
            this.tcpOfficial.Controls.Add(this.lblPaymentMode);
            this.tcpOfficial.Controls.Add(this.txtCustContact);
            this.tcpOfficial.Controls.Add(this.txtSeriesPrefix);
            this.tcpOfficial.Controls.Add(this.lblCustContact);
            this.tcpOfficial.Controls.Add(this.lblSeriesPrefix);
            this.tcpOfficial.Controls.Add(this.txtCustomerAdd);
            this.tcpOfficial.Controls.Add(this.lblBank);
            this.tcpOfficial.Controls.Add(this.lblTransport);
            this.tcpOfficial.Controls.Add(this.lblLocality);
            this.tcpOfficial.Controls.Add(this.dtpCustWeddingDate);
            this.tcpOfficial.Controls.Add(this.lblEmpWeddingDate);
            this.tcpOfficial.Controls.Add(this.dtpCustDOB);
            this.tcpOfficial.Controls.Add(this.lblEmpDOB);
            this.tcpOfficial.Controls.Add(this.lblCustomerWebsite);
            this.tcpOfficial.Controls.Add(this.txtCustomerWebsite);
            this.tcpOfficial.Controls.Add(this.cboCustomerPostingAc);
            this.tcpOfficial.Controls.Add(this.txtCustomerPhone1);
            this.tcpOfficial.Controls.Add(this.lblCustomerPhone1);
            this.tcpOfficial.Controls.Add(this.txtCustomerCrdDays);
            this.tcpOfficial.Controls.Add(this.lblCustomerPostingAc);
            this.tcpOfficial.Controls.Add(this.txtCustomerPhone2);
            this.tcpOfficial.Controls.Add(this.lblCustomerCreditDays);
            this.tcpOfficial.Controls.Add(this.txtCustomerFax);
            this.tcpOfficial.Controls.Add(this.txtCustomerPincode);
            this.tcpOfficial.Controls.Add(this.lblCustomerCreditLimit);
            this.tcpOfficial.Controls.Add(this.txtCustomerEmail);
            this.tcpOfficial.Controls.Add(this.txtCustomerCreditLimit);
            this.tcpOfficial.Controls.Add(this.lblCustomerFax);
            this.tcpOfficial.Controls.Add(this.lblCustomerPincode);
            this.tcpOfficial.Controls.Add(this.lblCustomerMobile);
            this.tcpOfficial.Controls.Add(this.lblCustomerStation);
            this.tcpOfficial.Controls.Add(this.lblCustomerEmail);
            this.tcpOfficial.Controls.Add(this.lblCustomerAdd1);
            this.tcpOfficial.Controls.Add(this.txtCustomerPayDays);
            this.tcpOfficial.Controls.Add(this.lblCustomerPayDays);
            this.tcpOfficial.Controls.Add(this.txtCustomerSupDays);
            this.tcpOfficial.Controls.Add(this.lblCustomerSupDays);
            this.hlpBase.SetHelpTopic(this.tcpOfficial, null);
            this.tcpOfficial.Location = new System.Drawing.Point(4, 25);
            this.tcpOfficial.Margin = new System.Windows.Forms.Padding(4);
            this.tcpOfficial.Name = "tcpOfficial";
            this.tcpOfficial.Padding = new System.Windows.Forms.Padding(4);
            this.tcpOfficial.Size = new System.Drawing.Size(990, 389);
            this.tcpOfficial.TabIndex = 0;
            this.tcpOfficial.Text = "Customer Details";
            // 
            // lblReferBy
            // 
            this.lblReferBy.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblReferBy, null);
            this.lblReferBy.Location = new System.Drawing.Point(5, 327);
            this.lblReferBy.Name = "lblReferBy";
            this.lblReferBy.Size = new System.Drawing.Size(60, 16);
            this.lblReferBy.TabIndex = 47;
            this.lblReferBy.Text = "Refer By";
            // 
            // lblPriceDiscRef
            // 
            this.lblPriceDiscRef.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblPriceDiscRef, null);
            this.lblPriceDiscRef.Location = new System.Drawing.Point(5, 302);
            this.lblPriceDiscRef.Name = "lblPriceDiscRef";
            this.lblPriceDiscRef.Size = new System.Drawing.Size(100, 16);
            this.lblPriceDiscRef.TabIndex = 46;
            this.lblPriceDiscRef.Text = "Price/Disc. Ref.";
            // 
            // cboReferBy
            // 
            this.cboReferBy.AddItemSeparator = ';';
            this.cboReferBy.AutoCompletion = true;
            this.cboReferBy.AutoDropDown = true;
            this.cboReferBy.Caption = "";
            this.cboReferBy.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboReferBy.CheckTextValidation = true;
            this.cboReferBy.ColumnWidth = 100;
            this.cboReferBy.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboReferBy.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboReferBy.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboReferBy.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboReferBy.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboReferBy.ExtendRightColumn = true;
            this.cboReferBy.FormattingEnabled = true;
            this.hlpBase.SetHelpTopic(this.cboReferBy, null);
            this.cboReferBy.Images.Add(((System.Drawing.Image)(resources.GetObject("cboReferBy.Images"))));
            this.cboReferBy.IsAlias = false;
            this.cboReferBy.LimitToList = true;
            this.cboReferBy.Location = new System.Drawing.Point(119, 325);
            this.cboReferBy.MatchEntryTimeout = ((long)(2000));
            this.cboReferBy.MaxDropDownItems = ((short)(5));
            this.cboReferBy.MaxLength = 32767;
            this.cboReferBy.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboReferBy.Name = "cboReferBy";
            this.cboReferBy.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboReferBy.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboReferBy.SelectedItem = "";
            this.cboReferBy.Size = new System.Drawing.Size(278, 21);
            this.cboReferBy.SuperBack = true;
            this.cboReferBy.TabIndex = 16;
            this.cboReferBy.PropBag = resources.GetString("cboReferBy.PropBag");
            // 
            // cboPriceDiscRef
            // 
            this.cboPriceDiscRef.AddItemSeparator = ';';
            this.cboPriceDiscRef.AutoCompletion = true;
            this.cboPriceDiscRef.AutoDropDown = true;
            this.cboPriceDiscRef.Caption = "";
            this.cboPriceDiscRef.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboPriceDiscRef.CheckTextValidation = true;
            this.cboPriceDiscRef.ColumnWidth = 100;
            this.cboPriceDiscRef.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboPriceDiscRef.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboPriceDiscRef.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboPriceDiscRef.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPriceDiscRef.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboPriceDiscRef.ExtendRightColumn = true;
            this.cboPriceDiscRef.FormattingEnabled = true;
            this.hlpBase.SetHelpTopic(this.cboPriceDiscRef, null);
            this.cboPriceDiscRef.Images.Add(((System.Drawing.Image)(resources.GetObject("cboPriceDiscRef.Images"))));
            this.cboPriceDiscRef.IsAlias = false;
            this.cboPriceDiscRef.LimitToList = true;
            this.cboPriceDiscRef.Location = new System.Drawing.Point(119, 300);
            this.cboPriceDiscRef.MatchEntryTimeout = ((long)(2000));
            this.cboPriceDiscRef.MaxDropDownItems = ((short)(5));
            this.cboPriceDiscRef.MaxLength = 32767;
            this.cboPriceDiscRef.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboPriceDiscRef.Name = "cboPriceDiscRef";
            this.cboPriceDiscRef.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboPriceDiscRef.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboPriceDiscRef.SelectedItem = "";
            this.cboPriceDiscRef.Size = new System.Drawing.Size(278, 21);
            this.cboPriceDiscRef.SuperBack = true;
            this.cboPriceDiscRef.TabIndex = 15;
            this.cboPriceDiscRef.PropBag = resources.GetString("cboPriceDiscRef.PropBag");
            // 
            // btnOpBal
            // 
            this.hlpBase.SetHelpTopic(this.btnOpBal, null);
            this.btnOpBal.Location = new System.Drawing.Point(604, 249);
            this.btnOpBal.Name = "btnOpBal";
            this.btnOpBal.Size = new System.Drawing.Size(145, 40);
            this.btnOpBal.TabIndex = 23;
            this.btnOpBal.Text = "Pending Bills\r\n(Opening Balance)";
            this.btnOpBal.UseVisualStyleBackColor = true;
            this.btnOpBal.Click += new System.EventHandler(this.btnOpBal_Click);
            // 
            // txtOveDueDays
            // 
            this.txtOveDueDays.DecimalPlace = 2;
            this.hlpBase.SetHelpTopic(this.txtOveDueDays, null);
            this.txtOveDueDays.IsInteger = true;
            this.txtOveDueDays.IsMandatory = false;
            this.txtOveDueDays.IsNegative = false;
            this.txtOveDueDays.IsNumeric = false;
            this.txtOveDueDays.IsPercentage = false;
            this.txtOveDueDays.Location = new System.Drawing.Point(504, 249);
            this.txtOveDueDays.Margin = new System.Windows.Forms.Padding(4);
            this.txtOveDueDays.MaxLength = 3;
            this.txtOveDueDays.Name = "txtOveDueDays";
            this.txtOveDueDays.Size = new System.Drawing.Size(79, 22);
            this.txtOveDueDays.TabIndex = 22;
            this.txtOveDueDays.Text = "0";
            this.txtOveDueDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblOverDueDays
            // 
            this.lblOverDueDays.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblOverDueDays, null);
            this.lblOverDueDays.Location = new System.Drawing.Point(404, 251);
            this.lblOverDueDays.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblOverDueDays.Name = "lblOverDueDays";
            this.lblOverDueDays.Size = new System.Drawing.Size(97, 16);
            this.lblOverDueDays.TabIndex = 44;
            this.lblOverDueDays.Text = "OverDue Days";
            // 
            // ucLicenceDetail1
            // 
            this.ucLicenceDetail1.BackColor = System.Drawing.Color.Transparent;
            this.hlpBase.SetHelpTopic(this.ucLicenceDetail1, null);
            this.ucLicenceDetail1.Location = new System.Drawing.Point(404, 4);
            this.ucLicenceDetail1.Margin = new System.Windows.Forms.Padding(4);
            this.ucLicenceDetail1.Name = "ucLicenceDetail1";
            this.ucLicenceDetail1.Size = new System.Drawing.Size(579, 165);
            this.ucLicenceDetail1.TabIndex = 17;
            // 
            // cboLocalities
            // 
            this.cboLocalities.AddItemSeparator = ';';
            this.cboLocalities.AutoCompletion = true;
            this.cboLocalities.AutoDropDown = true;
            this.cboLocalities.Caption = "";
            this.cboLocalities.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboLocalities.CheckTextValidation = true;
            this.cboLocalities.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboLocalities.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboLocalities.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboLocalities.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboLocalities.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboLocalities.FormattingEnabled = true;
            this.hlpBase.SetHelpTopic(this.cboLocalities, null);
            this.cboLocalities.Images.Add(((System.Drawing.Image)(resources.GetObject("cboLocalities.Images"))));
            this.cboLocalities.IsAlias = false;
            this.cboLocalities.LimitToList = true;
            this.cboLocalities.Location = new System.Drawing.Point(288, 60);
            this.cboLocalities.MatchEntryTimeout = ((long)(2000));
            this.cboLocalities.MaxDropDownItems = ((short)(5));
            this.cboLocalities.MaxLength = 32767;
            this.cboLocalities.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboLocalities.Name = "cboLocalities";
            this.cboLocalities.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboLocalities.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboLocalities.SelectedItem = "";
            this.cboLocalities.Size = new System.Drawing.Size(108, 23);
            this.cboLocalities.SuperBack = true;
            this.cboLocalities.TabIndex = 2;
            this.cboLocalities.Tag = 108;
            this.cboLocalities.PropBag = resources.GetString("cboLocalities.PropBag");
            // 
            // cboStation
            // 
            this.cboStation.AddItemSeparator = ';';
            this.cboStation.AutoCompletion = true;
            this.cboStation.AutoDropDown = true;
            this.cboStation.Caption = "";
            this.cboStation.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboStation.CheckTextValidation = true;
            this.cboStation.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboStation.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboStation.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboStation.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboStation.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboStation.FormattingEnabled = true;
            this.hlpBase.SetHelpTopic(this.cboStation, null);
            this.cboStation.Images.Add(((System.Drawing.Image)(resources.GetObject("cboStation.Images"))));
            this.cboStation.IsAlias = false;
            this.cboStation.LimitToList = true;
            this.cboStation.Location = new System.Drawing.Point(119, 60);
            this.cboStation.MatchEntryTimeout = ((long)(2000));
            this.cboStation.MaxDropDownItems = ((short)(5));
            this.cboStation.MaxLength = 32767;
            this.cboStation.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboStation.Name = "cboStation";
            this.cboStation.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboStation.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboStation.SelectedItem = "";
            this.cboStation.Size = new System.Drawing.Size(97, 23);
            this.cboStation.SuperBack = true;
            this.cboStation.TabIndex = 1;
            this.cboStation.Tag = 107;
            this.cboStation.ValueChange += new ZenroLor.BrironexComboBox.MyEventHandlerOnValueChange(this.cboStation_ValueChange);
            this.cboStation.PropBag = resources.GetString("cboStation.PropBag");
            // 
            // cboBank
            // 
            this.cboBank.AddItemSeparator = ';';
            this.cboBank.AutoCompletion = true;
            this.cboBank.AutoDropDown = true;
            this.cboBank.Caption = "";
            this.cboBank.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboBank.CheckTextValidation = true;
            this.cboBank.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboBank.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboBank.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboBank.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBank.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboBank.FormattingEnabled = true;
            this.hlpBase.SetHelpTopic(this.cboBank, null);
            this.cboBank.Images.Add(((System.Drawing.Image)(resources.GetObject("cboBank.Images"))));
            this.cboBank.IsAlias = false;
            this.cboBank.LimitToList = true;
            this.cboBank.Location = new System.Drawing.Point(119, 222);
            this.cboBank.MatchEntryTimeout = ((long)(2000));
            this.cboBank.MaxDropDownItems = ((short)(5));
            this.cboBank.MaxLength = 32767;
            this.cboBank.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboBank.Name = "cboBank";
            this.cboBank.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboBank.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboBank.SelectedItem = "";
            this.cboBank.Size = new System.Drawing.Size(98, 23);
            this.cboBank.SuperBack = true;
            this.cboBank.TabIndex = 11;
            this.cboBank.Tag = 201;
            this.cboBank.PropBag = resources.GetString("cboBank.PropBag");
            // 
            // cboCarrier
            // 
            this.cboCarrier.AddItemSeparator = ';';
            this.cboCarrier.AutoCompletion = true;
            this.cboCarrier.AutoDropDown = true;
            this.cboCarrier.Caption = "";
            this.cboCarrier.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboCarrier.CheckTextValidation = true;
            this.cboCarrier.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboCarrier.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboCarrier.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboCarrier.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCarrier.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboCarrier.FormattingEnabled = true;
            this.hlpBase.SetHelpTopic(this.cboCarrier, null);
            this.cboCarrier.Images.Add(((System.Drawing.Image)(resources.GetObject("cboCarrier.Images"))));
            this.cboCarrier.IsAlias = false;
            this.cboCarrier.LimitToList = true;
            this.cboCarrier.Location = new System.Drawing.Point(288, 222);
            this.cboCarrier.MatchEntryTimeout = ((long)(2000));
            this.cboCarrier.MaxDropDownItems = ((short)(5));
            this.cboCarrier.MaxLength = 32767;
            this.cboCarrier.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboCarrier.Name = "cboCarrier";
            this.cboCarrier.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboCarrier.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboCarrier.SelectedItem = "";
            this.cboCarrier.Size = new System.Drawing.Size(107, 23);
            this.cboCarrier.SuperBack = true;
            this.cboCarrier.TabIndex = 12;
            this.cboCarrier.Tag = 203;
            this.cboCarrier.PropBag = resources.GetString("cboCarrier.PropBag");
            // 
            // ddLoc
            // 
            this.ddLoc.AllowColMove = false;
            this.ddLoc.AllowColSelect = false;
            this.ddLoc.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.AllRows;
            this.ddLoc.AlternatingRows = false;
            this.ddLoc.BackColor = System.Drawing.SystemColors.HighlightText;
            this.ddLoc.CaptionHeight = 17;
            this.ddLoc.CaptionStyle = style1;
            this.ddLoc.ColumnCaptionHeight = 17;
            this.ddLoc.ColumnFooterHeight = 17;
            this.ddLoc.ColumnHeaders = false;
            this.ddLoc.EvenRowStyle = style2;
            this.ddLoc.ExtendRightColumn = true;
            this.ddLoc.FetchRowStyles = false;
            this.ddLoc.FooterStyle = style3;
            this.ddLoc.HeadingStyle = style4;
            this.hlpBase.SetHelpTopic(this.ddLoc, null);
            this.ddLoc.HighLightRowStyle = style5;
            this.ddLoc.Images.Add(((System.Drawing.Image)(resources.GetObject("ddLoc.Images"))));
            this.ddLoc.LimitToList = true;
            this.ddLoc.Location = new System.Drawing.Point(774, 199);
            this.ddLoc.Margin = new System.Windows.Forms.Padding(4);
            this.ddLoc.MinimumSize = new System.Drawing.Size(2, 123);
            this.ddLoc.Name = "ddLoc";
            this.ddLoc.OddRowStyle = style6;
            this.ddLoc.RecordSelectorStyle = style7;
            this.ddLoc.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddLoc.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddLoc.RowHeight = 15;
            this.ddLoc.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddLoc.ScrollTips = false;
            this.ddLoc.Size = new System.Drawing.Size(192, 123);
            this.ddLoc.Style = style8;
            this.ddLoc.TabIndex = 25;
            this.ddLoc.Tag = 126;
            this.ddLoc.ValueTranslate = true;
            this.ddLoc.Visible = false;
            this.ddLoc.VisualStyle = C1.Win.C1TrueDBGrid.VisualStyle.System;
            this.ddLoc.PropBag = resources.GetString("ddLoc.PropBag");
            // 
            // dgLocation
            // 
            this.dgLocation.AllowAddNew = true;
            this.dgLocation.AllowDelete = true;
            this.dgLocation.AllowFilter = false;
            this.dgLocation.AllowSort = false;
            this.dgLocation.BackColor = System.Drawing.Color.White;
            this.dgLocation.CaptionHeight = 17;
            this.dgLocation.CellTips = C1.Win.C1TrueDBGrid.CellTipEnum.Floating;
            this.dgLocation.CellTipsDelay = 200;
            this.dgLocation.ColumnFooters = true;
            this.dgLocation.EnterKeyAction = ZenroLor.BrironexTrueDbGridNew.EnterKeyEnum.MoveToNextCell;
            this.hlpBase.SetHelpTopic(this.dgLocation, null);
            this.dgLocation.Images.Add(((System.Drawing.Image)(resources.GetObject("dgLocation.Images"))));
            this.dgLocation.Location = new System.Drawing.Point(757, 177);
            this.dgLocation.Margin = new System.Windows.Forms.Padding(4);
            this.dgLocation.Name = "dgLocation";
            this.dgLocation.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgLocation.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgLocation.PreviewInfo.ZoomFactor = 75D;
            this.dgLocation.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgLocation.PrintInfo.PageSettings")));
            this.dgLocation.RowHeight = 15;
            this.dgLocation.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgLocation.Size = new System.Drawing.Size(226, 166);
            this.dgLocation.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.GridNavigation;
            this.dgLocation.TabIndex = 24;
            this.dgLocation.Text = "swilTrueDbGrid1";
            this.dgLocation.WrapCellPointer = true;
            this.dgLocation.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(this.dgLocation_AfterColumnUpdate);
            this.dgLocation.BeforeColumnEdit += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnBeforeColEdit(this.dgLocation_BeforeColumnEdit);
            this.dgLocation.CheckRefrence += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnCheckRefrence(this.dgLocation_CheckRefrence);
            this.dgLocation.PropBag = resources.GetString("dgLocation.PropBag");
            // 
            // cboPaymentMode
            // 
            this.cboPaymentMode.AddItemSeparator = ';';
            this.cboPaymentMode.AutoCompletion = true;
            this.cboPaymentMode.AutoDropDown = true;
            this.cboPaymentMode.Caption = "";
            this.cboPaymentMode.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboPaymentMode.CheckTextValidation = true;
            this.cboPaymentMode.ColumnHeaders = false;
            this.cboPaymentMode.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboPaymentMode.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboPaymentMode.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboPaymentMode.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPaymentMode.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboPaymentMode.FormattingEnabled = true;
            this.hlpBase.SetHelpTopic(this.cboPaymentMode, null);
            this.cboPaymentMode.Images.Add(((System.Drawing.Image)(resources.GetObject("cboPaymentMode.Images"))));
            this.cboPaymentMode.IsAlias = false;
            this.cboPaymentMode.LimitToList = true;
            this.cboPaymentMode.Location = new System.Drawing.Point(504, 196);
            this.cboPaymentMode.Margin = new System.Windows.Forms.Padding(4);
            this.cboPaymentMode.MatchEntryTimeout = ((long)(2000));
            this.cboPaymentMode.MaxDropDownItems = ((short)(5));
            this.cboPaymentMode.MaxLength = 32767;
            this.cboPaymentMode.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboPaymentMode.Name = "cboPaymentMode";
            this.cboPaymentMode.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboPaymentMode.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboPaymentMode.SelectedItem = "";
            this.cboPaymentMode.Size = new System.Drawing.Size(77, 21);
            this.cboPaymentMode.SuperBack = true;
            this.cboPaymentMode.TabIndex = 18;
            this.cboPaymentMode.PropBag = resources.GetString("cboPaymentMode.PropBag");
            // 
            // lblPaymentMode
            // 
            this.lblPaymentMode.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblPaymentMode, null);
            this.lblPaymentMode.Location = new System.Drawing.Point(404, 200);
            this.lblPaymentMode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPaymentMode.Name = "lblPaymentMode";
            this.lblPaymentMode.Size = new System.Drawing.Size(99, 16);
            this.lblPaymentMode.TabIndex = 43;
            this.lblPaymentMode.Text = "Payment Mode";
            // 
            // txtCustContact
            // 
            this.txtCustContact.DecimalPlace = 2;
            this.hlpBase.SetHelpTopic(this.txtCustContact, null);
            this.txtCustContact.IsInteger = false;
            this.txtCustContact.IsMandatory = false;
            this.txtCustContact.IsNegative = true;
            this.txtCustContact.IsNumeric = false;
            this.txtCustContact.IsPercentage = false;
            this.txtCustContact.Location = new System.Drawing.Point(119, 274);
            this.txtCustContact.Margin = new System.Windows.Forms.Padding(4);
            this.txtCustContact.Name = "txtCustContact";
            this.txtCustContact.Size = new System.Drawing.Size(277, 22);
            this.txtCustContact.TabIndex = 14;
            // 
            // txtSeriesPrefix
            // 
            this.txtSeriesPrefix.DecimalPlace = 2;
            this.hlpBase.SetHelpTopic(this.txtSeriesPrefix, null);
            this.txtSeriesPrefix.IsInteger = false;
            this.txtSeriesPrefix.IsMandatory = false;
            this.txtSeriesPrefix.IsNegative = true;
            this.txtSeriesPrefix.IsNumeric = false;
            this.txtSeriesPrefix.IsPercentage = false;
            this.txtSeriesPrefix.Location = new System.Drawing.Point(669, 196);
            this.txtSeriesPrefix.Margin = new System.Windows.Forms.Padding(4);
            this.txtSeriesPrefix.MaxLength = 1;
            this.txtSeriesPrefix.Name = "txtSeriesPrefix";
            this.txtSeriesPrefix.Size = new System.Drawing.Size(78, 22);
            this.txtSeriesPrefix.TabIndex = 19;
            // 
            // lblCustContact
            // 
            this.lblCustContact.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblCustContact, null);
            this.lblCustContact.Location = new System.Drawing.Point(4, 274);
            this.lblCustContact.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCustContact.Name = "lblCustContact";
            this.lblCustContact.Size = new System.Drawing.Size(99, 16);
            this.lblCustContact.TabIndex = 24;
            this.lblCustContact.Text = "Contact Person";
            // 
            // lblSeriesPrefix
            // 
            this.lblSeriesPrefix.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblSeriesPrefix, null);
            this.lblSeriesPrefix.Location = new System.Drawing.Point(586, 200);
            this.lblSeriesPrefix.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSeriesPrefix.Name = "lblSeriesPrefix";
            this.lblSeriesPrefix.Size = new System.Drawing.Size(83, 16);
            this.lblSeriesPrefix.TabIndex = 30;
            this.lblSeriesPrefix.Text = "Series Prefix";
            // 
            // txtCustomerAdd
            // 
            this.hlpBase.SetHelpTopic(this.txtCustomerAdd, null);
            this.txtCustomerAdd.Location = new System.Drawing.Point(119, 4);
            this.txtCustomerAdd.Margin = new System.Windows.Forms.Padding(4);
            this.txtCustomerAdd.Name = "txtCustomerAdd";
            this.txtCustomerAdd.Size = new System.Drawing.Size(277, 52);
            this.txtCustomerAdd.TabIndex = 0;
            this.txtCustomerAdd.Text = "";
            // 
            // lblBank
            // 
            this.lblBank.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblBank, null);
            this.lblBank.Location = new System.Drawing.Point(4, 226);
            this.lblBank.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBank.Name = "lblBank";
            this.lblBank.Size = new System.Drawing.Size(39, 16);
            this.lblBank.TabIndex = 28;
            this.lblBank.Text = "Bank";
            // 
            // lblTransport
            // 
            this.lblTransport.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblTransport, null);
            this.lblTransport.Location = new System.Drawing.Point(224, 226);
            this.lblTransport.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTransport.Name = "lblTransport";
            this.lblTransport.Size = new System.Drawing.Size(48, 16);
            this.lblTransport.TabIndex = 32;
            this.lblTransport.Text = "Carrier";
            // 
            // lblLocality
            // 
            this.lblLocality.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblLocality, null);
            this.lblLocality.Location = new System.Drawing.Point(224, 64);
            this.lblLocality.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLocality.Name = "lblLocality";
            this.lblLocality.Size = new System.Drawing.Size(54, 16);
            this.lblLocality.TabIndex = 4;
            this.lblLocality.Text = "Locality";
            // 
            // dtpCustWeddingDate
            // 
            this.dtpCustWeddingDate.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.dtpCustWeddingDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dtpCustWeddingDate.Calendar.Font = new System.Drawing.Font("Tahoma", 8F);
            this.dtpCustWeddingDate.Calendar.MaxDate = new System.DateTime(2079, 6, 6, 0, 0, 0, 0);
            this.dtpCustWeddingDate.Calendar.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpCustWeddingDate.Calendar.VisualStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            this.dtpCustWeddingDate.Calendar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            this.dtpCustWeddingDate.CustomFormat = "dd/MM/yyyy";
            this.dtpCustWeddingDate.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpCustWeddingDate.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
                        | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
                        | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)
                        | C1.Win.C1Input.FormatInfoInheritFlags.CalendarType)));
            this.dtpCustWeddingDate.EmptyAsNull = true;
            this.dtpCustWeddingDate.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.hlpBase.SetHelpTopic(this.dtpCustWeddingDate, null);
            this.dtpCustWeddingDate.Location = new System.Drawing.Point(288, 196);
            this.dtpCustWeddingDate.Margin = new System.Windows.Forms.Padding(4);
            this.dtpCustWeddingDate.Name = "dtpCustWeddingDate";
            this.dtpCustWeddingDate.Size = new System.Drawing.Size(108, 18);
            this.dtpCustWeddingDate.TabIndex = 10;
            this.dtpCustWeddingDate.Tag = null;
            this.dtpCustWeddingDate.Value = new System.DateTime(2009, 3, 6, 14, 53, 29, 198);
            this.dtpCustWeddingDate.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // lblEmpWeddingDate
            // 
            this.lblEmpWeddingDate.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblEmpWeddingDate, null);
            this.lblEmpWeddingDate.Location = new System.Drawing.Point(224, 200);
            this.lblEmpWeddingDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblEmpWeddingDate.Name = "lblEmpWeddingDate";
            this.lblEmpWeddingDate.Size = new System.Drawing.Size(41, 16);
            this.lblEmpWeddingDate.TabIndex = 18;
            this.lblEmpWeddingDate.Text = "DOW";
            // 
            // dtpCustDOB
            // 
            this.dtpCustDOB.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.dtpCustDOB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dtpCustDOB.Calendar.Font = new System.Drawing.Font("Tahoma", 8F);
            this.dtpCustDOB.Calendar.MaxDate = new System.DateTime(2079, 6, 6, 0, 0, 0, 0);
            this.dtpCustDOB.Calendar.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpCustDOB.Calendar.VisualStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            this.dtpCustDOB.Calendar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            this.dtpCustDOB.CustomFormat = "dd/MM/yyyy";
            this.dtpCustDOB.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpCustDOB.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
                        | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
                        | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)
                        | C1.Win.C1Input.FormatInfoInheritFlags.CalendarType)));
            this.dtpCustDOB.EmptyAsNull = true;
            this.dtpCustDOB.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.hlpBase.SetHelpTopic(this.dtpCustDOB, null);
            this.dtpCustDOB.Location = new System.Drawing.Point(119, 196);
            this.dtpCustDOB.Margin = new System.Windows.Forms.Padding(4);
            this.dtpCustDOB.Name = "dtpCustDOB";
            this.dtpCustDOB.Size = new System.Drawing.Size(97, 18);
            this.dtpCustDOB.TabIndex = 9;
            this.dtpCustDOB.Tag = null;
            this.dtpCustDOB.Value = new System.DateTime(2009, 3, 6, 14, 53, 29, 322);
            this.dtpCustDOB.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // lblEmpDOB
            // 
            this.lblEmpDOB.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblEmpDOB, null);
            this.lblEmpDOB.Location = new System.Drawing.Point(4, 198);
            this.lblEmpDOB.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblEmpDOB.Name = "lblEmpDOB";
            this.lblEmpDOB.Size = new System.Drawing.Size(37, 16);
            this.lblEmpDOB.TabIndex = 16;
            this.lblEmpDOB.Text = "DOB";
            // 
            // lblCustomerWebsite
            // 
            this.lblCustomerWebsite.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblCustomerWebsite, null);
            this.lblCustomerWebsite.Location = new System.Drawing.Point(4, 170);
            this.lblCustomerWebsite.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCustomerWebsite.Name = "lblCustomerWebsite";
            this.lblCustomerWebsite.Size = new System.Drawing.Size(37, 16);
            this.lblCustomerWebsite.TabIndex = 22;
            this.lblCustomerWebsite.Text = "Web";
            // 
            // txtCustomerWebsite
            // 
            this.txtCustomerWebsite.DecimalPlace = 2;
            this.hlpBase.SetHelpTopic(this.txtCustomerWebsite, null);
            this.txtCustomerWebsite.IsInteger = false;
            this.txtCustomerWebsite.IsMandatory = false;
            this.txtCustomerWebsite.IsNegative = true;
            this.txtCustomerWebsite.IsNumeric = false;
            this.txtCustomerWebsite.IsPercentage = false;
            this.txtCustomerWebsite.Location = new System.Drawing.Point(119, 168);
            this.txtCustomerWebsite.Margin = new System.Windows.Forms.Padding(4);
            this.txtCustomerWebsite.MaxLength = 50;
            this.txtCustomerWebsite.Name = "txtCustomerWebsite";
            this.txtCustomerWebsite.Size = new System.Drawing.Size(277, 22);
            this.txtCustomerWebsite.TabIndex = 8;
            // 
            // cboCustomerPostingAc
            // 
            this.cboCustomerPostingAc.AddItemSeparator = ';';
            this.cboCustomerPostingAc.AutoCompletion = true;
            this.cboCustomerPostingAc.AutoDropDown = true;
            this.cboCustomerPostingAc.Caption = "";
            this.cboCustomerPostingAc.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboCustomerPostingAc.CheckTextValidation = true;
            this.cboCustomerPostingAc.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboCustomerPostingAc.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboCustomerPostingAc.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboCustomerPostingAc.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCustomerPostingAc.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboCustomerPostingAc.FormattingEnabled = true;
            this.hlpBase.SetHelpTopic(this.cboCustomerPostingAc, null);
            this.cboCustomerPostingAc.Images.Add(((System.Drawing.Image)(resources.GetObject("cboCustomerPostingAc.Images"))));
            this.cboCustomerPostingAc.IsAlias = false;
            this.cboCustomerPostingAc.Location = new System.Drawing.Point(119, 249);
            this.cboCustomerPostingAc.Margin = new System.Windows.Forms.Padding(4);
            this.cboCustomerPostingAc.MatchEntryTimeout = ((long)(2000));
            this.cboCustomerPostingAc.MaxDropDownItems = ((short)(5));
            this.cboCustomerPostingAc.MaxLength = 32767;
            this.cboCustomerPostingAc.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboCustomerPostingAc.Name = "cboCustomerPostingAc";
            this.cboCustomerPostingAc.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboCustomerPostingAc.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboCustomerPostingAc.SelectedItem = "";
            this.cboCustomerPostingAc.Size = new System.Drawing.Size(277, 21);
            this.cboCustomerPostingAc.SuperBack = true;
            this.cboCustomerPostingAc.TabIndex = 13;
            this.cboCustomerPostingAc.Tag = 143;
            this.cboCustomerPostingAc.PropBag = resources.GetString("cboCustomerPostingAc.PropBag");
            // 
            // txtCustomerPhone1
            // 
            this.txtCustomerPhone1.DecimalPlace = 2;
            this.hlpBase.SetHelpTopic(this.txtCustomerPhone1, null);
            this.txtCustomerPhone1.IsInteger = false;
            this.txtCustomerPhone1.IsMandatory = false;
            this.txtCustomerPhone1.IsNegative = true;
            this.txtCustomerPhone1.IsNumeric = false;
            this.txtCustomerPhone1.IsPercentage = false;
            this.txtCustomerPhone1.Location = new System.Drawing.Point(119, 114);
            this.txtCustomerPhone1.Margin = new System.Windows.Forms.Padding(4);
            this.txtCustomerPhone1.MaxLength = 20;
            this.txtCustomerPhone1.Name = "txtCustomerPhone1";
            this.txtCustomerPhone1.Size = new System.Drawing.Size(97, 22);
            this.txtCustomerPhone1.TabIndex = 5;
            // 
            // lblCustomerPhone1
            // 
            this.lblCustomerPhone1.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblCustomerPhone1, null);
            this.lblCustomerPhone1.Location = new System.Drawing.Point(4, 117);
            this.lblCustomerPhone1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCustomerPhone1.Name = "lblCustomerPhone1";
            this.lblCustomerPhone1.Size = new System.Drawing.Size(50, 16);
            this.lblCustomerPhone1.TabIndex = 8;
            this.lblCustomerPhone1.Text = "Phone ";
            // 
            // txtCustomerCrdDays
            // 
            this.txtCustomerCrdDays.DecimalPlace = 2;
            this.hlpBase.SetHelpTopic(this.txtCustomerCrdDays, null);
            this.txtCustomerCrdDays.IsInteger = true;
            this.txtCustomerCrdDays.IsMandatory = false;
            this.txtCustomerCrdDays.IsNegative = false;
            this.txtCustomerCrdDays.IsNumeric = false;
            this.txtCustomerCrdDays.IsPercentage = false;
            this.txtCustomerCrdDays.Location = new System.Drawing.Point(669, 222);
            this.txtCustomerCrdDays.Margin = new System.Windows.Forms.Padding(4);
            this.txtCustomerCrdDays.MaxLength = 3;
            this.txtCustomerCrdDays.Name = "txtCustomerCrdDays";
            this.txtCustomerCrdDays.Size = new System.Drawing.Size(78, 22);
            this.txtCustomerCrdDays.TabIndex = 21;
            this.txtCustomerCrdDays.Text = "0";
            this.txtCustomerCrdDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCustomerPostingAc
            // 
            this.lblCustomerPostingAc.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblCustomerPostingAc, null);
            this.lblCustomerPostingAc.Location = new System.Drawing.Point(4, 251);
            this.lblCustomerPostingAc.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCustomerPostingAc.Name = "lblCustomerPostingAc";
            this.lblCustomerPostingAc.Size = new System.Drawing.Size(76, 16);
            this.lblCustomerPostingAc.TabIndex = 35;
            this.lblCustomerPostingAc.Text = "Posting A/c";
            // 
            // txtCustomerPhone2
            // 
            this.txtCustomerPhone2.DecimalPlace = 2;
            this.hlpBase.SetHelpTopic(this.txtCustomerPhone2, null);
            this.txtCustomerPhone2.IsInteger = false;
            this.txtCustomerPhone2.IsMandatory = false;
            this.txtCustomerPhone2.IsNegative = true;
            this.txtCustomerPhone2.IsNumeric = false;
            this.txtCustomerPhone2.IsPercentage = false;
            this.txtCustomerPhone2.Location = new System.Drawing.Point(288, 114);
            this.txtCustomerPhone2.Margin = new System.Windows.Forms.Padding(4);
            this.txtCustomerPhone2.MaxLength = 20;
            this.txtCustomerPhone2.Name = "txtCustomerPhone2";
            this.txtCustomerPhone2.Size = new System.Drawing.Size(108, 22);
            this.txtCustomerPhone2.TabIndex = 6;
            // 
            // lblCustomerCreditDays
            // 
            this.lblCustomerCreditDays.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblCustomerCreditDays, null);
            this.lblCustomerCreditDays.Location = new System.Drawing.Point(586, 226);
            this.lblCustomerCreditDays.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCustomerCreditDays.Name = "lblCustomerCreditDays";
            this.lblCustomerCreditDays.Size = new System.Drawing.Size(78, 16);
            this.lblCustomerCreditDays.TabIndex = 20;
            this.lblCustomerCreditDays.Text = "Credit Days";
            // 
            // txtCustomerFax
            // 
            this.txtCustomerFax.DecimalPlace = 2;
            this.hlpBase.SetHelpTopic(this.txtCustomerFax, null);
            this.txtCustomerFax.IsInteger = false;
            this.txtCustomerFax.IsMandatory = false;
            this.txtCustomerFax.IsNegative = true;
            this.txtCustomerFax.IsNumeric = false;
            this.txtCustomerFax.IsPercentage = false;
            this.txtCustomerFax.Location = new System.Drawing.Point(288, 88);
            this.txtCustomerFax.Margin = new System.Windows.Forms.Padding(4);
            this.txtCustomerFax.MaxLength = 20;
            this.txtCustomerFax.Name = "txtCustomerFax";
            this.txtCustomerFax.Size = new System.Drawing.Size(108, 22);
            this.txtCustomerFax.TabIndex = 4;
            // 
            // txtCustomerPincode
            // 
            this.txtCustomerPincode.DecimalPlace = 2;
            this.hlpBase.SetHelpTopic(this.txtCustomerPincode, null);
            this.txtCustomerPincode.IsInteger = false;
            this.txtCustomerPincode.IsMandatory = false;
            this.txtCustomerPincode.IsNegative = false;
            this.txtCustomerPincode.IsNumeric = false;
            this.txtCustomerPincode.IsPercentage = false;
            this.txtCustomerPincode.Location = new System.Drawing.Point(119, 86);
            this.txtCustomerPincode.Margin = new System.Windows.Forms.Padding(4);
            this.txtCustomerPincode.MaxLength = 20;
            this.txtCustomerPincode.Name = "txtCustomerPincode";
            this.txtCustomerPincode.Size = new System.Drawing.Size(97, 22);
            this.txtCustomerPincode.TabIndex = 3;
            this.txtCustomerPincode.Text = "0";
            this.txtCustomerPincode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCustomerCreditLimit
            // 
            this.lblCustomerCreditLimit.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblCustomerCreditLimit, null);
            this.lblCustomerCreditLimit.Location = new System.Drawing.Point(404, 224);
            this.lblCustomerCreditLimit.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCustomerCreditLimit.Name = "lblCustomerCreditLimit";
            this.lblCustomerCreditLimit.Size = new System.Drawing.Size(73, 16);
            this.lblCustomerCreditLimit.TabIndex = 26;
            this.lblCustomerCreditLimit.Text = "Credit Limit";
            // 
            // txtCustomerEmail
            // 
            this.txtCustomerEmail.DecimalPlace = 2;
            this.hlpBase.SetHelpTopic(this.txtCustomerEmail, null);
            this.txtCustomerEmail.IsInteger = false;
            this.txtCustomerEmail.IsMandatory = false;
            this.txtCustomerEmail.IsNegative = true;
            this.txtCustomerEmail.IsNumeric = false;
            this.txtCustomerEmail.IsPercentage = false;
            this.txtCustomerEmail.Location = new System.Drawing.Point(119, 141);
            this.txtCustomerEmail.Margin = new System.Windows.Forms.Padding(4);
            this.txtCustomerEmail.MaxLength = 50;
            this.txtCustomerEmail.Name = "txtCustomerEmail";
            this.txtCustomerEmail.Size = new System.Drawing.Size(277, 22);
            this.txtCustomerEmail.TabIndex = 7;
            // 
            // txtCustomerCreditLimit
            // 
            this.txtCustomerCreditLimit.DecimalPlace = 2;
            this.hlpBase.SetHelpTopic(this.txtCustomerCreditLimit, null);
            this.txtCustomerCreditLimit.IsInteger = false;
            this.txtCustomerCreditLimit.IsMandatory = false;
            this.txtCustomerCreditLimit.IsNegative = true;
            this.txtCustomerCreditLimit.IsNumeric = true;
            this.txtCustomerCreditLimit.IsPercentage = false;
            this.txtCustomerCreditLimit.Location = new System.Drawing.Point(504, 222);
            this.txtCustomerCreditLimit.Margin = new System.Windows.Forms.Padding(4);
            this.txtCustomerCreditLimit.Name = "txtCustomerCreditLimit";
            this.txtCustomerCreditLimit.Size = new System.Drawing.Size(78, 22);
            this.txtCustomerCreditLimit.TabIndex = 20;
            this.txtCustomerCreditLimit.Text = "0.00";
            this.txtCustomerCreditLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCustomerFax
            // 
            this.lblCustomerFax.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblCustomerFax, null);
            this.lblCustomerFax.Location = new System.Drawing.Point(224, 92);
            this.lblCustomerFax.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCustomerFax.Name = "lblCustomerFax";
            this.lblCustomerFax.Size = new System.Drawing.Size(30, 16);
            this.lblCustomerFax.TabIndex = 12;
            this.lblCustomerFax.Text = "Fax";
            // 
            // lblCustomerPincode
            // 
            this.lblCustomerPincode.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblCustomerPincode, null);
            this.lblCustomerPincode.Location = new System.Drawing.Point(4, 91);
            this.lblCustomerPincode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCustomerPincode.Name = "lblCustomerPincode";
            this.lblCustomerPincode.Size = new System.Drawing.Size(58, 16);
            this.lblCustomerPincode.TabIndex = 6;
            this.lblCustomerPincode.Text = "Pincode";
            // 
            // lblCustomerMobile
            // 
            this.lblCustomerMobile.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblCustomerMobile, null);
            this.lblCustomerMobile.Location = new System.Drawing.Point(224, 117);
            this.lblCustomerMobile.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCustomerMobile.Name = "lblCustomerMobile";
            this.lblCustomerMobile.Size = new System.Drawing.Size(49, 16);
            this.lblCustomerMobile.TabIndex = 10;
            this.lblCustomerMobile.Text = "Mobile";
            // 
            // lblCustomerStation
            // 
            this.lblCustomerStation.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblCustomerStation, null);
            this.lblCustomerStation.Location = new System.Drawing.Point(4, 64);
            this.lblCustomerStation.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCustomerStation.Name = "lblCustomerStation";
            this.lblCustomerStation.Size = new System.Drawing.Size(49, 16);
            this.lblCustomerStation.TabIndex = 2;
            this.lblCustomerStation.Text = "Station";
            // 
            // lblCustomerEmail
            // 
            this.lblCustomerEmail.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblCustomerEmail, null);
            this.lblCustomerEmail.Location = new System.Drawing.Point(4, 144);
            this.lblCustomerEmail.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCustomerEmail.Name = "lblCustomerEmail";
            this.lblCustomerEmail.Size = new System.Drawing.Size(42, 16);
            this.lblCustomerEmail.TabIndex = 14;
            this.lblCustomerEmail.Text = "Email";
            // 
            // lblCustomerAdd1
            // 
            this.lblCustomerAdd1.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblCustomerAdd1, null);
            this.lblCustomerAdd1.Location = new System.Drawing.Point(4, 7);
            this.lblCustomerAdd1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCustomerAdd1.Name = "lblCustomerAdd1";
            this.lblCustomerAdd1.Size = new System.Drawing.Size(59, 16);
            this.lblCustomerAdd1.TabIndex = 0;
            this.lblCustomerAdd1.Text = "Address";
            // 
            // txtCustomerPayDays
            // 
            this.txtCustomerPayDays.DecimalPlace = 2;
            this.hlpBase.SetHelpTopic(this.txtCustomerPayDays, null);
            this.txtCustomerPayDays.IsInteger = true;
            this.txtCustomerPayDays.IsMandatory = false;
            this.txtCustomerPayDays.IsNegative = false;
            this.txtCustomerPayDays.IsNumeric = false;
            this.txtCustomerPayDays.IsPercentage = false;
            this.txtCustomerPayDays.Location = new System.Drawing.Point(504, 300);
            this.txtCustomerPayDays.Margin = new System.Windows.Forms.Padding(4);
            this.txtCustomerPayDays.MaxLength = 3;
            this.txtCustomerPayDays.Name = "txtCustomerPayDays";
            this.txtCustomerPayDays.Size = new System.Drawing.Size(80, 22);
            this.txtCustomerPayDays.TabIndex = 38;
            this.txtCustomerPayDays.Text = "0";
            this.txtCustomerPayDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCustomerPayDays.Visible = false;
            // 
            // lblCustomerPayDays
            // 
            this.lblCustomerPayDays.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblCustomerPayDays, null);
            this.lblCustomerPayDays.Location = new System.Drawing.Point(404, 303);
            this.lblCustomerPayDays.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCustomerPayDays.Name = "lblCustomerPayDays";
            this.lblCustomerPayDays.Size = new System.Drawing.Size(96, 16);
            this.lblCustomerPayDays.TabIndex = 37;
            this.lblCustomerPayDays.Text = "Payment Days";
            this.lblCustomerPayDays.Visible = false;
            // 
            // txtCustomerSupDays
            // 
            this.txtCustomerSupDays.DecimalPlace = 2;
            this.hlpBase.SetHelpTopic(this.txtCustomerSupDays, null);
            this.txtCustomerSupDays.IsInteger = true;
            this.txtCustomerSupDays.IsMandatory = false;
            this.txtCustomerSupDays.IsNegative = false;
            this.txtCustomerSupDays.IsNumeric = false;
            this.txtCustomerSupDays.IsPercentage = false;
            this.txtCustomerSupDays.Location = new System.Drawing.Point(504, 326);
            this.txtCustomerSupDays.Margin = new System.Windows.Forms.Padding(4);
            this.txtCustomerSupDays.MaxLength = 3;
            this.txtCustomerSupDays.Name = "txtCustomerSupDays";
            this.txtCustomerSupDays.Size = new System.Drawing.Size(80, 22);
            this.txtCustomerSupDays.TabIndex = 40;
            this.txtCustomerSupDays.Text = "0";
            this.txtCustomerSupDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCustomerSupDays.Visible = false;
            // 
            // lblCustomerSupDays
            // 
            this.lblCustomerSupDays.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblCustomerSupDays, null);
            this.lblCustomerSupDays.Location = new System.Drawing.Point(404, 329);
            this.lblCustomerSupDays.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCustomerSupDays.Name = "lblCustomerSupDays";
            this.lblCustomerSupDays.Size = new System.Drawing.Size(85, 16);
            this.lblCustomerSupDays.TabIndex = 39;
            this.lblCustomerSupDays.Text = "Supply Days";
            this.lblCustomerSupDays.Visible = false;
            // 
            // chkCustomerStatus
            // 
            this.chkCustomerStatus.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.hlpBase.SetHelpTopic(this.chkCustomerStatus, null);
            this.chkCustomerStatus.Location = new System.Drawing.Point(702, 164);
            this.chkCustomerStatus.Margin = new System.Windows.Forms.Padding(4);
            this.chkCustomerStatus.Name = "chkCustomerStatus";
            this.chkCustomerStatus.Size = new System.Drawing.Size(106, 18);
            this.chkCustomerStatus.TabIndex = 3;
            this.chkCustomerStatus.Text = "Is Defaulter";
            this.chkCustomerStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkCustomerStatus.UseVisualStyleBackColor = true;
            this.chkCustomerStatus.CheckedChanged += new System.EventHandler(this.chkCustomerStatus_CheckedChanged);
            // 
            // dtpDiscDate
            // 
            this.dtpDiscDate.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.dtpDiscDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dtpDiscDate.Calendar.Font = new System.Drawing.Font("Tahoma", 8F);
            this.dtpDiscDate.Calendar.MaxDate = new System.DateTime(2079, 6, 6, 0, 0, 0, 0);
            this.dtpDiscDate.Calendar.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpDiscDate.Calendar.VisualStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            this.dtpDiscDate.Calendar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            this.dtpDiscDate.CustomFormat = "dd/MM/yyyy";
            this.dtpDiscDate.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpDiscDate.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
                        | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
                        | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)
                        | C1.Win.C1Input.FormatInfoInheritFlags.CalendarType)));
            this.dtpDiscDate.EmptyAsNull = true;
            this.dtpDiscDate.Enabled = false;
            this.dtpDiscDate.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.hlpBase.SetHelpTopic(this.dtpDiscDate, null);
            this.dtpDiscDate.Location = new System.Drawing.Point(809, 163);
            this.dtpDiscDate.Margin = new System.Windows.Forms.Padding(4);
            this.dtpDiscDate.Name = "dtpDiscDate";
            this.dtpDiscDate.Size = new System.Drawing.Size(97, 20);
            this.dtpDiscDate.TabIndex = 4;
            this.dtpDiscDate.Tag = null;
            this.dtpDiscDate.Value = new System.DateTime(2009, 11, 1, 15, 53, 38, 908);
            this.dtpDiscDate.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // txtCustomerAlias
            // 
            this.txtCustomerAlias.DecimalPlace = 2;
            this.hlpBase.SetHelpTopic(this.txtCustomerAlias, null);
            this.txtCustomerAlias.IsInteger = false;
            this.txtCustomerAlias.IsMandatory = false;
            this.txtCustomerAlias.IsNegative = true;
            this.txtCustomerAlias.IsNumeric = false;
            this.txtCustomerAlias.IsPercentage = false;
            this.txtCustomerAlias.Location = new System.Drawing.Point(452, 163);
            this.txtCustomerAlias.Margin = new System.Windows.Forms.Padding(4);
            this.txtCustomerAlias.MaxLength = 25;
            this.txtCustomerAlias.Name = "txtCustomerAlias";
            this.txtCustomerAlias.Size = new System.Drawing.Size(130, 22);
            this.txtCustomerAlias.TabIndex = 1;
            this.txtCustomerAlias.TextChanged += new System.EventHandler(this.txtCustomerAlias_TextChanged);
            // 
            // lblAlias
            // 
            this.lblAlias.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblAlias, null);
            this.lblAlias.Location = new System.Drawing.Point(411, 166);
            this.lblAlias.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAlias.Name = "lblAlias";
            this.lblAlias.Size = new System.Drawing.Size(38, 16);
            this.lblAlias.TabIndex = 3;
            this.lblAlias.Text = "Alias";
            // 
            // lbNameValid
            // 
            this.lbNameValid.AutoSize = true;
            this.lbNameValid.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)), true);
            this.lbNameValid.ForeColor = System.Drawing.Color.Red;
            this.hlpBase.SetHelpTopic(this.lbNameValid, null);
            this.lbNameValid.Location = new System.Drawing.Point(5, 163);
            this.lbNameValid.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbNameValid.Name = "lbNameValid";
            this.lbNameValid.Size = new System.Drawing.Size(14, 17);
            this.lbNameValid.TabIndex = 0;
            this.lbNameValid.Text = "*";
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.DecimalPlace = 2;
            this.hlpBase.SetHelpTopic(this.txtCustomerName, null);
            this.txtCustomerName.IsInteger = false;
            this.txtCustomerName.IsMandatory = false;
            this.txtCustomerName.IsNegative = true;
            this.txtCustomerName.IsNumeric = false;
            this.txtCustomerName.IsPercentage = false;
            this.txtCustomerName.Location = new System.Drawing.Point(65, 163);
            this.txtCustomerName.Margin = new System.Windows.Forms.Padding(4);
            this.txtCustomerName.MaxLength = 50;
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.Size = new System.Drawing.Size(343, 22);
            this.txtCustomerName.TabIndex = 0;
            // 
            // lblCustomerName
            // 
            this.lblCustomerName.AutoSize = true;
            this.lblCustomerName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.hlpBase.SetHelpTopic(this.lblCustomerName, null);
            this.lblCustomerName.Location = new System.Drawing.Point(15, 166);
            this.lblCustomerName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCustomerName.Name = "lblCustomerName";
            this.lblCustomerName.Size = new System.Drawing.Size(45, 16);
            this.lblCustomerName.TabIndex = 1;
            this.lblCustomerName.Text = "Name";
            // 
            // btnAutoGenerate
            // 
            this.hlpBase.SetHelpTopic(this.btnAutoGenerate, null);
            this.btnAutoGenerate.Location = new System.Drawing.Point(585, 162);
            this.btnAutoGenerate.Margin = new System.Windows.Forms.Padding(4);
            this.btnAutoGenerate.Name = "btnAutoGenerate";
            this.btnAutoGenerate.Size = new System.Drawing.Size(115, 22);
            this.btnAutoGenerate.TabIndex = 2;
            this.btnAutoGenerate.Text = "Auto Generate";
            this.btnAutoGenerate.UseVisualStyleBackColor = true;
            this.btnAutoGenerate.Click += new System.EventHandler(this.btnAutoGenerate_Click);
            // 
            // btnPrintCard
            // 
            this.hlpBase.SetHelpTopic(this.btnPrintCard, null);
            this.btnPrintCard.Location = new System.Drawing.Point(909, 161);
            this.btnPrintCard.Margin = new System.Windows.Forms.Padding(4);
            this.btnPrintCard.Name = "btnPrintCard";
            this.btnPrintCard.Size = new System.Drawing.Size(84, 23);
            this.btnPrintCard.TabIndex = 5;
            this.btnPrintCard.Text = "Print Card";
            this.btnPrintCard.UseVisualStyleBackColor = true;
            this.btnPrintCard.Click += new System.EventHandler(this.btnPrintCard_Click);
            // 
            // frmCustomerMaster
            // 
            this.slBase.SetAutoResize(this, false);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1000, 573);
            this.Controls.Add(this.tabCustomer);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.hlpBase.SetHelpTopic(this, null);
            this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.Name = "frmCustomerMaster";
            this.Tag = "205";
            this.Text = "";
            this.Controls.SetChildIndex(this.gbBase, 0);
            this.Controls.SetChildIndex(this.rbnBase, 0);
            this.Controls.SetChildIndex(this.tabCustomer, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bsBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            this.gbBase.ResumeLayout(false);
            this.gbBase.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).EndInit();
            this.tabCustomer.ResumeLayout(false);
            this.tcpOfficial.ResumeLayout(false);
            this.tcpOfficial.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboReferBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPriceDiscRef)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLocalities)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBank)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCarrier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddLoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPaymentMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpCustWeddingDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpCustDOB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCustomerPostingAc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDiscDate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

}
