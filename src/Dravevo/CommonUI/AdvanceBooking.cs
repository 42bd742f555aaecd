/*
 * Edits advance-booking rows in the base form's grid, using a wsAdvanceBooking service object for
 * the list and detail datasets. CreateControls, which only the Tag constructor calls, builds
 * drop-downs for accommodation type, accommodation and booking employee, plus two time pickers,
 * and hooks the grid's edit events. SetFormLoad binds the drop-downs to their columns, sets the
 * HH:mm pickers as editors for the time columns and applies the global date format. After each
 * column update, keys and names from the chosen drop-down row are copied into the booking row, and
 * each time is merged into its date. Before the accommodation cell is edited, its list is narrowed
 * to the row's accommodation type.
 */
namespace Dravevo.CommonUI
{
    using C1.Win.C1TrueDBGrid;
    using GeneralClass;
    using ZenroLor;
    using VelveMex.DataSets;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using Dravevo.Base;
    using Dravevo.Custom_Controls;

    public class AdvanceBooking : frmBaseFormView
    {
        private IContainer components;
        private dsAdvBooking dsAdvBooking;
        private dsAdvBooking dsAdvBookingList;
        private ddAccomType ddAccomType;
        private ddAccommodation ddAccom;
        private ddEmployee ddEmployee;
        private BrironexTimePicker tpFrom;
        private BrironexTimePicker tpTo;

        /// <summary>
        /// This constructor runs only InitializeComponent, so the service, datasets and drop-downs
        /// are never created.
        /// </summary>
        public AdvanceBooking()
        {
            this.InitializeComponent();
        }

        public AdvanceBooking(object Tag)
        {
            this.InitializeComponent();
            base.Tag = Tag;
            base.FormInfo = "Dravevo.CommonUI.frmAdvanceBooking";
            this.CreateControls();
        }

        public override void CreateControls()
        {
            // The service must exist before the following lines read its datasets and
            // UniqueColumn.
            base.objwsBase = new wsTrekkerWinServices.wsAdvanceBooking();
            base.dsBaseList = this.dsAdvBookingList = ((wsTrekkerWinServices.wsAdvanceBooking)base.objwsBase).dsAdvBookingList;
            base.dsBase = this.dsAdvBooking = ((wsTrekkerWinServices.wsAdvanceBooking)base.objwsBase).dsAdvBooking;
            base.UniqueColumn = ((wsTrekkerWinServices.wsMaster)((wsTrekkerWinServices.wsAdvanceBooking)base.objwsBase)).UniqueColumn;
            this.ddAccomType = new ddAccomType();
            this.ddAccom = new ddAccommodation();
            this.ddEmployee = new ddEmployee();
            // The pickers are not added to gbBase; they only serve as column editors once
            // SetFormLoad assigns them.
            this.tpFrom = new BrironexTimePicker();
            this.tpTo = new BrironexTimePicker();
            base.gbBase.Controls.Add(this.ddAccomType);
            base.gbBase.Controls.Add(this.ddAccom);
            base.gbBase.Controls.Add(this.ddEmployee);
            base.dgName.AfterColumnUpdate += new BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(this.dgName_AfterColumnUpdate);
            base.dgName.BeforeColumnEdit += new BrironexTrueDbGridNew.MyEventHandlerOnBeforeColEdit(this.dgName_BeforeColumnEdit);
        }

        public override void SetFormLoad()
        {
            base.SetFormLoad();
            base.dgName.SetDropDown(this.ddAccomType, "AccomType");
            base.dgName.SetDropDown(this.ddAccom, "Accommodation");
            base.dgName.SetDropDown(this.ddEmployee, "BookedBy");
            // The display format and the edit format are both set to HH:mm, so the picker shows
            // and accepts hours and minutes only.
            this.tpFrom.DisplayFormat.CustomFormat = "HH:mm";
            this.tpFrom.CustomFormat = "HH:mm";
            this.tpTo.DisplayFormat.CustomFormat = "HH:mm";
            this.tpTo.CustomFormat = "HH:mm";
            base.dgName.Columns["FromTime"].Editor = this.tpFrom;
            base.dgName.Columns["ToTime"].Editor = this.tpTo;
            base.dgName.Columns["FromDate"].NumberFormat = SystemClass.General.gblstrDateFormat;
            base.dgName.Columns["ToDate"].NumberFormat = SystemClass.General.gblstrDateFormat;
        }

