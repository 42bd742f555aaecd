/*
 * Exposes branch operations by wrapping one blBranch created in the constructor. The wsMaster base
 * is pointed at that same object, and the other methods pass their arguments straight to it and
 * return its results unchanged.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Windows.Forms;

using VelveMex.DataSets;
using BL.CommonUI;
using VelveMex;

namespace wsTrekkerWinServices
{
    internal class wsBranch : wsMaster
    {

        // Class Object

        private blBranch objBranch;
        public dsBranch dsBranchList;
        public dsBranch dsBranch;
        public wsBranch()
        {
            objBranch = new blBranch();
            // The public dataset fields point at the datasets objBranch holds.
            dsBranchList = objBranch.dsBranchList;
            dsBranch = objBranch.dsBranch;

            this.UniqueColumn = objBranch.UniqueColumn;
            // Both base fields get the same blBranch, so inherited code using either one acts on
            // the object the methods below call.
            objblBase = objblMaster = objBranch;
            dsMain = objBranch.dsBranch;
        }

        public DataSet wsGetEdiLoc(long BranchID)
        {
            return objBranch.blGetEDILoc(BranchID);
        }

        /// <summary>
        /// Looks up by customer and a one-character transaction type rather than by branch ID.
        /// </summary>
        public DataSet wsGetEdiLoc(long FKCustomerID, char TranType)
        {
            return objBranch.blGetEDILoc(FKCustomerID, TranType);
        }

        /// <summary>
        /// importing branch data
        /// </summary>
        public int wsImportBranchRow(DataSet dsBranch)
        {
            return objBranch.blImportBranchDataRow(dsBranch);
        }
    }
}
