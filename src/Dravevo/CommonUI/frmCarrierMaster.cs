/*
 * Carrier master form: it binds a carrier web-service object and its list and detail datasets into
 * the shared base form, and on load attaches Station and Locality drop-downs to the grid. After a
 * Station or Locality cell is edited, it stores the chosen drop-down row's PKID as the matching
 * foreign key in the grid's current data row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Dravevo.Base;
using Dravevo.Custom_Controls;
using GeneralClass;
using wsTrekkerWinServices;

namespace Dravevo.CommonUI
{
    public partial class frmCarrierMaster : frmBaseFormView
    {
        #region Public Functions

        public frmCarrierMaster()
        {
            InitializeComponent();
            // With no tag from the caller, the form takes the carrier master enum value, replacing
            // the string tag set by InitializeComponent.
            this.Tag = SystemClass.General.Master.Carrier;
            CreateControls();
        }


        public frmCarrierMaster(Object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
            CreateControls();
            this.FormInfo = "Dravevo.CommonUI.CarrierMaster";
        }


        public override void CreateControls()
        {
            // The base-form fields and the typed dsCarrierList/dsCarrier fields are pointed at the
            // same datasets held by the new service object.
            objwsBase = new wsCarrierServices();
            dsBaseList = dsCarrierList = ((wsCarrierServices)objwsBase).dsCarrierList;
            dsBase = dsCarrier = ((wsCarrierServices)objwsBase).dsCarrier;
            UniqueColumn = ((wsCarrierServices)objwsBase).UniqueColumn;

        }

        #endregion

        #region User Functions

        public override void SetFormLoad()
        {
            // Base loading runs first. The drop-downs are then attached to the Station and
            // Locality grid columns and filled, and four columns get input widths, for example 6
            // for Pincode.
            base.SetFormLoad();
            SetDropDown();
        }


        private void SetDropDown()
        {
            BindDropDown();
            FillStationDropDown();
            FillLocalityDropDown();
            SetProperties();
        }


        private void BindDropDown()
        {
            dgName.SetDropDown(ddStation, "Station");
            dgName.SetDropDown(ddLocality, "Locality");
        }


        private void SetProperties()
        {
            dgName.Columns["Pincode"].DataWidth = 6;
            dgName.Columns["Phone1"].DataWidth = 20;
            dgName.Columns["Phone2"].DataWidth = 20;
            dgName.Columns["Fax"].DataWidth = 20;
        }


        private void FillLocalityDropDown()
        {
            ddLocality.SetDropDown();
        }


        private void FillStationDropDown()
        {

            ddStation.SetDropDown();
        }

        #endregion

        private void dgName_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            // The drop-down's current Row is used as an index into its first data table, so it
            // must match the selected row. For example, choosing a station whose row has PKID 12
            // sets FKStationID to 12, and clearing the cell sets it to 0.
            DataRow od = ((DataRowView)dgName[dgName.Row]).Row;
            if ((e.Column.DataColumn.DataField == "Station"))
            {
                if (GeneralClass.SwilConvert.ToString(dgName.Columns["Station"].Value) != "")
                    od["FKStationID"] = GeneralClass.SwilConvert.ToInt64(((DataSet)ddStation.DataSource).Tables[0].Rows[ddStation.Row]["PKID"]);
                else
                    od["FKStationID"] = 0;
            }
            else if ((e.Column.DataColumn.DataField == "Locality"))
            {
                if (GeneralClass.SwilConvert.ToString(dgName.Columns["Locality"].Value) != "")
                    od["FKLocalityID"] = GeneralClass.SwilConvert.ToInt64(((DataSet)ddLocality.DataSource).Tables[0].Rows[ddLocality.Row]["PKID"]);
                else
                    od["FKLocalityID"] = 0;
            }
        }
    }
}
