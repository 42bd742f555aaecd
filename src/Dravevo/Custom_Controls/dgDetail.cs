/*
 * A grid control for editing the detail lines of order, challan and invoice entries, bound to the
 * second table of a DataSet. Callers first call SetOrderDefaultSetting or
 * SetInvoiceDefaultSettings to supply the drop-downs and transaction name, then SetData, because
 * the event handlers read both cboUnit and dsDetail. Choosing a product, by hand or by barcode,
 * fills the row through UIGeneral.SetProductDetails and turns unit codes into descriptions by
 * moving the shared cboUnit. Deleting a row does not remove it: the row is marked with ModeForm 2,
 * which blocks editing it, and Ctrl+Z reverts the mark.
 */
using System;
using GeneralClass;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using C1.Win.C1TrueDBGrid;
using ZenroLor;
using VelveMex;
using SystemClass;
using Dravevo;
using Dravevo.Custom_Controls;
using wsTrekkerWinServices;
namespace Dravevo.Custom_Controls
{
    public class dgDetail : BrironexTrueDbGrid
    {
        wsProduct objWsProduct = new wsProduct();
        /// <summary>
        /// Replaced in SetData. The bound table is reached by index 1, by DataMember (set to that
        /// table's name in SetData) and by the name "Detail".
        /// </summary>
        DataSet dsDetail = new DataSet();

        ddOrder ddOrder;
        ddProduct ddProduct;
        ddLot ddLot;
        ddTax ddTax;
        cboUnit cboUnit;

        /// <summary>
        /// Written into each row's FKLocationID before the product lookup and passed to the
        /// quantity routines in UIGeneral.
        /// </summary>
        public long intSerLocID;
        public string BillingRate;
        /// <summary>
        /// Set by the SetXXX methods. "Already Purchased" skips all column setup, and "Purchase
        /// Order" turns on the existence check before delete.
        /// </summary>
        string TranName;

        DataSet dsLot = new DataSet();
        SwilMessageBox SwilMsgBox = new SwilMessageBox();
        private System.ComponentModel.IContainer components;

        #region Constructor
        public dgDetail()
        {
            InitializeComponent();
        }
        #endregion

        #region OnPaint
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }
        #endregion

        #region SetXXXXDefaultSettings
        public void SetOrderDefaultSetting(string TrnName, ddProduct ddProduct, ddTax ddTax, cboUnit cboUnit)
        {
            this.TranName = TrnName;
            this.ddProduct = ddProduct;
            this.ddTax = ddTax;
            this.cboUnit = cboUnit;

            // For "Already Purchased" the drop-downs are stored but no column is wired to them.
            if (TranName != "Already Purchased")
            {
                SetDefaultSettings(TrnName);
            }


        }

        public void SetInvoiceDefaultSettings(string TrnName, ddOrder ddOrder, ddProduct ddProduct, ddLot ddLot, ddTax ddTax, cboUnit cboUnit)
        {
            this.TranName = TrnName;
            this.ddOrder = ddOrder;
            this.ddProduct = ddProduct;
            this.ddLot = ddLot;
            this.ddTax = ddTax;
            this.cboUnit = cboUnit;

            if (TranName != "Already Purchased")
            {
                SetDefaultSettings(TrnName);

                // Both branches hide the same two columns. Any other transaction name leaves
                // ReturnTypeID and InvoiceNo visible.
                if (TranName == "Purchase Challan" || TranName == "Purchase Invoice")
                {
                    this.Splits[0].DisplayColumns["ReturnTypeID"].Visible = false;
                    this.Splits[0].DisplayColumns["InvoiceNo"].Visible = false;
                }

                if (TranName == "Sales Invoice" || TranName == "Distribution Challan" || TranName == "Distribution Invoice")
                {
                    this.Splits[0].DisplayColumns["ReturnTypeID"].Visible = false;
                    this.Splits[0].DisplayColumns["InvoiceNo"].Visible = false;
                }
            }
        }

