/*
 * Exposes customer registration lookups, saves and deletes as thin pass-throughs to one
 * blCustomerRegistration created at construction. Every method returns exactly what that object
 * returns.
 */
using System;
using System.Data;
using VelveMex;
using BL.CommonUI;

namespace wsTrekkerWinServices
{

    class wsCustomerRegistration:wsBase
    {
        private blCustomerRegistration objCustomerReg = null;
       
     
        public wsCustomerRegistration()
        {          
            objCustomerReg = new blCustomerRegistration();
        }

        public DataSet wsGetSoldUniqueIDByProdID( long FKProdID, long nUID)
        { 
            return(objCustomerReg.blGetSoldUniqueIDByProdID(FKProdID, nUID));
        }
        /// <summary>
        /// The unique ID string comes first and the product ID second, the reverse of the order in
        /// wsGetSoldUniqueIDByProdID above.
        /// </summary>
        public DataSet wsGetInvoiceDetailByUniqueID(string UniqueID, long FKProdID)
        { 
            return (objCustomerReg.blGetInvoiceDetailByUniqueID(UniqueID, FKProdID));
        }

        public DataSet wsGetAllCustomerRegistrationNew()
        {
            return (objCustomerReg.blGetAllCustomerRegistrationNew());
        }

        public DataSet wsCustomerRegistrationGetID(Int64 CustomerRegID)
        {
            return (objCustomerReg.blGetUniqueCustomerRegistration(CustomerRegID));
        }
        /// <summary>
        /// Neither this save nor the delete below takes an argument. What they act on is decided by
        /// state outside the call, so that state must be set up before calling.
        /// </summary>
        public Int64 wsSetAdUpCustomerRegistrationNew()
        {
            return (objCustomerReg.blCustomerRegistrationAdUpNew());
        }

        public DataSet wsGetAllCustomerRegistration()
        {
            return (objCustomerReg.blGetAllCustomerRegistration());
        }
        public Boolean wsDeleteCustomerRegistration()
        {
            return (objCustomerReg.blDeleteCustomerRegistration());
        }

    }
}
