/*
 * Returns the dsReferBy that blCopyFromDoctorOrFilter builds from FKDoctorID and dsFilter on the
 * shared objReferBy.
 */
using System.Data;
using VelveMex.DataSets;

namespace wsTrekkerWinServices
{
    partial class wsReferBy
    {
        public dsReferBy wsCopyFromDoctorOrFilter(long FKDoctorID, DataSet dsFilter)
        {
            return objReferBy.blCopyFromDoctorOrFilter(FKDoctorID, dsFilter);
        }
    }
}
