/*
 * Wires one blProdLocStockDtl into the wsMaster base and exposes its two stock DataSets and
 * UniqueColumn. The constructor does not assign dsMain.
 */
using BL.Inventory;
using VelveMex.DataSets;

namespace wsTrekkerWinServices
{
    class wsProdLocStockDtl : wsMaster
    {
        public dsProdLocStock dsProdLocStockList;
        public dsProdLocStock dsProdLocStock;
        private blProdLocStockDtl objProdLocStockDtl = new blProdLocStockDtl();

        public wsProdLocStockDtl()
        {
            dsProdLocStockList = objProdLocStockDtl.dsProdLocStockList;
            dsProdLocStock = objProdLocStockDtl.dsProdLocStock;
            UniqueColumn = objProdLocStockDtl.UniqueColumn;
            // Both base references point at objProdLocStockDtl.
            objblBase = objblMaster = objProdLocStockDtl;
        }
    }

}
