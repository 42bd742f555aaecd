/*
 * Shows a copied dataset of product in or out transactions in the report grid and lets the user
 * drill down from it. The constructors store the copy along with the product ID, name, transaction
 * type and opening quantity, and the overridden report hooks read these fields later. PostViewData
 * drops rows whose Qty plus FreeQty is zero, then sets column visibility from global settings and
 * the data itself. Double-clicking a row opens that transaction's document. The Unique ID cell
 * button fetches unique IDs from a web service and shows them, and the opening-quantity link opens
 * the product master.
 */
using System;
using System.Data;
using System.Windows.Forms;

using GeneralClass;
using SystemClass;
using C1.Win.C1FlexGrid;

namespace Dravevo.Reports
{
    /// <summary>
    /// Represents a form for detail
    /// of product in or out.
    /// </summary>
    public partial class FrmProdQryInOutDtl : frmReportbaseNew
    {
        /// <summary>
        /// Only the five-argument constructor sets this; otherwise it stays zero, which keeps the
        /// opening-quantity labels hidden.
        /// </summary>
        private decimal OpeningQty;
        /// <summary>
        /// Passed to the document, product master and unique ID forms; it stays zero when the first
        /// two constructors are used.
        /// </summary>
        private long ProductID;
        private wsTrekkerWinServices.wsProduct objWsProduct = new wsTrekkerWinServices.wsProduct();
        /// <summary>
        /// Web service proxy used by the cell button handler to fetch unique IDs for a transaction
        /// row.
        /// </summary>
        private wsTrekkerWinServices.wsReports objReport = new wsTrekkerWinServices.wsReports();
        private string ProdName = "";
        /// <summary>
        /// A value of 'R' makes PostViewData apply the date format to the VendorInvDate column.
        /// </summary>
        private char TrnType;
    
        public FrmProdQryInOutDtl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The dataset is copied, so removing zero-quantity rows later never changes the caller's
        /// dataset.
        /// </summary>
        public FrmProdQryInOutDtl(DataSet dsDetail, string ProdName, char TrnType)
        {
            InitializeComponent();
            this.dsReport = dsDetail.Copy();
            this.ProdName = ProdName;
            this.TrnType = TrnType;
        }

        public FrmProdQryInOutDtl(DataSet dsDetail, long ProdId, string ProdName, char TrnType)
        {
            InitializeComponent();
            
            this.ProductID = ProdId;
            this.dsReport = dsDetail.Copy();
            this.ProdName = ProdName;
            this.TrnType = TrnType;
        }

        /// <summary>
        /// Only this overload supplies the opening quantity that PreViewData may display.
        /// </summary>
        public FrmProdQryInOutDtl(DataSet dsDetail, decimal OpQty, long ProdId, string ProdName, char TrnType)
        {
            //Initialize the components.
            InitializeComponent();            
            
            //Initialize critrea values.
            this.OpeningQty = OpQty;
            this.ProductID = ProdId;
            this.dsReport = dsDetail.Copy();
            this.ProdName = ProdName;
            this.TrnType = TrnType;
        }

        /// <summary>
        /// Uses the form caption as the report name and attaches the handler that opens unique ID
        /// details from grid cell buttons.
        /// </summary>
        public override void CreateControls()
        {
            base.CreateControls();

            base.ReportName = this.Text;

            //To capture the cell button click on report.
            fdgRpt.CellButtonClick += new RowColEventHandler(fdgRpt_CellButtonClick);
        }

        public override void SetFormLoad()
        {
            SetViewData();
        }

        /// <summary>
        /// Shows the opening quantity only when it is positive, rounded to two places with
        /// Math.Round's default to-even rule, so 12.345 shows as 12.34 and 12.346 as 12.35.
        /// </summary>
        public override void PreViewData()
        {
            rgbView.Visible = false;
            
            //Refresh the labels on form.
            UIGeneral.SetLangCaptions(this);

           
                // Zero or negative opening quantities hide both the link and its value label.
                if (OpeningQty > 0.0m)
                {
                    lblOpQty.Visible = true;
                    lblOpQtyVal.Visible = true;
                    lblOpQtyVal.Text = (Math.Round(OpeningQty, 2)).ToString();
                }
                else
                {
                    lblOpQty.Visible = false;
                    lblOpQtyVal.Visible = false;
                }
     
        }

