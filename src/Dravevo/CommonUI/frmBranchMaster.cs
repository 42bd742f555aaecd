/*
 * A grid-based master form for branch rows that turns dropdown choices into foreign-key IDs and
 * fills alias and folder-path cells from buttons. Both constructors run the designer setup, set
 * Tag and call CreateControls. CreateControls adds two stock-location dropdowns and points the
 * base form's list and edit datasets at the branch service's datasets. SetFormLoad then binds six
 * dropdowns to grid columns, loads them and caps some column widths. While editing,
 * AfterColumnUpdate writes the chosen dropdown row's PKID into the matching FK field, and
 * ButtonClick fills the alias or an EDI path on the current row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenroLor;
using wsTrekkerWinServices;
using GeneralClass;
using VelveMex.DataSets;
using Dravevo.Custom_Controls;
using C1.Win.C1TrueDBGrid;
namespace Dravevo.CommonUI
{
    public partial class frmBranchMaster : Dravevo.Base.frmBaseFormView
    {
        #region Variable Declaration

        /// <summary>
        /// dsBranchList is the same object as the base dsBaseList, and dsBranch the same as dsBase,
        /// both assigned in CreateControls, so ButtonClick reads the rows the base form loaded.
        /// </summary>
        private dsBranch dsBranchList;
        private dsBranch dsBranch;
        /// <summary>
        /// Both location dropdowns are built in code rather than in the designer, so they exist
        /// only after CreateControls has run.
        /// </summary>
        private ddStockLoc ddLocation;
        private ddStockLoc ddHoldLocation;
        private wsCustomerService objWsCustomer = new wsCustomerService();
        #endregion

        #region ConstructorsRegion
        /// <summary>
        /// InitializeComponent must come first because CreateControls adds controls to gbBase,
        /// which the designer code sets up. The Tag set here replaces the designer's string Tag.
        /// </summary>
        public frmBranchMaster()
        {
            InitializeComponent();
            this.Tag = SystemClass.General.Master.Branch;
            CreateControls();
        }
        /// <summary>
        /// Takes the caller's Tag in place of the Branch value and also sets FormInfo, which the
        /// parameterless constructor leaves alone.
        /// </summary>
        public frmBranchMaster(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
            CreateControls();
            FormInfo = "Dravevo.CommonUI.BranchMaster";
        }
        #endregion

        #region Methods Region

        #region CreateControls()
        /// <summary>
        /// The casts assume objwsBase is the wsBranch created just above, so wsBranch must be
        /// usable as a wsMaster for UniqueColumn.
        /// </summary>
        public override void CreateControls()
        {
            ddLocation = new ddStockLoc();
            ddHoldLocation = new ddStockLoc();

            this.gbBase.Controls.Add(ddLocation);
            this.gbBase.Controls.Add(ddHoldLocation);

            objwsBase = new wsBranch();
            dsBaseList = dsBranchList = ((wsBranch)objwsBase).dsBranchList;
            dsBase = dsBranch = ((wsBranch)objwsBase).dsBranch;
            UniqueColumn = ((wsMaster)objwsBase).UniqueColumn;
        }
        #endregion

        #region SetFormLoad protected functrion
        /// <summary>
        /// override the function in frmBaseFormView that can use for fetching the data while form load
        /// </summary>
        public override void SetFormLoad()
        {
            // The base load runs before the dropdowns are bound and filled, and before
            // SetProperties looks up grid columns by name.
            base.SetFormLoad();
            SetDropDown();
        }
        #endregion

        #region SetDropDown
        private void SetDropDown()
        {
            BindDropDown();
            FillStationDropDown();
            FillLocalityDropDOwn();
            FillCustomerDropDown();
            FillSupplierDropDown();
            FillLocationDropDown();
            FillHoldLocationDropDown();

            SetProperties();
        }
        #endregion

        #region BindDropDown()
        private void BindDropDown()
        {
            // Each string names the grid column the dropdown serves. AfterColumnUpdate matches the
            // same names against DataField, so renaming a column means changing both places.
            dgName.SetDropDown(ddStation, "Station");
            dgName.SetDropDown(ddLocality, "Locality");
            dgName.SetDropDown(ddCustomer, "Customer");
            dgName.SetDropDown(ddSupplier, "Supplier");
            dgName.SetDropDown(ddLocation, "Non Salable Location");
            dgName.SetDropDown(ddHoldLocation, "Hold Location");
        }
        #endregion
        #region FillLocationDropDown()
        private void FillLocationDropDown()
        {
            ddLocation.SetDropDown();
            // Location, hold location, supplier and customer dropdowns get this caption height
            // after loading, while station and locality keep the designer value of 17.
            this.ddLocation.ColumnCaptionHeight = -1;
        }
        #endregion
        #region FillHoldLocationDropDown()
        private void FillHoldLocationDropDown()
        {
            ddHoldLocation.SetDropDown();
            this.ddHoldLocation.ColumnCaptionHeight = -1;
        }
        #endregion
        #region FillSupplierDropDown()
        private void FillSupplierDropDown()
        {
            ddSupplier.SetDropDown();
            this.ddSupplier.ColumnCaptionHeight = -1;
        }
        private void FillCustomerDropDown()
        {
            ddCustomer.SetDropDown();
            this.ddCustomer.ColumnCaptionHeight = -1;
        }
        #endregion
        #region FillLocalityDropDOwn()
        private void FillLocalityDropDOwn()
        {
            ddLocality.SetDropDown();
        }
        #endregion
        #region FillStationDropDown()
        private void FillStationDropDown()
        {
            ddStation.SetDropDown();
        }
        #endregion

        private void SetProperties()
        {
            // DataWidth limits how many characters a cell accepts, for example at most 6 for
            // Pincode and 20 for each phone and fax field.
            this.dgName.Columns["Pincode"].DataWidth = 6;
            this.dgName.Columns["Phone1"].DataWidth = 20;
            this.dgName.Columns["Phone2"].DataWidth = 20;
            this.dgName.Columns["Fax"].DataWidth = 20;
        }

        /// <summary>
        /// Finds the branch row behind the grid's current row and updates the one FK field that
        /// matches the edited column. The ID is read from the dropdown's own DataSource at the
        /// dropdown's current Row, so it relies on that Row still marking the item just chosen. A
        /// cleared cell, which SwilConvert turns into an empty string, stores 0 instead. A column
        /// that matches no branch sets nothing.
        /// </summary>
        private void dgName_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            DataRow dr;
            dr = ((DataRowView)this.dgName[this.dgName.Row]).Row;
            drBranch drbranch = (drBranch)dr;
            if (e.Column.DataColumn.DataField == "Station")
            {
                if (SwilConvert.ToString(this.dgName.Columns["Station"].Value) != "")
                {
                    // For example, if the user picks the third station, ddStation.Row is 2, so
                    // FKStationID becomes the PKID in Tables[0].Rows[2].
                    drbranch.FKStationID = SwilConvert.ToInt64(((DataSet)this.ddStation.DataSource).Tables[0].Rows[this.ddStation.Row]["PKID"]);
                }
                else
                {
                    drbranch.FKStationID = 0;
                }
            }
            else if (e.Column.DataColumn.DataField == "Locality")
            {
                if (SwilConvert.ToString(this.dgName.Columns["Locality"].Value) != "")
                {
                    drbranch.FKLocalityID = SwilConvert.ToInt64(((DataSet)this.ddLocality.DataSource).Tables[0].Rows[this.ddLocality.Row]["PKID"]);
                }
                else
                {
                    drbranch.FKLocalityID = 0;
                }
            }
            else if (e.Column.DataColumn.DataField == "Supplier")
            {
                if (SwilConvert.ToString(this.dgName.Columns["Supplier"].Value) != "")
                {
                    drbranch.FKSupplierID = SwilConvert.ToInt64(((DataSet)this.ddSupplier.DataSource).Tables[0].Rows[this.ddSupplier.Row]["PKID"]);
                }
                else
                {
                    drbranch.FKSupplierID = 0;
                }
            }
            else if (e.Column.DataColumn.DataField == "Non Salable Location")
            {
                if (SwilConvert.ToString(this.dgName.Columns["Non Salable Location"].Value) != "")
                {
                    drbranch.FKNonSaleableID = SwilConvert.ToInt64(((DataSet)this.ddLocation.DataSource).Tables[0].Rows[this.ddLocation.Row]["PKID"]);
                }
                else
                {
                    drbranch.FKNonSaleableID = 0;
                }
            }
            else if (e.Column.DataColumn.DataField == "Hold Location")
            {
                if (SwilConvert.ToString(this.dgName.Columns["Hold Location"].Value) != "")
                {
                    drbranch.FKHoldLocationID = SwilConvert.ToInt64(((DataSet)this.ddHoldLocation.DataSource).Tables[0].Rows[this.ddHoldLocation.Row]["PKID"]);
                }
                else
                {
                    drbranch.FKHoldLocationID = 0;
                }
            }
            else if (e.Column.DataColumn.DataField == "Customer")
            {
                if (SwilConvert.ToString(this.dgName.Columns["Customer"].Value) != "")
                {
                    drbranch.FKCustomerID = SwilConvert.ToInt64(((DataSet)this.ddCustomer.DataSource).Tables[0].Rows[this.ddCustomer.Row]["PKID"]);
                }
                else
                {
                    drbranch.FKCustomerID = 0;
                }
            }
        }

        /// <summary>
        /// Both checks guard against a current grid row, such as the empty new-row line, that has
        /// no matching row in Branch_Mas before the row is cast and changed.
        /// </summary>
        private void dgName_ButtonClick(object sender, C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            if (this.dsBranchList.Branch_Mas.Rows.Count > this.dgName.Row)
            {
                drBranch drBase = (drBranch)((DataRowView)this.dgName[this.dgName.Row]).Row;
                int rowindex = this.dsBranchList.Branch_Mas.Rows.IndexOf(((DataRowView)this.dgName[this.dgName.Row]).Row);
                if (this.dgName.RowCount > rowindex)
                {
                    if (e.Column.DataColumn.DataField == "AliasButton")
                    {
                        // An alias is generated only when the field is empty, so the button never
                        // overwrites an existing alias. A null reply from the service leaves the
                        // row unchanged.
                        if (drBase.Alias == "")
                        {
                            string alias = objwsBase.wsGetNewAlias();
                            if (alias != null)
                            {
                                drBase.Alias = alias;
                                // UpdateData pushes the value set directly on the DataRow back
                                // into the grid's edit state.
                                this.dgName.UpdateData();
                            }
                        }
                    }
                    else if (e.Column.DataColumn.DataField == "EDILoc1")
                    {
                        // One folder dialog serves both EDI columns. Cancelling leaves the stored
                        // path as it was.
                        if (DialogResult.OK == dlgEDIPath.ShowDialog())
                        {
                            drBase.EDILoc1 = dlgEDIPath.SelectedPath;
                            this.dgName.UpdateData();
                        }
                    }
                    else if (e.Column.DataColumn.DataField == "EDILoc2")
                    {
                        if (DialogResult.OK == dlgEDIPath.ShowDialog())
                        {
                            drBase.EDILoc2 = dlgEDIPath.SelectedPath;
                            this.dgName.UpdateData();
                        }
                    }
                }
            }
        }
        #endregion
    }
}
