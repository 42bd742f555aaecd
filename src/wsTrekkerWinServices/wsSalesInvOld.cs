/*
 * Exposes sales invoice operations as a Windows service class built over one sales invoice
 * business object, which is created with the service. Most methods forward to that shared object,
 * so any state it keeps carries over between calls on the same service instance; two lot overloads
 * use a fresh object instead. The save, delete, repost and points methods swallow exceptions and
 * report 0 or false, while the credit and advance checks rethrow. The lot methods work on a
 * DataSet table named Detail unless the caller passes a table name, either for one row or for the
 * whole table. Starting and stopping the service does no work of its own.
 */
using System;
using System.Data;
using System.ServiceProcess;
using BL;
using BL.Sale;


namespace wsTrekkerWinServices
{
	public class wsSalesInvOld:System.ServiceProcess.ServiceBase
	{
		/// <summary>
		/// Set once in the constructor from the business object's SalesInvDataset, which gives
		/// callers the dataset that object exposes at construction.
		/// </summary>
		public DataSet dsSalesInv;
		/// <summary>
		/// Shared by every method except two lot overloads, so it lives as long as the service
		/// instance.
		/// </summary>
		BL.Sale.blSalesInvOld objSalesInv = new BL.Sale.blSalesInvOld();
		private System.ComponentModel.IContainer components = null;
		//********************************************************************************************************
		public wsSalesInvOld()
		{
			this.InitializeComponent();
			// Field initializers run before the constructor body, so the business object already
			// exists when its dataset is read here.
			dsSalesInv = objSalesInv.SalesInvDataset;
		}
		//*********************************************************************************************************
		protected override void OnStart(string[] args)
		{
		}
		//*********************************************************************************************************
		protected override void OnStop()
		{
		}
		//*********************************************************************************************************
		public DataSet wsGetSalesInv(long FKSeriesID, long SalesInvId, string TranName, long FormID)
		{
			return objSalesInv.blGetSalesInv(FKSeriesID, SalesInvId, TranName, FormID);
		}
		//*********************************************************************************************************
		public DataSet wsGetServDtlByID(long PKServID)
		{
			return objSalesInv.blGetServDtlByID(PKServID);
		}
		//*********************************************************************************************************
		public DataSet wsGetSalesOrd(long intCustID, long LocationID)
		{
			return objSalesInv.blGetSalesOrd(intCustID, LocationID);
		}
		//*********************************************************************************************************
		public DataSet wsGetDistChallan(long intCustomerID)
		{
			return objSalesInv.blGetDistChallan(intCustomerID);
		}
		#region "save Sales Invoice"
		//*********************************************************************************************************
		public long wsSetSalesInv(DataSet dsSalesInv, int nDevMode, bool GenerateNewLotNo, string TranName, ref long EntryNo)
		{
			// Stays 0 if the save throws, so a caller reading 0 cannot tell a failed save from one
			// that returned 0. EntryNo keeps whatever value it held when the exception occurred.
			long flag=0;
			try
			{
				flag = objSalesInv.blSetSalesInv(dsSalesInv, nDevMode, GenerateNewLotNo,TranName, ref EntryNo);
			}
			catch
			{
			}
			return flag;
		}
		//*********************************************************************************************************
		public long wsSetSalesInv(DataSet dsOrderBook, DataSet dsAlreadyPur, DataSet dsSalesInv, int nDevMode, bool GenerateNewLotNo,string TranName, ref long EntryNo)
		{
			// This overload also passes dsOrderBook and dsAlreadyPur, in that order, ahead of the
			// invoice dataset; its failure handling matches the single-dataset save.
			long flag=0;
			try
			{
				flag = objSalesInv.blSetSalesInv(dsOrderBook, dsAlreadyPur, dsSalesInv, nDevMode, GenerateNewLotNo,TranName, ref EntryNo);
			}
			catch
			{
			}
			return flag;
		}
		#endregion
		//*********************************************************************************************************
		public bool wsSalesInvDelete(long FKSeriesID, long SalesInvID, string TransName)
		{
			// Any exception leaves the result false, which is the same value as a refused delete.
			bool flag=false;
			try
			{
				flag = objSalesInv.blSalesInvDelete(FKSeriesID, SalesInvID, TransName);
			}
			catch
			{

			}
			return flag;
		}
		//*********************************************************************************************************
		public DataSet wsSalesInvGetAll(string[] ParamName, object[] ParamValues)
		{
			// Parameter names and values are paired by position and forwarded unchanged to the
			// list query.
			return objSalesInv.blSalesInvGetList(ParamName, ParamValues);
		}
		#region "Distribution Invoice Lots"
		//*********************************************************************************************************
		public bool wsDistInvGetLot(DataSet dsSales, int RowNo, ref string AvailableQty, DateTime InvoiceDate, ref decimal ProdCurStock, ref bool IsCauseofStockDate)
		{
			// Uses the fixed table name Detail and the shared business object. AvailableQty,
			// ProdCurStock and IsCauseofStockDate come back through ref, so the caller reads them
			// alongside the bool result.
			return objSalesInv.blSalesInvGetLot(dsSales, "Detail", RowNo, ref AvailableQty, InvoiceDate, ref ProdCurStock, ref IsCauseofStockDate);
		}
		//*********************************************************************************************************
		//overloaded function
		public bool wsDistInvGetLot(DataSet dsSales, int RowNo, bool IsIssueAvailable, ref string AvailableQty, DateTime InvoiceDate, ref decimal ProdCurStock, decimal RateHIke, string BillingRate, ref bool IsCauseofStockDate)
		{
			// Adds IsIssueAvailable, RateHIke and BillingRate to the row-level lookup, which still
			// runs on the Detail table.
			return objSalesInv.blSalesInvGetLot(dsSales, "Detail", RowNo, IsIssueAvailable, ref AvailableQty, InvoiceDate, ref ProdCurStock, RateHIke, BillingRate, ref IsCauseofStockDate);
		}
		//*********************************************************************************************************
		public DataSet wsDistInvGetLot(DataSet dsSales, string TableName, DateTime InvoiceDate, decimal RateHike, string BillingRate, bool MergeLots, char TranType)
		{
			// This overload creates its own business object instead of using the shared one, so it
			// neither reads nor changes the shared object's state.
			BL.Sale.blSalesInvOld objSalesInv = new BL.Sale.blSalesInvOld();
			return objSalesInv.blSalesInvGetLot(dsSales, TableName, InvoiceDate, RateHike, BillingRate, MergeLots, false, TranType);
		}
		//*********************************************************************************************************
		public DataSet wsDistInvGetLot(DataSet dsSales, DateTime InvoiceDate, decimal RateHike, string BillingRate, bool MergeLots, char TranType)
		{
			// Fixed to the Detail table and run on the shared object; it passes true for the flag
			// that the named-table overload passes as false.
			return objSalesInv.blSalesInvGetLot(dsSales, "Detail", InvoiceDate, RateHike, BillingRate, MergeLots, true, TranType);
		}
		//*********************************************************************************************************
		//New Overloaded Function.
		public bool wsDistInvGetLot(DataSet dsSales, string TableName, int RowNo, bool IsIssueAvailable, ref string AvailableQty, DateTime InvoiceDate, ref decimal ProdCurStock, decimal RateHIke, string BillingRate, ref bool IsCauseofStockDate)
		{
			// Works like the row-level overload above but takes a caller-chosen table name, and it
			// again runs on a fresh business object rather than the shared one.
			BL.Sale.blSalesInvOld objSalesInv = new BL.Sale.blSalesInvOld();
			return objSalesInv.blSalesInvGetLot(dsSales, TableName, RowNo, IsIssueAvailable, ref AvailableQty, InvoiceDate, ref ProdCurStock, RateHIke, BillingRate, ref IsCauseofStockDate);
		}
		//*********************************************************************************************************
		public void wsGetFirstLot(DataSet dsSales, int RowNo, DateTime InvoiceDate, bool AssignLot)
		{
			// Has no return value, so the caller sees any outcome only through dsSales or the
			// shared object's state.
			objSalesInv.blGetFirstLot(dsSales, RowNo, InvoiceDate, AssignLot);
		}
		#endregion
		//*********************************************************************************************************
		public string wsSalesInvIsExist(long PKSalesInvID, long SalesSrID)
		{
			return objSalesInv.blSalesInvIsExist(PKSalesInvID, SalesSrID);
		}
		//*********************************************************************************************************
		public string wsSalesInvIsExistForDetail(long PKSalesInvID, long SalesSrID, long SrNo)
		{
			return objSalesInv.blSalesInvIsExistForDetail(PKSalesInvID, SalesSrID, SrNo);
		}
		//*********************************************************************************************************
		public string wsSalesCreditCheck(DataSet dsInvoice)
		{
			// Exceptions from the check reach the caller, so an empty string always comes from a
			// check that returned an empty string.
			string EditableCriticals = "";
			try
			{
				EditableCriticals = objSalesInv.blSalesCreditCheck(dsInvoice);
			}
			catch
			{
				throw;
			}
			return EditableCriticals;
		}
		//*********************************************************************************************************
		public bool wsRePostSalesInvoices(string TranName, long PartyID)
		{
			// Any exception during reposting is swallowed and reported as false.
			bool flag=false;
			try
			{
				flag=objSalesInv.blRePostSalesInvoices(TranName, PartyID);
			}
			catch
			{
			}
			return flag;
		}
		//*********************************************************************************************************
		public DataSet wsGetReceiptDtl(long AccountID, long FKCustomerID, bool PostInAc)
		{
			// The placeholder DataSet is replaced by the lookup result before it is returned.
			DataSet dsRec = new DataSet();
			dsRec = objSalesInv.blGetReceiptDtl(AccountID, FKCustomerID, PostInAc);
			return dsRec;
		}
		//*********************************************************************************************************
		public string wsAdvanceAdjCheck(DataSet dsInvoice)
		{
			string EditableCriticals = "";
			try
			{
				// Same rule as the credit check: an exception reaches the caller.
				EditableCriticals = objSalesInv.blAdvanceAdjCheck(dsInvoice);
			}
			catch
			{
				throw;
			}
			return EditableCriticals;
		}
		#region "Convert Sales Invoice to Draft"
		//*********************************************************************************************************
		public bool wsSalesInvListConvertToDraft(long FKSeriesID, long SalesInvID, string TranName, bool IsCancel) 
		{
			// IsCancel is passed through along with the series, invoice id and transaction name,
			// and this method handles no exceptions.
			return objSalesInv.blSalesInvListConvertToDraft(FKSeriesID, SalesInvID, TranName, IsCancel);
		}
		#endregion
		//*********************************************************************************************************
		public short wsGetCustPoints(long FKCustomerID)
		{
			// Stays 0 when the lookup throws, so a result of 0 points also covers a failed lookup.
			short CustPoints = 0;
			try
			{
				CustPoints = objSalesInv.blGetCustPoints(FKCustomerID);
			}
			catch
			{
			}
			return CustPoints;
		}
		//*********************************************************************************************************
		public DataSet wsSalesInvGetIDList(string[] ParamName, object[] ParamValues)
		{
			return objSalesInv.blSalesInvGetIDList(ParamName, ParamValues);
		}
		//*********************************************************************************************************
		public DataSet wsGetServHistory(long FKServID, long FKCustomerID)
		{
			return objSalesInv.blGetServHistory(FKServID, FKCustomerID);
		}
		//*********************************************************************************************************
		public decimal wsGetDueAmtCustWise(long FKCustomerID)
		{
			// Unlike the points lookup, this due amount query lets exceptions reach the caller.
			return objSalesInv.blGetDueAmtCustWise(FKCustomerID);
		}
		//*********************************************************************************************************
		public DataSet wsGetRightToSaleOverLomit(long FKUserID)
		{
			return objSalesInv.blGetRightToSaleOverLomit(FKUserID);
		}
		//*********************************************************************************************************
		public decimal wsGetChallanDueQty(long ChallanSrID, long FKChallanID, int SrNo)
		{
			return objSalesInv.blGetChallanDueQty(ChallanSrID, FKChallanID, SrNo);
		}
		#region "Distribution Invoice Calculations"
		//*********************************************************************************************************
		public void wsCalculateExpForService(DataSet dsInvoice)
		{
			// Has no return value, so any result of the calculation must be read from dsInvoice or
			// the shared object afterwards.
			objSalesInv.blCalculateExpForService(dsInvoice);
		}
		#endregion
		#region "Collection"
		//*********************************************************************************************************
		public DataSet wsSalesOrdNoGet(long CustomerID)
		{
			return objSalesInv.blSalesOrdNoGet(CustomerID);
		}
		//*********************************************************************************************************
		public DataSet wsGetAllUnClearBills(long SalesPersonID)
		{
			return objSalesInv.blGetAllUnClearBills(SalesPersonID);
		}
		#endregion
		#region "Counter Sales"
		//*********************************************************************************************************
		public DataSet wsCounterSalesNavigation(long PKSalesInvID,long FKSeriesID, DateTime EntryDate, long mType)
		{
			// mType is forwarded unchanged together with the invoice id, series and entry date.
			return objSalesInv.blCounterSalesNavigation(PKSalesInvID, FKSeriesID, EntryDate, mType);
		}
		//*********************************************************************************************************
		public DataSet wsGetPaymentCounter()
		{
			return objSalesInv.blGetPaymentCounter();
		}
		//*********************************************************************************************************
		public bool wsSetPaymentCounter(DataSet dsPaymentCounter)
		{
			return objSalesInv.blSetPaymentCounter(dsPaymentCounter);
		}
		//*********************************************************************************************************
		public bool wsSetOtherPayments(string Remarks, decimal ReceivedAmt, char EditMode, long FKID, long FKUSerID)
		{
			// EditMode is a single char passed straight through, and nothing in this method checks
			// its value.
			return objSalesInv.blSetOtherPayments(Remarks, ReceivedAmt, EditMode, FKID, FKUSerID);
		}
		//*********************************************************************************************************
		public void wsGetSalesInvDtl(DataSet dsInvoice, long FKSeriesID, long nUID, DateTime EntryDate)
		{
			// Has no return value, and any exception propagates to the caller.
			objSalesInv.blGetSalesInvDtl(dsInvoice, FKSeriesID, nUID, EntryDate);
		}
		//*********************************************************************************************************
		public void wsGetCounterSalesTrnDtl(DataSet dsInvoice, DateTime EntryDate, long FKSeriesID)
		{
			objSalesInv.blGetCounterSalesTrnDtl(dsInvoice, EntryDate, FKSeriesID);
		}
		//*********************************************************************************************************
		public void wsCounterSalesToInv(DataSet dsInvoice, long NewFKSeriesID, DateTime NewDate, long FKUserID, long OldFKSeriesID)
		{
			// Both NewFKSeriesID and OldFKSeriesID are forwarded together with NewDate and the
			// user id, and the method returns nothing.
			objSalesInv.blCounterSalesToInv(dsInvoice, NewFKSeriesID, NewDate, FKUserID, OldFKSeriesID);
		}
		//*********************************************************************************************************
		public DataSet wsGetAllSavedOtherTran(long FKUserID)
		{
			return objSalesInv.blGetAllSavedOtherTran(FKUserID);
		}
		//*********************************************************************************************************
		public bool wsDeleteOtherTran(long FKID)
		{
			return objSalesInv.blDeleteOtherTran(FKID);
		}
		//*********************************************************************************************************
		public DataSet WsGetPaymentCounterHistory(DateTime Date,long FKUserID)
		{
			// The capital W makes this a distinct member name in C#, so callers must match its
			// case exactly.
			return objSalesInv.blGetPaymentCounterHistory(Date, FKUserID);
		}
		//*********************************************************************************************************
		public bool WsUndoPayment(long FKID,long FKSeriesID)
		{
			// Returns the business layer's flag for this FKID and series, and exceptions are not
			// caught here.
			return objSalesInv.blUndoPayment(FKID, FKSeriesID);			
		}
        #endregion Counter Sales
        #region "Convert Challan To Invoice"
        //*********************************************************************************************************
        public DataSet wsGetChallanList(DateTime FromDate, DateTime ToDate, string PartyFilter, long mSeriesID)
        {
            // The date range and the PartyFilter string go to the business layer as given, with no
            // checks in this method.
            return objSalesInv.blGetChallanList(FromDate, ToDate, PartyFilter, mSeriesID);
        }
		//*********************************************************************************************************
		public void wsConvertChallanList(string FilterInvoice, string FilterCrNote, DateTime InvDate, long FKUserID, decimal InvoiceNetAmt)
		{
			// FilterInvoice and FilterCrNote are strings passed unchanged with the invoice date,
			// user and net amount; the method returns nothing, so failures show only as
			// exceptions.
			objSalesInv.blConvertChallanList(FilterInvoice, FilterCrNote, InvDate, FKUserID, InvoiceNetAmt);
		}
		//*********************************************************************************************************
        public DataSet WsGetAllPendingSalesOrdChaln(long FKCustomerID, char Trn)
        {
            // Trn is a single char forwarded unchanged with the customer id.
            return objSalesInv.blGetAllPendingSalesOrdChaln(FKCustomerID, Trn);
        }
		//*********************************************************************************************************
		public DataSet WsGetAllPendingDistOrd(long FKCustomerID)
		{
			return objSalesInv.blGetAllPendingDistOrd(FKCustomerID);
		}
        #endregion Convert Challan To Invoice
        /// <summary>
        /// components is null only if InitializeComponent has not run, and the base disposal always
        /// follows.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// Registers the service under the name wsSalesInvoice rather than the class name, so
		/// service control refers to it by that name.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.ServiceName = "wsSalesInvoice";
		}
	}
}
