/*
 * Builds key=value request strings for payment, history, notification, refund, card and
 * device-mapping operations, sends them through the SDK's PlugNPlay class, and copies the
 * recognised keys of each reply onto a TransactionResponse. Every request method follows the same
 * path: fix some parameters, join the query, log it (most methods), pass it with the activation
 * code to EnCrypt, hand it to Transaction, then walk the Key/Value rows from JsonToTable.
 * Transaction and GetDongleId may block, polling the responseData field once a second until
 * onResponse fills it. onResponse is called back by the SDK through the IMPOS interface. The
 * request, response, key/value and response-object fields are instance state that every call
 * shares, so each call leaves its values behind for the next.
 */
using System;
using System.IO;
using System.Configuration;
using System.Data;

using JioMoneyWinSDK;
using PrivoRa.POCO;

namespace TellaRio
{
	/// <summary>
	/// Implementing IMPOS lets getInstance().onResponse(this) register this object with the SDK, so
	/// replies arrive through onResponse below.
	/// </summary>
	public class TransactionManagement : JioMoneyWinSDK.IMPOS
	{

		Configuration config =  ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
		/// <summary>
		/// Holds the latest raw reply. Transaction returns it and, for request type 1001, waits on
		/// it; onResponse writes it from the SDK side.
		/// </summary>
		string responseData = "";
		/// <summary>
		/// Plain request text from before encryption; on a non-empty reply it is copied onto
		/// objResponse.Request.
		/// </summary>
		string requestData = "";
		/// <summary>
		/// Supplies encryption, JSON-to-table parsing, logging and token derivation to every
		/// request method.
		/// </summary>
		UtilityManager utility = new UtilityManager();
		string encryptedData = "";
		string key = "";
		string value = "";
		string port = "1505";
		/// <summary>
		/// Sent as the version field by the payment, history, refund and card requests; the
		/// notification and device-mapping requests omit it.
		/// </summary>
		string version = "V2";
		/// <summary>
		/// One response object serves every call on this instance. Each call overwrites only the
		/// keys it receives, so most values from an earlier call remain on it.
		/// </summary>
		TransactionResponse objResponse =new TransactionResponse();
		/// <summary>
		/// Set only by CardTransaction and read back there when deriving NewActivationCode.
		/// </summary>
		string actCode;
		/// <summary>
		/// Environment name passed to doTransaction; it is reloaded on every Transaction call.
		/// </summary>
		string enviournment_var;
		/// <summary>
		/// Sends an already encrypted request and returns the raw reply, or an empty string when
		/// the SDK throws. Only request type 1001 waits for the asynchronous callback; every other
		/// type returns whatever doTransaction returned.
		/// </summary>
		public string Transaction(string encryptedData, string mid, string tid, string amount, string Requesttype, string port)
		{
			
			// The existence test uses a relative path and the read builds one from the current
			// directory, so both name the same file. Its whole text, including any trailing
			// newline, becomes the environment name; without the file the name is PRE_PROD.
			if (System.IO.File.Exists("env_var.txt"))
			{
			 enviournment_var = File.ReadAllText(System.IO.Directory.GetCurrentDirectory()+"\\env_var.txt");
			}
			else
			{ enviournment_var = "PRE_PROD"; }
			try
			{
				
				// doTransaction gets the encrypted payload along with mid, tid, amount and type in
				// clear, plus the environment name.
				JioMoneyWinSDK.PlugNPlay plugNplay = new JioMoneyWinSDK.PlugNPlay();
				responseData = plugNplay.doTransaction(encryptedData, mid, tid, amount, Requesttype, enviournment_var,null);
				// For type 1001 the listener is registered only after doTransaction returns, and
				// the loop runs only if that return was empty. Each pass sleeps one second and
				// then counts; the break comes when time reaches 66, so the wait lasts about 66
				// seconds before an empty reply is returned.
				if (Requesttype == "1001")
				{  int time = 0;
				JioMoneyWinSDK.PlugNPlay plugNplayInstance = JioMoneyWinSDK.PlugNPlay.getInstance();
				plugNplayInstance.onResponse(this);
					while (responseData == "")
					{ System.Threading.Thread.Sleep(1000); time++; if (time > 65)break;}
				}
				return responseData ;
			}
			catch ( Exception Ex )
			{
				// The error goes to the global handler with code 100, then control falls through
				// to return an empty string, which every caller treats as the Error case.
				SystemClass.GlobalError.ErrorHandling(100, Ex, true, Ex.InnerException + "-" + Ex.Message, "JIO Money");

			}
			return "";
		}

