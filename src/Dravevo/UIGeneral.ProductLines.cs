using System;
using System.Data;
using C1.Win.C1TrueDBGrid;
using GeneralClass;
using wsTrekkerWinServices;

namespace Dravevo
{
    /// <summary>
    /// The members of UIGeneral that the product grids of the counter sale, the order book and
    /// the purchase and return grids call on their lines (the product filled in, the lines of a
    /// virtual item kept with their master, a deleted line brought back), and the Excel export
    /// and import of the masters.
    /// </summary>
    public static partial class UIGeneral
    {
        /// <summary>
        /// Fills a product line from its product (rates, units, tax, lot, discounts): the line
        /// holds FKProdID or the barcode (IsSetBarcode). TranType 'P' a purchase, 'S' a sale;
        /// prevTradeDisc and SchemeDiscType are carried over from the line above. False when the
        /// product is not found.
        /// </summary>
        public static bool SetProductDetails(DataRow drInv, char TranType, long FKTaxID, string TaxCode, decimal prevTradeDisc, decimal TradeDiscVal, bool IsSetBarcode, char SchemeDiscType)
        {
            bool IsQtyByWeighingMachine = false;
            wsProductMaster objProduct = new wsProductMaster();
            return objProduct.wsSetProductDetails(drInv, TranType, FKTaxID, TaxCode, prevTradeDisc, TradeDiscVal, IsSetBarcode, SchemeDiscType, ref IsQtyByWeighingMachine);
        }

        /// <summary>
        /// The discount the entry's refer-by persons give on the line's product (their discount
        /// for the product, its market group or its category, uspGetReferByDiscount over the
        /// entry's ReferBy table) becomes the line's trade discount, and their scheme discount its
        /// scheme discount. A line with no refer-by discount keeps its own.
        /// </summary>
        public static void SetReferByTradeDisc(DataSet ds, DataRow drInv)
        {
            if (!ds.Tables.Contains("ReferBy") || ds.Tables["ReferBy"].Rows.Count == 0)
            {
                return;
            }
            DataColumnCollection cols = drInv.Table.Columns;
            decimal SchemeDisc = cols.Contains("SchemeDisc") ? SwilConvert.ToDecimal(drInv["SchemeDisc"]) : 0;
            wsReferBy objReferBy = new wsReferBy();
            decimal Discount = objReferBy.wsGetReferByDiscount(ds, SwilConvert.ToInt64(drInv["FKProdID"]),
                cols.Contains("FKMktGroupID") ? SwilConvert.ToInt64(drInv["FKMktGroupID"]) : 0,
                cols.Contains("FKProdCatgID") ? SwilConvert.ToInt64(drInv["FKProdCatgID"]) : 0, ref SchemeDisc);
            if (Discount > 0 && cols.Contains("TradeDisc"))
            {
                drInv["TradeDisc"] = Discount;
            }
            if (cols.Contains("SchemeDisc"))
            {
                drInv["SchemeDisc"] = SchemeDisc;
            }
        }

        /// <summary>
        /// The sale rate for a new MRP, in proportion to the old: MRP 100, sale rate 80 and new
        /// MRP 120 give 96. With no old MRP the sale rate stays.
        /// </summary>
        public static decimal GetCaculatedSaleRate(decimal pMRP, decimal pSaleRate, decimal NewMRP)
        {
            decimal NewSaleRate = pSaleRate;
            if (pMRP > 0)
            {
                NewSaleRate = SwilConvert.Round(NewMRP * pSaleRate / pMRP);
            }
            return NewSaleRate;
        }

        /// <summary>
        /// True when the entry number is already taken in the series (the table's entries of
        /// that series and date range, uspIsSeriesNoExist). TranType tells a sale 'I' from others
        /// for the caller's message only.
        /// </summary>
        public static bool SeriesNoIsExist(string TableName, long SeriesNo, long FKSeriesID, DateTime EntryDate, char TranType)
        {
            string[] Fields = { "TableName", "SeriesNo", "FKSeriesID", "EntryDate" };
            object[] Param = { TableName, SeriesNo, FKSeriesID, EntryDate.Date };
            return SwilConvert.ToInt64(SystemClass.GlobalConnection.GetScallerValue("uspIsSeriesNoExist", Fields, Param)) > 0;
        }

