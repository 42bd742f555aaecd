using System;
using System.Data;
using GeneralClass;

namespace BL.Reports
{
    partial class blReports
    {
        /// <summary>
        /// Fills the three best-vendor slots (FKVendorID0..2, Vendor0..2, Alias, Address, Station,
        /// Pincode, Region, Area, Locality) of one reorder row for its FKProdID, as SetVendorDetail
        /// does for every row of the report; slots the product has no vendor for are emptied.
        /// </summary>
        public void blSetBestVendorOfProduct(DataRow dr)
        {
            string[] Fields = { "FKVendorID", "Vendor", "Alias", "Address", "Station", "Region", "Area", "Locality", "Pincode" };
            BL.Purchase.blPurchaseOrderBook blPORD = new BL.Purchase.blPurchaseOrderBook();
            DataSet dsVendor = blPORD.blGetBestVendors(SwilConvert.ToInt64(dr["FKProdID"]));
            for (int ctr = 0; ctr < 3; ctr++)
            {
                DataRow drVnd = dsVendor.Tables.Count > 0 && ctr < dsVendor.Tables[0].Rows.Count ? dsVendor.Tables[0].Rows[ctr] : null;
                foreach (string Field in Fields)
                {
                    if (dr.Table.Columns.Contains(Field + ctr.ToString()))
                    {
                        dr[Field + ctr.ToString()] = drVnd == null ? DBNull.Value : drVnd[Field];
                    }
                }
            }
        }

        /// <summary>
        /// The product's last purchase in the fixed-width layout of the reorder report's
        /// PurchaseDtl column: Vendor (80), FKInvoiceID (18), InvoiceDate (12, yyyy-MM-dd),
        /// InvoiceSrNo (18), InvoiceNo (40), FKVendorID (18), FKInvoiceSrID (18). Empty when the
        /// product was never purchased.
        /// </summary>
        public string blGetLastPurchDtl(long ProdID)
        {
            BL.Purchase.blPurchaseOrderBook blPORD = new BL.Purchase.blPurchaseOrderBook();
            DataSet dsLastPur = blPORD.blGetProdLastPurDtl(ProdID);
            if (dsLastPur == null || dsLastPur.Tables.Count == 0 || dsLastPur.Tables[0].Rows.Count == 0)
            {
                return "";
            }
            DataRow dr = dsLastPur.Tables[0].Rows[0];
            DataRow[] drProd = dsLastPur.Tables[0].Columns.Contains("FKProdID") ? dsLastPur.Tables[0].Select("FKProdID = " + ProdID) : new DataRow[0];
            if (drProd.Length > 0)
            {
                dr = drProd[0];
            }
            object InvoiceDate = LastPurchValue(dr, "InvoiceDate", "EntryDate");
            string strInvoiceDate = InvoiceDate == DBNull.Value ? "" : SwilConvert.ToDateTime(InvoiceDate).ToString("yyyy-MM-dd");
            return Fit(LastPurchValue(dr, "Vendor", "Vendor"), 80)
                + Fit(LastPurchValue(dr, "FKInvoiceID", "PKID"), 18)
                + Fit(strInvoiceDate, 12)
                + Fit(LastPurchValue(dr, "InvoiceSrNo", "SrNo"), 18)
                + Fit(LastPurchValue(dr, "InvoiceNo", "GRNo"), 40)
                + Fit(LastPurchValue(dr, "FKVendorID", "FKPartyID"), 18)
                + Fit(LastPurchValue(dr, "FKInvoiceSrID", "FKSeriesID"), 18);
        }

        /// <summary>
        /// The row's value under its first name, else under the second, else DBNull.
        /// </summary>
        private static object LastPurchValue(DataRow dr, string Name, string OtherName)
        {
            if (dr.Table.Columns.Contains(Name)) return dr[Name];
            if (dr.Table.Columns.Contains(OtherName)) return dr[OtherName];
            return DBNull.Value;
        }

        /// <summary>
        /// The value as text, cut or padded with spaces to the given width.
        /// </summary>
        private static string Fit(object Value, int Width)
        {
            string Text = SwilConvert.ToString(Value);
            return Text.Length > Width ? Text.Substring(0, Width) : Text.PadRight(Width, ' ');
        }
    }
}
