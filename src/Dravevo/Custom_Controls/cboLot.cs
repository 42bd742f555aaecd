/*
 * Fills the combo with the lots of one product. SetDropDown asks the product master service for
 * that product's lot details and passes the first returned table to SetData. FirstColumn picks the
 * value and display columns by name, falling back to the first column when none of the names are
 * present. FKProdID must be set before SetDropDown runs; at its default of 0 the service is asked
 * for product 0.
 */
using System;
using System.Data;
using System.ComponentModel;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// Lots of the product FKProdID, read through the product master service; the value is the lot's PKLotID.
    /// </summary>
    public class cboLot : BrironexComboBox
    {
        /// <summary>
        /// Read on each SetDropDown call, so a new product takes effect only on the next refill.
        /// </summary>
        public long FKProdID = 0;
        private wsTrekkerWinServices.wsProductMaster objwsProduct = new wsTrekkerWinServices.wsProductMaster();
        private System.ComponentModel.IContainer components;

        public cboLot()
        {
            InitializeComponent();
        }

        public cboLot(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop)
        {
            InitializeComponent();
            this.SetProperties(x, y, width, height, Name, TabIndex, TabStop);
        }

        public override void SetDropDown()
        {
            // Only the first table of the returned set is used.
            DataTable dtLot = objwsProduct.wsGetProdLotDtl(FKProdID, 0, false).Tables[0];
            // The value prefers PKLotID over FKLotID, and the display tries Batch, then Barcode,
            // then MRP; e.g. a table with columns FKLotID and MRP gives value FKLotID and display
            // MRP.
            string ValueCol = FirstColumn(dtLot, new string[] { "PKLotID", "FKLotID" });
            string DisplayCol = FirstColumn(dtLot, new string[] { "Batch", "Barcode", "MRP" });
            base.SetData(dtLot, ValueCol, DisplayCol);
        }

        /// <summary>
        /// The first of Names that the lot table holds, else its first column.
        /// </summary>
        private static string FirstColumn(DataTable dt, string[] Names)
        {
            foreach (string Name in Names)
            {
                if (dt.Columns.Contains(Name)) return Name;
            }
            // A table with no columns at all yields the empty string.
            return dt.Columns.Count > 0 ? dt.Columns[0].ColumnName : "";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
