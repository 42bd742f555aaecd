#region Reorder and Hold Stock Reports

using BrironexComboBox = ZenroLor.BrironexComboBox;
using System;
using System.Windows.Forms;
using System.Data;
using C1.Win.C1Ribbon;
using Dravevo;
using GeneralClass;
using System.Drawing;
using C1.Win.C1Input;
using ZenroLor;
using Dravevo.Custom_Controls;

namespace Dravevo.Reports
{
    #region Minimum Qty Best Vendor Reorder Detail
    /// <summary>
    /// Minimum Qty Best Vendor Reorder Detail
    /// </summary>
    public class frmMinQtyBestVendorReorderDtl : Dravevo.frmReportbaseNew
    {
        #region Designer
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Holds the Print combo of run numbers filled in SetFormLoad.
        /// </summary>
        public cboPrintNoHost PrintSeqNo = null;
        DataSet dsMaxSeqNo = new DataSet();
        public long MaxSeqNo = 0;
        DataSet dsReportOld = new DataSet();
        public DataTable dtFilterProduct;
        public DataTable dtFilterLocation;
        public DataTable dtFilterParty;
        public DataTable dtFilterManufacturer;
        public BrironexRibbonDatePicker dtpAsOnDate;
        #region Web service
        private wsTrekkerWinServices.Reports.wsMinQtyBestVendorReorderDtl objwsMinQtyBestVendorReorderDtl;
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "frmMinQtyBestVendorReorderDtl";
        }
        #endregion
   

        #region Report Code

        public frmMinQtyBestVendorReorderDtl()
        {
            InitializeComponent();
            this.objRpt = this.objwsMinQtyBestVendorReorderDtl = new wsTrekkerWinServices.Reports.wsMinQtyBestVendorReorderDtl();
        }

        public frmMinQtyBestVendorReorderDtl(object Tag)
        {
            InitializeComponent();
            this.objRpt = this.objwsMinQtyBestVendorReorderDtl = new wsTrekkerWinServices.Reports.wsMinQtyBestVendorReorderDtl();
            this.Tag = Tag;
        }
        #region Report overrides

        /// <summary>
        /// To Create Controls Instances, if any
        /// </summary>
        public override void CreateControls()
        {
            base.CreateControls();
        }

        /// <summary>
        /// To set the Labels of the Report form
        /// </summary>
        public override void SetForm()
        {
            base.SetForm();
        }

        /// <summary>
        /// To set all the default values like current dates, COmmon Static Values
        /// </summary>
        public override void SetFormLoad()
        {
            base.SetFormLoad();
            ReportName = "Min Qty Best Vendor Reorder Detail";
            
                
            dtpAsOnDate = ((ZenroLor.BrironexRibbonDatePicker)this.rbnBase.SelectedTab.Groups["rgb1"].Items["ReOrderAsOn"]);
             ((ZenroLor.BrironexComboBoxHost)this.rbnBase.SelectedTab.Groups["rgb1"].Items["Print"]).SelectedValue=2;
              
              #region Print run list
             // The highest stored run number decides how many Run items the Print list gets; an
             // empty first table would throw here.
             dsMaxSeqNo = objRpt.wsGetMaxSeqNo();
                        
                        
             MaxSeqNo = dsMaxSeqNo.Tables[0].Rows[0]["MaxSeqNo"].ToInt64();

             PrintSeqNo = (cboPrintNoHost)this.rbnBase.SelectedTab.Groups["rgb1"].Items["Print"];
             PrintSeqNo.ClearItems();
             // List order: "All Runs" with value 1, then Run1 to RunN, then "Current Run" with
             // value 0. With MaxSeqNo 3 that gives five items.
             PrintSeqNo.AddItem("All Runs" + ";" + "1");
             // With MaxSeqNo 0 or less the loop adds no Run items, leaving only All Runs and
             // Current Run.
             for (int i = 1; i <= MaxSeqNo; i++)
             {
                 string myItem = "Run"+i.ToString();
                 PrintSeqNo.AddItem(myItem);
             }
             PrintSeqNo.AddItem("Current Run" + ";" + "0");

             
              #endregion
        }

