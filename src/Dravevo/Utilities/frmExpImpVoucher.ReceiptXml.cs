/*
 * Builds one Receipt voucher as a TALLYMESSAGE XML fragment from a transaction header row and
 * appends it to the shared InnerXmlVoucher builder, which is also the return value. The detail
 * rows come from the Voucher_Dtl table of the export dataset. The code looks up each account in
 * dsAcccustVendor, gets its location from GetLocation and finds adjusted invoices in
 * dtAdjInvInRcptGet, and all of these must already hold data. For status "A", adjacent detail rows
 * of one account with no location are summed into a single ledger entry with bill allocations. For
 * status "Z", one party ledger entry is written from the first detail row. Every call appends to
 * the same builder, so the output of successive calls accumulates.
 */
using System;
using System.Data;

using ZenroLor;

using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Net.Sockets;

using System.Text;
using System.Xml;

using C1.Win.C1Ribbon;
using GeneralClass;
using System.Windows.Forms;
using C1.C1Zip;

using Microsoft.Win32;
using VelveMex;


namespace Dravevo.Utilities
{
    public partial class frmExpImpVoucher : ZenroLor.BrironexUserControl
    {
        #region Get Xml Receipt
        //-----------------------------------------------------------------XML PART----------------------------
        private StringBuilder GetReceiptXML(DataRow drTrn, string TranAlias, System.Data.DataSet dsExportTable)
        {

            // strBank stays empty unless the alias is "CHDP". In that case "C" is put in front of
            // the number in REMOTEID, GUID and VOUCHERNUMBER.
            string strBank = "";
            // These two keys filter the detail rows here and the adjusted-invoice rows further
            // down, so both must match the columns of those tables.
            long lngSeriesID = GeneralClass.SwilConvert.ToInt64((drTrn["FKSeriesID"]));
            long lngPkVoucherID = GeneralClass.SwilConvert.ToInt64((drTrn["PKInvID"]));
            string VoucherType = "Receipt";
            // The ampersand is escaped before the apostrophe so that the "&" inside the inserted "
            // &apos; " is not escaped a second time. The apostrophe must be escaped because the
            // attributes below are written in single quotes.
            string Narration = GeneralClass.SwilConvert.ToString(drTrn["VoucherNarration"]).Replace("&", "&amp;").Replace("'", " &apos; ").Replace("<", "&lt;");
            // The invoice number is the series text joined to the entry number. For example, "R"
            // and "15" give "R15", which PadLeft(8, '0') later turns into "00000R15" in the ids.
            string InvNo = GeneralClass.SwilConvert.ToString(drTrn["Series"]) + GeneralClass.SwilConvert.ToString(drTrn["EntryNo"]);
            // The prefix, strBank and the padded number together make REMOTEID and GUID. Both are
            // built the same way, so a given voucher gets the same id on every export.
            string GUID = "0c679fc5-e70b-473f-aa64-11af60dcdea2-";
            // For "CHDP" the prefix changes in its first character, so these vouchers get ids that
            // differ from other receipts with the same number.
            if (TranAlias == "CHDP")
            {
                GUID = "0z679fc5-e70b-473f-aa64-11af60dcdea2-";
                strBank = "C";
            }
            // The detail rows are sorted by amount, largest first. The on-account loop below
            // merges only adjacent rows, so it takes them again sorted by account.
            DataRow[] dr = dsExportTable.Tables["Voucher_Dtl"].Select("FKSeriesID=" + lngSeriesID + " And FKVoucherID=" + lngPkVoucherID, "VoucherAmt Desc");
            // When the voucher has no detail rows, nothing is appended and the builder is returned
            // unchanged.
            if (dr.Length > 0)
            {
                InnerXmlVoucher = InnerXmlVoucher.Append("<TALLYMESSAGE xmlns:UDF='TallyUDF'>");
                InnerXmlVoucher = InnerXmlVoucher.Append("<VOUCHER REMOTEID='" + GUID + strBank + GeneralClass.SwilConvert.ToString(InvNo).PadLeft(8, '0') + "' VCHTYPE='" + VoucherType + "' ACTION='Create'>");
                // The date is written as year, then month and day each padded to two digits. For
                // example, month 3 becomes "03" and day 7 becomes "07", with no separators.
                InnerXmlVoucher = InnerXmlVoucher.Append("<DATE>" + GeneralClass.SwilConvert.ToDateTime(drTrn["EntryDate"]).Year + GeneralClass.SwilConvert.ToDateTime(drTrn["EntryDate"]).Month.ToString().PadLeft(2, '0') + GeneralClass.SwilConvert.ToDateTime(drTrn["EntryDate"]).Day.ToString().PadLeft(2, '0') + "</DATE>");
                InnerXmlVoucher = InnerXmlVoucher.Append("<GUID>" + GUID + strBank + GeneralClass.SwilConvert.ToString(InvNo).PadLeft(8, '0') + "</GUID>");
                InnerXmlVoucher = InnerXmlVoucher.Append("<Narration>" + Narration + "</Narration>");
                InnerXmlVoucher = InnerXmlVoucher.Append("<VOUCHERTYPENAME>" + VoucherType + "</VOUCHERTYPENAME>");
                // VOUCHERNUMBER uses the unpadded number, while REMOTEID and GUID use the form
                // padded to eight characters.
                InnerXmlVoucher = InnerXmlVoucher.Append("<VOUCHERNUMBER>" + strBank + InvNo + "</VOUCHERNUMBER>");
                // GrNo gets the same ampersand and apostrophe escaping as the narration before it
                // goes into REFRENCE.
                InnerXmlVoucher = InnerXmlVoucher.Append("<REFRENCE>" + GeneralClass.SwilConvert.ToString(drTrn["GrNo"]).Replace("&", "&amp;").Replace("'", " &apos; ") + "</REFRENCE>");
                // The party ledger of the header is fixed to Cash, whatever accounts the detail
                // rows hold.
                InnerXmlVoucher = InnerXmlVoucher.Append("<PARTYLEDGERNAME>Cash</PARTYLEDGERNAME>");
                InnerXmlVoucher = InnerXmlVoucher.Append("<CSTFORMISSUETYPE/>");
                InnerXmlVoucher = InnerXmlVoucher.Append("<CSTFORMRECVTYPE/>");
                InnerXmlVoucher = InnerXmlVoucher.Append("<FBTPAYMENTTYPE>Default</FBTPAYMENTTYPE>");
                InnerXmlVoucher = InnerXmlVoucher.Append("<VCHGSTCLASS/>");
                InnerXmlVoucher = InnerXmlVoucher.Append("<DIFFACTUALQTY>No</DIFFACTUALQTY>");
                InnerXmlVoucher = InnerXmlVoucher.Append("<AUDITED>No</AUDITED>");
                InnerXmlVoucher = InnerXmlVoucher.Append("<FORJOBCOSTING>No</FORJOBCOSTING>");
                InnerXmlVoucher = InnerXmlVoucher.Append("<ISOPTIONAL>No</ISOPTIONAL>");
                InnerXmlVoucher = InnerXmlVoucher.Append("<EFFECTIVEDATE>" + GeneralClass.SwilConvert.ToDateTime(drTrn["EntryDate"]).Year.ToString() + GeneralClass.SwilConvert.ToDateTime(drTrn["EntryDate"]).Month.ToString().PadLeft(2, '0') + GeneralClass.SwilConvert.ToDateTime(drTrn["EntryDate"]).Day.ToString().PadLeft(2, '0') + "</EFFECTIVEDATE>");
                InnerXmlVoucher = InnerXmlVoucher.Append("<USEFORINTEREST>No</USEFORINTEREST>");
                InnerXmlVoucher = InnerXmlVoucher.Append("<USEFORGAINLOSS>No</USEFORGAINLOSS>");
                InnerXmlVoucher = InnerXmlVoucher.Append("<USEFORGODOWNTRANSFER>No</USEFORGODOWNTRANSFER>");
                InnerXmlVoucher = InnerXmlVoucher.Append("<USEFORCOMPOUND>No</USEFORCOMPOUND>");
                InnerXmlVoucher = InnerXmlVoucher.Append("<ALTERID>9</ALTERID>");
                InnerXmlVoucher = InnerXmlVoucher.Append("<EXCISEOPENING>No</EXCISEOPENING>");
                InnerXmlVoucher = InnerXmlVoucher.Append("<USEFORFINALPRODUCTION>No</USEFORFINALPRODUCTION>");
                // TrnStatus decides three things: "C" marks the voucher cancelled, "Z" marks it an
                // invoice, and "A" or "Z" picks which ledger block is written below. Any other
                // status gives a header with no ledger entries.
                if (GeneralClass.SwilConvert.ToString(drTrn["TrnStatus"]) == "C")
                {
                    InnerXmlVoucher = InnerXmlVoucher.Append("<ISCANCELLED>YES</ISCANCELLED>");
                }
                else
                {
                    InnerXmlVoucher = InnerXmlVoucher.Append("<ISCANCELLED>No</ISCANCELLED>");
                }
                InnerXmlVoucher = InnerXmlVoucher.Append("<HASCASHFLOW>Yes</HASCASHFLOW>");
                InnerXmlVoucher = InnerXmlVoucher.Append("<ISPOSTDATED>No</ISPOSTDATED>");
                InnerXmlVoucher = InnerXmlVoucher.Append("<USETRACKINGNUMBER>No</USETRACKINGNUMBER>");
                if (GeneralClass.SwilConvert.ToString(drTrn["TrnStatus"]) == "Z")
                {
                    InnerXmlVoucher = InnerXmlVoucher.Append("<ISINVOICE>YES</ISINVOICE>");
                }
                else
                {
                    InnerXmlVoucher = InnerXmlVoucher.Append("<ISINVOICE>No</ISINVOICE>");
                }
                InnerXmlVoucher = InnerXmlVoucher.Append("<MFGJOURNAL>No</MFGJOURNAL>");
                InnerXmlVoucher = InnerXmlVoucher.Append("<HASDISCOUNTS>No</HASDISCOUNTS>");
                InnerXmlVoucher = InnerXmlVoucher.Append("<ASPAYSLIP>No</ASPAYSLIP>");
                InnerXmlVoucher = InnerXmlVoucher.Append("<ISCOSTCENTRE>No</ISCOSTCENTRE>");
                InnerXmlVoucher = InnerXmlVoucher.Append("<ISDELETED>No</ISDELETED>");
                InnerXmlVoucher = InnerXmlVoucher.Append("<ASORIGINAL>No</ASORIGINAL>");
                // TRANALIAS is only written when the export-for-others option is checked.
                if (optExporForOthers.Checked)
                {
                    InnerXmlVoucher = InnerXmlVoucher.Append("<TRANALIAS>" + TranAlias + "</TRANALIAS>");
                }
                if (GeneralClass.SwilConvert.ToString(drTrn["TrnStatus"]) == "A")
                {
                    // OnAccAmt keeps adding up over the rows of a merged group until an entry is
                    // written, and is then reset. OnaccOnlyRcpt tells whether the current row is
                    // held back to merge with the next one.
                    decimal OnAccAmt = 0;
                    bool OnaccOnlyRcpt = false;
                    // Sorted by account, the rows of one account lie together, so those without a
                    // location make one entry and the voucher's adjusted invoices are written once.
                    dr = dsExportTable.Tables["Voucher_Dtl"].Select("FKSeriesID=" + lngSeriesID + " And FKVoucherID=" + lngPkVoucherID, "Account, VoucherAmt Desc");
                    // a always points at the row after the current one, so the merge test can look
                    // ahead at dr[a].
                    int a = 1;
                    foreach (DataRow drA in dr)
                    {
                        char AccountType = ' ';
                        bool Acc = false;
                        // An account counts as a party when its FKAccountID appears as FKPostingID
                        // in dsAcccustVendor. Its Type comes from the first match. With no match,
                        // the type stays ' ' and Acc stays false.
                        DataRow[] drAccountsPosting = dsAcccustVendor.Tables[0].Select("FKPostingID=" + GeneralClass.SwilConvert.ToInt64(drA["FKAccountID"]));
                        if (drAccountsPosting.Length > 0)
                        {
                            AccountType = GeneralClass.SwilConvert.ToChar(drAccountsPosting[0]["Type"]);
                            Acc = true;
                        }
                        string strLocation = GetLocation(drA, AccountType);
                        // A row is held back when it has no location and the next row has the same
                        // account and also no location. The next row's location is looked up with
                        // the current row's account type. For example, amounts 500, 300 and 200
                        // for one account with no location: the first two are held (running sums
                        // 500 and 800), and the third closes the group at 1000, giving one entry.
                        if (strLocation == "" && (dr.Length > a && GeneralClass.SwilConvert.ToString(dr[a]["Account"]) == GeneralClass.SwilConvert.ToString(drA["Account"]) && GetLocation(dr[a], AccountType) == ""))
                        {
                            OnaccOnlyRcpt = true;
                            OnAccAmt += GeneralClass.SwilConvert.ToDecimal(drA["VoucherAmt"]);
                        }
                        else
                        {
                            // This row closes its group, either alone or as the last of a run, so
                            // its amount completes the total that is written next.
                            OnaccOnlyRcpt = false;
                            OnAccAmt += GeneralClass.SwilConvert.ToDecimal(drA["VoucherAmt"]);
                        }
                        a = a + 1;

                        if (OnaccOnlyRcpt == false)
                        {
                            // A positive total is written with ISDEEMEDPOSITIVE No, and a negative
                            // total in the branch below with Yes. A zero total writes no entry but
                            // still resets the sum.
                            if (OnAccAmt > 0)
                            {
                                InnerXmlVoucher = InnerXmlVoucher.Append("<ALLLEDGERENTRIES.LIST>");
                                // The account name is escaped and has "(Common)" and "common" in
                                // either capitalisation removed, then location and Alias are
                                // appended. The bracketed forms go first so no empty brackets
                                // remain. For example, "Sales (Common)" becomes "Sales " before
                                // the suffixes.
                                InnerXmlVoucher = InnerXmlVoucher.Append("<LEDGERNAME>" + GeneralClass.SwilConvert.ToString(drA["Account"]).Replace("&", "&amp;").Replace("'", " &apos; ").Replace("(Common)", "").Replace("(common)", "").Replace("common", "").Replace("Common", "") + strLocation + Alias + "</LEDGERNAME>");
                                InnerXmlVoucher = InnerXmlVoucher.Append("<GSTCLASS/>");
                                InnerXmlVoucher = InnerXmlVoucher.Append("<ISDEEMEDPOSITIVE>No</ISDEEMEDPOSITIVE>");
                                InnerXmlVoucher = InnerXmlVoucher.Append("<LEDGERFROMITEM>No</LEDGERFROMITEM>");
                                InnerXmlVoucher = InnerXmlVoucher.Append("<REMOVEZEROENTRIES>No</REMOVEZEROENTRIES>");
                                if (Acc)
                                {
                                    InnerXmlVoucher = InnerXmlVoucher.Append("<ISPARTYLEDGER>Yes</ISPARTYLEDGER>");
                                }
                                else
                                {
                                    InnerXmlVoucher = InnerXmlVoucher.Append("<ISPARTYLEDGER>No</ISPARTYLEDGER>");
                                }
                                // The amount is written with a leading space, in the decimal's
                                // default text form.
                                InnerXmlVoucher = InnerXmlVoucher.Append("<AMOUNT> " + OnAccAmt + "</AMOUNT>");
                                // Only party ledgers get bill allocations. Other ledgers carry
                                // just the amount.
                                if (Acc)
                                {
                                    DataRow[] dr1;
                                    // With no location, every adjustment of the voucher is listed
                                    // under this entry. With a location, only that location's
                                    // adjustments are listed.
                                    if (strLocation == "")
                                    {
                                        dr1 = dtAdjInvInRcptGet.Select("FKSeriesID=" + lngSeriesID + " And PKVoucherID=" + lngPkVoucherID);
                                    }
                                    else
                                    {
                                        dr1 = dtAdjInvInRcptGet.Select("FKSeriesID=" + lngSeriesID + " And PKVoucherID=" + lngPkVoucherID + " And FKLocationID=" + GeneralClass.SwilConvert.ToInt64(drA["FKLocationID"]));
                                    }
                                    // AdjAmt starts at the entry total, and each Agst Ref
                                    // subtracts its RcptAmt. What is left, if above zero, becomes
                                    // a New Ref named by the invoice number. For example, a total
                                    // of 1000 with adjustments of 600 and 300 leaves a New Ref of
                                    // 100. If the adjustments reach 1000 or more, no New Ref is
                                    // written.
                                    decimal AdjAmt = OnAccAmt;
                                    if (dr1.Length > 0)
                                    {
                                        foreach (DataRow R1 in dr1)
                                        {
                                            InnerXmlVoucher = InnerXmlVoucher.Append("<BILLALLOCATIONS.LIST>");
                                            InnerXmlVoucher = InnerXmlVoucher.Append("<NAME> " + GeneralClass.SwilConvert.ToString(R1["EntryNo"]).Trim().Replace("&", "&amp;").Replace("'", " &apos; ") + "</NAME>");
                                            InnerXmlVoucher = InnerXmlVoucher.Append("<BILLTYPE>Agst Ref</BILLTYPE>");
                                            InnerXmlVoucher = InnerXmlVoucher.Append("<AMOUNT> " + GeneralClass.SwilConvert.ToString(R1["RcptAmt"]) + "</AMOUNT>");
                                            InnerXmlVoucher = InnerXmlVoucher.Append("</BILLALLOCATIONS.LIST>");
                                            AdjAmt -= GeneralClass.SwilConvert.ToDecimal(R1["RcptAmt"]);
                                        }
                                    }
                                    if (AdjAmt > 0)
                                    {
                                        InnerXmlVoucher = InnerXmlVoucher.Append("<BILLALLOCATIONS.LIST>");
                                        InnerXmlVoucher = InnerXmlVoucher.Append("<NAME> " + InvNo.Trim() + "</NAME>");
                                        InnerXmlVoucher = InnerXmlVoucher.Append("<BILLTYPE>NEW Ref</BILLTYPE>");
                                        InnerXmlVoucher = InnerXmlVoucher.Append("<AMOUNT> " + AdjAmt + "</AMOUNT>");
                                        InnerXmlVoucher = InnerXmlVoucher.Append("</BILLALLOCATIONS.LIST>");
                                    }
                                }

                                InnerXmlVoucher = InnerXmlVoucher.Append("</ALLLEDGERENTRIES.LIST>");
                            }
                            // This branch matches the positive one except for ISDEEMEDPOSITIVE
                            // Yes. AdjAmt starts below zero here, so a New Ref appears only when
                            // subtracting the RcptAmt values lifts it above zero. For example,
                            // -500 less an adjustment of -700 leaves 200.
                            if (OnAccAmt < 0)
                            {
                                InnerXmlVoucher = InnerXmlVoucher.Append("<ALLLEDGERENTRIES.LIST>");
                                InnerXmlVoucher = InnerXmlVoucher.Append("<LEDGERNAME>" + GeneralClass.SwilConvert.ToString(drA["Account"]).Replace("&", "&amp;").Replace("'", " &apos; ").Replace("(Common)", "").Replace("(common)", "").Replace("common", "").Replace("Common", "") + strLocation + Alias + "</LEDGERNAME>");
                                InnerXmlVoucher = InnerXmlVoucher.Append("<GSTCLASS/>");
                                InnerXmlVoucher = InnerXmlVoucher.Append("<ISDEEMEDPOSITIVE>Yes</ISDEEMEDPOSITIVE>");
                                InnerXmlVoucher = InnerXmlVoucher.Append("<LEDGERFROMITEM>No</LEDGERFROMITEM>");
                                InnerXmlVoucher = InnerXmlVoucher.Append("<REMOVEZEROENTRIES>No</REMOVEZEROENTRIES>");
                                if (Acc)
                                {
                                    InnerXmlVoucher = InnerXmlVoucher.Append("<ISPARTYLEDGER>Yes</ISPARTYLEDGER>");
                                }
                                else
                                {
                                    InnerXmlVoucher = InnerXmlVoucher.Append("<ISPARTYLEDGER>No</ISPARTYLEDGER>");
                                }
                                InnerXmlVoucher = InnerXmlVoucher.Append("<AMOUNT> " + OnAccAmt + "</AMOUNT>");
                                if (Acc)
                                {
                                    DataRow[] drAdj;
                                    if (strLocation == "")
                                    {
                                        drAdj = dtAdjInvInRcptGet.Select("FKSeriesID=" + lngSeriesID + " And PKVoucherID=" + lngPkVoucherID);
                                    }
                                    else
                                    {
                                        drAdj = dtAdjInvInRcptGet.Select("FKSeriesID=" + lngSeriesID + " And PKVoucherID=" + lngPkVoucherID + " And FKLocationID=" + GeneralClass.SwilConvert.ToInt64(drA["FKLocationID"]));
                                    }
                                    decimal AdjAmt = OnAccAmt;
                                    if (drAdj.Length > 0)
                                    {
                                        foreach (DataRow R1 in drAdj)
                                        {
                                            InnerXmlVoucher = InnerXmlVoucher.Append("<BILLALLOCATIONS.LIST>");
                                            InnerXmlVoucher = InnerXmlVoucher.Append("<NAME> " + GeneralClass.SwilConvert.ToString(R1["EntryNo"]).Trim().Replace("&", "&amp;").Replace("'", " &apos; ") + "</NAME>");
                                            InnerXmlVoucher = InnerXmlVoucher.Append("<BILLTYPE>Agst Ref</BILLTYPE>");
                                            InnerXmlVoucher = InnerXmlVoucher.Append("<AMOUNT> " + GeneralClass.SwilConvert.ToString(R1["RcptAmt"]) + "</AMOUNT>");
                                            InnerXmlVoucher = InnerXmlVoucher.Append("</BILLALLOCATIONS.LIST>");
                                            AdjAmt -= GeneralClass.SwilConvert.ToDecimal(R1["RcptAmt"]);
                                        }
                                    }
                                    if (AdjAmt > 0)
                                    {
                                        InnerXmlVoucher = InnerXmlVoucher.Append("<BILLALLOCATIONS.LIST>");
                                        InnerXmlVoucher = InnerXmlVoucher.Append("<NAME> " + InvNo.Trim() + "</NAME>");
                                        InnerXmlVoucher = InnerXmlVoucher.Append("<BILLTYPE>NEW Ref</BILLTYPE>");
                                        InnerXmlVoucher = InnerXmlVoucher.Append("<AMOUNT> " + AdjAmt + "</AMOUNT>");
                                        InnerXmlVoucher = InnerXmlVoucher.Append("</BILLALLOCATIONS.LIST>");
                                    }
                                }
                                InnerXmlVoucher = InnerXmlVoucher.Append("</ALLLEDGERENTRIES.LIST>");
                            }
                            // The reset only happens when a group closes. While rows are held
                            // back, the total keeps growing.
                            OnAccAmt = 0;
                        }
                    }
                }
                ///// On Account End
                else if (GeneralClass.SwilConvert.ToString(drTrn["TrnStatus"]) == "Z")
                {
                    InnerXmlVoucher = InnerXmlVoucher.Append("<ALLLEDGERENTRIES.LIST>");
                    if (dr.Length > 0 && dr.Length > 0)
                    {
                        // The account-type lookup here only feeds GetLocation. ISPARTYLEDGER below
                        // is always YES, whatever the lookup finds.
                        char AccounrType = ' ';
                        DataRow[] drAccountsPosting = dsAcccustVendor.Tables[0].Select("FKPostingID=" + GeneralClass.SwilConvert.ToInt64(dr[0]["FKAccountID"]));
                        if (drAccountsPosting.Length > 0)
                        {
                            AccounrType = GeneralClass.SwilConvert.ToChar(drAccountsPosting[0]["Type"]);
                        }
                        string strLocation = GetLocation(dr[0], AccounrType);
                        InnerXmlVoucher = InnerXmlVoucher.Append("<LEDGERNAME>" + GeneralClass.SwilConvert.ToString(dr[0]["Account"]).Replace("&", "&amp;").Replace("'", " &apos; ").Replace("(Common)", "").Replace("(common)", "").Replace("common", "").Replace("Common", "") + strLocation + Alias + "</LEDGERNAME>");
                    }
                    // This entry carries no AMOUNT and no bill allocations, only the ledger name
                    // and flags.
                    InnerXmlVoucher = InnerXmlVoucher.Append("<GSTCLASS/>");
                    InnerXmlVoucher = InnerXmlVoucher.Append("<ISDEEMEDPOSITIVE>YES</ISDEEMEDPOSITIVE>");
                    InnerXmlVoucher = InnerXmlVoucher.Append("<LEDGERFROMITEM>No</LEDGERFROMITEM>");
                    InnerXmlVoucher = InnerXmlVoucher.Append("<REMOVEZEROENTRIES>No</REMOVEZEROENTRIES>");
                    InnerXmlVoucher = InnerXmlVoucher.Append("<ISPARTYLEDGER>YES</ISPARTYLEDGER>");
                    InnerXmlVoucher = InnerXmlVoucher.Append("</ALLLEDGERENTRIES.LIST>");

                }

                // The closing tags are only written inside the non-empty branch, so every opened
                // TALLYMESSAGE is closed.
                InnerXmlVoucher = InnerXmlVoucher.Append("</VOUCHER>");
                InnerXmlVoucher = InnerXmlVoucher.Append("</TALLYMESSAGE>");
            }
            // The return value is the shared field itself, holding everything appended so far,
            // including output from earlier calls.
            return InnerXmlVoucher;

        }
        //-----------------------------------------------------------------XML PART ENd----------------------------
        /////********Receipt End**********///


        #endregion
    }
}
