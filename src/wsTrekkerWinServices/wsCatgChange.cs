/*
 * Forwards category-change requests to one blCatgChange built in the constructor. One call lists
 * the products under a category, and the other applies a category change for a product string,
 * guided by a flag. Both return the business layer's result unchanged.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Web.Services;
using System.Runtime.Remoting.Contexts;

using BL.CommonUI;
using VelveMex.DataSets;

namespace wsTrekkerWinServices
{
    internal class wsCatgChange : wsBase
    {
        #region Class Object

        private blCatgChange objBl;

        #endregion Class Object

        #region Constructors

        public wsCatgChange()
        {
            objBl = new blCatgChange();
        }

        #endregion Constructors

        #region wsGetProdbyCatg
        public DataSet wsGetProdbyCatg(long CatgID)
        {
            return objBl.blGetProdByCatg(CatgID);
        }
        #endregion

        #region wsUpdateCatgInTran
        /// <summary>
        /// StrProduct and UpdateTran go through untouched, so their format and meaning are set by
        /// blUpdateCatgInTran.
        /// </summary>
        public bool wsUpdateCatgInTran(long CatgID, string StrProduct, bool UpdateTran)
        {
            return objBl.blUpdateCatgInTran(CatgID, StrProduct, UpdateTran);
        }
        #endregion


    }
}
