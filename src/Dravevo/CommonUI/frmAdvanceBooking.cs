/*
 * An entry form for a single advance booking record, shown as row 0 of the AdvBooking table in a
 * dataset that the advance-booking web service object exposes. The two-argument constructor builds
 * every control in CreateControls. SetFormLoad then fills the dropdowns and binds controls to
 * AdvBooking columns, so it depends on controls that CreateControls made. The two time pickers are
 * not bound. FillDataTable copies their values into the FromTime and ToTime strings and merges
 * them into the dates, and FillDataInControls copies the strings back. The reference box suggests
 * contact party names, taken from a word table built once at load, in a popup list box driven by
 * key and mouse handlers.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1TrueDBGrid;

using GeneralClass;
using SystemClass;

namespace Dravevo.CommonUI
{
    /// <summary>
    /// Every handler and override reads or writes dsAdvBooking.AdvBooking[0], so the table must
    /// hold at least one row whenever they run.
    /// </summary>
    public class frmAdvanceBooking : Dravevo.Base.frmBaseFormView
    {
        #region UI Designer generated code

        //Required Variables for the UI Designer
        private global::wsTrekkerWinServices.wsSendRalbeto objSendRALBETO;
        /// <summary>
        /// After CreateControls this is the same object as dsBase, so the base form's load and save
        /// work on the rows this form edits directly.
        /// </summary>
        private global::VelveMex.DataSets.dsAdvBooking dsAdvBooking;
        /// <summary>
        /// A one-column ("Word") table of contact party names, filled once in
        /// FillReferenceDataTable and passed to UIGeneral.fillWordList as the suggestion source.
        /// </summary>
        private global::System.Data.DataTable dtReference;
        private ZenroLor.BrironexLabel lblAccomType;
        private Custom_Controls.cboAccomType cboAccomType;
        private ZenroLor.BrironexLabel lblAccom;
        private Custom_Controls.cboAccommodation cboAccom;
        private ZenroLor.BrironexDateTimePicker dtpFromDate;
        private ZenroLor.BrironexLabel lblFromDate;
        private ZenroLor.BrironexDateTimePicker dtpToDate;
        private ZenroLor.BrironexLabel lblFromTime;
        private ZenroLor.BrironexLabel lblReferenceName;
        private ZenroLor.BrironexRichTextBox rtxtReference;
        private ZenroLor.BrironexLabel lblContactNo;
        private ZenroLor.BrironexTextBox txtContactNo;
        private ZenroLor.BrironexLabel lblBookedBy;
        private Dravevo.Custom_Controls.cboNewEmployee cboSalesPerson;
        private ZenroLor.BrironexTextBox txtAdvAmount;
        private ZenroLor.BrironexLabel lblAdvAmount;
        private ZenroLor.BrironexRichTextBox rtxtRemarks;
        private ZenroLor.BrironexLabel lblRemarks;
        private ZenroLor.BrironexGroupBox gbDateRange;
        private ZenroLor.BrironexTimePicker tpFromTime;
        private ZenroLor.BrironexLabel lblToTime;
        private ZenroLor.BrironexTimePicker tpToTime;
        private ZenroLor.BrironexLabel lblTo;
        /// <summary>
        /// A popup of suggestions for the word being typed in rtxtReference; it is hidden on each
        /// ReadData and shown only when fillWordList returns true.
        /// </summary>
        private ZenroLor.BrironexListBox lstWordList;
        private ZenroLor.BrironexLabel lblBookingDate;
        private ZenroLor.BrironexDateTimePicker dtpBookingDate;
        private IContainer components;

        /// <summary>
        /// Runs only InitializeComponent: no service, dataset or input controls are created, so the
        /// overrides below cannot run on a form built this way.
        /// </summary>
        public frmAdvanceBooking()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Tag and nUID are stored before CreateControls, so anything that runs from here on can
        /// already read them.
        /// </summary>
        public frmAdvanceBooking(object Tag, long nUID)
        {
            InitializeComponent();
            this.Tag = Tag;
            this.nUID = nUID;
            CreateControls();
        }

        #region CreateControls
        /// <summary>
        /// Wires the service, dataset, unique column and binding source first, then creates each
        /// control with position, size, name and tab index, then places the controls and hooks the
        /// cross-field handlers.
        /// </summary>
        public override void CreateControls()
        {
            objwsBase = new wsTrekkerWinServices.wsAdvanceBooking();
            // The chained assignment makes dsBase and dsAdvBooking point to the service's own
            // dataset instead of a copy held by the form.
            dsBase = dsAdvBooking = ((wsTrekkerWinServices.wsAdvanceBooking)objwsBase).dsAdvBooking;
            UniqueColumn = ((wsTrekkerWinServices.wsAdvanceBooking)objwsBase).UniqueColumn;
            // bsBase lists the AdvBooking table; every binding added in SetFormLoad goes through
            // it.
            bsBase.DataSource = dsAdvBooking.AdvBooking;

            lblAccomType = new ZenroLor.BrironexLabel(this.components, 19, 197, 85, 16, "Accom Type", "lblAccomType");
            cboAccomType = new Custom_Controls.cboAccomType(160, 196, 294,23, "cboAccomType", 1, true);
            lblAccom = new ZenroLor.BrironexLabel(this.components, 19, 224, 106, 16, "Accommodation", "lblAccom");
            cboAccom = new Custom_Controls.cboAccommodation(160, 223, 294, 23, "cboAccom", 2, true);
            // The date group box holds the from and to pickers, so the coordinates of the controls
            // created next are relative to the box, not to gbBase.
            gbDateRange = new ZenroLor.BrironexGroupBox(this.components, 19, 251, 432, 85, "Date", "gbDateRange", 3, true);
            lblFromDate = new ZenroLor.BrironexLabel(this.components, 13, 24, 39, 16, "From", "lblFromDate");
            dtpFromDate = new ZenroLor.BrironexDateTimePicker(68, 24,134, 20, "dtpFromDate", 1, true);
            lblFromTime = new ZenroLor.BrironexLabel(this.components, 220, 24, 39, 16, "Time", "lblFromTime");
            // The time pickers are set up through properties rather than the constructor form used
            // for the other controls, and they get no data binding later.
            tpFromTime = new ZenroLor.BrironexTimePicker();
            tpFromTime.Size = new Size(134, 20);
            tpFromTime.Location = new System.Drawing.Point(282, 24);
            tpFromTime.Name = "tpFromTime";
            tpFromTime.TabIndex = 2;
            lblTo = new ZenroLor.BrironexLabel(this.components, 16, 50, 25, 16, "To", "lblTo");
            dtpToDate = new ZenroLor.BrironexDateTimePicker(68, 49, 134, 20, "dtpToDate", 3, true);
            lblToTime = new ZenroLor.BrironexLabel(this.components, 220, 50, 39, 16, "Time", "lblToTime");
            tpToTime = new ZenroLor.BrironexTimePicker();
            tpToTime.Location = new System.Drawing.Point(282, 49);
            tpToTime.Size = new Size(134, 20);
            tpToTime.Name = "tpToTime";
            tpToTime.TabIndex = 4;
            lblReferenceName = new ZenroLor.BrironexLabel(this.components, 19, 356, 71, 16, "Reference", "lblReferenceName");
            rtxtReference = new ZenroLor.BrironexRichTextBox(160, 353, 294, 23, "rtxtReference", 4, true,true);
            rtxtReference.Multiline = false;
            // The list box is placed inside gbBase, below the reference box at 353, and is brought
            // to front when shown so that it overlays the fields beneath it.
            lstWordList = new ZenroLor.BrironexListBox(this.components,10,56,292,52,"lstWordList",1);
            lstWordList.SelectionMode = System.Windows.Forms.SelectionMode.One;
            lstWordList.KeyUp += new System.Windows.Forms.KeyEventHandler(lstWordList_KeyUp);
            lstWordList.MouseClick += new System.Windows.Forms.MouseEventHandler(lstWordList_MouseClick);
            // KeyUp, not KeyDown, so GetLastWord sees the text with the key just typed already in
            // it.
            rtxtReference.KeyUp += new System.Windows.Forms.KeyEventHandler(rtxtReference_KeyUp);
            lblContactNo = new ZenroLor.BrironexLabel(this.components, 19, 387, 77, 16, "Contact No.", "lblContactNo");
            txtContactNo = new ZenroLor.BrironexTextBox(160, 387, 294, 22, "txtContactNo", 5, false);
            lblBookedBy = new ZenroLor.BrironexLabel(this.components, 19, 420, 75, 16, "Booked By", "lblBookedBy");
            cboSalesPerson = new Custom_Controls.cboNewEmployee(160, 421, 294, 23,"cboSalesPerson", 6,true);
            lblAdvAmount = new ZenroLor.BrironexLabel(this.components, 19, 455, 110, 16, "Advance Amount", "lblAdvAmount");
            txtAdvAmount = new ZenroLor.BrironexTextBox(160, 455, 294,22,"txtAdvAmount", 7, true, true, SystemClass.General.gblintAmountRoundOfFactor, true);
            lblRemarks = new ZenroLor.BrironexLabel(this.components, 19, 487, 63, 16, "Remarks", "lblRemarks");
            rtxtRemarks = new ZenroLor.BrironexRichTextBox(160, 491, 294, 80, "rtxtRemarks", 8, true, true);
            lblBookingDate = new ZenroLor.BrironexLabel(this.components,19, 170, 110, 16, "Booking Date", "lblBookingDate");
            dtpBookingDate = new ZenroLor.BrironexDateTimePicker(160, 169, 100,16, "dtpBookingDate", 1, true);

            gbBase.Controls.Add(this.lblBookingDate);
            gbBase.Controls.Add(this.dtpBookingDate);
            gbBase.Controls.Add(this.gbDateRange);
            this.gbDateRange.Controls.Add(this.lblTo);
            this.gbDateRange.Controls.Add(this.lblToTime);
            this.gbDateRange.Controls.Add(this.tpToTime);
            this.gbDateRange.Controls.Add(this.lblFromDate);
            this.gbDateRange.Controls.Add(this.dtpFromDate);
            this.gbDateRange.Controls.Add(this.tpFromTime);
            this.gbDateRange.Controls.Add(this.dtpToDate);
            this.gbDateRange.Controls.Add(this.lblFromTime);
            gbBase.Controls.Add(rtxtRemarks);
            gbBase.Controls.Add(lblRemarks);
            gbBase.Controls.Add(txtAdvAmount);
            gbBase.Controls.Add(lblAdvAmount);
            gbBase.Controls.Add(lblBookedBy);
            gbBase.Controls.Add(txtContactNo);
            gbBase.Controls.Add(lblContactNo);
            gbBase.Controls.Add(lblReferenceName);
            gbBase.Controls.Add(lblAccom);
            gbBase.Controls.Add(lblAccomType);
            gbBase.Controls.Add(cboAccomType);
            gbBase.Controls.Add(cboAccom);
            gbBase.Controls.Add(rtxtReference);
            gbBase.Controls.Add(lstWordList);
            gbBase.Controls.Add(cboSalesPerson);
            gbBase.Size = new Size(475, 582);
            // The handlers are attached only after all controls exist, because each one touches
            // more than one control.
            cboAccom.BeforeDropDown += new ZenroLor.BrironexComboBox.MyEventHandlerBeforeDropDown(cboAccom_BeforeDropDown);
            cboAccomType.ValueChange += new ZenroLor.BrironexComboBox.MyEventHandlerOnValueChange(cboAccomType_ValueChange);
            cboAccom.Leave += new System.EventHandler(cboAccom_Leave);
            rtxtReference.Leave += new System.EventHandler(rtxtReference_Leave);
        }
        #endregion

        #region SetFormLoad
        /// <summary>
        /// The order matters: the dropdowns are loaded before their SelectedValue bindings attach,
        /// and the word table is built here, which costs one service call each time the form loads.
        /// </summary>
        public override void SetFormLoad()
        {
            base.SetFormLoad();
            FillReferenceDataTable();
            cboAccomType.SetDropDown();
            cboAccom.SetDropDown();
            cboSalesPerson.SetDropDown();
            // OnPropertyChanged writes to the row as soon as a control's value changes, which is
            // what lets cboAccom_BeforeDropDown read the type just chosen from the row.
            cboAccomType.DataBindings.Add(new Binding("SelectedValue", this.bsBase, "FKAccomTYpeID", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            cboAccom.DataBindings.Add(new Binding("SelectedValue", this.bsBase, "FKAccomID", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            dtpFromDate.DataBindings.Add(new Binding("Value", this.bsBase, "FromDate", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            dtpToDate.DataBindings.Add(new Binding("Value", this.bsBase, "ToDate", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            rtxtReference.DataBindings.Add(new Binding("Text", this.bsBase, "Reference", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtContactNo.DataBindings.Add(new Binding("Text", this.bsBase, "ContactNo", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            cboSalesPerson.DataBindings.Add(new Binding("SelectedValue", this.bsBase, "FKSalesPersonID", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtAdvAmount.DataBindings.Add(new Binding("Text", this.bsBase, "AdvAmount", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            rtxtRemarks.DataBindings.Add(new Binding("Text", this.bsBase, "Remarks", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            dtpBookingDate.DataBindings.Add(new Binding("Value", this.bsBase, "BookingDate", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            // A 24-hour "HH:mm" display matches the strings FillDataTable writes; for example,
            // 9:05 PM shows as 21:05.
            this.tpFromTime.DisplayFormat.CustomFormat = "HH:mm"; this.tpFromTime.CustomFormat = "HH:mm";
            this.tpToTime.DisplayFormat.CustomFormat = "HH:mm"; this.tpToTime.CustomFormat = "HH:mm";
            this.dtpFromDate.DisplayFormat.CustomFormat = General.gblstrDateFormat; this.dtpFromDate.CustomFormat = General.gblstrDateFormat;
            this.dtpToDate.DisplayFormat.CustomFormat = General.gblstrDateFormat; this.dtpToDate.CustomFormat = General.gblstrDateFormat;
            this.dtpBookingDate.DisplayFormat.CustomFormat = General.gblstrDateFormat; this.dtpBookingDate.CustomFormat = General.gblstrDateFormat;
            // Both time pickers start empty; FillDataTable treats an empty picker as no time and
            // writes a null string.
            tpFromTime.ValueIsDbNull = true;
            tpToTime.ValueIsDbNull = true;

            // Focus starts on the accommodation type, the first field in the type → accommodation
            // order.
            FirstControlToFocused = cboAccomType;
        }
        #endregion

        #region ReadData
        /// <summary>
        /// In data-entry mode the new row gets BookingDate and FromDate set to the current moment,
        /// time of day included. In every mode the suggestion list is hidden.
        /// </summary>
        public override void ReadData(General.FormMode nMode)
        {
            base.ReadData(nMode);
            if (nMode == General.FormMode.FrmDataEntry)
            {
                dsAdvBooking.AdvBooking[0].BookingDate = DateTime.Now;
                dsAdvBooking.AdvBooking[0].FromDate = DateTime.Now;
            }
            
            lstWordList.Visible = false;
        }
        #endregion

        #region FillDataTable
        /// <summary>
        /// Runs after the base fill. It turns each non-empty picker into a zero-padded "HH:mm"
        /// string and adds that time to the date part of the matching date column. For example, a
        /// picker at 9:05 gives FromTime "09:05", and FromDate becomes its day at midnight plus 9 h
        /// 5 min.
        /// </summary>
        public override void FillDataTable()
        {
            base.FillDataTable();
            if (tpFromTime.ValueIsDbNull == false)
            {
                dsAdvBooking.AdvBooking[0].FromTime = SwilConvert.ToDateTime(tpFromTime.Value).TimeOfDay.Hours.ToString().PadLeft(2, '0') + ":" + SwilConvert.ToDateTime(tpFromTime.Value).TimeOfDay.Minutes.ToString().PadLeft(2, '0');
                // Taking .Date first drops any earlier time, so saving twice does not add the time
                // twice; TimeSpan.Parse reads the "09:05" just built as 9 hours 5 minutes.
                dsAdvBooking.AdvBooking[0].FromDate = dsAdvBooking.AdvBooking[0].FromDate.Date.Add(TimeSpan.Parse(dsAdvBooking.AdvBooking[0].FromTime));
            }
            else
                dsAdvBooking.AdvBooking[0].FromTime = null;

            if (tpToTime.ValueIsDbNull == false)
            {
                dsAdvBooking.AdvBooking[0].ToTime = SwilConvert.ToDateTime(tpToTime.Value).TimeOfDay.Hours.ToString().PadLeft(2, '0') + ":" + SwilConvert.ToDateTime(tpToTime.Value).TimeOfDay.Minutes.ToString().PadLeft(2, '0');
                // ToDate is merged only when it is not DateTime.MinValue, while FromDate has no
                // such check. ToTime is still stored either way.
                if (dsAdvBooking.AdvBooking[0].ToDate != DateTime.MinValue)
                {
                    dsAdvBooking.AdvBooking[0].ToDate = dsAdvBooking.AdvBooking[0].ToDate.Date.Add(TimeSpan.Parse(dsAdvBooking.AdvBooking[0].ToTime));
                }
            }
            else
                dsAdvBooking.AdvBooking[0].ToTime = null;
        }
        #endregion

        #region FillDataInControls
        /// <summary>
        /// Reverses FillDataTable after the base fills the bound controls. A PKID above zero loads
        /// the stored time strings into the pickers; any other row clears both pickers.
        /// </summary>
        public override void FillDataInControls()
        {
            base.FillDataInControls();
            if (dsAdvBooking.AdvBooking[0].PKID > 0)
            {
                // An empty time string clears the picker instead. Assigning "" would hand the
                // picker text that is not a time.
                if (dsAdvBooking.AdvBooking[0].FromTime != "")
                {
                    tpFromTime.Value = dsAdvBooking.AdvBooking[0].FromTime;
                }
                else
                    tpFromTime.Value = null;
                if (dsAdvBooking.AdvBooking[0].ToTime != "")
                {
                    tpToTime.Value = dsAdvBooking.AdvBooking[0].ToTime;
                }
                else
                    tpToTime.Value = null;
            }
            else
            {
                tpFromTime.Value = null;
                tpToTime.Value = null;
            }
        }
        #endregion

        /// <summary>
        /// Before each drop-down, the accommodation list is reloaded and filtered by the type
        /// currently in the row. For example, switching the type to 3 makes the next drop-down show
        /// only the accommodations that SetDropDown returns for type 3.
        /// </summary>
        private void cboAccom_BeforeDropDown(object sender, System.ComponentModel.CancelEventArgs e)
        {
            cboAccom.FKAccomTypeID = dsAdvBooking.AdvBooking[0].FKAccomTypeID;
            cboAccom.SetDropDown();
        }

        private void cboAccom_Leave(object sender, EventArgs e)
        {
            // Looks up the chosen accommodation in the combo's own DataTable by PKID to learn its
            // type.
            DataRow[] r = ((DataTable)this.cboAccom.DataSource).Select("PKID=" + dsAdvBooking.AdvBooking[0].FKAccomID);
            // When no row matches, the type combo is left as it was.
            if (r.Length > 0)
            {
                // Setting the type here fills in the type field after an accommodation is picked
                // directly.
                cboAccomType.SelectedValue = SwilConvert.ToInt64(r[0]["FKAccomTypeID"]);
            }
        }

        /// <summary>
        /// Any change of type clears the accommodation, so an accommodation from another type does
        /// not stay selected.
        /// </summary>
        private void cboAccomType_ValueChange(object sender, EventArgs e)
        {
            cboAccom.SelectedItem = "";
        }

        private void rtxtReference_KeyUp(object sender, KeyEventArgs e)
        {
            // Key codes: 27 is Escape, 40 is Down arrow, 13 is Enter; any other key re-runs the
            // lookup for the last word.
            switch (e.KeyValue)
            {
                case 27:
                    lstWordList.Visible = false;
                    rtxtReference.Focus();
                    break;
                case 40:
                    if (lstWordList.Visible == true)
                    {
                        // Down arrow moves focus into the list only when it is showing and selects
                        // the first entry, so Enter can accept it at once.
                        lstWordList.Focus();
                        lstWordList.SetSelected(0, true);
                    }
                    break;
                default:
                    // An empty last word, for example after typing a space, hides the list instead
                    // of searching.
                    string tmpWord = UIGeneral.GetLastWord(rtxtReference);
                    if (tmpWord != "")
                    {
                        // Old suggestions are cleared before fillWordList adds new ones; the
                        // return value of fillWordList decides whether the list shows.
                        lstWordList.Items.Clear();
                        lstWordList.Visible = UIGeneral.fillWordList(tmpWord, this.dtReference, lstWordList, rtxtReference);
                        lstWordList.BringToFront();

                    }
                    else
                        lstWordList.Visible = false;
                    break;
            }
        }

        private void lstWordList_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Only a non-empty selection replaces the current word; clicking blank space in the
            // list leaves the text as it is.
            if (SwilConvert.ToString(lstWordList.SelectedItem) != "" && lstWordList.SelectedItem != null)
            {
                UIGeneral.ReplaceCurrentWord(rtxtReference, lstWordList);
                rtxtReference.Focus();
                lstWordList.Visible = false;
            }
        }

        /// <summary>
        /// Enter accepts the selection the same way a mouse click does; Escape returns focus to the
        /// reference box without changing the text.
        /// </summary>
        private void lstWordList_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyValue)
            {
                case 27:
                    lstWordList.Visible = false;
                    rtxtReference.Focus();
                    break;
                case 13:
                    if (lstWordList.SelectedItem != null && SwilConvert.ToString(lstWordList.SelectedItem) != "")
                    {
                        UIGeneral.ReplaceCurrentWord(rtxtReference, lstWordList);
                        rtxtReference.Focus();
                        lstWordList.Visible = false;
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Leaving the reference box hides the list, unless focus went into the list itself, as it
        /// does through the Down-arrow path.
        /// </summary>
        private void rtxtReference_Leave(object sender, EventArgs e)
        {
            if (lstWordList.Focused == false)
            {
                lstWordList.Visible = false;
            }
        }

        /// <summary>
        /// Creates a new service object on each call and copies the Party value of each contact row
        /// into the Word column. An empty contact result leaves the table with its column but no
        /// rows.
        /// </summary>
        private void FillReferenceDataTable()
        {
            objSendRALBETO = new wsTrekkerWinServices.wsSendRalbeto();
            dtReference = new DataTable();

            dtReference.Columns.Add("Word");

            objSendRALBETO.wsGetContacts(' ', ' ', false, true, true, true, true, true);

            if (objSendRALBETO.dsContact.Contact_Mas.Rows.Count > 0)
            {
                foreach (VelveMex.DataSets.drContact drItem in objSendRALBETO.dsContact.Contact_Mas.Rows)
                {
                    DataRow dr = dtReference.NewRow();
                    dr["Word"] = drItem.Party;
                    dtReference.Rows.Add(dr);
                }
            }
        }

        #region Form Designer

        /// <summary>
        /// components is created in InitializeComponent, so it is null only if that method did not
        /// run.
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
        /// Sets only the container, the title and a client size equal to the size of gbBase (475 ×
        /// 582); the input controls come from CreateControls.
        /// </summary>
        private void InitializeComponent()
        {
                        this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAdvanceBooking));
            this.ClientSize = new System.Drawing.Size(475, 582);
            this.Name = "frmAdvanceBooking";
            this.Text = "Advance Booking";

        }
        #endregion
    }
        #endregion
    }
