/*
 * Passes a user ID to a blDisplay created in the constructor and returns the DataSet it builds for
 * display.
 */
using System;
using System.Windows.Forms;
using System.Web.Services;
using System.Runtime.Remoting.Contexts;
using System.Data;

using BL.Utilities;
using VelveMex.DataSets;

namespace wsTrekkerWinServices
{
    internal class wsDisplay : wsBase
    {

        #region Class Object

        blDisplay objDisplay;

        #endregion Class Object

        #region Constructors

        public wsDisplay()
        {
            // Class obj
            objDisplay = new blDisplay();
        }

        #endregion Constructors

        #region wsGetInboxData

        /// <summary>
        /// Count is passed by ref, so any value blGetDataToDisplay stores in it reaches the caller
        /// along with the returned DataSet.
        /// </summary>
        public DataSet wsGetDataToDisplay(long nUID, ref object Count)
        {
            return objDisplay.blGetDataToDisplay(nUID, ref Count);
        }
        #endregion wsGetInboxData
    }
}
