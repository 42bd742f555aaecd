/*
 * Supplies view data through one blView created in the constructor. It covers pending orders,
 * current stock, last purchases, transaction lists grouped monthly, daily or by customer, and
 * desktop window rights. Each method returns the business layer's DataSet unchanged.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Web.Services;
using System.Runtime.Remoting.Contexts;

using BL.Main;

namespace wsTrekkerWinServices
{
    internal class wsView : wsBase
	{

		#region Class Object

		 blView objBlView;

		#endregion Class Object

		#region Constructors

        public wsView()
		{
			// Class obj
			objBlView = new blView();	
		}

		#endregion Constructors

		#region wsPendingOrder

        /// <summary>
        /// Takes no arguments, so any filtering is decided inside blPendingOrder.
        /// </summary>
        public DataSet wsPendingOrder()
		{
           return  objBlView.blPendingOrder();
		}
		#endregion wsPendingOrder

		#region wsCurrentStock

        public DataSet wsCurrentStock()
		{
           return objBlView.blCurrentStock();
		}
		#endregion wsCurrentStock

		#region wsLastPurchase

        public DataSet wsLastPurchase()
		{
           return objBlView.blLastPurchase();
		}
		#endregion wsLastPurchase
        #region wsGetTrnListMonthly
        /// <summary>
        /// ValueArr is an untyped object array passed unchanged; its expected order and types are
        /// set by blGetTrnListMonthly.
        /// </summary>
        public DataSet wsGetTrnListMonthly(object[] ValueArr)
        {
            return objBlView.blGetTrnListMonthly(ValueArr);
        }
       
		#endregion wsTrnList
       
        #region wsGetTrnListDaily

        /// <summary>
        /// Calls bGetTrnListDatewise, whose name starts with b rather than bl, with the same
        /// untyped ValueArr.
        /// </summary>
        public DataSet wsGetTrnListDaily(object[] ValueArr)
        {
            return objBlView.bGetTrnListDatewise(ValueArr);
        }

        #endregion wsTrnList

        #region wsGetTrnListDaily

        /// <summary>
        /// Calls bGetTrnListCustwise to group transactions by customer; the layout of ValueArr is
        /// set by that method.
        /// </summary>
        public DataSet wsGetTrnListCustWise(object[] ValueArr)
        {
            return objBlView.bGetTrnListCustwise(ValueArr);
        }

        #endregion wsGetTrnListCustWise

        #region wsGetGetRightforDesktopWindow

        /// <summary>
        /// Takes no user argument and returns whatever rights DataSet blGetRightforDesktopWindow
        /// builds.
        /// </summary>
        public DataSet wsGetGetRightforDesktopWindow()
        {
            return objBlView.blGetRightforDesktopWindow();
        }

        #endregion wsGetGetRightforDesktopWindow
    }
}