		/// <summary>
		/// Called by the SDK on the listener registered in Transaction or GetDongleId; storing the
		/// reply here ends whichever polling loop is waiting.
		/// </summary>
		public void onResponse(string response)
		{ 	
			responseData = response;
		}
		/// <summary>
		/// Sends a scanned-code sale as request type 1004 and fills the shared response object from
		/// the reply. The device, location, mobile ID, merchant contact and tip parameters are
		/// overwritten below, so the caller's values for them never reach the request.
		/// </summary>
		public TransactionResponse PaymentTransaction(string mid, string tid, string activationCode, string scanData, string amount, string invoiceno,string origtxnid,string tipperrmission,string tipPercent,string Merchantname,string merchantmobilenumber,string merchantbusinessname,
            string merinstid, string merchaddress, string merchcity, string merchstate, string merchpin, string mercategory, 
			string dealerid, string dealersubid, string dealername, string imei, string longitude, string latitude, string mobileid)
		{
			string requestType = "1004";
			string transactionType = "sale";
			 imei = "111111111111111";
             longitude = "122.084095";
             latitude = "37.422005";
			mobileid = "2222222222222222222222";
			Merchantname = "businessMerchant";
			merchantmobilenumber = "1234567890";
			merchantbusinessname = "business";
			tipperrmission = "N";
			tipPercent = "4";




			// Values are joined with '&' and '='. The scanned data, which may hold either character,
			// is escaped so that it stays one field; the other values are joined as-is.
			requestData = "requestType=" + requestType + "&mid=" + mid + "&tid=" + tid 
                + "&imei=" + imei + "&scanData=" + Uri.EscapeDataString(scanData ?? "") + "&longitude=" + longitude + "&latitude=" + latitude 
                + "&transactionType=" + transactionType + "&amount=" + amount + "&mobileId=" + mobileid
				+ "&merchantName=" + Merchantname + "&merchantMobileNumber=" + merchantmobilenumber + "&tipPerrmission=" + tipperrmission + "&merchantBusinessName=" + merchantbusinessname
				+ "&tipPercent=" + tipPercent;
            requestData = requestData + "&version=" + version + "&merchantInstitutionId=" + merinstid + "&merchantAddress=" + merchaddress + "&merchantCity=" + merchcity + "&merchantState=" + merchstate + "&merchantPincode=" + merchpin + "&merchantCategory=" + mercategory + "&invoiceNumber=" + invoiceno + "&originatedTransactionId=" + origtxnid + "&dealerId=" + dealerid + "&dealerSubId=" + dealersubid + "&dealerName=" + dealername;
			// The plain request is logged before encryption, under the BarCode category.
			utility.LogTrace("BarCode", requestType, "Request : " + requestData);
			 // The same activation code is used again later to derive NewActivationCode from any
			 // newToken in the reply.
			 encryptedData = utility.EnCrypt(requestData, activationCode);
			responseData = Transaction(encryptedData, mid, tid, amount, requestType, port);
			// An empty reply, which includes the timeout and exception cases from Transaction,
			// only sets the error status; Request and Response keep the values from the previous
			// call.
			if (string.IsNullOrWhiteSpace(responseData))
			{
				objResponse.StatusMessage = "Error";
				objResponse.StatusCode = "";
			}
			else
			{
				// JsonToTable is expected to yield rows with Key and Value columns. Keys not
				// listed in the switch are ignored, and a key that appears twice keeps its last
				// value. Matching is case-sensitive, so "AuthCode" here and "authCode" in the
				// history parser are different keys.
				DataTable dt = utility.JsonToTable(responseData);
				foreach (DataRow dr in dt.Rows)
				{
					key = dr["Key"].ToString();
					value = dr["Value"].ToString();
					switch (key)
					{
						case "StatusCode":
							objResponse.StatusCode = value;
							break;
						case "StatusMessage":
							objResponse.StatusMessage = value;
							break;
						case "responseCode":
							objResponse.ResponseCode = value;
							break;
						case "dealerId":
							objResponse.DealerId = value;
							break;
						case "cardHolderName":
							objResponse.CardHolderName = value;
							break;
						case "invoiceNumber":
							objResponse.InvoiceNumber = value;
							break;
						case "dealerSubId":
							objResponse.DealerSubId = value;
							break;
						case "MID":
							objResponse.Mid = value;
							break;
						case "pinEncryptKey":
							objResponse.PinEncryptKey = value;
							break;
						case "txnId":
							objResponse.TxnId = value;
							break;
						case "transactionDateTime":
							objResponse.TransactionDateTime = value;
							break;

						case "message":
							objResponse.Message = value;
							break;
						case "rrefNo":
							objResponse.Rrefno = value;
							break;
						case "AuthCode":
							objResponse.AuthCode = value;
							break;
						case "signatureRequired":
							objResponse.SignatureRequired = value;
							break;
						case "originatedTransactionId":
							objResponse.OriginatedTransactionId = value;
							break;
						case "pinBlock":
							objResponse.PinBlock = value;
							break;
						case "issuerData":
							objResponse.IssuerData = value;
							break;
						case "newToken":
							objResponse.NewToken = value;
							break;
					}
				}
				objResponse.Request = requestData;
				objResponse.Response = responseData;
				// A new activation code is derived only when NewToken is non-blank; since the
				// response object is shared, NewToken may still hold a value set by an earlier
				// reply.
				if (!string.IsNullOrWhiteSpace(objResponse.NewToken))
				{
					objResponse.NewActivationCode = utility.gettoken(objResponse.NewToken, activationCode);
				}
				return objResponse;
			}
			return objResponse;
		}
		/// <summary>
		/// Requests transaction history as type 1003 for a date range and page offset, with the
		/// amount fixed at 0.00, and rebuilds objResponse.transactionList from the reply.
		/// </summary>
		public TransactionResponse HistoryTransaction(string mid, string tid, string activationCode, string fromdate, string todate, string pageoffset, string txnrefnum, string transType, string cardNumber, string transStatus, string origtxnid)
		{
			string requestType = "1003";
			// Per-entry values are gathered across rows in these locals, because the flat
			// Key/Value table marks no record boundaries.
			string custname = "";
			string custid = "";
			string authcode = "";
			string transamt = "";
			string transclass = "";
			string status = "";
			string invoiceno = "";
			string isinstitution = "";
			string date = "";
			string cardtype = "";
			string masbatchid = "";
			string time = "";
			string rrefno = "";
			string transtype = "";
			string primarykey = "";
			string transdisposition = "";
			string historymid = "";
			string historytid = "";
			string transid = "";
			string historycardnumber = "";
			requestData = "requestType=" + requestType + "&mid=" + mid + "&tid=" + tid + "&fromDate=" + fromdate + "&toDate=" + todate + "&pageOffset=" + pageoffset + "&rrno=" + txnrefnum + "&transType=" + transType + "&cardNumber=" + cardNumber + "&transStatus=" + transStatus;
			requestData = requestData + "&version=" + version + "&originatedTransactionId=" + origtxnid;
			utility.LogTrace("Transaction History", "1003", "Request : " + requestData);
			// The list is cleared before sending, so after a failed call it is empty instead of
			// holding the previous page.
			objResponse.transactionList.Clear();
			
			encryptedData = utility.EnCrypt(requestData, activationCode);
			responseData = Transaction(encryptedData, mid, tid, "0.00", requestType, port);
			if (string.IsNullOrWhiteSpace(responseData))
			{
				objResponse.StatusMessage = "Error";
				objResponse.StatusCode = "";

			}
			else
			{
				DataTable dt = utility.JsonToTable(responseData);
				foreach (DataRow dr in dt.Rows)
				{
					key = dr["Key"].ToString();
					value = dr["Value"].ToString();
					switch (key)
					{
						case "StatusCode":
							objResponse.StatusCode = value;
							break;
						case "StatusMessage":
							objResponse.StatusMessage = value;
							break;
						case "message":
							objResponse.Message = value;
							break;
						case "messageCode":
							objResponse.MessageCode = value;
							break;
						case "providerName":
							objResponse.ProviderName = value;
							break;
						case "providerCode":
							objResponse.ProviderCode = value;
							break;
						case "pageOffset":
							objResponse.PageOffset = value;
							break;
						case "newToken":
							objResponse.NewToken = value;
							break;
						case "customerName":
							custname = value;
							break;
						case "custId":
							custid = value;
							break;
						case "authCode":
							authcode = value;
							break;
						case "transactionAmount":
							transamt = value;
							break;
						case "transClass":
							transclass = value;
							break;
						case "status":
							status = value;
							break;
						case "invoiceNumber":
							invoiceno = value;
							break;
						case "issuerInstitution":
							isinstitution = value;
							break;
						case "date":
							date = value;
							break;
						case "cardType":
							cardtype = value;
							break;
						case "masBatchId":
							masbatchid = value;
							break;
						case "time":
							time = value;
							break;
						case "rrefNo":
							rrefno = value;
							break;
						case "transType":
							transtype = value;
							break;
						case "primaryKey":
							primarykey = value;
							break;
						case "transactionDisposition":
							transdisposition = value;
							break;
						case "mid":
							historymid = value;
							break;
						case "tid":
							historytid = value;
							break;
						case "transid":
							transid = value;
							break;
						case "cardNumber":
							historycardnumber = value;
							break;
					}
					// An entry is added on the row whose key is cardNumber, using whatever the
					// locals hold at that moment, and only historycardnumber is reset. For
					// example, rows customerName=A, cardNumber=X, cardNumber=Y give two entries,
					// both with CustomerName A, because the other locals are not cleared. Fields
					// that arrive after cardNumber for a record land on the next entry, and a
					// blank cardNumber adds none.
					if (!string.IsNullOrWhiteSpace(historycardnumber))
					{
						objResponse.transactionList.Add(new  TransactionList()
						{
							CustomerName = custname,
							CustId = custid,
							AuthCode = authcode,
							TransactionAmount = transamt,
							TransClass = transclass,
							Status = status,
							InvoiceNumber = invoiceno,
							IssuerInstitution = isinstitution,
							Date = date,
							CardType = cardtype,
							MasBatchId = masbatchid,
							Time = time,
							RrefNo = rrefno,
							TransType = transtype,
							PrimaryKey = primarykey,
							TransactionDisposition = transdisposition,
							Mid = mid,
							Tid = tid,
							Transid = transid,
							CardNumber = historycardnumber
						});
						historycardnumber = "";
					}
				}
				objResponse.Request = requestData;
				objResponse.Response = responseData;
				if (!string.IsNullOrWhiteSpace(objResponse.NewToken))
				{
					objResponse.NewActivationCode = utility.gettoken(objResponse.NewToken, activationCode);
				}
				return objResponse;
			}
			return objResponse;
		}
		/// <summary>
		/// Sends type 1007 with a destination and a transaction reference number, and imei is
		/// replaced with a fixed value. mid and tid go only to the SDK call, not into the request
		/// text, and this request is not logged.
		/// </summary>
		public TransactionResponse NotificationTransaction(string mid, string tid, string activationCode, string destination, string imei, string txnnum)
		{
			string requestType = "1007";
			imei = "111111111111111";
			requestData = "requestType=" + requestType + "&destination=" + destination + "&imei=" + imei + "&rrn=" + txnnum;
			
			encryptedData = utility.EnCrypt(requestData, activationCode);
			responseData = Transaction(encryptedData, mid, tid, "0.00", requestType, port);
			if (string.IsNullOrWhiteSpace(responseData))
			{
				objResponse.StatusMessage = "Error";
				objResponse.StatusCode = "";

			}
			else
			{
				DataTable dt = utility.JsonToTable(responseData);
				foreach (DataRow dr in dt.Rows)
				{
					key = dr["Key"].ToString();
					value = dr["Value"].ToString();
					switch (key)
					{
						case "StatusCode":
							objResponse.StatusCode = value;
							break;
						case "StatusMessage":
							objResponse.StatusMessage = value;
							break;
						case "responseMessage":
							objResponse.ResponseMessage = value;
							break;
						case "responseCode":
							objResponse.ResponseCode = value;
							break;
						case "status":
							objResponse.Status = value;
							break;
						case "remarks":
							objResponse.Remarks = value;
							break;
						case "newToken":
							objResponse.NewToken = value;
							break;
					}
				}
				objResponse.Request = requestData;
				objResponse.Response = responseData;
				if (!string.IsNullOrWhiteSpace(objResponse.NewToken))
				{
					objResponse.NewActivationCode = utility.gettoken(objResponse.NewToken, activationCode);
				}
				return objResponse;
			}
			return objResponse;
		}
		/// <summary>
		/// Requests a refund as type 1002 against the given reference number. imei, mobileId, both
		/// dealer IDs and issuerefund are replaced with fixed values, so only mid, tid, amount,
		/// txnrefnum, username and activationCode come from the caller.
		/// </summary>
		public TransactionResponse RefundTransaction(string mid, string tid, string amount, string txnrefnum, string imei, string issuerefund, string username, string activationCode,string mobileId,string dealerID, string dealersubID)
		{
			string requestType = "1002";
			imei = "111111111111111";
			mobileId = "2222222222222222222222";
			dealerID = "10001000002306";
			dealersubID = "10003314";
			issuerefund = "y";
			requestData = "requestType=" + requestType + "&mid=" + mid + "&amount=" + amount + "&tid=" + tid + "&rrno=" + txnrefnum + "&imei=" + imei + "&issueRefund=" + issuerefund + "&userName=" + username + "&mobileId=" + mobileId;
			requestData = requestData + "&version=" + version + "&dealerID=" + dealerID + "&dealersubID=" + dealersubID;
			utility.LogTrace("Refund", requestType, "Request : " + requestData);
			encryptedData = utility.EnCrypt(requestData, activationCode);
			responseData = Transaction(encryptedData, mid, tid, amount, requestType, port);
			if (string.IsNullOrWhiteSpace(responseData))
			{
				objResponse.StatusMessage = "Error";
				objResponse.StatusCode = "";

			}
			else
			{
				DataTable dt = utility.JsonToTable(responseData);
				foreach (DataRow dr in dt.Rows)
				{
					key = dr["Key"].ToString();
					value = dr["Value"].ToString();
					switch (key)
					{
						case "StatusCode":
							objResponse.StatusCode = value;
							break;
						case "StatusMessage":
							objResponse.StatusMessage = value;
							break;
						
						case "message":
							objResponse.Message = value;
							break;
						case "dealerId":
							objResponse.DealerId = value;
							break;

						case "responseCode":
							objResponse.ResponseCode = value;
							break;
						case "cardHolderName":
							objResponse.CardHolderName = value;
							break;
						// This parser reads transactionId into TransactionId, while the payment
						// and card parsers fill TxnId instead.
						case "transactionId":
							objResponse.TransactionId = value;
							break;
						case "dealerSubId":
							objResponse.DealerSubId = value;
							break;
						case "newToken":
							objResponse.NewToken = value;
							break;
					}
				}
				objResponse.Request = requestData;
				objResponse.Response = responseData;
				if (!string.IsNullOrWhiteSpace(objResponse.NewToken))
					objResponse.NewActivationCode = utility.gettoken(objResponse.NewToken, activationCode);
				return objResponse;
			}
			return objResponse;
		}
		
