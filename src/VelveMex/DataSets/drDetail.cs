/*
 * Wraps one row of a dtDetail table in strongly typed properties, each tied to one column by a
 * literal name or, in the final group, through a member of the owning table. Every getter unboxes
 * the cell to the property's type inside a try/catch and, on any failure, returns a fixed default:
 * 0, "", false, a unit or flag character, DBNull.Value, DateTime.Now, or another column's value.
 * Setters write straight through the DataRow indexer. The only state beyond the row's cells is the
 * owning table reference and the transaction alias, both captured once in the constructor. That
 * alias only changes how the TradeDisc setter limits its value against MaxDiscount, so MaxDiscount
 * has to be filled in before TradeDisc is assigned.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

namespace VelveMex.DataSets
{
    /// <summary>
    /// Typed row over a dtDetail table. Every getter wraps its read in a catch-all, so a DBNull
    /// cell, a missing column or a cell of another type all yield the property's default instead of
    /// throwing. Setters have no such guard: writing to a column the table lacks throws from the
    /// DataRow indexer.
    /// </summary>
    public class drDetail : BrironexDataRow
    {
        /// <summary>
        /// Set once in the constructor from this.Table, so it always refers to the table that built
        /// the row.
        /// </summary>
        public dtDetail dtDetail;

        /// <summary>
        /// Transaction alias read once at construction. It decides whether TradeDisc is capped; it
        /// stays null when the row has no DataSet or the DataSet lacks a TranAlias property.
        /// </summary>
        string Tran;
        /// <summary>
        /// Rows are created only through the table's row builder. TranAlias is read here, so
        /// changing the DataSet's ExtendedProperties later does not affect rows that already exist.
        /// </summary>
        internal drDetail(DataRowBuilder rb)
            : base(rb)
        {
            // Casting this.Table throws InvalidCastException if the builder belongs to a table of
            // any other type, so a drDetail can only exist inside a dtDetail. The result is kept
            // so the properties at the end of the class can reach the table's members without
            // casting again.
            this.dtDetail = (dtDetail)this.Table;

            // A table not yet added to a DataSet has no ExtendedProperties to read; Tran then
            // stays null and the discount cap never applies.
            if (this.dtDetail.DataSet != null)
            {
                // The null check comes first because ToString on a missing property would throw
                // inside the row constructor.
                if (this.dtDetail.DataSet.ExtendedProperties["TranAlias"] != null) Tran = this.dtDetail.DataSet.ExtendedProperties["TranAlias"].ToString();
            }
        }

        #region Properties

        /// <summary>
        /// Defaults to 'N' when the cell is empty. Other Char flags below use their own defaults
        /// ('1', 'T' or ' '), so check each before comparing.
        /// </summary>
        public Char StockFlag { get { try { return (Char)this["StockFlag"]; } catch { return 'N'; } } set { this["StockFlag"] = (Char)value; } }

        /// <summary>
        /// Unboxing needs the exact stored type, so the cast to long works only while the column
        /// holds Int64. DBNull, a missing column or an Int32 column all read as 0, and a real ID of
        /// 0 cannot be told apart from an empty cell through this property.
        /// </summary>
        public long ID { get { try { return (long)this["ID"]; } catch { return 0; } } set { this["ID"] = (long)value; } }

        /// <summary>
        /// Same 0 fallback as ID. A caller that must tell an unset key from key 0 has to test the
        /// cell with the DataRow's IsNull method instead of reading this property.
        /// </summary>
        public long FKSeriesID { get { try { return (long)this["FKSeriesID"]; } catch { return 0; } } set { this["FKSeriesID"] = (long)value; } }

        /// <summary>
        /// The (long) cast in the setter changes nothing, because value is already a long. What the
        /// indexer receives is a boxed Int64.
        /// </summary>
        public long SrNo { get { try { return (long)this["SrNo"]; } catch { return 0; } } set { this["SrNo"] = (long)value; } }

        /// <summary>
        /// Also reads as 0 when the row has been deleted. Reading a deleted row's current values
        /// throws, and the catch absorbs that like any other failure.
        /// </summary>
        public long SalesSrNo { get { try { return (long)this["SalesSrNo"]; } catch { return 0; } } set { this["SalesSrNo"] = (long)value; } }

        /// <summary>
        /// Falls back to 0 like the other key columns. It is written independently of OrderNo and
        /// OrderSrNo; no property here keeps the three in step.
        /// </summary>
        public long FKOrderID { get { try { return (long)this["FKOrderID"]; } catch { return 0; } } set { this["FKOrderID"] = (long)value; } }

        /// <summary>
        /// Stored and read on its own; the class derives it from nothing.
        /// </summary>
        public long FKOrderSrID { get { try { return (long)this["FKOrderSrID"]; } catch { return 0; } } set { this["FKOrderSrID"] = (long)value; } }

        /// <summary>
        /// Returns 0 for an empty cell, the same as a real serial of 0.
        /// </summary>
        public long OrderSrNo { get { try { return (long)this["OrderSrNo"]; } catch { return 0; } } set { this["OrderSrNo"] = (long)value; } }

        /// <summary>
        /// String getters cast the boxed cell to string, so a DBNull cell throws
        /// InvalidCastException and reads as "". A column that holds a number rather than text does
        /// the same.
        /// </summary>
        public string OrderNo { get { try { return (string)this["OrderNo"]; } catch { return ""; } } set { this["OrderNo"] = value; } }

        /// <summary>
        /// Product key; it reads as 0 when empty, like every other long key here.
        /// </summary>
        public long FKProdID { get { try { return (long)this["FKProdID"]; } catch { return 0; } } set { this["FKProdID"] = (long)value; } }

        /// <summary>
        /// Written on its own. Nothing here copies it into NameToPrint, unlike the ...ToPrint
        /// properties further down that fall back to another column.
        /// </summary>
        public string NameToDisplay { get { try { return (string)this["NameToDisplay"]; } catch { return ""; } } set { this["NameToDisplay"] = value; } }

        /// <summary>
        /// Has no fallback to NameToDisplay. An empty cell reads as "" even when NameToDisplay
        /// holds text.
        /// </summary>
        public string NameToPrint { get { try { return (string)this["NameToPrint"]; } catch { return ""; } } set { this["NameToPrint"] = value; } }

        /// <summary>
        /// Plain string column; empty reads as "".
        /// </summary>
        public string ProdAlias { get { try { return (string)this["ProdAlias"]; } catch { return ""; } } set { this["ProdAlias"] = value; } }

        /// <summary>
        /// Boolean getters read an empty cell as false, so an explicit false and an unset flag look
        /// the same to callers.
        /// </summary>
        public Boolean IsVirtual { get { try { return (Boolean)this["IsVirtual"]; } catch { return false; } } set { this["IsVirtual"] = (Boolean)value; } }

        /// <summary>
        /// Held as a long, so any leading zeros are not part of the value this property returns or
        /// stores.
        /// </summary>
        public long Barcode { get { try { return (long)this["Barcode"]; } catch { return 0; } } set { this["Barcode"] = (long)value; } }

        /// <summary>
        /// Category key; reads 0 when empty. It is not tied to the Category text column below.
        /// </summary>
        public long FKProdCatgID { get { try { return (long)this["FKProdCatgID"]; } catch { return 0; } } set { this["FKProdCatgID"] = (long)value; } }

        /// <summary>
        /// Group key; the GroupName and GroupAlias text columns are written separately.
        /// </summary>
        public long FKMktGroupID { get { try { return (long)this["FKMktGroupID"]; } catch { return 0; } } set { this["FKMktGroupID"] = (long)value; } }

        /// <summary>
        /// Text only; setting it does not change FKProdCatgID.
        /// </summary>
        public string Category { get { try { return (string)this["Category"]; } catch { return ""; } } set { this["Category"] = value; } }

        /// <summary>
        /// Empty reads as "".
        /// </summary>
        public string GroupName { get { try { return (string)this["GroupName"]; } catch { return ""; } } set { this["GroupName"] = value; } }

        /// <summary>
        /// Empty reads as "".
        /// </summary>
        public string GroupAlias { get { try { return (string)this["GroupAlias"]; } catch { return ""; } } set { this["GroupAlias"] = value; } }

        /// <summary>
        /// Stored separately from FKMfgGroupID; nothing here keeps the two in step.
        /// </summary>
        public string MfgGroupAlias { get { try { return (string)this["MfgGroupAlias"]; } catch { return ""; } } set { this["MfgGroupAlias"] = value; } }

        /// <summary>
        /// Empty reads as "".
        /// </summary>
        public string MfgGroupName { get { try { return (string)this["MfgGroupName"]; } catch { return ""; } } set { this["MfgGroupName"] = value; } }

        /// <summary>
        /// Empty reads as "".
        /// </summary>
        public string Brand { get { try { return (string)this["Brand"]; } catch { return ""; } } set { this["Brand"] = value; } }

        /// <summary>
        /// Maps to the column named ProdProduct, not Product. The getter and setter both use that
        /// name, so a change to the column name has to be made in both places.
        /// </summary>
        public string Product { get { try { return (string)this["ProdProduct"]; } catch { return ""; } } set { this["ProdProduct"] = value; } }

        /// <summary>
        /// BatchToPrint reads this column whenever its own cell is empty. Changing Batch therefore
        /// also changes the batch BatchToPrint returns, until BatchToPrint is given its own value.
        /// </summary>
        public string Batch { get { try { return (string)this["Batch"]; } catch { return ""; } } set { this["Batch"] = value; } }

        /// <summary>
        /// Acts as the fallback for ColorToPrint in the same way Batch serves BatchToPrint.
        /// </summary>
        public string Color { get { try { return (string)this["Color"]; } catch { return ""; } } set { this["Color"] = value; } }

        /// <summary>
        /// Exposed as object so that a missing date comes back as DBNull.Value, not a fabricated
        /// DateTime. That value can be assigned straight back to a nullable column. Callers must
        /// test for DBNull before casting.
        /// </summary>
        public object ExpiryDate { get { try { return (DateTime)this["ExpiryDate"]; } catch { return DBNull.Value; } } set { this["ExpiryDate"] = value; } }

        /// <summary>
        /// Lot key; empty reads as 0. It is kept apart from pFKLotID.
        /// </summary>
        public long FKLotID { get { try { return (long)this["FKLotID"]; } catch { return 0; } } set { this["FKLotID"] = (long)value; } }

        /// <summary>
        /// Location key; it is written separately from the Location text.
        /// </summary>
        public long FKLocationID { get { try { return (long)this["FKLocationID"]; } catch { return 0; } } set { this["FKLocationID"] = (long)value; } }

        /// <summary>
        /// Text only; FKLocationID is not updated when this changes.
        /// </summary>
        public string Location { get { try { return (string)this["Location"]; } catch { return ""; } } set { this["Location"] = value; } }

        /// <summary>
        /// Stored in its own column. This class never copies it to or from FKLotID.
        /// </summary>
        public long pFKLotID { get { try { return (long)this["pFKLotID"]; } catch { return 0; } } set { this["pFKLotID"] = (long)value; } }

        /// <summary>
        /// Empty reads as 0. It is independent of FKLocationID.
        /// </summary>
        public long pFKLocationID { get { try { return (long)this["pFKLocationID"]; } catch { return 0; } } set { this["pFKLocationID"] = (long)value; } }

        /// <summary>
        /// Also the fallback for MRPToPrint. With MRPToPrint empty and MRP at 120, MRPToPrint reads
        /// 120.
        /// </summary>
        public decimal MRP { get { try { return (decimal)this["MRP"]; } catch { return 0; } } set { this["MRP"] = (decimal)value; } }

        /// <summary>
        /// Stored as given. Nothing in this class derives it from MRP, the rate fields or the
        /// margin fields.
        /// </summary>
        public decimal SaleRate { get { try { return (decimal)this["SaleRate"]; } catch { return 0; } } set { this["SaleRate"] = (decimal)value; } }

        /// <summary>
        /// The description is stored separately from MRPUnit, so setting one leaves the other
        /// unchanged.
        /// </summary>
        public string MRPUnitDesc { get { try { return (string)this["MRPUnitDesc"]; } catch { return ""; } } set { this["MRPUnitDesc"] = value; } }

        /// <summary>
        /// Unit selectors default to '1' when empty. Rate, quantity and free-quantity units all
        /// follow this convention, so an unset unit reads the same as an explicit '1'.
        /// </summary>
        public Char MRPUnit { get { try { return (Char)this["MRPUnit"]; } catch { return '1'; } } set { this["MRPUnit"] = (Char)value; } }

        /// <summary>
        /// Text kept apart from PurchaseRateUnit; the two are not linked.
        /// </summary>
        public string PurchaseRateUnitDesc { get { try { return (string)this["PurchaseRateUnitDesc"]; } catch { return ""; } } set { this["PurchaseRateUnitDesc"] = value; } }

        /// <summary>
        /// Empty reads as '1', like the other unit selectors.
        /// </summary>
        public Char PurchaseRateUnit { get { try { return (Char)this["PurchaseRateUnit"]; } catch { return '1'; } } set { this["PurchaseRateUnit"] = (Char)value; } }

        /// <summary>
        /// Decimal getters need a Decimal cell. A Double column would fail to unbox and read as 0
        /// even while it holds a value.
        /// </summary>
        public decimal Rate { get { try { return (decimal)this["Rate"]; } catch { return 0; } } set { this["Rate"] = (decimal)value; } }

        /// <summary>
        /// Description only; it does not drive RateUnit.
        /// </summary>
        public string RateUnitDesc { get { try { return (string)this["RateUnitDesc"]; } catch { return ""; } } set { this["RateUnitDesc"] = value; } }

        /// <summary>
        /// Reads '1' when empty, so an unset unit cannot be told from an explicit '1'.
        /// </summary>
        public Char RateUnit { get { try { return (Char)this["RateUnit"]; } catch { return '1'; } } set { this["RateUnit"] = (Char)value; } }

        /// <summary>
        /// Empty reads as 0. Nothing in this class recomputes TotQty, TotalQty or QtyInNos when Qty
        /// changes.
        /// </summary>
        public decimal Qty { get { try { return (decimal)this["Qty"]; } catch { return 0; } } set { this["Qty"] = (decimal)value; } }

        /// <summary>
        /// Kept separately from QtyUnit.
        /// </summary>
        public string QtyUnitDesc { get { try { return (string)this["QtyUnitDesc"]; } catch { return ""; } } set { this["QtyUnitDesc"] = value; } }

        /// <summary>
        /// Char getters unbox a Char. If the column held the unit as a one-letter string, the cast
        /// would fail and '1' would be returned whatever the cell contains.
        /// </summary>
        public Char QtyUnit { get { try { return (Char)this["QtyUnit"]; } catch { return '1'; } } set { this["QtyUnit"] = (Char)value; } }

        /// <summary>
        /// Stored independently of Qty; empty reads as 0.
        /// </summary>
        public decimal FreeQty { get { try { return (decimal)this["FreeQty"]; } catch { return 0; } } set { this["FreeQty"] = (decimal)value; } }

        /// <summary>
        /// Description text only; empty reads as "".
        /// </summary>
        public string FreeQtyUnitDesc { get { try { return (string)this["FreeQtyUnitDesc"]; } catch { return ""; } } set { this["FreeQtyUnitDesc"] = value; } }

        /// <summary>
        /// Same object/DBNull convention as ExpiryDate; an absent manufacture date reads as
        /// DBNull.Value.
        /// </summary>
        public object MfgDate { get { try { return (DateTime)this["MfgDate"]; } catch { return DBNull.Value; } } set { this["MfgDate"] = value; } }

        /// <summary>
        /// Follows the same '1' default as QtyUnit. It is not copied from QtyUnit when empty.
        /// </summary>
        public Char FreeQtyUnit { get { try { return (Char)this["FreeQtyUnit"]; } catch { return '1'; } } set { this["FreeQtyUnit"] = (Char)value; } }

        /// <summary>
        /// Defaults to 1, not 0. A row with no conversion factor therefore leaves a value unchanged
        /// when multiplied by it, and never yields zero or divides by zero.
        /// </summary>
        public decimal ProdConv1 { get { try { return (decimal)this["ProdConv1"]; } catch { return 1; } } set { this["ProdConv1"] = (decimal)value; } }

        /// <summary>
        /// Stored as given. This class computes no amounts, so GrossAmt, TaxableAmt and the totals
        /// below agree with one another only if the code that assigns them keeps them so.
        /// </summary>
        public decimal GrossAmt { get { try { return (decimal)this["GrossAmt"]; } catch { return 0; } } set { this["GrossAmt"] = (decimal)value; } }

        /// <summary>
        /// Trade discount. On SINV, SORD, SPSL and SGRN rows it is capped at MaxDiscount; on other
        /// aliases it is stored as given.
        /// </summary>
        public decimal TradeDisc
        {
            // The setter reads back through this getter when it applies the cap, so the comparison
            // uses the value as the column stored it after the first write.
            get { try { return (decimal)this["TradeDisc"]; } catch { return 0; } }
            // Values below the cap pass unchanged, negatives included. Math.Min only lowers values
            // above MaxDiscount, so -5 with a cap of 10 stays -5.
            set
            {
                // The raw value is written first. The cap below then re-reads it through the
                // getter and overwrites it, so the column briefly holds the uncapped value and a
                // ColumnChanged handler can fire twice.
                this["TradeDisc"] = (decimal)value;

                // Only these four aliases trigger the cap. Tran is compared case-sensitively, and
                // a null Tran matches none of them.
                if (Tran == "SINV" || Tran == "SORD" || Tran == "SPSL" || Tran == "SGRN")
                {
                    // A MaxDiscount of 0 or less means no limit. If the cell is empty it reads as
                    // 0, so the value is stored unchanged.
                    if (MaxDiscount > 0)
                    {
                        // Worked example: with MaxDiscount 10, setting 15 stores 10 and setting 8
                        // stores 8. Reading MaxDiscount here depends on that column already
                        // holding the product's limit before the discount is assigned.
                        this["TradeDisc"] = Math.Min(TradeDisc, MaxDiscount);
                    }
                }
            }
        }

        /// <summary>
        /// Not limited by MaxDiscount; only the TradeDisc setter applies that cap.
        /// </summary>
        public decimal SchemeDisc { get { try { return (decimal)this["SchemeDisc"]; } catch { return 0; } } set { this["SchemeDisc"] = (decimal)value; } }

        /// <summary>
        /// Scheme discount type defaults to "R" when empty.
        /// </summary>
        public string SchemeDiscType { get { try { return (string)this["SchemeDiscType"]; } catch { return "R"; } } set { this["SchemeDiscType"] = (string)value; } }

        /// <summary>
        /// Written as given, with no cap and no link to either discount above.
        /// </summary>
        public decimal LotDisc { get { try { return (decimal)this["LotDisc"]; } catch { return 0; } } set { this["LotDisc"] = (decimal)value; } }

        /// <summary>
        /// Separate from FKSaleTaxID and FKPurchaseTaxID further down. This class does not choose
        /// among them.
        /// </summary>
        public long FKTaxID { get { try { return (long)this["FKTaxID"]; } catch { return 0; } } set { this["FKTaxID"] = (long)value; } }

        /// <summary>
        /// Text stored independently of FKTaxID and of STaxCode.
        /// </summary>
        public string TaxCode { get { try { return (string)this["TaxCode"]; } catch { return ""; } } set { this["TaxCode"] = value; } }

        /// <summary>
        /// Empty reads as 0; it is not derived from GrossAmt or the discounts here.
        /// </summary>
        public decimal TaxableAmt { get { try { return (decimal)this["TaxableAmt"]; } catch { return 0; } } set { this["TaxableAmt"] = (decimal)value; } }

        /// <summary>
        /// Stored as given. TaxRate and TaxableAmt are not multiplied here to produce it.
        /// </summary>
        public decimal TaxAmt { get { try { return (decimal)this["TaxAmt"]; } catch { return 0; } } set { this["TaxAmt"] = (decimal)value; } }

        /// <summary>
        /// Empty reads as 0, like each amount column.
        /// </summary>
        public decimal SCAmt { get { try { return (decimal)this["SCAmt"]; } catch { return 0; } } set { this["SCAmt"] = (decimal)value; } }

        /// <summary>
        /// Stored on its own; it is independent of SCAmt.
        /// </summary>
        public decimal AdSCAmt { get { try { return (decimal)this["AdSCAmt"]; } catch { return 0; } } set { this["AdSCAmt"] = (decimal)value; } }

        /// <summary>
        /// Empty reads as 0.
        /// </summary>
        public decimal SCOnAmt { get { try { return (decimal)this["SCOnAmt"]; } catch { return 0; } } set { this["SCOnAmt"] = (decimal)value; } }

        /// <summary>
        /// Empty reads as 0.
        /// </summary>
        public decimal AdSCOnAmt { get { try { return (decimal)this["AdSCOnAmt"]; } catch { return 0; } } set { this["AdSCOnAmt"] = (decimal)value; } }

        /// <summary>
        /// Not recalculated when TradeDisc, SchemeDisc or LotDisc change; it holds whatever was
        /// last assigned.
        /// </summary>
        public decimal TotalAftDisc { get { try { return (decimal)this["TotalAftDisc"]; } catch { return 0; } } set { this["TotalAftDisc"] = (decimal)value; } }

        /// <summary>
        /// Free text; empty reads as "".
        /// </summary>
        public string Remarks { get { try { return (string)this["Remarks"]; } catch { return ""; } } set { this["Remarks"] = value; } }

        /// <summary>
        /// Int getters need an Int32 cell. An Int64 or Int16 column would read as 0.
        /// </summary>
        public int ModeForm { get { try { return (int)this["ModeForm"]; } catch { return 0; } } set { this["ModeForm"] = (int)value; } }

        /// <summary>
        /// Kept in its own column. Writing ModeForm does not move the old value here.
        /// </summary>
        public int PrevModeForm { get { try { return (int)this["PrevModeForm"]; } catch { return 0; } } set { this["PrevModeForm"] = (int)value; } }

        /// <summary>
        /// Empty reads as 0.
        /// </summary>
        public long FKLinkedProdID { get { try { return (long)this["FKLinkedProdID"]; } catch { return 0; } } set { this["FKLinkedProdID"] = (long)value; } }

        /// <summary>
        /// Reads false when empty.
        /// </summary>
        public Boolean CauseOfVirtual { get { try { return (Boolean)this["CauseOfVirtual"]; } catch { return false; } } set { this["CauseOfVirtual"] = (Boolean)value; } }

        /// <summary>
        /// No check keeps MinStock at or below MaxStock; both default to 0 on their own.
        /// </summary>
        public int MinStock { get { try { return (int)this["MinStock"]; } catch { return 0; } } set { this["MinStock"] = (int)value; } }

        /// <summary>
        /// Int32 only, like MinStock; a value in another integer type reads as 0.
        /// </summary>
        public int MaxStock { get { try { return (int)this["MaxStock"]; } catch { return 0; } } set { this["MaxStock"] = (int)value; } }

        /// <summary>
        /// Only stored here. Nothing in this class checks ExpiryDate against this flag.
        /// </summary>
        public Boolean IsExpiryApplied { get { try { return (Boolean)this["IsExpiryApplied"]; } catch { return false; } } set { this["IsExpiryApplied"] = (Boolean)value; } }

        /// <summary>
        /// Not enforced against MfgDate in this class.
        /// </summary>
        public Boolean IsMfgDateApplied { get { try { return (Boolean)this["IsMfgDateApplied"]; } catch { return false; } } set { this["IsMfgDateApplied"] = (Boolean)value; } }

        /// <summary>
        /// Stored only; UniqueID is read and written whatever this holds.
        /// </summary>
        public Boolean IsUniqueIDApplied { get { try { return (Boolean)this["IsUniqueIDApplied"]; } catch { return false; } } set { this["IsUniqueIDApplied"] = (Boolean)value; } }

        /// <summary>
        /// Stored only; Color is independent of it.
        /// </summary>
        public Boolean IsColorApplied { get { try { return (Boolean)this["IsColorApplied"]; } catch { return false; } } set { this["IsColorApplied"] = (Boolean)value; } }

        /// <summary>
        /// Stored only; Barcode can be set whatever this holds.
        /// </summary>
        public Boolean IsBarCodeApplied { get { try { return (Boolean)this["IsBarCodeApplied"]; } catch { return false; } } set { this["IsBarCodeApplied"] = (Boolean)value; } }

        /// <summary>
        /// Stored only; Batch is not cleared when this is false.
        /// </summary>
        public Boolean IsBatchApplied { get { try { return (Boolean)this["IsBatchApplied"]; } catch { return false; } } set { this["IsBatchApplied"] = (Boolean)value; } }

        /// <summary>
        /// Defaults to 1, like ProdConv1, so that multiplying by an unset factor leaves a value
        /// unchanged.
        /// </summary>
        public decimal pProdConv1 { get { try { return (decimal)this["pProdConv1"]; } catch { return 1; } } set { this["pProdConv1"] = (decimal)value; } }

        /// <summary>
        /// Separate from Qty; neither is copied into the other here.
        /// </summary>
        public decimal pQty { get { try { return (decimal)this["pQty"]; } catch { return 0; } } set { this["pQty"] = (decimal)value; } }

        /// <summary>
        /// Empty reads as '1', the unit default.
        /// </summary>
        public Char pQtyUnit { get { try { return (Char)this["pQtyUnit"]; } catch { return '1'; } } set { this["pQtyUnit"] = (Char)value; } }

        /// <summary>
        /// Empty reads as 0.
        /// </summary>
        public decimal pFreeQty { get { try { return (decimal)this["pFreeQty"]; } catch { return 0; } } set { this["pFreeQty"] = (decimal)value; } }

        /// <summary>
        /// Empty reads as '1'.
        /// </summary>
        public Char pFreeQtyUnit { get { try { return (Char)this["pFreeQtyUnit"]; } catch { return '1'; } } set { this["pFreeQtyUnit"] = (Char)value; } }

        /// <summary>
        /// Reads false when empty.
        /// </summary>
        public Boolean SellLoose { get { try { return (Boolean)this["SellLoose"]; } catch { return false; } } set { this["SellLoose"] = (Boolean)value; } }

        /// <summary>
        /// Unit names are plain strings, separate from the Char unit selectors above.
        /// </summary>
        public string Unit1 { get { try { return (string)this["Unit1"]; } catch { return ""; } } set { this["Unit1"] = value; } }

        /// <summary>
        /// Empty reads as "".
        /// </summary>
        public string Unit2 { get { try { return (string)this["Unit2"]; } catch { return ""; } } set { this["Unit2"] = value; } }

        /// <summary>
        /// Reads false when empty.
        /// </summary>
        public Boolean AddLT { get { try { return (Boolean)this["AddLT"]; } catch { return false; } } set { this["AddLT"] = (Boolean)value; } }

        /// <summary>
        /// Empty reads as "".
        /// </summary>
        public string ChallanNo { get { try { return (string)this["ChallanNo"]; } catch { return ""; } } set { this["ChallanNo"] = value; } }

        /// <summary>
        /// Same object/DBNull pattern as ExpiryDate. Assigning a DateTime stores it, and assigning
        /// DBNull.Value clears the cell.
        /// </summary>
        public object ChallanDate { get { try { return (DateTime)this["ChallanDate"]; } catch { return DBNull.Value; } } set { this["ChallanDate"] = value; } }

        /// <summary>
        /// Empty reads as 0.
        /// </summary>
        public long FKChallanID { get { try { return (long)this["FKChallanID"]; } catch { return 0; } } set { this["FKChallanID"] = (long)value; } }

        /// <summary>
        /// Empty reads as 0.
        /// </summary>
        public long FKChallanSrID { get { try { return (long)this["FKChallanSrID"]; } catch { return 0; } } set { this["FKChallanSrID"] = (long)value; } }

        /// <summary>
        /// Empty reads as 0.
        /// </summary>
        public long ChallanSrNo { get { try { return (long)this["ChallanSrNo"]; } catch { return 0; } } set { this["ChallanSrNo"] = (long)value; } }

        /// <summary>
        /// Stored as given. It is not worked out from OrderedQty or Qty here.
        /// </summary>
        public decimal DueQty { get { try { return (decimal)this["DueQty"]; } catch { return 0; } } set { this["DueQty"] = (decimal)value; } }

        /// <summary>
        /// Separate from ProdCostRate and LastCostRate; nothing here copies between them.
        /// </summary>
        public decimal CostRate { get { try { return (decimal)this["CostRate"]; } catch { return 0; } } set { this["CostRate"] = (decimal)value; } }

        /// <summary>
        /// Empty reads as 0. It is kept apart from SaleTaxRate.
        /// </summary>
        public decimal TaxRate { get { try { return (decimal)this["TaxRate"]; } catch { return 0; } } set { this["TaxRate"] = (decimal)value; } }

        /// <summary>
        /// Empty reads as 0.
        /// </summary>
        public decimal SCRate { get { try { return (decimal)this["SCRate"]; } catch { return 0; } } set { this["SCRate"] = (decimal)value; } }

        /// <summary>
        /// Empty reads as 0.
        /// </summary>
        public decimal AdSCRate { get { try { return (decimal)this["AdSCRate"]; } catch { return 0; } } set { this["AdSCRate"] = (decimal)value; } }

        /// <summary>
        /// Empty reads as "". The class does not act on the value.
        /// </summary>
        public string SaleRateCalcMethod { get { try { return (string)this["SaleRateCalcMethod"]; } catch { return ""; } } set { this["SaleRateCalcMethod"] = value; } }

        /// <summary>
        /// Separate from ProdTradeRate and pTradeRate.
        /// </summary>
        public decimal TradeRate { get { try { return (decimal)this["TradeRate"]; } catch { return 0; } } set { this["TradeRate"] = (decimal)value; } }

        /// <summary>
        /// Separate from ProdDistributionRate and pDistributionRate.
        /// </summary>
        public decimal DistributionRate { get { try { return (decimal)this["DistributionRate"]; } catch { return 0; } } set { this["DistributionRate"] = (decimal)value; } }

        /// <summary>
        /// Empty reads as 0.
        /// </summary>
        public decimal SuggestedRate { get { try { return (decimal)this["SuggestedRate"]; } catch { return 0; } } set { this["SuggestedRate"] = (decimal)value; } }

        /// <summary>
        /// Separate from ProdPurchaseRate; empty reads as 0.
        /// </summary>
        public decimal PurchaseRate { get { try { return (decimal)this["PurchaseRate"]; } catch { return 0; } } set { this["PurchaseRate"] = (decimal)value; } }

        /// <summary>
        /// Empty reads as 0.
        /// </summary>
        public decimal ICRate { get { try { return (decimal)this["ICRate"]; } catch { return 0; } } set { this["ICRate"] = (decimal)value; } }

        /// <summary>
        /// Stored as given; nothing here applies it to ExciseAmt.
        /// </summary>
        public decimal ExciseRate { get { try { return (decimal)this["ExciseRate"]; } catch { return 0; } } set { this["ExciseRate"] = (decimal)value; } }

        /// <summary>
        /// A Char of value 0 (the default for an unset char) is stored as 'N', matching the
        /// getter's default. Every other value is stored as given.
        /// </summary>
        public Char ExciseType { get { try { return (Char)this["ExciseType"]; } catch { return 'N'; } } set { if (value == 0) { this["ExciseType"] = 'N'; } else { this["ExciseType"] = (Char)value; } } }

        /// <summary>
        /// The Prod-prefixed rates are columns apart from SaleRate, MRP, TradeRate and the others
        /// above. None of these properties copies values between the two sets.
        /// </summary>
        public decimal ProdSaleRate { get { try { return (decimal)this["ProdSaleRate"]; } catch { return 0; } } set { this["ProdSaleRate"] = (decimal)value; } }

        /// <summary>
        /// Independent of MRP and MRPToPrint.
        /// </summary>
        public decimal ProdMRP { get { try { return (decimal)this["ProdMRP"]; } catch { return 0; } } set { this["ProdMRP"] = (decimal)value; } }

        /// <summary>
        /// Empty reads as 0.
        /// </summary>
        public decimal ProdTradeRate { get { try { return (decimal)this["ProdTradeRate"]; } catch { return 0; } } set { this["ProdTradeRate"] = (decimal)value; } }

        /// <summary>
        /// Empty reads as 0.
        /// </summary>
        public decimal ProdDistributionRate { get { try { return (decimal)this["ProdDistributionRate"]; } catch { return 0; } } set { this["ProdDistributionRate"] = (decimal)value; } }

        /// <summary>
        /// Empty reads as 0.
        /// </summary>
        public decimal ProdPurchaseRate { get { try { return (decimal)this["ProdPurchaseRate"]; } catch { return 0; } } set { this["ProdPurchaseRate"] = (decimal)value; } }

        /// <summary>
        /// Empty reads as 0.
        /// </summary>
        public decimal ProdSuggestedRate { get { try { return (decimal)this["ProdSuggestedRate"]; } catch { return 0; } } set { this["ProdSuggestedRate"] = (decimal)value; } }

        /// <summary>
        /// Empty reads as 0.
        /// </summary>
        public decimal ProdCostRate { get { try { return (decimal)this["ProdCostRate"]; } catch { return 0; } } set { this["ProdCostRate"] = (decimal)value; } }

        /// <summary>
        /// Empty reads as "".
        /// </summary>
        public string ProdStrength { get { try { return (string)this["ProdStrength"]; } catch { return ""; } } set { this["ProdStrength"] = value; } }

        /// <summary>
        /// Empty reads as "".
        /// </summary>
        public string ProdDesc { get { try { return (string)this["ProdDesc"]; } catch { return ""; } } set { this["ProdDesc"] = value; } }

        /// <summary>
        /// Kept apart from FKTaxID and FKPurchaseTaxID.
        /// </summary>
        public long FKSaleTaxID { get { try { return (long)this["FKSaleTaxID"]; } catch { return 0; } } set { this["FKSaleTaxID"] = (long)value; } }

        /// <summary>
        /// Empty reads as 0.
        /// </summary>
        public long FKMfgGroupID { get { try { return (long)this["FKMfgGroupID"]; } catch { return 0; } } set { this["FKMfgGroupID"] = (long)value; } }

        /// <summary>
        /// Held as a string, not a number; empty reads as "".
        /// </summary>
        public string CaseLot { get { try { return (string)this["CaseLot"]; } catch { return ""; } } set { this["CaseLot"] = value; } }

        /// <summary>
        /// Empty reads as 0.
        /// </summary>
        public decimal FutureScheme { get { try { return (decimal)this["FutureScheme"]; } catch { return 0; } } set { this["FutureScheme"] = (decimal)value; } }

        /// <summary>
        /// Stored on its own, separate from DeductionExpired and DeductionDamaged.
        /// </summary>
        public decimal Deduction { get { try { return (decimal)this["Deduction"]; } catch { return 0; } } set { this["Deduction"] = (decimal)value; } }

        /// <summary>
        /// Separate from SaleCharged further down.
        /// </summary>
        public decimal Charged { get { try { return (decimal)this["Charged"]; } catch { return 0; } } set { this["Charged"] = (decimal)value; } }

        /// <summary>
        /// Separate from SaleFree further down and from FreeQty.
        /// </summary>
        public decimal Free { get { try { return (decimal)this["Free"]; } catch { return 0; } } set { this["Free"] = (decimal)value; } }

        /// <summary>
        /// Held as text; this class does not parse it.
        /// </summary>
        public string ProdCatgColor { get { try { return (string)this["ProdCatgColor"]; } catch { return ""; } } set { this["ProdCatgColor"] = value; } }

        /// <summary>
        /// Empty reads as "".
        /// </summary>
        public string ShelfID { get { try { return (string)this["ShelfID"]; } catch { return ""; } } set { this["ShelfID"] = value; } }

        /// <summary>
        /// An empty cell reads as DateTime.Now. Each read returns the current time again, so two
        /// reads of an empty StockDate can differ.
        /// </summary>
        public DateTime StockDate { get { try { return (DateTime)this["StockDate"]; } catch { return DateTime.Now; } } set { this["StockDate"] = value; } }

        /// <summary>
        /// Plain string; PKProdUniqueID is written separately.
        /// </summary>
        public string UniqueID { get { try { return (string)this["UniqueID"]; } catch { return ""; } } set { this["UniqueID"] = value; } }

        /// <summary>
        /// Empty reads as "".
        /// </summary>
        public string CategoryGroup { get { try { return (string)this["CategoryGroup"]; } catch { return ""; } } set { this["CategoryGroup"] = value; } }

        /// <summary>
        /// Empty reads as 0.
        /// </summary>
        public decimal pSaleRate { get { try { return (decimal)this["pSaleRate"]; } catch { return 0; } } set { this["pSaleRate"] = (decimal)value; } }

        /// <summary>
        /// Empty reads as 0.
        /// </summary>
        public decimal pTradeRate { get { try { return (decimal)this["pTradeRate"]; } catch { return 0; } } set { this["pTradeRate"] = (decimal)value; } }

        /// <summary>
        /// Empty reads as 0.
        /// </summary>
        public decimal pDistributionRate { get { try { return (decimal)this["pDistributionRate"]; } catch { return 0; } } set { this["pDistributionRate"] = (decimal)value; } }

        /// <summary>
        /// Maps to the ReturnTypeID column, not to one named FKReturnTypeID, in both the getter and
        /// the setter.
        /// </summary>
        public long FKReturnTypeID { get { try { return (long)this["ReturnTypeID"]; } catch { return 0; } } set { this["ReturnTypeID"] = (long)value; } }

        /// <summary>
        /// Separate from HdrInvoiceNo and RefInvoiceNo.
        /// </summary>
        public string InvoiceNo { get { try { return (string)this["InvoiceNo"]; } catch { return ""; } } set { this["InvoiceNo"] = value; } }

        /// <summary>
        /// Empty reads as 0.
        /// </summary>
        public long InvoiceSrNo { get { try { return (long)this["InvoiceSrNo"]; } catch { return 0; } } set { this["InvoiceSrNo"] = (long)value; } }

        /// <summary>
        /// Follows the object/DBNull convention, so callers must check for DBNull.Value before
        /// casting to DateTime.
        /// </summary>
        public object InvoiceDate { get { try { return (DateTime)this["InvoiceDate"]; } catch { return DBNull.Value; } } set { this["InvoiceDate"] = value; } }

        /// <summary>
        /// Text kept apart from FKReturnTypeID.
        /// </summary>
        public string ReturnType { get { try { return (string)this["ReturnType"]; } catch { return ""; } } set { this["ReturnType"] = value; } }

        /// <summary>
        /// Empty reads as 0.
        /// </summary>
        public long FKInvoiceID { get { try { return (long)this["FKInvoiceID"]; } catch { return 0; } } set { this["FKInvoiceID"] = (long)value; } }

        /// <summary>
        /// Empty reads as 0.
        /// </summary>
        public long FKInvoiceSrID { get { try { return (long)this["FKInvoiceSrID"]; } catch { return 0; } } set { this["FKInvoiceSrID"] = (long)value; } }

        /// <summary>
        /// Empty reads as 0.
        /// </summary>
        public long FKReplID { get { try { return (long)this["FKReplID"]; } catch { return 0; } } set { this["FKReplID"] = (long)value; } }

        /// <summary>
        /// Empty reads as 0.
        /// </summary>
        public long FKReplSrID { get { try { return (long)this["FKReplSrID"]; } catch { return 0; } } set { this["FKReplSrID"] = (long)value; } }

        /// <summary>
        /// Defaults to 'T'. TaxCalcMethodDesc below has its own default text, which is returned
        /// independently; the two are not kept in step by this class.
        /// </summary>
        public Char TaxCalcMethod { get { try { return (Char)this["TaxCalcMethod"]; } catch { return 'T'; } } set { this["TaxCalcMethod"] = (Char)value; } }

        /// <summary>
        /// Default description returned when the cell is empty. It is not derived from
        /// TaxCalcMethod.
        /// </summary>
        public string TaxCalcMethodDesc { get { try { return (string)this["TaxCalcMethodDesc"]; } catch { return "Claim Tax & Adjust"; } } set { this["TaxCalcMethodDesc"] = (string)value; } }

        /// <summary>
        /// Separate from TotalQty below; this class does not link the two.
        /// </summary>
        public decimal TotQty { get { try { return (decimal)this["TotQty"]; } catch { return 0; } } set { this["TotQty"] = (decimal)value; } }

        /// <summary>
        /// Empty reads as 0.
        /// </summary>
        public decimal TotFreeQty { get { try { return (decimal)this["TotFreeQty"]; } catch { return 0; } } set { this["TotFreeQty"] = (decimal)value; } }

        /// <summary>
        /// Empty reads as 0.
        /// </summary>
        public decimal TotQtyUnit2 { get { try { return (decimal)this["TotQtyUnit2"]; } catch { return 0; } } set { this["TotQtyUnit2"] = (decimal)value; } }

        /// <summary>
        /// Empty reads as 0.
        /// </summary>
        public decimal TotFreeQtyUnit2 { get { try { return (decimal)this["TotFreeQtyUnit2"]; } catch { return 0; } } set { this["TotFreeQtyUnit2"] = (decimal)value; } }

        /// <summary>
        /// Kept apart from CostRate; empty reads as 0.
        /// </summary>
        public decimal LastCostRate { get { try { return (decimal)this["LastCostRate"]; } catch { return 0; } } set { this["LastCostRate"] = (decimal)value; } }

        /// <summary>
        /// Empty reads as 0.
        /// </summary>
        public decimal GrossAmtOfFreeProd { get { try { return (decimal)this["GrossAmtOfFreeProd"]; } catch { return 0; } } set { this["GrossAmtOfFreeProd"] = (decimal)value; } }

        /// <summary>
        /// Empty reads as 0.
        /// </summary>
        public decimal LessFreeProdAmt { get { try { return (decimal)this["LessFreeProdAmt"]; } catch { return 0; } } set { this["LessFreeProdAmt"] = (decimal)value; } }

        /// <summary>
        /// Stored as given; it is not derived here.
        /// </summary>
        public decimal NetSalesRate { get { try { return (decimal)this["NetSalesRate"]; } catch { return 0; } } set { this["NetSalesRate"] = (decimal)value; } }

        /// <summary>
        /// Separate from SchemeDisc; neither is derived from the other here.
        /// </summary>
        public decimal SchemeDiscAmt { get { try { return (decimal)this["SchemeDiscAmt"]; } catch { return 0; } } set { this["SchemeDiscAmt"] = (decimal)value; } }

        /// <summary>
        /// Separate from the TradeDisc rate. The cap applies only to TradeDisc, not to this amount.
        /// </summary>
        public decimal TradeDiscAmt { get { try { return (decimal)this["TradeDiscAmt"]; } catch { return 0; } } set { this["TradeDiscAmt"] = (decimal)value; } }

        /// <summary>
        /// Stored as given; no total is computed here.
        /// </summary>
        public decimal FinalAmt { get { try { return (decimal)this["FinalAmt"]; } catch { return 0; } } set { this["FinalAmt"] = (decimal)value; } }

        /// <summary>
        /// Empty reads as 0.
        /// </summary>
        public decimal ExciseAmt { get { try { return (decimal)this["ExciseAmt"]; } catch { return 0; } } set { this["ExciseAmt"] = (decimal)value; } }

        /// <summary>
        /// A column apart from TotQty and pTotalQty.
        /// </summary>
        public decimal TotalQty { get { try { return (decimal)this["TotalQty"]; } catch { return 0; } } set { this["TotalQty"] = (decimal)value; } }

        /// <summary>
        /// Text setting; this class does not interpret it.
        /// </summary>
        public string MarginOn { get { try { return (string)this["MarginOn"]; } catch { return ""; } } set { this["MarginOn"] = value; } }

        /// <summary>
        /// Empty reads as 0.
        /// </summary>
        public decimal MarginPer { get { try { return (decimal)this["MarginPer"]; } catch { return 0; } } set { this["MarginPer"] = (decimal)value; } }

        /// <summary>
        /// Empty reads as 0.
        /// </summary>
        public decimal MarginOnAmt { get { try { return (decimal)this["MarginOnAmt"]; } catch { return 0; } } set { this["MarginOnAmt"] = (decimal)value; } }

        /// <summary>
        /// Empty reads as 0.
        /// </summary>
        public decimal MarginAmt { get { try { return (decimal)this["MarginAmt"]; } catch { return 0; } } set { this["MarginAmt"] = (decimal)value; } }

        /// <summary>
        /// Text setting, stored as given.
        /// </summary>
        public string DiscountOn { get { try { return (string)this["DiscountOn"]; } catch { return ""; } } set { this["DiscountOn"] = value; } }

        /// <summary>
        /// Separate from TradeDisc and unaffected by MaxDiscount.
        /// </summary>
        public decimal DiscountPer { get { try { return (decimal)this["DiscountPer"]; } catch { return 0; } } set { this["DiscountPer"] = (decimal)value; } }

        /// <summary>
        /// Empty reads as 0.
        /// </summary>
        public decimal DiscountOnAmt { get { try { return (decimal)this["DiscountOnAmt"]; } catch { return 0; } } set { this["DiscountOnAmt"] = (decimal)value; } }

        /// <summary>
        /// Empty reads as 0.
        /// </summary>
        public decimal DiscountAmt { get { try { return (decimal)this["DiscountAmt"]; } catch { return 0; } } set { this["DiscountAmt"] = (decimal)value; } }

        /// <summary>
        /// Stored as given; no rounding is done here.
        /// </summary>
        public decimal SaleRateCalcRound { get { try { return (decimal)this["SaleRateCalcRound"]; } catch { return 0; } } set { this["SaleRateCalcRound"] = (decimal)value; } }

        /// <summary>
        /// Empty reads as "".
        /// </summary>
        public string MRPOn { get { try { return (string)this["MRPOn"]; } catch { return ""; } } set { this["MRPOn"] = value; } }

        /// <summary>
        /// Empty reads as 0. Unlike ProdConv1, it has no default of 1.
        /// </summary>
        public decimal MRPCalcFactor { get { try { return (decimal)this["MRPCalcFactor"]; } catch { return 0; } } set { this["MRPCalcFactor"] = (decimal)value; } }

        /// <summary>
        /// Empty reads as 0.
        /// </summary>
        public decimal MRPCalcRound { get { try { return (decimal)this["MRPCalcRound"]; } catch { return 0; } } set { this["MRPCalcRound"] = (decimal)value; } }

        /// <summary>
        /// Empty reads as "".
        /// </summary>
        public string TradeRateOn { get { try { return (string)this["TradeRateOn"]; } catch { return ""; } } set { this["TradeRateOn"] = value; } }

        /// <summary>
        /// Empty reads as 0.
        /// </summary>
        public decimal TradeRateMargin { get { try { return (decimal)this["TradeRateMargin"]; } catch { return 0; } } set { this["TradeRateMargin"] = (decimal)value; } }

        /// <summary>
        /// Empty reads as 0.
        /// </summary>
        public decimal TradeRateRoundoff { get { try { return (decimal)this["TradeRateRoundoff"]; } catch { return 0; } } set { this["TradeRateRoundoff"] = (decimal)value; } }

        /// <summary>
        /// Empty reads as "".
        /// </summary>
        public string DistRateOn { get { try { return (string)this["DistRateOn"]; } catch { return ""; } } set { this["DistRateOn"] = value; } }

        /// <summary>
        /// Empty reads as 0.
        /// </summary>
        public decimal DistRateMargin { get { try { return (decimal)this["DistRateMargin"]; } catch { return 0; } } set { this["DistRateMargin"] = (decimal)value; } }

        /// <summary>
        /// Empty reads as 0.
        /// </summary>
        public decimal DistRateRoundOff { get { try { return (decimal)this["DistRateRoundOff"]; } catch { return 0; } } set { this["DistRateRoundOff"] = (decimal)value; } }

        /// <summary>
        /// Separate from TaxRate.
        /// </summary>
        public decimal SaleTaxRate { get { try { return (decimal)this["SaleTaxRate"]; } catch { return 0; } } set { this["SaleTaxRate"] = (decimal)value; } }

        /// <summary>
        /// Reads false when empty.
        /// </summary>
        public Boolean SaleTaxOnMRP { get { try { return (Boolean)this["SaleTaxOnMRP"]; } catch { return false; } } set { this["SaleTaxOnMRP"] = (Boolean)value; } }

        /// <summary>
        /// Reads false when empty.
        /// </summary>
        public Boolean TaxForVat { get { try { return (Boolean)this["TaxForVat"]; } catch { return false; } } set { this["TaxForVat"] = (Boolean)value; } }

        /// <summary>
        /// Empty reads as 0.
        /// </summary>
        public decimal MRPMargin { get { try { return (decimal)this["MRPMargin"]; } catch { return 0; } } set { this["MRPMargin"] = (decimal)value; } }

        /// <summary>
        /// Empty reads as 0.
        /// </summary>
        public decimal VendorMargin { get { try { return (decimal)this["VendorMargin"]; } catch { return 0; } } set { this["VendorMargin"] = (decimal)value; } }

        /// <summary>
        /// Empty reads as 0.
        /// </summary>
        public decimal CustomerMargin { get { try { return (decimal)this["CustomerMargin"]; } catch { return 0; } } set { this["CustomerMargin"] = (decimal)value; } }

        /// <summary>
        /// Empty reads as 0.
        /// </summary>
        public decimal SaleRateOnMRP { get { try { return (decimal)this["SaleRateOnMRP"]; } catch { return 0; } } set { this["SaleRateOnMRP"] = (decimal)value; } }

        /// <summary>
        /// The inner try reads the same column again, so a failed read ends up returning "".
        /// </summary>
        public string PartyName { get { try { return (string)this["PartyName"]; } catch { try { return (string)this["PartyName"]; } catch { return ""; } } } set { this["PartyName"] = value; } }

        /// <summary>
        /// Falls back to MRP when MRPToPrint is empty, and then to 0 if that read also fails.
        /// </summary>
        public decimal MRPToPrint { get { try { return (decimal)this["MRPToPrint"]; } catch { try { return (decimal)this["MRP"]; } catch { return 0; } } } set { this["MRPToPrint"] = (decimal)value; } }

        /// <summary>
        /// Falls back to Batch, and then to "" if that read also fails. The printed batch therefore
        /// matches the stock batch until BatchToPrint is set.
        /// </summary>
        public string BatchToPrint { get { try { return (string)this["BatchToPrint"]; } catch { try { return (string)this["Batch"]; } catch { return ""; } } } set { this["BatchToPrint"] = value; } }

        /// <summary>
        /// Falls back to Color, then to "". This mirrors BatchToPrint.
        /// </summary>
        public string ColorToPrint { get { try { return (string)this["ColorToPrint"]; } catch { try { return (string)this["Color"]; } catch { return ""; } } } set { this["ColorToPrint"] = value; } }

        /// <summary>
        /// Empty reads as 0.
        /// </summary>
        public decimal CurrQty { get { try { return (decimal)this["CurrQty"]; } catch { return 0; } } set { this["CurrQty"] = (decimal)value; } }

        /// <summary>
        /// Empty reads as 0.
        /// </summary>
        public decimal pTotalQty { get { try { return (decimal)this["pTotalQty"]; } catch { return 0; } } set { this["pTotalQty"] = (decimal)value; } }

        /// <summary>
        /// Empty reads as 0.
        /// </summary>
        public decimal TotalQtyUnit2 { get { try { return (decimal)this["TotalQtyUnit2"]; } catch { return 0; } } set { this["TotalQtyUnit2"] = (decimal)value; } }

        /// <summary>
        /// Empty reads as 0.
        /// </summary>
        public decimal pTotalQtyUnit2 { get { try { return (decimal)this["pTotalQtyUnit2"]; } catch { return 0; } } set { this["pTotalQtyUnit2"] = (decimal)value; } }

        /// <summary>
        /// Stored as given; it is not checked against Qty.
        /// </summary>
        public decimal ReturnQty { get { try { return (decimal)this["ReturnQty"]; } catch { return 0; } } set { this["ReturnQty"] = (decimal)value; } }

        /// <summary>
        /// Empty reads as 0.
        /// </summary>
        public decimal QtyInNos { get { try { return (decimal)this["QtyInNos"]; } catch { return 0; } } set { this["QtyInNos"] = (decimal)value; } }

        /// <summary>
        /// Empty reads as 0.
        /// </summary>
        public decimal SchemeAmt { get { try { return (decimal)this["SchemeAmt"]; } catch { return 0; } } set { this["SchemeAmt"] = (decimal)value; } }

        /// <summary>
        /// Empty reads as 0.
        /// </summary>
        public decimal ICAmt { get { try { return (decimal)this["ICAmt"]; } catch { return 0; } } set { this["ICAmt"] = (decimal)value; } }

        /// <summary>
        /// Stored as given, not computed from MRP and Qty here.
        /// </summary>
        public decimal MRPAmount { get { try { return (decimal)this["MRPAmount"]; } catch { return 0; } } set { this["MRPAmount"] = (decimal)value; } }

        /// <summary>
        /// Empty reads as 0.
        /// </summary>
        public decimal OrderBookQty { get { try { return (decimal)this["OrderBookQty"]; } catch { return 0; } } set { this["OrderBookQty"] = (decimal)value; } }

        /// <summary>
        /// Kept apart from AutoAlreadyPurchased further down.
        /// </summary>
        public Boolean IsAlreadyPurchased { get { try { return (Boolean)this["IsAlreadyPurchased"]; } catch { return false; } } set { this["IsAlreadyPurchased"] = (Boolean)value; } }

        /// <summary>
        /// Defaults to 'T', like TaxCalcMethod, rather than the '1' used by the unit selectors.
        /// </summary>
        public Char IssueType { get { try { return (Char)this["IssueType"]; } catch { return 'T'; } } set { this["IssueType"] = (Char)value; } }

        /// <summary>
        /// Empty reads as 0.
        /// </summary>
        public decimal ChargedRate { get { try { return (decimal)this["ChargedRate"]; } catch { return 0; } } set { this["ChargedRate"] = (decimal)value; } }

        /// <summary>
        /// Empty reads as 0.
        /// </summary>
        public decimal DeductionExpired { get { try { return (decimal)this["DeductionExpired"]; } catch { return 0; } } set { this["DeductionExpired"] = (decimal)value; } }

        /// <summary>
        /// Empty reads as 0.
        /// </summary>
        public decimal DeductionDamaged { get { try { return (decimal)this["DeductionDamaged"]; } catch { return 0; } } set { this["DeductionDamaged"] = (decimal)value; } }

        /// <summary>
        /// Int32 only; other integer types read as 0.
        /// </summary>
        public int DeductionDays { get { try { return (int)this["DeductionDays"]; } catch { return 0; } } set { this["DeductionDays"] = (int)value; } }

        /// <summary>
        /// Separate from RefReturnNo.
        /// </summary>
        public string ReturnNo { get { try { return (string)this["ReturnNo"]; } catch { return ""; } } set { this["ReturnNo"] = value; } }

        /// <summary>
        /// Empty reads as 0.
        /// </summary>
        public long PKProdUniqueID { get { try { return (long)this["PKProdUniqueID"]; } catch { return 0; } } set { this["PKProdUniqueID"] = (long)value; } }

        /// <summary>
        /// Empty reads as "".
        /// </summary>
        public string UniqueIDRemarks { get { try { return (string)this["UniqueIDRemarks"]; } catch { return ""; } } set { this["UniqueIDRemarks"] = value; } }

        /// <summary>
        /// Stored on its own. Shortage and Surplus are not recomputed from it here.
        /// </summary>
        public decimal ActualStock { get { try { return (decimal)this["ActualStock"]; } catch { return 0; } } set { this["ActualStock"] = (decimal)value; } }

        /// <summary>
        /// Empty reads as 0.
        /// </summary>
        public decimal Shortage { get { try { return (decimal)this["Shortage"]; } catch { return 0; } } set { this["Shortage"] = (decimal)value; } }

        /// <summary>
        /// Empty reads as 0.
        /// </summary>
        public decimal Surplus { get { try { return (decimal)this["Surplus"]; } catch { return 0; } } set { this["Surplus"] = (decimal)value; } }

        /// <summary>
        /// Empty reads as 0.
        /// </summary>
        public decimal Stock { get { try { return (decimal)this["Stock"]; } catch { return 0; } } set { this["Stock"] = (decimal)value; } }

        /// <summary>
        /// Empty reads as '1'.
        /// </summary>
        public Char StockUnit { get { try { return (Char)this["StockUnit"]; } catch { return '1'; } } set { this["StockUnit"] = (Char)value; } }

        /// <summary>
        /// Held as a plain string. This class does not parse it as XML, and an empty cell reads as
        /// "".
        /// </summary>
        public string UserDefinedXML { get { try { return (string)this["UserDefinedXML"]; } catch { return ""; } } set { this["UserDefinedXML"] = value; } }

        /// <summary>
        /// Empty reads as 0.
        /// </summary>
        public decimal ActualQty { get { try { return (decimal)this["ActualQty"]; } catch { return 0; } } set { this["ActualQty"] = (decimal)value; } }

        /// <summary>
        /// Empty reads as "".
        /// </summary>
        public string ActualRateUnitDesc { get { try { return (string)this["ActualRateUnitDesc"]; } catch { return ""; } } set { this["ActualRateUnitDesc"] = value; } }

        /// <summary>
        /// Empty reads as '1'.
        /// </summary>
        public Char ActualRateUnit { get { try { return (Char)this["ActualRateUnit"]; } catch { return '1'; } } set { this["ActualRateUnit"] = (Char)value; } }

        /// <summary>
        /// Empty reads as 0.
        /// </summary>
        public decimal ActualRate { get { try { return (decimal)this["ActualRate"]; } catch { return 0; } } set { this["ActualRate"] = (decimal)value; } }

        /// <summary>
        /// Stored as given, not computed from ActualQty and ActualRate.
        /// </summary>
        public decimal ActualValue { get { try { return (decimal)this["ActualValue"]; } catch { return 0; } } set { this["ActualValue"] = (decimal)value; } }

        /// <summary>
        /// Empty reads as 0.
        /// </summary>
        public decimal ValuationQty { get { try { return (decimal)this["ValuationQty"]; } catch { return 0; } } set { this["ValuationQty"] = (decimal)value; } }

        /// <summary>
        /// Empty reads as "".
        /// </summary>
        public string ValuationRateUnitDesc { get { try { return (string)this["ValuationRateUnitDesc"]; } catch { return ""; } } set { this["ValuationRateUnitDesc"] = value; } }

        /// <summary>
        /// Empty reads as '1'.
        /// </summary>
        public Char ValuationRateUnit { get { try { return (Char)this["ValuationRateUnit"]; } catch { return '1'; } } set { this["ValuationRateUnit"] = (Char)value; } }

        /// <summary>
        /// Empty reads as 0.
        /// </summary>
        public decimal ValuationRate { get { try { return (decimal)this["ValuationRate"]; } catch { return 0; } } set { this["ValuationRate"] = (decimal)value; } }

        /// <summary>
        /// Stored as given, not computed from ValuationQty and ValuationRate.
        /// </summary>
        public decimal ValuationValue { get { try { return (decimal)this["ValuationValue"]; } catch { return 0; } } set { this["ValuationValue"] = (decimal)value; } }

        /// <summary>
        /// Empty reads as 0.
        /// </summary>
        public decimal Rebate { get { try { return (decimal)this["Rebate"]; } catch { return 0; } } set { this["Rebate"] = (decimal)value; } }

        /// <summary>
        /// Empty reads as 0.
        /// </summary>
        public decimal Interest { get { try { return (decimal)this["Interest"]; } catch { return 0; } } set { this["Interest"] = (decimal)value; } }

        /// <summary>
        /// Empty reads as 0.
        /// </summary>
        public decimal PayRcptAmt { get { try { return (decimal)this["PayRcptAmt"]; } catch { return 0; } } set { this["PayRcptAmt"] = (decimal)value; } }

        /// <summary>
        /// Empty reads as 0.
        /// </summary>
        public decimal pRebate { get { try { return (decimal)this["pRebate"]; } catch { return 0; } } set { this["pRebate"] = (decimal)value; } }

        /// <summary>
        /// Empty reads as 0.
        /// </summary>
        public decimal pInterest { get { try { return (decimal)this["pInterest"]; } catch { return 0; } } set { this["pInterest"] = (decimal)value; } }

        /// <summary>
        /// Empty reads as 0.
        /// </summary>
        public decimal pPayRcptAmt { get { try { return (decimal)this["pPayRcptAmt"]; } catch { return 0; } } set { this["pPayRcptAmt"] = (decimal)value; } }

        /// <summary>
        /// Held as a decimal, not a flag; empty reads as 0.
        /// </summary>
        public decimal CrDr { get { try { return (decimal)this["CrDr"]; } catch { return 0; } } set { this["CrDr"] = (decimal)value; } }

        /// <summary>
        /// Empty reads as 0.
        /// </summary>
        public decimal AmountCrDr { get { try { return (decimal)this["AmountCrDr"]; } catch { return 0; } } set { this["AmountCrDr"] = (decimal)value; } }

        /// <summary>
        /// Empty reads as 0.
        /// </summary>
        public decimal Amount { get { try { return (decimal)this["Amount"]; } catch { return 0; } } set { this["Amount"] = (decimal)value; } }

        /// <summary>
        /// Empty reads as "".
        /// </summary>
        public string SeriesNo { get { try { return (string)this["SeriesNo"]; } catch { return ""; } } set { this["SeriesNo"] = value; } }

        /// <summary>
        /// Reads 0 both for a cell cleared through FKPartyIDNull and for a real 0.
        /// </summary>
        public long FKPartyID { get { try { return (long)this["FKPartyID"]; } catch { return 0; } } set { this["FKPartyID"] = (long)value; } }

        /// <summary>
        /// Write-only and typed as object, so DBNull.Value can be stored in FKPartyID; the long
        /// setter above cannot store it. Reading still goes through FKPartyID, which returns 0 for
        /// a null cell.
        /// </summary>
        public object FKPartyIDNull { set { this["FKPartyID"] = value; } }

        /// <summary>
        /// Empty reads as 0.
        /// </summary>
        public decimal NetAmt { get { try { return (decimal)this["NetAmt"]; } catch { return 0; } } set { this["NetAmt"] = (decimal)value; } }

        /// <summary>
        /// Empty reads as 0.
        /// </summary>
        public decimal CreditAmt { get { try { return (decimal)this["CreditAmt"]; } catch { return 0; } } set { this["CreditAmt"] = (decimal)value; } }

        /// <summary>
        /// Empty reads as 0.
        /// </summary>
        public long FKAccountID { get { try { return (long)this["FKAccountID"]; } catch { return 0; } } set { this["FKAccountID"] = (long)value; } }

        /// <summary>
        /// Empty reads as "".
        /// </summary>
        public string Account { get { try { return (string)this["Account"]; } catch { return ""; } } set { this["Account"] = value; } }

        /// <summary>
        /// Text; empty reads as "".
        /// </summary>
        public string ChequeNo { get { try { return (string)this["ChequeNo"]; } catch { return ""; } } set { this["ChequeNo"] = value; } }

        /// <summary>
        /// An empty cheque date reads as DateTime.Now, re-evaluated on each read, as with
        /// StockDate.
        /// </summary>
        public DateTime ChequeDate { get { try { return (DateTime)this["ChequeDate"]; } catch { return DateTime.Now; } } set { this["ChequeDate"] = value; } }

        /// <summary>
        /// Empty reads as 0.
        /// </summary>
        public decimal ChequeAmt { get { try { return (decimal)this["ChequeAmt"]; } catch { return 0; } } set { this["ChequeAmt"] = (decimal)value; } }

        /// <summary>
        /// Empty reads as 0.
        /// </summary>
        public long FKBankChequeID { get { try { return (long)this["FKBankChequeID"]; } catch { return 0; } } set { this["FKBankChequeID"] = (long)value; } }

        /// <summary>
        /// Empty reads as "".
        /// </summary>
        public string ChequeBank { get { try { return (string)this["ChequeBank"]; } catch { return ""; } } set { this["ChequeBank"] = value; } }

        /// <summary>
        /// Empty reads as 0.
        /// </summary>
        public long FKChequeDepositID { get { try { return (long)this["FKChequeDepositID"]; } catch { return 0; } } set { this["FKChequeDepositID"] = (long)value; } }

        /// <summary>
        /// Empty reads as 0.
        /// </summary>
        public long RefFKID { get { try { return (long)this["RefFKID"]; } catch { return 0; } } set { this["RefFKID"] = (long)value; } }

        /// <summary>
        /// Empty reads as 0.
        /// </summary>
        public long RefFKSeriesID { get { try { return (long)this["RefFKSeriesID"]; } catch { return 0; } } set { this["RefFKSeriesID"] = (long)value; } }

        /// <summary>
        /// This reads the row's own TranAlias column. The per-row Tran field, which drives the
        /// TradeDisc cap, comes from the DataSet's ExtendedProperties instead, and setting this
        /// property does not change it.
        /// </summary>
        public string TranAlias { get { try { return (string)this["TranAlias"]; } catch { return ""; } } set { this["TranAlias"] = value; } }

        /// <summary>
        /// Defaults to a space when the cell is empty, not to 'N' or '1'.
        /// </summary>
        public Char OrderStatus { get { try { return (Char)this["OrderStatus"]; } catch { return ' '; } } set { this["OrderStatus"] = (Char)value; } }

        /// <summary>
        /// An empty entry date reads as DateTime.Now, freshly evaluated on each read.
        /// </summary>
        public DateTime EntryDate { get { try { return (DateTime)this["EntryDate"]; } catch { return DateTime.Now; } } set { this["EntryDate"] = value; } }

        /// <summary>
        /// Reads false when empty.
        /// </summary>
        public Boolean Select { get { try { return (Boolean)this["Select"]; } catch { return false; } } set { this["Select"] = (Boolean)value; } }

        /// <summary>
        /// Empty reads as "".
        /// </summary>
        public string RefOrderNo { get { try { return (string)this["RefOrderNo"]; } catch { return ""; } } set { this["RefOrderNo"] = value; } }

        /// <summary>
        /// Empty reads as "".
        /// </summary>
        public string RefChallanNo { get { try { return (string)this["RefChallanNo"]; } catch { return ""; } } set { this["RefChallanNo"] = value; } }

        /// <summary>
        /// Empty reads as "".
        /// </summary>
        public string RefReturnNo { get { try { return (string)this["RefReturnNo"]; } catch { return ""; } } set { this["RefReturnNo"] = value; } }

        /// <summary>
        /// Empty reads as "".
        /// </summary>
        public string RefInvoiceNo { get { try { return (string)this["RefInvoiceNo"]; } catch { return ""; } } set { this["RefInvoiceNo"] = value; } }

        /// <summary>
        /// Read-only here; the value comes only from the loaded data. Empty reads as "".
        /// </summary>
        public string UPCCode { get { try { return (string)this["UPCCode"]; } catch { return ""; } } }

        /// <summary>
        /// Read-only, loaded with the row; empty reads as "".
        /// </summary>
        public string VendorProdAlias { get { try { return (string)this["VendorProdAlias"]; } catch { return ""; } } }

        /// <summary>
        /// Read-only; empty reads as 0.
        /// </summary>
        public decimal Weight { get { try { return (decimal)this["Weight"]; } catch { return 0.0M; } } }

        /// <summary>
        /// Only stored here. Nothing in this class rounds Qty when it is false.
        /// </summary>
        public Boolean AllowDecimal { get { try { return (Boolean)this["AllowDecimal"]; } catch { return false; } } set { this["AllowDecimal"] = (Boolean)value; } }

        /// <summary>
        /// Product discount ceiling used by the TradeDisc setter. Zero (or empty) disables the cap,
        /// and changing it afterwards does not re-cap a TradeDisc that is already stored.
        /// </summary>
        public decimal MaxDiscount { get { try { return (decimal)this["MaxDiscount"]; } catch { return 0; } } set { this["MaxDiscount"] = (decimal)value; } }

        /// <summary>
        /// Int32 only; empty reads as 0.
        /// </summary>
        public int BestBefore { get { try { return (int)this["BestBefore"]; } catch { return 0; } } set { this["BestBefore"] = (int)value; } }

        /// <summary>
        /// The (string) cast in the setter does nothing, because value is already a string.
        /// </summary>
        public string BestBeforeUnit { get { try { return (string)this["BestBeforeUnit"]; } catch { return ""; } } set { this["BestBeforeUnit"] = (string)value; } }

        /// <summary>
        /// Empty reads as "".
        /// </summary>
        public string SKUDefinition { get { try { return (string)this["SKUDefinition"]; } catch { return ""; } } set { this["SKUDefinition"] = (string)value; } }

        /// <summary>
        /// Reads false when empty.
        /// </summary>
        public Boolean BarcodeScaned { get { try { return (Boolean)this["BarcodeScaned"]; } catch { return false; } } set { this["BarcodeScaned"] = (Boolean)value; } }

        #endregion

        /// <summary>
        /// Unlike the properties above, this group reaches its column through a member of the
        /// owning table held in the dtDetail field, not through a literal column name.
        /// </summary>
        public string DiscDtl
        {
            get
            {
                // Besides DBNull and type mismatches, the catch also covers a null column member:
                // the indexer throws on a null column, and the getter returns "".
                try
                {
                    return (string)this[dtDetail.DiscDtlColumn];
                }
                catch
                {
                    return "";
                }
            }
            // The setter has no try/catch, so any exception from the indexer reaches the caller.
            set { this[dtDetail.DiscDtlColumn] = value; }
        }

        /// <summary>
        /// Same pattern as DiscDtl; empty reads as "".
        /// </summary>
        public string Scheme
        {
            get
            {
                try
                {
                    return (string)this[dtDetail.SchemeColumn];
                }
                catch
                {
                    return "";
                }
            }
            // Stores the string as given; null is passed to the indexer unchanged.
            set { this[dtDetail.SchemeColumn] = value; }
        }

        /// <summary>
        /// Separate from Free; neither falls back to the other.
        /// </summary>
        public decimal SaleFree
        {
            get
            {
                try
                {
                    return (decimal)this[dtDetail.SaleFreeColumn];
                }
                catch
                {
                    return 0;
                }
            }
            // Boxes the decimal directly. This matches the (decimal)value casts in the earlier
            // setters, which change nothing.
            set { this[dtDetail.SaleFreeColumn] = value; }
        }

        /// <summary>
        /// Separate from Charged; empty reads as 0.
        /// </summary>
        public decimal SaleCharged
        {
            get
            {
                try
                {
                    return (decimal)this[dtDetail.SaleChargedColumn];
                }
                catch
                {
                    return 0;
                }
            }
            // The value written here reads back only while the column holds Decimal, because the
            // getter unboxes to decimal.
            set { this[dtDetail.SaleChargedColumn] = value; }
        }

        /// <summary>
        /// Separate from Qty, DueQty and OrderBookQty; none of them is derived from it here.
        /// </summary>
        public decimal OrderedQty
        {
            get
            {
                try
                {
                    return (decimal)this[dtDetail.OrderedQtyColumn];
                }
                catch
                {
                    return 0;
                }
            }
            // Written as given; it is not checked against DueQty.
            set { this[dtDetail.OrderedQtyColumn] = value; }
        }

        /// <summary>
        /// Separate from InvoiceNo; there is no fallback between them.
        /// </summary>
        public string HdrInvoiceNo
        {
            get
            {
                try
                {
                    return (string)this[dtDetail.HdrInvoiceNoColumn];
                }
                catch
                {
                    return "";
                }
            }
            // Stores the string as given.
            set { this[dtDetail.HdrInvoiceNoColumn] = value; }
        }

        /// <summary>
        /// Not linked to TaxCode; both read "" when empty.
        /// </summary>
        public string STaxCode
        {
            get
            {
                try
                {
                    return (string)this[dtDetail.STaxCodeColumn];
                }
                catch
                {
                    return "";
                }
            }
            // Stores the string as given.
            set { this[dtDetail.STaxCodeColumn] = value; }
        }

        /// <summary>
        /// Kept apart from IsAlreadyPurchased. The class does not set one from the other.
        /// </summary>
        public bool AutoAlreadyPurchased
        {
            get
            {
                try
                {
                    return (bool)this[dtDetail.AutoAlreadyPurchasedColumn];
                }
                catch
                {
                    return false;
                }
            }
            // The bool is boxed as given; the getter unboxes it back to bool.
            set { this[dtDetail.AutoAlreadyPurchasedColumn] = value; }
        }

        /// <summary>
        /// Separate from FKTaxID and FKSaleTaxID; empty reads as 0.
        /// </summary>
        public long FKPurchaseTaxID
        {
            get
            {
                try
                {
                    return (long)this[dtDetail.FKPurchaseTaxIDColumn];
                }
                catch
                {
                    return 0;
                }
            }
            // The value round-trips only while the column holds Int64, because the getter unboxes
            // to long and reads 0 on any other type.
            set { this[dtDetail.FKPurchaseTaxIDColumn] = value; }
        }
    }
}
