/*
 * Validates a virtual item, a product made of component products, before it is saved. The
 * constructor hands the base master class two typed datasets, one for lists and one for the edited
 * item, plus the stored procedure, table and key names it works with. blValidData checks the
 * edited dataset and adds every failure to dsMessages. It checks that a header product is chosen,
 * that at least one component is filled, that quantities are positive (and whole for unit '2'),
 * and that value ratios add up correctly.
 */
using System;
using BL.Main;
using VelveMex.DataSets;
using VelveMex;
using SystemClass;
using GeneralClass;

namespace BL.Inventory
{
    class blVirtualItemMaster : blMaster
    {
        #region Object
        public dsVirtualItem dsVirtualItemList;
        public dsVirtualItem dsVirtualItem;
       
        #endregion
        #region Constructor
        public blVirtualItemMaster()
        {
            // Each assignment links the base field and the typed field to one new instance, so
            // base methods and this class share the same list dataset and the same item dataset.
            dsMasterList = dsVirtualItemList = new dsVirtualItem();
            dsMaster = dsVirtualItem = new dsVirtualItem();
            GetDataSP = "uspVirtualItemGetAll";
            SaveDataSP = "uspVirtualItemAddUpd";
            DeleteDataSP = "uspVirtualItemDelete";
            TranTableName = "tblVirtualItem_Mas";
            UniqueColumn = "";
            PKIDColumn = "VFKProdID";
            CheckRefrencesSP = "";
            GetUniqueDataSP = "uspVirtualItemUniqueGet";
        }
        #endregion
        #region Methods
        /// <summary>
        /// Rows without a component product are marked deleted first, so the check for at least one
        /// product counts only filled rows.
        /// </summary>
        public override dsMessage blValidData()
        {
            try
            {
                decimal decValueRatio = 0;
                // Checks do not stop at the first failure, so one call can return several
                // messages.
                dsMessages = new dsMessage();
                // Only the first row's VFKProdID is checked. An empty table throws here, and the
                // catch turns that into a message.
                if (dsVirtualItem.VirtualItem_Mas[0].VFKProdID <= 0)
                {
                    blSetErrorMessage(dsMessages, GlobalError.GetMessage("SelVirtItm"), "VirtualItem Master");
                }

                foreach (drVirtualItem dritem in dsVirtualItem.VirtualItem_Mas.Rows)
                {
                    if (dritem.AFKProdID == 0)
                        dritem.ModeForm = Convert.ToChar(SystemClass.General.DetailMode.Delete);
                }
                if (dsVirtualItem.VirtualItem_Mas.GetSelectedRows("ModeForm<>2").Length == 0)
                {                  
                    blSetErrorMessage(dsMessages, GlobalError.GetMessage("AtOneProd"), "VirtualItem Master");
                }
                foreach (drVirtualItem dritem in dsVirtualItem.VirtualItem_Mas.Rows)
                {
                    if (dritem.ModeForm!=Convert.ToChar(SystemClass.General.DetailMode.Delete))
                    {
                        if (dritem.Qty <= 0)
                            blSetErrorMessage(dsMessages, GlobalError.GetMessage("QtyNtZero"), "VirtualItem Master");
                        // QtyUnit '2' allows whole quantities only; 2.5 is rejected.
                        if (dritem.QtyUnit == '2' && (dritem.Qty - Math.Truncate(dritem.Qty)) > 0.0M)
                                blSetErrorMessage(dsMessages, GlobalError.GetMessage("DeciQtyVal"), "VirtualItem Master");
                    }
                }
                // The sum covers only rows that are not deleted. Ratios 60 and 40 sum to 100 and
                // pass; 60 and 30 sum to 90 and add the ValueRatio error.
                decValueRatio += SwilConvert.ToDecimal(dsVirtualItem.VirtualItem_Mas.ComputeSum("ValueRatio",
                          "ModeForm <>2"));
                // Value ratios must total exactly 100, or 0 when none are used.
                if (decValueRatio != 0 && decValueRatio != 100)
                {
                    blSetErrorMessage(dsMessages, GlobalError.GetMessage("ValueRatio"), "VirtualItem Master");
                }
               
            }
            catch (Exception ec)
            {
                // Exceptions are logged and added to the messages gathered so far.
                SystemClass.GlobalError.ErrorHandling("Exception", ec, true, ec.Message, "FrmVirtualItemMaster_ValidData()");
                blSetErrorMessage(dsMessages, ec.Message, "VirtualItem Master");
            }
            return dsMessages;
        }
        #endregion
    }
}
