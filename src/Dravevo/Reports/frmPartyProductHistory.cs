/*
 * Shows a grid report of transaction history for a party, a product or both, driven by options on
 * a ribbon. The constructors store the party, product, transaction alias and history flag.
 * SetFormLoad finds the option check boxes on the ribbon, picks a default option from the alias,
 * sets the sale/purchase flag and asks the base to view data. PreViewData builds the report flag
 * and works out the party and product filters. ViewData sends those filters to the report web
 * service, and PostViewData and SetGridColumns hide columns by role, history type and global
 * settings.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using C1.Win.C1FlexGrid;
using Dravevo;
using ZenroLor;
using C1.Win.C1Ribbon;
using C1.Win.C1Input;

namespace Dravevo.Reports
{
    public partial class frmPartyProductHistory : Dravevo.frmReportbaseNew
    {
        wsTrekkerWinServices.Reports.wsPartyProductHistory objwsPartyProductHistory;
        /// <summary>
        /// chkAllProd and chkAllCust are only looked up for the CPH and VPH history flags, so they
        /// stay null for every other flag.
        /// </summary>
        private BrironexCheckBoxHost chkInvoice,chkAllProd,chkOrder, chkReturns,chkAllCust;
        string TranName="";
        string Tran="";
        string TranAlias = "";
        public string[] ColumnsName = new string[2];
        /// <summary>
        /// PartyID and ProdID hold the values given to the constructor. CustVendId and ProductID
        /// are the filters PreViewData works out from them, where 0 means all.
        /// </summary>
        long PartyID, CustVendId, ProductID,ProdID;
        string HistoryFlag;
        public char SalePurchaseFlag;
        private BrironexLabel lblRcvdIssued;
        private BrironexLabel lblReturned;
        private BrironexTextBox txtRcvdIssued;
        private BrironexTextBox txtReturned;

        public frmPartyProductHistory()
        {
            InitializeComponent();
            // One service instance goes into both objRpt, for the base class, and the typed field
            // that ViewData calls.
            objRpt = objwsPartyProductHistory = new  wsTrekkerWinServices.Reports.wsPartyProductHistory();
            IsAnalysisTab = false;
        }

        public frmPartyProductHistory(object tag )
        {
            InitializeComponent();            
            objRpt = objwsPartyProductHistory = new  wsTrekkerWinServices.Reports.wsPartyProductHistory();
            this.Tag = tag;            
            IsAnalysisTab = false;
        }

        public frmPartyProductHistory(bool ShowTotals, string HistoryType,long CustVend, long ProductID, string Transaction)
        {
            InitializeComponent();
            objRpt = objwsPartyProductHistory = new wsTrekkerWinServices.Reports.wsPartyProductHistory();
            PartyID = CustVend;
            ProdID = ProductID;
            TranName =HistoryType;
            Tran = Transaction;
            IsAnalysisTab=false;

        }

        public frmPartyProductHistory(bool ShowTotals, long FKPartyID, long ProductID, string TranAlias, string ReportText, string HistoryFlag)
        {
            InitializeComponent();
            objRpt = objwsPartyProductHistory = new wsTrekkerWinServices.Reports.wsPartyProductHistory();
            PartyID = FKPartyID;
            ProdID = ProductID;
            this.TranAlias = TranAlias;
            this.HistoryFlag = HistoryFlag;
            this.Text = ReportText;
            IsAnalysisTab = false;
            // Only this constructor sets HistoryFlag and IsOnDoubleClick, so forms built with the
            // other constructors have a null HistoryFlag.
            IsOnDoubleClick = true;
        }

        public override void CreateControls()
        {
            // ReportFlag is assigned before the base call, so it already holds the history flag
            // while base.CreateControls runs.
            this.ReportFlag = HistoryFlag;
            base.CreateControls();
   
          
        }

        public override void SetFormLoad()
        {


            base.SetFormLoad();

            chkOrder = (rbnBase.SelectedTab.Groups["rgb1"].Items["chkOrder"] as BrironexCheckBoxHost);
            chkInvoice = (rbnBase.SelectedTab.Groups["rgb1"].Items["chkInvoice"] as BrironexCheckBoxHost);
            chkReturns = (rbnBase.SelectedTab.Groups["rgb1"].Items["chkReturn"] as BrironexCheckBoxHost);

            // All three options are cleared first, so exactly one is checked by the alias chain
            // below.
            chkOrder.Checked = false;
            chkInvoice.Checked = false;
            chkReturns.Checked = false;

            // Only these two flags use the "all products" and "all customers" options that
            // PreViewData reads.
            if (HistoryFlag == "CPH" || HistoryFlag == "VPH")
            {                
                chkAllProd = (rbnBase.SelectedTab.Groups["rgb2"].Items["chkProducts"] as BrironexCheckBoxHost);
                chkAllCust = (rbnBase.SelectedTab.Groups["rgb2"].Items["chkCustomers"] as BrironexCheckBoxHost);
            }
            //Set default option
            if (TranAlias == "SINV" || TranAlias == "PINV" || TranAlias == "SI_R" || TranAlias == "SPSL" || 
                TranAlias == "PPSL" || TranAlias == "SGRN" || TranAlias == "PGRN")
            {
                chkInvoice.Checked = true;
            }
            else if (TranAlias == "SRTN" || TranAlias == "PRTN" || TranAlias == "SCRN" || TranAlias == "SDRN" || 
                TranAlias == "PCRN" || TranAlias == "PDRN" || TranAlias == "SR_R")
            {
                chkReturns.Checked=true ;
            }
            else if (TranAlias == "SORD" || TranAlias == "PORD" || TranAlias == "SO_R")
            {
                chkOrder.Checked = true;
            }
            else
            {
                // An alias not listed above, including the default empty string, falls back to the
                // invoice option.
                chkInvoice.Checked = true;
            }

            //Get sale purchase flag
            if (TranAlias.StartsWith("S"))
            { SalePurchaseFlag = 'S'; }
            else
            { SalePurchaseFlag = 'P'; }
            

            // Data is loaded only after the options and SalePurchaseFlag are set, because
            // PreViewData and ViewData read them.
            base.SetViewData();
        }

        public override void PreViewData()
        {
            this.SetReportName();
            //Get ReportFlag
            if (SalePurchaseFlag == 'S')
            {
                // For example, HistoryFlag "CPH" with sale flag 'S' gives "CPH:RptType:S". Both
                // branches build the same text.
                ReportFlag = HistoryFlag + ":RptType:" + GeneralClass.SwilConvert.ToString(SalePurchaseFlag); 
            }
            else {
                ReportFlag = HistoryFlag + ":RptType:" + GeneralClass.SwilConvert.ToString(SalePurchaseFlag); 
            }

            base.PreViewData();
            ///In case of "All Customers" Option is True then set CustomerID to 0
            if (HistoryFlag == "CPH" || HistoryFlag == "VPH")
            {
                // A hidden "all" box is treated as unchecked, so the party and product from the
                // constructor stay in force.
                if (chkAllCust.Visible && chkAllCust.Checked)
                { CustVendId = 0; }
                else
                { CustVendId = PartyID; }

                ///In case of "AllProduct" Option is True then set  product ID to 0
                if (chkAllProd.Visible && chkAllProd.Checked)
                { ProductID = 0; }
                else
                { ProductID = ProdID; }
            }
            else
            {
                CustVendId = PartyID;
                ProductID = ProdID;
            }
        }

        
        /// <summary>
        /// Takes the report name from the window title and drops any bracketed suffix along with
        /// the one character before it. For example, "Customer History (ABC)" has '(' at index 17,
        /// so Substring(0, 16) gives "Customer History".
        /// </summary>
        private void SetReportName()
        {
            if (this.Text.Contains("("))
            {
                ReportName = this.Text.Substring(0, this.Text.IndexOf('(') -1);
            }
            else
            {
                ReportName =this.Text;
            }
        }

        //Data to be grid
        public override void ViewData()
        {
            // With no option checked, the service is not called, any rows from the last run are
            // cleared and an error is shown, so the grid never shows stale data.
            if (!chkOrder.Checked && !chkInvoice.Checked && !chkReturns.Checked)
            {
                if (dsReport != null && dsReport.Tables.Count > 0 && dsReport.Tables[0].Rows.Count >0)
                { dsReport.Tables[0].Clear(); }

                SystemClass.GlobalError.Show("AtLeastOneOpt");
                return;
                                
            }
            // The six arguments come from the alias, from the filters PreViewData worked out (0
            // means all) and from the three option boxes.
            dsReport = objwsPartyProductHistory.wsViewData(TranAlias, CustVendId, ProductID, chkOrder.Checked, chkInvoice.Checked, chkReturns.Checked);

        }  

        public override void PostViewData()
        {
            // The base runs first, so the grid columns exist before their visibility is changed.
            base.PostViewData();
            //Only For vendor history 
            if (TranName == "Vendor History")
            {
                // A rate column stays visible only if it already was and the user is an admin or
                // purchase manager, so this step can hide a column but never show one.
                if (dsReport.Tables[0].Columns.Contains("Purchase Rate"))
                { fdgRpt.Cols["Purchase Rate"].Visible = (SystemClass.General.gblboolIsAdmin || SystemClass.General.gblboolIsPurchaseManager) && fdgRpt.Cols["Purchase Rate"].Visible; }
                // "Cost Rate" takes its visibility from the current state of the "Net Purchase
                // Rate" column.
                if (dsReport.Tables[0].Columns.Contains("Cost Rate"))
                { fdgRpt.Cols["Cost Rate"].Visible = (SystemClass.General.gblboolIsAdmin || SystemClass.General.gblboolIsPurchaseManager) && fdgRpt.Cols["Net Purchase Rate"].Visible; }
            }
        }
        
        public void SetGridColumns()
        {
            // With no history flag, columns named in ColumnsName are hidden only when neither
            // "all" option is checked. The loop stops before the last entry.
            if (HistoryFlag == null)
            {               
                if (!chkAllCust.Checked && !chkAllProd.Checked)
                {
                    if (ColumnsName != null)
                    {
                        for (int i = 0; i < ColumnsName.Length - 1; i++)
                        {
                            fdgRpt.Cols[ColumnsName[i]].Visible = false;
                        }
                    }
                }
            }
            else
            {
                // A history filtered to one vendor, customer or product hides that name column,
                // since it would repeat the same value on every row.
                if (HistoryFlag == "VH" || HistoryFlag == "VPH")
                { 
                    fdgRpt.Cols["Vendor Name"].Visible= false; }
                else if (HistoryFlag == "CH" || HistoryFlag == "CPH")
                { 
                    fdgRpt.Cols["Customer Name"].Visible = false; }

                if (HistoryFlag == "PH" || HistoryFlag == "CPH" || HistoryFlag == "VPH")
                {
                    
                    fdgRpt.Cols["Product"].Visible = false; }
            }            
            // These columns follow global settings: excise rate unless the excise type is "N", and
            // batch, color and the discount columns by their own switches.
            fdgRpt.Cols["Excise Rate"].Visible = SystemClass.General.gblPExciseType != "N";
            fdgRpt.Cols["Batch"].Visible = SystemClass.General.gblboolProdBatch;
            fdgRpt.Cols["Color"].Visible = SystemClass.General.gblboolProdColor;
            // The date format is applied only when the result has a "Date" column. The other
            // columns here are used without such a check.
            if (dsReport.Tables[0].Columns.Contains("Date"))
            { 
                fdgRpt.Cols["Date"].Format = SystemClass.General.gblstrDateFormat;
            }
            fdgRpt.Cols["Scheme Disc."].Visible = SystemClass.General.gblboolSchemeDisc;
            fdgRpt.Cols["Trade Disc."].Visible = SystemClass.General.gblboolTradeDisc;
            fdgRpt.Cols["Lot Disc."].Visible = SystemClass.General.gblboolLotDisc;

            // Column widths are fitted last, after visibility is final.
            fdgRpt.AutoSizeCols();

        }

        private System.ComponentModel.IContainer components;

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
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(786, 435);
            this.Text = "History";
        }
    }
}
