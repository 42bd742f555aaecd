/*
 * Wraps a job-work issue business object: it is handed to the wsJobWork base at construction, and
 * cost-rate calculation is forwarded to it.
 */
namespace wsTrekkerWinServices
{
    class wsJobWorkIssue : wsJobWork
    {
        BL.Job_Work.blJobWorkIssue objblIssueJob = new BL.Job_Work.blJobWorkIssue();

        public wsJobWorkIssue()                   //Constructor.
        {
            wsSetJobWorkProperties(objblIssueJob);
        }

        public void wsCalculateCostRate(VelveMex.DataSets.dsPurchase dsJobWork, bool UpdateLot, ref decimal SaleCost, ref decimal PurchCost, ref decimal MRPCost)
        {
            // Sale, purchase and MRP costs come back only through the ref arguments.
            objblIssueJob.blCalculateCostRate(dsJobWork, UpdateLot, ref  SaleCost, ref  PurchCost, ref MRPCost);
        }
    }
}
