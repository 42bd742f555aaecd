using System;
using System.Data;
using C1.Win.C1TrueDBGrid;
using GeneralClass;

namespace Dravevo
{
    public static partial class UIGeneral
    {
        /// <summary>
        /// Checks the return line a return grid (dgReturn, dgReturnNew) leaves: the line at Row of
        /// the grid's table, as a return line of a transaction with the stock flag given.
        /// </summary>
        public static bool IsdetailGrid(C1TrueDBGrid dgGrid, DataSet dsInvoice, string DataMember, long SerLocationID, int Row, char StockFlag, DateTime EntryDate)
        {
            return IsdetailGrid(dgGrid, dsInvoice, DataMember, SerLocationID, Row, true, StockFlag, EntryDate);
        }

        /// <summary>
        /// Checks one line of a grid over a plain data set (the screens without ucDetail: counter
        /// sales and the return grids), as blTran.CheckDetail does for ucDetail: a line with a
        /// product must have its batch and colour where the product takes them, a quantity, and
        /// (while ChkExpiry is on) a lot that has not expired by the entry date; an outward sale
        /// line (not a return) may not take more than the stock of its line (CurrQty); a return of
        /// the expiry or damage types may bring back expired stock. The faults
        /// found are shown together and the line is refused. Deleted lines (ModeForm 2) and lines
        /// without a product pass.
        /// </summary>
        public static bool IsdetailGrid(C1TrueDBGrid dgGrid, DataSet dsInvoice, string DataMember, long SerLocationID, int Row, bool IsReturn, char StockFlag, DateTime EntryDate)
        {
            dgGrid.UpdateData();
            DataTable dtDetail = dsInvoice.Tables[DataMember];
            if (Row < 0 || Row >= dtDetail.Rows.Count)
            {
                return true;
            }
            DataRow dr = dtDetail.Rows[Row];
            if (dr.RowState == DataRowState.Deleted || SwilConvert.ToInt32(GetLineValue(dr, "ModeForm")) == 2 || SwilConvert.ToInt64(dr["FKProdID"]) <= 0)
            {
                return true;
            }

            string errMess = "";
            if (SwilConvert.ToBoolean(GetLineValue(dr, "IsBatchApplied")) && SwilConvert.ToString(GetLineValue(dr, "Batch")).Trim() == "")
            {
                errMess = errMess + "," + SystemClass.GlobalError.GetMessage("Batch");
            }
            if (SwilConvert.ToBoolean(GetLineValue(dr, "IsColorApplied")) && SwilConvert.ToString(GetLineValue(dr, "Color")).Trim() == "")
            {
                errMess = errMess + "," + SystemClass.GlobalError.GetMessage("Color");
            }
            decimal decQty = SwilConvert.ToDecimal(GetLineValue(dr, "Qty")) + SwilConvert.ToDecimal(GetLineValue(dr, "FreeQty"));
            if (decQty <= 0.0m)
            {
                errMess = errMess + "," + SystemClass.GlobalError.GetMessage("ZeroQty");
            }
            // Expiry and damage return types may bring back expired stock, so they skip the check.
            object objExpiry = GetLineValue(dr, "ExpiryDate");
            long ReturnTypeID = SwilConvert.ToInt64(GetLineValue(dr, "ReturnTypeID"));
            bool IsExpiredReturn = IsReturn && (ReturnTypeID == SystemClass.General.gblstrExpiryID || ReturnTypeID == SystemClass.General.gblstrDamagedID
                || ReturnTypeID == SystemClass.General.gblstrMRPExpiryID || ReturnTypeID == SystemClass.General.gblstrMRPDamagedID || ReturnTypeID == SystemClass.General.gblstrShelfExpiryID);
            if (ChkExpiry && !IsExpiredReturn && SwilConvert.ToBoolean(GetLineValue(dr, "IsExpiryApplied")) && objExpiry != DBNull.Value && SwilConvert.ToString(objExpiry) != ""
                && SwilConvert.ToDateTime(objExpiry).Date <= EntryDate.Date)
            {
                errMess = errMess + "," + SystemClass.GlobalError.GetMessage("ExpProd");
            }
            if (!IsReturn && StockFlag == 'O' && dtDetail.Columns.Contains("CurrQty") && SwilConvert.ToInt32(GetLineValue(dr, "ModeForm")) == 0
                && decQty > SwilConvert.ToDecimal(dr["CurrQty"]))
            {
                errMess = errMess + "," + SystemClass.GlobalError.GetMessage("StkGoNeg");
            }

            if (errMess != "")
            {
                new SwilMessageBox().show(SwilConvert.ToString(GetLineValue(dr, "NameToDisplay")) + " : " + errMess.Substring(1), "Line", SwilMessageBox.SwilMessageBoxButtons.OK);
                return false;
            }
            return true;
        }

        /// <summary>
        /// The line's value of the column, or DBNull where the grid's table has no such column.
        /// </summary>
        private static object GetLineValue(DataRow dr, string ColumnName)
        {
            return dr.Table.Columns.Contains(ColumnName) ? dr[ColumnName] : DBNull.Value;
        }
    }
}
