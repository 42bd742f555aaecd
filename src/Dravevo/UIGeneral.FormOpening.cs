/*
 * Static UI helpers that turn transaction names or aliases into main-menu ids and open the
 * matching screen through the main form, or open a dialog directly. They also save and set up grid
 * column layouts, split typed numbers into barcode and weight parts, move files to and from an FTP
 * folder, fill unit descriptions into detail tables, and recalculate a product's balance with
 * diagnostic messages. Most helpers read shared settings from SystemClass.General: the main form,
 * the rights table, FTP folder and credentials, unit names and unit rate factors. The NewOpenForm
 * overloads open a form only when GetFormNameByTransaction returns a non-zero id.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Net;
using GeneralClass;
using Dravevo.Account;
using Dravevo.Purchase;
using Dravevo.Inventory;
using wsTrekkerWinServices;
using ZenroLor;
using System.Linq;
using Dravevo.Base;
using SystemClass;
using Dravevo.Reports;

namespace Dravevo
{
    public static partial class UIGeneral
  {
    /// <summary>
    /// Sends the drop-down's column layout to the general web service, keyed by the drop-down's
    /// Text, as one comma-terminated string of "name:position:width" entries. Any exception,
    /// including a service failure, is swallowed, so a failed save is silent and the layout is
    /// simply not stored.
    /// </summary>
    public static void SaveGridColProperties(BrironexDropDown ddDtl)
    {
      try
      {
        wsGeneralService wsMain = new wsGeneralService();
        String strDDInfo = "";
        for (int i = 0; i < ddDtl.DisplayColumns.Count; i++)
        {
          // The column is kept so its position can be found with IndexOf, and its width looked up
          // by Name, in the same pass.
          C1.Win.C1TrueDBGrid.C1DisplayColumn ddCol = ddDtl.DisplayColumns[i];

          // The data field name is used when present, otherwise the caption. For example, a bound
          // "Qty" column at position 0 with width 60, followed by an unbound column captioned
          // "Rate" at position 1 with width 80, gives "Qty:0:60,Rate:1:80,".
          strDDInfo = strDDInfo +
              (((ddDtl.DisplayColumns[i].DataColumn.DataField.ToString()) == "") ?
              ddDtl.DisplayColumns[i].DataColumn.Caption.ToString() : ddDtl.DisplayColumns[i].DataColumn.DataField.ToString()) +
              ":" + ddDtl.DisplayColumns.IndexOf(ddCol).ToString() + ":" + ddDtl.DisplayColumns[ddCol.Name].Width.ToString() + ",";
        }
        string tmpOrdering;
        // Reading the whole string back through a StringReader yields the same text, so
        // tmpOrdering equals strDDInfo.
        StringReader strRead = new StringReader(strDDInfo);
        tmpOrdering = strRead.ReadToEnd();
        wsMain.wsSaveGridProperties(tmpOrdering, ddDtl.Text);
      }
      catch { }
    }

    /// <summary>
    /// Prepares a grid for editing: columns in the first split can be moved but not selected, and
    /// sorting is off.
    /// </summary>
    public static void SetGridColProperties(C1.Win.C1TrueDBGrid.C1TrueDBGrid dgDtl)
    {
      dgDtl.Splits[0].AllowColMove = true;
      dgDtl.Splits[0].AllowColSelect = false;
      dgDtl.AllowSort = false;

// Each column can be resized, drops down its list automatically and does not autocomplete.
foreach (C1.Win.C1TrueDBGrid.C1DisplayColumn c in dgDtl.Splits[0].DisplayColumns)
	{
		c.AllowSizing = true;
		c.AutoComplete = false;
		c.AutoDropDown = true;
        // Locked columns also refuse focus and are shaded light gray, so keyboard navigation skips
        // them.
        if (c.Locked)
        {
          c.AllowFocus = false;
          c.Style.BackColor = System.Drawing.Color.LightGray;
        }
      }
		// Called only after the per-column flags above are set.
		SetColumnSequence(dgDtl);
  }


    /// <summary>
    /// Reads a product entry: an all-digit NameToDisplay is treated as a barcode and the method
    /// returns 0; otherwise the product id is parsed from SelectdProdID and returned. Barcode and
    /// Qty are written only on the barcode path.
    /// </summary>
    public static long ValidateProduct(string SelectdProdID, string NameToDisplay, ref long Barcode, ref decimal Qty)
    {
      long nSelProdID = 0;

      bool bDigit = SystemClass.General.IsDigit(NameToDisplay);

      if (bDigit)
      {
        //100000000001
        if (SystemClass.General.gblboolAddWeightWithBarcode && NameToDisplay.Substring(0, 1) == "1")
        {
          // Converting to Int64 and back gives the plain decimal form before the string is split
          // by length.
          NameToDisplay = SwilConvert.ToString(SwilConvert.ToInt64(NameToDisplay));
          // Entries of six digits or fewer leave Barcode and Qty as the caller passed them.
          if (NameToDisplay.Length > 6)
          {
            Barcode = SwilConvert.ToInt64(NameToDisplay.Substring(0, Math.Max((NameToDisplay.Length - 6), 0)));
            Qty = (decimal)SwilConvert.ToInt64(NameToDisplay.Substring(NameToDisplay.Length - 6));
          }
        }
        else
        {
          // A plain barcode carries no weight, so Qty is reset to 0.
          NameToDisplay = SwilConvert.ToString(SwilConvert.ToInt64(NameToDisplay));
          Barcode = SwilConvert.ToInt64(NameToDisplay);
          Qty = 0;
        }
      }
      else
      {
        // A leading "~" on the selected id is dropped before parsing, so "~42" and "42" both
        // return 42.
        if (SelectdProdID.Substring(0, 1) == "~")
          nSelProdID = SwilConvert.ToInt64(SelectdProdID.Substring(1));
        else
          nSelProdID = SwilConvert.ToInt64(SelectdProdID);
      }
      return nSelProdID;
    }
    /// <summary>
    /// Same as the overload above but without a quantity: on the weight-barcode path the trailing
    /// six digits are dropped and only the leading part becomes the barcode. It returns 0 for
    /// barcodes and the parsed id otherwise.
    /// </summary>
    public static long ValidateProduct(string SelectdProdID, string NameToDisplay, ref long Barcode)
    {
      long nSelProdID = 0;

      bool bDigit = SystemClass.General.IsDigit(NameToDisplay);

      if (bDigit)
      {
          //100000000001
          if (SystemClass.General.gblboolAddWeightWithBarcode && NameToDisplay.Trim().Length != 0 && NameToDisplay.Substring(0, 1) == "1")
          {
              NameToDisplay = SwilConvert.ToString(SwilConvert.ToInt64(NameToDisplay));
              // Unlike the four-argument overload, exactly six digits also enter this branch,
              // leaving an empty leading part to convert.
              if (NameToDisplay.Length >= 6)
              {
                  Barcode = SwilConvert.ToInt64(NameToDisplay.Substring(0, Math.Max((NameToDisplay.Length - 6), 0)));
              }
          }
          else
          {
              // This branch parses the entry directly, without the round trip used in the weight
              // branch.
              Barcode = SwilConvert.ToInt64(NameToDisplay);
          }
      }
      else
      {
        if (SelectdProdID.Substring(0, 1) == "~")
          nSelProdID = SwilConvert.ToInt64(SelectdProdID.Substring(1));
        else
          nSelProdID = SwilConvert.ToInt64(SelectdProdID);
      }
      return nSelProdID;
    }

    /// <summary>
    /// Entry point used by the main page; it forwards to NewOpenForm with the same arguments.
    /// </summary>
    public static void OpenFormFromMainPage(string TransactionName, Int64 FKSeriesID, Int64 TransactionID
  , Int64 ProdID, bool flag)
    {
      NewOpenForm(TransactionName, FKSeriesID, TransactionID, ProdID, flag);
    }

    /// <summary>
    /// Opens the form with no recovery file name.
    /// </summary>
    public static void NewOpenForm(string TransactionName, Int64 FKSeriesID, Int64 TransactionID
    , Int64 ProdID, bool flag)
    {
      NewOpenForm(TransactionName, FKSeriesID, TransactionID, ProdID, flag, "");
    }

    /// <summary>
    /// Resolves the menu id; a zero id means the name was unknown or a dialog was already shown,
    /// and nothing more happens. Otherwise the id's rights description is looked up and translated,
    /// then passed to the main form, which opens the screen non-modally with lot id 0.
    /// </summary>
    public static void NewOpenForm(string TransactionName, Int64 FKSeriesID, Int64 TransactionID
      , Int64 ProdID, bool flag, string RecoverFileName)
    {
      Int32 mnuId = UIGeneral.GetFormNameByTransaction(TransactionName, FKSeriesID, TransactionID);
      if (mnuId != 0)
      {
        String strRight = "";
        // Rows.Find searches by primary key, so the rights table must have its key set on the menu
        // id; with no matching row the caption stays empty.
        DataRow row = SystemClass.General.gbldsRights.Tables[0].Rows.Find(mnuId);
        if (row != null)
          strRight = UIGeneral.GetLangCaptions(SwilConvert.ToString(row["RightDesc"]));

        ((frmMainPage)SystemClass.General.gblMainForm).FormInfo(mnuId.ToString(), TransactionID, FKSeriesID, false, RecoverFileName, strRight, ProdID, 0);
      }
    }


    /// <summary>
    /// Main-page entry point that lets the caller choose whether the form is shown as a dialog.
    /// </summary>
    public static void OpenFormFromMainPage(string TransactionName, Int64 FKSeriesID, Int64 TransactionID
  , Int64 ProdID, bool flag, bool ShowAsDialog)
    {
      NewOpenForm(TransactionName, FKSeriesID, TransactionID, ProdID, flag, ShowAsDialog);
    }

    /// <summary>
    /// Forwards with no recovery file name and lot id 0.
    /// </summary>
    public static void NewOpenForm(string TransactionName, Int64 FKSeriesID, Int64 TransactionID
    , Int64 ProdID, bool flag, bool ShowAsDialog)
    {
      NewOpenForm(TransactionName, FKSeriesID, TransactionID, ProdID, flag, "", ShowAsDialog, 0);
    }

    /// <summary>
    /// Main-page entry point that also carries a lot id for the opened form.
    /// </summary>
    public static void OpenFormFromMainPage(string TransactionName, Int64 FKSeriesID, Int64 TransactionID
  , Int64 ProdID, bool flag, bool ShowAsDialog, Int64 FKLotID)
    {
      NewOpenForm(TransactionName, FKSeriesID, TransactionID, ProdID, flag, ShowAsDialog, FKLotID);
    }

    /// <summary>
    /// Forwards with no recovery file name.
    /// </summary>
    public static void NewOpenForm(string TransactionName, Int64 FKSeriesID, Int64 TransactionID
    , Int64 ProdID, bool flag, bool ShowAsDialog, Int64 FKLotID)
    {
      NewOpenForm(TransactionName, FKSeriesID, TransactionID, ProdID, flag, "", ShowAsDialog, FKLotID);
    }

    /// <summary>
    /// Same flow as the six-argument NewOpenForm, but without the rights lookup: an empty caption
    /// is passed, and ShowAsDialog and FKLotID go straight to the main form.
    /// </summary>
    public static void NewOpenForm(string TransactionName, Int64 FKSeriesID, Int64 TransactionID
      , Int64 ProdID, bool flag, string RecoverFileName, bool ShowAsDialog, Int64 FKLotID)
    {
      Int32 mnuId = UIGeneral.GetFormNameByTransaction(TransactionName, FKSeriesID, TransactionID);
      if (mnuId != 0)
      {
        ((frmMainPage)SystemClass.General.gblMainForm).FormInfo(mnuId.ToString(), TransactionID, FKSeriesID, ShowAsDialog, RecoverFileName, "", ProdID, FKLotID);
      }
    }

    /// <summary>
    /// Maps a transaction name to a main-menu id. Display names, joined names and four-letter codes
    /// are all accepted, and matching is case-sensitive because a C# string switch compares
    /// exactly. Unmatched names return 0. Cases that open a dialog here also return 0, so callers
    /// do not open a second form.
    /// </summary>
    public static int GetFormNameByTransaction(string TransactionName, Int64 FKSeriesID, Int64 TransactionID)
    {
      int mnuId = 0;
      switch (TransactionName)
      {
        // Several spellings fall through to one id; for example "SalesInvoice", "Sales Invoice"
        // and "SINV" all resolve to the Sales_CMD menu.
        case "SalesInvoice":
        case "Sales Invoice":
        case "SINV":
          mnuId = (int)(MainPageMenu.Sales_CMD);
          break;
        case "SalesOrder":
        case "Sales Order":
        case "SORD":
          mnuId = (int)(MainPageMenu.SaleOrder);
          break;
        case "SalesReturn":
        case "Sales Return":
        case "SRTN":
          mnuId = (int)(MainPageMenu.Return_Cmd);
          break;
        case "SalesChallan":
        case "Sales Challan":
        case "SPSL":
          mnuId = (int)(MainPageMenu.SaleChallan);
          break;
        // Both "Receipt" and "reciept" are listed because the match is exact.
        case "Receipt":
        case "reciept":
        case "PaymentReciept":
        case "RCPT":
          mnuId = (int)MasterList.PaymentReciept;
          break;
        case "Receipt Entry":
        case "RCPH":
          mnuId = (int)(MasterList.ReceiptHeader);
          break;
        case "SalesReplacement":
        case "Sales Replacement":
        case "SGRN":
          mnuId = (int)(MainPageMenu.SaleReplacement);
          break;
        case "SalesDebitNote":
        case "Sales Debit Note":
        case "SDRN":
          mnuId = (int)(MainPageMenu.SalesDebitNote);
          break;
        case "CreditNote":
        case "SalesCreditNote":
        case "Sales Credit Note":
        case "SCRN":
          mnuId = (int)MainPageMenu.SalesCreditNote;
          break;
        case "PurchaseOrder":
        case "Purchase Order":
        case "PORD":
          mnuId = (int)MasterList.PORD;
          break;
        case "PurchaseInvoice":
        case "Purchase Invoice":
        case "PINV":
          mnuId = (int)MasterList.PINV;
          break;
        case "PurchaseReturn":
        case "Purchase Return":
        case "PRTN":
          mnuId = (int)(MasterList.PurReturn);
          break;
        case "PurchaseChallan":
        case "Purchase Challan":
        case "PPSL":
          mnuId = (int)(MasterList.PurChallan);
          break;
        case "PurchaseReplacement":
        case "Purchase Replacement":
        case "Purchase Replacement Note":
        case "PGRN":
          mnuId = (int)(MasterList.PurReplacement);
          break;
        case "Purchase Debit Note":
        case "DebitNote":
        case "PDRN":
          mnuId = (int)(MasterList.PurDebitNote);
          break;
        case "PurchaseCreditNote":
        case "Purchase Credit Note":
        case "PCRN":
          mnuId = (int)MasterList.PurCreditNote;
          break;
        case "ProductConversion":
        case "Product Conversion":
        case "CONV":
          mnuId = (int)MasterList.ProductConversion;
          break;
        // "Reconcile Current Stock" shares the shortage/surplus menu, while "Reconcile Stock"
        // below goes to the opening stock book.
        case "Shortage/Surplus":
        case "Short Surplus":
        case "Shortage Surplus":
        case "Reconcile Current Stock":
        case "ADJS":
          mnuId = (int)(MainPageMenu.AdjustShortageSurplus);
          break;
        case "Reconcile Stock":
        case "Reconcile Opening Stock":
          mnuId = (int)(MainPageMenu.Opening_Stock_Book);
          break;
        case "Shortage Surplus(Adjustment)":
          mnuId = (int)(MainPageMenu.AdjustShortageSurplus);
          break;
        case "Varify Voucher":
          mnuId = (int)(MainPageMenu.Verification_Cmd);
          break;
        case "Payment Voucher":
        case "V_PY":
          mnuId = (int)(MasterList.PaymentVoucher);
          break;
        case "Receipt Voucher":
        case "V_RC":
          mnuId = (int)(MasterList.ReceiptVoucher);
          break;
        case "Journal Voucher":
        case "V_JR":
          mnuId = (int)(MasterList.JournalVoucher);
          break;
        case "StockTransfer":
        case "Stock Transfer":
        case "Issue Location Transfer":
        case "LTRN":
          mnuId = (int)MasterList.StockTranfer;
          break;
        case "Make Payment":
        case "Payment":
        case "Purchase Payment":
        case "PYMT":
          mnuId = (int)(MainPageMenu.LiabilityPayment);
          break;
        // Opens the product master modally for TransactionID, the only case that uses that
        // argument; mnuId stays 0.
        case "Product":
          {
            ProductMaster pm = new ProductMaster(SystemClass.General.Master.grpProductMaster, TransactionID);
            pm.ShowDialog();
          }
          break;
        case "Order Book":
          mnuId = (int)(MainPageMenu.OrderBook);
          break;
        // From here on, dialog cases block until the dialog closes and then return 0.
        case "Update Selling Rate":
          {
            Dravevo.Purchase.frmSaleRateUpdate sale = new frmSaleRateUpdate();
            sale.ShowDialog();
          }
          break;
        case "Cheques Deposit":
        case "Cheque Deposit":
        case "ChequeDeposit":
        case "CHDP":
          mnuId = (int)(MasterList.ChequeDeposit);
          break;
        case "ChequeDishonour":
        case "Cheques Dishonour":
        case "CHDH":
          mnuId = (int)(MasterList.ChequeDishonour);
          break;
        case "ChequeReturn":
        case "Cheque Return":
        case "CHRT":
          mnuId = (int)(MasterList.ChequeReturn);
          break;
        case "Cheque Issued":
          {
            Dravevo.Purchase.frmPDCPosting pdc = new Dravevo.Purchase.frmPDCPosting();
            pdc.ShowDialog();
          }
          break;
        case "Bank Reconciliation":
          {
            Dravevo.Account.BankReconciliation BankRecon = new Dravevo.Account.BankReconciliation();
            BankRecon.ShowDialog();
          }
          break;
        case "Bank Reconciliation Report":
          {
            Dravevo.Reports.frmReconciliationReport recr = new Dravevo.Reports.frmReconciliationReport();
            recr.ShowDialog();
          }
          break;
        case "MIS View":
          {
            MISView mis = new MISView();
            mis.ShowDialog();
          }
          break;
        case "Order Verification":
          {
            frmVerificationPurOrd veri = new frmVerificationPurOrd();
            veri.ShowDialog();
          }
          break;
        case "Expiry Detail":
          {
            frmGoodsExpiary gExp = new frmGoodsExpiary();
            gExp.ShowDialog();
          }
          break;
        case "Stock Detail":
          {
            Dravevo.Inventory.frmRetailDisplay retDisp = new Dravevo.Inventory.frmRetailDisplay();
            retDisp.ShowDialog();
          }
          break;
        case "Reorder Detail Report":
          {
            Dravevo.Reports.frmReorderReport reorder = new Dravevo.Reports.frmReorderReport();
            reorder.ShowDialog();
          }
          break;
        case "RateAndLotStock":
          {
            Dravevo.Reports.frmRateAndLotStockRpt1 rpt = new Dravevo.Reports.frmRateAndLotStockRpt1();
            rpt.ShowDialog();
          }
          break;
        case "Sales And Stock Statement":
          {
            frmSalesAndStockStm stm = new frmSalesAndStockStm();
            stm.ShowDialog();
          }
          break;
        case "Product Query":
          {
            Dravevo.Reports.frmProductQuery query = new Dravevo.Reports.frmProductQuery();
            query.ShowDialog();
          }
          break;
        case "Non Salable Goods In Stock":
          {
            frmNonSalableGoodsInStk nonstk = new frmNonSalableGoodsInStk();
            nonstk.ShowDialog();
          }
          break;
        case "Excess Stock":
          {
            frmExcessStockRpt excess = new frmExcessStockRpt();
            excess.ShowDialog();
          }
          break;
        case "Non Moving Items":
          {
            frmNonMovingItemRpt nonmoving = new Dravevo.Reports.frmNonMovingItemRpt();
            nonmoving.ShowDialog();
          }
          break;
        case "Margin Report":
          {
            frmMarginRpt margin = new frmMarginRpt();
            margin.ShowDialog();
          }
          break;
        case "Transaction Query":
          {
            Dravevo.Reports.frmTranQuery tranQry = new Dravevo.Reports.frmTranQuery();
            tranQry.ShowDialog();
          }
          break;
        case "Day Books":
          {
            Dravevo.ListReports.frmDayBookReport db = new Dravevo.ListReports.frmDayBookReport();
            db.ShowDialog();
          }
          break;
        case "Ledger Display":
          {
            Dravevo.Account.frmLedgerDisplay lg = new Dravevo.Account.frmLedgerDisplay();
            lg.ShowDialog();
          }
          break;
        // Trial Balance and Transaction Summary open the same form class, told apart only by the
        // constructor argument 1 or 2.
        case "Trial Balance":
          {
            Dravevo.Account.frmTrialBalance tr = new frmTrialBalance(1);
            tr.ShowDialog();
          }
          break;
        case "Transaction Summary":
          {
            Dravevo.Account.frmTrialBalance tr = new frmTrialBalance(2);
            tr.ShowDialog();
          }
          break;
        case "Balance Sheet":
          {
            Dravevo.Account.frmBalanceSheet bls = new Dravevo.Account.frmBalanceSheet();
            bls.ShowDialog();
          }
          break;
        case "Customer Query":
          {
            Dravevo.Reports.frmCustomerQry cqe = new Dravevo.Reports.frmCustomerQry();
            cqe.ShowDialog();
          }
          break;
        case "Vendor Query":
          {
            Dravevo.Reports.frmVendorQry vqe = new Dravevo.Reports.frmVendorQry();
            vqe.ShowDialog();
          }
          break;
        case "AccountTransaction":
          {
            Dravevo.Reports.frmAccountQry aq = new Dravevo.Reports.frmAccountQry();
            aq.ShowDialog();
          }
          break;
        case "AccountBalances":
          {
            Dravevo.Reports.frmAccountBal accbal = new frmAccountBal();
            accbal.ShowDialog();
          }
          break;
        case "UniqueIDQry":
          {
            FrmUniqueIDQry accbal = new FrmUniqueIDQry();
            accbal.ShowDialog();
          }
          break;
        // The pending-bills screens get their mode from the menu enum value passed to the
        // constructor.
        case "Pending Bills(Purchase)":
          {
            Dravevo.Purchase.PendingPurBill modPurchase = new Dravevo.Purchase.PendingPurBill((int)MainPageMenu.Pending_Pur_Order);
            modPurchase.ShowDialog();
          }
          break;
        case "Pending Bills(Sales)":
          {
            Dravevo.Sale.PendingBills objSale = new Dravevo.Sale.PendingBills((int)MainPageMenu.PendingOrder);
            objSale.ShowDialog();
          }
          break;
        case "Issue Indent":
        case "Indent Issue":
        case "Issue Location Transfer Indent":
        case "LTRI":
          mnuId = (int)(MasterList.LocationTransferIndent);
          break;
        // This group maps to a literal id rather than an enum member.
        case "Stock Valuation":
        case "CSTK":
        case "Calculate Stock Value":
          mnuId = 6208;
          break;
        case "Issue Material For Job Work":
        case "Issue Material To Job Work":
        case "Job Work Issued":
        case "Job Work Issue":
        case "PJ_I":
          mnuId = (int)(MasterList.JobOrderMaterialIssue);
          break;
        case "Receive Material From Job Work":
        case "Job Work Received":
        case "Job Work Receive":
        case "PJ_R":
          mnuId = (int)(MasterList.JobOrderMaterialReceive);
          break;
        case "Job Order":
        case "PJ_O":
          mnuId = (int)(MasterList.JobOrder);
          break;
      }
      return mnuId;
    }
    /// <summary>
    /// Opens a voucher only if the journal-voucher service finds its master record for the given
    /// series and id; otherwise the "VouchNtEx" message is shown.
    /// </summary>
    public static void OpenVoucherForm(string TranAlias, Int64 TransactionID, Int64 TransactionSrID)
    {
      DataSet dsJV;
      wsJournalVoucher objJournalVoucher = new wsJournalVoucher();
      dsJV = objJournalVoucher.wsVoucherMasGetById(TransactionSrID, TransactionID);

      if (dsJV.Tables[0].Rows.Count > 0)
      {
        // The voucher id and series are assigned before ShowDialog so the form sees them when it
        // loads.
        Dravevo.Account.frmVouchers objVouch = new Dravevo.Account.frmVouchers(367, TranAlias);
        {
          objVouch.nUID = TransactionID;
          objVouch.FKSeriesID = TransactionSrID;
          objVouch.ShowDialog();
        }
      }
      else
        GlobalError.Show("VouchNtEx", "Open Voucher", MessageBoxButtons.OK);
    }

    /// <summary>
    /// Uploads a local file over FTP into the configured web folder, keeping only the part of
    /// FileName after its last backslash. Failures are not caught, so WebClient exceptions reach
    /// the caller.
    /// </summary>
    public static void UploadOnWeb(string FileName, string srcPath)
    {
      int nPos = FileName.LastIndexOf("\\");
      // The check is nPos > 0, so a name whose only backslash is at position 0 is kept whole.
      if (nPos > 0)
      {
        FileName = FileName.Substring(nPos + 1);
      }

      WebClient client = new WebClient();
      NetworkCredential networkCredential = new NetworkCredential(SystemClass.General.gblstrWebFTPUserName, SystemClass.General.gblstrWebFTPUserPwd);
      client.Credentials = networkCredential;
      // The FTP upload method is passed explicitly, and a "/" separates the folder from the file
      // name.
      client.UploadFile(SystemClass.General.gblstrWebFolderName + "/" + FileName, WebRequestMethods.Ftp.UploadFile, srcPath);
    }

    /// <summary>
    /// Uploads to a full destination URI given by the caller; the bool only selects this overload.
    /// Errors propagate as in the other overload.
    /// </summary>
    public static void UploadOnWeb(string desPath, string srcPath, bool IsDesPathGiven)
    {
      WebClient client = new WebClient();
      NetworkCredential networkCredential = new NetworkCredential(SystemClass.General.gblstrWebFTPUserName, SystemClass.General.gblstrWebFTPUserPwd);
      client.Credentials = networkCredential;
      client.UploadFile(desPath, WebRequestMethods.Ftp.UploadFile, srcPath);
    }

    /// <summary>
    /// Downloads a file from the web folder into desPath under the same bare name; any failure only
    /// shows "Cannot Download The Specified File".
    /// </summary>
    public static void DownloadFromWeb(string FileName, string desPath)
    {
      int nPos = FileName.LastIndexOf("\\");
      if (nPos > 0)
      {
        FileName = FileName.Substring(nPos + 1);
      }
      try
      {
        WebClient client = new WebClient();
        NetworkCredential networkCredential = new NetworkCredential(SystemClass.General.gblstrWebFTPUserName, SystemClass.General.gblstrWebFTPUserPwd);
        client.Credentials = networkCredential;
        // Folder and name are joined with no separator here, and desPath is joined to the name the
        // same way, so both must already end in the right separator.
        client.DownloadFile(SystemClass.General.gblstrWebFolderName + FileName, desPath + FileName);
      }
      catch
      {
        SwilMessageBox objMsg = new SwilMessageBox();
        objMsg.Show("Cannot Download The Specified File", "");

      }

    }

    /// <summary>
    /// Downloads to a full local path in desPath; the bool only selects this overload, and failures
    /// are ignored without any message.
    /// </summary>
    public static void DownloadFromWeb(string FileName, string desPath, bool IsRate)
    {
      WebClient client = new WebClient();
      NetworkCredential networkCredential = new NetworkCredential(SystemClass.General.gblstrWebFTPUserName, SystemClass.General.gblstrWebFTPUserPwd);
      client.Credentials = networkCredential;
      try
      {
        client.DownloadFile(SystemClass.General.gblstrWebFolderName + FileName, desPath);
      }
      catch
      {
      }
    }

    /// <summary>
    /// Deletes one file on the FTP server with the configured credentials.
    /// </summary>
    public static void DeleteFileweb(Uri serverUri)
    {
      // The serverUri parameter should use the ftp:// scheme.
      // It contains the name of the server file that is to be deleted.
      System.Net.FtpWebRequest reqFTP;
      reqFTP = (FtpWebRequest)FtpWebRequest.Create(serverUri);
      reqFTP.Credentials = new NetworkCredential(SystemClass.General.gblstrWebFTPUserName, SystemClass.General.gblstrWebFTPUserPwd);
      reqFTP.Method = WebRequestMethods.Ftp.DeleteFile;

      // GetResponse sends the delete; an FTP error status raises a WebException to the caller, so
      // Close is reached only on success.
      FtpWebResponse response = (FtpWebResponse)reqFTP.GetResponse();
      response.Close();
    }

    /// <summary>
    /// Writes a unit name into ColName for every row, choosing among the nine global unit names by
    /// the number in the row's FKProdID column.
    /// </summary>
    public static void SetUnitValues(ref DataTable dtDetail, string ColName)
    {
      string Desc;
      foreach (DataRow dr in dtDetail.Rows)
      {
        Int64 nUnit = SwilConvert.ToInt64(dr["FKProdID"]);
        // Values 1 to 9 pick a global unit name; anything else, including 0, negative values and
        // 10 or more, falls back to unit 1. For example, 3 gives case 2 and gblstrUnit3.
        if (nUnit < 10 && nUnit > 0)
        {
          switch (nUnit - 1)
          {
            case 0:
              Desc = SwilConvert.ToString(SystemClass.General.gblstrUnit1);
              break;
            case 1:
              Desc = SwilConvert.ToString(SystemClass.General.gblstrUnit2);
              break;
            case 2:
              Desc = SwilConvert.ToString(SystemClass.General.gblstrUnit3);
              break;
            case 3:
              Desc = SwilConvert.ToString(SystemClass.General.gblstrUnit4);
              break;
            case 4:
              Desc = SwilConvert.ToString(SystemClass.General.gblstrUnit5);
              break;
            case 5:
              Desc = SwilConvert.ToString(SystemClass.General.gblstrUnit6);
              break;
            case 6:
              Desc = SwilConvert.ToString(SystemClass.General.gblstrUnit7);
              break;
            case 7:
              Desc = SwilConvert.ToString(SystemClass.General.gblstrUnit8);
              break;
            case 8:
              Desc = SwilConvert.ToString(SystemClass.General.gblstrUnit9);
              break;
            default:
              Desc = SystemClass.General.gblstrUnit1;
              break;
          }
        }
        else
          Desc = SystemClass.General.gblstrUnit1;

        dr[ColName] = SwilConvert.ToString(Desc);
      }
    }
    /// <summary>
    /// Fills UnitColDescName from each row's unit number, using the product's own names for units 1
    /// to 3 and the global names for units 4 to 9. It calls the product service once per row with a
    /// product id.
    /// </summary>
    public static void SetUnitValues(ref DataTable dtDetail, string UnitColName, string UnitColDescName)
    {
      wsProductMaster objProdMaster = new wsProductMaster();
      Int64 nProdID = 0;
      string Desc = "";
      DataSet ds;
      DataRow dr2;

      foreach (DataRow dr in dtDetail.Rows)
      {
        // PKProdID is read after FKProdID, so it wins when a table has both columns.
        if (dtDetail.Columns.Contains("FKProdID"))
        {
          nProdID = SwilConvert.ToInt64(dr["FKProdID"]);
        }
        if (dtDetail.Columns.Contains("PKProdID"))
        {
          nProdID = SwilConvert.ToInt64(dr["PKProdID"]);
        }

        // Rows without a positive product id skip the lookup; Desc and nProdID are declared
        // outside the loop, so such a row receives the previous row's description (empty for the
        // first row).
        if (nProdID > 0)
        {
          objProdMaster.wsGetUniqueData(nProdID);

          ds = objProdMaster.dsProduct;
          // Takes the first row of the fetched product data, so the service is expected to return
          // one row for the id.
          dr2 = ds.Tables[0].Rows[0];
          Int64 nUnit = SwilConvert.ToInt64(dr[UnitColName]);
          // Same 1 to 9 range rule as the other overload; out-of-range values fall back to the
          // global unit 1 name.
          if (nUnit < 10 && nUnit > 0)
          {
            switch (nUnit - 1)
            {
              case 0:
                Desc = dr2["Unit1"].ToString();
                break;
              case 1:
                Desc = dr2["Unit2"].ToString();
                break;
              case 2:
                Desc = dr2["Unit3"].ToString();
                break;
              case 3:
                Desc = SwilConvert.ToString(SystemClass.General.gblstrUnit4);
                break;
              case 4:
                Desc = SwilConvert.ToString(SystemClass.General.gblstrUnit5);
                break;
              case 5:
                Desc = SwilConvert.ToString(SystemClass.General.gblstrUnit6);
                break;
              case 6:
                Desc = SwilConvert.ToString(SystemClass.General.gblstrUnit7);
                break;
              case 7:
                Desc = SwilConvert.ToString(SystemClass.General.gblstrUnit8);
                break;
              case 8:
                Desc = SwilConvert.ToString(SystemClass.General.gblstrUnit9);
                break;
              default:
                Desc = SystemClass.General.gblstrUnit1;
                break;
            }
          }
          else
            Desc = SystemClass.General.gblstrUnit1;
        }
        dr[UnitColDescName] = SwilConvert.ToString(Desc);
      }
      // AcceptChanges marks the filled descriptions as unchanged, so a later change scan does not
      // treat them as user edits.
      dtDetail.AcceptChanges();
    }
    /// <summary>
    /// Runs four consistency checks on the product, then asks the service to recalculate its value.
    /// The check results are reported first; if recalculation returns changed rows they are shown
    /// in a dialog, otherwise a success message appears when lShowMsg is true.
    /// </summary>
    public static void ReCalculateProductBal(Int64 FKProdID, bool lShowMsg = true)
    {
      DataSet dsDtl, dsTrn, dsLot, dsLotAc;
      wsGeneralService objGnrl = new wsGeneralService();
      dsDtl = objGnrl.wsGetDtlNotInTrn(FKProdID);
      dsTrn = objGnrl.wsGetTrnNotInDtl(FKProdID);
      dsLotAc = objGnrl.wsGetLotIDZeroRecord(FKProdID);
      dsLot = objGnrl.wsGetLotNotInStock(FKProdID);
      DataSet dsChangeBatch = objGnrl.wsReCalculateProductValue(FKProdID);


      // The zero-lot records are passed as the third argument and the lots missing from stock as
      // the fourth, matching the order SetMsgReCal reports them.
      SetMsgReCal(dsDtl, dsTrn, dsLotAc, dsLot);
      // Null, table-less or empty results count as "nothing changed" and lead to the success
      // message path.
      if (dsChangeBatch != null && dsChangeBatch.Tables.Count > 0 && dsChangeBatch.Tables[0].Rows.Count > 0)
      {
        Dravevo.CommonUI.frmRecalculateProdBalance frm = new Dravevo.CommonUI.frmRecalculateProdBalance(dsChangeBatch);
        frm.ShowDialog();
      }
      else
      {
        if (lShowMsg)
          GlobalError.Show("BalRecSucc");
      }

    }

    /// <summary>
    /// Shows one message per non-empty result set, in a fixed order: details without a header,
    /// transactions without details, lot records, then stock rows. Each message lists one line per
    /// row built from the first columns, joined by " -&gt; ".
    /// </summary>
    public static void SetMsgReCal(DataSet dsDetail, DataSet dsTrn, DataSet dsLot, DataSet dsStock)
    {
      if (dsDetail != null && dsDetail.Tables.Count > 0 && dsDetail.Tables[0].Rows.Count > 0)
      {
        string strMsg = "";
        for (int i = 0; i < dsDetail.Tables[0].Rows.Count; i++)
        {
          // Each line starts with a CRLF, so a single row gives "\r\nA -> B".
          strMsg = strMsg + "\r\n" +
            dsDetail.Tables[0].Rows[i][0].ToString() + " -> " +
            dsDetail.Tables[0].Rows[i][1].ToString();
        }

        SystemClass.GlobalError.Show("NtHeaderDtl", strMsg, "");

      }
      if (dsTrn != null && dsTrn.Tables.Count > 0 && dsTrn.Tables[0].Rows.Count > 0)
      {
        string strMsg = "";
        for (int i = 0; i < dsTrn.Tables[0].Rows.Count; i++)
        {
          strMsg = strMsg + "\r\n" +
            dsTrn.Tables[0].Rows[i][0].ToString() + " -> " +
            dsTrn.Tables[0].Rows[i][1].ToString();
        }

        SystemClass.GlobalError.Show("TrnNtProdDtl", strMsg, "");
      }

      if (dsLot != null && dsLot.Tables.Count > 0 && dsLot.Tables[0].Rows.Count > 0)
      {
        string strMsg = "";
        for (int i = 0; i < dsLot.Tables[0].Rows.Count; i++)
        {
          strMsg = strMsg + "\r\n" +
            dsLot.Tables[0].Rows[i][0].ToString() + " -> " +
            dsLot.Tables[0].Rows[i][1].ToString() + " -> " +
            dsLot.Tables[0].Rows[i][2].ToString();
        }
        SystemClass.GlobalError.Show("LotNo0", strMsg, "");
      }

      if (dsStock != null && dsStock.Tables.Count > 0 && dsStock.Tables[0].Rows.Count > 0)
      {
        string strMsg = "";
        for (int i = 0; i < dsStock.Tables[0].Rows.Count; i++)
        {
          // Stock rows use five columns, for example "X -> Y  Product P  Lot No. L  Location C".
          strMsg = strMsg + "\r\n" +
            dsStock.Tables[0].Rows[i][0].ToString() + " -> " +
            dsStock.Tables[0].Rows[i][1].ToString() + "  Product " +
            dsStock.Tables[0].Rows[i][2].ToString() + "  Lot No. " +
            dsStock.Tables[0].Rows[i][3].ToString() + "  Location " +
            dsStock.Tables[0].Rows[i][4].ToString();
        }
        SystemClass.GlobalError.Show("LotLocInStk", strMsg, "");
      }
    }

    /// <summary>
    /// Returns "RateFactor:N" for a rate unit with a non-zero factor, and an empty string
    /// otherwise. Unit '3' takes N from CaseLot; units '4' to '9' take it from the matching global
    /// factor.
    /// </summary>
    public static string GetRateFactor(char RateUnit,long CaseLot)
    {
      String strFactor = "";
      // For example, RateUnit '3' with CaseLot 12 gives "RateFactor:12", and CaseLot 0 gives "".
      if (RateUnit == '3' && CaseLot != 0)
      {
        strFactor = "RateFactor:" + SwilConvert.ToString(CaseLot);
      }
      // Separate from the '3' check; since '3' matches none of the branches below, its value is
      // not overwritten.
      if (RateUnit == '4' && SystemClass.General.gblintUnit4RateFactor != 0)
      {
        strFactor = "RateFactor:" + SwilConvert.ToString(SystemClass.General.gblintUnit4RateFactor);
      }
      else if (RateUnit == '5' && SystemClass.General.gblintUnit5RateFactor != 0)
      {
        strFactor = "RateFactor:" + SwilConvert.ToString(SystemClass.General.gblintUnit5RateFactor);
      }
      else if (RateUnit == '6' && SystemClass.General.gblintUnit6RateFactor != 0)
      {
        strFactor = "RateFactor:" + SwilConvert.ToString(SystemClass.General.gblintUnit6RateFactor);
      }
      else if (RateUnit == '7' && SystemClass.General.gblintUnit7RateFactor != 0)
      {
        strFactor = "RateFactor:" + SwilConvert.ToString(SystemClass.General.gblintUnit7RateFactor);
      }
      else if (RateUnit == '8' && SystemClass.General.gblintUnit8RateFactor != 0)
      {
        strFactor = "RateFactor:" + SwilConvert.ToString(SystemClass.General.gblintUnit8RateFactor);
      }
      else if (RateUnit == '9' && SystemClass.General.gblintUnit9RateFactor != 0)
      {
        strFactor = "RateFactor:" + SwilConvert.ToString(SystemClass.General.gblintUnit9RateFactor);
      }
      return strFactor;
    }




  }
}
