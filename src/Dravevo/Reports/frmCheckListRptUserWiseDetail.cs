/*
 * A report of a user's records in a date range, grouped by user and transaction. PreViewData
 * checks the dates and copies the transaction and user filters into fields; the View flag it may
 * clear decides whether ViewData fetches the data set from objRpt. PostViewData then hides the key
 * columns and groups the grid. Load builds a default transaction filter from the visible
 * transactions. When the form is built with the five-argument constructor, Load also applies the
 * passed dates and shows data at once. Double-clicking a row opens the record behind it if that
 * record still exists.
 */
using System;
using System.Windows.Forms;
using Dravevo.Custom_Controls;

namespace Dravevo.Reports
{
    public partial class frmCheckListRptUserWiseDetail : Dravevo.frmReportbaseNew
    {
        /// <summary>
        /// Gates the fetch in ViewData; PreViewData sets it to false when a date reads as empty.
        /// </summary>
        private bool View = true;
        private System.Data.DataSet dsTranName;
        /// <summary>
        /// Passed unchanged to the report service; it starts as true and is replaced by the
        /// constructor argument.
        /// </summary>
        private object IsCreatedRecord = true;
        private long UserID;

        private System.DateTime FromDateModf;
        private System.DateTime ToDateModf;
        private bool IsFromDoubleClick;
        private wsTrekkerWinServices.wsGeneralService objwsGeneral = new wsTrekkerWinServices.wsGeneralService();
        private btnTransactionFilterNew btnTransaction;

        public frmCheckListRptUserWiseDetail()
        {
            InitializeComponent();
            this.ReportName = "User Check List Detail";
            this.IsSetColumn = true;
        }

        /// <summary>
        /// Sets strFilterTranName, so Load skips building the full list, and sets
        /// IsFromDoubleClick, so Load loads data right away.
        /// </summary>
        public frmCheckListRptUserWiseDetail(long UserFilter, string TranName, object IsCreatedRecord, System.DateTime FromDateModf, System.DateTime ToDateModf)
        {
            InitializeComponent();
            this.ReportName = "User Check List Detail";
            this.IsSetColumn = true;
            this.IsCreatedRecord = IsCreatedRecord;
            this.strFilterTranName = TranName;
            this.UserID = UserFilter;

            this.FromDateModf = FromDateModf;
            this.ToDateModf = ToDateModf;
            this.IsFromDoubleClick = true;
        }

        private void frmCheckListRptUserWiseDetail_Load(object sender, System.EventArgs e)
        {
            // Inserted at index 0 of rgbButtons below, so it sits ahead of the other buttons.
            btnTransaction = new Dravevo.Custom_Controls.btnTransactionFilterNew("btnTransaction", "Transaction", true);
            this.btnTransaction.Width = 80;
            this.btnTransaction.strFilterTransaction = "";

            rgbDateRange.Visible = true;
            this.rgbButtons.Visible = true;
            rgbButtons.Items.Insert(0, btnTransaction);
                        
            this.btnSalesPerson.Visible = true;
            btnSalesPerson.Text = "User";
            btnSalesPerson.IsUser = true;            
            
            btnView.Visible = true;

            dtpFromDate.Value = System.DateTime.Today;
            dtpToDate.Value = System.DateTime.Today;

            // Fetches the transaction names from rows where IsVisible = 1; these form the default
            // filter.
            this.dsTranName = this.objwsGeneral.wsGetList("tblTran_mas", "PKTranID", "TranName", "IsVisible", "IsVisible = 1", false);
            // Runs only when no name filter was passed in. Each name is padded to 30 characters
            // and prefixed with a comma. For example, Sale and Purchase give ",Sale…,Purchase…",
            // and the Substring below drops the leading comma.
            if (this.strFilterTranName.Length == 0)
                if (this.dsTranName.Tables.Count > 0)
                    if (this.dsTranName.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < this.dsTranName.Tables[0].Rows.Count; i++)
                            this.strFilterTranName += "," + this.dsTranName.Tables[0].Rows[i]["TranName"].ToString().PadRight(30, ' ');

                        if (this.strFilterTranName != "")
                            this.strFilterTranName = this.strFilterTranName.Substring(1, this.strFilterTranName.Length - 1);
                    }

            // Replaces the dates set to today above with those from the constructor before
            // loading.
            if (IsFromDoubleClick)
            {
                dtpFromDate.Value = this.FromDateModf;
                dtpToDate.Value = this.ToDateModf;
                SetViewData();
            }

            // Subscribed only after any initial load has run.
            this.KeyDown += new KeyEventHandler(frmCheckListRptUserWiseDetail_KeyDown);
        }

