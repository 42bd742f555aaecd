/*
 * Address book grid form. CreateControls links it to a wsAddressBook service and takes a list
 * dataset and a single-record dataset from it. SetFormLoad runs the base load and then sets up the
 * grid columns. After a Station or Locality edit, the chosen text is turned into a foreign key ID.
 * Two grid buttons either open a label dialog for one row or fetch a new alias.
 */
using System;
using System.Data;
using GeneralClass;
using VelveMex.DataSets;

namespace Dravevo.CommonUI
{
    public partial class frmAddressBook : Dravevo.Base.frmBaseFormView
    {
        private dsAddressBook dsAddressBookList;
        private dsAddressBook dsAddressBook;
        
        public frmAddressBook()
        {
            InitializeComponent();
            // This constructor takes Tag from a fixed master value. The other constructor takes
            // Tag from the caller and also sets FormInfo.
            this.Tag = SystemClass.General.Master.AddressBook;
            CreateControls();
        }

        public frmAddressBook(Object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
            CreateControls();
            FormInfo = "Dravevo.CommonUI.AddressBookMaster";  
        }

        public override void CreateControls()
        {
            objwsBase = new wsTrekkerWinServices.wsAddressBook();
            dsBaseList = dsAddressBookList = ((wsTrekkerWinServices.wsAddressBook)objwsBase).dsAddressBookList;
            this.dsBase = this.dsAddressBook = ((wsTrekkerWinServices.wsAddressBook)objwsBase).dsAddressBook;
            UniqueColumn = ((wsTrekkerWinServices.wsMaster)((wsTrekkerWinServices.wsAddressBook)objwsBase)).UniqueColumn;
        }
      
        public override void SetFormLoad()
        {
            // The base load runs first. SetDropDown then looks up dgName columns by name, so those
            // columns must already exist.
            base.SetFormLoad();
            SetDropDown();
        }

        private void SetDropDown()
        {
            BindDropDown();
            BindDatePicker();
            FillStationDropDown();
            FillLocalityDropDown();
            SetProperties();
        }

        private void BindDropDown()
        {
            // Both drop-downs use their name column as ValueMember, so a grid cell holds the
            // station or locality text, not its ID. dgName_AfterColumnUpdate supplies the ID.
            dgName.SetDropDown(ddStation, "Station");
            dgName.SetDropDown(ddLocality, "Locality");
        }

        private void FillStationDropDown()
        {
           this.ddStation.SetDropDown();
        }

        private void FillLocalityDropDown()
        {
            this.ddLocality.SetDropDown();
        }

        private void BindDatePicker()
        {
            this.dgName.Columns["DOB"].Editor = dtpDate;
            this.dgName.Columns["DOW"].Editor = dtpDate;
            this.dgName.Columns["DOB"].NumberFormat = SystemClass.General.gblstrDateFormat;
            this.dgName.Columns["DOW"].NumberFormat = SystemClass.General.gblstrDateFormat;
        }

        private void SetProperties()
        {
            // DataWidth caps the characters that can be typed into a cell, for example six for
            // Pincode.
            this.dgName.Columns["Pincode"].DataWidth = 6;
            this.dgName.Columns["Phone1"].DataWidth = 20;
            this.dgName.Columns["Phone2"].DataWidth = 20;
            this.dgName.Columns["Fax"].DataWidth = 20;
        }

        #region Event Handlers
        private void dgName_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            // The ID comes from the PKID of the drop-down's current row in the first table of its
            // DataSource. An emptied cell stores 0, and edits to other columns change nothing.
            drAddressBook dr = (drAddressBook)((DataRowView)dgName[dgName.Row]).Row;
            if (e.Column.DataColumn.DataField == "Station")
            {
                if (SwilConvert.ToString(dgName.Columns["Station"].Value) != "")
                    dr.FKStationID = SwilConvert.ToInt64(((DataSet)ddStation.DataSource).Tables[0].Rows[ddStation.Row]["PKID"]);
                else
                    dr.FKStationID = 0;
            }
            else if (e.Column.DataColumn.DataField == "Locality")
            {
                if (SwilConvert.ToString(dgName.Columns["Locality"].Value) != "")
                    dr.FKLocalityID = SwilConvert.ToInt64(((DataSet)ddLocality.DataSource).Tables[0].Rows[ddLocality.Row]["PKID"]);
                else
                    dr.FKLocalityID = 0;
            }
        }

        private void dgName_ButtonClick(object sender, C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
                // Skips clicks whose grid row index is past the end of the list table, for example
                // row 5 when the table holds 5 rows.
                if(dsAddressBookList.tblAddressBook_Mas.Rows.Count > dgName.Row)
                {
                    drAddressBook dr = (drAddressBook)((DataRowView)dgName[dgName.Row]).Row;
                    // Position of the clicked row within tblAddressBook_Mas, used by the alias
                    // check below; the label form gets a copy of the clicked row alone.
                    int FoundedRow = dsAddressBookList.tblAddressBook_Mas.Rows.IndexOf(((DataRowView)dgName[dgName.Row]).Row);
                    if (e.Column.DataColumn.DataField == "Print Label")
                    {                    
                        DataTable dtLabel = dsAddressBookList.tblAddressBook_Mas.Clone();
                        dtLabel.ImportRow(dr);
                        frmAddressPrintingSetting frmAddress = new frmAddressPrintingSetting(dtLabel);
                        frmAddress.ShowDialog();
                    }
                    else if (e.Column.DataColumn.DataField == "AliasButton")
                    {
                        // Returns if the row lies past the grid's last row (RowCount 4 and
                        // FoundedRow 4 gives 3 < 4) or if the row already has an alias, so each
                        // row gets an alias only once.
                        if ((dgName.RowCount - 1) < FoundedRow || dr.Alias != "")
                            return;
                        string strAlias = objwsBase.wsGetNewAlias();
                        // A null reply leaves the row unchanged. Otherwise UpdateData commits the
                        // grid's pending edits to the data source.
                        if (strAlias != null)
                        {
                            dr.Alias = strAlias;
                            dgName.UpdateData();
                        }
                    }
                }            
        }
        #endregion
     
    }
}