        public override void ViewData()
        {

    
     }
      

        public override void PostViewData()
        {
            // Everything below works only on the first table; a dataset with no tables leaves the
            // grid unconfigured.
            if (dsReport.Tables.Count > 0)
            {
                int i = dsReport.Tables[0].Rows.Count;
                int j = 0;

                // Removing row j shifts the later rows down, so j stays put and the count i drops
                // instead. For example, sums of 0, 0, 5 remove row 0 twice and keep the last row.
                while(j < i)
                {
                    if ((SwilConvert.ToDecimal(dsReport.Tables[0].Rows[j]["Qty"])
                        + SwilConvert.ToDecimal(dsReport.Tables[0].Rows[j]["FreeQty"])) == 0)
                    {
                        dsReport.Tables[0].Rows.RemoveAt(j);
                        i--;
                    }
                    else
                    {
                        j++;
                    }
                }

                // These three settings are applied again by ApplySysDefSettings further down.
                fdgRpt.Cols["Trade Discount"].Visible = General.gblboolTradeDisc;
                fdgRpt.Cols["Scheme Discount"].Visible = General.gblboolSchemeDisc;
                fdgRpt.Cols["Lot Discount"].Visible = General.gblboolLotDisc;
                           
                fdgRpt.Cols["Date"].Format  = General.gblstrDateFormat;

                if (TrnType == 'R')
                {
                    fdgRpt.Cols["VendorInvDate"].Format = General.gblstrDateFormat;
                }

                // A column shows only when its global setting is on and at least one row holds a
                // non-empty value. Rows where Batch or Color is null do not match the filter.
                fdgRpt.Cols["Batch"].Visible = General.gblboolProdBatch && dsReport.Tables[0].Select("Batch <> ''").Length > 0;
                fdgRpt.Cols["Color"].Visible = General.gblboolProdColor && dsReport.Tables[0].Select("Color <> ''").Length > 0;
                // Guards Rows[0], which would throw once every row has been filtered out.
                if (dsReport.Tables[0].Rows.Count > 0)
                {
                    // Whether unique IDs apply is read from the first row only and used for the
                    // whole column.
                    fdgRpt.Cols["Unique ID"].Visible = General.gblboolProdUniqueID && SwilConvert.ToBoolean(dsReport.Tables[0].Rows[0]["IsUniqueIDApplied"]);
                }

                //Code is written to hide columns
                ApplySysDefSettings();

                // These technical columns stay in the grid, hidden, because the double-click and
                // cell button handlers read FKSeriesID, FKLotID, ID, SrNo and IsUniqueIDApplied
                // from the current row.
                fdgRpt.Cols["FKSeriesID"].Visible = false;
                fdgRpt.Cols["FKLotID"].Visible = false;
                fdgRpt.Cols["ID"].Visible = false;
                fdgRpt.Cols["SrNo"].Visible = false;
                fdgRpt.Cols["IsColorApplied"].Visible = false;
                fdgRpt.Cols["IsBatchApplied"].Visible = false;
                fdgRpt.Cols["IsUniqueIDApplied"].Visible = false;
                fdgRpt.Cols["ExpiryDate"].Visible = false; ;

                #region CODE ADDED TO SET CELLBUTTON VISIBLE FOR UNIQUE ID COLUMN

                // The ellipsis ComboList below gives Unique ID cells a button, and the loop makes
                // that column the only editable one from index 1 on, so buttons appear there and
                // other cells stay read-only.
                fdgRpt.ShowButtons = ShowButtonsEnum.AsNeeded;

                if (dsReport != null && dsReport.Tables.Count > 0)
                {
                    fdgRpt.ShowButtons = ShowButtonsEnum.AsNeeded;
                    fdgRpt.AllowEditing = true;
                    fdgRpt.Cols["IsUniqueIDApplied"].AllowEditing = true;
                    fdgRpt.Cols["IsUniqueIDApplied"].Visible = false;
                    fdgRpt.Cols["Unique ID"].ComboList = "...";
                    for (int rInd = 1; rInd < fdgRpt.Cols.Count; rInd++)
                    {
                        fdgRpt.Cols[rInd].AllowEditing = (fdgRpt.Cols[rInd].Name == "Unique ID");
                    }
                }
                #endregion

                fdgRpt.BackColor = System.Drawing.Color.White;
                fdgRpt.AutoSizeCols();
                // Passes the quantity, discount and amount columns to GroupData after the columns
                // have been auto-sized.
                GroupData(fdgRpt, new string[] { "Qty", "FreeQty", "Trade Discount", "Scheme Discount", "Lot Discount", "Amount"});

               
            }
        }