        /// <summary>
        /// Code to call the report View procedure
        /// Event Handler, call when clicked on Preview button
        /// </summary>
        public override void PreViewData()
        {
            // The name is switched before the base preview so the result is titled as a
            // vendor-wise purchase order.
            ReportName = "Vendor Wise Purchase Order";
            base.PreViewData();
            // Slashes in the date text become dots in the window title, e.g. 05/03/2024 shows as
            // 05.03.2024.
            this.Text = ReportName + " As on (" + this.dtpAsOnDate.Text.Replace("/", ".") + ")";
        }
        /// <summary>
        /// To view the selected report in the preview in Report Format
        /// </summary>
        public override void ViewData()
        {
            // This combo value is replaced below by the first filter value, so only the filter
            // array decides seqNo.
            long seqNo = SwilConvert.ToInt64(((ZenroLor.BrironexComboBoxHost)this.rbnBase.SelectedTab.Groups["rgb1"].Items["Print"]).SelectedValue);
            string selectedRun = ((ZenroLor.BrironexComboBoxHost)this.rbnBase.SelectedTab.Groups["rgb1"].Items["Print"]).SelectedItem;
            long currentRun = 0;
            dtpAsOnDate = ((ZenroLor.BrironexRibbonDatePicker)this.rbnBase.SelectedTab.Groups["rgb1"].Items["ReOrderAsOn"]);
            bool printOther = ((ZenroLor.BrironexCheckBoxHost)this.rbnBase.SelectedTab.Groups["rgb3"].Items["PrintOth"]).Checked;
            bool regenerate = ((ZenroLor.BrironexCheckBoxHost)this.rbnBase.SelectedTab.Groups["rgb3"].Items["RegenerateRep"]).Checked;

            // Current Run is detected by its display text, so renaming the item in SetFormLoad
            // changes this result.
            if (selectedRun == "Current Run")
            {
                currentRun = 1;
            }
            else
            {
                currentRun = 0;
            }

            // ValueArray positions are fixed: 0 run number, 2 product, 3 location, 4 party, 5
            // manufacturer; a null slot means no filter.
            object[] filterValues = ValueArray;
            if (filterValues[0] != null)
            {
                // The unboxing cast needs a boxed long in slot 0; any other numeric type throws.
                seqNo = (long)filterValues[0];
            }
            else
            {
                seqNo = 0;
            }
            if (filterValues[2] != null)
            {
                dtFilterProduct = (DataTable)filterValues[2];
            }
            else
            {
                dtFilterProduct = null;
            }
            if (filterValues[3] != null)
            {
                dtFilterLocation = (DataTable)filterValues[3];
            }
            else
            {
                dtFilterLocation = null;
            }
            if (filterValues[4] != null)
            {
                dtFilterParty = (DataTable)filterValues[4];
            }
            else
            {
                dtFilterParty = null;
            }
            if (filterValues[5] != null)
            {
                dtFilterManufacturer = (DataTable)filterValues[5];
            }
            else
            {
                dtFilterManufacturer = null;
            }

            // The web service result becomes the report dataset directly, replacing the base
            // ViewData fetch.
            dsReport = objwsMinQtyBestVendorReorderDtl.wsViewData(seqNo, printOther, dtFilterProduct, dtFilterLocation, dtFilterParty, dtFilterManufacturer, dtpAsOnDate.Value, currentRun, regenerate);
        }

