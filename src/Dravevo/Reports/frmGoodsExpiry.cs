/*
 * Shows lot-wise expiry details, either as a plain report or, through the three-argument
 * constructor, in a transaction mode. Transaction mode fixes the to-date, filters on a single
 * location, adds an Update button and makes the Select column visible and editable. In that mode
 * ViewData also swaps the service method and extends the argument array. The PrintLot checkbox
 * drives the ReportFlag sent with each view and enables the vendor filter and nil-stock options.
 * Owner drawing marks past dates in dark red and shades rows whose ExpiredFlag is "1". Pressing
 * Update sets IsUpdate and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using C1.Win.C1FlexGrid;
using C1.C1Report;
using GeneralClass;
using SystemClass;
using VelveMex;
using ZenroLor;
using Dravevo;
using wsTrekkerWinServices;
using wsTrekkerWinServices.Reports;


namespace Dravevo.Reports
{
    public class frmGoodsExpiry : frmReportbaseNew
    {
        #region Global Variables
        public BrironexCheckBoxHost PrintLot ;
        public BrironexCheckBoxHost NilStock;
        wsExpiryDtl objwsExpiryDtl;
        public BrironexRibbonGroup rgbProduct;
        public bool IsFromAlert;
        /// <summary>
        /// ToDate, IsTran and dtLocationFilter are set only by the three-argument constructor. They
        /// stay default otherwise, which keeps transaction mode off.
        /// </summary>
        private DateTime ToDate;
        private bool IsTran;
        public bool IsUpdate;
        private BrironexRibbonGroup rgbUpdate;
        private BrironexButtonHost rbtnUpdate;
        private BrironexButtonHost rbtnVendorFilter;
        private DataTable dtLocationFilter;
        private System.ComponentModel.IContainer components;

        #endregion

        public frmGoodsExpiry()
        {
            InitializeComponent();

            objRpt = objwsExpiryDtl = new wsTrekkerWinServices.Reports.wsExpiryDtl();
        }

        public frmGoodsExpiry(object Tag)
        {
            InitializeComponent();

            objRpt = objwsExpiryDtl = new wsTrekkerWinServices.Reports.wsExpiryDtl();
            this.Tag = Tag;
        }

        public frmGoodsExpiry(DateTime dtpToDate, long FKLocationID,bool IsTransaction)
        {
            InitializeComponent();
            objRpt = objwsExpiryDtl = new wsTrekkerWinServices.Reports.wsExpiryDtl();
            ToDate = dtpToDate;
            // Builds a one-row table with a PKID column holding the location. ViewData puts this
            // table into argument slot 4 in place of the user's location filter.
            dtLocationFilter = new DataTable();
            dtLocationFilter.Columns.Add("PKID", typeof(long));
            DataRow drow = dtLocationFilter.NewRow();
            drow["PKID"] = FKLocationID;            
            dtLocationFilter.Rows.Add(drow);
            IsTran = IsTransaction;
            // Setting this makes SetFormLoad load the data straight away.
            IsOnDoubleClick = true;
        }

        #region -- Initialize --

        public override void SetFormLoad()
        {
            ReportName = "Expiry Detail";
            // The ribbon controls are looked up from the selected tab before base.SetFormLoad
            // runs, and the print-lot handler is wired here too.
            PrintLot = (BrironexCheckBoxHost)rbnBase.SelectedTab.Groups["rgb2"].Items["chkPrintLot"];
            PrintLot.Click += new EventHandler(chkPrintLot_Click);
            NilStock =(BrironexCheckBoxHost)rbnBase.SelectedTab.Groups["rgb2"].Items["NilStockLots"];
            rbtnVendorFilter =(BrironexButtonHost)rbnBase.SelectedTab.Groups["rgb1"].Items["VendorFilter"];
            
            base.SetFormLoad();
            // Clears the from-date, leaving only the to-date set.
            dtpFromDate.ValueIsNull = true;
                
            if (IsTran)
            {
                rgbUpdate = new BrironexRibbonGroup("rgbUpdate", "");
                rbtnUpdate = new BrironexButtonHost("rbtnUpdate", "Update");
                rbtnUpdate.Click += new EventHandler(rbtnUpdate_Click);

                rtabHome.Groups.Add(rgbUpdate);
                rgbUpdate.Items.Add(rbtnUpdate);
                if (ViewType == 'R')
                {
                    fdgRpt.BeforeDoubleClick += new BeforeMouseDownEventHandler(fdgRpt_BeforeDoubleClick);
                }

                // In transaction mode nil-stock lots are forced off and lot printing forced on.
                // Both boxes are then disabled, so chkPrintLot_Click cannot change them.
                NilStock.Checked = false;
                NilStock.Enabled = false;

                PrintLot.Checked = true;
                PrintLot.Enabled = false;
                
                dtpToDate.Value = ToDate;

                base.SetViewData();
            }
            if (ViewType == 'R')
            {
                // Owner drawing is what lets OwnerDrawCell below recolour cells and rows.
                fdgRpt.DrawMode = DrawModeEnum.OwnerDraw;   
            }
            if (IsOnDoubleClick)
            {
                base.SetViewData();
            }
        }
        #endregion

        /// <summary>
        /// When PrintLot is ticked, the vendor filter and nil-stock box are enabled. When it is
        /// cleared, both are disabled and nil-stock is also unticked, so it cannot stay on without
        /// lot printing.
        /// </summary>
        private void chkPrintLot_Click(object sender, EventArgs e)
        {
            if (SwilConvert.ToBoolean(PrintLot.Checked))
            {
                rbtnVendorFilter.Enabled = true;
                NilStock.Enabled = true;

            }
            else
            {
                rbtnVendorFilter.Enabled = false;
                NilStock.Checked = false;
                NilStock.Enabled = false;
            }
        }

        public override void PreViewData()
        {
            // An unticked PrintLot sends ReportFlag "S", and a ticked one sends an empty flag.
            if (SwilConvert.ToBoolean(PrintLot.Checked) == false)
            {
                ReportFlag = "S";
            }
            else
            {
                ReportFlag = "";
            }

            // HeaderText is built first because SetReportHeader() appends it to the window title.
            HeaderText = SetReportHeader(dtpFromDate, dtpToDate);
            SetReportHeader();
            base.PreViewData();
            if (ViewType == 'R')
            {
                fdgRpt.AllowSorting = AllowSortingEnum.None;
            }
            // In transaction mode the Select column's entry in ColumnList is made visible, so rows
            // can be ticked.
            if (IsTran)
            {
                SystemClass.General.ColumnStr col = null;
                col = ColumnList.Find(delegate(SystemClass.General.ColumnStr x) { return x.FieldName == "Select"; });

                if (col != null)
                {
                    if (!col.Visible)
                    {
                        col.Visible = true;
                    }
                }
                
            }
        }

        public override void ViewData()
        {
            if (IsTran)
            {
                // Copies the arguments into an array one longer, replaces slot 4 with the
                // single-location table and puts false in the new last slot. For example, 8
                // arguments become 9, with tmp[8] = false. The service method is then switched to
                // wsAutoGenViewData.
                Object[] tmp = new Object[ValueArray.Length + 1];
                ValueArray.CopyTo(tmp, 0);
                tmp[4] = dtLocationFilter;
                tmp[this.ValueArray.Length] = false;
                ValueArray = new object[tmp.Length];
                tmp.CopyTo(ValueArray, 0);
                ViewDataMethod = "wsAutoGenViewData";
            }
            base.ViewData();
            
        }

        public override void PostViewData()
        {
            base.PostViewData();
            if (ViewType == 'R')
            {
                // Editing is set up only when the first table returned rows.
                if (dsReport.Tables[0].Rows.Count > 0)
                {
                    HeaderText = SetReportHeader(dtpFromDate, dtpToDate);
                    fdgRpt.AllowEditing = true;
                    for (int i = 1; i < fdgRpt.Cols.Count; i++)
                    {
                    
                        // Only the Select column becomes editable, and only in transaction mode.
                        // In the plain report every column from index 1 is locked.
                        fdgRpt.Cols[i].AllowEditing = 
                            (fdgRpt.Cols[i].Name == "Select" &&
                            IsTran) ?  true : false;
                    }
                }
            }
        }

        /// <summary>
        /// Builds the title from the product group's caption: "Brand" gives "Brand Wise Expiry
        /// Detail", and an empty caption gives "Expiry Detail". ReportName takes the title before
        /// the date header is appended.
        /// </summary>
        private void SetReportHeader()
        {
            rgbProduct = (BrironexRibbonGroup)rbnBase.Tabs["rtabHome"].Groups["rgbProduct"];
            if (rgbProduct.Text != "")
            {
                this.Text = "";
                this.Text = rgbProduct.Text + " Wise Expiry Detail";
            }
            else
            {
                this.Text = "Expiry Detail"; 
            }
            ReportName = this.Text;
            this.Text = this.Text + HeaderText;
        }

        #region -- OwnerDrawCell --
        public override void OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
            
            // Date cells earlier than today turn dark red. Both sides are reduced to their date
            // part, so a date equal to today is not coloured.
            if (fdgRpt.Cols[e.Col].Name == "Date")
            {
                // Row 0 is the header. The count check skips grid rows beyond the data table.
                if (e.Row != 0 && dsReport.Tables[0].Rows.Count >= e.Row)
                {
                if (fdgRpt.Rows[e.Row].DataSource != null)
                {
                    DataRow dr = ((DataRowView)fdgRpt.Rows[e.Row].DataSource).Row;
                    if (SwilConvert.ToString(dr[e.Col]) != "")
                    {
                        DateTime dt = Convert.ToDateTime(dr[e.Col].ToString());
                        if (Convert.ToDateTime(Convert.ToDateTime(DateTime.Today).ToShortDateString()) > Convert.ToDateTime(dt.ToShortDateString()))
                        {
                            e.Style.ForeColor = Color.DarkRed;
                        }
                    }
                }
                }
            }

            // This runs for cells in every column, shading the whole row by ExpiredFlag: "1" gives
            // the Info colour and any other value resets it to the Window colour.
            if (e.Row != 0 && dsReport.Tables[0].Rows.Count >= e.Row)
            {
                if (fdgRpt.Rows[e.Row].DataSource != null)
                {
                    DataRow dr = ((DataRowView)fdgRpt.Rows[e.Row].DataSource).Row;
                    if (SwilConvert.ToString(dr["ExpiredFlag"]) == "1".ToString())
                    {
                        fdgRpt.Rows[e.Row].StyleNew.BackColor = SystemColors.Info;
                    }
                    else
                    {
                        fdgRpt.Rows[e.Row].StyleNew.BackColor = SystemColors.Window;
                    }
                }
            }

        }
        #endregion

        #region -- Events --

        void rbtnUpdate_Click(object sender, EventArgs e)
        {
            // IsUpdate stays true after the close so the values can be read from the closed form.
            IsUpdate = true;
            this.Close();
        }

        void fdgRpt_BeforeDoubleClick(object sender, BeforeMouseDownEventArgs e)
        {
            // Guards against toggling before any data has loaded, because row 1 is read below.
            if (dsReport != null && dsReport.Tables.Count > 0 && dsReport.Tables[0].Rows.Count > 0)
            {
            HitTestInfo ht = fdgRpt.HitTest(e.X, e.Y);
            if (ht.Type == HitTestTypeEnum.Cell || ht.Type == HitTestTypeEnum.ColumnHeader)
            {
                if (fdgRpt.Cols[fdgRpt.Col].Name == "Select")
                {
                    // Every data row takes the opposite of row 1's tick, whatever the other rows
                    // held before.
                    bool IsSelected = SwilConvert.ToBoolean(fdgRpt.Rows[1]["Select"]);
                    for (int i = 1; i < fdgRpt.Rows.Count; i++)
                    {
                        fdgRpt.Rows[i]["Select"] = !IsSelected;
                    }
                    fdgRpt.Update();
                }
            }
            }
        }

        #endregion

        #region -- Designer --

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
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "Expiry Detail";
        }

        #endregion
    }
}
