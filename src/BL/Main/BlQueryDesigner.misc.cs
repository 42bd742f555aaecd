namespace BL.Main
{
    partial class blQueryDesigner
    {
        /// <summary>
        /// Puts a saved query on the program's menu under its step name (QueryCreate's Pin To
        /// Menu). False when nothing was added: a menu form of that name is already there.
        /// </summary>
        public bool blQueryPinToMenu(long PKID, string QueryStepName)
        {
            string[] spName = new string[] { "PKID", "QueryStepName", "FKUserID" };
            object[] parameters = new object[] { PKID, QueryStepName, gblstrUserID };
            return SystemClass.GlobalConnection.ExecuteSPReturnId("uspQueryPinToMenu", spName, parameters);
        }
    }
}
