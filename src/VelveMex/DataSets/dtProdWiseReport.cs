/*
 * Defines a typed table named ProductWiseReport whose public fields hold columns created in
 * InitClass through the inherited AddDataColumn. Most calls pass five arguments: the column name,
 * the .NET type, a third text, an SQL select-list fragment, and true. The fragments read from
 * aliases such as Dtl, Prod, LD, Trn, CU, TxMas and SrMas. They convert quantities between two
 * units through LD.ProdConv1, split scheme text into charged and free parts, and format dates and
 * addresses. The last nine columns use the three-argument form with no fragment. The constructor
 * only names the table.
 */
using VelveMex;
using System;

namespace VelveMex.DataSets
{
    /// <summary>
    /// Several column names match those in the outstanding report table, such as Party, PartyAlias
    /// and ReferBy(Locality), so code that reads either table by name uses the same spelling.
    /// </summary>
    public class dtProdWiseReport : BrironexDataTable
    {
        #region All Columns
        public BrironexDataColumn NameToDisplay;
        public BrironexDataColumn ProdAlias;
        public BrironexDataColumn Category;
        public BrironexDataColumn Brand;
        public BrironexDataColumn Product;
        public BrironexDataColumn Strength;
        public BrironexDataColumn ShelfID;
        public BrironexDataColumn MarketingCo;
        public BrironexDataColumn ManufacturingCo;
        public BrironexDataColumn FKLotID;
        public BrironexDataColumn FKLocationID;
        public BrironexDataColumn StockLocation;
        public BrironexDataColumn Batch;
        public BrironexDataColumn Color;
        public BrironexDataColumn MRP;
        public BrironexDataColumn ExpiryDate;
        public BrironexDataColumn UniqueID;
        public BrironexDataColumn Rate;
        public BrironexDataColumn RateUnitDesc;
        public BrironexDataColumn Qty;
        public BrironexDataColumn QtyUnitDesc;
        public BrironexDataColumn FreeQty;
        public BrironexDataColumn FreeQtyUnitDesc;
        public BrironexDataColumn QtySellLoose;
        public BrironexDataColumn FreeQtySellLoose;
        public BrironexDataColumn UnitSellLoose;
        public BrironexDataColumn QtyUnit1;
        public BrironexDataColumn FreeQtyUnit1;
        public BrironexDataColumn Unit1;
        public BrironexDataColumn QtyUnit2;
        public BrironexDataColumn FreeQtyUnit2;
        public BrironexDataColumn Unit2;
        public BrironexDataColumn SchemeDisc;
        public BrironexDataColumn SchemeDiscType;
        public BrironexDataColumn TradeDisc;
        public BrironexDataColumn LotDisc;
        public BrironexDataColumn Charged;
        public BrironexDataColumn Free;
        public BrironexDataColumn TaxCode;
        public BrironexDataColumn TaxRate;
        public BrironexDataColumn ICRate;
        public BrironexDataColumn SCRate;
        public BrironexDataColumn AdSCRate;
        public BrironexDataColumn ExciseRate;
        public BrironexDataColumn TaxAmt;
        public BrironexDataColumn Amount;
        public BrironexDataColumn NetAmt;
        public BrironexDataColumn SaleRateValue;
        public BrironexDataColumn TradeRateValue;
        public BrironexDataColumn DistributionRateValue;
        public BrironexDataColumn PurchaseRateValue;
        public BrironexDataColumn MRPRateValue;
        public BrironexDataColumn CostRateValue;
        public BrironexDataColumn ValRateAmount;
        public BrironexDataColumn SaleRate;
        public BrironexDataColumn TradeRate;
        public BrironexDataColumn DistributionRate;
        public BrironexDataColumn SuggestedRate;
        public BrironexDataColumn MRPSaleRateUnitDesc;
        public BrironexDataColumn PurchaseRate;
        public BrironexDataColumn CostRate;
        public BrironexDataColumn PurchaseRateUnitDesc;
        public BrironexDataColumn FKSeriesID;
        public BrironexDataColumn ID;
        public BrironexDataColumn EntryNo;
        public BrironexDataColumn EntryDate;
        public BrironexDataColumn ReferBy;
        public BrironexDataColumn SalesPerson;
        public BrironexDataColumn Party;
        /// <summary>
        /// The field is named Alias but holds the PartyAlias column, and its fragment selects
        /// CU.Alias under that same alias.
        /// </summary>
        public BrironexDataColumn Alias;
        public BrironexDataColumn Address;
        public BrironexDataColumn Phone;
        public BrironexDataColumn Mobile;
        public BrironexDataColumn Fax;
        public BrironexDataColumn Email;
        public BrironexDataColumn Website;
        public BrironexDataColumn DOB;
        public BrironexDataColumn DOW;
        public BrironexDataColumn Account;
        public BrironexDataColumn Station;
        public BrironexDataColumn District;
        public BrironexDataColumn State;
        public BrironexDataColumn Country;
        public BrironexDataColumn Region;
        public BrironexDataColumn Area;
        public BrironexDataColumn Locality;
        public BrironexDataColumn TranName;
        public BrironexDataColumn TranAlias;
        public BrironexDataColumn EntryDay;
        public BrironexDataColumn EntryTime;
        public BrironexDataColumn EntryDateYearID;
        public BrironexDataColumn EntryDateMonthID;
        public BrironexDataColumn Month;
        public BrironexDataColumn PartyReferBy;
        public BrironexDataColumn LocalityManager;
        public BrironexDataColumn AreaManager;
        public BrironexDataColumn RegionManager;
        public BrironexDataColumn Quarter;
        public BrironexDataColumn Attribute;
        public BrironexDataColumn RefNo;
        public BrironexDataColumn RefDate;
        public BrironexDataColumn Remarks;

