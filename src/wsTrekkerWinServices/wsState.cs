/*
 * Wires one blState into the wsMaster base and exposes its list and single-record datasets, adding
 * no calls of its own.
 */
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Windows.Forms;

using VelveMex.DataSets;

namespace wsTrekkerWinServices
{
    internal class wsState : wsMaster
    {
        private BL.CommonUI.blState objState = new BL.CommonUI.blState();
        public dsState  dsStateList;
        public dsState  dsState;  

        public wsState()
        {
            dsStateList = objState.dsStateList;
            dsState = objState.dsState;
  
            objblBase = objblMaster = objState;
            this.UniqueColumn = objState.UniqueColumn;
            // dsMain is pointed at the list dataset dsStateList, not at dsState.
            dsMain = objState.dsStateList;
        }		
   }
}
