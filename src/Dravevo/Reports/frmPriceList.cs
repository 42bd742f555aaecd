/*
 * A price-list report form bound to the wsPriceList report service through objRpt. SetFormLoad
 * looks up three option buttons and a virtual-product check box on the ribbon. It wires each
 * option's click to Enable_IsIncludeVirtualProduct, so the check box can be used only while
 * OptCurrent is selected. Before each preview, the date header is built and SetReportHeader turns
 * the product group's caption into the window title and report name. PostView then freezes the
 * grid up to NameToDisplay for the 'R' view.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Web.Services;

using Dravevo;
using MasterBase;
using ZenroLor;
using C1.Win.C1FlexGrid;
using C1.Win.C1Ribbon;
using GeneralClass;

namespace Dravevo.Reports
{
    using wsTrekkerWinServices = wsTrekkerWinServices.Reports;
    public partial class frmPriceList : Dravevo.frmReportbaseNew
    {
        #region Variable Declaration

        public ZenroLor.BrironexCheckBoxHost IsIncVirtualProduct;
        public ZenroLor.BrironexRibbonGroup rgbProduct;
        public ZenroLor.BrironexRadioButtonHost OptAll, OptCurrent, OptDifferent;

        #endregion

        #region Class Object

        /// <summary>
        /// Both constructors assign this field the same instance as the inherited objRpt.
        /// </summary>
        private wsTrekkerWinServices.wsPriceList objwsPriceList;

        #endregion

        #region CONSTRUCTOR

        public frmPriceList()
        {
            InitializeComponent();
            objRpt = objwsPriceList = new wsTrekkerWinServices.wsPriceList();
            
        }

        public frmPriceList(object Tag)
        {
            InitializeComponent();
            objRpt = objwsPriceList = new wsTrekkerWinServices.wsPriceList();
            this.Tag = Tag;
        }

        #endregion

        #region Methods

        public override void SetFormLoad()
        {
            ReportName = "Price List";
            // The options come from group rgb1 and the check box from group rgb2 on the rtabHome
            // tab, so these key names must match the ribbon definition.
            OptAll = (ZenroLor.BrironexRadioButtonHost)rbnBase.Tabs["rtabHome"].Groups["rgb1"].Items["OptAll"];
            OptCurrent = (ZenroLor.BrironexRadioButtonHost)rbnBase.Tabs["rtabHome"].Groups["rgb1"].Items["OptCurrent"];
            OptDifferent = (ZenroLor.BrironexRadioButtonHost)rbnBase.Tabs["rtabHome"].Groups["rgb1"].Items["OptDifferent"];
            IsIncVirtualProduct = (ZenroLor.BrironexCheckBoxHost)rbnBase.Tabs["rtabHome"].Groups["rgb2"].Items["IsIncludeVirtualProduct"];
            // The handlers are attached before base.SetFormLoad runs. The check box state changes
            // only when one of these options is clicked.
            OptCurrent.Click += new EventHandler(OptCurrent_Click);
            OptAll.Click += new EventHandler(OptAll_Click);
            OptDifferent.Click += new EventHandler(OptDifferent_Click);
            base.SetFormLoad();  
           
        }
        public override void PreViewData()
        {
            // HeaderText has to be set first, because SetReportHeader appends it to the window
            // title.
            this.HeaderText = base.SetReportHeader(dtpFromDate, dtpToDate);
            SetReportHeader();
            base.PreViewData();  

        }
        public override void ViewData()
        {
            base.ViewData();
        }

        #endregion

        #region Events
        
        private void OptAll_Click(object sender, EventArgs e)  // Call Enable_IsIncludeVirtualProduct
        {
            Enable_IsIncludeVirtualProduct();
        }

        private void OptCurrent_Click(object sender, EventArgs e)  // Call Enable_IsIncludeVirtualProduct
        {
            Enable_IsIncludeVirtualProduct();
        }

        private void OptDifferent_Click(object sender, EventArgs e)  // Call Enable_IsIncludeVirtualProduct
        {
            Enable_IsIncludeVirtualProduct();
        }

        
        /// <summary>
        /// Only OptCurrent enables the check box, and it also ticks it. Picking OptAll or
        /// OptDifferent clears and disables it, so the virtual-product choice is never left ticked
        /// while greyed out.
        /// </summary>
        public void Enable_IsIncludeVirtualProduct()  // To Set Check and Enable State of IsIncludeVirtualProduct
        {
            if (OptCurrent.Checked == true)
            {
                IsIncVirtualProduct.Checked = true;
                IsIncVirtualProduct.Enabled = true;
            }
            else
            {
                IsIncVirtualProduct.Checked = false;
                IsIncVirtualProduct.Enabled = false;
            }
        }

        #endregion

        public override void PostView()
        {
            base.PostView();
            if (ViewType == 'R')
            {
                // The NameToDisplay column's index is used as the frozen count, so the leading
                // columns up to it stay in place while the grid scrolls sideways.
                fdgRpt.Cols.Frozen = fdgRpt.Cols["NameToDisplay"].SafeIndex;
            }
        }

        private void SetReportHeader()
        {
            rgbProduct = (ZenroLor.BrironexRibbonGroup)rbnBase.Tabs["rtabHome"].Groups["rgbProduct"];
            // Example: a group caption of Product gives the title Product Wise Price List, and an
            // empty caption falls back to Price List.
            if (rgbProduct.Text != "")
            { 
                this.Text = "";
                this.Text = rgbProduct.Text + " Wise Price List";
            }
            else
            {
                this.Text = "Price List";
            }
            // ReportName is taken before HeaderText is appended, so it holds the title without the
            // date header.
            ReportName = this.Text;
            this.Text = this.Text + HeaderText;
        }

       
    }
}
