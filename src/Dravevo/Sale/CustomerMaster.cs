/*
 * Runs a customer master screen on top of a base grid form. The Tag constructor calls
 * CreateControls, which creates the customer service object, points the base form's list and edit
 * datasets at it and adds the two referrer drop-downs. SetFormLoad then ties every lookup
 * drop-down and the shared date picker to its grid column, loads their lists and caps column
 * widths. During editing, the grid handlers turn each lookup pick into key IDs on the current
 * typed row and block some edits: DiscDate on rows that are not defaulters, the account once
 * posted, and the same referrer in both referrer columns. Autocomplete, print, preview and export
 * all fetch rows through the service's wsGetData.
 */
using System;
using System.Text;
using System.Data;
using System.ComponentModel;
using SystemClass;
using VelveMex;
using GeneralClass;
using ZenroLor;
using VelveMex.DataSets;
using System.Windows.Forms;
using wsTrekkerWinServices;

namespace Dravevo.Sale
{
    public partial class CustomerMaster : Dravevo.Base.frmBaseFormView
    {
        /// <summary>
        /// Builds only the designer controls. The service, both datasets and the two referrer
        /// drop-downs are created by CreateControls.
        /// </summary>
        public CustomerMaster()
        {
            InitializeComponent();
        }

        /// <summary>
        /// this() builds the designer controls first, so CreateControls can attach to dgName and
        /// gbBase.
        /// </summary>
        public CustomerMaster(object Tag) : this()
        {
            this.Tag = Tag;
            CreateControls();
            FormInfo = "Dravevo.Sale.frmCustomerMaster";
        }

        wsGeneralService objWsGeneral = new wsGeneralService();

        #region Data Objects...
        /// <summary>
        /// These point at the service's datasets from CreateControls. ButtonClick reads the list's
        /// Transaction table to find where the current grid row sits in it.
        /// </summary>
        dsCustVend dsCustomerList, dsCustomer;

        /// <summary>
        /// Unlike the designer drop-downs declared at the end of the class, both referrer fields
        /// are created and added to gbBase in CreateControls.
        /// </summary>
        Custom_Controls.ddReferBy ddReferBy;
        Custom_Controls.ddReferBy ddPriceDiscRef;
        #endregion

        #region CreateControls

        /// <summary>
        /// The list and edit datasets come from the customer service, and the base form works
        /// through dsBaseList and dsBase. The two referrer drop-downs are separate instances so
        /// each keeps its own selection and PKID. BeforeColumnUpdate is wired here, while the other
        /// grid events are wired in InitializeComponent.
        /// </summary>
        public override void CreateControls()
        {
            // Every later wsGetData and wsGetNewAlias call in this class goes through this one
            // instance, and so does the reading of the dataset properties.
            objwsBase = new wsCustomerService();

            // The chained assignment makes dsBaseList and dsCustomerList the same object, so rows
            // the base form loads are the rows the handlers here cast and edit.
            dsBaseList = dsCustomerList = ((wsCustomerService)objwsBase).dsPartyList;
            dsBase = dsCustomer = ((wsCustomerService)objwsBase).dsParty;
            UniqueColumn = ((wsCustomerService)objwsBase).UniqueColumn;

            dgName.AutoCompleteFilter += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerAutoCompleteFilter(dgName_AutoCompleteFilter);
            dgName.IsAutoComplete = true;
            dgName.IsFilter = false;

            // for  referBy & PriceDiscRef Spearte each other...// 
            ddReferBy = new Dravevo.Custom_Controls.ddReferBy();
            ddPriceDiscRef= new Dravevo.Custom_Controls.ddReferBy();
            gbBase.Controls.Add(ddPriceDiscRef);
            gbBase.Controls.Add(ddReferBy);
            dgName.BeforeColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnBeforeColUpdate(dgName_BeforeColumnUpdate);

        }

        #endregion
        #region FormFunction

        public override void SetFormLoad()
        {
            base.SetFormLoad();

            SetDropDown();
            SetProperties();
        }

        private void SetDropDown()
        {
            BindDropDown();
            BindDateTimePicker();
            FillAccountDropDown();
            FillStationDropDown();
            FillLocalityDropDown();
            FillBankDropDown();
            FillCarrierDropDown();
            FillPaymentDropDown();

            // Both referrer drop-downs load the same "C" list. This shared list is why
            // BeforeColumnUpdate rejects picking the same person in both.
            ddReferBy.ReferByFor = "C";
            ddPriceDiscRef.ReferByFor = "C";

            // Each referrer control loads its own list. Their Row positions, which
            // AfterColumnUpdate reads, therefore move independently.
            ddReferBy.SetDropDown();
            ddPriceDiscRef.SetDropDown();
        }