        /// <summary>
        /// Tests the TranName field, not the parameter. Both callers assign that field before
        /// calling, so the two hold the same value.
        /// </summary>
        private void SetDefaultSettings(string TrnName)
        {
            if (TranName != "Purchase Order")
            {
                this.Splits[0].DisplayColumns["OrderNo"].DropDownList = true;
                this.Splits[0].DisplayColumns["OrderNo"].AutoComplete = true;
                this.Splits[0].DisplayColumns["OrderNo"].AutoDropDown = true;
                this.Columns["OrderNo"].DropDown = this.ddOrder;
            }

            // The product column accepts typed text with autocomplete and a filter button
            // (DropDownList false), while the tax column further down only accepts list values.
            this.Splits[0].DisplayColumns["FKProdID"].AutoComplete = true;
            this.Splits[0].DisplayColumns["FKProdID"].AutoDropDown = true;
            this.Splits[0].DisplayColumns["FKProdID"].DropDownList = false;
            this.Splits[0].DisplayColumns["FKProdID"].FilterButton = true;
            this.Columns["FKProdID"].DropDown = this.ddProduct;

            this.Splits[0].DisplayColumns["FKTaxID"].DropDownList = true;
            this.Columns["FKTaxID"].DropDown = this.ddTax;

            // All four unit description columns share one cboUnit. Its current row is whatever was
            // last picked or set, and AfterColumnUpdate reads it right after an edit.
            this.Columns["QtyUnitDesc"].DropDown = this.cboUnit;
            this.Columns["FreeQtyUnitDesc"].DropDown = this.cboUnit;
            this.Columns["RateUnitDesc"].DropDown = this.cboUnit;
            this.Columns["MRPUnitDesc"].DropDown = this.cboUnit;
        }
        #endregion

        #region SetData
        /// <summary>
        /// cboUnit.SetColumnValues runs on the detail table before binding. The grid binds with
        /// DataMember set to that table's name, so this.DataMember later resolves to the same
        /// table.
        /// </summary>
        public void SetData(DataSet dsDetail)
        {
            this.dsDetail = dsDetail;
            this.cboUnit.SetColumnValues(dsDetail.Tables[1]);
            this.SetDataBinding(dsDetail, dsDetail.Tables[1].TableName, true);
        }
        #endregion

        #region SetProductDetails
        /// <summary>
        /// Carries the previous row's TradeDisc and SchemeDiscType forward as defaults. For row
        /// index 3, if row 2 has TradeDisc 5 and SchemeDiscType 'A', those are passed on. The first
        /// row, or blank values, fall back to 0 and 'R'. If the lookup succeeds, unit codes are
        /// turned into descriptions.
        /// </summary>
        private void SetProductDetails(DataRow drInv, bool IsSetBarcode)
        {
            decimal dcmLastTradeDisc = 0;
            char chrLastSchemeDisctype = 'R';

            int intCurrentRow = drInv.Table.Rows.IndexOf(drInv);
            if (intCurrentRow > 0 && drInv.Table.Rows[intCurrentRow - 1]["TradeDisc"].ToString().Trim().Length != 0)
                dcmLastTradeDisc = Convert.ToDecimal(drInv.Table.Rows[intCurrentRow - 1]["TradeDisc"]);

            if (intCurrentRow > 0 && drInv.Table.Rows[intCurrentRow - 1]["SchemeDiscType"].ToString().Trim().Length != 0)
                chrLastSchemeDisctype = Convert.ToChar(drInv.Table.Rows[intCurrentRow - 1]["SchemeDiscType"]);

            // Set before the lookup so the location is already in the row when
            // UIGeneral.SetProductDetails reads it.
            drInv["FKLocationID"] = intSerLocID;

            if (UIGeneral.SetProductDetails(drInv, 'P', 0, "", dcmLastTradeDisc, 0, IsSetBarcode, chrLastSchemeDisctype))
            {
                // Loads the product's units into cboUnit. The SetRow calls below position within
                // that list, so they must come after it.
                this.cboUnit.SetDropDown(SwilConvert.ToInt64(drInv["FKProdID"]), true);

                // MRP unit columns are optional in the bound table, and are filled only when both
                // exist.
                if (drInv.Table.Columns.Contains("MRPUnit") && drInv.Table.Columns.Contains("MRPUnitDesc"))
                {
                    
                    this.cboUnit.SetRow(SwilConvert.ToChar(drInv["MRPUnit"]));
                    drInv["MRPUnitDesc"] = SwilConvert.ToString(this.cboUnit.Columns["UnitDesc"].Value);
                }

                UIGeneral.SetReferByTradeDisc(dsDetail, drInv);

                this.cboUnit.SetRow(SwilConvert.ToChar(drInv["RateUnit"]));
                drInv["RateUnitDesc"] = SwilConvert.ToString(this.cboUnit.Columns["UnitDesc"].Value);

                
                // With rate-on-colour enabled, Color takes the RateFactor of the cboUnit row just
                // set from RateUnit.
                if (SystemClass.General.gblboolRateOnColourBasis == true)
                {
                    drInv["Color"] = SwilConvert.ToString(cboUnit.Columns["RateFactor"].Value);
                }
            }
        }
        #endregion

