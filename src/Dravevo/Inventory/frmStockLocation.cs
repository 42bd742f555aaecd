/*
 * Holds the stock-location master form on top of frmBaseFormView. Each constructor builds the
 * designer controls, sets Tag and calls CreateControls, which takes the list dataset, the detail
 * dataset and UniqueColumn from a wsStockLocation object and hands them to the base form.
 * SetFormLoad runs the base load and then ties five dropdowns to dgName columns and fills them.
 * After a lookup cell changes, dgName_AfterColumnUpdate copies the chosen dropdown row's key, and
 * for Account and DefaultUserName its text, into the current drStockLoc row, or 0 and "" when the
 * cell is cleared. Button cells in the Product and TaxDetail columns open modal popups, given the
 * row's index in dsStockLocationList.Loc_Mas and this form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GeneralClass;
using Dravevo.Base;


namespace Dravevo.Inventory
{
    public partial class frmStockLocation : frmBaseFormView
    {
        #region constructors
        public frmStockLocation()
        {
            InitializeComponent();
            this.Tag = SystemClass.General.Master.StockLocation;
            CreateControls();
        }

        public frmStockLocation(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
            // Only this constructor sets FormInfo; the parameterless one uses the master constant
            // as Tag instead.
            FormInfo = "Dravevo.Inventory.StockLocationMaster";
            CreateControls();
        }
        #endregion constructors

        #region CreateControls
        public override void CreateControls()
        {
            objwsBase = new wsTrekkerWinServices.wsStockLocation();
            // The chained assignment puts one dataset reference into both fields, so the base form
            // and this form's handlers work on the same Loc_Mas table.
            dsBaseList = dsStockLocationList = ((wsTrekkerWinServices.wsStockLocation)objwsBase).dsStockLocationList;
            dsBase = dsStockLocation = ((wsTrekkerWinServices.wsStockLocation)objwsBase).dsStockLocation;
            UniqueColumn = ((wsTrekkerWinServices.wsStockLocation)objwsBase).UniqueColumn;
        }
        #endregion CreateControls

        #region SetFormLoad
        public override void SetFormLoad()
        {
            // SetDropDown runs after the base load, and SetProperties looks up dgName columns such
            // as Pincode and Phone1 by name, so those columns must exist in the grid by then.
            base.SetFormLoad();
            SetDropDown();                   
        }
        #endregion SetFormLoad

        #region DropDown

        private void SetDropDown()
        {
            // Each dropdown is attached to its grid column before its data is filled.
            BindDropDown();
            FillStationDropDown();
            FillLocalityDropDown();
            FillAccountDropDown();
            FillDefaultUserName();
            FillBranchDropDown(); 
            SetProperties();
        }

        private void SetProperties()
        {
            // DataWidth caps how many characters a cell accepts; for example, Pincode takes at
            // most 6.
            dgName.Columns["Pincode"].DataWidth = 6;
            dgName.Columns["Phone1"].DataWidth = 20;
            dgName.Columns["Phone2"].DataWidth = 20;
            dgName.Columns["Fax"].DataWidth = 20;
        }
        private void BindDropDown()
        {
            dgName.SetDropDown(ddStation,"Station");
            dgName.SetDropDown(ddLocality,"Locality");
            dgName.SetDropDown(ddAccount,"Account");
            dgName.SetDropDown(ddDefaultUserName,"DefaultUserName");
            dgName.SetDropDown(ddBranch, "Branch");
        }
        private void FillStationDropDown()
        {
            ddStation.SetDropDown();
        }
        private void FillLocalityDropDown()
        {
            ddLocality.SetDropDown();
        }

        private void FillAccountDropDown()
        {
            ddAccount.SetDropDown();
            ddAccount.ColumnCaptionHeight = -1;
        }

        private void FillDefaultUserName()
        {
            // Binds PKUserID as the value and UserName as the display text from tblEmpUser_Mas.
            // dgName_AfterColumnUpdate casts this dropdown's DataSource to DataTable, while the
            // other dropdowns are cast to DataSet, so these casts must change together with how
            // each dropdown is filled.
            UIGeneral.FillDropDown(ddDefaultUserName, "tblEmpUser_Mas", "PKUserID", "UserName");
            ddDefaultUserName.ColumnCaptionHeight = -1;
        }
 
        private void FillBranchDropDown()
        {
            ddBranch.SetDropDown();
        }

        #region dgName_AfterColumnUpdate
        private void dgName_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            // dr is the typed row behind the current grid row. Each block below tests a different
            // DataField, so one event updates at most one field group.
            VelveMex.DataSets.drStockLoc dr = (VelveMex.DataSets.drStockLoc)((DataRowView)dgName[dgName.Row]).Row;
            if (e.Column.DataColumn.DataField == "Station")
            {
                if (SwilConvert.ToString(dgName.Columns["Station"].Value) != "")
                {
                    // The dropdown's selected Row is used as an index into the first table of its
                    // DataSource, so the two must list rows in the same order. For example,
                    // picking the third station gives Row 2, and PKID is read from Rows[2].
                    int i = ddStation.Row;
                    long Station = SwilConvert.ToInt64(((DataSet)ddStation.DataSource).Tables[0].Rows[i]["PKID"]);
                    dr.FKStationID = Station;
                }
                else
                {
                    // A cleared cell stores 0 as the foreign key, not DBNull.
                    dr.FKStationID = 0;
                }

            }
            if (e.Column.DataColumn.DataField == "Locality")
            {
                if (SwilConvert.ToString(dgName.Columns["Locality"].Value) != "")
                {
                    int i = ddLocality.Row;
                    long Locality = SwilConvert.ToInt64(((DataSet)ddLocality.DataSource).Tables[0].Rows[i]["PKID"]);
                    dr.FKLocalityID = Locality;
                }
                else
                {
                    dr.FKLocalityID = 0;
                }

            }

            if (e.Column.DataColumn.DataField == "Branch")
            {
                if (SwilConvert.ToString(dgName.Columns["Branch"].Value) != "")
                {
                    int i = ddBranch.Row;
                    long Branch = SwilConvert.ToInt64(((DataSet)ddBranch.DataSource).Tables[0].Rows[i]["PKID"]);
                    dr.FKBranchID = Branch;
                }
                else
                {
                    dr.FKBranchID = 0;
                }

            }

            // As with the other lookups, clearing the account cell clears Account and FKAccountID.
            if (e.Column.DataColumn.DataField == "Account")
            {
                if (SwilConvert.ToString(dgName.Columns["Account"].Value) != "")
                {
                    int i = ddAccount.Row;
                    dr.Account = SwilConvert.ToString(((DataSet)ddAccount.DataSource).Tables[0].Rows[i]["Account"]);
                    Int64 FKAccountID = SwilConvert.ToInt64(((DataSet)ddAccount.DataSource).Tables[0].Rows[i]["PKAccountID"]);
                    dr.FKAccountID = FKAccountID;
                }
                else
                {
                    dr.Account = "";
                    dr.FKAccountID = 0;
                }
            }
            if (e.Column.DataColumn.DataField == "DefaultUserName")
            {
                if (SwilConvert.ToString(dgName.Columns["DefaultUserName"].Value) != "")
                {
                    int i = ddDefaultUserName.Row;
                    dr.DefaultUserName = SwilConvert.ToString(((DataTable)ddDefaultUserName.DataSource).Rows[i]["UserName"]);
                    Int64 FKDefaultUserID = SwilConvert.ToInt64(((DataTable)ddDefaultUserName.DataSource).Rows[i]["PKUserID"]);
                    dr.FKDefaultUserID = FKDefaultUserID;
                }
                else
                {
                    dr.DefaultUserName = "";
                    dr.FKDefaultUserID = 0;
                }
            }
            if (e.Column.DataColumn.DataField == "IsDifferentTax")
            {
                // TaxDetail can be edited only while IsDifferentTax is true; dgName_ButtonClick
                // applies the same check before opening TaxPopUp.
                if (SwilConvert.ToBoolean(dr.IsDifferentTax))
                { dgName.Splits[0].DisplayColumns["TaxDetail"].Locked = false; }
                else
                { dgName.Splits[0].DisplayColumns["TaxDetail"].Locked = true; }
            }
        }
        # endregion dgName_AfterColumnUpdate
        #endregion DropDown

        #region dgName_ButtonClick
        private void dgName_ButtonClick(object sender, C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            // Skips grid rows with no matching row in Loc_Mas. For example, with 5 rows, a current
            // row of 5 fails the test.
            if (dsStockLocationList.Loc_Mas.Rows.Count > dgName.Row)
            {
                VelveMex.DataSets.drStockLoc dr = (VelveMex.DataSets.drStockLoc)((DataRowView)dgName[dgName.Row]).Row;
                // Index is the row's position in Loc_Mas, which can differ from dgName.Row when
                // the grid view orders rows differently; the popups receive this Index.
                int Index = dsStockLocationList.Loc_Mas.Rows.IndexOf(((DataRowView)dgName[dgName.Row]).Row);
                if (e.Column.DataColumn.DataField == "Product")
                {
                    // Returns when Index is past the grid's last row. For example, with 4 grid
                    // rows, an Index of 4 returns.
                    if (dgName.RowCount - 1 < Index) { return; }
                    ProductPopUp ProPop = new ProductPopUp(Index, this);
                    ProPop.ShowDialog();
                    long PKID = dr.PKID;
                    dr.PKID = PKID;
                }
                if (e.Column.DataColumn.DataField == "TaxDetail")
                {
                    if (dgName.RowCount - 1 < Index) { return; }
                    // TaxPopUp opens only for rows marked IsDifferentTax; on other rows a click
                    // does nothing.
                    if (dr.IsDifferentTax)
                    {
                        TaxPopUp TaxPop = new TaxPopUp(Index, this);
                        TaxPop.ShowDialog();
                        long PKID = dr.PKID;
                        dr.PKID = PKID;
                    }
                }
            }
        }
        #endregion dgName_ButtonClick
    }
}
