/*
 * Exposes an issue-form business object through the wsMaster base. The constructor points the
 * inherited objblBase, objblMaster and dsMain at one blIssueForm instance and its dataset. The two
 * public methods forward straight to that object.
 */
using System;
using System.Data;
using VelveMex.DataSets;
using BL.Utilities;

namespace wsTrekkerWinServices
{
    class wsIssueForm : wsMaster
    {
        public dsDeclare dsIssueForm;

        private blIssueForm objIssueForm = new blIssueForm();

        public wsIssueForm()                               //Constructor.       
        {
            dsIssueForm = objIssueForm.dsIssueForm;
            objblBase = objblMaster = objIssueForm;
            // UniqueColumn is read once here, so later changes made inside the business object are
            // not reflected.
            UniqueColumn = objIssueForm.UniqueColumn;
            dsMain = objIssueForm.dsIssueForm;
        }

        public void wsGetInvoiceDtl()
        {
            objIssueForm.blGetInvoiceDtl();
        }

        public DataSet wsGetFormNoList(DateTime FromDate, DateTime ToDate, char FormType)
        {
            return objIssueForm.blGetFormNoList(FromDate, ToDate, FormType);
        }
    }
}
