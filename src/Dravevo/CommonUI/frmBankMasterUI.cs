/*
 * Shows banks in the grid dgName, using station and locality drop-downs to pick their values. The
 * constructors set Tag, and CreateControls takes the list dataset, the edit dataset and the unique
 * column from a wsBankServices object. SetFormLoad runs the base load, attaches the two drop-downs
 * to the grid's Station and Locality columns, fills them, and sets data widths. When a Station or
 * Locality cell changes, dgName_AfterColumnUpdate copies the chosen drop-down row's PKID into the
 * matching foreign key of the current bank row.
 */
using System.Data;
using System.Windows.Forms;


namespace Dravevo.CommonUI
{
    public partial class frmBankMaster : Dravevo.Base.frmBaseFormView
    {
        #region Declarations

        private VelveMex.DataSets.dsBank dsBankList;
        private VelveMex.DataSets.dsBank dsBank;

        #endregion

        #region Form Constructor
        /// <summary>
        /// Without an argument, the Bank master constant is used as Tag. The other constructor
        /// takes Tag from its caller and also sets FormInfo.
        /// </summary>
        public frmBankMaster()
        {
            InitializeComponent();
            this.Tag = SystemClass.General.Master.Bank;
            CreateControls();
        }

        public frmBankMaster(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
            CreateControls();
            FormInfo = "Dravevo.CommonUI.BankMaster";
        } 
        #endregion

        #region Control Constructor
        public override void CreateControls()
        {
            objwsBase = new wsTrekkerWinServices.wsBankServices();
            dsBaseList = dsBankList = ((wsTrekkerWinServices.wsBankServices)objwsBase).dsBankList;
            // The list dataset and the edit dataset are kept separate: dsBaseList feeds the
            // listing and dsBase holds the bank rows.
            dsBase = dsBank = ((wsTrekkerWinServices.wsBankServices)objwsBase).dsBank;
            UniqueColumn = ((wsTrekkerWinServices.wsMaster)(wsTrekkerWinServices.wsBankServices)objwsBase).UniqueColumn;
        } 
        #endregion

        #region Methods

        #region Set Form On Load

        public override void SetFormLoad()
        {
            // The base load runs before the drop-downs are attached.
            base.SetFormLoad();
            SetDropDown();
        }

        #endregion

        #region Set DropDown
        private void SetDropDown()
        {
            BindDropDown();//Bind DropDown with Column
            FillStationDropDown();
            FillLocalityDropDown();
            SetProperties();
        }

        //Bind DropDown with Column
        private void BindDropDown()
        {
            dgName.SetDropDown(ddStation, "Station");
            dgName.SetDropDown(ddLocality, "Locality");
            
        }

        private void SetProperties()
        {
            // DataWidth caps entry length: 6 characters for Pincode and 20 for each phone number
            // and the fax.
            dgName.Columns["Pincode"].DataWidth = 6;
            dgName.Columns["Phone1"].DataWidth = 20;
            dgName.Columns["Phone2"].DataWidth = 20;
            dgName.Columns["Fax"].DataWidth = 20;
        }
        #endregion

        #region Drop Down Fill

        private void FillLocalityDropDown()
        {
            ddLocality.SetDropDown();
        }

        private void FillStationDropDown()
        {
            ddStation.SetDropDown();
        }
        #endregion

        #region Grid After Column Update
        private void dgName_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            // Gets the bank row behind the grid's current row so that its key fields can be set
            // directly.
            VelveMex.DataSets.drBank drCurrent = (VelveMex.DataSets.drBank)((DataRowView)dgName[dgName.Row]).Row;
            if (e.Column.DataColumn.DataField == "Station")
            {
                // A non-empty cell means a station was chosen. Its id is then read from the
                // drop-down's current row, in the PKID column of the first table. For example, if
                // that row's PKID is 17, FKStationID becomes 17.
                if (GeneralClass.SwilConvert.ToString(dgName.Columns["Station"].Value) != "")
                {
                    drCurrent.FKStationID = GeneralClass.SwilConvert.ToInt64(((DataSet)ddStation.DataSource).Tables[0].Rows[ddStation.Row]["PKID"]);
                }
                else
                {
                    // A cleared cell resets the key to 0.
                    drCurrent.FKStationID = 0;
                }
            }
            else if (e.Column.DataColumn.DataField == "Locality")
            {
                // Follows the same rule as Station: the selected drop-down row's PKID is used, or
                // 0 when the cell is empty.
                if (GeneralClass.SwilConvert.ToString(dgName.Columns["Locality"].Value) != "")
                {
                    drCurrent.FKLocalityID = GeneralClass.SwilConvert.ToInt64(((DataSet)ddLocality.DataSource).Tables[0].Rows[ddLocality.Row]["PKID"]);
                }
                else
                {
                    drCurrent.FKLocalityID = 0;
                }
            }
        }
        #endregion

        #endregion

    }
}
