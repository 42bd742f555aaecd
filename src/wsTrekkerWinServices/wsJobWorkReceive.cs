/*
 * Creates a blJobWorkReceive object, hands it to the inherited job-work setup, then forwards
 * cost-rate calculation and job-work retrieval to it.
 */
using BL.Job_Work;
using VelveMex.DataSets;

namespace wsTrekkerWinServices {
    class wsJobWorkReceive:wsJobWork {
        blJobWorkReceive objBlJobWorkReceive;
        public wsJobWorkReceive() {
            objBlJobWorkReceive = new blJobWorkReceive();
            wsSetJobWorkProperties(objBlJobWorkReceive);
        }

        public void wsCalculateCostRate(dsPurchase dsJobWork, bool UpdateLot, 
            ref decimal SaleCost, ref decimal PurchCost, ref decimal MRPCost) {

            // The three cost figures come back through the ref arguments, not as a return value.
            this.objBlJobWorkReceive.blCalculateCostRate(dsJobWork, UpdateLot,
                ref SaleCost, ref PurchCost, ref MRPCost);
        }
        
        public System.Data.DataSet wsGetJobWork() {
            return this.objBlJobWorkReceive.blGetJobWork();
        }
    }
}
