/*
 * Edits accommodation records in a grid whose Status and AccomType columns are chosen from
 * drop-downs. CreateControls takes the service object, its list and edit datasets and its unique
 * column, then adds the two drop-downs to the form. SetFormLoad attaches the drop-downs to the
 * grid columns and fills the status list. After each column edit, dgName_AfterColumnUpdate copies
 * the chosen value's code or key into the typed row. Only the Tag constructor runs CreateControls;
 * the parameterless one only initialises the designer part.
 */
using System.Windows.Forms;
using VelveMex.DataSets;
using Dravevo.Custom_Controls;
using System.Data;
using wsTrekkerWinServices;
using Dravevo.Base;
namespace Dravevo.CommonUI
{
    /// <summary>
    /// Accommodation master form
    /// </summary>
    public class Accommodation : frmBaseFormView
    {
        /// <summary>
        /// Designer Created
        /// </summary>
        private System.ComponentModel.IContainer components = null;



        /// <summary>
        /// Both typed datasets come from the service object and are also exposed to the base form
        /// as dsBaseList and dsBase.
        /// </summary>
        private dsAccommodation dsAccommodationList;
        private dsAccommodation dsAccommodation;
        SwilDropDown ddStatus;
        ddAccomType ddAccomType;

        /// <summary>
        /// Dispose created by Designer
        /// </summary>
        /// <param name="disposing">already implemented </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "Accommodation";
            this.Name = "Accommodation";

        }
        #endregion
        /// <summary>
        /// Constructor
        /// </summary>
        public Accommodation()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Constructor with Tag Value
        /// </summary>
        /// <param name="Tag">passing object containing Tag value </param>
        public Accommodation(object Tag)
        {
            InitializeComponent();

            this.Tag = Tag;
            // Set before CreateControls. The combo box in cboAccommodation uses the same FormInfo
            // string.
            FormInfo = "Dravevo.CommonUI.frmAccommodation";
            CreateControls();
        }

        public override void CreateControls()
        {
            objwsBase = new wsTrekkerWinServices.wsAccommodation();
            dsBaseList = dsAccommodationList = ((wsTrekkerWinServices.wsAccommodation)objwsBase).dsAccommodationList;
            dsBase = dsAccommodation = ((wsTrekkerWinServices.wsAccommodation)objwsBase).dsAccommodation;

            UniqueColumn = ((wsTrekkerWinServices.wsAccommodation)objwsBase).UniqueColumn;

            ddStatus = new SwilDropDown();

            ddAccomType = new ddAccomType();


            gbBase.Controls.Add(this.ddAccomType);
            gbBase.Controls.Add(ddStatus);

            // The handler copies a drop-down choice into the underlying typed row after the grid
            // commits a column edit.
            dgName.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(dgName_AfterColumnUpdate);
        }

        public override void SetFormLoad()
        {
            // The base load runs first, so the grid and its columns exist before the drop-downs
            // are attached to them.
            base.SetFormLoad();

            dgName.SetDropDown(ddStatus, "StatusDesc");
            dgName.SetDropDown(ddAccomType, "AccomType");

            // The status drop-down gets its data after it is attached to the StatusDesc column.
            StatusSetDropDown();
        }


        private void dgName_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            // The row being edited is the typed data row behind the current grid row.
            VelveMex.DataSets.drAccommodation dr = (VelveMex.DataSets.drAccommodation)((DataRowView)this.dgName[dgName.Row]).Row;

            if (e.Column.DataColumn.DataField == "Alias")
            {

                // Any edit to Alias is replaced by a new alias from the service, so the typed
                // value is not kept.
                string strValue = objwsBase.wsGetNewAlias();
                dr.Alias = strValue;
            }
            else if (e.Column.DataColumn.DataField == "StatusDesc")
            {
                if (GeneralClass.SwilConvert.ToString(dgName.Columns["StatusDesc"].Value) != "")
                {
                    // Reads the code from the drop-down's current row. For example, choosing
                    // "Booked" stores 'B'.
                    dr.Status = GeneralClass.SwilConvert.ToChar(((VelveMex.BrironexDataTable)ddStatus.DataSource).Rows[ddStatus.Row]["Status"]);
                }
                else
                {
                    // A cleared status cell falls back to 'V', the Vacant code in the list below.
                    dr.Status = 'V';

                }

            }
            else if (e.Column.DataColumn.DataField == "AccomType")
            {

                if (GeneralClass.SwilConvert.ToString(dgName.Columns["AccomType"].Value) != "")
                {
                    // Takes PKID from the first table of the type drop-down's data source at its
                    // current row. A cleared cell stores 0.
                    dr.FKAccomTypeID = GeneralClass.SwilConvert.ToInt64(((DataSet)ddAccomType.DataSource).Tables[0].Rows[ddAccomType.Row]["PKID"]);

                }
                else
                {
                    dr.FKAccomTypeID = 0;

                }

            }
            // Runs after every column edit, so Alias is left as an empty string rather than null.
            if (dr.Alias == null)
            {
                dr.Alias = "";
            }
        }



        /// <summary>
        /// Builds a fixed four-row table of description and code pairs in memory. Nothing is
        /// fetched from the service.
        /// </summary>
        private void StatusSetDropDown()
        {
            VelveMex.BrironexDataSet dsOth = new VelveMex.BrironexDataSet();
            VelveMex.BrironexDataTable dtOth = new VelveMex.BrironexDataTable();
            dtOth.TableName = "Status";
            dtOth.Columns.Add("StatusDesc");
            dtOth.Columns.Add("Status");


            DataRow dr = dtOth.NewRow();
            dr["StatusDesc"] = "Vacant";
            dr["Status"] = 'V';
            dtOth.Rows.Add(dr);

            dr = dtOth.NewRow();
            dr["StatusDesc"] = "Occupied";
            dr["Status"] = 'O';
            dtOth.Rows.Add(dr);

            dr = dtOth.NewRow();
            dr["StatusDesc"] = "Booked";
            dr["Status"] = 'B';
            dtOth.Rows.Add(dr);

            dr = dtOth.NewRow();
            dr["StatusDesc"] = "DisContinuied";
            dr["Status"] = 'D';
            dtOth.Rows.Add(dr);



            dsOth.Tables.Add(dtOth);

            ddStatus.DataSource = dsOth.Tables[0];
            ddStatus.ColumnCaptionHeight = -1;
            ddStatus.DisplayMember = "StatusDesc";
            ddStatus.ValueMember = "Status";
            // With ValueTranslate on, the cell holds the one-letter code but shows its
            // description, for example 'O' shown as "Occupied".
            ddStatus.ValueTranslate = true;
            ddStatus.FillOnKeyPress = false;


        }
    }
}
