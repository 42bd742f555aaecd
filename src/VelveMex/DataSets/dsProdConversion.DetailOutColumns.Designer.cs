#pragma warning disable 1591

namespace VelveMex.DataSets {
    public partial class dsProdConversion {
    
        #region Designer generated code

        #region Data-Table specific code
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class DetailOutDataTable : global::System.Data.TypedTableBase<DetailOutRow> {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnFKSeriesID = new global::System.Data.DataColumn("FKSeriesID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFKSeriesID);
                this.columnFKProdConvID = new global::System.Data.DataColumn("FKProdConvID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFKProdConvID);
                this.columnSrNo = new global::System.Data.DataColumn("SrNo", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSrNo);
                this.columnFKProdID = new global::System.Data.DataColumn("FKProdID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFKProdID);
                this.columnNameToDisplay = new global::System.Data.DataColumn("NameToDisplay", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNameToDisplay);
                this.columnNameToPrint = new global::System.Data.DataColumn("NameToPrint", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNameToPrint);
                this.columnAlias = new global::System.Data.DataColumn("Alias", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlias);
                this.columnGroupName = new global::System.Data.DataColumn("GroupName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupName);
                this.columnMfgGroupName = new global::System.Data.DataColumn("MfgGroupName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMfgGroupName);
                this.columnGroupAlias = new global::System.Data.DataColumn("GroupAlias", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupAlias);
                this.columnMfgGroupAlias = new global::System.Data.DataColumn("MfgGroupAlias", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMfgGroupAlias);
                this.columnIsVirtual = new global::System.Data.DataColumn("IsVirtual", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsVirtual);
                this.columnFKLotID = new global::System.Data.DataColumn("FKLotID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFKLotID);
                this.columnFKLocationID = new global::System.Data.DataColumn("FKLocationID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFKLocationID);
                this.columnLocName = new global::System.Data.DataColumn("LocName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocName);
                this.columnBatch = new global::System.Data.DataColumn("Batch", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBatch);
                this.columnColor = new global::System.Data.DataColumn("Color", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColor);
                this.columnExpiryDate = new global::System.Data.DataColumn("ExpiryDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExpiryDate);
                this.columnMfgDate = new global::System.Data.DataColumn("MfgDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMfgDate);
                this.columnMRP = new global::System.Data.DataColumn("MRP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMRP);
                this.columnSaleRate = new global::System.Data.DataColumn("SaleRate", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSaleRate);
                this.columnMRPSaleRateUnit = new global::System.Data.DataColumn("MRPSaleRateUnit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMRPSaleRateUnit);
                this.columnMRPSaleRateUnitDesc = new global::System.Data.DataColumn("MRPSaleRateUnitDesc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMRPSaleRateUnitDesc);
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
                this.columnBarcode = new global::System.Data.DataColumn("Barcode", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBarcode);
                this.columnFreeQtyUnit = new global::System.Data.DataColumn("FreeQtyUnit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFreeQtyUnit);
                this.columnFreeQtyUnitDesc = new global::System.Data.DataColumn("FreeQtyUnitDesc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFreeQtyUnitDesc);
                this.columnFKMktGroupID = new global::System.Data.DataColumn("FKMktGroupID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFKMktGroupID);
                this.columnProdConv1 = new global::System.Data.DataColumn("ProdConv1", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProdConv1);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnFKProdCatgID = new global::System.Data.DataColumn("FKProdCatgID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFKProdCatgID);
                this.columnCategory = new global::System.Data.DataColumn("Category", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCategory);
                this.columnDATE_MODIFIED = new global::System.Data.DataColumn("DATE_MODIFIED", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDATE_MODIFIED);
                this.columnModeForm = new global::System.Data.DataColumn("ModeForm", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModeForm);
                this.columnPrevModeForm = new global::System.Data.DataColumn("PrevModeForm", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrevModeForm);
                this.columnUnit1 = new global::System.Data.DataColumn("Unit1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnit1);
                this.columnUnit2 = new global::System.Data.DataColumn("Unit2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnit2);
                this.columnAddLT = new global::System.Data.DataColumn("AddLT", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddLT);
                this.columnIsExpiryApplied = new global::System.Data.DataColumn("IsExpiryApplied", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsExpiryApplied);
                this.columnIsMfgDateApplied = new global::System.Data.DataColumn("IsMfgDateApplied", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsMfgDateApplied);
                this.columnIsBatchApplied = new global::System.Data.DataColumn("IsBatchApplied", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsBatchApplied);
                this.columnIsColorApplied = new global::System.Data.DataColumn("IsColorApplied", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsColorApplied);
                this.columnpProdConv1 = new global::System.Data.DataColumn("pProdConv1", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpProdConv1);
                this.columnpQty = new global::System.Data.DataColumn("pQty", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpQty);
                this.columnpQtyUnit = new global::System.Data.DataColumn("pQtyUnit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpQtyUnit);
                this.columnpFreeQtyUnit = new global::System.Data.DataColumn("pFreeQtyUnit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpFreeQtyUnit);
                this.columnSellLoose = new global::System.Data.DataColumn("SellLoose", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSellLoose);
                this.columnNetPurchaseRate = new global::System.Data.DataColumn("NetPurchaseRate", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNetPurchaseRate);
                this.columnCostRate = new global::System.Data.DataColumn("CostRate", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCostRate);
                this.columnNetPurRateUnit = new global::System.Data.DataColumn("NetPurRateUnit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNetPurRateUnit);
                this.columnNetPurRateUnitDesc = new global::System.Data.DataColumn("NetPurRateUnitDesc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNetPurRateUnitDesc);
                this.columnTradeRate = new global::System.Data.DataColumn("TradeRate", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTradeRate);
                this.columnDistributionRate = new global::System.Data.DataColumn("DistributionRate", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDistributionRate);
                this.columnSuggestedRate = new global::System.Data.DataColumn("SuggestedRate", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSuggestedRate);
                this.columnFKMfgGroupID = new global::System.Data.DataColumn("FKMfgGroupID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFKMfgGroupID);
                this.columnGrossAmt = new global::System.Data.DataColumn("GrossAmt", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGrossAmt);
                this.columnRemarks = new global::System.Data.DataColumn("Remarks", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemarks);
                this.columnIsUniqueIDApplied = new global::System.Data.DataColumn("IsUniqueIDApplied", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsUniqueIDApplied);
                this.columnFKLinkedProdID = new global::System.Data.DataColumn("FKLinkedProdID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFKLinkedProdID);
                this.columnCaseLot = new global::System.Data.DataColumn("CaseLot", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCaseLot);
                this.columnProdCatgColor = new global::System.Data.DataColumn("ProdCatgColor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProdCatgColor);
                this.columnShelfID = new global::System.Data.DataColumn("ShelfID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShelfID);
                this.columnStockDate = new global::System.Data.DataColumn("StockDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStockDate);
                this.columnUniqueID = new global::System.Data.DataColumn("UniqueID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUniqueID);
                this.columnIsBarCodeApplied = new global::System.Data.DataColumn("IsBarCodeApplied", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsBarCodeApplied);
                this.columnpFreeQty = new global::System.Data.DataColumn("pFreeQty", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpFreeQty);
                this.columnTotQty = new global::System.Data.DataColumn("TotQty", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotQty);
                this.columnTotFreeQty = new global::System.Data.DataColumn("TotFreeQty", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotFreeQty);
                this.columnTotQtyUnit2 = new global::System.Data.DataColumn("TotQtyUnit2", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotQtyUnit2);
                this.columnTotFreeQtyUnit2 = new global::System.Data.DataColumn("TotFreeQtyUnit2", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotFreeQtyUnit2);
                this.columnFKUserID = new global::System.Data.DataColumn("FKUserID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFKUserID);
                this.columnFreeQty = new global::System.Data.DataColumn("FreeQty", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFreeQty);
                this.columnTotalQty = new global::System.Data.DataColumn("TotalQty", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalQty);
                this.columnpTotalQty = new global::System.Data.DataColumn("pTotalQty", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpTotalQty);
                this.columnTotalQtyUnit2 = new global::System.Data.DataColumn("TotalQtyUnit2", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalQtyUnit2);
                this.columnpTotalQtyUnit2 = new global::System.Data.DataColumn("pTotalQtyUnit2", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpTotalQtyUnit2);
                this.columnCauseOfVirtual = new global::System.Data.DataColumn("CauseOfVirtual", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCauseOfVirtual);
                this.columnQtyInNos = new global::System.Data.DataColumn("QtyInNos", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQtyInNos);
                this.columnFKSeriesID.Caption = "FKSeriesID/N";
                this.columnFKProdConvID.Caption = "FKProdConvID/N";
                this.columnFKProdConvID.DefaultValue = ((long)(0));
                this.columnSrNo.Caption = "SrNo/L";
                this.columnSrNo.DefaultValue = ((long)(0));
                this.columnFKProdID.Caption = "Product";
                this.columnNameToDisplay.Caption = "Name To Display/L";
                this.columnNameToPrint.Caption = "Name To Print/L";
                this.columnAlias.Caption = "Product Alias/L";
                this.columnGroupName.Caption = "Mkt.Group Name/L";
                this.columnMfgGroupName.Caption = "Mfg.Group Name/L";
                this.columnGroupAlias.Caption = "Mkt.Group Alias/L";
                this.columnMfgGroupAlias.Caption = "Mfg.Group Alias/L";
                this.columnIsVirtual.Caption = "IsVirtual/N";
                this.columnFKLotID.Caption = "Lot";
                this.columnFKLocationID.Caption = "FKLocationID/N";
                this.columnLocName.Caption = "Location";
                this.columnExpiryDate.Caption = "Expiry Date";
                this.columnMfgDate.Caption = "Mfg. Date";
                this.columnSaleRate.Caption = "Sale Rate/L";
                this.columnMRPSaleRateUnit.Caption = "MRPSaleRateUnit/N";
                this.columnMRPSaleRateUnitDesc.Caption = "MRP Sale Rate Unit";
                this.columnRateUnit.Caption = "RateUnit/N";
                this.columnRateUnitDesc.Caption = "Rate Unit";
                this.columnCurrQty.Caption = "Current Qty";
                this.columnQtyUnit.Caption = "QtyUnit/N";
                this.columnQtyUnitDesc.Caption = "Qty Unit";
                this.columnFreeQtyUnit.Caption = "FreeQtyUnit/N";
                this.columnFreeQtyUnitDesc.Caption = "Free Qty Unit";
                this.columnFKMktGroupID.Caption = "FKMktGroupID/N";
                this.columnProdConv1.Caption = "Contains";
                this.columnType.Caption = "Type/N";
                this.columnType.DefaultValue = "O";
                this.columnFKProdCatgID.Caption = "Product Category";
                this.columnCategory.Caption = "Category/L";
                this.columnModeForm.Caption = "ModeForm/N";
                this.columnModeForm.DefaultValue = 0;
                this.columnPrevModeForm.Caption = "PrevModeForm/N";
                this.columnPrevModeForm.DefaultValue = 0;
                this.columnAddLT.Caption = "AddLT/N";
                this.columnIsExpiryApplied.Caption = "IsExpiryApplied/N";
                this.columnIsMfgDateApplied.Caption = "IsMfgDateApplied/N";
                this.columnIsBatchApplied.Caption = "IsBatchApplied/N";
                this.columnIsColorApplied.Caption = "IsColorApplied/N";
                this.columnpProdConv1.Caption = "pProdConv1/N";
                this.columnpProdConv1.DefaultValue = ((decimal)(1));
                this.columnpQty.Caption = "pQty/N";
                this.columnpQty.DefaultValue = ((decimal)(0));
                this.columnpQtyUnit.Caption = "pQtyUnit/N";
                this.columnpQtyUnit.DefaultValue = "1";
                this.columnpFreeQtyUnit.Caption = "pFreeQtyUnit/N";
                this.columnpFreeQtyUnit.DefaultValue = "1";
                this.columnSellLoose.Caption = "SellLoose/L";
                this.columnNetPurchaseRate.Caption = "Net Purchase Rate/L";
                this.columnCostRate.Caption = "Cost Rate/L";
                this.columnNetPurRateUnit.Caption = "NetPurRateUnit/N";
                this.columnNetPurRateUnitDesc.Caption = "Net Pur Rate Unit";
                this.columnTradeRate.Caption = "Trade Rate/L";
                this.columnDistributionRate.Caption = "Distribution Rate/L";
                this.columnSuggestedRate.Caption = "Suggested Rate/L";
                this.columnFKMfgGroupID.Caption = "FKMfgGroupID/N";
                this.columnGrossAmt.Caption = "Gross Amount";
                this.columnIsUniqueIDApplied.Caption = "IsUniqueIDApplied/N";
                this.columnFKLinkedProdID.Caption = "FKLinkedProdID/N";
                this.columnCaseLot.Caption = "CaseLot/L";
                this.columnProdCatgColor.Caption = "ProdCatgColor/N";
                this.columnStockDate.Caption = "StockDate/N";
                this.columnIsBarCodeApplied.Caption = "IsBarCodeApplied/N";
                this.columnpFreeQty.Caption = "pFreeQty/N";
                this.columnpFreeQty.DefaultValue = ((decimal)(0));
                this.columnTotQty.Caption = "TotQty/N";
                this.columnTotQty.DefaultValue = ((decimal)(0));
                this.columnTotFreeQty.Caption = "TotFreeQty/N";
                this.columnTotQtyUnit2.Caption = "TotQtyUnit2/N";
                this.columnTotFreeQtyUnit2.Caption = "TotFreeQtyUnit2/N";
                this.columnFKUserID.Caption = "FKUserID/N";
                this.columnFKUserID.DefaultValue = ((long)(0));
                this.columnFreeQty.Caption = "Free Qty/N";
                this.columnFreeQty.DefaultValue = ((decimal)(0));
                this.columnTotalQty.Caption = "TotalQty/N";
                this.columnpTotalQty.Caption = "pTotalQty/N";
                this.columnTotalQtyUnit2.Caption = "TotalQtyUnit2/N";
                this.columnpTotalQtyUnit2.Caption = "pTotalQtyUnit2/N";
                this.columnCauseOfVirtual.Caption = "CauseOfVirtual/N";
                this.columnCauseOfVirtual.DefaultValue = false;
                this.columnQtyInNos.Caption = "QtyInNos/L";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public DetailOutRow NewDetailOutRow() {
                return ((DetailOutRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DetailOutRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(DetailOutRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ht != null)) {
                    this.ht(this, new DetailOutRowChangeEvent(((DetailOutRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.hs != null)) {
                    this.hs(this, new DetailOutRowChangeEvent(((DetailOutRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.hv != null)) {
                    this.hv(this, new DetailOutRowChangeEvent(((DetailOutRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.hu != null)) {
                    this.hu(this, new DetailOutRowChangeEvent(((DetailOutRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void RemoveDetailOutRow(DetailOutRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                dsProdConversion ds = new dsProdConversion();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "DetailOutDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ProdUnique_InDataTable : global::System.Data.TypedTableBase<ProdUnique_InRow> {
            
            private global::System.Data.DataColumn columnPKProdUniqueID;
            
            private global::System.Data.DataColumn columnFKProdID;
            
            private global::System.Data.DataColumn columnNameToDisplay;
            
            private global::System.Data.DataColumn columnUniqueID;
            
            private global::System.Data.DataColumn columnNoOfPrompt;
            
            private global::System.Data.DataColumn columnPromptVal1;
            
            private global::System.Data.DataColumn columnPromptVal2;
            
            private global::System.Data.DataColumn columnPromptVal3;
            
            private global::System.Data.DataColumn columnFKLotID;
            
            private global::System.Data.DataColumn columnFKLocationID;
            
            private global::System.Data.DataColumn columnInTrnFKSeriesID;

            private global::System.Data.DataColumn columnInTrnID;

            private global::System.Data.DataColumn columnInTrnSrNo;

            private global::System.Data.DataColumn columnRefInTrnFKSeriesID;

            private global::System.Data.DataColumn columnRefInTrnID;

            private global::System.Data.DataColumn columnRefInTrnSrNo;

            private global::System.Data.DataColumn columnOutTrnFKSeriesID;

            private global::System.Data.DataColumn columnOutTrnID;

            private global::System.Data.DataColumn columnOutTrnSrNo;

            private global::System.Data.DataColumn columnRefOutTrnFKSeriesID;

            private global::System.Data.DataColumn columnRefOutTrnID;

            private global::System.Data.DataColumn columnRefOutTrnSrNo;

            private global::System.Data.DataColumn columnSold;

            private global::System.Data.DataColumn columnModeForm;

            private global::System.Data.DataColumn columnPrevModeForm;

            private global::System.Data.DataColumn columnFKUserID;
            
            private global::System.Data.DataColumn columnRemarks;
            
            private ProdUnique_InRowChangeEventHandler ProdUnique_InRowChanging;
            
            private ProdUnique_InRowChangeEventHandler ProdUnique_InRowChanged;
            
            private ProdUnique_InRowChangeEventHandler ProdUnique_InRowDeleting;
            
            private ProdUnique_InRowChangeEventHandler ProdUnique_InRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ProdUnique_InDataTable() {
                this.TableName = "ProdUnique_In";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal ProdUnique_InDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected ProdUnique_InDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
        }
        
        #endregion

        #endregion
    }
}

#pragma warning restore 1591
