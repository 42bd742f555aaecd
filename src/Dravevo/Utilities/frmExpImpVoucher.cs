/*
 * Builds one payment voucher as an XML message and appends it to the shared InnerXmlVoucher
 * builder, which is also what gets returned, so repeated calls add vouchers to one buffer. The
 * header row supplies series, entry number, date, narration and GR number, and the detail rows
 * come from the Voucher_Dtl table of dsExportTable. Party accounts are recognised through
 * dsAcccustVendor, and bill adjustments come from dtAdjInvInPaymentGet. Each detail row becomes a
 * ledger entry, except that a row with no location is merged into the next row when that row has
 * the same account. Party entries also get bill allocations, laid out differently when the
 * transaction alias is CHDH.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Text;

namespace Dravevo.Utilities
{
    public partial class frmExpImpVoucher : ZenroLor.BrironexUserControl
    {
        #region Voucher ImportExtract Code

        /// <summary>
        /// Reads FKSeriesID, PKInvID, VoucherNarration, Series, EntryNo, GRNo and EntryDate from
        /// the header row and returns the shared builder it appended to; nothing here clears that
        /// builder first.
        /// </summary>
        private StringBuilder GetPaymentXML(DataRow drTrn, string TranAlias)
        {
            long SeriesID = GeneralClass.SwilConvert.ToInt64(drTrn["FKSeriesID"]);
            long InvID = GeneralClass.SwilConvert.ToInt64(drTrn["PKInvID"]);
            string TranType = "Payment";
            // The ampersand is escaped before the apostrophe, so the & inside &apos; is not
            // escaped a second time. Each apostrophe is replaced by &apos; with a space on each
            // side.
            string Narration = GeneralClass.SwilConvert.ToString(drTrn["VoucherNarration"]).Replace("&", "&amp;").Replace("'", " &apos; ").Replace("<", "&lt;");
            // Series text and entry number are joined with no separator, e.g. series PV and entry
            // 12 give PV12, which the REMOTEID and GUID pad to 0000PV12.
            string BillNo = GeneralClass.SwilConvert.ToString(drTrn["Series"]) + GeneralClass.SwilConvert.ToString(drTrn["EntryNo"]);
            string GRNo = GeneralClass.SwilConvert.ToString(drTrn["GRNo"]);
            string TranAlpha = "";
            string RemoteID = "";
            // Only the CHDH alias takes the first RemoteID prefix and adds H after it, so its
            // identifiers differ from other aliases even for the same bill number.
            if (TranAlias == "CHDH")
            {
                RemoteID = "0b679fc5-e70b-425f-aa64-11af60hcdea2-";
                TranAlpha = "H";
            }
            else
            {
                RemoteID = "0b679fc5-e70b-473f-aa64-11af60dcdea2-";
            }

            // Rows are sorted by ascending VoucherAmt, and that order decides which rows sit next
            // to each other and so which same-account rows the merge below can combine.
            DataRow[] dr = dsExportTable.Tables["Voucher_Dtl"].Select("FKSeriesID=" + SeriesID + " And FKVoucherID=" + InvID, "VoucherAmt Asc");

            // With no detail rows nothing is appended, and the builder comes back unchanged.
            if (dr.Length > 0)
            {
                InnerXmlVoucher = InnerXmlVoucher.Append("<TALLYMESSAGE xmlns:UDF='TallyUDF'>");
                InnerXmlVoucher = InnerXmlVoucher.Append("<VOUCHER REMOTEID='" + RemoteID + TranAlpha + GeneralClass.SwilConvert.ToString(BillNo).PadLeft(8, '0') + "' VCHTYPE= '" + TranType + "' ACTION='Create'>");
                // The date is the year followed by the zero-padded month and day, so month 3 and
                // day 5 end in 0305.
                InnerXmlVoucher = InnerXmlVoucher.Append("<DATE>" + GeneralClass.SwilConvert.ToDateTime(drTrn["EntryDate"]).Year.ToString() + GeneralClass.SwilConvert.ToDateTime(drTrn["EntryDate"]).Month.ToString().PadLeft(2, '0') + GeneralClass.SwilConvert.ToDateTime(drTrn["EntryDate"]).Day.ToString().PadLeft(2, '0') + "</DATE>");
                InnerXmlVoucher = InnerXmlVoucher.Append("<GUID>" + RemoteID + TranAlpha + GeneralClass.SwilConvert.ToString(BillNo).PadLeft(8, '0') + "</GUID>");
                InnerXmlVoucher = InnerXmlVoucher.Append("<Narration>" + Narration + "</Narration>");
                InnerXmlVoucher = InnerXmlVoucher.Append("<VOUCHERTYPENAME>" + TranType + "</VOUCHERTYPENAME>");
                InnerXmlVoucher = InnerXmlVoucher.Append("<VOUCHERNUMBER>" + BillNo + "</VOUCHERNUMBER>");
                // The reference reads the same GrNo column as GRNo above and escapes ampersands
                // and apostrophes the same way the narration does.
                InnerXmlVoucher = InnerXmlVoucher.Append("<REFRENCE>" + GeneralClass.SwilConvert.ToString(drTrn["GrNo"]).Replace("&", "&amp;").Replace("'", " &apos; ") + "</REFRENCE>");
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
                InnerXmlVoucher = InnerXmlVoucher.Append("<ALTERID> 12</ALTERID>");
                InnerXmlVoucher = InnerXmlVoucher.Append("<EXCISEOPENING>No</EXCISEOPENING>");
                InnerXmlVoucher = InnerXmlVoucher.Append("<USEFORFINALPRODUCTION>No</USEFORFINALPRODUCTION>");
                InnerXmlVoucher = InnerXmlVoucher.Append("<ISCANCELLED>No</ISCANCELLED>");
                InnerXmlVoucher = InnerXmlVoucher.Append("<HASCASHFLOW>Yes</HASCASHFLOW>");
                InnerXmlVoucher = InnerXmlVoucher.Append("<ISPOSTDATED>No</ISPOSTDATED>");
                InnerXmlVoucher = InnerXmlVoucher.Append("<USETRACKINGNUMBER>No</USETRACKINGNUMBER>");
                InnerXmlVoucher = InnerXmlVoucher.Append("<ISINVOICE>No</ISINVOICE>");
                InnerXmlVoucher = InnerXmlVoucher.Append("<MFGJOURNAL>No</MFGJOURNAL>");
                InnerXmlVoucher = InnerXmlVoucher.Append("<HASDISCOUNTS>No</HASDISCOUNTS>");
                InnerXmlVoucher = InnerXmlVoucher.Append("<ASPAYSLIP>No</ASPAYSLIP>");
                InnerXmlVoucher = InnerXmlVoucher.Append("<ISCOSTCENTRE>No</ISCOSTCENTRE>");
                InnerXmlVoucher = InnerXmlVoucher.Append("<ISDELETED>No</ISDELETED>");
                InnerXmlVoucher = InnerXmlVoucher.Append("<ASORIGINAL>No</ASORIGINAL>");
                // The TRANALIAS element is written only when optExporForOthers is checked.
                if (optExporForOthers.Checked)
                {
                    InnerXmlVoucher = InnerXmlVoucher.Append("<TRANALIAS>" + TranAlias + "</TRANALIAS>");
                }

                // Amount holds the running total of merged rows until an entry is written. Because
                // count starts at 1 and rises once per row, it is always the index of the row
                // after the current one.
                decimal Amount = 0;
                Boolean flag = false;
                int count = 1;
                foreach (DataRow drVoucher in dr)
                {
                    char Type = ' ';
                    bool IsParty = false;
                    //Patch For Customer and vendor locations
                    DataRow[] drAccType = dsAcccustVendor.Tables[0].Select("FKPostingID=" + GeneralClass.SwilConvert.ToInt64(drVoucher["FKAccountID"]));
                    if (drAccType.Length > 0)
                    {
                        Type = GeneralClass.SwilConvert.ToChar(drAccType[0]["Type"]);
                        IsParty = true;
                    }
                    string LocationName = GetLocation(drVoucher, Type);

                    // Traced: rows A 100, A 50 and B -150, all with no location. The first sees A
                    // next and only adds 100; the second sees B next and writes A with 150; the
                    // third has no next row (3 > 3 fails) and writes B with -150. The Length check
                    // keeps dr[count] in range.
                    if (LocationName == "" && dr.Length > count && GeneralClass.SwilConvert.ToString(dr[count]["Account"]) == GeneralClass.SwilConvert.ToString(drVoucher["Account"]))
                    {
                        flag = true;
                        Amount += GeneralClass.SwilConvert.ToDecimal(drVoucher["VoucherAmt"]);
                    }
                    else
                    {
                        flag = false;
                        Amount += GeneralClass.SwilConvert.ToDecimal(drVoucher["VoucherAmt"]);
                    }
                    count++;
                    // A row with a location is always written, though earlier merged rows may
                    // already be summed into its amount.
                    if (!flag)
                    {
                        InnerXmlVoucher = InnerXmlVoucher.Append("<ALLLEDGERENTRIES.LIST>");
                        // "(Common)" is stripped before the bare words, so no empty brackets are
                        // left; the location name and the Alias field are then appended.
                        InnerXmlVoucher = InnerXmlVoucher.Append("<LEDGERNAME>" + GeneralClass.SwilConvert.ToString(drVoucher["Account"]).Replace("&", "&amp;").Replace("'", " &apos; ").Replace("(Common)", "").Replace("(common)", "").Replace("common", "").Replace("Common", "") + LocationName + Alias + "</LEDGERNAME>");
                        InnerXmlVoucher = InnerXmlVoucher.Append("<GSTCLASS/>");
                        // A positive total gives No; zero or a negative total gives Yes.
                        InnerXmlVoucher = InnerXmlVoucher.Append("<ISDEEMEDPOSITIVE>" + (Amount > 0 ? "No" : "Yes") + " </ISDEEMEDPOSITIVE>");
                        InnerXmlVoucher = InnerXmlVoucher.Append("<LEDGERFROMITEM>No</LEDGERFROMITEM>");
                        InnerXmlVoucher = InnerXmlVoucher.Append("<REMOVEZEROENTRIES>No</REMOVEZEROENTRIES>");
                        if (IsParty)
                        {
                            InnerXmlVoucher = InnerXmlVoucher.Append("<ISPARTYLEDGER>Yes</ISPARTYLEDGER>");
                        }
                        else
                        {
                            InnerXmlVoucher = InnerXmlVoucher.Append("<ISPARTYLEDGER>No</ISPARTYLEDGER>");
                        }

                        // The written amount is the signed total of this row plus any rows merged
                        // into it.
                        InnerXmlVoucher = InnerXmlVoucher.Append("<AMOUNT> " + Amount + "</AMOUNT>");

                        if (IsParty)
                        {

                            // PayAmt starts as the size of the entry's amount, and each allocation
                            // subtracts from it; what remains decides the last allocation.
                            decimal PayAmt = Math.Abs(Amount);
                            DataRow[] drAdj;
                            //Added for payment with payable and receivablbe amount
                            if (TranAlias != "CHDH")
                            {
                                // With no location, every adjustment row for the voucher is used;
                                // with a location, only those matching this detail row's
                                // FKLocationID.
                                drAdj = LocationName == ""
                                       ? dtAdjInvInPaymentGet.Select("FKSeriesID=" + SeriesID + " And PKVoucherID=" + InvID)
                                       : dtAdjInvInPaymentGet.Select("FKSeriesID=" + SeriesID + " And PKVoucherID=" + InvID + " And FKLocationID=" + GeneralClass.SwilConvert.ToInt64(drVoucher["FKLocationID"]));
                                if (drAdj.Length > 0)
                                {
                                    // Each adjustment is written as an Agst Ref named
                                    // EntryNo(RefNo), with its PayAmt negated.
                                    foreach (DataRow drRef in drAdj)
                                    {
                                        InnerXmlVoucher = InnerXmlVoucher.Append("<BILLALLOCATIONS.LIST>");
                                        InnerXmlVoucher = InnerXmlVoucher.Append("<NAME> " + GeneralClass.SwilConvert.ToString(drRef["EntryNo"]).Trim().Replace("&", "&amp;").Replace("'", " &apos; ") + "(" + GeneralClass.SwilConvert.ToString(drRef["RefNo"]).Trim().Replace("&", "&amp;").Replace("'", " &apos; ") + ")</NAME>");
                                        InnerXmlVoucher = InnerXmlVoucher.Append("<BILLTYPE>Agst Ref</BILLTYPE>");
                                        InnerXmlVoucher = InnerXmlVoucher.Append("<AMOUNT> " + (-1 * GeneralClass.SwilConvert.ToDecimal(drRef["PayAmt"])) + "</AMOUNT>");
                                        InnerXmlVoucher = InnerXmlVoucher.Append("</BILLALLOCATIONS.LIST>");
                                        PayAmt -= GeneralClass.SwilConvert.ToDecimal(drRef["PayAmt"]);
                                    }
                                }
                                // Example: amount -1000 with adjustments 600 and 300 gives Agst
                                // Ref -600 and -300, then a NEW Ref named BillNo(GRNo) for -100.
                                // If the adjustments reach or pass the amount, no NEW Ref is
                                // written.
                                if (PayAmt > 0)
                                {
                                    InnerXmlVoucher = InnerXmlVoucher.Append("<BILLALLOCATIONS.LIST>");
                                    InnerXmlVoucher = InnerXmlVoucher.Append("<NAME> " + BillNo.Trim() + "(" + GRNo.Trim().Replace("&", "&amp;").Replace("'", " &apos; ") + ")</NAME>");
                                    InnerXmlVoucher = InnerXmlVoucher.Append("<BILLTYPE>NEW Ref</BILLTYPE>");
                                    InnerXmlVoucher = InnerXmlVoucher.Append("<AMOUNT> " + (-1 * PayAmt) + "</AMOUNT>");
                                    InnerXmlVoucher = InnerXmlVoucher.Append("</BILLALLOCATIONS.LIST>");
                                }
                            }
                            else
                            {
                                //Export Against PartyBalance
                                drAdj = LocationName == ""
                                       ? dtAdjInvInPaymentGet.Select("PayAmt<>0 And FKSeriesID=" + SeriesID + " And PKVoucherID=" + InvID)
                                       : dtAdjInvInPaymentGet.Select("PayAmt<>0 And FKSeriesID=" + SeriesID + " And PKVoucherID=" + InvID + " And FKLocationID=" + GeneralClass.SwilConvert.ToInt64(drVoucher["FKLocationID"]));
                                // For CHDH, only rows with a nonzero PayAmt are taken. Each
                                // becomes a NEW Ref named by EntryNo alone, and the check inside
                                // repeats the query's filter.
                                foreach (DataRow drRef in drAdj)
                                {
                                    if (GeneralClass.SwilConvert.ToDecimal(drRef["PayAmt"]) != 0)
                                    {
                                        InnerXmlVoucher = InnerXmlVoucher.Append("<BILLALLOCATIONS.LIST>");
                                        InnerXmlVoucher = InnerXmlVoucher.Append("<NAME> " + GeneralClass.SwilConvert.ToString(drRef["EntryNo"]).Trim().Replace("&", "&amp;").Replace("'", " &apos; ") + "</NAME>");
                                        InnerXmlVoucher = InnerXmlVoucher.Append("<BILLTYPE>NEW Ref</BILLTYPE>");
                                        InnerXmlVoucher = InnerXmlVoucher.Append("<AMOUNT> " + (-1 * GeneralClass.SwilConvert.ToDecimal(drRef["PayAmt"])) + "</AMOUNT>");
                                        InnerXmlVoucher = InnerXmlVoucher.Append("</BILLALLOCATIONS.LIST>");
                                        PayAmt -= GeneralClass.SwilConvert.ToDecimal(drRef["PayAmt"]);
                                    }
                                }
                                //Export Against PartyBalance  
                                if (PayAmt > 0)
                                {
                                    // Any remainder becomes one Agst Ref against the first
                                    // zero-PayAmt row. Example: amount -500 with one nonzero row
                                    // of 200 gives NEW Ref -200, then Agst Ref -300; with no zero
                                    // row the 300 is not written.
                                    drAdj = LocationName == ""
                                       ? dtAdjInvInPaymentGet.Select("PayAmt=0 And FKSeriesID=" + SeriesID + " And PKVoucherID=" + InvID)
                                       : dtAdjInvInPaymentGet.Select("PayAmt=0 And FKSeriesID=" + SeriesID + " And PKVoucherID=" + InvID + " And FKLocationID=" + GeneralClass.SwilConvert.ToInt64(drVoucher["FKLocationID"]));
                                    if (drAdj.Length > 0)
                                    {
                                        DataRow drRef = drAdj[0];
                                        InnerXmlVoucher = InnerXmlVoucher.Append("<BILLALLOCATIONS.LIST>");
                                        InnerXmlVoucher = InnerXmlVoucher.Append("<NAME> " + GeneralClass.SwilConvert.ToString(drRef["EntryNo"]).Trim().Replace("&", "&amp;").Replace("'", " &apos; ") + "</NAME>");
                                        InnerXmlVoucher = InnerXmlVoucher.Append("<BILLTYPE>Agst Ref</BILLTYPE>");
                                        InnerXmlVoucher = InnerXmlVoucher.Append("<AMOUNT> " + (-1 * PayAmt) + "</AMOUNT>");
                                        InnerXmlVoucher = InnerXmlVoucher.Append("</BILLALLOCATIONS.LIST>");
                                        PayAmt = 0;
                                    }
                                }
                            }
                        }
                        InnerXmlVoucher = InnerXmlVoucher.Append("</ALLLEDGERENTRIES.LIST>");
                        // Amount is reset only after an entry is written, so merged rows carry
                        // their sum into the next entry that is written.
                        Amount = 0;
                    }
                }
                // The closing tags sit inside the same Length check as the opening ones, so every
                // opened message is closed.
                InnerXmlVoucher = InnerXmlVoucher.Append("</VOUCHER>");
                InnerXmlVoucher = InnerXmlVoucher.Append("</TALLYMESSAGE>");
            }
            // This is the same field that was appended to, so the caller receives every voucher
            // built so far, not just this one.
            return InnerXmlVoucher;
        }
        #endregion
    }
}
