/*
 * Shows the in or out movement rows of one product, usually from a data set the caller passes in,
 * which each data-set constructor copies into dsReport. PreViewData shows the opening quantity
 * when it is positive and sets ReportFlag from the transaction type before the base class builds
 * the view. PostViewData then drops zero-quantity rows and leaves only the Unique ID column
 * editable, with a button in its cells. Double-clicking a row opens its source document, the cell
 * button opens the unique IDs of that line, and the opening-quantity link opens the product
 * master.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using ZenroLor;
using GeneralClass;
using Dravevo;
using SystemClass;

using wsTrekkerWinServices;
using wsTrekkerWinServices.Reports;

namespace Dravevo.Reports
{
    public partial class frmProductQryInOutDtl : frmReportbaseNew
    {
#region " DECLARATIONS "

        /// <summary>
        /// Stays zero unless the five-argument constructor supplies it, so the opening-quantity
        /// labels stay hidden for the other overloads.
        /// </summary>
        decimal OpeningQty;
        /// <summary>
        /// Product used by the double-click, link and unique-ID actions; it stays zero when the
        /// constructor does not take it.
        /// </summary>
        long ProductID;
        string ProdName="";
        /// <summary>
        /// Left as the default char when a constructor omits it, which PreViewData treats like any
        /// value other than 'I'.
        /// </summary>
        char TrnType;
        /// <summary>
        /// Every constructor replaces this with a new instance that is also assigned to the base
        /// class's objRpt, so both names refer to the same service object.
        /// </summary>
        private wsProductQry objwsProductQry= new wsProductQry();
#endregion

#region " CONSTRUCTORS "

        public frmProductQryInOutDtl()
        {
            InitializeComponent();

            objRpt = objwsProductQry = new wsProductQry();
            IsAnalysisTab = false;
        }

        public frmProductQryInOutDtl(object Tag)
        {
            InitializeComponent();

            objRpt = objwsProductQry = new wsProductQry();
            IsAnalysisTab = false;
            this.Tag = Tag;
        }

        public frmProductQryInOutDtl(DataSet dsDetail, string ProdName, char TrnType)
        {
            InitializeComponent();

            objRpt = objwsProductQry = new wsProductQry();
            IsAnalysisTab = false;

            // DataSet.Copy duplicates schema and rows, so PostViewData can delete zero-quantity
            // rows without touching the caller's data set.
            dsReport = dsDetail.Copy();
            this.ProdName = ProdName;
            this.TrnType = TrnType;
        }

        public frmProductQryInOutDtl(DataSet dsDetail, long ProdId, string ProdName, char TrnType)
        {
            InitializeComponent();

            objRpt = objwsProductQry = new wsProductQry();
            ProductID = ProdId;
            dsReport = dsDetail.Copy();
            this.ProdName = ProdName;
            this.TrnType = TrnType;

            IsAnalysisTab = false;
        }

        public frmProductQryInOutDtl(DataSet dsDetail, decimal OpQty, long ProdId, string ProdName, char TrnType)
        {
            InitializeComponent();

            objRpt = objwsProductQry = new wsProductQry();
            OpeningQty = OpQty;
            ProductID = ProdId;

            dsReport = dsDetail.Copy();
            this.ProdName = ProdName;
            this.TrnType = TrnType;
            IsAnalysisTab = false;
        }
#endregion

#region " OVERRIDES "

        public override void SetFormLoad()
        {
            // Calls the base view routine directly, then hooks the grid's cell-button event that
            // PostViewData enables on the Unique ID column.
            base.SetViewData();
            this.fdgRpt.CellButtonClick += new C1.Win.C1FlexGrid.RowColEventHandler(fdgRpt_CellButtonClick);    
        }

        public override void CreateRibbonControls()
        {
        }

        public override void GetControlValues()
        {
        }

        public override void PreViewData()
        {
            rgbView.Visible = false;

            // Only a positive opening quantity is shown; zero or negative hides both labels. The
            // value is rounded to two places, e.g. 7.456 becomes 7.46.
            if (OpeningQty > 0.0M)
            {
                lblOpQty.Visible = true;
                lblOpQtyVal.Visible = true;
                lblOpQtyVal.Text = System.Math.Round(OpeningQty,2).ToString();
            }
            else
            {
                lblOpQty.Visible = false;
                lblOpQtyVal.Visible = false;
            }

            // 'I' gives ReportFlag "I"; every other character, including an unset TrnType, gives
            // "R".
            if(TrnType=='I')
                ReportFlag="I";
            else
                ReportFlag="R";
            
            base.PreViewData();
        }

        public override void ViewData()
        {
        }

        public override void PostViewData()
        {
            // With no data set (opened from the program tree, without the caller's) or no tables,
            // nothing is filtered or restyled.
            if (dsReport != null && dsReport.Tables.Count > 0)
            {
                
                // Removes rows whose Qty converts to zero; i only advances when a row stays, since
                // RemoveAt shifts the next row into position i. Example: Qty 0, 5, 0 gives n=3;
                // row 0 is removed (n=2), 5 is kept (i=1), the last 0 is removed (n=1), leaving
                // one row.
                int n=dsReport.Tables[0].Rows.Count;
                int i = 0;
                while (i < n)
                {
                    if (SwilConvert.ToDecimal(dsReport.Tables[0].Rows[i]["Qty"]) == 0)
                    {
                        dsReport.Tables[0].Rows.RemoveAt(i);
                        n--;
                    }
                    else
                        i++;
                }
                
                // Visibility is decided from the first remaining row only, and needs both the
                // global unique-ID setting and that row's IsUniqueIDApplied to be true.
                if (dsReport.Tables[0].Rows.Count > 0 && fdgRpt.Cols.Contains("Unique ID"))
                {
                    fdgRpt.Cols["Unique ID"].Visible = (SystemClass.General.gblboolProdUniqueID == true && SwilConvert.ToBoolean(dsReport.Tables[0].Rows[0]["IsUniqueIDApplied"]) == true ? true : false);
                }

                fdgRpt.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.Always;
                if (dsReport != null && dsReport.Tables.Count > 0)
                {
                    fdgRpt.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.Always;
                    fdgRpt.AllowEditing = true;

                    if (fdgRpt.Cols.Contains("Unique ID"))
                    {
                        if (fdgRpt.Cols.Contains("IsUniqueIDApplied")) fdgRpt.Cols["IsUniqueIDApplied"].Visible = false;
                        // An ellipsis combo list makes the grid draw a button in these cells,
                        // which raises the CellButtonClick event handled below.
                        fdgRpt.Cols["Unique ID"].ComboList = "...";
                    }

                    // Starting at 1 leaves column 0 as it is; among the rest only the Unique ID
                    // column stays editable, so users can press its button but change no other
                    // cell.
                    for (int c = 1; c < fdgRpt.Cols.Count; c++)
                    {
                        fdgRpt.Cols[c].AllowEditing = (fdgRpt.Cols[c].Name == "Unique ID" ? true : false);
                    }
                }
                fdgRpt.BackColor = System.Drawing.Color.White;
                fdgRpt.AutoSizeCols();
            }
        }

        public override void PostView()
        {
            base.PostView();
            fdgRpt.Focus();
        }

        public override void OnDoubleClick()
        {
            base.OnDoubleClick();
            bool IsIn = true;
            // IsIn is false only for a Product Conversion row on a form captioned Product Out
            // Detail; every other row passes true.
            if (fdgRpt.Rows[fdgRpt.Row]["Transaction"].ToString() == "Product Conversion")
            {
                if (this.Text == "Product In Detail")
                {
                    IsIn = true;
                }
                else if (this.Text == "Product Out Detail")
                {
                    IsIn = false;
                }

            }	
            // Challan Return rows are redirected by caption: Product Issued opens Sales Challan,
            // Product Recieved opens Purchase Challan, and any other caption opens nothing. All
            // other rows open the form named by their Transaction value, with the row's series, ID
            // and lot.
            if (fdgRpt.Rows[fdgRpt.Row]["Transaction"].ToString() != "Challan Return")
            {
                UIFunctions.OpenFormFromMainPage(fdgRpt.Rows[fdgRpt.Row]["Transaction"].ToString(), SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["FKSeriesID"]), SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["ID"]), ProductID, IsIn, true, SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["FKLotID"]));
            }
            else
            {
                if (this.Text == "Product Issued")
                {
                    UIFunctions.OpenFormFromMainPage("Sales Challan", SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["FKSeriesID"]), SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["ID"]), ProductID, IsIn, true, SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["FKLotID"]));
                }
                else if (this.Text == "Product Recieved")
                {
                    UIFunctions.OpenFormFromMainPage("Purchase Challan", SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["FKSeriesID"]), SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["ID"]), ProductID, IsIn, true, SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["FKLotID"]));
                }
            }
        }


#endregion

#region " EVENT HANDLERS "

        private void lblOpQty_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Opens the product master for this form's ProductID and selects its lot-wise tab
            // after Show.
            Dravevo.Inventory.ProductMaster Prod=new Dravevo.Inventory.ProductMaster(SystemClass.General.Master.Product,ProductID);
            Prod.Show();
            Prod.tabProduct.SelectTab("tcpLotWiseDetail");
        }

        private void fdgRpt_CellButtonClick(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // Rows not bound to a DataRowView are ignored; values are read from the underlying
            // DataRow rather than from the grid cells.
            if (fdgRpt.Rows[fdgRpt.Row].DataSource != null)
            {
                DataRow dr = ((System.Data.DataRowView)(fdgRpt.Rows[fdgRpt.Row].DataSource)).Row;

                // Case-insensitive match on the column name; nothing happens unless the row's
                // IsUniqueIDApplied is true.
                if (fdgRpt.Cols[fdgRpt.Col].Name.ToUpper() == "UNIQUE ID")
                {
                    if (SwilConvert.ToBoolean(dr["IsUniqueIDApplied"]) == true)
                    {
                        fdgRpt.Update();

                        Int64 ProdID = this.ProductID;

                        string Lot = SwilConvert.ToString(dr["FKLotID"]);

                        Int64 ID = SwilConvert.ToInt64(dr["ID"]);
                        Int64 SeriesID = SwilConvert.ToInt64(dr["FKSeriesID"]);
                        Int64 SrNo = SwilConvert.ToInt64(dr["SrNo"]);
                        string TranName = dr["Transaction"].ToString();

                        decimal MRP= SwilConvert.ToDecimal(dr["MRP"].ToString());
                        bool IsProduct = false ;
                        string Tran = "";
                        // Sets the IsProduct flag passed to the service: true for Purchase
                        // Invoice, Sales Return, Distribution Return, Purchase Challan, both
                        // Purchase Replacement names and Sales Credit Note; false for the rest and
                        // for unrecognized names. Distribution names share the flag of their Sales
                        // counterparts.
                        switch(TranName)
                        {
                            case "Purchase Invoice":
                                Tran = "Purchase Invoice";
                                IsProduct = true;
                                break;
                            case "Sales Invoice":
                                Tran = "Sales Invoice";
                                IsProduct = false;
                                break;
                            case "Purchase Return":
                                Tran="Purchase Return";
                                IsProduct = false;
                                break;
                            case "Sales Return":
                                Tran="Sales Return";
                                IsProduct=true;
                                break;
                            case "Distribution Invoice":
                                Tran="Sales Invoice";
                                IsProduct=false;
                                break;
                            case "Distribution Challan":
                            case "Sales Challan":
                                Tran="Sales Challan";
                                IsProduct=false;
                                break;
                            case "Purchase Challan":
                                Tran="Purchase Challan";
                                IsProduct=true;
                                break;
                            case "Distribution Return":
                                Tran="Sales Return";
                                IsProduct=true;
                                break;
                            case"Purchase Replacement":
                            case"Purchase Replacement Note":
                                Tran="Purchase Replacement";
                                IsProduct=true;
                                break;
                            case "Distribution Replacement Note":
                            case "Sales Replacement":
                                Tran="Sales Replacement";
                                IsProduct=false;
                            break;
                            case "Sales Credit Note":
                                Tran="Sales Credit Note";
                                IsProduct=true;
                                break;
                            case "Issue Location Transfer":
                                Tran = "Issue Location Transfer";
                                IsProduct = false;
                                break;
                            default:
                                Tran = "";
                                IsProduct = false;
                                break;
                        }
                        // Fetches the unique IDs recorded on this transaction line, keyed by
                        // document ID, series and serial number.
                        DataSet DSUniqe = objRpt.wsGetUniqueIDByTrn(ID, SeriesID, SrNo, IsProduct);

                        // Opens the unique-ID form in product-query mode with the product, lot,
                        // the grid row's Qty and the fetched data set passed by reference, with
                        // this form as the last argument.
                        new Dravevo.Inventory.frmUniqueMaster { IsFromProdQry = true }.ReadForProdQry(ProdName, ProdID, Lot, SwilConvert.ToDecimal(fdgRpt.Rows[fdgRpt.Row]["Qty"]), ref DSUniqe, this);

                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Shows or hides the trade, scheme and lot discount columns, each by its matching global
        /// setting.
        /// </summary>
        private void ApplySysDefSettings()
        {
            fdgRpt.Cols["Trade Discount"].Visible = SystemClass.General.gblboolTradeDisc;
            fdgRpt.Cols["Scheme Discount"].Visible = SystemClass.General.gblboolSchemeDisc;
            fdgRpt.Cols["Lot Discount"].Visible = SystemClass.General.gblboolLotDisc;
        }
    }
}
