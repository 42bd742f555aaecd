/*
 * Looks up message text by number through one message business object, with overloads taking zero,
 * one or two extra strings that are passed straight through.
 */
using BL;

namespace wsTrekkerWinServices
{
    class wsMessageService : wsBase
    {
        private blMessageBase objMessage;
        public wsMessageService()
        {
            objMessage = new blMessageBase();
        }

        public string GetMessage(int MessageNo)
        {
            return objMessage.GetMessage(MessageNo);
        }
        public string GetMessage(int MessageNo, string strMsg)
        {
            return objMessage.GetMessage(MessageNo, strMsg);
        }
        public string GetMessage(int MessageNo, string strMsg, string strMsg1)
        {
            return objMessage.GetMessage(MessageNo, strMsg, strMsg1);
        }
    }
}