        #endregion
        public dtProdWiseReport() 
        {
            this.TableName="ProductWiseReport";
        }
        internal override void InitClass()
        {
        #region InitClass
        // NameToDisplay, Qty, FreeQty, LotDisc, TaxAmt, Amount and Party pass an empty fragment,
        // unlike the columns around them.
        NameToDisplay = AddDataColumn("NameToDisplay",typeof(string),"NameToDisplay","",true);
        ProdAlias = AddDataColumn("ProdAlias",typeof(string),"ProdAlias","Prod.Alias As ProdAlias",true);
        Category = AddDataColumn("Category",typeof(string),"Category","ProdCatg.Category As Category",true);
        Brand = AddDataColumn("Brand",typeof(string),"Brand","Prod.Brand As Brand",true);
        Product = AddDataColumn("Product",typeof(string),"Product","Prod.Product As Product",true);
        Strength = AddDataColumn("Strength",typeof(string),"Strength","Prod.Strength As Strength",true);
        ShelfID = AddDataColumn("ShelfID",typeof(string),"ShelfID","Prod.ShelfID As ShelfID",true);
        // Appends the alias in parentheses only when it is neither null nor empty. For example,
        // GroupName 'Alpha' with Alias 'AL' gives 'Alpha(AL)', and with a null or empty Alias
        // gives 'Alpha'.
        MarketingCo = AddDataColumn("MarketingCo",typeof(string),"MarketingCo","Mkt.GroupName+(Case When IsNull(Mkt.Alias,'')<>'' Then '('+Mkt.Alias+')' Else '' End) As MarketingCo",true);
        // Uses the same alias rule as MarketingCo, but on Mfg.Vendor and Mfg.Alias.
        ManufacturingCo = AddDataColumn("ManufacturingCo",typeof(string),"ManufacturingCo","Mfg.Vendor+(Case When IsNull(Mfg.Alias,'')<>'' Then '('+Mfg.Alias+')' Else '' End) As ManufacturingCo",true);
        // Three different names are in play here: the column is FKLotID, the third text is LotNo,
        // and the SQL alias is [Lot No]. The SQL alias needs brackets because of its space.
        FKLotID = AddDataColumn("FKLotID",typeof(long),"LotNo","Dtl.FKLotID As [Lot No]",true);
        // StockLocation, like ValRateAmount, EntryNo, Account and the location columns below,
        // names a column with no table alias. The query it goes into must expose that name from a
        // single source, or SQL reports it as ambiguous.
        StockLocation = AddDataColumn("StockLocation",typeof(string),"StockLocation","StockLocation",true);
        Batch = AddDataColumn("Batch",typeof(string),"Batch","Dtl.Batch As Batch",true);
        Color = AddDataColumn("Color",typeof(string),"Color","Dtl.Color As Color",true);
        MRP = AddDataColumn("MRP",typeof(string),"MRP","Dtl.MRP As MRP",true);
        ExpiryDate = AddDataColumn("ExpiryDate",typeof(System.DateTime),"ExpiryDate","Dtl.ExpiryDate As ExpiryDate",true);
        UniqueID = AddDataColumn("UniqueID",typeof(string),"UniqueID","Dtl.UniqueID As UniqueID",true);
        Rate = AddDataColumn("Rate",typeof(decimal),"Rate","Dtl.Rate As Rate",true);
        // A unit flag of '2' picks Prod.Unit2, and '1', null or any other value falls back to
        // Prod.Unit1. QtyUnitDesc, FreeQtyUnitDesc, MRPSaleRateUnitDesc and PurchaseRateUnitDesc
        // follow the same rule.
        RateUnitDesc = AddDataColumn("RateUnitDesc", typeof(string), "RateUnitDesc", "Case When Dtl.RateUnit = '2' Then Prod.Unit2 Else Prod.Unit1 End As RateUnitDesc", true);
        Qty = AddDataColumn("Qty",typeof(decimal),"Qty","",true);
        QtyUnitDesc = AddDataColumn("QtyUnitDesc", typeof(string), "QtyUnitDesc", "Case When Dtl.QtyUnit = '2' Then Prod.Unit2 Else Prod.Unit1 End As QtyUnitDesc", true);
        FreeQty = AddDataColumn("FreeQty",typeof(decimal),"FreeQty","",true);
        FreeQtyUnitDesc = AddDataColumn("FreeQtyUnitDesc", typeof(string), "FreeQtyUnitDesc", "Case When Dtl.FreeQtyUnit = '2' Then Prod.Unit2 Else Prod.Unit1 End As FreeQtyUnitDesc", true);
        // There are three cases. If the product sells loose and the quantity is in Unit1, it is
        // scaled up and rounded: Qty 3 with ProdConv1 10 gives 30. If it does not sell loose and
        // the quantity is in Unit2 and positive, it is divided: 25 gives 2.5. Every other case,
        // including zero or negative quantities, keeps Qty unchanged.
        QtySellLoose = AddDataColumn("QtySellLoose",typeof(decimal),"QtySellLoose","Case When Prod.SellLoose=1 and QtyUnit='1' Then Round(Qty*LD.ProdConv1,0) Else Case When Prod.SellLoose=0 and QtyUnit='2' And Qty>0 Then Qty/LD.ProdConv1 Else Qty End End As [Qty(SellLoose)]",true);
        // Applies the same three-case rule to FreeQty and FreeQtyUnit.
        FreeQtySellLoose = AddDataColumn("FreeQtySellLoose",typeof(string),"FreeQtySellLoose","Case When Prod.SellLoose=1 and FreeQtyUnit='1' Then Round(FreeQty*LD.ProdConv1,0) Else Case When Prod.SellLoose=0 and FreeQtyUnit='2' And FreeQty>0 Then FreeQty/LD.ProdConv1 Else FreeQty End End As [FreeQty(SellLoose)]",true);
        // Names the unit that QtySellLoose is expressed in: Unit1 when SellLoose is 0, and Unit2
        // for any other value.
        UnitSellLoose = AddDataColumn("UnitSellLoose",typeof(string),"UnitSellLoose","Case When Prod.SellLoose=0 Then Prod.Unit1 Else Prod.Unit2 End As [Unit(SellLoose)]",true);
        // Expresses the quantity in Unit1. A positive Unit2 quantity is divided by ProdConv1, so
        // 25 with ProdConv1 10 gives 2.5. A quantity already in Unit1, or a quantity not above
        // zero, passes through unchanged.
        QtyUnit1 = AddDataColumn("QtyUnit1",typeof(decimal),"QtyUnit1","Case When QtyUnit='2' And Qty>0 Then Qty/LD.ProdConv1 Else Qty End As [Qty(Unit1)]",true);
        FreeQtyUnit1 = AddDataColumn("FreeQtyUnit1",typeof(decimal),"FreeQtyUnit1","Case When FreeQtyUnit='2' And FreeQty>0 Then FreeQty/LD.ProdConv1 Else FreeQty End\tAs [FreeQty(Unit1)]",true);
        Unit1 = AddDataColumn("Unit1",typeof(string),"Unit1","Prod.Unit1",true);
        // Expresses the quantity in Unit2, always rounded to a whole number. A Unit1 quantity of
        // 2.5 with ProdConv1 10 gives 25, and a Unit2 quantity of 2.4 gives 2.
        QtyUnit2 = AddDataColumn("QtyUnit2",typeof(decimal),"QtyUnit2","Case When QtyUnit='1' Then Round(Qty*LD.ProdConv1,0) Else Round(Qty,0) End As [Qty(Unit2)]",true);
        FreeQtyUnit2 = AddDataColumn("FreeQtyUnit2",typeof(decimal),"FreeQtyUnit2","Case When FreeQtyUnit='1' Then Round(FreeQty*LD.ProdConv1,0) Else Round(FreeQty,0) End As [FreeQty(Unit2)]",true);
        Unit2 = AddDataColumn("Unit2",typeof(string),"Unit2","Prod.Unit2",true);
        SchemeDisc = AddDataColumn("SchemeDisc",typeof(decimal),"SchemeDisc","Dtl.SchemeDisc As SchemeDisc",true);
        SchemeDiscType = AddDataColumn("SchemeDiscType",typeof(string),"SchemeDiscType","Dtl.SchemeDiscType As SchemeDiscType",true);
        TradeDisc = AddDataColumn("TradeDisc",typeof(decimal),"TradeDisc","Dtl.TradeDisc As TradeDisc",true);
        LotDisc = AddDataColumn("LotDisc",typeof(decimal),"LotDisc","",true);
        // Takes the text before the first '+' in Dtl.Scheme as a decimal. For '10+2', CharIndex is
        // 3, so Substring(Scheme,1,2) gives 10. A scheme with no '+' gives 0.
        Charged = AddDataColumn("Charged",typeof(decimal),"Charged","Case When CharIndex('+',Dtl.Scheme)>0 Then Convert(Decimal(18,2),Substring(Dtl.Scheme,1,CharIndex('+',Dtl.Scheme)-1))  Else 0 End As Charged",true);
        // Takes the text after the first '+'. For '10+2', Substring(Scheme,4,4) returns '2',
        // because the length argument can run past the end of the string. A scheme with no '+'
        // gives 0.
        Free = AddDataColumn("Free",typeof(decimal),"Free","Case When CharIndex('+',Dtl.Scheme)>0 Then Convert(Decimal(18,2),Substring(Dtl.Scheme,CharIndex('+',Dtl.Scheme)+1,Len(Dtl.Scheme)))  Else 0 End As Free",true);
        TaxCode = AddDataColumn("TaxCode",typeof(string),"TaxCode","TxMas.Code As TaxCode",true);
        TaxRate = AddDataColumn("TaxRate",typeof(decimal),"TaxRate","TxMas.TaxRate As TaxRate",true);
        ICRate = AddDataColumn("ICRate",typeof(decimal),"ICRate","Dtl.ICRate As ICRate",true);
        SCRate = AddDataColumn("SCRate",typeof(decimal),"SCRate","TxMas.SCRate As SCRate",true);
        AdSCRate = AddDataColumn("AdSCRate",typeof(decimal),"AdSCRate","TxMas.AdSCRate As AdSCRate",true);
        ExciseRate = AddDataColumn("ExciseRate",typeof(decimal),"ExciseRate","Dtl.ExciseRate As ExciseRate",true);
        TaxAmt = AddDataColumn("TaxAmt",typeof(decimal),"TaxAmt","",true);
        Amount = AddDataColumn("Amount",typeof(decimal),"Amount","",true);
        // Adds Dtl.TaxAmt and Dtl.TotalAftDisc. Under SQL NULL arithmetic, a NULL in either gives
        // a NULL NetAmt.
        NetAmt = AddDataColumn("NetAmt",typeof(decimal),"NetAmt","Dtl.TaxAmt+Dtl.TotalAftDisc As NetAmt",true);
        // Converts the line quantity to Unit1 with the same rule as QtyUnit1, multiplies it by the
        // rate returned from dbo.fn_GetRatesAtUnit1, and converts the product to Decimal(18,2).
        // For example, QtyUnit '2', Qty 25 and ProdConv1 10 give 2.5 times that rate.
        SaleRateValue = AddDataColumn("SaleRateValue",typeof(decimal),"SaleRateValue","Convert(Decimal(18,2),( Case When QtyUnit='2' And Qty>0 Then Qty/LD.ProdConv1 Else Qty End * dbo.fn_GetRatesAtUnit1(LD.SaleRate , LD.MRPSaleRateUnit, Dtl.Color , LD.ProdConv1))) As SaleRateValue",true);
        TradeRateValue = AddDataColumn("TradeRateValue",typeof(decimal),"TradeRateValue","Convert(Decimal(18,2),( Case When Dtl.QtyUnit='2' And Dtl.Qty>0 Then Dtl.Qty/LD.ProdConv1 Else Dtl.Qty End * dbo.fn_GetRatesAtUnit1(LD.TradeRate ,LD.MRPSaleRateUnit,Dtl.Color , LD.ProdConv1)))  As TradeRateValue",true);
        DistributionRateValue = AddDataColumn("DistributionRateValue",typeof(decimal),"DistributionRateValue","Convert(Decimal(18,2),( Case When Dtl.QtyUnit='2' And Dtl.Qty>0 Then Dtl.Qty/LD.ProdConv1 Else Dtl.Qty End * dbo.fn_GetRatesAtUnit1(LD.DistributionRate , LD.MRPSaleRateUnit, Dtl.Color , LD.ProdConv1))) As DistributionRateValue",true);
        // The sale, trade and distribution values pass LD.MRPSaleRateUnit to the rate function,
        // while the purchase, MRP and cost values pass LD.PurchaseRateUnit.
        PurchaseRateValue = AddDataColumn("PurchaseRateValue",typeof(decimal),"PurchaseRateValue","Convert(Decimal(18,2),( Case When Dtl.QtyUnit='2' And Dtl.Qty>0 Then Dtl.Qty/LD.ProdConv1 Else Dtl.Qty End * dbo.fn_GetRatesAtUnit1(LD.PurchaseRate , LD.PurchaseRateUnit, Dtl.Color , LD.ProdConv1))) As PurchaseRateValue",true);
        MRPRateValue = AddDataColumn("MRPRateValue",typeof(decimal),"MRPRateValue","Convert(Decimal(18,2),( Case When Dtl.QtyUnit='2' And Dtl.Qty>0 Then Dtl.Qty/LD.ProdConv1 Else Dtl.Qty End * dbo.fn_GetRatesAtUnit1(LD.MRP , LD.PurchaseRateUnit, Dtl.Color , LD.ProdConv1))) As MRPRateValue",true);
        CostRateValue = AddDataColumn("CostRateValue",typeof(decimal),"CostRateValue","Convert(Decimal(18,2),( Case When Dtl.QtyUnit='2' And Dtl.Qty>0 Then Dtl.Qty/LD.ProdConv1 Else Dtl.Qty End * dbo.fn_GetRatesAtUnit1(LD.CostRate , LD.PurchaseRateUnit, Dtl.Color , LD.ProdConv1))) As CostRateValue",true);
        ValRateAmount = AddDataColumn("ValRateAmount",typeof(decimal),"ValRateAmount","ValRateAmount",true);
        SaleRate = AddDataColumn("SaleRate",typeof(decimal),"SaleRate","LD.SaleRate as SaleRate",true);
        TradeRate = AddDataColumn("TradeRate",typeof(decimal),"TradeRate","LD.TradeRate As TradeRate",true);
        DistributionRate = AddDataColumn("DistributionRate",typeof(decimal),"DistributionRate","LD.DistributionRate As DistributionRate",true);
        SuggestedRate = AddDataColumn("SuggestedRate",typeof(decimal),"SuggestedRate","LD.SuggestedRate As SuggestedRate",true);
        MRPSaleRateUnitDesc = AddDataColumn("MRPSaleRateUnitDesc",typeof(string),"MRPSaleRateUnitDesc","Case When LD.MRPSaleRateUnit = '2' Then Prod.Unit2 Else Prod.Unit1 End As MRPSaleRateUnitDesc",true);
        PurchaseRate = AddDataColumn("PurchaseRate",typeof(decimal),"PurchaseRate","LD.PurchaseRate As PurchaseRate",true);
        CostRate = AddDataColumn("CostRate",typeof(decimal),"CostRate","LD.CostRate As CostRate",true);
        PurchaseRateUnitDesc = AddDataColumn("PurchaseRateUnitDesc",typeof(string),"PurchaseRateUnitDesc","Case When LD.PurchaseRateUnit = '2' Then Prod.Unit2 Else Prod.Unit1 End As PurchaseRateUnitDesc",true);
        FKSeriesID = AddDataColumn("FKSeriesID",typeof(long),"FKSeriesID","Dtl.FKSeriesID As FKSeriesID",true);
        ID = AddDataColumn("ID",typeof(long),"ID","Dtl.FKID As ID",true);
        EntryNo = AddDataColumn("EntryNo",typeof(string),"EntryNo","EntryNo",true);
        // Style 101 formats the date as mm/dd/yyyy text, and casting that back to datetime drops
        // the time of day, leaving midnight of the same day. The column itself is typed string, so
        // the value arrives here as text.
        EntryDate = AddDataColumn("EntryDate",typeof(string),"EntryDate","Cast(Convert(Varchar(Max),Trn.EntryDate,101) As Datetime) As EntryDate",true);
        ReferBy = AddDataColumn("ReferBy",typeof(string),"ReferBy","ReferBy",true);
        SalesPerson = AddDataColumn("SalesPerson",typeof(string),"SalesPerson","Employee As SalesPerson",true);
        Party = AddDataColumn("Party",typeof(string),"Party","",true);
        Alias = AddDataColumn("PartyAlias",typeof(string),"PartyAlias","CU.Alias As PartyAlias",true);
        // Joins the address, station and pincode with single spaces. A pincode of 0 is replaced by
        // an empty string, so Address 'A', Station 'S' and PinCode 0 give 'A S ' with a trailing
        // space.
        Address = AddDataColumn("Address",typeof(string),"Address"," CU.[Address]+' '+[Station]+' '+Case When CU.PinCode=0 then '' else Convert(VarChar,CU.[Pincode]) End As Address",true);
        Phone = AddDataColumn("Phone",typeof(string),"Phone","CU.Phone1 As Phone",true);
        Mobile = AddDataColumn("Mobile",typeof(string),"Mobile","CU.Phone2 As Mobile",true);
        Fax = AddDataColumn("Fax",typeof(string),"Fax","CU.Fax As Fax",true);
        Email = AddDataColumn("Email",typeof(string),"Email","CU.EMail As EMail",true);
        Website = AddDataColumn("Website",typeof(string),"Website","CU.Website As Website",true);
        DOB = AddDataColumn("DOB",typeof(System.DateTime),"DOB","CU.DOB As DOB",true);
        DOW = AddDataColumn("DOW",typeof(System.DateTime),"DOW","CU.DOW As DOW",true);
        Account = AddDataColumn("Account",typeof(string),"Account","Account",true);
        Station = AddDataColumn("Station",typeof(string),"Station","Station",true);
        District = AddDataColumn("District",typeof(string),"District","District",true);
        State = AddDataColumn("State",typeof(string),"State","State",true);
        Country = AddDataColumn("Country",typeof(string),"Country","Country",true);
        Region = AddDataColumn("Region",typeof(string),"Region","Region",true);
        Area = AddDataColumn("Area",typeof(string),"Area","Area",true);
        Locality = AddDataColumn("Locality",typeof(string),"Locality","Locality",true);
        TranName = AddDataColumn("TranName",typeof(string),"TranName","TranName",true);
        TranAlias = AddDataColumn("TranAlias",typeof(string),"TranAlias","SrMas.TranAlias As TranAlias",true);
        // DATENAME with DW returns the weekday name in the language of the SQL session.
        EntryDay = AddDataColumn("EntryDay",typeof(string),"EntryDay","DATENAME(DW,Trn.EntryDate) As EntryDay",true);
        EntryTime = AddDataColumn("EntryTime",typeof(string),"EntryTime","EntryTime",true);
        // Year and month come back as int, so they sort numerically, unlike the text in the Month
        // column below.
        EntryDateYearID = AddDataColumn("EntryDateYearID",typeof(int),"EntryDateYearID","year(Trn.EntryDate) As EntryDateYearID",true);
        EntryDateMonthID = AddDataColumn("EntryDateMonthID",typeof(int),"EntryDateMonthID","Month(Trn.EntryDate) As EntryDateMonthID",true);
        // Builds the first three letters of the month name, a space, and the four-digit year, for
        // example 'Jan' followed by the year. Because the result is text, it sorts alphabetically
        // rather than by calendar order.
        Month = AddDataColumn("Month",typeof(string),"Month", "Substring(DateName(Month,Trn.EntryDate),1,3)+Space(1)+Convert(Varchar(Max),Year(Trn.EntryDate)) As Month", true);
        // From here to the end, the columns use the three-argument form with no SQL fragment and
        // no fifth argument.
        PartyReferBy = AddDataColumn("PartyReferBy",typeof(string),"PartyReferBy");
        // The parentheses are part of these column names, so DataTable.Select filters and column
        // expressions must wrap them in square brackets.
        LocalityManager = AddDataColumn("ReferBy(Locality)",typeof(string),"ReferBy(Locality)");
        AreaManager = AddDataColumn("ReferBy(Area)",typeof(string),"ReferBy(Area)");
        RegionManager = AddDataColumn("ReferBy(Region)",typeof(string),"ReferBy(Region)");
        Quarter = AddDataColumn("Quarter",typeof(string),"Quarter");
        Attribute = AddDataColumn("Attribute",typeof(string),"Attribute");
        RefNo = AddDataColumn("RefNo",typeof(string),"RefNo");
        RefDate = AddDataColumn("RefDate",typeof(System.DateTime),"RefDate");
        Remarks = AddDataColumn("Remarks",typeof(string),"Remarks");
        #endregion
        }
    }
}
