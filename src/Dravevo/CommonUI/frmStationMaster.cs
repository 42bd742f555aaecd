using System.Data;
using Dravevo.Base;
using Dravevo.Custom_Controls;
using GeneralClass;
using wsTrekkerWinServices;

namespace Dravevo.CommonUI
{
    /// <summary>
    /// Station master: the stations in the list grid, each with its district, as frmDistrictMaster
    /// keeps the districts with their state. The station service (blStation) saves them and asks
    /// for a name and a district. frmMktCompany opens it from the station combo's new entry.
    /// </summary>
    public class frmStationMaster : frmBaseFormView
    {
        private VelveMex.DataSets.dsStation dsStationList;
        private VelveMex.DataSets.dsStation dsStation;
        private ddDistrict ddDistrict;

        public frmStationMaster()
        {
            this.Tag = SystemClass.General.Master.Station;
            this.Name = "frmStationMaster";
            this.Text = "Station Master";
            CreateControls();
        }

        public override void CreateControls()
        {
            objwsBase = new wsStation();
            // The list and single-record datasets are the service's own, as in frmDistrictMaster.
            dsBaseList = dsStationList = ((wsStation)objwsBase).dsStationList;
            dsBase = dsStation = ((wsStation)objwsBase).dsStation;
            UniqueColumn = ((wsStation)objwsBase).UniqueColumn;

            ddDistrict = new ddDistrict();
            ddDistrict.Visible = false;
            gbBase.Controls.Add(ddDistrict);
            dgName.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(this.dgName_AfterColumnUpdate);
        }

        public override void SetFormLoad()
        {
            base.SetFormLoad();
            // The grid's District column is bound to the drop-down before the drop-down is filled.
            dgName.SetDropDown(ddDistrict, "District");
            ddDistrict.SetDropDown();
        }

        private void dgName_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            DataRow od = ((DataRowView)dgName[dgName.Row]).Row;
            if (e.Column.DataColumn.DataField == "District")
            {
                // Name and key of the district come from the drop-down's chosen row together.
                od["District"] = SwilConvert.ToString(ddDistrict.Columns["District"].Value);
                od["FKDistrictID"] = SwilConvert.ToInt64(ddDistrict.Columns["PKID"].Value);
            }
        }
    }
}
