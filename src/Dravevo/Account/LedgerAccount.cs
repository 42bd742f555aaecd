/*
 * Runs a ledger-account master form. CreateControls takes the ledger service object, its list and
 * edit datasets and its unique column, and hands them to the base form. On load, the grid's
 * Station, Locality and AccountGroup columns are bound to hidden dropdowns and filled. After a
 * dropdown pick, the key of the chosen dropdown row is copied into the current AccountMas row.
 * Print, preview and export each call wsGetData with an empty filter and zero count before handing
 * off.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using VelveMex.DataSets;
using ZenroLor;

using GeneralClass;
using SystemClass;

namespace Dravevo.Account
{
    public partial class LedgerAccount : Dravevo.Base.frmBaseFormView
    {
        /// <summary>
        /// Typed handles to the same dataset objects that CreateControls also stores in the base
        /// fields dsBaseList and dsBase.
        /// </summary>
        dsLedgerAccount dsLedgerAccountList;
        dsLedgerAccount dsLedgerAccount;

        #region Constructor
        public LedgerAccount()
        {
            InitializeComponent();
            Tag = SystemClass.General.Master.LedgerAccount;
            CreateControls();
        }

        public LedgerAccount(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
            CreateControls();
            // Only this overload sets FormInfo; the parameterless one uses the ledger master
            // constant as Tag.
            FormInfo = "Dravevo.Account.frmLedgerAccount";
        }
        #endregion

        #region Functions
        public override void CreateControls()
        {
            // objwsBase must exist before the datasets and UniqueColumn are read from it on the
            // following lines.
            objwsBase = new wsTrekkerWinServices.wsLedgerAccount();
            dsBaseList = dsLedgerAccountList = (dsLedgerAccount)((wsTrekkerWinServices.wsLedgerAccount)objwsBase).dsLedgerAccountList;
            dsBase = dsLedgerAccount = (dsLedgerAccount)((wsTrekkerWinServices.wsLedgerAccount)objwsBase).dsLedgerAccount;
            UniqueColumn = ((wsTrekkerWinServices.wsMaster)((wsTrekkerWinServices.wsLedgerAccount)objwsBase)).UniqueColumn;
            // With autocomplete on and filtering off, text typed in the grid reaches the service
            // through dgName_AutoCompleteFilter.
            dgName.AutoCompleteFilter += new BrironexTrueDbGridNew.MyEventHandlerAutoCompleteFilter(dgName_AutoCompleteFilter);
            dgName.IsAutoComplete = true;
            dgName.IsFilter = false;
        }

        public override void SetFormLoad()
        {
            base.SetFormLoad();
            SetDropDown();
        }

        /// <summary>
        /// Columns are bound to their dropdowns first, then the dropdowns are filled, and column
        /// widths are set last.
        /// </summary>
        void SetDropDown()
        {
            // Bind Dropdowns
            BindDropDown();
            // Fill Data into Dropdowns
            FillStationDropDown();
            FillLocalityDropDown();
            FillAccountGroupDropDown();
            SetProperties();
        }

        void BindDropDown()
        {
            dgName.SetDropDown(ddStation, "Station");
            dgName.SetDropDown(ddLocality, "Locality");
            dgName.SetDropDown(ddAccGroup, "AccountGroup");
        }

        void FillStationDropDown()
        {
            ddStation.SetDropDown();
        }

        void FillLocalityDropDown()
        {
            ddLocality.SetDropDown();
        }

        void FillAccountGroupDropDown()
        {
            UIGeneral.FillDropDown(ddAccGroup, "tblAccGrp_Mas", "PKAccGrpID", "AccountGroup", "Type", "1=1");
        }

        void SetProperties()
        {
            // DataWidth limits how many characters a cell accepts: 6 for Pincode and 20 for each
            // phone.
            dgName.Columns["Pincode"].DataWidth = 6;
            dgName.Columns["Phone1"].DataWidth = 20;
            dgName.Columns["Phone2"].DataWidth = 20;
        }
        #endregion

        #region Events

        void dgName_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            drAccountMas dr = (drAccountMas)((DataRowView)dgName[dgName.Row]).Row;
            
            if (e.Column.DataColumn.DataField == "Station")
            {
                // A blank Station cell sets the key to 0; otherwise PKID is read from the
                // dropdown's current row in table 0 of its DataSet.
                if (GeneralClass.SwilConvert.ToString(dgName.Columns["Station"].Value) != "")
                    dr.FKStationID = SwilConvert.ToInt64(((DataSet)ddStation.DataSource).Tables[0].Rows[ddStation.Row]["PKID"]);
                else
                    dr.FKStationID = 0;
            }
            else if (e.Column.DataColumn.DataField == "Locality")
            {
                if (GeneralClass.SwilConvert.ToString(dgName.Columns["Locality"].Value) != "")
                    dr.FKLocalityID = SwilConvert.ToInt64(((DataSet)ddLocality.DataSource).Tables[0].Rows[ddLocality.Row]["PKID"]);
                else
                    dr.FKLocalityID = 0;
            }
            else if (e.Column.DataColumn.DataField == "AccountGroup")
            {
                // Unlike Station and Locality, there is no blank check here. The source is a plain
                // DataTable, and the group name is copied along with the key.
                dr.FKAccGrpID = SwilConvert.ToInt64(((DataTable)ddAccGroup.DataSource).Rows[ddAccGroup.Row]["PKAccGrpID"]);
                dr.AccountGroup = SwilConvert.ToString(((DataTable)ddAccGroup.DataSource).Rows[ddAccGroup.Row]["AccountGroup"]);
            }
        }

        void dgName_ButtonClick(object sender, C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            // Stops when the grid row has no table row behind it. For example, with 3 AccountMas
            // rows and Row 3, 3 <= 3 returns.
            if (dsLedgerAccountList.AccountMas.Rows.Count <= dgName.Row)
                return;
            drAccountMas dr = (drAccountMas)((DataRowView)dgName[dgName.Row]).Row;
            int i = dsLedgerAccountList.AccountMas.Rows.IndexOf(((DataRowView)dgName[dgName.Row]).Row);

            if (e.Column.DataColumn.DataField == "AliasButton")
            {
                // An alias is requested only for a row whose Alias is still empty.
                if (dgName.RowCount - 1 < i || dr.Alias != "")
                    return;

                string strAlias = objwsBase.wsGetNewAlias();
                // A null reply leaves Alias unchanged; otherwise UpdateData pushes the new value
                // through the grid.
                if (strAlias != null)
                {
                    dr.Alias = strAlias;
                    dgName.UpdateData();
                }
            }
        }

        void dgName_AutoCompleteFilter(object sender, EventArgs e, string FilterText, int RecordCount)
        {
            // Passes the typed filter text and requested record count straight to the service.
            objwsBase.wsGetData(FilterText, RecordCount);
        }

        #endregion

        #region BaseClassEvents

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
            BaseExportToExcel(dgName);
        }
        #endregion
    }
}
