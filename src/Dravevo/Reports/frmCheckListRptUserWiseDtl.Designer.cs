using System;
using System.Windows.Forms;

namespace Dravevo.Reports
{
    public class frmCheckListRptUserWiseDtl : Dravevo.frmReportbaseNew
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Data.DataSet dsTranName;

        private long UserID = 0;

        private Dravevo.Custom_Controls.btnTransactionFilterHost btnTransaction;
        private Dravevo.Custom_Controls.btnUserFilterHost btnUser;

        public ZenroLor.BrironexRibbonGroup rgbButtons;

        private wsTrekkerWinServices.Reports.wsCheckListRptUserWiseDtl objwsCheckListRptUserWiseDtl;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "User Check List Detail";
        }

        #endregion

        private bool View = true;
        private DateTime FromDate;
        private DateTime ToDate;

        private object IsCreatedRecord = true;
        public string strFilterTranName = "";

        public frmCheckListRptUserWiseDtl()
        {
            InitializeComponent();

            objRpt = objwsCheckListRptUserWiseDtl = new wsTrekkerWinServices.Reports.wsCheckListRptUserWiseDtl();

                        ReportName = "User Check List Detail";

            IsAnalysisTab = false;
            IsSetColumn = true;
        }

        public frmCheckListRptUserWiseDtl(long UserFilter, string TranName, object IsCreatedRecord, DateTime FromDateModf, DateTime ToDateModf)
        {
            InitializeComponent();

            objRpt = objwsCheckListRptUserWiseDtl = new wsTrekkerWinServices.Reports.wsCheckListRptUserWiseDtl();
                        ReportName = "User Check List Detail";

            IsAnalysisTab = false;
            IsSetColumn = true;

            this.IsCreatedRecord = IsCreatedRecord;
            this.strFilterTranName = TranName;
            UserID = UserFilter;
            IsOnDoubleClick = true;

            this.FromDate = FromDateModf;
            this.ToDate = ToDateModf;
        }


        #region ToolStrip

        private void frmCheckListRptUserWiseDtl_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Alt == false && e.Shift == false && e.Control == true && e.KeyCode == Keys.T && btnTransaction.Visible && btnTransaction.Enabled) { btnTransaction.SetFilter(); }
         }

        public override void CreateControls()
        {
            base.CreateControls();
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCheckListRptUserWiseDtl_KeyDown);
        }

        public override void SetFormLoad()
        {
            ISGraphBtn = false;
            base.SetFormLoad();

            btnTransaction = (Custom_Controls.btnTransactionFilterHost)rbnBase.SelectedTab.Groups["rgb1"].Items["Transaction"];
            btnUser = (Dravevo.Custom_Controls.btnUserFilterHost)rbnBase.SelectedTab.Groups["rgb1"].Items["Users"];

            dtpFromDate.Value = FromDate;
            dtpToDate.Value = ToDate;
            SetViewData();
        }

        #endregion

        public override void PreViewData()
        {
            base.PreViewData();

            if (GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value) <= GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value))
            {
                if (dtpFromDate.Value.ToString() == "") { SystemClass.GlobalError.Show("FromDt"); View = false; }
                else if (dtpToDate.Value.ToString() == "") { SystemClass.GlobalError.Show("ToDate"); View = false; }

                HeaderText = SetReportHeader(dtpFromDate, dtpToDate);
                IsValidDate = true;
            }
            else
            {
                SystemClass.GlobalError.Show("ValRange");
                IsValidDate = false;
            }
          if (btnTransaction.strFilterTransaction != "") { strFilterTranName = btnTransaction.strFilterTransaction; }
            if (btnUser.strFilterUser != null) { UserID = 0; }
        }

        public override void ViewData()
        {
            if (View)
            {
                dsReport = objwsCheckListRptUserWiseDtl.wsViewData(btnUser.strFilterUser, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value),
                    GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value),
                    IsCreatedRecord, strFilterTranName, UserID);
            }
        }

        public override void PostViewData()
        {
            ReportName = ReportName;            
            fdgRpt.Cols["DATE_MODIFIED"].Format = SystemClass.General.gblstrDateFormat;
            GroupOn = new string[] { "UserName","TranName" };
            string[] paraname = new string[] { "IsDotMatrix" };
            object[] paraValue = new object[] { GeneralClass.SwilConvert.ToString(IsDotMatrix) };
            objwsGeneral.wsSetRptParameter(paraname, paraValue, ReportName, false);
        }

        #region Override Functions

        public override void OnDoubleClick()
        {
            if (fdgRpt.Rows[fdgRpt.Row][fdgRpt.Col] != null)
                if (objwsGeneral.wsIsIDExist(fdgRpt.Rows[fdgRpt.Row]["TranAlias"].ToString(), GeneralClass.SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["FKSeriesID"]), GeneralClass.SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["FKID"])))
                    UIFunctions.OpenFormFromMainPage(fdgRpt.Rows[fdgRpt.Row]["TranAlias"].ToString(), GeneralClass.SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["FKSeriesID"]), GeneralClass.SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["FKID"]), 0,false, true);
                else
                    SystemClass.GlobalError.Show("TrnNtEx", ReportName, MessageBoxButtons.OK);
        }
        #endregion
    }
}
