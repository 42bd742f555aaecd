/*
 * Maintains the doctor list through the base form-view class, backed by the wsReferBy web service.
 * CreateControls assigns that service's list dataset, single-record dataset and unique column to
 * the base's dsBaseList, dsBase and UniqueColumn fields, then adds a station dropdown to the name
 * grid. ReadData relabels many list columns before the base read. FillDataTable loads the current
 * record's remarks after the base fill. A grid handler turns the chosen station name into its ID
 * on the row.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Web.Services;
using GeneralClass;
using SystemClass;

namespace Dravevo.HMS
{
    public class DoctorMaster : Dravevo.Base.frmBaseFormView
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// These name the same datasets as dsBaseList and dsBase, giving typed access to their
        /// columns and rows.
        /// </summary>
        private VelveMex.DataSets.dsReferBy dsDoctorList;
        private VelveMex.DataSets.dsReferBy dsDoctor;
        private Custom_Controls.ddStation ddStation;

        public DoctorMaster(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
            FormInfo = "Dravevo.HMS.frmDoctorMaster";
            // Tag is set before CreateControls runs, and later feeds the remark lookup in
            // FillDataTable.
            CreateControls();
        }

        public override void CreateControls()
        {
            objwsBase = new wsTrekkerWinServices.wsReferBy();
            dsBaseList = dsDoctorList = ((wsTrekkerWinServices.wsReferBy)this.objwsBase).dsRefferByList;
            dsBase = dsDoctor = ((wsTrekkerWinServices.wsReferBy)this.objwsBase).dsRefferBy;
            UniqueColumn = ((wsTrekkerWinServices.wsReferBy)this.objwsBase).UniqueColumn;

            ddStation = new Custom_Controls.ddStation();
            this.gbBase.Controls.Add(ddStation);

            // Lets the handler store the station ID on the row when the user picks a station by
            // name.
            dgName.AfterColumnUpdate += dgName_AfterColumnUpdate;
        }

        public override void SetFormLoad()
        {
            base.SetFormLoad();
            ddStation.SetDropDown();
            // The dropdown is filled first and then bound to the grid's Station column.
            dgName.SetDropDown(ddStation, "Station");
        }

        public override void ReadData()
        {
            // The captions get their "/N" suffix before base.ReadData runs, so they are already in
            // place for the base read.
            dsDoctorList.Transaction.Phone1Column.Caption = "Phone1/N";
            dsDoctorList.Transaction.FaxColumn.Caption = "Fax/N";
            dsDoctorList.Transaction.LocalityColumn.Caption = "Locality/N";
            dsDoctorList.Transaction.PincodeColumn.Caption = "Pincode/N";
            dsDoctorList.Transaction.DOBColumn.Caption = "DOB/N";
            dsDoctorList.Transaction.DOWColumn.Caption = "DOW/N";
            dsDoctorList.Transaction.CategoryColumn.Caption = "Category/N";
            dsDoctorList.Transaction.RateHikeByColumn.Caption = "RateHikeBy/N";
            dsDoctorList.Transaction.ReadCommissionColumn.Caption = "ReadCommission/N";
            dsDoctorList.Transaction.CommissionTypeColumn.Caption = "CommissionType/N";
            dsDoctorList.Transaction.CommissionColumn.Caption = "Commission/N";
            dsDoctorList.Transaction.CashDiscColumn.Caption = "CashDisc/N";
            dsDoctorList.Transaction.CashDiscTypeColumn.Caption = "CashDiscType/N";
            dsDoctorList.Transaction.BillingRateColumn.Caption = "BillingRate/N";
            dsDoctorList.Transaction.ReferByForColumn.Caption = "ReferByFor/N";
            dsDoctorList.Transaction.EReferByForColumn.Caption = "EReferByFor/N";

            dsDoctorList.Transaction.EmailColumn.Caption = "Email/N";
            dsDoctorList.Transaction.WebsiteColumn.Caption = "Website/N";
            dsDoctorList.Transaction.AliasButtonColumn.Caption = "AliasButton/N";
            dsDoctorList.Transaction.MasterReferByColumn.Caption = "MasterReferBy/N";

            base.ReadData();
        }

        public override void FillDataTable()
        {
            base.FillDataTable();
            // This reads the first row's PKID, so it needs at least one Transaction row after the
            // base fill. Tag, as a number, is passed in both the first and third arguments.
            Remarks = objwsBase.wsGetRemark(SwilConvert.ToInt64(this.Tag), dsDoctor.Transaction[0].PKID, SwilConvert.ToInt64(this.Tag));
        }

        void dgName_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            // The grid's current row is cast back to the typed row so FKStationID can be set
            // directly.
            VelveMex.DataSets.drReferTrn dr = (VelveMex.DataSets.drReferTrn)((DataRowView)dgName[dgName.Row]).Row;

            if (e.Column.DataColumn.DataField == "Station")
            {
                // A non-empty station takes the PKID from the dropdown's current row in its first
                // table. Clearing the cell resets FKStationID to 0.
                if (SwilConvert.ToString(dgName.Columns["Station"].Value) != "")
                    dr.FKStationID = SwilConvert.ToInt64(((DataSet)ddStation.DataSource).Tables[0].Rows[ddStation.Row]["PKID"]);
                else
                    dr.FKStationID = 0;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DoctorMaster));
            this.ClientSize = new System.Drawing.Size(644, 650);
            this.Name = "DoctorMaster";
            this.Text = "Doctor Master";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