        private void dgName_AfterColumnUpdate(ColEventArgs e)
        {
            drAdvBooking row = (drAdvBooking)((DataRowView)((C1TrueDBGrid)base.dgName)[((C1TrueDBGrid)base.dgName).Row]).Row;
            if (e.Column.DataColumn.DataField == "AccomType")
            {
                if (SwilConvert.ToString(base.dgName.Columns["AccomType"].Value) != "")
                {
                    // Picking a type stores its key, narrows the accommodation list to that type,
                    // then clears the accommodation cell and FKAccomID. For example, switching to
                    // a type with PKID 3 sets ddAccom.FKAccomTypeID to 3 and FKAccomID to 0, so no
                    // accommodation of the old type stays selected.
                    row.FKAccomTypeID = SwilConvert.ToInt64(((DataSet)this.ddAccomType.DataSource).Tables[0].Rows[this.ddAccomType.Row]["PKID"]);
                    this.ddAccom.FKAccomTypeID = SwilConvert.ToInt64(((DataSet)this.ddAccomType.DataSource).Tables[0].Rows[this.ddAccomType.Row]["PKID"]);
                    this.ddAccom.SetDropDown();
                    base.dgName.Columns["Accommodation"].Value = "";
                    row.FKAccomID = 0L;
                }
                else
                {
                    // Clearing the type only zeroes FKAccomTypeID; FKAccomID keeps its value.
                    row.FKAccomTypeID = 0L;
                }
            }
            else if (e.Column.DataColumn.DataField == "Accommodation")
            {
                if (SwilConvert.ToString(base.dgName.Columns["Accommodation"].Value) != "")
                {
                    // The chosen accommodation row carries its own type key and name, and these
                    // overwrite the row's type fields so that type and accommodation agree.
                    row.FKAccomID = SwilConvert.ToInt64(((DataSet)this.ddAccom.DataSource).Tables[0].Rows[this.ddAccom.Row]["PKID"]);
                    row.FKAccomTypeID = SwilConvert.ToInt64(((DataSet)this.ddAccom.DataSource).Tables[0].Rows[this.ddAccom.Row]["FKAccomTypeID"]);
                    row.AccomType = SwilConvert.ToString(((DataSet)this.ddAccom.DataSource).Tables[0].Rows[this.ddAccom.Row]["AccomType"]);
                }
                else
                {
                    row.FKAccomID = 0L;
                }
            }
            else if (e.Column.DataColumn.DataField == "FromTime")
            {
                if (SwilConvert.ToString(base.dgName.Columns["FromTime"].Value) != "")
                {
                    if (this.tpFrom.ValueIsDbNull)
                    {
                        // A null picker value clears FromTime and leaves FromDate alone.
                        row.FromTime = null;
                    }
                    else
                    {
                        // The time is rebuilt from hours and minutes, each padded to two digits,
                        // so 9:05 becomes "09:05" and any seconds are dropped.
                        row.FromTime = SwilConvert.ToDateTime(this.tpFrom.Value).TimeOfDay.Hours.ToString().PadLeft(2, '0') + ":" + SwilConvert.ToDateTime(this.tpFrom.Value).TimeOfDay.Minutes.ToString().PadLeft(2, '0');
                        // DateTime.MinValue counts as no date. Otherwise the date part gets the
                        // parsed time added, so "14:30" yields that date at 14:30:00.
                        if (row.FromDate != DateTime.MinValue)
                        {
                            row.FromDate = row.FromDate.Date.Add(TimeSpan.Parse(row.FromTime));
                        }
                    }
                }
            }
            else if (e.Column.DataColumn.DataField == "ToTime")
            {
                if (SwilConvert.ToString(base.dgName.Columns["ToTime"].Value) != "")
                {
                    if (this.tpTo.ValueIsDbNull)
                    {
                        row.ToTime = null;
                    }
                    else
                    {
                        // The to-time gets the same HH:mm building as the from-time, and ToDate is
                        // merged only when it is not DateTime.MinValue.
                        row.ToTime = SwilConvert.ToDateTime(this.tpTo.Value).TimeOfDay.Hours.ToString().PadLeft(2, '0') + ":" + SwilConvert.ToDateTime(this.tpTo.Value).TimeOfDay.Minutes.ToString().PadLeft(2, '0');
                        if (row.ToDate != DateTime.MinValue)
                        {
                            row.ToDate = row.ToDate.Date.Add(TimeSpan.Parse(row.ToTime));
                        }
                    }
                }
            }
            else if (e.Column.DataColumn.DataField == "BookedBy")
            {
                if (SwilConvert.ToString(base.dgName.Columns["BookedBy"].Value) != "")
                {
                    // The key of the chosen employee row is stored as FKSalesPersonID; an empty
                    // cell stores 0.
                    row.FKSalesPersonID = SwilConvert.ToInt64(((DataSet)this.ddEmployee.DataSource).Tables[0].Rows[this.ddEmployee.Row]["PKID"]);
                }
                else
                {
                    row.FKSalesPersonID = 0L;
                }
            }
        }

        private void dgName_BeforeColumnEdit(object sender, BeforeColEditEventArgs e)
        {
            try
            {
                // The row is taken from the grid's current DataRowView, so a sorted or filtered
                // grid still yields the matching list row.
                drAdvBooking row = (drAdvBooking)((DataRowView)((C1TrueDBGrid)base.dgName)[((C1TrueDBGrid)base.dgName).Row]).Row;
                if (e.Column.DataColumn.DataField == "Accommodation")
                {
                    // The accommodation list is filtered by the type already on the row before the
                    // cell opens, so only accommodations of that type can be chosen.
                    this.ddAccom.FKAccomTypeID = row.FKAccomTypeID;
                    this.ddAccom.SetDropDown();
                }
            }
            catch
            {
                // Any exception while reading the row or refreshing the list cancels the edit
                // instead of letting it propagate.
                e.Cancel = true;
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Name = "AdvanceBooking";
            this.Text = "Advance Booking";
        }
    }
}
