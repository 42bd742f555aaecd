#pragma warning disable 1591

namespace VelveMex.DataSets {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class dsSalesInv : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class SalesRtn_DtlDataTable : global::System.Data.TypedTableBase<SalesRtn_DtlRow> {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
				this.columnReturnNo = new global::System.Data.DataColumn("ReturnNo", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnReturnNo);
				this.columnID = new global::System.Data.DataColumn("ID", typeof(long), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnID);
				this.columnFKSeriesID = new global::System.Data.DataColumn("FKSeriesID", typeof(long), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnFKSeriesID);
				this.columnSrNo = new global::System.Data.DataColumn("SrNo", typeof(long), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnSrNo);
				this.columnReturnTypeID = new global::System.Data.DataColumn("ReturnTypeID", typeof(long), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnReturnTypeID);
				this.columnReturnType = new global::System.Data.DataColumn("ReturnType", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnReturnType);
				this.columnInvoiceID = new global::System.Data.DataColumn("InvoiceID", typeof(long), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnInvoiceID);
				this.columnInvoiceSrID = new global::System.Data.DataColumn("InvoiceSrID", typeof(long), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnInvoiceSrID);
				this.columnBarcode = new global::System.Data.DataColumn("Barcode", typeof(long), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnBarcode);
				this.columnFKProdID = new global::System.Data.DataColumn("FKProdID", typeof(long), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnFKProdID);
				this.columnNameToDisplay = new global::System.Data.DataColumn("NameToDisplay", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnNameToDisplay);
				this.columnNameToPrint = new global::System.Data.DataColumn("NameToPrint", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnNameToPrint);
				this.columnAlias = new global::System.Data.DataColumn("Alias", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnAlias);
				this.columnIsVirtual = new global::System.Data.DataColumn("IsVirtual", typeof(bool), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnIsVirtual);
				this.columnFKProdCatgID = new global::System.Data.DataColumn("FKProdCatgID", typeof(long), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnFKProdCatgID);
				this.columnFKMktGroupID = new global::System.Data.DataColumn("FKMktGroupID", typeof(long), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnFKMktGroupID);
				this.columnCategory = new global::System.Data.DataColumn("Category", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnCategory);
				this.columnGroupName = new global::System.Data.DataColumn("GroupName", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnGroupName);
				this.columnMfgGroupName = new global::System.Data.DataColumn("MfgGroupName", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnMfgGroupName);
				this.columnGroupAlias = new global::System.Data.DataColumn("GroupAlias", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnGroupAlias);
				this.columnMfgGroupAlias = new global::System.Data.DataColumn("MfgGroupAlias", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnMfgGroupAlias);
				this.columnBatch = new global::System.Data.DataColumn("Batch", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnBatch);
				this.columnColor = new global::System.Data.DataColumn("Color", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnColor);
				this.columnBatchToPrint = new global::System.Data.DataColumn("BatchToPrint", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnBatchToPrint);
				this.columnColorToPrint = new global::System.Data.DataColumn("ColorToPrint", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnColorToPrint);
				this.columnMfgDate = new global::System.Data.DataColumn("MfgDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnMfgDate);
				this.columnFKLotID = new global::System.Data.DataColumn("FKLotID", typeof(long), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnFKLotID);
				this.columnFKLocationID = new global::System.Data.DataColumn("FKLocationID", typeof(long), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnFKLocationID);
				this.columnMRP = new global::System.Data.DataColumn("MRP", typeof(decimal), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnMRP);
				this.columnRate = new global::System.Data.DataColumn("Rate", typeof(decimal), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnRate);
				this.columnRateUnit = new global::System.Data.DataColumn("RateUnit", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnRateUnit);
				this.columnRateUnitDesc = new global::System.Data.DataColumn("RateUnitDesc", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnRateUnitDesc);
				this.columnCurrQty = new global::System.Data.DataColumn("CurrQty", typeof(decimal), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnCurrQty);
				this.columnQty = new global::System.Data.DataColumn("Qty", typeof(decimal), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnQty);
				this.columnQtyUnit = new global::System.Data.DataColumn("QtyUnit", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnQtyUnit);
				this.columnQtyUnitDesc = new global::System.Data.DataColumn("QtyUnitDesc", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnQtyUnitDesc);
				this.columnFreeQty = new global::System.Data.DataColumn("FreeQty", typeof(decimal), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnFreeQty);
				this.columnFreeQtyUnit = new global::System.Data.DataColumn("FreeQtyUnit", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnFreeQtyUnit);
				this.columnFreeQtyUnitDesc = new global::System.Data.DataColumn("FreeQtyUnitDesc", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnFreeQtyUnitDesc);
				this.columnProdConv1 = new global::System.Data.DataColumn("ProdConv1", typeof(decimal), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnProdConv1);
				this.columnGrossAmt = new global::System.Data.DataColumn("GrossAmt", typeof(decimal), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnGrossAmt);
				this.columnTradeDisc = new global::System.Data.DataColumn("TradeDisc", typeof(decimal), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnTradeDisc);
				this.columnSchemeDisc = new global::System.Data.DataColumn("SchemeDisc", typeof(decimal), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnSchemeDisc);
				this.columnSchemeDiscType = new global::System.Data.DataColumn("SchemeDiscType", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnSchemeDiscType);
				this.columnLotDisc = new global::System.Data.DataColumn("LotDisc", typeof(decimal), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnLotDisc);
				this.columnFKTaxID = new global::System.Data.DataColumn("FKTaxID", typeof(long), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnFKTaxID);
				this.columnCode = new global::System.Data.DataColumn("Code", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnCode);
				this.columnTaxableAmt = new global::System.Data.DataColumn("TaxableAmt", typeof(decimal), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnTaxableAmt);
				this.columnTaxAmt = new global::System.Data.DataColumn("TaxAmt", typeof(decimal), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnTaxAmt);
				this.columnTotalAftDisc = new global::System.Data.DataColumn("TotalAftDisc", typeof(decimal), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnTotalAftDisc);
				this.columnRemarks = new global::System.Data.DataColumn("Remarks", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnRemarks);
				this.columnModeForm = new global::System.Data.DataColumn("ModeForm", typeof(int), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnModeForm);
				this.columnPrevModeForm = new global::System.Data.DataColumn("PrevModeForm", typeof(int), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnPrevModeForm);
				this.columnFKLinkedProdID = new global::System.Data.DataColumn("FKLinkedProdID", typeof(long), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnFKLinkedProdID);
				this.columnMinStock = new global::System.Data.DataColumn("MinStock", typeof(int), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnMinStock);
				this.columnMaxStock = new global::System.Data.DataColumn("MaxStock", typeof(int), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnMaxStock);
				this.columnIsExpiryApplied = new global::System.Data.DataColumn("IsExpiryApplied", typeof(bool), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnIsExpiryApplied);
				this.columnIsMfgDateApplied = new global::System.Data.DataColumn("IsMfgDateApplied", typeof(bool), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnIsMfgDateApplied);
				this.columnIsUniqueIDApplied = new global::System.Data.DataColumn("IsUniqueIDApplied", typeof(bool), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnIsUniqueIDApplied);
				this.columnIsColorApplied = new global::System.Data.DataColumn("IsColorApplied", typeof(bool), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnIsColorApplied);
				this.columnIsBarCodeApplied = new global::System.Data.DataColumn("IsBarCodeApplied", typeof(bool), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnIsBarCodeApplied);
				this.columnIsBatchApplied = new global::System.Data.DataColumn("IsBatchApplied", typeof(bool), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnIsBatchApplied);
				this.columnpProdConv1 = new global::System.Data.DataColumn("pProdConv1", typeof(decimal), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpProdConv1);
				this.columnpQty = new global::System.Data.DataColumn("pQty", typeof(decimal), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpQty);
				this.columnpQtyUnit = new global::System.Data.DataColumn("pQtyUnit", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpQtyUnit);
				this.columnpFreeQty = new global::System.Data.DataColumn("pFreeQty", typeof(decimal), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpFreeQty);
				this.columnpFreeQtyUnit = new global::System.Data.DataColumn("pFreeQtyUnit", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpFreeQtyUnit);
				this.columnSellLoose = new global::System.Data.DataColumn("SellLoose", typeof(bool), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnSellLoose);
				this.columnSaleRate = new global::System.Data.DataColumn("SaleRate", typeof(decimal), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnSaleRate);
				this.columnFKReplID = new global::System.Data.DataColumn("FKReplID", typeof(long), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnFKReplID);
				this.columnFKReplSrID = new global::System.Data.DataColumn("FKReplSrID", typeof(long), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnFKReplSrID);
				this.columnUnit1 = new global::System.Data.DataColumn("Unit1", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnUnit1);
				this.columnUnit2 = new global::System.Data.DataColumn("Unit2", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnUnit2);
				this.columnAddLT = new global::System.Data.DataColumn("AddLT", typeof(bool), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnAddLT);
				this.columnFKReplID1 = new global::System.Data.DataColumn("FKReplID1", typeof(long), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnFKReplID1);
				this.columnFKReplSrID1 = new global::System.Data.DataColumn("FKReplSrID1", typeof(long), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnFKReplSrID1);
				this.columnTaxCalcMethod = new global::System.Data.DataColumn("TaxCalcMethod", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnTaxCalcMethod);
				this.columnTaxCalcMethodDesc = new global::System.Data.DataColumn("TaxCalcMethodDesc", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnTaxCalcMethodDesc);
				this.columnICRate = new global::System.Data.DataColumn("ICRate", typeof(decimal), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnICRate);
				this.columnExciseRate = new global::System.Data.DataColumn("ExciseRate", typeof(decimal), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnExciseRate);
				this.columnExciseType = new global::System.Data.DataColumn("ExciseType", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnExciseType);
				this.columnExpiryDate = new global::System.Data.DataColumn("ExpiryDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnExpiryDate);
				this.columnTaxRate = new global::System.Data.DataColumn("TaxRate", typeof(decimal), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnTaxRate);
				this.columnSCRate = new global::System.Data.DataColumn("SCRate", typeof(decimal), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnSCRate);
				this.columnAdSCRate = new global::System.Data.DataColumn("AdSCRate", typeof(decimal), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnAdSCRate);
				this.columnScheme = new global::System.Data.DataColumn("Scheme", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnScheme);
				this.columnDeduction = new global::System.Data.DataColumn("Deduction", typeof(decimal), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnDeduction);
				this.columnCharged = new global::System.Data.DataColumn("Charged", typeof(decimal), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnCharged);
				this.columnFree = new global::System.Data.DataColumn("Free", typeof(decimal), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnFree);
				this.columnProdCatgColor = new global::System.Data.DataColumn("ProdCatgColor", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnProdCatgColor);
				this.columnShelfID = new global::System.Data.DataColumn("ShelfID", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnShelfID);
				this.columnUniqueID = new global::System.Data.DataColumn("UniqueID", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnUniqueID);
				this.columnCategoryGroup = new global::System.Data.DataColumn("CategoryGroup", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnCategoryGroup);
				this.columnTotalQty = new global::System.Data.DataColumn("TotalQty", typeof(decimal), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnTotalQty);
				this.columnpTotalQty = new global::System.Data.DataColumn("pTotalQty", typeof(decimal), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpTotalQty);
				this.columnTotalQtyUnit2 = new global::System.Data.DataColumn("TotalQtyUnit2", typeof(decimal), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnTotalQtyUnit2);
				this.columnpTotalQtyUnit2 = new global::System.Data.DataColumn("pTotalQtyUnit2", typeof(decimal), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpTotalQtyUnit2);
				this.columnOrderedQty = new global::System.Data.DataColumn("OrderedQty", typeof(decimal), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnOrderedQty);
				this.columnTradeDiscAmt = new global::System.Data.DataColumn("TradeDiscAmt", typeof(decimal), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnTradeDiscAmt);
				this.columnIsFreeProduct = new global::System.Data.DataColumn("IsFreeProduct", typeof(bool), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnIsFreeProduct);
				this.columnFinalAmt = new global::System.Data.DataColumn("FinalAmt", typeof(decimal), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnFinalAmt);
				this.columnSchemeDiscAmt = new global::System.Data.DataColumn("SchemeDiscAmt", typeof(decimal), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnSchemeDiscAmt);
				this.columnTotQty = new global::System.Data.DataColumn("TotQty", typeof(decimal), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnTotQty);
				this.columnTotFreeQty = new global::System.Data.DataColumn("TotFreeQty", typeof(decimal), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnTotFreeQty);
				this.columnTotQtyUnit2 = new global::System.Data.DataColumn("TotQtyUnit2", typeof(decimal), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnTotQtyUnit2);
				this.columnTotFreeQtyUnit2 = new global::System.Data.DataColumn("TotFreeQtyUnit2", typeof(decimal), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnTotFreeQtyUnit2);
				this.columnICAmt = new global::System.Data.DataColumn("ICAmt", typeof(decimal), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnICAmt);
				this.columnExciseAmt = new global::System.Data.DataColumn("ExciseAmt", typeof(decimal), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnExciseAmt);
				this.columnSchemeAmt = new global::System.Data.DataColumn("SchemeAmt", typeof(decimal), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnSchemeAmt);
				this.columnQtyInNos = new global::System.Data.DataColumn("QtyInNos", typeof(decimal), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnQtyInNos);
				this.columnCauseOfVirtual = new global::System.Data.DataColumn("CauseOfVirtual", typeof(bool), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnCauseOfVirtual);
				this.columnReturnNo.Caption = "Return No";
				this.columnID.Caption = "ID/N";
				this.columnFKSeriesID.Caption = "FKSeriesID/N";
				this.columnSrNo.Caption = "Sr.No.";
				this.columnReturnTypeID.Caption = "Return Type";
				this.columnReturnType.Caption = "ReturnType/L";
				this.columnInvoiceID.Caption = "InvoiceID/N";
				this.columnInvoiceSrID.Caption = "InvoiceSrID/N";
				this.columnFKProdID.Caption = "Product";
				this.columnNameToDisplay.Caption = "Name To Display/L";
				this.columnNameToPrint.Caption = "Name To Print/L";
				this.columnAlias.Caption = "Product Alias/L";
				this.columnIsVirtual.Caption = "IsVirtual/N";
				this.columnFKProdCatgID.Caption = "Product Category";
				this.columnFKMktGroupID.Caption = "FKMktGroupID/N";
				this.columnCategory.Caption = "Category/L";
				this.columnGroupName.Caption = "Mkt.Group Name/L";
				this.columnMfgGroupName.Caption = "Mfg.Group Name/L";
				this.columnGroupAlias.Caption = "Mkt.Group Alias/L";
				this.columnMfgGroupAlias.Caption = "Mfg.Group Alias/L";
				this.columnBatchToPrint.Caption = "Batch To Print";
				this.columnColorToPrint.Caption = "Color To Print";
				this.columnMfgDate.Caption = "Mfg.Date";
				this.columnFKLotID.Caption = "Lot";
				this.columnFKLocationID.Caption = "FKLocationID/N";
				this.columnRateUnit.Caption = "RateUnit/N";
				this.columnRateUnitDesc.Caption = "Rate Unit";
				this.columnCurrQty.Caption = "Curr. Qty";
				this.columnQtyUnit.Caption = "QtyUnit/N";
				this.columnQtyUnitDesc.Caption = "Qty Unit";
				this.columnFreeQtyUnit.Caption = "FreeQtyUnit/N";
				this.columnFreeQtyUnitDesc.Caption = "Free Qty Unit";
				this.columnProdConv1.Caption = "Contains";
				this.columnGrossAmt.Caption = "Gross Amount";
				this.columnTradeDisc.Caption = "Trade Disc.";
				this.columnSchemeDisc.Caption = "Scheme Disc.";
				this.columnSchemeDiscType.Caption = "Scheme Disc Type";
				this.columnLotDisc.Caption = "Lot Disc.";
				this.columnFKTaxID.Caption = "Tax";
				this.columnCode.Caption = "Tax Code/L";
				this.columnTaxableAmt.Caption = "Taxable Amount";
				this.columnTaxAmt.Caption = "Tax Amount";
				this.columnModeForm.Caption = "ModeForm/N";
				this.columnModeForm.DefaultValue = 0;
				this.columnPrevModeForm.Caption = "PrevModeForm/N";
				this.columnPrevModeForm.DefaultValue = 0;
				this.columnFKLinkedProdID.Caption = "FKLinkedProdID/N";
				this.columnIsExpiryApplied.Caption = "IsExpiryApplied/N";
				this.columnIsMfgDateApplied.Caption = "IsMfgDateApplied/N";
				this.columnIsUniqueIDApplied.Caption = "IsUniqueIDApplied/N";
				this.columnIsColorApplied.Caption = "IsColorApplied/N";
				this.columnIsBarCodeApplied.Caption = "IsBarCodeApplied/N";
				this.columnIsBatchApplied.Caption = "IsBatchApplied/N";
				this.columnpProdConv1.Caption = "pProdConv1/N";
				this.columnpProdConv1.DefaultValue = 1m;
				this.columnpQty.Caption = "pQty/N";
				this.columnpQty.DefaultValue = 0m;
				this.columnpQtyUnit.Caption = "pQtyUnit/N";
				this.columnpQtyUnit.DefaultValue = "1";
				this.columnpFreeQty.Caption = "pFreeQty/N";
				this.columnpFreeQty.DefaultValue = 0m;
				this.columnpFreeQtyUnit.Caption = "pFreeQtyUnit/N";
				this.columnpFreeQtyUnit.DefaultValue = "1";
				this.columnSaleRate.Caption = "Sale Rate/L";
				this.columnFKReplID.Caption = "FKReplID/N";
				this.columnFKReplSrID.Caption = "FKReplSrID/N";
				this.columnAddLT.Caption = "AddLT/N";
				this.columnFKReplID1.Caption = "FKReplID1/N";
				this.columnFKReplSrID1.Caption = "FKReplSrID1/N";
				this.columnTaxCalcMethod.Caption = "TaxCalcMethod/N";
				this.columnTaxCalcMethod.DefaultValue = "N";
				this.columnTaxCalcMethodDesc.Caption = "Tax Calculation Method";
				this.columnTaxCalcMethodDesc.DefaultValue = "Do Not Refund Tax";
				this.columnICRate.Caption = "IC Rate/L";
				this.columnExciseRate.Caption = "Excise Rate";
				this.columnExciseType.Caption = "Excise Type/L";
				this.columnExpiryDate.Caption = "Expiry Date";
				this.columnTaxRate.Caption = "Tax Rate/L";
				this.columnSCRate.Caption = "SC Rate/L";
				this.columnAdSCRate.Caption = "Ad.SC Rate/L";
				this.columnDeduction.Caption = "Deduction/N";
				this.columnProdCatgColor.Caption = "ProdCatgColor/N";
				this.columnCategoryGroup.Caption = "Category Group";
				this.columnTotalQty.Caption = "TotalQty/N";
				this.columnpTotalQty.Caption = "pTotalQty/N";
				this.columnTotalQtyUnit2.Caption = "TotalQtyUnit2/N";
				this.columnpTotalQtyUnit2.Caption = "pTotalQtyUnit2/N";
				this.columnOrderedQty.Caption = "OrderedQty/N";
				this.columnOrderedQty.DefaultValue = 0m;
				this.columnTradeDiscAmt.Caption = "TradeDiscAmt/L";
				this.columnTradeDiscAmt.DefaultValue = 0m;
				this.columnIsFreeProduct.Caption = "IsFreeProduct/N";
				this.columnIsFreeProduct.DefaultValue = false;
				this.columnFinalAmt.Caption = "FinalAmt/L";
				this.columnFinalAmt.DefaultValue = 0m;
				this.columnSchemeDiscAmt.Caption = "SchemeDiscAmt/L";
				this.columnSchemeDiscAmt.DefaultValue = 0m;
				this.columnTotQty.Caption = "TotQty/N";
				this.columnTotQty.DefaultValue = 0m;
				this.columnTotFreeQty.Caption = "TotFreeQty/N";
				this.columnTotQtyUnit2.Caption = "TotQtyUnit2/N";
				this.columnTotFreeQtyUnit2.Caption = "TotFreeQtyUnit2/N";
				this.columnICAmt.Caption = "ICAmt/L";
				this.columnICAmt.DefaultValue = 0m;
				this.columnExciseAmt.Caption = "ExciseAmt/L";
				this.columnExciseAmt.DefaultValue = 0m;
				this.columnSchemeAmt.Caption = "SchemeAmt/L";
				this.columnQtyInNos.Caption = "QtyInNos/L";
				this.columnCauseOfVirtual.Caption = "CauseOfVirtual/N";
				this.columnCauseOfVirtual.DefaultValue = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public SalesRtn_DtlRow NewSalesRtn_DtlRow() {
                return ((SalesRtn_DtlRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SalesRtn_DtlRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(SalesRtn_DtlRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SalesRtn_DtlRowChanged != null)) {
                    this.SalesRtn_DtlRowChanged(this, new SalesRtn_DtlRowChangeEvent(((SalesRtn_DtlRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SalesRtn_DtlRowChanging != null)) {
                    this.SalesRtn_DtlRowChanging(this, new SalesRtn_DtlRowChangeEvent(((SalesRtn_DtlRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ko != null)) {
                    this.ko(this, new SalesRtn_DtlRowChangeEvent(((SalesRtn_DtlRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SalesRtn_DtlRowDeleting != null)) {
                    this.SalesRtn_DtlRowDeleting(this, new SalesRtn_DtlRowChangeEvent(((SalesRtn_DtlRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void RemoveSalesRtn_DtlRow(SalesRtn_DtlRow row) {
                this.Rows.Remove(row);
            }
        }
    }
}

#pragma warning restore 1591
