/*
 * District master form: it binds a district web-service object and its datasets into the shared
 * base form, and on load attaches a State drop-down to the grid's State column. After a State
 * edit, it copies both the State name and its PKID from the drop-down's current row into the
 * grid's current data row.
 */
using System.Data;
using System.Windows.Forms;
using Dravevo.Base;
using Dravevo.Custom_Controls;
using GeneralClass;
using wsTrekkerWinServices;

namespace Dravevo.CommonUI
{
    public partial class frmDistrictMaster : frmBaseFormView
    {
        #region Public Functions

        public frmDistrictMaster()
        {
            InitializeComponent();
            this.Tag = SystemClass.General.Master.District;
            CreateControls();
        }


        public frmDistrictMaster(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
            this.FormInfo = "Dravevo.CommonUI.DistrictMaster";
            CreateControls();
        }


        public override void CreateControls()
        {
            objwsBase = new wsDistrict();
            dsBaseList = dsDisrictList = ((wsDistrict)objwsBase).dsDistrictList;
            // dsBase and dsDisrict refer to the same dataset from the new service, as do
            // dsBaseList and dsDisrictList.
            dsBase = dsDisrict = ((wsDistrict)objwsBase).dsDistrict;
            UniqueColumn = ((wsDistrict)objwsBase).UniqueColumn;
        }

        #endregion

        #region User Functions

        public override void SetFormLoad()
        {
            base.SetFormLoad();
            SetDropDown();
        }


        private void SetDropDown()
        {
            FillStateDropDown();
        }


        private void FillStateDropDown()
        {
            dgName.SetDropDown(ddState, "State");
            ddState.SetDropDown();
        }

        #endregion

        private void dgName_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            DataRow od = ((DataRowView)dgName[dgName.Row]).Row;
            if ((e.Column.DataColumn.DataField == "State"))
            {
                // Both values come from the row at index ddState.Row in the drop-down's first
                // table, whatever the cell's text; for example, a row with PKID 7 sets FKStateID
                // to 7 and State to that row's name.
                od["State"] = GeneralClass.SwilConvert.ToString(((DataSet)ddState.DataSource).Tables[0].Rows[ddState.Row]["State"]);
                od["FKStateID"] = GeneralClass.SwilConvert.ToInt64(((DataSet)ddState.DataSource).Tables[0].Rows[ddState.Row]["PKID"]);
            }
        }
    }
}