        /// <summary>
        /// DataWidth caps how much can be typed into each cell. SeriesPrefix takes a single
        /// character.
        /// </summary>
        private void SetProperties()
        {
            dgName.Columns["Pincode"].DataWidth = 6;
            dgName.Columns["Phone1"].DataWidth = 20;
            dgName.Columns["Phone2"].DataWidth = 20;
            dgName.Columns["SeriesPrefix"].DataWidth = 1;
            // A width of 3 lets at most three characters be typed, so the largest credit period
            // that can be entered is 999 days.
            dgName.Columns["CreditDays"].DataWidth = 3;
            dgName.Columns["Fax"].DataWidth = 20;
        }

        private void BindDropDown()
        {
            // The column names given here are the DataField values that AfterColumnUpdate and
            // BeforeColumnUpdate test. A column renamed here must be renamed in those handlers
            // too.
            dgName.SetDropDown(ddLocality, "Locality");
            dgName.SetDropDown(ddStation, "Station");
            dgName.SetDropDown(ddAccount, "Account");
            dgName.SetDropDown(ddBank, "Bank");
            dgName.SetDropDown(ddCarrier, "Carrier");
            // The drop-down is bound to PaymentModeDesc, the display column. AfterColumnUpdate
            // writes the one-letter code into PaymentMode separately.
            dgName.SetDropDown(ddPaymentMode, "PaymentModeDesc");
            // The referrer columns are bound only if the grid layout contains them.
            if (dgName.ContainsColumn("ReferBy"))
                dgName.SetDropDown(ddReferBy, "ReferBy");
            if (dgName.ContainsColumn("ReferByPD"))
                dgName.SetDropDown(ddPriceDiscRef, "ReferByPD");

        }

        /// <summary>
        /// All three date columns share one picker. Their display uses the global date format.
        /// </summary>
        private void BindDateTimePicker()
        {
            // With one shared editor, the picker serves whichever date column is being edited. Its
            // own dd/MM/yyyy format governs typing, while NumberFormat below governs how the
            // stored date is shown in the cell.
            dgName.Columns["DOB"].Editor = dtpDate;
            dgName.Columns["DOW"].Editor = dtpDate;
            dgName.Columns["DiscDate"].Editor = dtpDate;

            dgName.Columns["DOB"].NumberFormat = General.gblstrDateFormat;
            dgName.Columns["DOW"].NumberFormat = General.gblstrDateFormat;
            dgName.Columns["DiscDate"].NumberFormat = General.gblstrDateFormat;
        }

        private void FillAccountDropDown()
        {
            ddAccount.SetDropDown();
            ddAccount.ColumnCaptionHeight = -1;
        }

        private void FillStationDropDown()
        {
            ddStation.SetDropDown();
        }

        private void FillLocalityDropDown()
        {
            ddLocality.SetDropDown();
        }

        private void FillBankDropDown()
        {
            ddBank.SetDropDown();
        }

        private void FillCarrierDropDown()
        {
            ddCarrier.SetDropDown();
        }

        /// <summary>
        /// The drop-down shows Payment and stores PaymentType: blank maps to "B", Cash to "C",
        /// Credit to "R". The code column is hidden, and ValueTranslate shows the text in the grid.
        /// </summary>
        private void FillPaymentDropDown()
        {
            // The payment list is built in memory instead of fetched. With LimitToList set on
            // ddPaymentMode, these three rows hold the only codes AfterColumnUpdate can write into
            // PaymentMode.
            BrironexDataSet objDS = new BrironexDataSet();
            BrironexDataTable dtTable = new BrironexDataTable();

            dtTable.TableName = "PaymentMode";
            dtTable.Columns.Add("Payment");
            dtTable.Columns.Add("PaymentType");

            DataRow drRow = dtTable.NewRow();

            drRow = dtTable.NewRow();
            // The display text is a single space, not an empty string. Picking it still stores B.
            drRow["Payment"] = " ";
            drRow["PaymentType"] = "B";
            dtTable.Rows.Add(drRow);

            drRow = dtTable.NewRow();
            drRow["Payment"] = "Cash";
            drRow["PaymentType"] = "C";
            dtTable.Rows.Add(drRow);

            drRow = dtTable.NewRow();
            drRow["Payment"] = "Credit";
            drRow["PaymentType"] = "R";
            dtTable.Rows.Add(drRow);

            objDS.Tables.Add(dtTable);

            // Tables[0] is dtTable, the only table added to objDS.
            ddPaymentMode.DataSource = objDS.Tables[0];
            ddPaymentMode.ColumnCaptionHeight = -1;
            ddPaymentMode.DisplayColumns["PaymentType"].Visible = false;
            ddPaymentMode.DisplayMember = "Payment";
            ddPaymentMode.ValueMember = "PaymentType";
            ddPaymentMode.ValueTranslate = true;
            ddPaymentMode.ExtendRightColumn = true;

        }

        #endregion

        #region Events...

        /// <summary>
        /// Copies each lookup choice into the row's key columns, since the grid shows only display
        /// text. An emptied cell stores 0, not null. The selected drop-down row is read by its Row
        /// position, so this must run while that selection still matches the pick.
        /// </summary>
        private void dgName_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            // Casting to the typed drCustVend row makes the assignments below write straight into
            // the bound dataset row.
            drCustVend drCust = (drCustVend)((DataRowView)dgName[dgName.Row]).Row;

