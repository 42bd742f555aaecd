namespace VelveMex.DataSets {
    public partial class dsPurOrd : global::System.Data.DataSet {
        public partial class DetailDataTable : global::System.Data.TypedTableBase<DetailRow> {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnFKSeriesID = new global::System.Data.DataColumn("FKSeriesID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFKSeriesID);
                this.columnSrNo = new global::System.Data.DataColumn("SrNo", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSrNo);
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
                this.columnMRP = new global::System.Data.DataColumn("MRP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMRP);
                this.columnMRPUnit = new global::System.Data.DataColumn("MRPUnit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMRPUnit);
                this.columnMRPUnitDesc = new global::System.Data.DataColumn("MRPUnitDesc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMRPUnitDesc);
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
                this.columnTotalAftDisc = new global::System.Data.DataColumn("TotalAftDisc", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalAftDisc);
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
                this.columnGrossAmt = new global::System.Data.DataColumn("GrossAmt", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGrossAmt);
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
                this.columnUnit1 = new global::System.Data.DataColumn("Unit1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnit1);
                this.columnUnit2 = new global::System.Data.DataColumn("Unit2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnit2);
                this.columnProdStrength = new global::System.Data.DataColumn("ProdStrength", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProdStrength);
                this.columnAddLT = new global::System.Data.DataColumn("AddLT", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddLT);
                this.columnSelect = new global::System.Data.DataColumn("Select", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSelect);
                this.columnFKVendorID = new global::System.Data.DataColumn("FKVendorID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFKVendorID);
                this.columnVendor = new global::System.Data.DataColumn("Vendor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVendor);
                this.columnStatus = new global::System.Data.DataColumn("Status", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatus);
                this.columnEntryDate = new global::System.Data.DataColumn("EntryDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEntryDate);
                this.columnICRate = new global::System.Data.DataColumn("ICRate", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnICRate);
                this.columnExciseRate = new global::System.Data.DataColumn("ExciseRate", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExciseRate);
                this.columnExciseType = new global::System.Data.DataColumn("ExciseType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExciseType);
                this.columnTaxRate = new global::System.Data.DataColumn("TaxRate", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTaxRate);
                this.columnSCRate = new global::System.Data.DataColumn("SCRate", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSCRate);
                this.columnAdSCRate = new global::System.Data.DataColumn("AdSCRate", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAdSCRate);
                this.columnDueQty = new global::System.Data.DataColumn("DueQty", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDueQty);
                this.columnCharged = new global::System.Data.DataColumn("Charged", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCharged);
                this.columnFree = new global::System.Data.DataColumn("Free", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFree);
                this.columnProdCatgColor = new global::System.Data.DataColumn("ProdCatgColor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProdCatgColor);
                this.columnShelfID = new global::System.Data.DataColumn("ShelfID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShelfID);
                this.columnProdSaleRate = new global::System.Data.DataColumn("ProdSaleRate", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProdSaleRate);
                this.columnProdMRP = new global::System.Data.DataColumn("ProdMRP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProdMRP);
                this.columnProdPurchaseRate = new global::System.Data.DataColumn("ProdPurchaseRate", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProdPurchaseRate);
                this.columnProdSuggestedRate = new global::System.Data.DataColumn("ProdSuggestedRate", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProdSuggestedRate);
                this.columnProdCostRate = new global::System.Data.DataColumn("ProdCostRate", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProdCostRate);
                this.columnProdTradeRate = new global::System.Data.DataColumn("ProdTradeRate", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProdTradeRate);
                this.columnProdDistributionRate = new global::System.Data.DataColumn("ProdDistributionRate", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProdDistributionRate);
                this.columnCategoryGroup = new global::System.Data.DataColumn("CategoryGroup", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCategoryGroup);
                this.columnOrderedQty = new global::System.Data.DataColumn("OrderedQty", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderedQty);
                this.columnTradeDiscAmt = new global::System.Data.DataColumn("TradeDiscAmt", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTradeDiscAmt);
                this.columnIsFreeProduct = new global::System.Data.DataColumn("IsFreeProduct", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsFreeProduct);
                this.columnFinalAmt = new global::System.Data.DataColumn("FinalAmt", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFinalAmt);
                this.columnTotQty = new global::System.Data.DataColumn("TotQty", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotQty);
                this.columnTotFreeQty = new global::System.Data.DataColumn("TotFreeQty", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotFreeQty);
                this.columnTotQtyUnit2 = new global::System.Data.DataColumn("TotQtyUnit2", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotQtyUnit2);
                this.columnTotFreeQtyUnit2 = new global::System.Data.DataColumn("TotFreeQtyUnit2", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotFreeQtyUnit2);
                this.columnSchemeDiscAmt = new global::System.Data.DataColumn("SchemeDiscAmt", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSchemeDiscAmt);
                this.columnICAmt = new global::System.Data.DataColumn("ICAmt", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnICAmt);
                this.columnExciseAmt = new global::System.Data.DataColumn("ExciseAmt", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExciseAmt);
                this.columnTotalQty = new global::System.Data.DataColumn("TotalQty", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalQty);
                this.columnpTotalQty = new global::System.Data.DataColumn("pTotalQty", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpTotalQty);
                this.columnTotalQtyUnit2 = new global::System.Data.DataColumn("TotalQtyUnit2", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalQtyUnit2);
                this.columnpTotalQtyUnit2 = new global::System.Data.DataColumn("pTotalQtyUnit2", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpTotalQtyUnit2);
                this.columnSchemeAmt = new global::System.Data.DataColumn("SchemeAmt", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSchemeAmt);
                this.columnScheme = new global::System.Data.DataColumn("Scheme", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnScheme);
                this.columnFKLotID = new global::System.Data.DataColumn("FKLotID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFKLotID);
                this.columnFKLocationID = new global::System.Data.DataColumn("FKLocationID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFKLocationID);
                this.columnCauseOfVirtual = new global::System.Data.DataColumn("CauseOfVirtual", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCauseOfVirtual);
                this.columnQtyInNos = new global::System.Data.DataColumn("QtyInNos", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQtyInNos);
                this.columnID.Caption = "ID/N";
                this.columnFKSeriesID.Caption = "FKSeriesID/N";
                this.columnSrNo.Caption = "SrNo/L";
                this.columnSrNo.DefaultValue = ((long)(0));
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
                this.columnMRPUnit.Caption = "MRPUnit/N";
                this.columnMRPUnitDesc.Caption = "MRP Unit";
                this.columnRateUnit.Caption = "RateUnit/N";
                this.columnRateUnitDesc.Caption = "Rate Unit";
                this.columnCurrQty.Caption = "Current Qty";
                this.columnQtyUnit.Caption = "QtyUnit/N";
                this.columnQtyUnitDesc.Caption = "Qty Unit";
                this.columnFreeQty.Caption = "Free Qty";
                this.columnFreeQtyUnit.Caption = "FreeQtyUnit/N";
                this.columnFreeQtyUnitDesc.Caption = "Free Qty Unit";
                this.columnProdConv1.Caption = "Contains";
                this.columnTradeDisc.Caption = "Trade Disc.";
                this.columnSchemeDisc.Caption = "Scheme Disc.";
                this.columnSchemeDiscType.Caption = "Scheme Disc Type";
                this.columnLotDisc.Caption = "Lot Disc.";
                this.columnFKTaxID.Caption = "Tax";
                this.columnCode.Caption = "Tax Code/L";
                this.columnTaxableAmt.Caption = "Taxable Amount";
                this.columnTaxAmt.Caption = "Tax Amount";
                this.columnGrossAmt.Caption = "Gross Amount";
                this.columnModeForm.Caption = "ModeForm/N";
                this.columnModeForm.DefaultValue = ((int)(0));
                this.columnPrevModeForm.Caption = "PrevModeForm/N";
                this.columnPrevModeForm.DefaultValue = ((int)(0));
                this.columnFKLinkedProdID.Caption = "FKLinkedProdID/N";
                this.columnIsExpiryApplied.Caption = "IsExpiryApplied/N";
                this.columnIsMfgDateApplied.Caption = "IsMfgDateApplied/N";
                this.columnIsUniqueIDApplied.Caption = "IsUniqueIDApplied/N";
                this.columnIsColorApplied.Caption = "IsColorApplied/N";
                this.columnIsBarCodeApplied.Caption = "IsBarCodeApplied/N";
                this.columnIsBatchApplied.Caption = "IsBatchApplied/N";
                this.columnpProdConv1.Caption = "pProdConv1/N";
                this.columnpProdConv1.DefaultValue = ((decimal)(1));
                this.columnpQty.Caption = "pQty/N";
                this.columnpQty.DefaultValue = ((decimal)(0));
                this.columnpQtyUnit.Caption = "pQtyUnit/N";
                this.columnpQtyUnit.DefaultValue = "1";
                this.columnpFreeQty.Caption = "pFreeQty/N";
                this.columnpFreeQty.DefaultValue = ((decimal)(0));
                this.columnpFreeQtyUnit.Caption = "pFreeQtyUnit/N";
                this.columnpFreeQtyUnit.DefaultValue = "1";
                this.columnSellLoose.Caption = "SellLoose/L";
                this.columnProdStrength.Caption = "ProdStrength/L";
                this.columnAddLT.Caption = "AddLT/N";
                this.columnFKVendorID.Caption = "FKVendorID/N";
                this.columnICRate.Caption = "IC Rate/L";
                this.columnExciseRate.Caption = "Excise Rate";
                this.columnExciseType.Caption = "Excise Type/L";
                this.columnTaxRate.Caption = "Tax Rate/L";
                this.columnSCRate.Caption = "SC Rate/L";
                this.columnAdSCRate.Caption = "Ad.SC Rate/L";
                this.columnCharged.Caption = "Scheme Charged";
                this.columnFree.Caption = "Scheme Free";
                this.columnProdCatgColor.Caption = "ProdCatgColor/N";
                this.columnProdSaleRate.Caption = "ProdSaleRate/L";
                this.columnProdMRP.Caption = "ProdMRP/L";
                this.columnProdPurchaseRate.Caption = "ProdPurchaseRate/L";
                this.columnProdSuggestedRate.Caption = "ProdSuggestedRate/L";
                this.columnProdCostRate.Caption = "ProdCostRate/L";
                this.columnProdTradeRate.Caption = "ProdTradeRate/L";
                this.columnProdDistributionRate.Caption = "ProdDistributionRate/L";
                this.columnCategoryGroup.Caption = "Category Group";
                this.columnOrderedQty.Caption = "OrderedQty/N";
                this.columnOrderedQty.DefaultValue = ((decimal)(0));
                this.columnTradeDiscAmt.Caption = "TradeDiscAmt/L";
                this.columnTradeDiscAmt.DefaultValue = ((decimal)(0));
                this.columnIsFreeProduct.Caption = "IsFreeProduct/N";
                this.columnIsFreeProduct.DefaultValue = false;
                this.columnFinalAmt.Caption = "FinalAmt/L";
                this.columnFinalAmt.DefaultValue = ((decimal)(0));
                this.columnTotQty.Caption = "TotQty/N";
                this.columnTotQty.DefaultValue = ((decimal)(0));
                this.columnTotFreeQty.Caption = "TotFreeQty/N";
                this.columnTotQtyUnit2.Caption = "TotQtyUnit2/N";
                this.columnTotFreeQtyUnit2.Caption = "TotFreeQtyUnit2/N";
                this.columnSchemeDiscAmt.Caption = "SchemeDiscAmt/L";
                this.columnSchemeDiscAmt.DefaultValue = ((decimal)(0));
                this.columnICAmt.Caption = "ICAmt/L";
                this.columnICAmt.DefaultValue = ((decimal)(0));
                this.columnExciseAmt.Caption = "ExciseAmt/L";
                this.columnExciseAmt.DefaultValue = ((decimal)(0));
                this.columnTotalQty.Caption = "TotalQty/N";
                this.columnpTotalQty.Caption = "pTotalQty/N";
                this.columnTotalQtyUnit2.Caption = "TotalQtyUnit2/N";
                this.columnpTotalQtyUnit2.Caption = "pTotalQtyUnit2/N";
                this.columnSchemeAmt.Caption = "SchemeAmt/L";
                this.columnScheme.ReadOnly = true;
                this.columnScheme.Caption = "Scheme/N";
                this.columnFKLotID.Caption = "Lot";
                this.columnFKLotID.DefaultValue = ((long)(0));
                this.columnFKLocationID.Caption = "FKLocationID/N";
                this.columnCauseOfVirtual.Caption = "CauseOfVirtual/N";
                this.columnCauseOfVirtual.DefaultValue = false;
                this.columnQtyInNos.Caption = "QtyInNos/L";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public DetailRow NewDetailRow() {
                return ((DetailRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DetailRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(DetailRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitExpressions()
            {
                this.SchemeColumn.Expression = "Charged+\'+\'+Free";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.DetailRowChanged != null)) {
                    this.DetailRowChanged(this, new DetailRowChangeEvent(((DetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.DetailRowChanging != null)) {
                    this.DetailRowChanging(this, new DetailRowChangeEvent(((DetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ja != null)) {
                    this.ja(this, new DetailRowChangeEvent(((DetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.iz != null)) {
                    this.iz(this, new DetailRowChangeEvent(((DetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void RemoveDetailRow(DetailRow row) {
                this.Rows.Remove(row);
            }
        }
    }
}

#pragma warning restore 1591