        #region SetProductFromBarcode
        /// <summary>
        /// The shape of the lookup result picks the case. A one-column table carries only PKProdID.
        /// Any wider table carries FKProdID plus Barcode, Batch, Color, MRP and AddLT, which are
        /// copied after SetProductDetails so they override its defaults. With no match, Barcode and
        /// FKProdID are zeroed.
        /// </summary>
        public void SetProductFromBarcode(long Barcode, ref bool IsSetBarcode, ref bool MoveToNext)
        {
            DataSet dsProduct = objWsProduct.wsGetProdByBarcode(Barcode);
            // Captured before UpdateData; later lines index the same row through this.Row.
            DataRow drInv = dsDetail.Tables[1].Rows[this.Row];

            if (dsProduct.Tables[0].Rows.Count > 0)
            {
                if (dsProduct.Tables[0].Columns.Count.Equals(1))
                {
                    this.Columns["FKProdID"].Value = dsProduct.Tables[0].Rows[0]["PKProdID"];
                    // Commits the grid edit into the DataRow so SetProductDetails sees the new
                    // FKProdID.
                    UpdateData();

                    SetProductDetails(dsDetail.Tables["Detail"].Rows[this.Row], IsSetBarcode);
                }
                else
                {
                    this.Columns["FKProdID"].Value = dsProduct.Tables[0].Rows[0]["FKProdID"];
                    UpdateData();
                    SetProductDetails(dsDetail.Tables["Detail"].Rows[this.Row], IsSetBarcode);

                    drInv["Barcode"] = dsProduct.Tables[0].Rows[0]["Barcode"];
                    drInv["Batch"] = dsProduct.Tables[0].Rows[0]["Batch"];
                    // Skipped under rate-on-colour, where SetProductDetails has already set Color
                    // from the unit's RateFactor.
                    if(!SystemClass.General.gblboolRateOnColourBasis)
                        drInv["Color"] = dsProduct.Tables[0].Rows[0]["Color"];

                    drInv["MRP"] = dsProduct.Tables[0].Rows[0]["MRP"];
                    drInv["AddLT"] = dsProduct.Tables[0].Rows[0]["AddLT"];
                }

                // Any matching barcode resets the caller's flag. MoveToNext is set only when a row
                // is also appended.
                IsSetBarcode = false;

                if (!SwilConvert.ToBoolean(drInv["IsUniqueIDApplied"]))
                {
                    MoveToNext = true;

                    //* Add New Row
                    DataRow drAdd = dsDetail.Tables[1].NewRow();
                    drAdd["ID"] = 0;
                    // The new serial number is the current maximum plus one. For example, existing
                    // SrNo values 1 to 4 give 5.
                    drAdd["SrNo"] = SwilConvert.ToInt32(dsDetail.Tables["Detail"].Compute("Max(SrNo)", "")) + 1;
                    dsDetail.Tables[1].Rows.Add(drAdd);
                }
            }
            else
            {
                //* Blank Product...
                drInv["Barcode"] = 0;
                drInv["FKProdID"] = 0;
            }
        }
        #endregion

