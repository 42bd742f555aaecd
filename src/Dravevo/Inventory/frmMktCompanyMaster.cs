/*
 * Marketing company master form built on frmBaseFormView with an editable grid. Both constructors
 * call InitializeComponent and then CreateControls. CreateControls takes the list and edit
 * datasets from a wsMktCompany service, creates the station and locality drop-downs and hooks the
 * grid events. SetFormLoad then attaches those drop-downs to their columns. Edits to Station or
 * Locality become foreign key IDs on the row, and the alias button asks the service for a new
 * alias.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using GeneralClass;
using ZenroLor;
using SystemClass;
using wsTrekkerWinServices;
using VelveMex.DataSets;
using Dravevo.Base;
using Dravevo.Custom_Controls;
using C1.Win.Olap;

namespace Dravevo.Inventory
{
    public class frmMktCompanyMaster : frmBaseFormView
    {
        private System.ComponentModel.IContainer components;
        private dsMktCompany dsMktCompany;
        private dsMktCompany dsMktCompanyList;

        Dravevo.Custom_Controls.ddLocality ddLocality;
        Dravevo.Custom_Controls.ddStation ddStation;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Text = "Marketing Company Master";
            this.Name = "frmMktCompanyMaster";
        }

        public frmMktCompanyMaster()
        {
            InitializeComponent();
            CreateControls();
            this.FormInfo = "Dravevo.Inventory.MktCompanyMaster";

        }

        public frmMktCompanyMaster(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
            CreateControls();
            this.FormInfo = "Dravevo.Inventory.MktCompanyMaster";
        }


        public override void CreateControls()
        {
            objwsBase = new wsMktCompany();
            // The chained assignments make the base fields and the typed fields refer to the same
            // dataset objects, so changes made through either are seen by the other.
            dsBaseList = dsMktCompanyList = ((wsMktCompany)objwsBase).dsMktCompanyList;
            dsBase = dsMktCompany = ((wsMktCompany)objwsBase).dsMktCompany;
            UniqueColumn = ((wsMktCompany)objwsBase).UniqueColumn;

            ddLocality = new Custom_Controls.ddLocality();
            ddStation = new Custom_Controls.ddStation();


            dgName.AfterColumnUpdate += new BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(dgName_AfterColumnUpdate);
            this.dgName.ButtonClick += new C1.Win.C1TrueDBGrid.ColEventHandler(this.dgName_ButtonClick);

            // The drop-downs are placed in gbBase here, before SetFormLoad binds them to grid
            // columns.
            gbBase.Controls.Add(ddLocality);
            gbBase.Controls.Add(ddStation);
        }

        public override void SetFormLoad()
        {
            base.SetFormLoad();

            // The drop-downs are attached to their columns after the base load, and then each
            // one's own SetDropDown runs.
            dgName.SetDropDown(ddStation, "Station");
            dgName.SetDropDown(ddLocality, "Locality");

            ddLocality.SetDropDown();
            ddStation.SetDropDown();

            // DataWidth sets the column data widths: 6 for the pin code and 20 for each phone and
            // fax column.
            dgName.Columns["Pincode"].DataWidth = 6;

            dgName.Columns["Phone1"].DataWidth = 20;
            dgName.Columns["Phone2"].DataWidth = 20;
            dgName.Columns["Fax"].DataWidth = 20;


        }


        /// <summary>
        /// Turns the chosen Station or Locality text into the row's foreign key by reading PKID
        /// from the drop-down's data source at the drop-down's current row, so that row has to
        /// still be the one picked. Blank text sets the ID to 0.
        /// </summary>
        void dgName_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            VelveMex.DataSets.drMktCompany dr = (VelveMex.DataSets.drMktCompany)(((DataRowView)dgName[dgName.Row]).Row);
            if (e.Column.DataColumn.DataField == "Station")
            {

                if (GeneralClass.SwilConvert.ToString(dgName.Columns["Station"].Value) != "")
                {
                    dr.FKStationID = GeneralClass.SwilConvert.ToInt64(((DataSet)ddStation.DataSource).Tables[0].Rows[ddStation.Row]["PKID"]);
                }
                else
                {
                    dr.FKStationID = 0;
                }

            }
            else if (e.Column.DataColumn.DataField == "Locality")
            {

                if (GeneralClass.SwilConvert.ToString(dgName.Columns["Locality"].Value) != "")
                {
                    dr.FKLocalityID = GeneralClass.SwilConvert.ToInt64(((DataSet)ddLocality.DataSource).Tables[0].Rows[ddLocality.Row]["PKID"]);
                }
                else
                {
                    dr.FKLocalityID = 0;
                }
            }

        }
        /// <summary>
        /// Acts only when the grid's row index is below the list table's row count. The alias
        /// button fills Alias from the service only when it is empty, and a null reply leaves the
        /// row unchanged. UpdateData then commits the new value through the grid.
        /// </summary>
        private void dgName_ButtonClick(object sender, C1.Win.C1TrueDBGrid.ColEventArgs e)
        {

            if (dsMktCompanyList.MktCompany_Mas.Rows.Count > dgName.Row)
            {
                VelveMex.DataSets.drMktCompany dr = (VelveMex.DataSets.drMktCompany)(((DataRowView)dgName[dgName.Row]).Row);



                int i = dsMktCompanyList.MktCompany_Mas.Rows.IndexOf(((DataRowView)dgName[dgName.Row]).Row);
                if (e.Column.DataColumn.DataField == "AliasButton")
                {
                    if (dgName.RowCount - 1 >= i)
                    {
                        if (dr.Alias == "")
                        {
                            string strid = objwsBase.wsGetNewAlias();
                            if (strid != null)
                            {
                                dr.Alias = strid;
                                dgName.UpdateData();
                            }
                        }
                    }
                }
            }
        }

    }
}
