using System;
using System.Data;
using C1.Win.C1TrueDBGrid;
using GeneralClass;
using wsTrekkerWinServices;

namespace Dravevo
{
    /// <summary>
    /// The quantities of a virtual item's lines, for the product grids that keep their units in
    /// a cboUnit.
    /// </summary>
    public static partial class UIGeneral
    {
        /// <summary>
        /// The quantity of a virtual item's master line changed: each of its lines (the actual
        /// products linked to it, FKLinkedProdID the master's product) takes the master's
        /// quantity times the quantity the link gives, and the lines are worked out again.
        /// Nothing happens with virtual items off or on any other line.
        /// </summary>
        public static void SetVProdQty(C1TrueDBGrid dgDtl, char TranType, long SerLocationID, DataSet ds, long FKSeriesID, long nUID, long FKTaxID, Custom_Controls.cboUnit cboUnit, string TableName, bool IsReturn, string BillingRate)
        {
            SetVirtualProdQty(dgDtl, ds, TableName, "Qty", TranType);
        }

        /// <summary>
        /// As SetVProdQty, for the free quantity.
        /// </summary>
        public static void SetVProdFreeQty(C1TrueDBGrid dgDtl, char TranType, long SerLocationID, DataSet ds, long FKSeriesID, long nUID, long FKTaxID, Custom_Controls.cboUnit cboUnit, string TableName, bool IsReturn, string BillingRate)
        {
            SetVirtualProdQty(dgDtl, ds, TableName, "FreeQty", TranType);
        }
    }
}