		/// <summary>
		/// Sends a card sale as type 1001, the only type for which Transaction waits for the SDK
		/// callback, so this call can block for about a minute. imei, location, transaction type
		/// and ChannelName are fixed below, and ChannelName is sent as dibUsername.
		/// </summary>
		public TransactionResponse CardTransaction(string mid, string tid, string activationCode, string imei, string amount, string longitude, string latitude, string transactiontype,
			string totalamt, string ChannelName, string mobileid,
            string merchantinstid, string merchantaddress, string merchcity, string merchstate, string merchpin, string mercategory, string invoiceno, string origtxnid, 
			string dealerid, string dealersubid, string dealername)
		{

			string requestType = "1001";
			 imei = "111111111111111";
			 longitude = "122.084095";
			 latitude = "37.422005";
			 transactiontype = "sale";
			 ChannelName = "mPOSSDK/SDK";
			requestData = "requestType=" + requestType + "&imei=" + imei + "&amount=" + amount + "&longitude=" + longitude + "&latitude=" + latitude + "&transactionType=" + transactiontype + "&totalAmount=" + totalamt  + "&mid=" + mid + "&tid=" + tid + "&dibUsername=" + ChannelName + "&mobileId=" + mobileid;
            requestData = requestData + "&version=" + version + "&merchantInstitutionId=" + merchantinstid + "&merchantAddress=" + merchantaddress + "&merchantCity=" + merchcity + "&merchantState=" + merchstate + "&merchantPincode=" + merchpin + "&merchantCategory=" + mercategory + "&invoiceNumber=" + invoiceno + "&originatedTransactionId=" + origtxnid + "&dealerId=" + dealerid + "&dealerSubId=" + dealersubid + "&dealerName=" + dealername;
			utility.LogTrace("Card Payment", "1001", "Request : " + requestData);
			// Copied into the actCode field, which the new-token derivation at the end reads; it
			// holds the same value as activationCode during this call.
			actCode = activationCode;
			 encryptedData = utility.EnCrypt(requestData, activationCode);
			responseData = Transaction(encryptedData, mid, tid, amount, requestType, port);
			if (string.IsNullOrWhiteSpace(responseData))
			{
				objResponse.StatusMessage = "Error";
				objResponse.StatusCode = "";
			}
			else
			{
				DataTable dt = utility.JsonToTable(responseData);
				foreach (DataRow dr in dt.Rows)
				{
					key = dr["Key"].ToString();
					value = dr["Value"].ToString();
					switch (key)
					{
						case "StatusCode":
							objResponse.StatusCode = value;
							break;
						case "StatusMessage":
							objResponse.StatusMessage = value;
							break;
						
						case "responseCode":
							objResponse.ResponseCode = value;
							break;
						case "dealerId":
							objResponse.DealerId = value;
							break;
						case "invoiceNumber":
							objResponse.InvoiceNumber = value;
							break;
						case "dealerSubId":
							objResponse.DealerSubId = value;
							break;
						case "message":
							objResponse.Message = value;
							break;
						case "rrefNo":
							objResponse.Rrefno = value;
							break;
						case "printData":
							objResponse.PrintData = value;
							break;
						
						case "AuthCode":
							objResponse.AuthCode = value;
							break;
						case "originatedTransactionId":
							objResponse.OriginatedTransactionId = value;
							break;
						case "acquirerName":
							objResponse.AcquirerName = value;
							break;
						// Here the reply key is lower-case transid, whereas PaymentTransaction
						// reads txnId into the same TxnId property.
						case "transid":
							objResponse.TxnId = value;
							break;
						case "newToken":
							objResponse.NewToken = value;
							break;
					}
				}
				objResponse.Request = requestData;
				objResponse.Response = responseData;

				if (!string.IsNullOrWhiteSpace(objResponse.NewToken))
					objResponse.NewActivationCode = utility.gettoken(objResponse.NewToken, actCode);
				return objResponse;
			}
			return objResponse;
		}

	
		/// <summary>
		/// Links a device to the merchant as type 1008. superMID, username, business name and
		/// status are fixed, and the link window runs from today to 50 years ahead.
		/// </summary>
		public TransactionResponse MapDeviceTransaction(string mid, string tid, string activationCode, string deviceid, string manufacturer, string deviceStatus, 
			string linkdate, string dlinkdate, string superMID, string username, string businesslegalname)
		{
			DateTime todaysDate = DateTime.Today;
			 DateTime vDate2 = todaysDate.AddYears(50);
			string requestType = "1008";
			superMID = "100001000013655";
			username = "9000000001";
			businesslegalname = "Business";
			deviceStatus = "A";
			 // Both dates are written day-month-year with dashes; DateTime.Today has no time part,
			 // so only the date is sent.
			 linkdate = todaysDate.ToString("dd-MM-yyyy");
			 dlinkdate = vDate2.ToString("dd-MM-yyyy");
			requestData = "requestType=" + requestType + "&mid=" + mid + "&deviceId=" + deviceid + "&manufacturer=" + manufacturer + "&deviceStatus=" + deviceStatus +
				"&linkDate=" + linkdate + "&deLinkDate=" + dlinkdate + "&superMerchantId=" + superMID + "&userName=" + username + 
                "&businessLegalName=" + businesslegalname + "&tid=" + tid;
			utility.LogTrace("Add MPOS", requestType, "Request : " + requestData);
			
			encryptedData = utility.EnCrypt(requestData, activationCode);
			responseData = Transaction(encryptedData, mid, tid, "0.00", requestType, port);
			// The error status is written before parsing, so it stays unless the reply carries
			// StatusCode or StatusMessage rows. There is no empty-reply branch here: the reply
			// goes straight to JsonToTable, and Request and Response are updated on every call.
			objResponse.StatusMessage = "Error";
			objResponse.StatusCode = "";

			DataTable dt = utility.JsonToTable(responseData);
			foreach (DataRow dr in dt.Rows)
			{
				key = dr["Key"].ToString();
				value = dr["Value"].ToString();
				switch (key)
				{
					case "StatusCode":
						objResponse.StatusCode = value;
						break;
					case "StatusMessage":
						objResponse.StatusMessage = value;
						break;
					case "message":
						objResponse.Message = value;
						break;
					case "messageCode":
						objResponse.MessageCode = value;
						break;
					case "providerName":
						objResponse.ProviderName = value;
						break;
					case "providerCode":
						objResponse.ProviderCode = value;
						break;
					case "newToken":
						objResponse.NewToken = value;
						break;
				}
			}
			objResponse.Request = requestData;
			objResponse.Response = responseData;
			if (!string.IsNullOrWhiteSpace(objResponse.NewToken)) objResponse.NewActivationCode = utility.gettoken(objResponse.NewToken, activationCode);
			return objResponse;

		}
		/// <summary>
		/// Asks the SDK for the attached dongle's ID and waits for the callback. It returns a new
		/// TransactionResponse, not the shared one.
		/// </summary>
		public TransactionResponse GetDongleId()
		{
			int time = 0;
				JioMoneyWinSDK.PlugNPlay plugNplay = new JioMoneyWinSDK.PlugNPlay();
				responseData = "";
				plugNplay.getDongleId();
				JioMoneyWinSDK.PlugNPlay plugNplayInstance = JioMoneyWinSDK.PlugNPlay.getInstance();
				plugNplayInstance.onResponse(this);
				// Polls once a second for up to 301 checks (about 5 minutes). The loop runs only
				// while responseData is empty, which is cleared before the dongle request is
				// sent.
				while (responseData == "")
				{
					System.Threading.Thread.Sleep(1000); time++; if (time > 300)
						break;
				}
			TransactionResponse dongleResponse = new TransactionResponse();
			// A reply that has no brace and is at least 15 characters long is taken as a plain ID
			// and cut to its first 15 characters; a 20-character plain reply keeps characters 0 to
			// 14. Anything else, such as a JSON reply, a shorter string or the empty string left
			// by a timeout, is returned as-is in Response, and DongleId is not set.
			if (!responseData.Contains("{") && responseData.Length >= 15)
				dongleResponse.DongleId = responseData.Substring(0, 15);
			else 
				dongleResponse.Response = responseData;
			return dongleResponse;
		}
	}
}
