/*
 * Edits a grid of refer-by records whose data sets and unique column come from a web service
 * object built in CreateControls, which both constructors call after InitializeComponent. On form
 * load the base load runs first; then the grid's Station and Locality columns get their
 * drop-downs, DOB and DOW get a shared date picker and the global date format, and several columns
 * get entry width limits. Clicking the AliasButton cell fills an empty Alias from the service.
 * After a Station or Locality edit, the row's matching foreign key is set from the drop-down's
 * selected PKID, or to 0 when the cell is cleared.
 */
#pragma warning disable 1591

namespace Dravevo.CommonUI
{
    public partial class ReferByMaster : Dravevo.Base.frmBaseFormView
    {
        public ReferByMaster()
        {
            InitializeComponent();
            this.Tag = base.Tag;
            CreateControls();
            this.FormInfo = "Dravevo.CommonUI.frmReferByMaster";
        }

        public ReferByMaster(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
            CreateControls();
            this.FormInfo = "Dravevo.CommonUI.frmReferByMaster";
        }

        #region Set Controls
        public override void CreateControls()
        {
            objwsBase = new wsTrekkerWinServices.wsReferBy();
            // The base fields and this form's fields point at the same data set objects, so
            // base-class loading and saving and this form's handlers work on the same rows.
            this.dsBaseList = this.dsRefferByList = ((wsTrekkerWinServices.wsReferBy)(this.objwsBase)).dsRefferByList;
            this.dsBase = this.dsRefferBy = ((wsTrekkerWinServices.wsReferBy)(this.objwsBase)).dsRefferBy;
            this.UniqueColumn = ((wsTrekkerWinServices.wsReferBy)(this.objwsBase)).UniqueColumn;
        }
        #endregion

        #region Form Load Events
        public override void SetFormLoad()
        {
            base.SetFormLoad();
            this.SetDropDown();
            this.SetProperties();
        }
        #endregion

        #region Set DropDown
        private void SetDropDown()
        {
            this.BindDropDown();
            this.BindDatePicker();
            this.FillStationDropDown();
            this.FillLocalityDropDown();
        }

        private void BindDropDown()
        {
            this.dgName.SetDropDown(this.ddStation, "Station");
            this.dgName.SetDropDown(this.ddLocality, "Locality");
        }

        private void FillStationDropDown()
        {
            this.ddStation.SetDropDown();
        }

        private void FillLocalityDropDown()
        {
            this.ddLocality.SetDropDown();
        }
        #endregion

        #region BindControls
        private void BindDatePicker()
        {
            // One picker instance edits both date columns, so any picker setting changed here
            // affects DOB and DOW alike.
            this.dgName.Columns["DOB"].Editor = this.dtpDate;
            this.dgName.Columns["DOW"].Editor = this.dtpDate;
            this.dgName.Columns["DOB"].NumberFormat = SystemClass.General.gblstrDateFormat;
            this.dgName.Columns["DOW"].NumberFormat = SystemClass.General.gblstrDateFormat;
        }
        #endregion

        #region Set Default Properties
        private void SetProperties()
        {
            // DataWidth caps how many characters a cell accepts, for example at most 6 for
            // Pincode.
            dgName.Columns["Pincode"].DataWidth = 6;
            dgName.Columns["Phone1"].DataWidth = 20;
            dgName.Columns["Phone2"].DataWidth = 20;
            dgName.Columns["Fax"].DataWidth = 20;
        }
        #endregion

        #region Events
        private void dgName_ButtonClick(object sender, C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            // Acts only when the grid's current row index lies inside the Transaction table. With
            // 3 rows, Row 3 is skipped, so the cast and IndexOf below never run for that row.
            if (this.dsRefferByList.Transaction.Rows.Count > this.dgName.Row)
            {
                VelveMex.DataSets.drReferTrn objRefer = (VelveMex.DataSets.drReferTrn)((System.Data.DataRowView)this.dgName[this.dgName.Row]).Row;
                int RowPos = dsRefferByList.Transaction.Rows.IndexOf(((System.Data.DataRowView)this.dgName[this.dgName.Row]).Row);

                if (e.Column.DataColumn.DataField == "AliasButton")
                {
                    // An alias is requested only when the row has none, so an existing alias is
                    // never replaced. A null reply leaves the row unchanged; otherwise UpdateData
                    // pushes the new value to the grid.
                    if (this.dgName.RowCount - 1 >= RowPos && objRefer.Alias == "")
                    {
                        string strAlias = objwsBase.wsGetNewAlias();

                        if (strAlias != null)
                        {
                            objRefer.Alias = strAlias;
                            this.dgName.UpdateData();
                        }
                    }
                }
            }
        }

        private void dgName_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            VelveMex.DataSets.drReferTrn objRefer = (VelveMex.DataSets.drReferTrn)((System.Data.DataRowView)this.dgName[this.dgName.Row]).Row;

            if (e.Column.DataColumn.DataField == "Station")
            {
                if ((GeneralClass.SwilConvert.ToString(this.dgName.Columns["Station"].Value)) != "")
                {
                    // The key is read from the first table of the drop-down's data source at
                    // ddStation.Row. The result is right only while that row still points at the
                    // entry that was just chosen.
                    objRefer.FKStationID = GeneralClass.SwilConvert.ToInt64(((System.Data.DataSet)this.ddStation.DataSource).Tables[0].Rows[this.ddStation.Row]["PKID"]);
                }
                else
                {
                    objRefer.FKStationID = 0;
                }
            }
            else if (e.Column.DataColumn.DataField == "Locality")
            {
                if ((GeneralClass.SwilConvert.ToString(this.dgName.Columns["Locality"].Value)) != "")
                {
                    // Same rule as Station: a non-empty cell takes PKID from ddLocality's current
                    // row, and an empty cell resets the key to 0.
                    objRefer.FKLocalityID = GeneralClass.SwilConvert.ToInt64(((System.Data.DataSet)this.ddLocality.DataSource).Tables[0].Rows[this.ddLocality.Row]["PKID"]);
                }
                else
                {
                    objRefer.FKLocalityID = 0;
                }
            }
        }
        #endregion

    }
}

#pragma warning restore 1591
