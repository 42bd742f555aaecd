/*
 * Builds a margin report for a date range from the purchase invoice web service's detail data and
 * shows it in the inherited fdgRpt grid. PreViewData stores the truncated dates. ViewData checks
 * the range and, when it is valid, has PurchaseInvRepl fill the shared dsReport with the rows to
 * show. PostViewData then formats, captions and shows or hides fdgRpt columns by the names in that
 * data set, and finally hides or shows virtual-product rows. Double-clicking a row opens its
 * source transaction, and SetDatasetAccFilter can narrow dsReport in place.
 */
namespace Dravevo.Reports
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using System.Drawing;
    using System.Drawing.Printing;
    using ZenroLor;
    using SystemClass;
    using wsTrekkerWinServices;
    using C1.Win.C1FlexGrid;
    using GeneralClass;

    public partial class frmMarginRpt : frmReportbaseNew
    {

        /// <summary>
        /// Web service proxy that supplies the report rows; PurchaseInvRepl calls it with the
        /// stored dates and the product and location filters.
        /// </summary>
        wsPurchaseInvoice objPurInv = new wsPurchaseInvoice();

        /// <summary>
        /// DataTable row-filter expression that SetDatasetAccFilter applies to dsReport's first
        /// table.
        /// </summary>
        private string Filter = "";


        #region Constructor

        public frmMarginRpt()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Replaces the designer's Tag of "416" with the caller's value, after InitializeComponent
        /// has run.
        /// </summary>
        public frmMarginRpt(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }
        #endregion

        #region FormViewImplementation
        public override void SetFormLoad()
        {
            rgbDateRange.Visible = true;
            rgbButtons.Visible = true;
            btnProduct.Visible = true; 
            rgbQuery.Visible = true;
            chkShowVirtual.Visible = true;
            this.ReportName = "Margin Report";
            
            // Both pickers start at today, so the default report covers a single day.
            dtpFromDate.Value = DateTime.Today;
            dtpToDate.Value = DateTime.Today;

            this.RptName = this.Text;
            // Places the virtual-products checkbox before the product button in tab order.
            chkShowVirtual.TabIndex = 2;
            chkShowVirtual.Width = 120;
            btnProduct.TabIndex = 3; 

        }

        public override void PreViewData()
        {
            base.PreViewData();

            this.ReportName = "Margin Report";
            // Dates are cut to midnight, so time parts picked on the controls do not shift the
            // range.
            this.FromDate = SwilConvert.ToDateTime(this.dtpFromDate.Value).Date;
            this.HeaderText = base.SetReportHeader(this.dtpFromDate, this.dtpToDate);
            this.ToDate = SwilConvert.ToDateTime(this.dtpToDate.Value).Date;

            // Unbinds the hidden designer grid so that it holds no data from an earlier run.
            this.dgSaleRateUpd.DataSource = null;
        }

        public override void ViewData()
        {
            // Compares the raw picker values, not the truncated FromDate and ToDate. When From is
            // after To, dsReport is not rebuilt and IsValidDate is set to false.
            if (this.dtpFromDate.Value <= this.dtpToDate.Value)
            {
                PurchaseInvRepl();
                IsValidDate = true;
            }
            else
            {
                IsValidDate = false;
                GlobalError.Show("ValDt");
            }
        }

        public override void PostViewData()
        {
            base.PostViewData();
            // The taller header row and word wrap let long captions such as "Customer's Margin%"
            // fit.
            this.fdgRpt.Rows[0].Height = 30;
            this.fdgRpt.Styles["Normal"].WordWrap = true;
            this.fdgRpt.Cols["CurrQty"].Format = "0.00";
            this.fdgRpt.Cols["Qty"].Format = "0.00";
            this.fdgRpt.Cols["FreeQty"].Format = "0.00";
            this.fdgRpt.Cols["CostRate"].Format = "0.00";
            this.fdgRpt.Cols["NetSalesRate"].Format = "0.00";
            this.fdgRpt.Cols["TaxRate"].Format = "0.00";

            this.fdgRpt.Cols["SaleRate"].Format = "0.00";
            this.fdgRpt.Cols["Rate"].Format = "0.00";

            // Every column name used below is looked up in the grid built from dsReport, so each
            // one must exist among the service's returned columns.
            this.fdgRpt.Cols["TranDate"].Format = SystemClass.General.gblstrDateFormat;


            // Hides every column except column 0. The following lines then turn on only the
            // columns wanted.
            for (int a = 1; a < this.fdgRpt.Cols.Count; a++)
            {
                this.fdgRpt.Cols[a].Visible = false;
            }

            // These settings follow the global product and discount flags, but later lines force
            // Batch, Color and ExpiryDate hidden and TradeDisc visible. The last assignment to a
            // column decides what is shown.
            this.fdgRpt.Cols["Barcode"].Visible = SystemClass.General.gblboolProdBarcode;
            this.fdgRpt.Cols["Batch"].Visible = SystemClass.General.gblboolProdBatch;
            this.fdgRpt.Cols["Color"].Visible = SystemClass.General.gblboolProdColor;

            this.fdgRpt.Cols["TradeDisc"].Visible = SystemClass.General.gblboolTradeDisc;
            this.fdgRpt.Cols["ExpiryDate"].Visible = SystemClass.General.gblboolProdExpiryDt;
            this.fdgRpt.Cols["SchemeDisc"].Visible = SystemClass.General.gblboolSchemeDisc;
            this.fdgRpt.Cols["LotDisc"].Visible = SystemClass.General.gblboolSchemeDisc;

            // Only the discount columns can be edited, and only when the global edit-discount flag
            // is set.
            this.fdgRpt.Cols["SchemeDisc"].AllowEditing = SystemClass.General.gblboolEditDisc;
            this.fdgRpt.Cols["LotDisc"].AllowEditing = SystemClass.General.gblboolEditDisc;
            this.fdgRpt.Cols["TradeDisc"].AllowEditing = SystemClass.General.gblboolEditDisc;

            this.fdgRpt.Cols["SchemeDiscType"].Visible = SystemClass.General.gblboolSchemeDisc;
            this.fdgRpt.Cols["SchemeDiscType"].AllowEditing = SystemClass.General.gblboolEditDisc;


            // Captions replace the raw field names in the header row.
            this.fdgRpt.Cols["SNo"].Caption = "S.No.";
            this.fdgRpt.Cols["TranDate"].Caption = "InvoiceDate";
            this.fdgRpt.Cols["NameToDisplay"].Caption = "Product";
            this.fdgRpt.Cols["SaleRate"].Caption = "Sale Rate";
            this.fdgRpt.Cols["NetSalesRate"].Caption = "Net Sale Rate";
            this.fdgRpt.Cols["CustomerMargin"].Caption = "Customer's Margin%";
            this.fdgRpt.Cols["QtyUnit"].Caption = "Qty Unit";
            this.fdgRpt.Cols["Rate"].Caption = "Purchase Rate";
            this.fdgRpt.Cols["SchemeDisc"].Caption = "Scheme Disc(Rs/Unit)";
            this.fdgRpt.Cols["TradeDisc"].Caption = "TradeDisc(%)";
            this.fdgRpt.Cols["LotDisc"].Caption = "Lot Disc";
            this.fdgRpt.Cols["TaxCode"].Caption = "Tax Code";
            this.fdgRpt.Cols["CashDisc"].Caption = "Cash Disc";
            this.fdgRpt.Cols["TaxRate"].Caption = "Tax Rate";
            this.fdgRpt.Cols["TotalAftDisc"].Caption = "Total";
            this.fdgRpt.Cols["PartyDocNo"].Caption = "Ref No.";
            this.fdgRpt.Cols["PartyName"].Caption = "Vendor";
            this.fdgRpt.Cols["TranName"].Caption = "Transaction";
            this.fdgRpt.Cols["CostRate"].Caption = "Cost Rate";

            this.fdgRpt.Cols["FKLotID"].Caption = "Lot No";

            this.fdgRpt.Cols["ProdAlias"].Caption = "Prod Alias";

            this.fdgRpt.Cols["TranDate"].Visible = true;
            this.fdgRpt.Cols["NameToDisplay"].Visible = true;
            this.fdgRpt.Cols["SaleRate"].Visible = true;
            this.fdgRpt.Cols["CustomerMargin"].Visible = true;
            this.fdgRpt.Cols["Qty"].Visible = true;
            this.fdgRpt.Cols["PartyDocNo"].Visible = true;
            this.fdgRpt.Cols["Rate"].Visible = true;
            this.fdgRpt.Cols["Batch"].Visible = false;
            this.fdgRpt.Cols["TradeDisc"].Visible = true;
            this.fdgRpt.Cols["TaxRate"].Visible = true;

            this.fdgRpt.Cols["Rate"].Visible = true;
            this.fdgRpt.Cols["Batch"].Visible = false;

            this.fdgRpt.Cols["PartyDocNo"].Visible = true;
            this.fdgRpt.Cols["PartyName"].Visible = true;
            this.fdgRpt.Cols["TranName"].Visible = true;

            this.fdgRpt.Cols["Color"].Visible = false;
            this.fdgRpt.Cols["QtyUnit"].Visible = false;
            this.fdgRpt.Cols["FreeQtyUnit"].Visible = false;
            this.fdgRpt.Cols["ModeForm"].Visible = false;
            this.fdgRpt.Cols["pQty"].Visible = false;
            this.fdgRpt.Cols["FKLotID"].Visible = false;
            this.fdgRpt.Cols["MRPUnit"].Visible = false;
            this.fdgRpt.Cols["PurchaseRateUnit"].Visible = false;
            this.fdgRpt.Cols["RateUnit"].Visible = false;
            this.fdgRpt.Cols["pProdConv1"].Visible = false;
            this.fdgRpt.Cols["pQtyUnit"].Visible = false;
            this.fdgRpt.Cols["pFreeQty"].Visible = false;
            this.fdgRpt.Cols["Sno"].Visible = false;
            this.fdgRpt.Cols["Srno"].Visible = false;
            this.fdgRpt.Cols["OrderSrno"].Visible = false;

            // Stock date uses the general date format, while expiry and manufacturing dates use
            // their own format.
            this.fdgRpt.Cols["StockDate"].Format = SystemClass.General.gblstrDateFormat;
            this.fdgRpt.Cols["ExpiryDate"].Format = SystemClass.General.gblstrDateFormatMfgExp;
            this.fdgRpt.Cols["MfgDate"].Format = SystemClass.General.gblstrDateFormatMfgExp;

            this.fdgRpt.Cols["StockDate"].Visible = false;
            this.fdgRpt.Cols["ExpiryDate"].Visible = false;
            this.fdgRpt.Cols["MfgDate"].Visible = false;

            // These base-class column settings run after the local formatting, so anything they
            // set overrides the values above.
            setGridColProperties(fdgRpt, ReportName);
            this.ReportbaseSetColumn(this.fdgRpt);

            // Runs after columns are set so that the checkbox choice applies to the freshly bound
            // rows.
            SetVisibleRows();
        }

        public override void OnDoubleClick()
        {
            // Only the TranName column is checked here, but FKSeriesID, ID and FKProdID are read
            // too. The grid row is mapped to a table row by subtracting the fixed rows: with one
            // header row, grid row 3 reads table row 2.
            if (dsReport.Tables.Count > 0 && dsReport.Tables[0].Rows.Count > 0 && dsReport.Tables[0].Columns.Contains("TranName"))
            {
                UIGeneral.OpenFormFromMainPage(GeneralClass.SwilConvert.ToString(dsReport.Tables[0].Rows[fdgRpt.Row - fdgRpt.Rows.Fixed]["TranName"])
                    , GeneralClass.SwilConvert.ToInt64(dsReport.Tables[0].Rows[fdgRpt.Row - fdgRpt.Rows.Fixed]["FKSeriesID"])
                    , GeneralClass.SwilConvert.ToInt64(dsReport.Tables[0].Rows[fdgRpt.Row - fdgRpt.Rows.Fixed]["ID"])
                    , GeneralClass.SwilConvert.ToInt64(dsReport.Tables[0].Rows[fdgRpt.Row - fdgRpt.Rows.Fixed]["FKProdID"])
                    , false);
            }
        }


        public override void PostView()
        {
            base.PostView();
            this.fdgRpt.Focus();
        }

        #endregion


        /// <summary>
        /// The service returns at least two tables, and the second holds the detail rows. Cloning
        /// copies the schema of every table, and removing the first cloned table leaves the detail
        /// schema at index 0. That is why rows from dsTemp.Tables[1] can be added to
        /// dsReport.Tables[0] with matching ItemArray order.
        /// </summary>
        private void PurchaseInvRepl()
        {
            DataSet dsTemp = objPurInv.wsSaleRateUpdGetDtl(this.FromDate, this.ToDate,  strFilterProduct, strFilterLocation);
            dsReport = dsTemp.Clone();

            dsReport.Tables.Remove(dsReport.Tables[0]);

            // With no wildcard, "like" here matches only the exact text, so this keeps every row
            // whose transaction is not a purchase challan.
            DataRow[] dr = dsTemp.Tables[1].Select("TranName not like 'Purchase Challan'");
            if (dr.Length > 0)
            {
                foreach (DataRow da in dr)
                {
                    DataRow newdr = dsReport.Tables[0].NewRow();
                    newdr.ItemArray = da.ItemArray;
                    dsReport.Tables[0].Rows.Add(newdr);
                }
            }

            // Purchase challans are added afterwards, and only those with a DueQty above zero.
            // Challan rows therefore always follow the other rows in the table.
            DataRow[] drToUse = dsTemp.Tables[1].Select("TranName like 'Purchase Challan' And DueQty > 0");
            if (drToUse.Length > 0)
            {
                foreach (DataRow da1 in drToUse)
                {
                    DataRow newdr = dsReport.Tables[0].NewRow();
                    newdr.ItemArray = da1.ItemArray;
                    dsReport.Tables[0].Rows.Add(newdr);
                }
            }
       
      
            if (dsReport.Tables.Count > 0)
            {
                // Runs the service's expression calculation over the rebuilt data set before its
                // columns are reordered.
                objwsGeneral.wsCalculateExpression(dsReport, "Detail", 'P');
                // Ordinals are applied in ascending order, so each move goes after the ones placed
                // before it. Positions 6, 8, 13 and 21 are left to whichever columns end up there.
                dsReport.Tables[0].Columns["SNo"].SetOrdinal(0);
                dsReport.Tables[0].Columns["TranDate"].SetOrdinal(1);
                dsReport.Tables[0].Columns["NameToDisplay"].SetOrdinal(2);
                dsReport.Tables[0].Columns["ProdAlias"].SetOrdinal(3);
                dsReport.Tables[0].Columns["Batch"].SetOrdinal(4);
                dsReport.Tables[0].Columns["Qty"].SetOrdinal(5);
                dsReport.Tables[0].Columns["FreeQty"].SetOrdinal(7);
                dsReport.Tables[0].Columns["SaleRate"].SetOrdinal(9);
                dsReport.Tables[0].Columns["NetSalesRate"].SetOrdinal(10);
                dsReport.Tables[0].Columns["MRP"].SetOrdinal(11);
                dsReport.Tables[0].Columns["Rate"].SetOrdinal(12);

                dsReport.Tables[0].Columns["CustomerMargin"].SetOrdinal(14);
                dsReport.Tables[0].Columns["CostRate"].SetOrdinal(15);
                
                dsReport.Tables[0].Columns["SchemeDisc"].SetOrdinal(16);
                dsReport.Tables[0].Columns["TradeDisc"].SetOrdinal(17);
                dsReport.Tables[0].Columns["LotDisc"].SetOrdinal(18);

                dsReport.Tables[0].Columns["TaxCode"].SetOrdinal(19);
                dsReport.Tables[0].Columns["CashDisc"].SetOrdinal(20);
                dsReport.Tables[0].Columns["TaxRate"].SetOrdinal(22);

                dsReport.Tables[0].Columns["TotalAftDisc"].SetOrdinal(23);
                dsReport.Tables[0].Columns["PartyDocNo"].SetOrdinal(24);
                dsReport.Tables[0].Columns["PartyName"].SetOrdinal(25);
                dsReport.Tables[0].Columns["TranName"].SetOrdinal(26);

            }    
            

        }




        /// <summary>
        /// Rebuilds dtColList as one row per visible display column of the first split of the given
        /// grid.
        /// </summary>
        public void ReportSetColumn(BrironexTrueDbGridNew dgPOPrint)
        {
            // Old rows are cleared on every call, but the schema is added only the first time,
            // when the table has no columns.
            dtColList.Rows.Clear();

            #region Take Column List

            if (this.dtColList.Columns.Count == 0)
            {
                this.dtColList.Columns.Add("FieldName");
                this.dtColList.Columns.Add("Caption");
                this.dtColList.Columns.Add("FieldWidth");
                this.dtColList.Columns.Add("Alignment");
                this.dtColList.Columns.Add("Visible");
                this.dtColList.Columns.Add("AllowFocus");
                this.dtColList.Columns.Add("ExtraColumn2");
            }

            foreach (C1.Win.C1TrueDBGrid.C1DisplayColumn dc in dgPOPrint.Splits[0].DisplayColumns)
            {
                if (dc.Visible == true)
                {
                    object[][] objCol = new object[1][];
                    // Only five values are given for seven columns, so AllowFocus and ExtraColumn2
                    // keep their defaults. Width is 0, alignment is empty and Visible is true for
                    // every row.
                    objCol[0] = new object[5] { dc.DataColumn.DataField, dc.DataColumn.Caption, 0, "", true };
                    dtColList.Rows.Add(objCol[0]);
                }
            }

            #endregion
        }

        public void SetVisibleRows()
        {

            // Rows with FKLinkedProdID of -1 are treated as virtual products; their grid index
            // is their table index offset by the fixed header rows, which assumes the grid rows
            // line up one to one with the table rows.
            DataRow[] rowHide = this.dsReport.Tables[0].Select("FKLinkedProdID = -1");
            // A checked box shows virtual rows and an unchecked one hides them. Rows with any
            // other FKLinkedProdID are left as they are.
            for (int i = 0; i < rowHide.Length; i++)
                this.fdgRpt.Rows[dsReport.Tables[0].Rows.IndexOf(rowHide[i]) + this.fdgRpt.Rows.Fixed].Visible = chkShowVirtual.Checked;
        }

        #region User-Defined Function



        /// <summary>
        /// Keeps only the dsReport rows that match Filter by copying them out, clearing the table
        /// and importing them back. Returns false if any step throws, for example on a malformed
        /// expression.
        /// </summary>
        public bool SetDatasetAccFilter()
        {
            bool isValid = true;
            try
            {

                DataSet dsTemp = new DataSet();

                // The clone gives dsTemp the same schema, so copying by ItemArray keeps column
                // positions.
                dsTemp = dsReport.Clone();

                DataRow[] drToUse = dsReport.Tables[0].Select(Filter);

                for (int i = 0; i < drToUse.Length; i++)
                {
                    DataRow newdr = dsTemp.Tables[0].NewRow();
                    newdr.ItemArray = drToUse[i].ItemArray;
                    dsTemp.Tables[0].Rows.Add(newdr);
                }

                // If an exception occurs after this clear, dsReport is left empty or only partly
                // refilled, and false is returned.
                dsReport.Tables[0].Rows.Clear();
                // AcceptChanges commits the clear before the kept rows are imported back.
                dsReport.AcceptChanges();
                foreach (DataRow row in dsTemp.Tables[0].Rows)
                    dsReport.Tables[0].ImportRow(row);
            }
            catch
            {
                isValid = false;
            }
            return isValid;
        }
        #endregion
    }
}