            if (e.Column.DataColumn.DataField == "Station")
            {
                // Worked case: picking the third station leaves ddStation.Row at 2, so
                // Tables[0].Rows[2]["PKID"] becomes FKStationID. Clearing the cell gives an empty
                // string, and FKStationID becomes 0.
                if (SwilConvert.ToString(dgName.Columns["Station"].Value) != "")
                    drCust.FKStationID = SwilConvert.ToInt64(((DataSet)ddStation.DataSource).Tables[0].Rows[ddStation.Row]["PKID"]);
                else
                    drCust.FKStationID = 0;
            }
            else if (e.Column.DataColumn.DataField == "Locality")
            {
                if (SwilConvert.ToString(dgName.Columns["Locality"].Value) != "")
                    drCust.FKLocalityID = SwilConvert.ToInt64(((DataSet)ddLocality.DataSource).Tables[0].Rows[ddLocality.Row]["PKID"]);
                else
                    drCust.FKLocalityID = 0;
            }
            else if (e.Column.DataColumn.DataField == "Bank")
            {
                if (SwilConvert.ToString(dgName.Columns["Bank"].Value) != "")
                    drCust.FKBankID = SwilConvert.ToInt64(((DataSet)ddBank.DataSource).Tables[0].Rows[ddBank.Row]["PKID"]);
                else
                    drCust.FKBankID = 0;
            }
            else if (e.Column.DataColumn.DataField == "Carrier")
            {
                if (SwilConvert.ToString(dgName.Columns["Carrier"].Value) != "")
                    drCust.FKCarrierID = SwilConvert.ToInt64(((DataSet)ddCarrier.DataSource).Tables[0].Rows[ddCarrier.Row]["PKID"]);
                else
                    drCust.FKCarrierID = 0;
            }
            else if (e.Column.DataColumn.DataField == "PaymentModeDesc")
            {
                // This branch has no blank test, because the blank payment row carries B. Even the
                // space choice writes its PaymentType code.
                drCust.PaymentMode = SwilConvert.ToChar(((DataTable)ddPaymentMode.DataSource).Rows[ddPaymentMode.Row]["PaymentType"]);
            }

            // for ReferBy ... and Refer By PriceDisc...//
            else if (e.Column.DataColumn.DataField == "ReferBy")
            {
                // This branch runs only if BeforeColumnUpdate did not cancel. A non-empty pick
                // stored here therefore differs from FKReferByIDPD at the moment it is made.
                if (SwilConvert.ToString(dgName.Columns["ReferBy"].Value) != "")
                    drCust.FKReferByID = SwilConvert.ToInt64(((DataSet)ddReferBy.DataSource).Tables[0].Rows[ddReferBy.Row]["PKID"]);

                else
                    drCust.FKReferByID = 0;
            }
            else if (e.Column.DataColumn.DataField == "ReferByPD")
            {
                if (SwilConvert.ToString(dgName.Columns["ReferByPD"].Value) != "")
                    drCust.FKReferByIDPD = SwilConvert.ToInt64(((DataSet)ddPriceDiscRef.DataSource).Tables[0].Rows[ddPriceDiscRef.Row]["PKID"]);

                else
                    drCust.FKReferByIDPD = 0;
            }


            // Account sets both the posting ID and the stored account name from the same drop-down
            // row.
            if (e.Column.DataColumn.DataField == "Account")
            {
                // The account list's key is read from PKAccountID, not PKID. This branch is
                // reached only while FKPostingID is 0 or less, because BeforeColumnEdit blocks the
                // column after that, so the first account chosen stays fixed.
                drCust.FKPostingID = SwilConvert.ToInt64(((DataSet)ddAccount.DataSource).Tables[0].Rows[ddAccount.Row]["PKAccountID"]);
                drCust.Account = SwilConvert.ToString(((DataSet)ddAccount.DataSource).Tables[0].Rows[ddAccount.Row]["Account"]);
            }
            else if (e.Column.DataColumn.DataField == "IsDefaulter")
            {
                // Marking a defaulter stamps Status T and today's date. Unmarking sets F and
                // stores DBNull in DiscDate, which BeforeColumnEdit then also makes uneditable
                // again.
                if (drCust.IsDefaulter == true)
                {
                    drCust.Status = "T";
                    drCust.DiscDate = DateTime.Today;
                }
                else
                {
                    drCust.Status = "F";
                    drCust.DiscDate = DBNull.Value;
                }
            }

        }

