/*
 * Shows a one-row grid for a single product at a stock location and lets the user pick or fill in
 * a lot's batch, colour, dates and rates before a new lot and its stock entry are created. On load
 * the grid is bound to a fresh purchase dataset, one Detail row is added for the product, and
 * web-service calls fill it with product, unit and rate data. Column edits then recalculate sale
 * rate, net sale rate, MRP and purchase rate through the event handlers and the Function helpers,
 * all working on that same Detail row. The caller reads IsOkPressed, FKLotID and dsPurInv after
 * the form closes.
 */
using GeneralClass;
using VelveMex.DataSets;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Dravevo.Custom_Controls;

namespace Dravevo.Inventory
{
    public partial class frmProdLot : BrironexForm
    {
        /// <summary>
        /// Web-service proxies created once per form and reused by the handlers; objwsTax and
        /// objWsProdCatg hold their last lookup in dsTax and dsProdCategory, so each result is read
        /// right after its own wsGetUniqueData call.
        /// </summary>
        private wsTrekkerWinServices.wsMessageService objMessage = new wsTrekkerWinServices.wsMessageService();
        private wsTrekkerWinServices.wsPurchaseInvoice objwsPurchaseInvoice = new wsTrekkerWinServices.wsPurchaseInvoice();
        private wsTrekkerWinServices.wsGeneralService objwsGeneral = new wsTrekkerWinServices.wsGeneralService();
        private wsTrekkerWinServices.wsProdCategoryServices objWsProdCatg = new wsTrekkerWinServices.wsProdCategoryServices();
        private wsTrekkerWinServices.wsTaxMaster objwsTax = new wsTrekkerWinServices.wsTaxMaster();
        private wsTrekkerWinServices.wsProdStock objProdStock = new wsTrekkerWinServices.wsProdStock();
        private wsTrekkerWinServices.wsProductMaster objWsProduct = new wsTrekkerWinServices.wsProductMaster();
        /// <summary>
        /// Public so the caller can read the edited Detail row afterwards; SetGrid replaces this
        /// instance with a new dataset before binding, so only the dataset created there is the one
        /// the grid edits.
        /// </summary>
        public VelveMex.DataSets.dsPurchase dsPurInv = new VelveMex.DataSets.dsPurchase();
        /// <summary>
        /// One date picker serves as the editor for both MfgDate and ExpiryDate, so the two columns
        /// share its format and state.
        /// </summary>
        private ZenroLor.BrironexDateTimePicker dtpMfg = new ZenroLor.BrironexDateTimePicker();
        private SwilMessageBox objMsgbox = new SwilMessageBox();
        private Int64 FKProdID, intSerLocID;
        /// <summary>
        /// Output for the caller: reset to 0 on OK and set to the new lot's ID only when OnlyNew is
        /// false.
        /// </summary>
        public Int64 FKLotID;
        private DateTime StockDate;
        private string Batch = "";
        /// <summary>
        /// When true, OK closes without creating a lot or stock entry; the three-argument
        /// constructor leaves it false.
        /// </summary>
        private bool OnlyNew;
        /// <summary>
        /// Stays false on Cancel or on closing the window, so the caller can tell a confirmed OK
        /// from any other close.
        /// </summary>
        public bool IsOkPressed = false;

        /// <summary>
        /// With this constructor FKProdID stays 0, so the load step reports an invalid product
        /// instead of filling the row.
        /// </summary>
        public frmProdLot()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Creates the form for one product at one location; a lot and a stock entry are generated
        /// on OK, dated EntryDate.
        /// </summary>
        public frmProdLot(Int64 iFKProdID, Int64 iFKLocationID, DateTime EntryDate)
        {
            InitializeComponent();
            this.FKProdID = iFKProdID;
            this.intSerLocID = iFKLocationID;
            this.StockDate = EntryDate;
        }

        /// <summary>
        /// Same as the three-argument form, plus a starting batch text written into the row and the
        /// OnlyNew switch that skips lot and stock creation on OK.
        /// </summary>
        public frmProdLot(Int64 iFKProdID, Int64 iFKLocationID, DateTime EntryDate, bool OnlyNew, string Batch)
        {
            InitializeComponent();
            this.FKProdID = iFKProdID;
            this.intSerLocID = iFKLocationID;
            this.StockDate = EntryDate;
            this.OnlyNew = OnlyNew;
            this.Batch = Batch;
        }

