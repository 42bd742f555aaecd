/*
 * A sales-return report form for one location that lets the user tick rows and then close with a
 * chosen way of handling loose quantity. The constructor keeps the location. SetFormLoad adds a
 * ribbon group with three radio options and an update button, limits the series filter to three
 * return aliases and loads the data. ViewData pushes the location into the query arguments.
 * PostViewData then leaves only the Select column editable. Pressing the update button records the
 * choice in the public fields IsUpdateToOrder and Unit2UpdateFlag just before the form closes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using GeneralClass;
using SystemClass;
using VelveMex.DataSets;
using VelveMex;
using ZenroLor;
using C1.Win.C1Ribbon;
using C1.C1Report;
using C1.Win.C1FlexGrid;
using Dravevo;
using wsTrekkerWinServices.Reports;

namespace Dravevo.Reports
{
    public class frmCollectSalesRtn : frmReportbaseNew
    {
        #region Global Variables

        wsCollectSalesRtn objwsCollectSalesRtn;
        private BrironexButtonHost btnUpdateToReturn;
        private BrironexRadioButtonHost roptUnit2inDecimal;
        private BrironexRadioButtonHost roptUnit2inSepRow;
        private BrironexRadioButtonHost roptNotUnit2NotAllow;
        private BrironexRibbonGroup rgbUpdate;
        /// <summary>
        /// Only the two-argument constructor sets this. With the parameterless constructor it stays
        /// 0, and 0 is still passed to the query.
        /// </summary>
        private long FKLocationID;

        /// <summary>
        /// Stays false unless the update button closed the form. A close by any other route leaves
        /// it false.
        /// </summary>
        public bool IsUpdateToOrder;
        /// <summary>
        /// Stays null until the update button is pressed, then holds "D", "R" or "N".
        /// </summary>
        public string Unit2UpdateFlag;

        private System.ComponentModel.IContainer components;

        #endregion

        public frmCollectSalesRtn()
        {
            InitializeComponent();
            // objRpt and objwsCollectSalesRtn point to the same service instance, so base-class
            // report calls and any calls made here share one object.
            objRpt = objwsCollectSalesRtn = new wsCollectSalesRtn();
        }

        public frmCollectSalesRtn(object Tag,long FKLocationID)
        {
            InitializeComponent();
            objRpt = objwsCollectSalesRtn = new wsCollectSalesRtn();
            this.Tag = Tag;
            this.FKLocationID = FKLocationID;
        }

        #region -- Initialize --

        public override void SetFormLoad()
        {
            base.SetFormLoad();

            ReportName = "Collect Non Saleable Stock Received From Customer";

            btnUpdateToReturn = new BrironexButtonHost("btnUpdateToReturn", "Update To Return");
            btnUpdateToReturn.Width = 125;
            btnUpdateToReturn.Click += new EventHandler(btnUpdateToReturn_Click);

            rgbUpdate = new BrironexRibbonGroup("rgbUpdate", "");
            roptUnit2inDecimal = new BrironexRadioButtonHost("roptAllowDecimal", "Loose Qty in Decimal", 175, true);
            roptUnit2inSepRow = new BrironexRadioButtonHost("roptSepUnit2","Loose Qty in Separate Row",175,true);
            roptNotUnit2NotAllow = new BrironexRadioButtonHost("roptNotUnit2", "Do not update Loose Qty", 175, true);
            
            // Decimal is the preselected option, so an untouched form yields flag "D".
            roptUnit2inDecimal.Checked = true;

            rgbUpdate.Items.Add(roptUnit2inDecimal);
            rgbUpdate.Items.Add(roptUnit2inSepRow);
            rgbUpdate.Items.Add(roptNotUnit2NotAllow);
            rgbUpdate.Items.Add(btnUpdateToReturn);

            // The new group is inserted at the current index of rgbView, which places it just
            // before the view group on the Home tab.
            this.rtabHome.Groups.Insert(this.rtabHome.Groups.IndexOf(rtabHome.Groups[rgbView.Name]), rgbUpdate);
            
            // The handler is wired only in the 'R' view type, the one PostViewData also makes the
            // Select column editable for.
            if (ViewType == 'R')
            {
                fdgRpt.BeforeDoubleClick += new BeforeMouseDownEventHandler(fdgRpt_BeforeDoubleClick);
            }

            // Only these three transaction aliases are offered, and all of them start selected.
            btnSeries.TranAlias = "'SRTN','SCRN','LTRN'";
            btnSeries.AllSelected = true;
            btnProductFilter.LocationReq = false;
            BaseViewData();
        }

        #endregion

        #region -- Events --

        /// <summary>
        /// Radio state maps to the flag in this order: decimal gives "D", separate row gives "R",
        /// anything else gives "N".
        /// </summary>
        void btnUpdateToReturn_Click(object sender, EventArgs e)
        {
            IsUpdateToOrder = true;
            if (roptUnit2inDecimal.Checked)
            {
                Unit2UpdateFlag = "D";
            }
            else if(roptUnit2inSepRow.Checked)
            {
                Unit2UpdateFlag = "R";
            }
            else
            {
                Unit2UpdateFlag = "N";
            }

            this.Close();
        }

        /// <summary>
        /// A double-click on a cell or header while the Select column is current flips every data
        /// row to the opposite of row 1. For example, if row 1 is ticked and row 2 is not, both end
        /// up unticked. Row 0 is the header, so at least two rows are needed.
        /// </summary>
        void fdgRpt_BeforeDoubleClick(object sender, BeforeMouseDownEventArgs e)
        {
            HitTestInfo ht = fdgRpt.HitTest(e.X, e.Y);
            if (ht.Type == HitTestTypeEnum.Cell || ht.Type == HitTestTypeEnum.ColumnHeader)
            {
                if (fdgRpt.Rows.Count > 1 && fdgRpt.Cols[fdgRpt.Col].Name == "Select")
                {
                    bool IsSelected = SwilConvert.ToBoolean(fdgRpt.Rows[1]["Select"]);
                    for (int i = 1; i < fdgRpt.Rows.Count; i++)
                    {
                        fdgRpt.Rows[i]["Select"] = !IsSelected;
                    }
                    fdgRpt.Update();
                }
            }
        }

        #endregion

        #region -- Methods --

        public override void PostViewData()
        {
            base.PostViewData();

            if (ViewType == 'R')
            {
                fdgRpt.AllowEditing = true;
                // Editing is switched on grid-wide, then every column from index 1 is locked, and
                // finally only Select is unlocked.
                for (int i = 1; i < fdgRpt.Cols.Count; i++)
                {
                    fdgRpt.Cols[i].AllowEditing = false;
                }
                fdgRpt.Cols["Select"].AllowEditing = true;
            }
        }

        public override void PostView()
        {
            base.PostView();

            if (ViewType == 'R')
            {
                if (fdgRpt.Cols.Contains("NameToDisplay"))
                {
                    // Freezes the columns up to the NameToDisplay column so product names stay
                    // visible while scrolling sideways.
                    fdgRpt.Cols.Frozen = fdgRpt.Cols["NameToDisplay"].SafeIndex;
                }
            }
        }

        public override void ViewData()
        {
            // Slot 6 must be filled before base.ViewData runs, because the base reads ValueArray
            // to build the query.
            ValueArray[6] = FKLocationID;
            base.ViewData();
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
            this.Text = "Collect Non Saleable Stock Received From Customer";
        }

        #endregion
    }
}