        void frmCheckListRptUserWiseDetail_KeyDown(object sender, KeyEventArgs e)
        {
            // Reacts to Ctrl+T with neither Alt nor Shift held.
            if (!e.Alt && !e.Shift && e.Control)
            {

                if (e.KeyCode == Keys.T)
                {
                    if (btnTransaction.Visible && btnTransaction.Enabled)
                        btnTransaction.SetClick();
                }
            }
        }

        public override void PreViewData()
        {


            // When the from date is later than the to date, only the ValRange message shows and
            // IsValidDate is set to false. View is not changed.
            if (GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value) <= GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value))
            {
               

                 
                if (((DateTime)dtpFromDate.Value).ToString() == "")
                {
                    SystemClass.GlobalError.Show("FromDt");
                    View = false;
                }
                else
                    if (dtpToDate.Value.ToString() == "")
                    {
                        SystemClass.GlobalError.Show("ToDate");
                        View = false;				
                    }
               
                this.HeaderText = SetReportHeader(this.dtpFromDate, this.dtpToDate);
                this.IsValidDate = true;
            }
            else
            {
                SystemClass.GlobalError.Show("ValRange");
                this.IsValidDate = false;
            }

            // An empty button filter keeps the name list from Load or from the constructor.
            if (btnTransaction.strFilterTransaction != "")
            {
                this.strFilterTranName = btnTransaction.strFilterTransaction;
            }

            // Once the user button holds a filter, UserID is set to 0. The constructor's user is
            // therefore sent only while the button is unset.
            if (this.btnSalesPerson.strFilterSalesMan != null)
            {
                UserID = 0;
            }

        }

        public override void ViewData()
        {
            if (View == true)
            {
                // Sends both the button's user filter and UserID, along with the dates,
                // IsCreatedRecord and the name filter.
                this.dsReport = objRpt.wsGetNoOfTranUserWiseDetail(btnSalesPerson.strFilterSalesMan,GeneralClass.SwilConvert.ToDateTime (this.dtpFromDate.Value), GeneralClass.SwilConvert.ToDateTime( this.dtpToDate.Value), this.IsCreatedRecord, this.strFilterTranName,this.UserID);
            }
        }


        public override void PostViewData()
        {
            this.ReportName = this.ReportName;
            // The key columns are hidden but stay in the grid, because OnDoubleClick reads
            // FKSeriesID and FKID from the row.
            this.fdgRpt.Cols["FKUserID"].Visible = false;
            this.fdgRpt.Cols["SRNo"].Visible = false;
            this.fdgRpt.Cols["FKSeriesID"].Visible = false;

            this.fdgRpt.Cols["FKID"].Visible = false;
            this.fdgRpt.Cols["DATE_MODIFIED"].Format = SystemClass.General.gblstrDateFormat;

            string[] StrIndColumns = { "UserName", "TranName" };
            string[] StrIndColumns1 = { "" };

            // Groups the rows by UserName and then TranName. DATE_MODIFIED and the
            // single-empty-string arrays are passed as the other arguments.
            GroupData(this.fdgRpt, StrIndColumns, "DATE_MODIFIED", StrIndColumns1, StrIndColumns1, true);
            //*******Set Setting of this report
            string[] strFldName = { "IsDotMatrix" };
            string[] strFldValue = { GeneralClass.SwilConvert.ToString(this.IsDotMatrix) };
            // Stores the current IsDotMatrix value as a report parameter under ReportName.
            objwsGeneral.wsSetRptParameter(strFldName, strFldValue, this.ReportName, false);

        }
        public override void OnDoubleClick()
        {

            // Acts only when the current cell holds a value. It looks up the record by TranAlias,
            // FKSeriesID and FKID. If the record is missing, it shows TrnNtEx instead of opening a
            // form.
            if (fdgRpt.Rows[fdgRpt.Row][fdgRpt.Col] != null)
                if (this.objwsGeneral.wsIsIDExist(fdgRpt.Rows[fdgRpt.Row]["TranAlias"].ToString(), GeneralClass.SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["FKSeriesID"]), GeneralClass.SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["FKID"])) == true)
                {
                    UIGeneral.OpenFormFromMainPage(fdgRpt.Rows[fdgRpt.Row]["TranAlias"].ToString(), GeneralClass.SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["FKSeriesID"]), GeneralClass.SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["FKID"]), 0, false, true);
                }
                else
                    SystemClass.GlobalError.Show("TrnNtEx", ReportName, MessageBoxButtons.OK);
        }

    }
}
