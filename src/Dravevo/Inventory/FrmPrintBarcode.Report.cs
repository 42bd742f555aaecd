using System.Data;

namespace Dravevo.Inventory
{
    public partial class FrmPrintBarcode
    {
        /// <summary>
        /// Opened from a report's lot grid: like FrmPrintBarcode(dtDetail, FlagProdDtl), with
        /// IsFromRightClick given by the caller (rows arrive already chosen).
        /// </summary>
        public FrmPrintBarcode(DataTable dtDetail, bool FlagProdDtl, bool IsFromRightClick)
            : this(dtDetail, FlagProdDtl)
        {
            this.IsFromRightClick = IsFromRightClick;
        }
    }
}
