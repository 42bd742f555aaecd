/*
 * Builds the ESI or PF salary register for a chosen year and month and shows it in two grids: the
 * register above and a detail table below. SetFormLoad creates both grids and adds the
 * register-type, year and month selectors to the ribbon. PreViewData checks the type and builds
 * HeaderText. ViewData fills GroupOn and OrderString through CoppyArrayList, then fetches dsReport
 * from the service. PostViewData binds tables 0 and 1, hides grouping columns, sets the title and
 * groups the rows. Find, send, print and most export commands act only on whichever grid has
 * focus.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Web;
using System.Windows.Forms;
using Dravevo.Reports;
using ZenroLor;
using GeneralClass;
using wsTrekkerWinServices;
using VelveMex.DataSets;
using C1.Win.C1FlexGrid;
using FolderBrowserDll;
using C1.Win.C1Ribbon;
namespace Dravevo.Payroll
{
    public class frmSalaryRegESI : frmReportGroups
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PrintDialog dlgPrint;
        public BrironexComboBoxHost cboSalRegType;
        public Custom_Controls.cboYearHost cboYr;
        public Custom_Controls.cboMonthHost cboMnth;
        private BrironexFlexGrid dgSalary;
        private BrironexFlexGrid dgSalDetail;
        /// <summary>
        /// Holds up to eight grouping column names copied from PayrollList, read in order until the
        /// first null; all nulls means the register is not grouped.
        /// </summary>
        private string[] GroupOn;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSalaryRegESI));
            this.dlgPrint = new System.Windows.Forms.PrintDialog();
            this.SuspendLayout();
            // 
            // dlgPrint
            // 
            this.dlgPrint.UseEXDialog = true;
            // 
            // frmSalaryRegESI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "frmSalaryRegESI";
            this.Tag = "1008";
            this.Text = "Salary Register ESI/PF";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The register and salary-head service objects are created once per form and reused on
        /// every view.
        /// </summary>
        wsSalaryReg objSalRegESI = new wsSalaryReg();
        wsSalaryHead objwsSalaryHead = new wsSalaryHead();

        /// <summary>
        /// Ordering clause built from GroupOn by CoppyArrayList and passed to the register call, so
        /// rows arrive sorted to match the grouping.
        /// </summary>
        string OrderString = "";
        public frmSalaryRegESI()
        {
            InitializeComponent();
            this.ISGraphBtn = false;
        }
        /// <summary>
        /// Replaces the Tag set in InitializeComponent with the caller's value.
        /// </summary>
        public frmSalaryRegESI(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
            this.ISGraphBtn = false;
        }
        #region SetFormLoad

        public override void SetFormLoad()
        {
            // The register grid fills the top 350 pixels; the detail grid starts at y 352, leaving
            // a two-pixel gap, and is 196 pixels tall.
            this.dgSalary = new ZenroLor.BrironexFlexGrid(0, 0, 1005, 350, "dgSalary", 1);
            this.dgSalDetail = new ZenroLor.BrironexFlexGrid(0, 352, 1005, 196, "dgSalDetail", 1);
            this.dgSalary.BackColor = Color.White;
            this.dgSalDetail.BackColor = Color.White;
            this.gbBase.Controls.Add(this.dgSalary);
            this.gbBase.Controls.Add(this.dgSalDetail);
            // Both grids route mouse-up to the shared report handler, so context actions work the
            // same on either grid.
            this.dgSalary.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dgSalary_MouseUp);
            this.dgSalDetail.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dgSalDetail_MouseUp);

            btnProduct.Text = "Employee Filter";
            btnProduct.ToolTip = "Employee Filter";
            btnProduct.Visible = true;
            this.rgbButtons.Visible = true;

            // Each item is a semicolon-separated pair of display text and value: "ESI;E" shows ESI
            // and carries E. Column 1 holds the value and is hidden, and E is the default.
            cboSalRegType = new BrironexComboBoxHost("cboSalRegType", "Salary Register Type", 120, 75,true);
            cboYr = new Custom_Controls.cboYearHost("cboYr", "Year", 120, 75, true);
            cboMnth = new Custom_Controls.cboMonthHost("cboMnth", "Month", 120, 75, true);
            ((ComboBoxRibbon)cboSalRegType.Control).ComboBox.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            cboSalRegType.AddItem("ESI;E");
            cboSalRegType.AddItem("PF;P");
            cboSalRegType.ValueMember = cboSalRegType.Splits[0].DisplayColumns[1].Name;
            cboSalRegType.DisplayMember = cboSalRegType.Splits[0].DisplayColumns[0].Name;
            cboSalRegType.Splits[0].DisplayColumns[1].Visible = false;
            cboSalRegType.ColumnHeaders = false;
            cboSalRegType.SelectedValue = "E";
            this.rgb2.Visible = true;
            this.rgb2.Items.Add(cboSalRegType);
            // The view group is removed and added again after the payroll group, so it stays the
            // last group on the Home tab.
            this.rtabHome.Groups.Remove(this.rgbView);
            this.rtabHome.Groups.Add(this.rgbPayRoll);
            this.rtabHome.Groups.Add(this.rgbView);
            cboMnth.SetDropDown();
            cboYr.SetDropDown();
            this.rgb2.Items.Add(cboYr);
            this.rgb2.Items.Add(cboMnth);
            RptName = this.Text;
            KeyDown += new KeyEventHandler(frmSalaryRegESI_KeyDown);

            // The two grids built above replace the base report grid, so it stays hidden; PostView
            // hides it again after each view.
            this.fdgRpt.Visible = false;
        }
        #endregion
        private void dgSalDetail_MouseUp(object sender, MouseEventArgs e)
        {
            frmReportbaseNew_MouseUp(sender, e);
        }

        private void dgSalary_MouseUp(object sender, MouseEventArgs e)
        {
            frmReportbaseNew_MouseUp(sender, e);
        }
        #region PreviewData
        public override void PreViewData()
        {
            base.PreViewData();
            // A missing register type is reported and marks the input invalid, but the header text
            // below is still built.
            if (SwilConvert.ToString(cboSalRegType.SelectedItem) == "")
            {
                SystemClass.GlobalError.Show("SalRegType");
                this.IsValidDate = false;
            }

            // Empty year and month give an empty header. A month alone gives "  Month M" with its
            // leading spaces. A year gives "Year Y", plus "  Month M" when a month is also chosen.
            this.HeaderText = SwilConvert.ToString(cboYr.SelectedItem) == "" ? (SwilConvert.ToString(cboMnth.SelectedItem) == "" ? "" : "  Month " + SwilConvert.ToString(cboMnth.SelectedItem)) : "Year " + SwilConvert.ToString(cboYr.SelectedItem) + (SwilConvert.ToString(cboMnth.SelectedItem) == "" ? "" : "  Month " + SwilConvert.ToString(cboMnth.SelectedItem));
        }
        #endregion
        #region ViewData
        /// <summary>
        /// set the values.
        /// </summary>
        public override void ViewData()
        {
            
            // The salary-head list is refreshed, and its row count decides whether a register can
            // be built at all.
            dsSalaryHead objdsSalaryHead = objwsSalaryHead.dsSalaryHeadList;
            objwsSalaryHead.wsGetData();
            // The register is fetched only when at least one salary head exists; otherwise there
            // is nothing to show (IsValidDate false: the post-view steps, which read dsReport, skip).
            if(objdsSalaryHead.SalaryHead.Rows.Count>0)
            {
                // GroupOn and OrderString must be refreshed before the service call, because the
                // call sends OrderString.
                CoppyArrayList();
                ReportName =  "Salary Register " + SwilConvert.ToString(cboSalRegType.SelectedItem);
                if (SwilConvert.ToString(cboSalRegType.SelectedValue)=="E")
                {
                    // The fourth argument picks the register: 0 for ESI (value E), 1 for PF (value
                    // P), with the employee filter and ordering passed alongside.
                    dsReport = objSalRegESI.wsSalRegESI(SwilConvert.ToInt64(cboMnth.SelectedValue), SwilConvert.ToInt64(cboYr.SelectedItem), 0, strFilterEmployee, OrderString);
                }
                else if (SwilConvert.ToString(cboSalRegType.SelectedValue) == "P")
                {
                    dsReport = objSalRegESI.wsSalRegESI(SwilConvert.ToInt64(cboMnth.SelectedValue), SwilConvert.ToInt64(cboYr.SelectedItem), 1, strFilterEmployee, OrderString);
                }
                this.IsValidDate = true;
            }
            else
                this.IsValidDate = false;
        }
        #endregion
        #region PostViewData
        public override void PostViewData()
        {
            base.PostViewData();
            #region GetReport
            // The service result must carry at least two tables: the register rows and the
            // field-wise detail.
            dgSalary.DataSource = dsReport.Tables[0];
            dgSalDetail.DataSource = dsReport.Tables[1];

            DrawGridLines(dsReport.Tables[0],dsReport.Tables[0].TableName,dgSalary);
            DrawGridLines(dsReport.Tables[1], dsReport.Tables[1].TableName, dgSalDetail);

            // These location and department columns feed grouping and stay hidden; the year and
            // month columns get shorter captions.
            dgSalary.Cols["PKEmpID"].Visible = false;
            dgSalary.Cols["FKMonthID"].Visible = false;
            dgSalary.Cols["Region"].Visible = false;
            dgSalary.Cols["Area"].Visible = false;
            dgSalary.Cols["Station"].Visible = false;
            dgSalary.Cols["Locality"].Visible = false;
            dgSalary.Cols["Country"].Visible = false;
            dgSalary.Cols["State"].Visible = false;
            dgSalary.Cols["District"].Visible = false;
            dgSalary.Cols["Department"].Visible = false;
            dgSalary.Cols["SalYear"].Caption = "Year";
            dgSalary.Cols["SalMonthName"].Caption = "Month";

            // CriteriaV and Sr.No are handled only if the result contains them.
            if (dgSalary.Cols.Contains("CriteriaV"))
                dgSalary.Cols["CriteriaV"].Visible = false;

            if (dgSalary.Cols.Contains("Sr.No"))
                dgSalary.Cols["Sr.No"].Width = 40;

            dgSalDetail.Cols["Field"].Caption = "";
            dgSalDetail.Cols["Field"].Width = 200;
            
            // The title is set before grouping so ReportName is current when column properties are
            // applied below.
            SetReportHeader();
            GroupData();
            #endregion
            setGridColProperties(dgSalary, ReportName);
            ReportbaseSetColumn(dgSalary);

            setGridColProperties(dgSalDetail, ReportName);
            ReportbaseSetColumn(dgSalDetail);
        }
        #endregion
        #region PostViewData
        public override void PostView()
        {
            base.PostView();
            // Grouping is applied again here because PostView also runs after a row is removed.
            GroupData();
            dgSalary.Focus();
            dgSalary.EndUpdate();
            this.fdgRpt.Visible = false;
        }
        #endregion

        #region RemoveRow
        /// <summary>
        /// is used to remove the row.
        /// </summary>
        /// <returns></returns>
        public override bool RemoveRow()
        {
            // The view is refreshed only when the base class reports that a row was removed, and
            // that result is passed back to the caller.
            bool IsRefresh = base.RemoveRow();
            if (IsRefresh)
            {
                PostView();
            }
            return IsRefresh;
        }
        #endregion

        #region SendData
        public override void SendData(object sender, EventArgs e)
        {
            BrironexFlexGrid dgFlex;
            // Only grids placed directly inside a BrironexGroupBox on the form are checked. Each
            // focused one is sent; with no grid focused, nothing happens. The export, print and
            // find handlers below use the same search.
            foreach (Control ctrl in this.Controls)
            {
                if (ctrl is BrironexGroupBox)
                {
                    foreach (Control ctrl1 in ctrl.Controls)
                    {
                        if (ctrl1 is BrironexFlexGrid)
                        {
                            dgFlex = (BrironexFlexGrid)ctrl1;
                            if (dgFlex.Focused == true)
                            {
                                SendData(dgFlex, "Salary Registor");
                            }
                        }
                    }
                }
            }
        }
        #endregion
        #region ExportExcel
        public override void ExportExcelData(object sender, System.EventArgs e)
        {
            BrironexFlexGrid dgFlex;
            foreach (Control ctrl in this.Controls)
            {
                if (ctrl is BrironexGroupBox)
                {
                    foreach (Control ctrl1 in ctrl.Controls)
                    {
                        if (ctrl1 is BrironexFlexGrid)
                        {
                            dgFlex = (BrironexFlexGrid)ctrl1;
                            if (dgFlex.Focused == true)
                            {
                                ExportExcelData(dgFlex, "Sheet1", true);
                            }
                        }
                    }
                }
            }
        }
        #endregion
        #region ExportPDF
        public override void ExportPdfData(object sender, System.EventArgs e)
        {
            BrironexFlexGrid dgFlex;
            foreach (Control ctrl in this.Controls)
            {
                if (ctrl is BrironexGroupBox)
                {
                    foreach (Control ctrl1 in ctrl.Controls)
                    {
                        if (ctrl1 is BrironexFlexGrid)
                        {
                            dgFlex = (BrironexFlexGrid)ctrl1;
                            if (dgFlex.Focused == true)
                            {
                                ExportPdfData(dgFlex);
                            }
                        }
                    }
                }
            }
        }
        #endregion
        #region ExportHTML
        public override void ExportHtmlData(object sender, System.EventArgs e)
        {
            BrironexFlexGrid dgFlex;
            foreach (Control ctrl in this.Controls)
            {
                if (ctrl is BrironexGroupBox)
                {
                    foreach (Control ctrl1 in ctrl.Controls)
                    {
                        if (ctrl1 is BrironexFlexGrid)
                        {
                            dgFlex = (BrironexFlexGrid)ctrl1;
                            if (dgFlex.Focused == true)
                            {
                                ExportHtmlData(dgFlex);
                            }
                        }
                    }
                }
            }
        }
        #endregion
        #region ExportRTF
        public override void ExportRtfData(object sender, System.EventArgs e)
        {
            BrironexFlexGrid dgFlex;
            foreach (Control ctrl in this.Controls)
            {
                if (ctrl is BrironexGroupBox)
                {
                    foreach (Control ctrl1 in ctrl.Controls)
                    {
                        if (ctrl1 is BrironexFlexGrid)
                        {
                            dgFlex = (BrironexFlexGrid)ctrl1;
                            if (dgFlex.Focused == true)
                            {
                                ExportRtfData(dgFlex);
                            }
                        }
                    }
                }
            }
        }
        #endregion
        #region ExportXml
        public override void ExportXmlData(object sender, System.EventArgs e)
        {
            // XML export writes the whole dsReport, both tables, whatever grid has focus.
            ExportXmlData(dsReport);
        }
        #endregion
        #region Print
        public override void PrintData(bool IsPreview)
        {
            BrironexFlexGrid dgFlex;
            foreach (Control ctrl in this.Controls)
            {
                if (ctrl is BrironexGroupBox)
                {
                    foreach (Control ctrl1 in ctrl.Controls)
                    {
                        if (ctrl1 is BrironexFlexGrid)
                        {
                            dgFlex = (BrironexFlexGrid)ctrl1;
                            if (dgFlex.Focused == true)
                            {
                                PrintData(dgFlex, IsPreview);
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region FindData
        /// <summary>
        /// used to find.
        /// </summary>
        public override void FindData(object sender, EventArgs e)
        {
            BrironexFlexGrid dgFlex;
            foreach (Control ctrl in this.Controls)
            {
                if (ctrl is BrironexGroupBox)
                {
                    foreach (Control ctrl1 in ctrl.Controls)
                    {
                        if (ctrl1 is BrironexFlexGrid)
                        {
                            dgFlex = (BrironexFlexGrid)ctrl1;
                            if (dgFlex.Focused == true)
                            {
                                FindData(dgFlex);
                            }
                        }
                    }
                }
            }
        }
        #endregion

        private void GroupData()
        {
            // Sized to the column count so every column could fit; only decimal-typed columns are
            // stored from index 0, and the slots after them stay null.
            string[] Decimal = new string[dgSalary.Cols.Count];
            int i = 0;

            foreach (C1.Win.C1FlexGrid.Column col in dgSalary.Cols)
            {
                if (col.Name != "")
                {
                    if (col.DataType.Name.Contains("Decimal"))
                    {
                        Decimal[i] = col.Name;
                        i++;
                    }
                }
            }

            // h counts the grouping columns moved so far, so each one lands just after the one
            // before it.
            int h = 0;
            if (GroupOn[0] != null)
            {
                foreach (string columnName in GroupOn)
                {
                    if (columnName == null)
                        break;
                    // With GroupOn {"Region","Department",null,...}, Region moves to column 1 and
                    // Department to column 2; the loop stops at the first null.
                    dgSalary.Cols[columnName].Move(h + 1);
                    h++;
                }
                // Grouped mode groups on GroupOn, keyed on the name of the Employee column, with
                // the decimal columns passed as the totals lists. Sorting is then turned off, so
                // the group order stays as built.
                GroupData(dgSalary, GroupOn, dgSalary.Cols[dgSalary.Cols["Employee"].SafeIndex].Name, Decimal, Decimal, true);
                dgSalary.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;

            }
            else
            {
                // Ungrouped mode only totals the decimal columns, allows single-column sorting and
                // freezes the columns up to the Employee column's index.
                GroupData(dgSalary, Decimal);
                dgSalary.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.SingleColumn;
                dgSalary.Cols.Frozen = dgSalary.Cols["Employee"].SafeIndex;
            }
        }
        #region CoppyArrayList
        /// <summary>
        /// is used to used to Coppy the ArrayList.
        /// </summary>
        private void CoppyArrayList()
        {
            // A fresh eight-slot array is made on each view, so groupings left from an earlier
            // view never remain.
            GroupOn = new string[8];
            // Grouping columns are copied only while the Home tab is selected; on any other tab
            // GroupOn stays all null and the register is shown ungrouped.
            if (rbnBase.SelectedTab.Name == "rtabHome")
                PayrollList.CopyTo(GroupOn);

            OrderString = OrderingReport(GroupOn);

        }
        #endregion
        #region SetReportHeader
        /// <summary>
        /// sets the header of the report
        /// </summary>
        private void SetReportHeader()
        {
            // With payroll group text such as "Department", the title becomes "Department Wise
            // Salary Register"; otherwise it is "Salary Register".
            if (rgbPayRoll.Text != "")
            {
                this.Text = "";
                this.Text = rgbPayRoll.Text + " Wise Salary Register";
            }
            else
            {
                this.Text = "Salary Register";
            }
            // ReportName and RptName get the title before the period text is added, so they never
            // carry the year and month part.
            ReportName = RptName = this.Text;
            // The window title then adds HeaderText in brackets when it is not empty.
            this.Text = this.Text + (HeaderText == "" ? "" : "(" + HeaderText + ")");
        }
        #endregion
       
        #region frmSalaryRegESI_KeyDown
        private void frmSalaryRegESI_KeyDown(object sender, KeyEventArgs e)
        {
            if (!e.Shift && e.Control && e.Alt && e.KeyCode == Keys.R && rbnBase.SelectedTab.Name.Contains("Home"))
            {
                ShortKeyPressChanged(rtgbPayRegion);
                return;
            }
            if (!e.Shift && e.Control && e.Alt && e.KeyCode == Keys.A && rbnBase.SelectedTab.Name.Contains("Home"))
            {
                ShortKeyPressChanged(rtgbPayArea);
                return;
            }
            if (!e.Shift && e.Control && e.Alt && e.KeyCode == Keys.L && rbnBase.SelectedTab.Name.Contains("Home"))
            {
                ShortKeyPressChanged(rtgbPayLocality);
                return;
            }
            if (!e.Shift && e.Control && e.Alt && e.KeyCode == Keys.I && rbnBase.SelectedTab.Name.Contains("Home"))
            {
                ShortKeyPressChanged(rtgbPayStation);
                return;
            }
            if (!e.Shift && e.Control && e.Alt && e.KeyCode == Keys.Y && rbnBase.SelectedTab.Name.Contains("Home"))
            {
                ShortKeyPressChanged(rtgbPayCountry);
                return;
            }
            if (!e.Shift && e.Control && e.Alt && e.KeyCode == Keys.E && rbnBase.SelectedTab.Name.Contains("Home"))
            {
                ShortKeyPressChanged(rtgbPayState);
                return;
            }
            if (!e.Shift && e.Control && e.Alt && e.KeyCode == Keys.D && rbnBase.SelectedTab.Name.Contains("Home"))
            {
                ShortKeyPressChanged(rtgbPayDistrict);
                return;
            }
            if (!e.Shift && e.Control && e.Alt && e.KeyCode == Keys.T && rbnBase.SelectedTab.Name.Contains("Home"))
            {
                ShortKeyPressChanged(rtgbDepartment);
                return;
            }
        }
        #endregion
    }
}