        #region dgDetail_AfterColumnUpdate
        /// <summary>
        /// Handles the stored values behind an edited cell. A product change on a row whose Barcode
        /// is non-zero does not call SetProductDetails, leaving the values SetProductFromBarcode
        /// wrote.
        /// </summary>
        private void dgDetail_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            try
            {
                DataRow drDetail = dsDetail.Tables[1].Rows[this.Row];

                if (e.Column.DataColumn.DataField == "FKProdID")
                {
                    if (SwilConvert.ToInt64(drDetail["Barcode"]) == 0)
                        SetProductDetails(drDetail, false);
                }
                else
                {
                    // Names are compared in upper case. The edit is committed only when the row's
                    // QTY is non-zero.
                    if ((e.Column.DataColumn.DataField.ToUpper() == "QTY" || e.Column.DataColumn.DataField.ToUpper() == "RATE" || e.Column.DataColumn.DataField.ToUpper() == "SCHEMEDISC" || e.Column.DataColumn.DataField.ToUpper() == "TRADEDISC" || e.Column.DataColumn.DataField.ToUpper() == "LOTDISC") && SwilConvert.ToInt64(drDetail["QTY"]) != 0)
                        this.UpdateData();

                    // Turns the picked description into its unit code from cboUnit's current row.
                    if (e.Column.DataColumn.DataField == "QtyUnitDesc")
                    {
                        drDetail["QtyUnit"] = SwilConvert.ToChar(this.cboUnit.Columns["Unit"].Value);
                    }
                    else if (e.Column.DataColumn.DataField == "FreeQtyUnitDesc")
                    {
                        drDetail["FreeQtyUnit"] = SwilConvert.ToChar(this.cboUnit.Columns["Unit"].Value);
                    }
                    else if (e.Column.DataColumn.DataField == "RateUnitDesc")
                    {
                        drDetail["RateUnit"] = SwilConvert.ToChar(this.cboUnit.Columns["Unit"].Value);
                        if (SystemClass.General.gblboolRateOnColourBasis == true)
                        {
                            drDetail["Color"] = SwilConvert.ToString(cboUnit.Columns["RateFactor"].Value);
                        }
                    }
                }

                // Runs after the unit code above has been stored in the row. Qty and FreeQty each
                // have their own UIGeneral routine.
                if (e.Column.DataColumn.DataField == "Qty" || e.Column.DataColumn.DataField == "QtyUnitDesc")
                    UIGeneral.SetVProdQty(this, 'P', intSerLocID, dsDetail, 0, 0, 0, cboUnit, "Detail", false, BillingRate);
                else if (e.Column.DataColumn.DataField == "FreeQty" || e.Column.DataColumn.DataField == "FreeQtyUnitDesc")
                    UIGeneral.SetVProdFreeQty(this, 'P', intSerLocID, dsDetail, 0, 0, 0, cboUnit, "Detail", false, BillingRate);
            }
            catch (Exception ex)
            {
                // Exceptions are reported through GlobalError instead of leaving the grid event.
                GlobalError.ErrorHandling(100, ex, true, ex.Message, "dgDetail_this_AfterColumnUpdate");
            }
        }
        #endregion

        #region dgDetail_BeforeDelete
        /// <summary>
        /// Always cancels the grid's own delete and marks the row instead. For a Purchase Order row
        /// already saved (ID &gt; 0), the service returns the name of any entry using it, and a
        /// non-empty result blocks the mark.
        /// </summary>
        private void dgDetail_BeforeDelete(object sender, C1.Win.C1TrueDBGrid.CancelEventArgs e)
        {
            if (e != null)
                e.Cancel = true;

            string strExists = "";

            if (TranName == "Purchase Order")
            {
                DataRow drDetail = this.dsDetail.Tables[this.DataMember].Rows[this.Row];
                wsPurchaseOrdServices objwsPurchaseOrderServices = new wsPurchaseOrdServices();

                long lngPKID = SwilConvert.ToInt64(drDetail["ID"]);
                long lngSrNo = SwilConvert.ToInt64(drDetail["SrNo"]); ;
                long lngSeriesID = SwilConvert.ToInt64(drDetail["FKSeriesID"]);

                if (lngPKID > 0)
                    strExists = objwsPurchaseOrderServices.wsPurOrdIsExist(lngSeriesID, lngPKID, lngSrNo);
            }


            if (strExists.Length > 0)
            {
                SwilMsgBox.Show("Entries Exists In " + strExists + " Deletion Not Allowed In This Case.", "Purchase Order");
            }
            else
            {
                // ModeForm 2 is the marker that BeforeColumnEdit and KeyUp test.
                this.dsDetail.Tables[this.DataMember].Rows[this.Row]["ModeForm"] = 2;
                UIGeneral.SetVProdDelete(dsDetail, this.DataMember, this.Row, 'P');

                // The marked row stays in the table. It is hidden only when gblboolDelRowVisible
                // is false.
                if (SystemClass.General.gblboolDelRowVisible == false)
                    this.Splits[0].Rows[this.Row].Visible = false;

            } 
        }
        #endregion

        #region dgDetail_Error
        /// <summary>
        /// Marks the grid error as handled and shows the caption of the current column.
        /// </summary>
        private void dgDetail_Error(object sender, C1.Win.C1TrueDBGrid.ErrorEventArgs e)
        {
            e.Handled = true;
            SwilMsgBox.show("Please Enter Valid Data For " + this.Splits[0].DisplayColumns[this.Col].DataColumn.Caption.ToString(), "Error",
                SwilMessageBox.SwilMessageBoxButtons.OK);
        }
        #endregion

        #region dgDetail_OnAddNewRow
        private void dgDetail_OnAddNewRow(object sender, EventArgs e)
        {
            // ID 0 marks a new row, matching rows appended in SetProductFromBarcode.
            dsDetail.Tables[this.DataMember].Rows[this.Row]["ID"] = 0;
            UpdateData();
        }
        #endregion

        #region dgDetail_RowColumnChange
        private void dgDetail_RowColumnChange(object sender, C1.Win.C1TrueDBGrid.RowColChangeEventArgs e)
        {
        }
        #endregion

        #region SetLotSrNo
        private void SetLotSrNo(DataRow drDetail)
        {
            if (dsLot.Tables[0].Rows.Count > 0)
            {
                drDetail["FKLotID"] = dsLot.Tables[0].Rows[0]["PKLotID"];
                drDetail["MRP"] = dsLot.Tables[0].Rows[0]["MRP"];
                drDetail["Rate"] = dsLot.Tables[0].Rows[0]["PurchaseRate"];
                drDetail["Barcode"] = dsLot.Tables[0].Rows[0]["BarCode"];
            }
        }
        #endregion

        #region DisableEditContol
        /// <summary>
        /// Removes the drop-downs from the Batch, Color, MRP and FreeQtyUnit columns.
        /// </summary>
        private void DisableEditControls()
        {
            this.Columns["Batch"].DropDown = null;
            this.Columns["Color"].DropDown = null;
            this.Columns["MRP"].DropDown = null;
            this.Columns["FreeQtyUnit"].DropDown = null;
        }
        #endregion

        #region dgDetail_BeforeColumnEdit
        private void dgDetail_BeforeColumnEdit(object sender, C1.Win.C1TrueDBGrid.BeforeColEditEventArgs e)
        {
            // Cancels editing of rows marked deleted. The test is skipped while a filter is
            // active, or when Row is past the last table row.
            if (this.FilterActive == false && dsDetail.Tables.Count > 0 && this.Row < dsDetail.Tables[this.DataMember].Rows.Count  && dsDetail.Tables[this.DataMember].Rows[this.Row]["ModeForm"].ToString() == "2")
            {
                e.Cancel = true;
            }
            
        }
        #endregion

        #region dgDetail_KeyUp
        private void dgDetail_KeyUp(object sender, KeyEventArgs e)
        {
            // Ctrl+Z on a row marked deleted hands it to UIGeneral.RevertProduct. Other rows
            // ignore the key.
            if (e.Control && e.KeyCode == Keys.Z)
            {
                if (dsDetail != null && dsDetail.Tables.Count > 0 && dsDetail.Tables[this.DataMember].Rows.Count > this.Row && dsDetail.Tables[this.DataMember].Rows[this.Row]["ModeForm"].ToString().Trim() == "2")
                    UIGeneral.RevertProduct(dsDetail, this.DataMember, this.Row, 'P');
            }
        }
        #endregion

        /// <summary>
        /// Releases the components container before the base grid.
        /// </summary>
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
        /// Wires the event handlers above and loads the column layout from the PropBag resource
        /// string.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dgDetail));
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            this.FilterBar = false;
            this.Images.Add(((System.Drawing.Image)(resources.GetObject("$this.Images"))));
            this.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.PreviewInfo.ZoomFactor = 75;
            this.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgDetail.PrintInfo.PageSettings")));
            this.BeforeColumnEdit += new ZenroLor.BrironexTrueDbGrid.MyEventHandlerOnBeforeColEdit(this.dgDetail_BeforeColumnEdit);
            this.Error += new C1.Win.C1TrueDBGrid.ErrorEventHandler(this.dgDetail_Error);
            this.RowColumnChange += new ZenroLor.BrironexTrueDbGrid.MyEventHandlerOnRowColChange(this.dgDetail_RowColumnChange);
            this.BeforeDelete += new C1.Win.C1TrueDBGrid.CancelEventHandler(this.dgDetail_BeforeDelete);
            this.OnAddNewRow += new ZenroLor.BrironexTrueDbGrid.MyEventHandlerOnAddNew(this.dgDetail_OnAddNewRow);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgDetail_KeyUp);
            this.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGrid.MyEventHandlerOnAfterColUpdate(this.dgDetail_AfterColumnUpdate);
            this.PropBag = resources.GetString("$this.PropBag");
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
