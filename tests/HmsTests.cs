using System.Data;
using VelveMex.DataSets;
using wsTrekkerWinServices;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Jobs of the HMS screens that need no database.
    /// </summary>
    public class HmsTests
    {
        /// <summary>
        /// frmDoctorShareMaster's Update with no doctor to copy from: the services ticked in the
        /// product filter join the open doctor's list at the doctor's share; a service already in
        /// the list keeps its share and comes back for the user to pick; unticked ones stay out.
        /// </summary>
        [Fact]
        public void FilteredServicesJoinTheDoctorsListAndKnownOnesComeBackToPick()
        {
            wsReferBy objReferBy = new wsReferBy();
            dsReferBy dsDoctor = objReferBy.dsRefferBy;
            drReferTrn drDoctor = dsDoctor.Transaction.GetNewRow();
            drDoctor.Commission = 10;
            dsDoctor.Transaction.Rows.Add(drDoctor);
            drReferByDtl drKnown = dsDoctor.Detail.GetNewRow();
            drKnown.FKProdID = 5;
            drKnown.NameToDisplay = "X-Ray";
            drKnown.Commission = 25;
            dsDoctor.Detail.Rows.Add(drKnown);

            DataSet dsFilter = new DataSet();
            DataTable dtFilter = dsFilter.Tables.Add("Product");
            dtFilter.Columns.Add("CheckIt", typeof(bool));
            dtFilter.Columns.Add("PKProdID", typeof(long));
            dtFilter.Columns.Add("NameToDisplay", typeof(string));
            dtFilter.Rows.Add(true, 5L, "X-Ray");
            dtFilter.Rows.Add(true, 9L, "ECG");
            dtFilter.Rows.Add(false, 11L, "MRI");

            dsReferBy dsDuplicate = objReferBy.wsCopyFromDoctorOrFilter(0, dsFilter);

            Assert.Equal(2, dsDoctor.Detail.Rows.Count);
            Assert.Equal(25m, dsDoctor.Detail.GetSelectedRows("FKProdID = 5")[0].Commission);
            drReferByDtl[] adrAdded = dsDoctor.Detail.GetSelectedRows("FKProdID = 9");
            Assert.Single(adrAdded);
            Assert.Equal("ECG", adrAdded[0].NameToDisplay);
            Assert.Equal(10m, adrAdded[0].Commission);
            Assert.Single(dsDuplicate.Detail.Rows);
            Assert.Equal(5L, dsDuplicate.Detail[0].FKProdID);
        }
    }
}