        /// <summary>
        /// An alias is fetched only when the row's Alias is blank, so an existing alias is never
        /// replaced. If the service returns null the row is left unchanged. UpdateData pushes the
        /// new value into the bound row at once.
        /// </summary>
        private void dgName_ButtonClick(object sender, C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            // Acts only while dgName.Row is below the row count of the list table. With 5 rows,
            // only positions 0 to 4 qualify.
            if (dsCustomerList.Transaction.Rows.Count > dgName.Row)
            {
                drCustVend drCust = (drCustVend)((DataRowView)dgName[dgName.Row]).Row;

                // RowIndex is the row's position in the list table. It can differ from the grid
                // position dgName.Row when the view is sorted.
                int RowIndex = dsCustomerList.Transaction.Rows.IndexOf(((DataRowView)dgName[dgName.Row]).Row);
                if (e.Column.DataColumn.DataField == "AliasButton")
                {
                    if (dgName.RowCount - 1 >= RowIndex && drCust.Alias == "")
                    {
                        // While Alias stays blank, for example after a null return, a later click
                        // asks the service again.
                        string stAlias = objwsBase.wsGetNewAlias();
                        if (stAlias != null)
                        {
                            drCust.Alias = stAlias;
                            dgName.UpdateData();
                        }

                    }
                }
            }

        }


        /// <summary>
        /// DiscDate can be edited only on defaulter rows. The account is locked once a posting ID
        /// above 0 is set.
        /// </summary>
        private void dgName_BeforeColumnEdit(object sender, C1.Win.C1TrueDBGrid.BeforeColEditEventArgs e)
        {
            drCustVend drCust = (drCustVend)((DataRowView)dgName[dgName.Row]).Row;

            // This test reads the committed IsDefaulter value, so a row that was just unmarked,
            // whose DiscDate AfterColumnUpdate has already cleared, is also locked.
            if (e.Column.DataColumn.DataField == "DiscDate" && drCust.IsDefaulter == false)
                e.Cancel = true;
            if (e.Column.DataColumn.DataField == "Account" && drCust.FKPostingID > 0)
                e.Cancel = true;

        }

        /// <summary>
        /// Each autocomplete keystroke refetches the list from the service, because local filtering
        /// is turned off.
        /// </summary>
        void dgName_AutoCompleteFilter(object sender, EventArgs e, string FilterText, int RecordCount)
        {
            objwsBase.wsGetData(FilterText, RecordCount);
        }

        /// <summary>
        /// The two referrer lookups share one list, so a customer cannot have the same person as
        /// both ReferBy and ReferByPD. Each branch compares the PKID just picked in one drop-down
        /// with the ID already stored for the other; on a match it shows "DiffRef" and cancels, so
        /// the cell keeps its old value and AfterColumnUpdate never runs. A cleared cell skips the
        /// check.
        /// </summary>
        private void dgName_BeforeColumnUpdate(object sender, C1.Win.C1TrueDBGrid.BeforeColUpdateEventArgs e)
        {
            drCustVend drCust = (drCustVend)((DataRowView)dgName[dgName.Row]).Row;

            if (e.Column.DataColumn.DataField == "ReferBy" && SwilConvert.ToString(dgName.Columns["ReferBy"].Value) != "")
            {
                // Columns["PKID"].Value is the drop-down's selected row at the moment of the pick.
                // Example: with FKReferByIDPD at 12, a ReferBy pick with PKID 12 is cancelled,
                // while PKID 15 passes and AfterColumnUpdate stores 15.
                Int64 refByIDPD = SwilConvert.ToInt64(ddReferBy.Columns["PKID"].Value);
                if (drCust.FKReferByIDPD == refByIDPD)
                {
                    GlobalError.Show("DiffRef");
                    e.Cancel = true;
                    // Leaving here after the cancel means nothing further runs for this update.
                    // The ReferByPD branch is an else and would be skipped anyway.
                    return;
                }
            }
            else if (e.Column.DataColumn.DataField == "ReferByPD" && SwilConvert.ToString(dgName.Columns["ReferByPD"].Value) != "")
            {
                Int64 refByPD = SwilConvert.ToInt64(ddPriceDiscRef.Columns["PKID"].Value);
                // A cleared ReferBy stores 0. With ReferBy empty, a ReferByPD pick is therefore
                // cancelled only if its own PKID is 0.
                if (drCust.FKReferByID == refByPD)
                {
                    GlobalError.Show("DiffRef");
                    e.Cancel = true;
                }
            }

        }

        /// <summary>
        /// The list is reloaded with an empty filter and a count of 0 before output. Otherwise the
        /// print would hold only the rows left by the last autocomplete filter. Preview and export
        /// do the same.
        /// </summary>
        public override void BasePrint()
        {
            objwsBase.wsGetData("", 0);
            base.BasePrint();
        }
        public override void BasePreview()
        {
            objwsBase.wsGetData("", 0);
            base.BasePreview();
        }
        public override void BaseOptions1Click()
        {
            objwsBase.wsGetData("", 0);
            // The export takes the grid itself, so it writes what dgName shows after the full
            // reload above.
            BaseExportToExcel(dgName);
        }

        #endregion //Events...

        #region Reset UI...

