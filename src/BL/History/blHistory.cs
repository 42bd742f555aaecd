/*
 * Fetches a party's transaction history for one product and returns it as a single table inside a
 * new DataSet. Sales-side codes use the customer history procedure and purchase-side codes use the
 * vendor one. One overload decides by an exact two-letter flag and the other two by the first
 * letter of a transaction alias; the last also passes IsAuto. Every call also sends the user's
 * location ID from global state as the product location filter. Any failure is logged through
 * GlobalError, and the DataSet is still returned, with no table if the query never ran.
 */
using System;

using System.Data;
using VelveMex;
using VelveMex.DataSets;

using SystemClass;
using ErrorClass;
using GeneralClass;
namespace BL.History
{
    class blHistory : BL.blBase
    {
        /// <summary>
        /// Only SI, SO, SR, PI, PO and PR are recognised. Any other flag, null included, matches
        /// neither branch, and the method returns a DataSet with no tables.
        /// </summary>
        public DataSet blGetHistory(Int64 PartyID,Int64 ProdID,string SrFlag, bool InclOrder, bool InclInvoice, bool InclReturn)
        {
            DataSet objset = new DataSet();
            try
            {
                string[] strField = new string[5];
                object[] objVal;
                if (SrFlag =="SI"  || SrFlag =="SO" || SrFlag =="SR")
                {
                    // Names and values are paired by position, so both arrays must keep the same
                    // order. PartyID goes out as CustomerID here and as VendorID in the purchase
                    // branch.
                    strField = new string[] { "CustomerID", "ProdID", "InclOrder","InclInvoice","InclReturn", "StrFilterProductLocation"};
                    objVal = new object[] { PartyID, ProdID, InclOrder, InclInvoice, InclReturn,SystemClass.General.gblstrUserLocationID };
                    objset.Tables.Add(SystemClass.GlobalConnection.GetDataTable("uspCustomerHistory", strField, objVal));
                }
                else if(SrFlag =="PI" || SrFlag =="PO" || SrFlag =="PR")
                {
                    strField = new string[] { "VendorID", "ProdID", "InclOrder", "InclInvoice", "InclReturn","StrFilterProductLocation" };
                    objVal = new object[] { PartyID, ProdID, InclOrder, InclInvoice, InclReturn, SystemClass.General.gblstrUserLocationID };
                    objset.Tables.Add(SystemClass.GlobalConnection.GetDataTable("uspVendorHistory", strField, objVal));
                }
            }
            catch (Exception e)
            {
                GlobalError.ErrorHandling("GettingData", e, true, e.Message, "blHistory_blGetHistory");
            }
            // If GetDataTable threw, no table was added, so callers reading Tables[0] must first
            // check that the table count is above zero.
            return objset;
        }
        /// <summary>
        /// Only the alias's first letter counts, so PRTN or PCRN read vendor history and any alias
        /// starting with S reads customer history. A null alias throws inside the try, is logged,
        /// and yields an empty DataSet.
        /// </summary>
        public DataSet blGetHistory(string TranAlias,Int64 PartyID, Int64 ProdID, bool InclOrder, bool InclInvoice, bool InclReturn)
        {
            DataSet objset = new DataSet();
            try
            {
                string[] strField = new string[5];
                object[] objVal;
                if (TranAlias.StartsWith( "S"))
                {
                    strField = new string[] { "CustomerID", "ProdID", "InclOrder", "InclInvoice", "InclReturn", "StrFilterProductLocation" };
                    objVal = new object[] { PartyID, ProdID, InclOrder, InclInvoice, InclReturn, SystemClass.General.gblstrUserLocationID };
                    objset.Tables.Add(SystemClass.GlobalConnection.GetDataTable("uspCustomerHistory", strField, objVal));
                }
                else if (TranAlias.StartsWith("P"))
                {
                    strField = new string[] { "VendorID", "ProdID", "InclOrder", "InclInvoice", "InclReturn", "StrFilterProductLocation" };
                    objVal = new object[] { PartyID, ProdID, InclOrder, InclInvoice, InclReturn, SystemClass.General.gblstrUserLocationID };
                    objset.Tables.Add(SystemClass.GlobalConnection.GetDataTable("uspVendorHistory", strField, objVal));
                }
            }
            catch (Exception e)
            {
                GlobalError.ErrorHandling("GettingData", e, true, e.Message, "blHistory_blGetHistory");
            }
            return objset;
        }
        /// <summary>
        /// Same choice by first letter, with IsAuto added as a seventh named parameter to both
        /// procedures; the name and value arrays grow together so positions stay aligned.
        /// </summary>
        public DataSet blGetHistory(string TranAlias, Int64 PartyID, Int64 ProdID, bool InclOrder, bool InclInvoice, bool InclReturn,bool IsAuto)
        {
            DataSet objset = new DataSet();
            try
            {
                string[] strField = new string[5];
                object[] objVal;
                if (TranAlias.StartsWith("S"))
                {
                    strField = new string[] { "CustomerID", "ProdID", "InclOrder", "InclInvoice", "InclReturn", "StrFilterProductLocation", "IsAuto" };
                    objVal = new object[] { PartyID, ProdID, InclOrder, InclInvoice, InclReturn, SystemClass.General.gblstrUserLocationID,IsAuto };
                    objset.Tables.Add(SystemClass.GlobalConnection.GetDataTable("uspCustomerHistory", strField, objVal));
                }
                else if (TranAlias.StartsWith("P"))
                {
                    strField = new string[] { "VendorID", "ProdID", "InclOrder", "InclInvoice", "InclReturn", "StrFilterProductLocation", "IsAuto" };
                    objVal = new object[] { PartyID, ProdID, InclOrder, InclInvoice, InclReturn, SystemClass.General.gblstrUserLocationID,IsAuto };
                    objset.Tables.Add(SystemClass.GlobalConnection.GetDataTable("uspVendorHistory", strField, objVal));
                }
            }
            catch (Exception e)
            {
                GlobalError.ErrorHandling("GettingData", e, true, e.Message, "blHistory_blGetHistory");
            }
            return objset;
        }
    }
}
