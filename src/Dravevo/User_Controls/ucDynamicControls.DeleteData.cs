using System;
using GeneralClass;
using SystemClass;

namespace Dravevo.User_Controls
{
    public partial class ucDynamicControls
    {
        /// <summary>
        /// Runs the form's delete query (DynamicFrmTrn.DeleteQuery) for the record the control
        /// was opened on, when the record itself is deleted; a transaction form passes the
        /// series and record IDs as FKSeriesID and FKID. No delete query: nothing to delete.
        /// </summary>
        public bool DeleteData()
        {
            try
            {
                if (dsFormDetails.DynamicFrmTrn.Rows.Count > 0 && SwilConvert.ToString(dsFormDetails.DynamicFrmTrn[0].DeleteQuery) != "")
                {
                    string DeleteQuery = AddExtraParams(dsFormDetails.DynamicFrmTrn[0].DeleteQuery, true, SwilConvert.ToString(recid), this.getIDText);
                    string[] PtParam = new string[0];
                    object[] PtParamValue = new object[0];
                    if (IsFrmTranSaction)
                    {
                        PtParam = new string[] { "FKSeriesID", "FKID" };
                        PtParamValue = new object[] { FKSeriesID, nUID };
                    }
                    return wsObjfrm.wsSaveData(DeleteQuery, PtParam, PtParamValue, '2', this.FormID);
                }
            }
            catch (Exception e)
            {
                GlobalError.Show("ErrorIs", e.Message + e.StackTrace);
                return false;
            }
            return true;
        }
    }
}