        #region Dispose
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is the designer container. Disposing it releases what was registered
            // there, and the base Dispose still runs whether or not it exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerMaster));
            C1.Win.C1TrueDBGrid.Style style1 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style2 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style3 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style4 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style5 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style6 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style7 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style8 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style9 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style10 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style11 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style12 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style13 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style14 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style15 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style16 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style17 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style18 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style19 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style20 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style21 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style22 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style23 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style24 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style25 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style26 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style27 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style28 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style29 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style30 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style31 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style32 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style33 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style34 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style35 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style36 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style37 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style38 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style39 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style40 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style41 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style42 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style43 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style44 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style45 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style46 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style47 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style48 = new C1.Win.C1TrueDBGrid.Style();
            this.ddStation = new Dravevo.Custom_Controls.ddStation();
            this.ddLocality = new Dravevo.Custom_Controls.ddLocality();
            this.ddAccount = new Dravevo.Custom_Controls.ddAccounts();
            this.ddPaymentMode = new ZenroLor.BrironexDropDown();
            this.ddBank = new Dravevo.Custom_Controls.ddBank();
            this.ddCarrier = new Dravevo.Custom_Controls.ddCarrier();
            this.dtpDate = new ZenroLor.BrironexDateTimePicker();
            ((System.ComponentModel.ISupportInitialize)(this.dgName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            this.gbBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddLocality)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddPaymentMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddBank)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddCarrier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDate)).BeginInit();
            this.SuspendLayout();
            // 
            // dgName
            // 
            this.dgName.AllowColSelect = false;
            // 
            // dgName.PreviewInfo
            // 
            this.dgName.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgName.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgName.PreviewInfo.ZoomFactor = 75;
            // 
            // dgName.PrintInfo
            // 
            this.dgName.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgName.PrintInfo.PageSettings")));
            this.dgName.Size = new System.Drawing.Size(1004, 473);
            this.dgName.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(this.dgName_AfterColumnUpdate);
            this.dgName.BeforeColumnEdit += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnBeforeColEdit(this.dgName_BeforeColumnEdit);
            this.dgName.ButtonClick += new C1.Win.C1TrueDBGrid.ColEventHandler(this.dgName_ButtonClick);
            this.dgName.PropBag = resources.GetString("dgName.PropBag");
            // 
            // gbBase
            // 
            this.gbBase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.gbBase.Controls.Add(this.dtpDate);
            this.gbBase.Controls.Add(this.ddCarrier);
            this.gbBase.Controls.Add(this.ddBank);
            this.gbBase.Controls.Add(this.ddPaymentMode);
            this.gbBase.Controls.Add(this.ddAccount);
            this.gbBase.Controls.Add(this.ddLocality);
            this.gbBase.Controls.Add(this.ddStation);
            this.gbBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbBase.Location = new System.Drawing.Point(0, 156);
            this.gbBase.Size = new System.Drawing.Size(1010, 494);
            this.gbBase.Controls.SetChildIndex(this.ddStation, 0);
            this.gbBase.Controls.SetChildIndex(this.ddLocality, 0);
            this.gbBase.Controls.SetChildIndex(this.ddAccount, 0);
            this.gbBase.Controls.SetChildIndex(this.ddPaymentMode, 0);
            this.gbBase.Controls.SetChildIndex(this.ddBank, 0);
            this.gbBase.Controls.SetChildIndex(this.ddCarrier, 0);
            this.gbBase.Controls.SetChildIndex(this.dtpDate, 0);
            this.gbBase.Controls.SetChildIndex(this.dgName, 0);
            // 
            // ddStation
            // 
            this.ddStation.AllowColMove = true;
            this.ddStation.AllowColSelect = true;
            this.ddStation.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.IndividualRows;
            this.ddStation.AlternatingRows = false;
            this.ddStation.CaptionHeight = 17;
            this.ddStation.CaptionStyle = style1;
            this.ddStation.ColumnCaptionHeight = 17;
            this.ddStation.ColumnFooterHeight = 17;
            this.ddStation.DataMember = "Station_Mas";
            this.ddStation.DisplayMember = "Station";
            this.ddStation.EvenRowStyle = style2;
            this.ddStation.FetchRowStyles = false;
            this.ddStation.FooterStyle = style3;
            this.ddStation.HeadingStyle = style4;
            this.ddStation.HighLightRowStyle = style5;
            this.ddStation.Images.Add(((System.Drawing.Image)(resources.GetObject("ddStation.Images"))));
            this.ddStation.Images.Add(((System.Drawing.Image)(resources.GetObject("ddStation.Images1"))));
            this.ddStation.Images.Add(((System.Drawing.Image)(resources.GetObject("ddStation.Images2"))));
            this.ddStation.Images.Add(((System.Drawing.Image)(resources.GetObject("ddStation.Images3"))));
            this.ddStation.Images.Add(((System.Drawing.Image)(resources.GetObject("ddStation.Images4"))));
            this.ddStation.LimitToList = true;
            this.ddStation.Location = new System.Drawing.Point(441, 173);
            this.ddStation.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddStation.Name = "ddStation";
            this.ddStation.OddRowStyle = style6;
            this.ddStation.RecordSelectorStyle = style7;
            this.ddStation.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddStation.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddStation.RowHeight = 15;
            this.ddStation.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddStation.ScrollTips = false;
            this.ddStation.Size = new System.Drawing.Size(155, 150);
            this.ddStation.Style = style8;
            this.ddStation.TabIndex = 1;
            this.ddStation.TabStop = false;
            this.ddStation.Tag = 107;
            this.ddStation.Text = "brironexDropDown1";
            this.ddStation.ValueMember = "Station";
            this.ddStation.ValueTranslate = true;
            this.ddStation.Visible = false;
            this.ddStation.PropBag = resources.GetString("ddStation.PropBag");
            // 
            // ddLocality
            // 
            this.ddLocality.AllowColMove = true;
            this.ddLocality.AllowColSelect = true;
            this.ddLocality.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.IndividualRows;
            this.ddLocality.AlternatingRows = false;
            this.ddLocality.CaptionHeight = 17;
            this.ddLocality.CaptionStyle = style9;
            this.ddLocality.ColumnCaptionHeight = 17;
            this.ddLocality.ColumnFooterHeight = 17;
            this.ddLocality.DataMember = "Locality_Mas";
            this.ddLocality.DisplayMember = "Locality";
            this.ddLocality.EvenRowStyle = style10;
            this.ddLocality.FetchRowStyles = false;
            this.ddLocality.FooterStyle = style11;
            this.ddLocality.HeadingStyle = style12;
            this.ddLocality.HighLightRowStyle = style13;
            this.ddLocality.Images.Add(((System.Drawing.Image)(resources.GetObject("ddLocality.Images"))));
            this.ddLocality.Images.Add(((System.Drawing.Image)(resources.GetObject("ddLocality.Images1"))));
            this.ddLocality.Images.Add(((System.Drawing.Image)(resources.GetObject("ddLocality.Images2"))));
            this.ddLocality.Images.Add(((System.Drawing.Image)(resources.GetObject("ddLocality.Images3"))));
            this.ddLocality.Images.Add(((System.Drawing.Image)(resources.GetObject("ddLocality.Images4"))));
            this.ddLocality.LimitToList = true;
            this.ddLocality.Location = new System.Drawing.Point(548, 173);
            this.ddLocality.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddLocality.Name = "ddLocality";
            this.ddLocality.OddRowStyle = style14;
            this.ddLocality.RecordSelectorStyle = style15;
            this.ddLocality.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddLocality.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddLocality.RowHeight = 15;
            this.ddLocality.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddLocality.ScrollTips = false;
            this.ddLocality.Size = new System.Drawing.Size(155, 150);
            this.ddLocality.Style = style16;
            this.ddLocality.TabIndex = 2;
            this.ddLocality.TabStop = false;
            this.ddLocality.Tag = 108;
            this.ddLocality.Text = "brironexDropDown1";
            this.ddLocality.ValueMember = "Locality";
            this.ddLocality.ValueTranslate = true;
            this.ddLocality.Visible = false;
            this.ddLocality.PropBag = resources.GetString("ddLocality.PropBag");
            // 
            // ddAccount
            // 
            this.ddAccount.AllowColMove = true;
            this.ddAccount.AllowColSelect = true;
            this.ddAccount.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.IndividualRows;
            this.ddAccount.AlternatingRows = false;
            this.ddAccount.CaptionHeight = 17;
            this.ddAccount.CaptionStyle = style17;
            this.ddAccount.ColumnCaptionHeight = 17;
            this.ddAccount.ColumnFooterHeight = 17;
            this.ddAccount.EvenRowStyle = style18;
            this.ddAccount.FetchRowStyles = false;
            this.ddAccount.FooterStyle = style19;
            this.ddAccount.HeadingStyle = style20;
            this.ddAccount.HighLightRowStyle = style21;
            this.ddAccount.Images.Add(((System.Drawing.Image)(resources.GetObject("ddAccount.Images"))));
            this.ddAccount.Images.Add(((System.Drawing.Image)(resources.GetObject("ddAccount.Images1"))));
            this.ddAccount.Images.Add(((System.Drawing.Image)(resources.GetObject("ddAccount.Images2"))));
            this.ddAccount.Images.Add(((System.Drawing.Image)(resources.GetObject("ddAccount.Images3"))));
            this.ddAccount.Images.Add(((System.Drawing.Image)(resources.GetObject("ddAccount.Images4"))));
            this.ddAccount.LimitToList = true;
            this.ddAccount.Location = new System.Drawing.Point(441, 173);
            this.ddAccount.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddAccount.Name = "ddAccount";
            this.ddAccount.OddRowStyle = style22;
            this.ddAccount.RecordSelectorStyle = style23;
            this.ddAccount.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddAccount.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddAccount.RowHeight = 15;
            this.ddAccount.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddAccount.ScrollTips = false;
            this.ddAccount.Size = new System.Drawing.Size(227, 150);
            this.ddAccount.Style = style24;
            this.ddAccount.TabIndex = 3;
            this.ddAccount.TabStop = false;
            this.ddAccount.Text = "brironexDropDown1";
            this.ddAccount.ValueTranslate = true;
            this.ddAccount.Visible = false;
            this.ddAccount.PropBag = resources.GetString("ddAccount.PropBag");
            // 
            // ddPaymentMode
            // 
            this.ddPaymentMode.AllowColMove = true;
            this.ddPaymentMode.AllowColSelect = true;
            this.ddPaymentMode.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.IndividualRows;
            this.ddPaymentMode.AlternatingRows = false;
            this.ddPaymentMode.CaptionHeight = 17;
            this.ddPaymentMode.CaptionStyle = style25;
            this.ddPaymentMode.ColumnCaptionHeight = 17;
            this.ddPaymentMode.ColumnFooterHeight = 17;
            this.ddPaymentMode.EvenRowStyle = style26;
            this.ddPaymentMode.FetchRowStyles = false;
            this.ddPaymentMode.FooterStyle = style27;
            this.ddPaymentMode.HeadingStyle = style28;
            this.ddPaymentMode.HighLightRowStyle = style29;
            this.ddPaymentMode.Images.Add(((System.Drawing.Image)(resources.GetObject("ddPaymentMode.Images"))));
            this.ddPaymentMode.Images.Add(((System.Drawing.Image)(resources.GetObject("ddPaymentMode.Images1"))));
            this.ddPaymentMode.Images.Add(((System.Drawing.Image)(resources.GetObject("ddPaymentMode.Images2"))));
            this.ddPaymentMode.LimitToList = true;
            this.ddPaymentMode.Location = new System.Drawing.Point(616, 318);
            this.ddPaymentMode.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddPaymentMode.Name = "ddPaymentMode";
            this.ddPaymentMode.OddRowStyle = style30;
            this.ddPaymentMode.RecordSelectorStyle = style31;
            this.ddPaymentMode.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddPaymentMode.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddPaymentMode.RowHeight = 15;
            this.ddPaymentMode.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddPaymentMode.ScrollTips = false;
            this.ddPaymentMode.Size = new System.Drawing.Size(146, 150);
            this.ddPaymentMode.Style = style32;
            this.ddPaymentMode.TabIndex = 4;
            this.ddPaymentMode.TabStop = false;
            this.ddPaymentMode.Text = "brironexDropDown1";
            this.ddPaymentMode.ValueTranslate = true;
            this.ddPaymentMode.Visible = false;
            this.ddPaymentMode.PropBag = resources.GetString("ddPaymentMode.PropBag");
            // 
            // ddBank
            // 
            this.ddBank.AllowColMove = true;
            this.ddBank.AllowColSelect = true;
            this.ddBank.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.IndividualRows;
            this.ddBank.AlternatingRows = false;
            this.ddBank.CaptionHeight = 17;
            this.ddBank.CaptionStyle = style33;
            this.ddBank.ColumnCaptionHeight = 17;
            this.ddBank.ColumnFooterHeight = 17;
            this.ddBank.DisplayMember = "Bank";
            this.ddBank.EvenRowStyle = style34;
            this.ddBank.FetchRowStyles = false;
            this.ddBank.FooterStyle = style35;
            this.ddBank.HeadingStyle = style36;
            this.ddBank.HighLightRowStyle = style37;
            this.ddBank.Images.Add(((System.Drawing.Image)(resources.GetObject("ddBank.Images"))));
            this.ddBank.Images.Add(((System.Drawing.Image)(resources.GetObject("ddBank.Images1"))));
            this.ddBank.Images.Add(((System.Drawing.Image)(resources.GetObject("ddBank.Images2"))));
            this.ddBank.Images.Add(((System.Drawing.Image)(resources.GetObject("ddBank.Images3"))));
            this.ddBank.Images.Add(((System.Drawing.Image)(resources.GetObject("ddBank.Images4"))));
            this.ddBank.LimitToList = true;
            this.ddBank.Location = new System.Drawing.Point(616, 318);
            this.ddBank.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddBank.Name = "ddBank";
            this.ddBank.OddRowStyle = style38;
            this.ddBank.RecordSelectorStyle = style39;
            this.ddBank.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddBank.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddBank.RowHeight = 15;
            this.ddBank.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddBank.ScrollTips = false;
            this.ddBank.Size = new System.Drawing.Size(160, 150);
            this.ddBank.Style = style40;
            this.ddBank.TabIndex = 5;
            this.ddBank.TabStop = false;
            this.ddBank.Tag = 201;
            this.ddBank.Text = "brironexDropDown1";
            this.ddBank.ValueMember = "Bank";
            this.ddBank.ValueTranslate = true;
            this.ddBank.Visible = false;
            this.ddBank.PropBag = resources.GetString("ddBank.PropBag");
            // 
            // ddCarrier
            // 
            this.ddCarrier.AllowColMove = true;
            this.ddCarrier.AllowColSelect = true;
            this.ddCarrier.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.IndividualRows;
            this.ddCarrier.AlternatingRows = false;
            this.ddCarrier.CaptionHeight = 17;
            this.ddCarrier.CaptionStyle = style41;
            this.ddCarrier.ColumnCaptionHeight = 17;
            this.ddCarrier.ColumnFooterHeight = 17;
            this.ddCarrier.DataMember = "Carrier_Mas";
            this.ddCarrier.DisplayMember = "Carrier";
            this.ddCarrier.EvenRowStyle = style42;
            this.ddCarrier.FetchRowStyles = false;
            this.ddCarrier.FooterStyle = style43;
            this.ddCarrier.HeadingStyle = style44;
            this.ddCarrier.HighLightRowStyle = style45;
            this.ddCarrier.Images.Add(((System.Drawing.Image)(resources.GetObject("ddCarrier.Images"))));
            this.ddCarrier.Images.Add(((System.Drawing.Image)(resources.GetObject("ddCarrier.Images1"))));
            this.ddCarrier.Images.Add(((System.Drawing.Image)(resources.GetObject("ddCarrier.Images2"))));
            this.ddCarrier.Images.Add(((System.Drawing.Image)(resources.GetObject("ddCarrier.Images3"))));
            this.ddCarrier.Images.Add(((System.Drawing.Image)(resources.GetObject("ddCarrier.Images4"))));
            this.ddCarrier.LimitToList = true;
            this.ddCarrier.Location = new System.Drawing.Point(323, 190);
            this.ddCarrier.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddCarrier.Name = "ddCarrier";
            this.ddCarrier.OddRowStyle = style46;
            this.ddCarrier.RecordSelectorStyle = style47;
            this.ddCarrier.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddCarrier.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddCarrier.RowHeight = 15;
            this.ddCarrier.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddCarrier.ScrollTips = false;
            this.ddCarrier.Size = new System.Drawing.Size(155, 150);
            this.ddCarrier.Style = style48;
            this.ddCarrier.TabIndex = 6;
            this.ddCarrier.TabStop = false;
            this.ddCarrier.Tag = 203;
            this.ddCarrier.Text = "brironexDropDown1";
            this.ddCarrier.ValueMember = "Carrier";
            this.ddCarrier.ValueTranslate = true;
            this.ddCarrier.Visible = false;
            this.ddCarrier.PropBag = resources.GetString("ddCarrier.PropBag");
            // 
            // dtpDate
            // 
            this.dtpDate.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.dtpDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // dtpDate.Calendar
            // 
            this.dtpDate.Calendar.Font = new System.Drawing.Font("Tahoma", 8F);
            this.dtpDate.Calendar.MaxDate = new System.DateTime(2079, 6, 6, 0, 0, 0, 0);
            this.dtpDate.Calendar.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpDate.Calendar.VisualStyle = C1.Win.C1Input.VisualStyle.Office2007Black;
            this.dtpDate.Calendar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Black;
            this.dtpDate.CustomFormat = "dd/MM/yyyy";
            this.dtpDate.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpDate.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText)
                        | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
                        | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
                        | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.dtpDate.EmptyAsNull = true;
            this.dtpDate.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpDate.Location = new System.Drawing.Point(441, 139);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(65, 20);
            this.dtpDate.TabIndex = 7;
            this.dtpDate.Tag = null;
            this.dtpDate.Value = new System.DateTime(2010, 11, 25, 14, 26, 19, 847);
            this.dtpDate.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // slBase
            // 
            this.slBase.SetAutoResize(this, true);
            // 
            // CustomerMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "CustomerMaster";
            this.Text = "Customer Master";
            this.Controls.SetChildIndex(this.rbnBase, 0);
            this.Controls.SetChildIndex(this.gbBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            this.gbBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddLocality)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddPaymentMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddBank)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddCarrier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        /// <summary>
        /// These are created hidden in InitializeComponent and placed in gbBase. BindDropDown
        /// attaches each one to its grid column, and the matching Fill method loads its list.
        /// </summary>
        private Custom_Controls.ddStation ddStation;
        private Custom_Controls.ddLocality ddLocality;
        private Custom_Controls.ddAccounts ddAccount;
        private System.ComponentModel.IContainer components;
        private Custom_Controls.ddBank ddBank;
        private ZenroLor.BrironexDropDown ddPaymentMode;
        private Custom_Controls.ddCarrier ddCarrier;
        /// <summary>
        /// One picker is shared by DOB, DOW and DiscDate. Its calendar's minimum and maximum dates
        /// are fixed in InitializeComponent.
        /// </summary>
        private BrironexDateTimePicker dtpDate;

		#endregion //Reset UI...
	}
}
