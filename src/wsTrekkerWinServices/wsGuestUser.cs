/*
 * Connects the guest user master to one blGuestUser, exposing its list and detail datasets and
 * setting the inherited business-object references and UniqueColumn from it so wsMaster operations
 * use it.
 */
using BL.Payroll;
using VelveMex.DataSets;

namespace wsTrekkerWinServices
{
    internal class wsGuestUser : wsMaster
    {
        public dsGuestUser dsGuestUserList;
        public dsGuestUser dsGuestUser;
        private blGuestUser objGuestUser = new blGuestUser();

        public wsGuestUser()
            : base()
        {
            dsGuestUserList = objGuestUser.dsGuestUserList;
            dsGuestUser = objGuestUser.dsGuestUser;
            UniqueColumn = objGuestUser.UniqueColumn;
            objblBase = objblMaster = objGuestUser;
        }
    }
}