        /// <summary>
        /// This methods loads GroupOn property of the Session Classs
        /// </summary>
        public override void PostViewData()
        {
            base.PostViewData();
            // Rows are grouped by Vendor after the base post-processing.
            GroupOn = new string[] { "Vendor" };
        }
        #endregion
        #endregion
    }
    #endregion
    #endregion
    #region Hold Stock Report
    #region HoldStock Form

    /// <summary>
    /// Used to get the details of hold stock. It has two report types.
    /// Summary and DetailWise Report.
    /// </summary>
    public class frmHoldStock : frmReportbaseNew
    {
        private System.ComponentModel.IContainer components = null;
        
        #region Controls

        public BrironexComboBoxHost RptType;
        public BrironexButtonHost btnVendor;
        wsTrekkerWinServices.Reports.wsHoldStock objwsHoldStock;
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
        #region Report Code
        
        /// <summary>
        /// constructor
        /// </summary>
        public frmHoldStock()
        {
            InitializeComponent();
            this.objRpt = this.objwsHoldStock = new wsTrekkerWinServices.Reports.wsHoldStock();
        }

        public frmHoldStock(object tag)
        {
            InitializeComponent();
            this.objRpt = this.objwsHoldStock = new wsTrekkerWinServices.Reports.wsHoldStock();
            this.Tag = tag; 
        }

        /// <summary>
        /// Child form needs a function to call post view. 
        /// </summary>
        #region Report overrides
        public override void PostViewData()
        {
            base.PostViewData();
        }
        #region Ribbon controls and view
        /// <summary>
        /// It used to load the combo box from controls. Also provide events on control.
        /// </summary>

        public override void SetFormLoad()
        {
            // The base SetFormLoad is not called here, so only the report name and these ribbon
            // hooks are set up.
            this.ReportName = "Hold Stock";

            RptType = (BrironexComboBoxHost)this.rbnBase.SelectedTab.Groups["rgb1"].Items["ReportType"];
            // The Manufacturer ribbon button is held as btnVendor and toggled by report type.
            btnVendor = (BrironexButtonHost)this.rbnBase.SelectedTab.Groups["rgb2"].Items["Manufacturer"];
            ((BrironexComboBox)((ComboBoxRibbon)RptType.Control).Controls[1]).SelectionChangeCommit += new BrironexComboBox.MyEventHandlerSelectedValueChanged(this.ReportType_SelectionChangeCommitted);

        }
        /// <summary>
        /// Type of combo box selection has been changed.
        /// </summary>
        /// <param name="Sender"></param>
        /// <param name="e"></param>
        /// Commit to perform the event after report type changed.
        public void ReportType_SelectionChangeCommitted(object Sender, EventArgs e)
        {
            // Summary rows carry no per-manufacturer breakdown, so the button is disabled only for
            // the "Summary" text; other types enable it.
            if (SwilConvert.ToString(this.RptType.SelectedItem) == "Summary")
            {
                this.btnVendor.Enabled = false;
            }
            else
            {
                this.btnVendor.Enabled = true;
            }
        }
        /// <summary>
        /// Overwrite the preview function and sets the report type flag.
        /// </summary>
        public override void PreViewData()
        {
            // For getting either it is detail wise or summary;
            if (this.RptType.SelectedValue.ToChar() == 'S')
            {
                this.ReportFlag = "S";
            }
            else
            {
                this.ReportFlag = "L";//Line wise details.
            }
            base.PreViewData();
        }
        /// <summary>
        /// view the data by using dataset
        /// </summary>
        public override void ViewData()
        {
            base.ViewData(); ;
        }
        /// <summary>
        /// called after preivew button click on ribbon.
        /// It use to set our own ordering and GroupWise controlls.
        /// </summary>
        public override void PostView()
        {
            
            base.PostView();            
            // Freeze the columns up to the Product column.
            if (this.ViewType == 'R')
            {
                if (this.fdgRpt.Cols.Contains("Product") == true)
                {
                    // Freezing up to Product's index keeps the leading columns visible while
                    // scrolling right; skipped if the column is absent.
                    this.fdgRpt.Cols.Frozen = this.fdgRpt.Cols["Product"].SafeIndex;
                }                
            }
        }


        #endregion
        #endregion

        #endregion
    }
        #endregion
    #endregion
}