        private static void SetVirtualProdQty(C1TrueDBGrid dgDtl, DataSet ds, string TableName, string QtyColumn, char TranType)
        {
            DataTable dtDetail = ds.Tables[TableName];
            if (!SystemClass.General.gblboolVirtualItem || dtDetail == null || dgDtl.Row < 0 || dgDtl.Row >= dtDetail.Rows.Count
                || !dtDetail.Columns.Contains("FKLinkedProdID"))
            {
                return;
            }
            DataRow drMaster = dtDetail.Rows[dgDtl.Row];
            if (SwilConvert.ToInt64(drMaster["FKLinkedProdID"]) != -1)
            {
                return;
            }
            long ProdID = SwilConvert.ToInt64(drMaster["FKProdID"]);
            wsProduct objProduct = new wsProduct();
            DataSet dsLinks = objProduct.wsGetLinkActualProduct(ProdID);
            if (dsLinks == null || dsLinks.Tables.Count == 0)
            {
                return;
            }
            foreach (DataRow drLink in dsLinks.Tables[0].Rows)
            {
                DataRow[] drChild = dtDetail.Select("ModeForm <> 2 And FKLinkedProdID = " + ProdID + " And FKProdID = " + SwilConvert.ToInt64(drLink["AFKProdID"]));
                foreach (DataRow dr in drChild)
                {
                    dr[QtyColumn] = SwilConvert.ToDecimal(drMaster[QtyColumn]) * SwilConvert.ToDecimal(drLink["Qty"]);
                }
            }
            CalculateExpression(ds, TableName, TranType);
        }

        /// <summary>
        /// A line was deleted (ModeForm 2). With virtual items on, deleting a linked line prices
        /// its master again from the lines left (their TotalAftDisc over the master's quantity),
        /// and deleting a master deletes its lines.
        /// </summary>
        public static void SetVProdDelete(DataSet ds, string TableName, int Row, char TranType)
        {
            DataTable dtDetail = ds.Tables[TableName];
            if (!SystemClass.General.gblboolVirtualItem || Row < 0 || Row >= dtDetail.Rows.Count || !dtDetail.Columns.Contains("FKLinkedProdID"))
            {
                return;
            }
            DataRow drRow = dtDetail.Rows[Row];
            long LinkedProdID = SwilConvert.ToInt64(drRow["FKLinkedProdID"]);
            if (LinkedProdID > 0)
            {
                SetVProdMasterRate(ds, dtDetail, LinkedProdID, TranType);
            }
            else if (LinkedProdID == -1)
            {
                foreach (DataRow drChild in dtDetail.Select("FKLinkedProdID = " + SwilConvert.ToInt64(drRow["FKProdID"])))
                {
                    drChild["ModeForm"] = 2;
                }
            }
        }

        /// <summary>
        /// Brings a deleted line back (its ModeForm before the delete). With virtual items on, a
        /// linked line comes back only while its master stands, and its master is priced again;
        /// a master comes back with its lines.
        /// </summary>
        public static void RevertProduct(DataSet ds, string TableName, int Row, char TranType)
        {
            DataTable dtDetail = ds.Tables[TableName];
            if (Row < 0 || Row >= dtDetail.Rows.Count)
            {
                return;
            }
            DataRow drRow = dtDetail.Rows[Row];
            long LinkedProdID = dtDetail.Columns.Contains("FKLinkedProdID") ? SwilConvert.ToInt64(drRow["FKLinkedProdID"]) : 0;
            if (SystemClass.General.gblboolVirtualItem && LinkedProdID > 0)
            {
                DataRow[] drMaster = dtDetail.Select("ModeForm <> 2 And FKLinkedProdID = -1 And FKProdID = " + LinkedProdID);
                if (drMaster.Length > 0)
                {
                    drRow["ModeForm"] = drRow["PrevModeForm"];
                    SetVProdMasterRate(ds, dtDetail, LinkedProdID, TranType);
                }
            }
            else if (SystemClass.General.gblboolVirtualItem && LinkedProdID == -1)
            {
                drRow["ModeForm"] = drRow["PrevModeForm"];
                foreach (DataRow drChild in dtDetail.Select("FKLinkedProdID = " + SwilConvert.ToInt64(drRow["FKProdID"])))
                {
                    drChild["ModeForm"] = drChild["PrevModeForm"];
                }
            }
            else
            {
                drRow["ModeForm"] = drRow["PrevModeForm"];
            }
        }

        /// <summary>
        /// The rate of a virtual item's master: the TotalAftDisc of its lines standing, over the
        /// master's quantity (lines at 40 and 60 with quantity 2 give 50).
        /// </summary>
        private static void SetVProdMasterRate(DataSet ds, DataTable dtDetail, long MasterProdID, char TranType)
        {
            decimal dblTotal = 0;
            foreach (DataRow drChild in dtDetail.Select("FKLinkedProdID = " + MasterProdID + " And ModeForm <> 2"))
            {
                dblTotal = dblTotal + SwilConvert.ToDecimal(drChild["TotalAftDisc"]);
            }
            DataRow[] drMaster = dtDetail.Select("FKLinkedProdID = -1 And FKProdID = " + MasterProdID);
            if (drMaster.Length > 0 && SwilConvert.ToDecimal(drMaster[0]["Qty"]) > 0)
            {
                drMaster[0]["SaleRate"] = dblTotal / SwilConvert.ToDecimal(drMaster[0]["Qty"]);
                drMaster[0]["Rate"] = dblTotal / SwilConvert.ToDecimal(drMaster[0]["Qty"]);
            }
            CalculateExpression(ds, dtDetail.TableName, TranType);
        }

