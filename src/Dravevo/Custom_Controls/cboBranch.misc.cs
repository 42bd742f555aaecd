using System.Data;
using System.Text;
using wsTrekkerWinServices;

namespace Dravevo.Custom_Controls
{
    public partial class cboBranch
    {
        /// <summary>
        /// When set, the list keeps only the branches of this user's locations (frmChangeBranch
        /// offers the signed-in user the branches he may work in); 0 lists every branch.
        /// </summary>
        public long FKUserID;

        public override void SetDropDown(string Prefix, int RecordCount)
        {
            base.SetDropDown(Prefix, RecordCount);
            if (FKUserID > 0 && dtList != null)
            {
                DataSet dsUserLocation = new wsUserMaster().wsGetUserLocation(FKUserID);
                StringBuilder sbBranchIDs = new StringBuilder("0");
                if (dsUserLocation != null && dsUserLocation.Tables.Count > 0)
                {
                    foreach (DataRow dr in dsUserLocation.Tables[0].Rows)
                    {
                        sbBranchIDs.Append(",").Append(GeneralClass.SwilConvert.ToInt64(dr["FKBranchID"]));
                    }
                }
                dtList.DefaultView.RowFilter = ValueMem + " IN (" + sbBranchIDs + ")";
            }
        }
    }
}
