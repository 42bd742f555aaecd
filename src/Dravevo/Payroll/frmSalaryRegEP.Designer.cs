namespace Dravevo.Payroll
{
    public class frmSalaryRegEP : Dravevo.frmReportbaseNew
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Custom_Controls.cboSalRegTypeHost cboSalRegType;
        public Custom_Controls.cboYearHost cboYr;
        public Custom_Controls.cboMonthHost cboMnth;

        private wsTrekkerWinServices.Reports.wsSalaryRegEP objSalRegESI = new wsTrekkerWinServices.Reports.wsSalaryRegEP();
        private wsTrekkerWinServices.wsSalaryHead objwsSalaryHead = new wsTrekkerWinServices.wsSalaryHead();

        private ZenroLor.BrironexFlexGrid dgSalary;
        private ZenroLor.BrironexFlexGrid dgSalDetail;

        private string OrderString = "";

        private string[] GroupOn;
        public string strFilterEmployee;

        public ZenroLor.BrironexRibbonGroup rgbPayRoll;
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
            this.Text = "Form1";
        }

        #endregion

        public frmSalaryRegEP()
        {
            InitializeComponent();
            objRpt = objSalRegESI = new wsTrekkerWinServices.Reports.wsSalaryRegEP();
            ISGraphBtn = false;
            IsAnalysisTab = false;
        }

        public frmSalaryRegEP(object Tag)
        {
            InitializeComponent();
            objRpt = objSalRegESI = new wsTrekkerWinServices.Reports.wsSalaryRegEP();
            this.Tag = Tag;
            ISGraphBtn = false;
            IsAnalysisTab = false;
        }

        #region Create Controls

        public override void CreateControls()
        {
            base.CreateControls();

            fdgRpt.Dock = System.Windows.Forms.DockStyle.None;
            fdgRpt.Size = new System.Drawing.Size(fdgRpt.Width, 350);
        }

        #endregion

        #region Grid Events

        public override void SetFormLoad()
        {
            dgSalDetail = new ZenroLor.BrironexFlexGrid(0, 352, 1005, 196, "dgSalDetail", 1);
            dgSalDetail.BackColor = System.Drawing.Color.White;
            gbBase.Controls.Add(dgSalDetail);

            dgSalDetail.MouseUp += new System.Windows.Forms.MouseEventHandler(dgSalDetail_MouseUp);

            RptName = this.Text;
            cboMnth = (Dravevo.Custom_Controls.cboMonthHost)rbnBase.SelectedTab.Groups["rgb1"].Items["Month"];
            cboMnth.SetDropDown();
            cboSalRegType = (Dravevo.Custom_Controls.cboSalRegTypeHost)rbnBase.SelectedTab.Groups["rgb1"].Items["ESI"];
            cboYr = (Dravevo.Custom_Controls.cboYearHost)rbnBase.SelectedTab.Groups["rgb1"].Items["Year"];
        }


        private void dgSalDetail_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            frmReportbaseNew_MouseUp(sender, e);
        }

        private void dgSalary_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            frmReportbaseNew_MouseUp(sender, e);
        }


        #endregion Grid Events

        public override void PreViewData()
        {
            if (GeneralClass.SwilConvert.ToString(cboSalRegType.SelectedValue) == "E") { ReportFlag = "ESI"; }
            else if (GeneralClass.SwilConvert.ToString(cboSalRegType.SelectedValue) == "P") { ReportFlag = "PF"; }
            else { SystemClass.GlobalError.Show("SalRegType"); IsValidDate = false; }

            base.PreViewData();

            HeaderText = GeneralClass.SwilConvert.ToString(cboYr.SelectedItem) == "" ? (GeneralClass.SwilConvert.ToString(cboMnth.SelectedItem) == "" ? "" : "  Month " + GeneralClass.SwilConvert.ToString(cboMnth.SelectedItem)) : "Year " + GeneralClass.SwilConvert.ToString(cboYr.SelectedItem) + (GeneralClass.SwilConvert.ToString(cboMnth.SelectedItem) == "" ? "" : "  Month " + GeneralClass.SwilConvert.ToString(cboMnth.SelectedItem));
        }

        #region Viewdata
        public override void ViewData()
        {
            VelveMex.DataSets.dsSalaryHead ds = objwsSalaryHead.dsSalaryHeadList;
            objwsSalaryHead.wsGetData();

            if (((object[])ValueArray)[4] != null)
            {
                OrderString = GeneralClass.SwilConvert.ToString(((object[])ValueArray)[4]);
            }

            if (ds.SalaryHead.Rows.Count > 0)
            {
                ReportName = "Salary Register " + GeneralClass.SwilConvert.ToString(cboSalRegType.SelectedItem);
                if (GeneralClass.SwilConvert.ToString(cboSalRegType.SelectedValue) == "E")
                {
                    dsReport = objSalRegESI.wsViewData(GeneralClass.SwilConvert.ToInt64(cboMnth.SelectedValue), GeneralClass.SwilConvert.ToInt64(cboYr.SelectedItem), 0, strFilterEmployee, OrderString);
                }
                else if (GeneralClass.SwilConvert.ToString(cboSalRegType.SelectedValue) == "P")
                {
                    dsReport = objSalRegESI.wsViewData(GeneralClass.SwilConvert.ToInt64(cboMnth.SelectedValue), GeneralClass.SwilConvert.ToInt64(cboYr.SelectedItem), 1, strFilterEmployee, OrderString);
                }

                IsValidDate = true;
            }
            else
                IsValidDate = false;
        }

        #endregion

        public override void PostViewData()
        {
            base.PostViewData();

            dgSalDetail.DataSource = dsReport.Tables[1];
            dgSalDetail.Cols["Field"].Caption = "";
            dgSalDetail.Cols["Field"].Width = 200;

            SetReportHeader();
            GroupData();
        }

        #region Postview

        public override void PostView()
        {
            base.PostView();
            fdgRpt.Focus();

            fdgRpt.EndUpdate();
        }

        public override bool RemoveRow()
        {
            bool DeleteRow = base.RemoveRow();
            if (DeleteRow) { PostView(); }
            return DeleteRow;
        }

        #endregion Postview

        private void GroupData()
        {
            int j = 0;

            if (GroupList.Count > 0)
            {
                foreach (string i in GroupList)
                {
                    if (i is null) { break; }
                    fdgRpt.Cols[i].Move(j + 1);
                    j++;
                }
                GroupData(fdgRpt);
                fdgRpt.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            }
            else
            {
                GroupData(fdgRpt);
                fdgRpt.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.SingleColumn;
                fdgRpt.Cols.Frozen = fdgRpt.Cols["Employee"].SafeIndex;
            }
        }

        private void SetReportHeader()
        {
            rgbPayRoll = (ZenroLor.BrironexRibbonGroup)rbnBase.Tabs["rtabHome"].Groups["rgbPayroll"];
            if (rgbPayRoll.Text != "")
            {
                this.Text = "";
                this.Text = rgbPayRoll.Text + " Wise Salary Register";
            }
            else { this.Text = "Salary Register"; }
            ReportName = RptName = this.Text;
            this.Text = this.Text + (HeaderText == "" ? "" : "(" + HeaderText + ")");
        }
    }
}