        /// <summary>
        /// Hides the lines a virtual item brought in (CauseOfVirtual): the grid shows the master
        /// line only.
        /// </summary>
        public static void SetVisibleRow(C1TrueDBGrid dgDtl, DataSet ds, string TableName)
        {
            DataTable dtDetail = ds.Tables[TableName];
            if (!SystemClass.General.gblboolVirtualItem || dtDetail == null || !dtDetail.Columns.Contains("CauseOfVirtual"))
            {
                return;
            }
            dgDtl.UpdateData();
            for (int iRow = 0; iRow < dtDetail.Rows.Count && iRow < dgDtl.Splits[0].Rows.Count; iRow++)
            {
                if (SwilConvert.ToBoolean(dtDetail.Rows[iRow]["CauseOfVirtual"]))
                {
                    dgDtl.Splits[0].Rows[iRow].Visible = false;
                }
            }
        }

        /// <summary>
        /// Copy to new: the entry's data for a new entry, its lines no longer tied to the entry,
        /// its stock lots or the orders, challans and invoices they came from. A deleted line
        /// stays deleted; every other line is new (ModeForm 0) with no previous quantity.
        /// </summary>
        public static DataSet CopyToNew(DataSet dsSource)
        {
            DataSet dsCopy = dsSource.Copy();
            if (dsCopy.Tables.Contains("Detail"))
            {
                DataTable dtDetail = dsCopy.Tables["Detail"];
                foreach (DataRow dr in dtDetail.Rows)
                {
                    SetCopyValue(dr, "ID", 0);
                    dr["ModeForm"] = SwilConvert.ToInt32(dr["ModeForm"]) == 2 ? 2 : 0;
                    SetCopyValue(dr, "PrevModeForm", 0);
                    SetCopyValue(dr, "pQty", 0);
                    SetCopyValue(dr, "pQtyUnit", '1');
                    SetCopyValue(dr, "pFreeQty", 0);
                    SetCopyValue(dr, "pFreeQtyUnit", '1');
                    SetCopyValue(dr, "FKLotID", 0);
                    SetCopyValue(dr, "pFKLotID", 0);
                    SetCopyValue(dr, "UniqueID", "");
                    SetCopyValue(dr, "PKProdUniqueID", 0);
                    SetCopyValue(dr, "FKOrderID", 0);
                    SetCopyValue(dr, "FKOrderSrID", 0);
                    SetCopyValue(dr, "OrderSrNo", 0);
                    SetCopyValue(dr, "OrderNo", "");
                    SetCopyValue(dr, "FKChallanID", 0);
                    SetCopyValue(dr, "ChallanSrNo", 0);
                    SetCopyValue(dr, "FKChallanSrID", 0);
                    SetCopyValue(dr, "ChallanNo", "");
                    SetCopyValue(dr, "FKInvoiceID", 0);
                    SetCopyValue(dr, "FKInvoiceSrID", 0);
                    SetCopyValue(dr, "InvoiceSrNo", 0);
                    SetCopyValue(dr, "InvoiceNo", "");
                    SetCopyValue(dr, "ReturnNo", "");
                }
            }
            return dsCopy;
        }

        private static void SetCopyValue(DataRow dr, string ColumnName, object Value)
        {
            if (dr.Table.Columns.Contains(ColumnName))
            {
                dr[ColumnName] = Value;
            }
        }

        /// <summary>
        /// Reads an Excel file back into the first table of the set given (an empty table of the
        /// master's columns): the sheet named after the table, as ExportToExcel writes it, its
        /// first row the column names. A column the sheet lacks stays empty; a blank cell is
        /// null. The set is returned with the rows read; with no file read it has no rows.
        /// </summary>
        public static DataSet ImportFromExcelNew(DataSet dsImport, string FileName)
        {
            DataTable dtImport = dsImport.Tables[0];
            wsGeneralService objService = new wsGeneralService();
            DataSet dsExcel = objService.wsExecuteExcelQuery(FileName, dtImport.TableName);
            if (dsExcel == null || dsExcel.Tables.Count == 0)
            {
                return dsImport;
            }
            foreach (DataRow drExcel in dsExcel.Tables[0].Rows)
            {
                DataRow drNew = dtImport.NewRow();
                foreach (DataColumn dcExcel in dsExcel.Tables[0].Columns)
                {
                    int iCol = dtImport.Columns.IndexOf(dcExcel.ColumnName);
                    if (iCol < 0 || drExcel[dcExcel] == DBNull.Value || SwilConvert.ToString(drExcel[dcExcel]).Trim() == "")
                    {
                        continue;
                    }
                    drNew[iCol] = Convert.ChangeType(drExcel[dcExcel], dtImport.Columns[iCol].DataType);
                }
                dtImport.Rows.Add(drNew);
            }
            return dsImport;
        }
    }
}