        /// <summary>
        /// Order matters here: SetGrid must bind the new dataset before the row is added, and
        /// SetProductDetails must run before Batch is written and before the visibility checks read
        /// the row's Is...Applied flags that it fills.
        /// </summary>
        private void frmProdLot_Load(object sender, EventArgs e)
        {
            this.SetGrid();

            dgInvDtl.ColumnFooters = false;

            DataRow dr = this.dsPurInv.Tables["Detail"].NewRow();
            dr["FKProdID"] = this.FKProdID;
            this.dsPurInv.Tables["Detail"].Rows.Add(dr);
            this.SetProductDetails(dr, true);
            // Batch is set after SetProductDetails so that the product lookup cannot overwrite the
            // value passed by the caller.
            dr["Batch"] = Batch;

            // Each optional column is shown only when the global setting is on and, for expiry,
            // mfg date, batch and colour, when the product's own flag also allows it; btnOK later
            // treats a visible Batch or Color column as required.
            dgInvDtl.Splits[0].DisplayColumns["AddLT"].Visible = SystemClass.General.gblboolApplyLT;
            dgInvDtl.Splits[0].DisplayColumns["ExpiryDate"].Visible = SystemClass.General.gblboolProdExpiryDt && SwilConvert.ToBoolean(dr["IsExpiryApplied"]);
            dgInvDtl.Splits[0].DisplayColumns["MfgDate"].Visible = SystemClass.General.gblboolProdMfgDt && SwilConvert.ToBoolean(dr["IsMfgDateApplied"]);
            dgInvDtl.Splits[0].DisplayColumns["Batch"].Visible = SystemClass.General.gblboolProdBatch && SwilConvert.ToBoolean(dr["IsBatchApplied"]);
            dgInvDtl.Splits[0].DisplayColumns["Color"].Visible = SystemClass.General.gblboolProdColor && SwilConvert.ToBoolean(dr["IsColorApplied"]);
            dgInvDtl.Splits[0].DisplayColumns["TradeRate"].Visible = SystemClass.General.gblboolTradeRate;
            dgInvDtl.Splits[0].DisplayColumns["DistributionRate"].Visible = SystemClass.General.gblboolDistributionRate;
            dgInvDtl.Splits[0].DisplayColumns["ExciseRate"].Visible = SystemClass.General.gblPExciseType != "N";
        }

        #region SetGrid

        /// <summary>
        /// Binds the grid to a new Detail table, attaches the drop-downs (unit, lot, manufacturer,
        /// colour) and date editors to their columns, and locks the derived rate columns. The
        /// grid's add and delete are switched off at the end, so the form works only on the single
        /// row that Load adds.
        /// </summary>
        private void SetGrid()
        {
            this.ddLot.SetDefaultSettings();
            this.ddColor.SetDropDown();
            this.ddManufacturer.SetDropDown();

            this.dsPurInv = new VelveMex.DataSets.dsPurchase();

            // The binding must come before any Columns[...] access below, because the column
            // collection is built from the bound table.
            dgInvDtl.SetDataBinding(dsPurInv, dsPurInv.Tables["Detail"].TableName, true);

            this.dgInvDtl.Columns["QtyUnitDesc"].DropDown = this.cmbUnit;
            this.dgInvDtl.Columns["FreeQtyUnitDesc"].DropDown = this.cmbUnit;
            this.dgInvDtl.Columns["RateUnitDesc"].DropDown = this.cmbUnit;

            this.dgInvDtl.Columns["MfgDate"].Editor = this.dtpMfg;
            this.dgInvDtl.Columns["ExpiryDate"].Editor = this.dtpMfg;

            this.dgInvDtl.Columns["MfgDate"].NumberFormat = SystemClass.General.gblstrDateFormatMfgExp;
            this.dgInvDtl.Columns["ExpiryDate"].NumberFormat = SystemClass.General.gblstrDateFormatMfgExp;

            dgInvDtl.IsExtraFeature = true;
            dgInvDtl.IsDeductFromTax = false;

            this.dgInvDtl.Splits[0].DisplayColumns["FKMfgGroupID"].AutoComplete = true;
            this.dgInvDtl.Splits[0].DisplayColumns["FKMfgGroupID"].AutoDropDown = true;
            this.dgInvDtl.Splits[0].DisplayColumns["FKMfgGroupID"].DropDownList = true;
            this.dgInvDtl.Columns["FKMfgGroupID"].DropDown = this.ddManufacturer;
            this.dgInvDtl.Columns["FKMfgGroupID"].ValueItems.Translate = true;
            this.ddManufacturer.ValueTranslate = true;

            this.dgInvDtl.Splits[0].DisplayColumns["FKLotID"].AutoComplete = true;
            this.dgInvDtl.Splits[0].DisplayColumns["FKLotID"].AutoDropDown = true;
            this.dgInvDtl.Splits[0].DisplayColumns["FKLotID"].DropDownList = true;
            // The lot drop-down is bound here, but it is filled only later by SetBatchDropDown
            // once the product is known.
            this.dgInvDtl.Columns["FKLotID"].DropDown = this.ddLot;
            this.ddLot.ValueTranslate = true;

            this.dgInvDtl.Splits[0].DisplayColumns["Color"].AutoComplete = true;
            this.dgInvDtl.Splits[0].DisplayColumns["Color"].AutoDropDown = true;
            this.dgInvDtl.Splits[0].DisplayColumns["Color"].DropDownList = true;
            this.dgInvDtl.Columns["Color"].DropDown = this.ddColor;
            this.ddColor.ValueTranslate = true;

            this.dgInvDtl.Columns["QtyUnitDesc"].DropDown = this.cmbUnit;
            this.dgInvDtl.Columns["FreeQtyUnitDesc"].DropDown = this.cmbUnit;
            this.dgInvDtl.Columns["RateUnitDesc"].DropDown = this.cmbUnit;

            this.dgInvDtl.Columns["NetPurchaseRate"].Caption = "CostRate";

            //Special Configuration
            this.dgInvDtl.Splits[0].DisplayColumns["NetPurchaseRate"].Visible = true;
            // Cost, suggested, rate unit and net sale rates are locked because they are derived
            // from other columns or from the chosen lot, not typed in.
            this.dgInvDtl.Splits[0].DisplayColumns["NetPurchaseRate"].Locked = true;
            this.dgInvDtl.Splits[0].DisplayColumns["SuggestedRate"].Locked = true;
            this.dgInvDtl.Splits[0].DisplayColumns["RateUnitDesc"].Locked = true;
            this.dgInvDtl.Splits[0].DisplayColumns["NetSaleRate"].Locked = true;

            // Runs after the settings above; the shared helper's own column settings are applied
            // on top of them.
            UIGeneral.SetGridColProperties(dgInvDtl);

            this.dgInvDtl.AllowAddNew = false;
            this.dgInvDtl.AllowDelete = false;
        }