        /// <summary>
        /// Moves focus to the grid once the base view has finished, so keyboard navigation works
        /// right away.
        /// </summary>
        public override void PostView()
        {
            base.PostView();
            fdgRpt.Focus();
        }

        /// <summary>
        /// Opens the source document for the current row, passing its series, ID and lot along with
        /// this form's product. boolIsIN is false only for Product Conversion rows when the caption
        /// is "Product Out Detail".
        /// </summary>
        public override void OnDoubleClick()
        {
            base.OnDoubleClick();

            bool boolIsIN = true;

            if (fdgRpt.Rows[fdgRpt.Row]["Transaction"].ToString() == "Product Conversion")
            {
                if (this.Text == "Product In Detail")
                {
                    boolIsIN = true;
                }
                else if (this.Text == "Product Out Detail")
                {
                    boolIsIN = false;
                }
            }

            // Challan Return rows open a Sales Challan under the "Product Issued" caption or a
            // Purchase Challan under "Product Recieved". Under any other caption nothing opens.
            if (fdgRpt.Rows[fdgRpt.Row]["Transaction"].ToString() != "Challan Return")
            {
                UIGeneral.OpenFormFromMainPage(fdgRpt.Rows[fdgRpt.Row]["Transaction"].ToString(), SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["FKSeriesID"]), SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["ID"]), this.ProductID, boolIsIN, true, SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["FKLotID"]));
            }
            else
            {
                if (this.Text == "Product Issued")
                {
                    UIGeneral.OpenFormFromMainPage("Sales Challan", SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["FKSeriesID"]), SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["ID"]), this.ProductID, boolIsIN, true, SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["FKLotID"]));
                }
                else if (this.Text == "Product Recieved")
                {
                    UIGeneral.OpenFormFromMainPage("Purchase Challan", SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["FKSeriesID"]), SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["ID"]), this.ProductID, boolIsIN, true, SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["FKLotID"]));
                }
            }
        
        }

        /// <summary>
        /// Opens the product master in view mode for this product and switches it to the lot-wise
        /// detail tab.
        /// </summary>
        private void lblOpQty_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Dravevo.Inventory.ProductMaster oProd = new Dravevo.Inventory.ProductMaster(General.Master.View, ProductID);
            oProd.Show();
            oProd.tabProduct.SelectTab("tcpLotWiseDetail");
        }

        #region PRODUCTWISESERIALNO & PRODUCTWISELOTNO

        //to show product wise unique ID detail on cell button click
        private void fdgRpt_CellButtonClick(object sender, RowColEventArgs e)
        {
            // Acts only on the Unique ID column and only when the current row's IsUniqueIDApplied
            // flag converts to true; other clicks are ignored.
            if (fdgRpt.Cols[fdgRpt.Col].Name.ToUpper() == "UNIQUE ID" && SwilConvert.ToBoolean(fdgRpt.Rows[fdgRpt.Row]["IsUniqueIDApplied"]))
            {
                fdgRpt.Update();

                long lngFKProd = ProductID;
                string FKLotID = SwilConvert.ToString(fdgRpt.Rows[fdgRpt.Row]["FKLotID"]);
                long lngId = SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["ID"]);
                long lngSeriesId = SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["FKSeriesID"]);
                long lngSrNo = SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["SrNo"]);
                string strTrnType = "";
                decimal decMRP = SwilConvert.ToDecimal(fdgRpt.Rows[fdgRpt.Row]["MRP"].ToString());
                bool boolstrTrn = false;
                

                // Maps the row's transaction name to the flag sent to the service. Purchase
                // Invoice, Sales Return, Purchase Challan, Distribution Return and the purchase
                // replacement names give true. Sales, distribution invoice and challan, sales
                // replacement and issue transfer names, plus any unlisted name, give false.
                switch (fdgRpt.Rows[fdgRpt.Row]["Transaction"].ToString())
                {
                    case "Purchase Invoice":
                        {
                            strTrnType = "Purchase Invoice";
                            boolstrTrn = true;
                            break;
                        }
                    case "Sales Invoice":
                        {
                            strTrnType = "Sales Invoice";
                            boolstrTrn = false;
                            break;
                        }
                    case "Purchase Return":
                        {
                            strTrnType = "Purchase Return";
                            boolstrTrn = false;
                            break;
                        }
                    case "Sales Return":
                        {
                            strTrnType = "Sales Return";
                            boolstrTrn = true;
                            break;
                        }
                    // Distribution names reuse the flag of their sales counterpart; for example,
                    // Distribution Invoice is treated as Sales Invoice.
                    case "Distribution Invoice":
                        {
                            strTrnType = "Sales Invoice";
                            boolstrTrn = false;
                            break;
                        }
                    case "Distribution Challan":
                    case "Sales Challan":
                        {
                            strTrnType = "Sales Challan";
                            boolstrTrn = false;
                            break;
                        }
                    case "Purchase Challan":
                        {
                            strTrnType = "Purchase Challan";
                            boolstrTrn = true;
                            break;
                        }
                    case "Distribution Return":
                        {
                            strTrnType = "Sales Return";
                            boolstrTrn = true;
                            break;
                        }
                    case "Purchase Replacement":
                    case "Purchase Replacement Note":
                        {
                            strTrnType = "Purchase Replacement";
                            boolstrTrn = true;
                            break;
                        }
                    case "Distribution Replacement Note":
                    case "Sales Replacement":
                        {
                            strTrnType = "Sales Replacement";
                            boolstrTrn = false;
                            break;
                        }
                    case "Issue Location Transfer":
                        {
                            strTrnType = "Issue Location Transfer";
                            boolstrTrn = false;
                            break;
                        }
                    default:
                        {
                            strTrnType = "";
                            boolstrTrn = false;
                            break;
                        }
                }

                // The unique IDs are looked up by the row's ID, series ID and SrNo together with
                // the flag chosen above.
                System.Data.DataSet dsUnique = objReport.wsGetUniqueIDByTrn(lngId, lngSeriesId, lngSrNo, boolstrTrn);

                Dravevo.Inventory.frmUniqueMaster frm = new Dravevo.Inventory.frmUniqueMaster();
                // The fetched dataset is passed by ref along with the product name, product ID,
                // lot ID and the row's Qty.
                frm.ReadForProdQry(this.ProdName, lngFKProd, FKLotID, SwilConvert.ToDecimal(fdgRpt.Rows[fdgRpt.Row]["Qty"]), ref dsUnique);
            }
        }

        #endregion

        #region Code to Hide Columns

        /// <summary>
        /// Sets the three discount columns from the global flags, repeating what PostViewData
        /// already does before it calls this method.
        /// </summary>
        private void ApplySysDefSettings()
        {
            fdgRpt.Cols["Trade Discount"].Visible = General.gblboolTradeDisc;
            fdgRpt.Cols["Scheme Discount"].Visible = General.gblboolSchemeDisc;
            fdgRpt.Cols["Lot Discount"].Visible = General.gblboolLotDisc;
        }
        #endregion
    }
}
