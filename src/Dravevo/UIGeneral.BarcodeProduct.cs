using System;
using System.Data;
using C1.Win.C1TrueDBGrid;
using GeneralClass;

namespace Dravevo
{
    public static partial class UIGeneral
    {
        /// <summary>
        /// Checks the product cell (FKProdID) of a grid over a plain data set before the grid takes
        /// it (BeforeColumnUpdate), for the screens without ucDetail (order book, counter sales,
        /// return grids, rate update at branch). The cell holds either a product picked from the
        /// column's list or a number scanned into it. Returns true to accept the value:
        /// - a picked product: the line's Barcode is cleared, so the screen fills the line from
        ///   the product;
        /// - the save, print or cancel barcode: it goes into Barcode for the screen's BarcodeScan,
        ///   the cell gets the line's old product back (OldProdID) and the cursor stays on it
        ///   (RemainSameCol);
        /// - a product barcode (wsProduct.wsGetProdByBarcode): it goes into Barcode and its
        ///   product into ProductID with IsSetBarcode on, so the screen fills the line from the
        ///   barcode.
        /// Anything else is refused with the "ValProd" message and the cursor stays on the cell.
        /// </summary>
        public static bool SetBarcodeProduct(C1TrueDBGrid dgGrid, DataSet dsInvoice, long OldProdID, long FKLocationID, ref long ProductID, ref bool IsSetBarcode, ref bool RemainSameCol, char TranType)
        {
            long Value = SwilConvert.ToInt64(dgGrid.Columns["FKProdID"].Value);
            if (Value > 0)
            {
                C1TrueDBDropdown ddProduct = dgGrid.Columns["FKProdID"].DropDown;
                if (Value == SwilConvert.ToInt64(SystemClass.General.gblstrBarcodeSave) ||
                    Value == SwilConvert.ToInt64(SystemClass.General.gblstrBarcodePrint) ||
                    Value == SwilConvert.ToInt64(SystemClass.General.gblstrBarcodeCancel))
                {
                    SetLineBarcode(dgGrid, Value);
                    dgGrid.Columns["FKProdID"].Value = OldProdID;
                    IsSetBarcode = false;
                    RemainSameCol = true;
                    return true;
                }
                if (ddProduct != null && ddProduct.ValueMember != null && ddProduct.ValueMember != ""
                    && SwilConvert.ToInt64(ddProduct.Columns[ddProduct.ValueMember].Value) == Value)
                {
                    SetLineBarcode(dgGrid, 0);
                    ProductID = Value;
                    IsSetBarcode = false;
                    return true;
                }
                wsTrekkerWinServices.wsProduct objwsProduct = new wsTrekkerWinServices.wsProduct();
                DataSet dsProduct = objwsProduct.wsGetProdByBarcode(Value);
                if (dsProduct.Tables.Count > 0 && dsProduct.Tables[0].Rows.Count > 0)
                {
                    // A one-column result holds only PKProdID; a wider one is a lot's barcode.
                    DataTable dtProduct = dsProduct.Tables[0];
                    ProductID = SwilConvert.ToInt64(dtProduct.Rows[0][dtProduct.Columns.Contains("PKProdID") ? "PKProdID" : "FKProdID"]);
                    SetLineBarcode(dgGrid, Value);
                    IsSetBarcode = true;
                    return true;
                }
            }
            SystemClass.GlobalError.Show("ValProd");
            IsSetBarcode = false;
            RemainSameCol = true;
            return false;
        }

        /// <summary>
        /// Writes the scanned number into the line's Barcode column, where the grid has one.
        /// </summary>
        private static void SetLineBarcode(C1TrueDBGrid dgGrid, long Barcode)
        {
            foreach (C1DataColumn col in dgGrid.Columns)
            {
                if (col.DataField == "Barcode")
                {
                    col.Value = Barcode;
                    return;
                }
            }
        }
    }
}