        #endregion

        #region Grid Event

        /// <summary>
        /// Cancels an edit for columns that do not apply to the current product: colour when
        /// IsColorApplied is false, expiry or mfg date when their flag is false, SaleRate unless
        /// the row's SaleRateCalcMethod is 'I', and NetSaleRate always. Nothing is cancelled while
        /// a filter is active, and any exception cancels the edit.
        /// </summary>
        private void dgInvDtl_BeforeColumnEdit(object sender, C1.Win.C1TrueDBGrid.BeforeColEditEventArgs e)
        {
            try
            {
                if (this.dgInvDtl.FilterActive == false)
                {
                    if (e.Column.DataColumn.DataField == "Color")
                    {
                        // The colour drop-down and its button are removed or restored each time,
                        // because the same column object serves every edit and must reflect the
                        // product in the current row.
                        if (SwilConvert.ToBoolean(this.dgInvDtl.Columns["IsColorApplied"].Value) == false)
                        {
                            this.dgInvDtl.Columns["Color"].DropDown = null;
                            e.Column.Button = false;
                            e.Cancel = true;
                        }
                        else
                        {
                            this.dgInvDtl.Columns["Color"].DropDown = this.ddColor;
                            e.Column.Button = true;
                        }
                    }
                    if (e.Column.DataColumn.DataField == "ExpiryDate" && (!SwilConvert.ToBoolean(this.dgInvDtl.Columns["IsExpiryApplied"].Value)))
                    {
                        e.Cancel = true;
                    }
                    if (e.Column.DataColumn.DataField == "MfgDate" && (!SwilConvert.ToBoolean(this.dgInvDtl.Columns["IsMfgDateApplied"].Value)))
                    {
                        e.Cancel = true;
                    }
                    if (e.Column.DataColumn.DataField == "SaleRate")
                    {
                        // The method is read from the DataRow at the grid's current row index,
                        // which matches because the grid is bound straight to this table and has
                        // only one row.
                        DataRow Row = this.dsPurInv.Tables["Detail"].Rows[this.dgInvDtl.Row];
                        if (SwilConvert.ToChar(Row["SaleRateCalcMethod"]) != 'I')
                        {
                            e.Cancel = true;
                        }
                    }
                    if (e.Column.DataColumn.DataField == "NetSaleRate")
                    {
                        e.Cancel = true;
                    }
                }
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Runs after any cell edit and keeps the Detail row consistent: it recalculates amounts,
        /// sale rates and MRP, maps unit descriptions to unit codes, and copies lot values. It does
        /// nothing while FKProdID is empty. Every branch ends with UpdateData and
        /// wsCalculateExpression, so the last recalculation always sees the committed cell values.
        /// Exceptions are logged, not rethrown.
        /// </summary>
        private void dgInvDtl_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            try
            {
                DataRow Row;
                char strTradeCalcMethod;
                decimal dblProdConv1, dblProdConv2;

                if (this.dgInvDtl.Columns["FKProdID"].Value.ToString() != "")
                {
                    // Only columns that change the amount start the full expression and
                    // free-product recalculation, and only when paid or free quantity is positive.
                    if (e.Column.DataColumn.DataField.ToUpper() == "QTY" || e.Column.DataColumn.DataField == "QtyUnitDesc" ||
                        e.Column.DataColumn.DataField.ToUpper() == "FREEQTY" || e.Column.DataColumn.DataField == "FreeQtyUnitDesc" ||
                        e.Column.DataColumn.DataField.ToUpper() == "RATE" || e.Column.DataColumn.DataField == "RateUnitDesc" ||
                        e.Column.DataColumn.DataField.ToUpper() == "MRP" ||
                        e.Column.DataColumn.DataField.ToUpper() == "SCHEMEDISC" ||
                        e.Column.DataColumn.DataField.ToUpper() == "TRADEDISC" ||
                        e.Column.DataColumn.DataField.ToUpper() == "LOTDISC" ||
                        e.Column.DataColumn.DataField.ToUpper() == "FKTAXID" || e.Column.DataColumn.DataField.ToUpper() == "EXCISERATE")
                    {
                        if (SwilConvert.ToDecimal(this.dgInvDtl.Columns["QTY"].Value) > 0 || SwilConvert.ToDecimal(this.dgInvDtl.Columns["FreeQty"].Value) > 0)
                        {
                            Row = (DataRow)this.dsPurInv.Tables[this.dgInvDtl.DataMember].Rows[this.dgInvDtl.Row];

                            strTradeCalcMethod = SwilConvert.ToChar(Row["SaleRateCalcMethod"]);

                            // An MRP edit reaches this recalculation only when the method is 'M';
                            // for other methods MRP is handled by the block below instead.
                            if (e.Column.DataColumn.DataField.ToUpper() == "MRP" && strTradeCalcMethod == 'M' || e.Column.DataColumn.DataField.ToUpper() != "MRP")
                            {
                                // UpdateData commits the edited cell to the DataRow first, because
                                // the web-service calculations read the row, not the grid.
                                this.dgInvDtl.UpdateData();

                                this.objwsGeneral.wsCalculateExpression(Row, 'P');
                                this.objwsPurchaseInvoice.wsCalculateFreeProductAmt((drDetail)Row);
                            }
                        }
                    }

                    if (e.Column.DataColumn.DataField.ToUpper() == "MRP")
                    {
                        Row = this.dsPurInv.Tables["Detail"].Rows[this.dgInvDtl.Row];

                        strTradeCalcMethod = SwilConvert.ToChar(Row["SaleRateCalcMethod"]);

                        if (strTradeCalcMethod == 'P' || strTradeCalcMethod == 'I' || strTradeCalcMethod == 'E')
                        {
                            if (SwilConvert.ToDecimal(Row["ProdMRP"]) > 0)
                            {
                                this.dgInvDtl.Columns["SaleRate"].Value = (SwilConvert.ToDecimal(Row["ProdSaleRate"]) / SwilConvert.ToDecimal(Row["ProdMRP"])) * SwilConvert.ToDecimal(Row["MRP"]);
                            }

                            this.AssignSaleRate(Row);
                            this.CalculateNetSaleRate(Row);

                        }
                    }
                    // Choosing a lot copies that lot's batch, rates and dates into the row.
                    if (e.Column.DataColumn.DataField == "FKLotID")
                    {
                        this.SetRatesAfterMrp();
                    }

                    // With method 'I' the net sale rate includes tax, so the sale rate is worked
                    // back from it by CalculateSaleRate.
                    if (e.Column.DataColumn.DataField == "NetSaleRate")
                    {
                        Row = this.dsPurInv.Tables["Detail"].Rows[this.dgInvDtl.Row];

                        //The Net Sale Rate Is Inclusive of Tax So Calculate the New Sale Rate Which is Exclusive Of Tax
                        if (SwilConvert.ToChar(Row["SaleRateCalcMethod"]) == 'I')
                        {
                            this.CalculateSaleRate(Row);
                        }
                    }

                    // A new sale rate first updates the net sale rate; unless the method is 'M',
                    // MRP is then recalculated from cost, purchase rate and units.
                    if (e.Column.DataColumn.DataField == "SaleRate")
                    {
                        Row = dsPurInv.Tables["Detail"].Rows[dgInvDtl.Row];
                        CalculateNetSaleRate(Row);

                        if (SwilConvert.ToChar(Row["SaleRateCalcMethod"]) != 'M')
                        {
                            // The category lookup reads the first row of the result without a
                            // count check, so a category with no record raises an exception, which
                            // the catch below logs.
                            this.objWsProdCatg.wsGetUniqueData(SwilConvert.ToInt64(Row["FKProdCatgID"]));
                            DataSet dsTemp = this.objWsProdCatg.dsProdCategory;

                            dblProdConv1 = SwilConvert.ToDecimal(dsTemp.Tables[0].Rows[0]["MRPCalcFactor"]);
                            dblProdConv2 = SwilConvert.ToDecimal(dsTemp.Tables[0].Rows[0]["MRPCalcRound"]);

                            int intMrpRateIncTax = 1;
                            int intRateUnitCalcCol = 1;

                            // The Color text can carry two numbers. If it starts with
                            // "RateFactor:", up to 9 characters after that prefix are read as
                            // intMrpRateIncTax, and when the text is longer than 31 characters,
                            // everything from zero-based position 32 onward is read as
                            // intRateUnitCalcCol. For example, "RateFactor:12" gives 12. When the
                            // prefix is missing, both values stay 1.
                            if (SwilConvert.ToString(Row["Color"]).Length > 11)
                            {
                                if (SwilConvert.ToString(Row["Color"]).Substring(0, 11) == "RateFactor:")
                                {
                                    intMrpRateIncTax = SwilConvert.ToInt32(SwilConvert.ToString(Row["Color"]).Substring(11, Math.Min(SwilConvert.ToString(Row["Color"]).Length - 11, 9)));
                                    if (SwilConvert.ToString(Row["Color"]).Length > 31)
                                    {
                                        intRateUnitCalcCol = SwilConvert.ToInt32(SwilConvert.ToString(Row["Color"]).Substring(32));
                                    }
                                }
                            }

                            Row["MRP"] = this.objwsPurchaseInvoice.wsCalculateMRP((drDetail)Row, intRateUnitCalcCol, SwilConvert.ToDecimal(Row["CostRate"]), SwilConvert.ToDecimal(Row["PurchaseRate"]),
                                SwilConvert.ToChar(Row["RateUnit"]), SwilConvert.ToChar(Row["MRPUnit"]), SwilConvert.ToDecimal(Row["ProdConv1"]), intMrpRateIncTax);

                        }
                    }
                    if (e.Column.DataColumn.DataField == "QtyUnitDesc")
                    {
                        // The unit drop-down shows descriptions; the selected row's one-character
                        // Unit code is copied into the matching code column.
                        this.dgInvDtl.Columns["QtyUnit"].Value = SwilConvert.ToChar(this.cmbUnit.Columns["Unit"].Value);
                    }
                    if (e.Column.DataColumn.DataField == "RateUnitDesc")
                    {
                        this.dgInvDtl.Columns["RateUnit"].Value = SwilConvert.ToChar(this.cmbUnit.Columns["Unit"].Value);
                        // With colour-based rates, Color is rebuilt as the unit's RateFactor
                        // padded to 20 characters, a comma, and the factor from the MRP unit and
                        // case lot.
                        if (SystemClass.General.gblboolRateOnColourBasis)
                        {
                            this.dgInvDtl.Columns["Color"].Value = SwilConvert.ToString(this.cmbUnit.Columns["RateFactor"].Value).PadRight(20, ' ') + "," + UIGeneral.GetRateFactor(SwilConvert.ToChar(this.dgInvDtl.Columns["MRPUnit"].Value), SwilConvert.ToInt64(this.dgInvDtl.Columns["CaseLot"].Value));
                        }
                    }
                    if (e.Column.DataColumn.DataField == "FreeQtyUnitDesc")
                    {
                        this.dgInvDtl.Columns["FreeQtyUnit"].Value = SwilConvert.ToChar(this.cmbUnit.Columns["Unit"].Value);
                    }

                    // The typed rate becomes both the stored purchase rate and the displayed net
                    // purchase (cost) rate.
                    if (e.Column.DataColumn.DataField == "Rate" || e.Column.DataColumn.DataField == "RateUnitDesc")
                    {
                        this.dsPurInv.Tables["Detail"].Rows[this.dgInvDtl.Row]["PurchaseRate"] = SwilConvert.ToDecimal(this.dgInvDtl.Columns["Rate"].Value);
                        this.dgInvDtl.Columns["NetPurchaseRate"].Value = this.dgInvDtl.Columns["Rate"].Value;
                    }
                    this.dgInvDtl.UpdateData();
                    this.objwsGeneral.wsCalculateExpression(this.dsPurInv.Tables["Detail"].Rows[this.dgInvDtl.Row], 'P');
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "FrmPurchaseInvoice_dgInvDtl_AfterColumnUpdate");
            }
        }

        /// <summary>
        /// Resets ColumnFooters on every row-style fetch, so footers stay off even if some other
        /// setting turns them on.
        /// </summary>
        private void dgInvDtl_FetchRowStyle(object sender, C1.Win.C1TrueDBGrid.FetchRowStyleEventArgs e)
        {
            dgInvDtl.ColumnFooters = false;
        }

        /// <summary>
        /// Marks the grid error as handled so the grid does not raise its own message, and shows it
        /// as a validation message naming the caption of the current column.
        /// </summary>
        private void dgInvDtl_Error(object sender, C1.Win.C1TrueDBGrid.ErrorEventArgs e)
        {
            e.Handled = true;
            SystemClass.GlobalError.Show("Validation", e.Exception.Message, SwilConvert.ToString(this.dgInvDtl.Splits[0].DisplayColumns[this.dgInvDtl.Col].DataColumn.Caption), "Purchase Invoice");
        }

        #endregion

        #region Function

        /// <summary>
        /// Works the tax-exclusive SaleRate back from the tax-inclusive NetSaleRate. When tax is
        /// charged on MRP, the tax amount from MRP is subtracted: MRP 100 at 5% with a net rate of
        /// 110 gives 110 - 5 = 105. Otherwise the tax is taken out of the net rate: a net rate of
        /// 112 at 12% gives 100 / 112 * 112 = 100. The tax record's first row is read without a
        /// count check.
        /// </summary>
        private void CalculateSaleRate(DataRow dr)
        {
            if (SystemClass.General.gblboolRateInclusiveTax)
            {
                dr["SaleRate"] = SwilConvert.ToDecimal(dr["NetSaleRate"]);
            }
            else
            {
                decimal dblMRP = SwilConvert.ToDecimal(dr["MRP"]);
                decimal dblSaleRateIncTax = SwilConvert.ToDecimal(dr["NetSaleRate"]);
                Int64 iFKSaleTaxID = SwilConvert.ToInt64(dr["FKSaleTaxID"]);

                this.objwsTax.wsGetUniqueData(iFKSaleTaxID);
                DataSet ds = objwsTax.dsTax;

                decimal dblTaxRate = SwilConvert.ToDecimal(ds.Tables[0].Rows[0]["TaxRate"]);
                decimal dblTaxAmt = 0;

                if (SwilConvert.ToBoolean(ds.Tables[0].Rows[0]["TaxOnMRP"]))
                {
                    dblTaxAmt = (dblMRP * dblTaxRate / 100);
                    dr["SaleRate"] = SwilConvert.Round(dblSaleRateIncTax - dblTaxAmt);
                }
                else
                {
                    dr["SaleRate"] = SwilConvert.Round(100 / (100 + dblTaxRate) * dblSaleRateIncTax);
                }
            }
        }

        /// <summary>
        /// Fills a missing sale rate from MRP, but only for method 'I', when MRP is positive and
        /// SaleRate is still 0, so a rate already entered is never overwritten. When rates exclude
        /// tax, the tax is removed from MRP: MRP 112 at 12% gives 112 * 100 / 112 = 100. If the tax
        /// lookup returns no table or no row, SaleRate is left as it is.
        /// </summary>
        private void AssignSaleRate(DataRow dr)
        {
            if (SwilConvert.ToChar(dr["SaleRateCalcMethod"]) == 'I')
            {
                if ((SwilConvert.ToDecimal(dr["MRP"]) > 0) && (SwilConvert.ToDecimal(dr["SaleRate"]) == 0))
                {
                    if (SystemClass.General.gblboolRateInclusiveTax)
                    {
                        dr["SaleRate"] = SwilConvert.ToDecimal(dr["MRP"]);
                    }
                    else
                    {
                        Int64 iFKSaleTaxID = SwilConvert.ToInt64(dr["FKSaleTaxID"]);
                        this.objwsTax.wsGetUniqueData(iFKSaleTaxID);
                        DataSet ds = objwsTax.dsTax;
                        if (ds.Tables.Count > 0)
                        {
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                dr["SaleRate"] = SwilConvert.Round(SwilConvert.ToDecimal(dr["MRP"]) * (100 / (100 + SwilConvert.ToDecimal(ds.Tables[0].Rows[0]["TaxRate"]))));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// When rates include tax, the net rate equals the sale rate. Otherwise the tax service
        /// computes the sale tax on SaleRate for one unit, using MRPUnit for every unit argument,
        /// and its return value is added: a SaleRate of 100 with a returned tax of 12 gives 112.
        /// The ref outputs are not used here.
        /// </summary>
        private void CalculateNetSaleRate(DataRow dr)
        {
            if (SystemClass.General.gblboolRateInclusiveTax)
            {
                dr["NetSaleRate"] = SwilConvert.ToDecimal(dr["SaleRate"]);
            }
            else
            {
                decimal dblOrgTaxRate = 0, dblOrgTaxAmt = 0, dblDisAmt = 0, dblCalculatedRate = 0, dblPurExciseRate = 0,
                    dblOrgExcOrVatTaxAmt = 0, dblOrgCstTaxAmt = 0, dblOctValueExclCESS = 0, dblOctValueInclCESS = 0, OctCESS = 0, dblNetCESSRate = 0;
                bool blnIsTaxIncludeInRate = false, blnVatOnExc = false;
                string VATCST = "";
                decimal pr = this.objwsTax.wsCalculateTaxAmt(SwilConvert.ToInt64(dr["FKSaleTaxID"]), SwilConvert.ToInt64(dr["FKProdID"]), SwilConvert.ToBoolean(dr["AddLT"]),
                 SwilConvert.ToDecimal(dr["MRP"]), SwilConvert.ToChar(dr["MRPUnit"]), SwilConvert.ToDecimal(dr["SaleRate"]), SwilConvert.ToChar(dr["MRPUnit"]),
                 SwilConvert.ToDecimal(1), SwilConvert.ToChar(dr["MRPUnit"]), 0m, SwilConvert.ToChar(dr["MRPUnit"]), SwilConvert.ToDecimal(dr["ProdConv1"]),
                 SwilConvert.ToDecimal(dr["SaleRate"]), SwilConvert.ToDecimal(dr["SaleRate"]), ref dblCalculatedRate, ref dblOrgTaxRate, ref dblOrgTaxAmt, ref dblOrgExcOrVatTaxAmt, ref dblOrgCstTaxAmt,
                ref dblDisAmt, ref dblPurExciseRate, ref blnIsTaxIncludeInRate, ref blnVatOnExc, ref VATCST,
                 'S', ref dblOctValueExclCESS, ref dblOctValueInclCESS, ref OctCESS, ref dblNetCESSRate);
                dr["NetSaleRate"] = SwilConvert.ToDecimal(dr["SaleRate"]) + pr;
            }
        }

        /// <summary>
        /// Loads the product's lots at the form's location into the lot drop-down and moves the
        /// PKLotID column to the first position, so the lot ID is the first column shown. The Batch
        /// and Color columns in the list follow the current grid row's flags, so this must run
        /// after the product details have set those flags.
        /// </summary>
        private void SetBatchDropDown(Int64 ProdID, int InfoSr, bool FirstTime, bool Barcode)
        {
            DataSet ds;
            ddLot.SetDropDown(ProdID, InfoSr, intSerLocID, 0, true, true, true);

            this.ddLot.DisplayMember = "PKLotID";
            this.ddLot.ValueMember = "PKLotID";
            C1.Win.C1TrueDBGrid.C1DisplayColumn dcLot;
            int i;
            dcLot = this.ddLot.DisplayColumns["PKLotID"];
            i = this.ddLot.DisplayColumns.IndexOf(dcLot);
            this.ddLot.DisplayColumns.RemoveAt(i);
            this.ddLot.DisplayColumns.Insert(0, dcLot);

            ds = (DataSet)ddLot.DataSource;


            this.ddLot.DisplayColumns["Batch"].Visible = SwilConvert.ToBoolean(this.dgInvDtl.Columns["IsBatchApplied"].Value);
            this.ddLot.DisplayColumns["Color"].Visible = SwilConvert.ToBoolean(this.dgInvDtl.Columns["IsColorApplied"].Value);
        }

        /// <summary>
        /// Fills the Detail row from the product master through wsSetProductDetails. When that call
        /// succeeds, it also loads the lots, derives MRP and the net sale rate from the sale rate,
        /// and sets unit descriptions. A product ID of zero or less only shows the invalid-product
        /// message and leaves the row as it is.
        /// </summary>
        private void SetProductDetails(DataRow drInv, bool Barcode)
        {
            if (SwilConvert.ToInt64(drInv["FKProdID"]) > 0)
            {
                // The location is set before the service call so that the product details are
                // resolved for the form's stock location.
                drInv["FKLocationID"] = intSerLocID;
                bool blnIsMrpDisplay = false;

                if (this.objWsProduct.wsSetProductDetails(drInv, 'P', SwilConvert.ToInt64(drInv["FKTaxID"]), "", 0, 0, true, ' ', ref blnIsMrpDisplay))
                {
                    this.SetBatchDropDown(SwilConvert.ToInt64(drInv["FKProdID"]), 1, true, Barcode);

                    // MRP is cleared first, so the value below is rebuilt from the sale rate and
                    // the tax rate returned by the tax service.
                    drInv["MRP"] = 0;
                    this.AssignSaleRate(drInv);

                    decimal dblCalculatedRate, dblOrgTaxRate, dblOrgTaxAmt, dblDisAmt, dblPurExciseRate;
                    bool blnIsTaxIncludeInRate, blnVatOnExc;
                    char isOutput;
                    string vatORcst;
                    decimal  dblOrgExcOrVatTaxAmt, dblOrgCstTaxAmt, dblOctValueExclCESS, dblOctValueInclCESS,
                        dblOctCESS, dblExc1CESS , dblExc2CESS , dblCstCESS, dblCheck; ;
                    dblOrgExcOrVatTaxAmt = dblOrgCstTaxAmt = dblOctValueExclCESS = dblOctValueInclCESS = dblOctCESS = dblExc1CESS = dblExc2CESS = dblCstCESS = dblCheck = 0;

                    Int64 sTaxRegID = 0;
                    this.objwsTax.wsCalculateTaxAmt2(sTaxRegID, SwilConvert.ToInt64(drInv["FKProdID"]), SwilConvert.ToBoolean(drInv["AddLT"]), 0, 'N', SwilConvert.ToDecimal(drInv["SaleRate"]), 'S', 1, 'P', 0, SwilConvert.ToChar(drInv["MRPUnit"]), drInv["ProdConv1"], 0, 0, out dblCalculatedRate, out dblOrgTaxRate, out dblOrgTaxAmt, out dblOrgExcOrVatTaxAmt, out dblOrgCstTaxAmt, out dblDisAmt, out dblPurExciseRate, out blnIsTaxIncludeInRate, out isOutput, out vatORcst, 'S',
                        out dblOctValueExclCESS, out dblOctValueInclCESS, out dblOctCESS, out dblExc1CESS, out dblExc2CESS,out dblCstCESS);

                    // MRP is the inverse of AssignSaleRate: the sale rate itself when rates include
                    // tax, else the sale rate with the tax rate just returned added. For example, a
                    // SaleRate of 100 at 12% gives 112.
                    drInv["MRP"] = SystemClass.General.gblboolRateInclusiveTax ? SwilConvert.ToDecimal(drInv["SaleRate"]) : SwilConvert.ToDecimal(drInv["SaleRate"]) * (1 + (dblOrgTaxRate / 100));

                    this.CalculateNetSaleRate(drInv);

                    // Each SetRow moves the unit drop-down to a different unit, so each
                    // description read must come right after its own SetRow: first the MRP unit,
                    // then the rate unit.
                    this.cmbUnit.SetDropDown(SwilConvert.ToInt64(drInv["FKProdID"]), true);
                    this.cmbUnit.SetRow(SwilConvert.ToChar(drInv["MRPUnit"]));
                    drInv["MRPUnitDesc"] = SwilConvert.ToString(this.cmbUnit.Columns["UnitDesc"].Value);
                    if (SystemClass.General.gblboolRateOnColourBasis)
                    {
                        // With colour-based rates, Color holds the MRP unit's RateFactor padded to
                        // 20 characters, then a comma, then the same factor again.
                        drInv["Color"] = SwilConvert.ToString(this.cmbUnit.Columns["RateFactor"].Value).PadRight(20, ' ')
                            + "," + SwilConvert.ToString(this.cmbUnit.Columns["RateFactor"].Value);
                    }
                    this.cmbUnit.SetRow(SwilConvert.ToChar(drInv["RateUnit"]));
                    drInv["RateUnitDesc"] = SwilConvert.ToString(this.cmbUnit.Columns["UnitDesc"].Value);
                }
            }
            else
            {
                SystemClass.GlobalError.Show("ValDataProd");  // if its a manual Code this will happen.
            }
        }

        /// <summary>
        /// Copies the chosen lot's values from the current row of the lot drop-down into the grid,
        /// and does nothing while the drop-down has no rows. With colour-based rates, Color is not
        /// overwritten, because that column then holds the rate-factor text. The barcode comes from
        /// the product master only when the lookup returns a row. UpdateData commits the grid
        /// values before PurchaseRate is written straight to the DataRow.
        /// </summary>
        private void SetRatesAfterMrp()
        {
            if (this.ddLot.RowCount > 0)
            {
                this.dgInvDtl.Columns["Batch"].Value = this.ddLot.Columns["Batch"].Value;

                if (SystemClass.General.gblboolRateOnColourBasis == false)
                {
                    this.dgInvDtl.Columns["Color"].Value = this.ddLot.Columns["Color"].Value;
                }

                this.dgInvDtl.Columns["MRP"].Value = this.ddLot.Columns["MRP"].Value;
                this.dgInvDtl.Columns["SaleRate"].Value = this.ddLot.Columns["Rate"].Value;
                this.dgInvDtl.Columns["AddLT"].Value = this.ddLot.Columns["AddLT"].Value;
                this.objWsProduct.wsGetUniqueData(FKProdID);
                DataSet dsProduct = this.objWsProduct.dsProduct;
                if (dsProduct != null && dsProduct.Tables.Count > 0 && dsProduct.Tables[0].Rows.Count > 0)
                {
                    this.dgInvDtl.Columns["Barcode"].Value = SwilConvert.ToInt64(dsProduct.Tables[0].Rows[0]["Barcode"]);
                }
                this.dgInvDtl.Columns["ExpiryDate"].Value = this.ddLot.Columns["ExpiryDate"].Value;
                this.dgInvDtl.Columns["TradeRate"].Value = this.ddLot.Columns["TradeRate"].Value;
                this.dgInvDtl.Columns["DistributionRate"].Value = this.ddLot.Columns["DistributionRate"].Value;
                this.dgInvDtl.Columns["SuggestedRate"].Value = this.ddLot.Columns["SuggestedRate"].Value;
                this.dgInvDtl.Columns["NetPurchaseRate"].Value = this.ddLot.Columns["CostRate"].Value;
                this.dgInvDtl.UpdateData();
                DataRow Row = this.dsPurInv.Tables["Detail"].Rows[this.dgInvDtl.Row];
                Row["PurchaseRate"] = this.ddLot.Columns["PurchaseRate"].Value;
            }
        }

        #endregion

        #region Button Event

        /// <summary>
        /// A visible Batch or Color column must not be blank; the names of the empty fields are
        /// collected into one message (number 400) and OK stops there. When the check passes and
        /// OnlyNew is false, a new lot is generated from the dataset, then a stock entry for
        /// product, location and that lot on StockDate; the lot must exist before its stock entry
        /// is created. Then IsOkPressed is set and the form closes.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            FKLotID = 0;

            string errorstring = "";
            if (this.dgInvDtl.Splits[0].DisplayColumns["Batch"].Visible == true && this.dgInvDtl.Columns["Batch"].Value.ToString().Trim().Length == 0)
            {
                errorstring = "Batch ";
            }
            if (this.dgInvDtl.Splits[0].DisplayColumns["Color"].Visible == true && this.dgInvDtl.Columns["Color"].Value.ToString().Trim().Length == 0)
            {
                errorstring += "Color ";
            }
            if (errorstring.Trim().Length > 0)
            {
                objMsgbox.Show(objMessage.GetMessage(400, errorstring), "");
                return;
            }
            if (OnlyNew == false)
            {
                FKLotID = this.objProdStock.wsGenerateNewLot(dsPurInv, StockDate);
                this.objProdStock.wsGenerateNewStock(FKProdID, intSerLocID, FKLotID, StockDate);
            }
            IsOkPressed = true;
            this.Close();
        }

        /// <summary>
        /// Closes without creating anything; IsOkPressed stays false and FKLotID keeps its value.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
