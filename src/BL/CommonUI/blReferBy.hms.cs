using System;
using System.Data;
using GeneralClass;
using SystemClass;
using VelveMex.DataSets;

namespace BL.CommonUI
{
    partial class blReferBy
    {
        /// <summary>
        /// Copies service shares into the open doctor's list (dsRefferBy.Detail): from another
        /// doctor's list when FKDoctorID is given, else the services ticked in the product filter
        /// at the open doctor's share. Services not in the list yet are added; those already in it
        /// are left as they are and returned, with the copied share, for the user to pick.
        /// </summary>
        public dsReferBy blCopyFromDoctorOrFilter(long FKDoctorID, DataSet dsFilter)
        {
            dsReferBy dsSource = new dsReferBy();
            dsReferBy dsDuplicate = new dsReferBy();
            try
            {
                if (FKDoctorID > 0)
                {
                    blGetReferByDtlGet(dsSource, FKDoctorID);
                }
                else if (dsFilter != null && dsFilter.Tables.Count > 0 && dsFilter.Tables[0].Columns.Contains("PKProdID"))
                {
                    DataTable dtFilter = dsFilter.Tables[0];
                    DataRow[] adrFilter = dtFilter.Columns.Contains("CheckIt") ? dtFilter.Select("CheckIt=True") : dtFilter.Select("");
                    decimal Commission = dsRefferBy.Transaction.Count > 0 ? dsRefferBy.Transaction[0].Commission : 0;
                    foreach (DataRow drFilter in adrFilter)
                    {
                        drReferByDtl drNew = dsSource.Detail.GetNewRow();
                        drNew.FKProdID = SwilConvert.ToInt64(drFilter["PKProdID"]);
                        if (dtFilter.Columns.Contains("NameToDisplay"))
                            drNew.NameToDisplay = SwilConvert.ToString(drFilter["NameToDisplay"]);
                        drNew.Commission = Commission;
                        dsSource.Detail.Rows.Add(drNew);
                    }
                }

                foreach (drReferByDtl drCopy in dsSource.Detail.GetSelectedRows("IsNull(ModeForm,0) <> 2 And IsNull(FKProdID,0) > 0"))
                {
                    if (dsRefferBy.Detail.GetSelectedRows("ModeForm <> 2 And FKProdID = " + drCopy.FKProdID).Length > 0)
                    {
                        dsDuplicate.Detail.ImportRow(drCopy);
                    }
                    else
                    {
                        drReferByDtl drNew = dsRefferBy.Detail.GetNewRow();
                        drNew.FKProdID = drCopy.FKProdID;
                        drNew.NameToDisplay = drCopy.NameToDisplay;
                        drNew.Commission = drCopy.Commission;
                        dsRefferBy.Detail.Rows.Add(drNew);
                    }
                }
            }
            catch (Exception Ex)
            {
                GlobalError.ErrorHandling("ProbCalcPromo", Ex, true, Ex.Message, "blReferBy__blCopyFromDoctorOrFilter");
            }
            return dsDuplicate;
        }
    }
}
