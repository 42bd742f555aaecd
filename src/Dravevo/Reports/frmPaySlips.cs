/*
 * Drives a payroll report form that shows either a pay slip or a salary register, chosen by the
 * integer frmType (1 gives pay slip). SetFormLoad binds the employee, year and month combos from
 * the ribbon. ViewData turns the filter table in ValueArray[3] into PKID XML through
 * GetXMLFromFilter before the base view runs. After data loads, PostViewData builds the window
 * title and report name, reorders grouped grid columns, and hides the Sr.No column when absent.
 * PrintFormat fetches salary data from a separate monthly salary service and binds it to a printed
 * report with optional subreports.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenroLor;
using Dravevo.Custom_Controls;
using GeneralClass;
using C1.Win.C1Ribbon;
using C1.Win.C1FlexGrid;
using Dravevo;

namespace Dravevo.Reports
{
    public class frmPaySlips : Dravevo.frmReportbaseNew
    {        
        private System.ComponentModel.IContainer components = null;
        private wsTrekkerWinServices.Reports.wsPaySlips objwsPaySlips;
        public cboEmployeeHost cboEmp;
        public cboMonthHost cboMonthList;
        public cboYearHost cboYr;              
        /// <summary>
        /// Left at 0 by the parameterless constructor, which gives the Salary Register name and
        /// titles; only the value 1 selects pay slip wording and subreport binding.
        /// </summary>
        int frmType;
        public System.Data.DataSet dsFilterXml;
        public BrironexRibbonGroup rgbPayRoll;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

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

        public frmPaySlips()
        {
            InitializeComponent();
            objRpt = objwsPaySlips = new wsTrekkerWinServices.Reports.wsPaySlips();
            ISGraphBtn = false;
            IsAnalysisTab = false;
        }
        public frmPaySlips(int type)
        {
            InitializeComponent();
            objRpt = objwsPaySlips = new wsTrekkerWinServices.Reports.wsPaySlips();
            ISGraphBtn = false;
            IsAnalysisTab = false;
            frmType = type;
        }

        public frmPaySlips(object Tag, long type)
        {
            InitializeComponent();
            objRpt = objwsPaySlips = new wsTrekkerWinServices.Reports.wsPaySlips();
            this.Tag = Tag;
            // The long type is narrowed to int, so only a value converting to exactly 1 selects
            // the pay slip mode.
            frmType = SwilConvert.ToInt32(type);
            ISGraphBtn=false;
            IsAnalysisTab = false;
        }        

        public override void SetFormLoad()
        {
            // Base load runs first so the ribbon's rgb1 group exists before the combos are looked
            // up in it by item key.
            base.SetFormLoad();
            cboEmp = (cboEmployeeHost)rbnBase.SelectedTab.Groups["rgb1"].Items["Emp"];
            cboYr = (cboYearHost)rbnBase.SelectedTab.Groups["rgb1"].Items["Year"];
            cboMonthList = (cboMonthHost)rbnBase.SelectedTab.Groups["rgb1"].Items["Month"];
            cboMonthList.SetDropDown();
          
            
            if (frmType == 1)
            {
                this.ReportName = GeneralClass.enumForms.PaySlip.ToString();
            }
            else
            {
                this.ReportName = "Salary Register";
            }
        }

        public override void PreViewData()
        {            
            base.PreViewData();
        }
        /// <summary>
        /// When a filter table is present, it is copied into a new DataSet named "table" so the
        /// original is not mutated by AcceptChanges in GetXMLFromFilter. Its first column is used
        /// as the ID source. The XML replaces the table in slot 3 only when ValueArray[0] converts
        /// to 0; any other value clears slot 3 before base.ViewData reads it.
        /// </summary>
        public override void ViewData()
        {
            if (ValueArray[3] != null)
            {
                System.Data.DataTable datFilter = (System.Data.DataTable)ValueArray[3];
                System.Data.DataTable dtCloneReg = datFilter.Copy();
                System.Data.DataSet datasetFilter = new DataSet("table");
                datasetFilter.Tables.Add(dtCloneReg);
                string XMLFromFilter = null;
                if (datasetFilter.Tables.Count > 0)
                {
                    XMLFromFilter = GetXMLFromFilter(datasetFilter, datasetFilter.Tables[0].Columns[0].ColumnName);
                }
                // Example: ValueArray[0] = 0 with filter rows carrying IDs 4 and 9 leaves an XML
                // string of two PKID rows in slot 3; ValueArray[0] = 2 leaves null.
                if (SwilConvert.ToInt64(ValueArray[0]) == 0)
                {
                    ValueArray[3] = XMLFromFilter;
                }
                else
                {
                    ValueArray[3] = null;
                }
            }
            base.ViewData();
        }
        /// <summary>
        /// Order matters: base.PostViewData fills dsReport and the grid first, then the title and
        /// grouping are applied to that result.
        /// </summary>
        public override void PostViewData()
        {
            base.PostViewData();
            SetReportHeader();
            GroupData();
            if (!dsReport.Tables[0].Columns.Contains("Sr.No"))
            {
                fdgRpt.Cols["Sr.No"].Visible=false;
            }
        }

        public override void PostView()
        {
            base.PostView();
        }

        /// <summary>
        /// PostView is rerun only when the base removal reports success, so a refused removal
        /// leaves the grid untouched.
        /// </summary>
        public override bool RemoveRow()
        {
            bool ret = base.RemoveRow();
            if (ret)
            {
                PostView();
            }
            return ret;
        }

        /// <summary>
        /// Printing needs a chosen format file and nonzero year and month values. Salary data comes
        /// from wsMonthlySalary.wsGetReport using the employee, month and year selections. Table 0
        /// feeds the main report, and the report header dataset is bound with the "__Hdr" prefix.
        /// An empty table 0 shows a print-data message, and any exception is reported as a format
        /// lacking required fields.
        /// </summary>
        public override void PrintFormat(bool IsPrintPreview)
        {
            try
            {
                if (((BrironexComboBoxHost)cboFormat).SelectedItem != "")
                {
                    DataSet dsR = new DataSet();
                    wsTrekkerWinServices.wsMonthlySalary objSalary = new wsTrekkerWinServices.wsMonthlySalary();
                    // Both values must convert to nonzero; a missing year or month falls to the
                    // validation message naming Month and Year.
                    if(SwilConvert.ToInt64(cboYr.SelectedValue) != 0 && SwilConvert.ToInt64(cboMonthList.SelectedValue)!=0)
                    {
                        dsR = objSalary.wsGetReport(SwilConvert.ToInt64(cboEmp.SelectedValue), SwilConvert.ToInt64(cboMonthList.SelectedValue),SwilConvert.ToInt64(cboYr.SelectedItem));
                        if (dsR != null && dsR.Tables[0].Rows.Count > 0)
                        {
                            DataSet dsHeader = objwsGeneral.wsGetReportsHeader();
                            dsHeader.Tables[0].TableName = "ReportHeader";
                            Report frm = new Report("REPT", ((BrironexComboBoxHost)cboFormat).SelectedItem, false , IsDotMatrix);
                            frm.Show();                           
                            // Nothing is bound or printed when the report form marks itself
                            // cancelled, for example if the format could not be loaded.
                            if (!frm.c1Report1.Cancel)
                            {
                                frm.c1Report1.DataSource.Recordset = dsR.Tables[0];                                
                                                                
                                Dravevo.Base.PrintData.SetHeaderData(frm, dsHeader, "__Hdr");
                                // In pay slip mode tables 1 and 2 go to the subreports in detail
                                // fields Field1 and Field2. A field absent from the format is
                                // skipped, while a missing table raises an exception caught below.
                                if (frmType == 1)
                                {
                                if (frm.c1Report1.Sections[C1.C1Report.SectionTypeEnum.Detail].Fields.Contains("Field1"))
                                 {
                                    frm.c1Report1.Sections[C1.C1Report.SectionTypeEnum.Detail].Fields["Field1"].Subreport.DataSource.Recordset = dsR.Tables[1];
                                 }                                
                                if (frm.c1Report1.Sections[C1.C1Report.SectionTypeEnum.Detail].Fields.Contains("Field2"))
                                {
                                    frm.c1Report1.Sections[C1.C1Report.SectionTypeEnum.Detail].Fields["Field2"].Subreport.DataSource.Recordset = dsR.Tables[2];
                                }
                            }
                                if (IsPrintPreview)
                                {
                                    frm.MethodPreview();
                                }
                                else
                                {
                                    // Printing passes the column name PKSalSturID together with
                                    // fixed numeric arguments to the report form.
                                    frm.MethodPrint("", "PKSalSturID", 0, 0, 1);
                                }
                            }
                        }
                        else
                        {
                            MessageBoxButtons Buttons = MessageBoxButtons.OK;
                            SystemClass.GlobalError.Show(GeneralClass.enumCommonReport.PrintData.ToString(), GeneralClass.enumForms.Report.ToString(), Buttons);
                            return;
                        }
                    }
                    else
                    {
                        SystemClass.GlobalError.Show(GeneralClass.enumCommonValidation.Empty.ToString(), GeneralClass.enumForms.Month.ToString() + "," + GeneralClass.enumForms.Year.ToString(), "Print Format");
                    }
                }
                else
                {
                    SystemClass.GlobalError.Show(GeneralClass.enumCommonValidation.Empty.ToString(), "Format File", "Print Format");
                    return;
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling(GeneralClass.enumCommonError.NtConReqField.ToString(), ex, true, "Format not Contain Required Fields", "SetPrint");
            }
        }
        /// <summary>
        /// With a group list, each named column is moved to grid positions 1, 2, … in list order,
        /// stopping at the first null entry. Example: ["Dept", "Emp", null] puts Dept at 1 and Emp
        /// at 2. Sorting is then turned off so the arrangement stays fixed. With no list, the base
        /// grouping runs and single-column sorting stays available.
        /// </summary>
        private void GroupData()
        {
            int i = 0;
            if (GroupList.Count > 0)
            {
                foreach (string GroupName in GroupList)
                {
                    if (GroupName == null)
                    {
                        break;
                    }
                    fdgRpt.Cols[GroupName].Move(i + 1);
                    i++;
                }
                fdgRpt.AllowSorting = AllowSortingEnum.None;
            }
            else
            {
                base.GroupData((C1FlexGrid)fdgRpt);
                fdgRpt.AllowSorting = AllowSortingEnum.SingleColumn;
            }
        }

        /// <summary>
        /// HeaderText joins the optional year and month parts. Example: year selected as Y and
        /// month empty gives "Year Y"; both empty gives "". The title is "&lt;payroll group
        /// text&gt;  Wise PaySlip" or "…  Wise Salary Register" when the payroll ribbon group has
        /// text, otherwise the plain report name.
        /// </summary>
        private void SetReportHeader()
        {
            rgbPayRoll = (BrironexRibbonGroup)this.rbnBase.Tabs["rtabHome"].Groups["rgbPayroll"];
            HeaderText = ((SwilConvert.ToString(cboYr.SelectedItem) == "") ? "" : "Year " + SwilConvert.ToString(cboYr.SelectedItem)) +
            ((SwilConvert.ToString(cboMonthList.SelectedItem) == "") ? "" : "  Month " + SwilConvert.ToString(cboMonthList.SelectedItem));
          
            
            if (rgbPayRoll.Text != "")
            {
                this.Text = "";
                    if (frmType == 1)
                    {
                        this.Text = rgbPayRoll.Text + "  Wise PaySlip";
                    }
                    else
                    {
                        this.Text = rgbPayRoll.Text + "  Wise Salary Register";
                    }
            }
            else
            {
                if (frmType == 1)
                {
                    this.Text = GeneralClass.enumForms.PaySlip.ToString();
                }
                else 
                {
                    this.Text = "Salary Register";
                }
            }
            
            // ReportName and RptName take the title before the period suffix, so they exclude the
            // year and month text.
            ReportName = RptName = this.Text;
           
            // The parenthesised header is appended only when not empty, e.g. "Salary Register(Year
            // Y  Month M)".
            this.Text = this.Text + (HeaderText == "" ? "" : "(" + HeaderText + ")");
        }
        /// <summary>
        /// Copies the FilterColumn value of every row whose PKID is above zero into a fresh
        /// one-column PKID table kept in dsFilterXml and returns that DataSet's XML. The source
        /// table must have a PKID column for Select to work. When no row qualifies, the result is
        /// null rather than empty XML.
        /// </summary>
        public string GetXMLFromFilter(System.Data.DataSet dsFilter, string FilterColumn)
        {
            dsFilter.AcceptChanges();
            string sXML = null;
            dsFilterXml = new System.Data.DataSet();
            dsFilterXml.Tables.Add();
            dsFilterXml.Tables[0].Columns.Add("PKID", typeof(Int64));
            System.Data.DataRow dr;            
            // Example: PKID values 0, 5, 7 give two rows; the 0 row is dropped.
            System.Data.DataRow[] dra = dsFilter.Tables[0].Select("PKID>0");
            if (dra.Length > 0)
            {
                foreach (System.Data.DataRow drF in dra)
                {
                    dr = dsFilterXml.Tables[0].NewRow();
                    dr["PKID"] = drF[FilterColumn];
                    dsFilterXml.Tables[0].Rows.Add(dr);
                }
                sXML = dsFilterXml.GetXml();
            }
            return sXML;
        }
        
    }
}
