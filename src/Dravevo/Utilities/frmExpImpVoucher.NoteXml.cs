/*
 * Turns credit-note and debit-note transactions into voucher XML built from TALLYMESSAGE and
 * VOUCHER elements. Each voucher is appended to the shared InnerXmlVoucher builder, and that same
 * builder is returned. Each method reads one header row and selects its detail rows from the
 * Voucher_Dtl table of dsExportTable by series and voucher ID. It writes one ledger-entry element
 * per nonzero detail amount, and the sign of the amount sets the ISDEEMEDPOSITIVE and
 * ISPARTYLEDGER flags; credit notes do this only for status A. Detail accounts found in the first
 * table of dsAcccustVendor also get bill-adjustment output through SAddAdjBillDetail or
 * PAddAdjBillDetail. InnerXmlVoucher, dsExportTable and dsAcccustVendor must be ready before
 * either method runs, and output from successive calls builds up in the one builder.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Microsoft.Win32;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Net.Mail;
using System.Text;
using GeneralClass;
using ZenroLor;
using VelveMex;

namespace Dravevo.Utilities
{
    public partial class frmExpImpVoucher : ZenroLor.BrironexUserControl
    {
        /// <summary>
        /// Appends one credit-note voucher for the header row drTrn to InnerXmlVoucher and returns
        /// that same builder. TrnStatus decides the ledger section. Status A writes one entry per
        /// nonzero detail amount. Status Z writes a single entry that names the first detail row's
        /// account and has no amount. Any other status leaves the voucher with header elements
        /// only.
        /// </summary>
        StringBuilder GetCreditNoteXML(DataRow drTrn, string TranAlias)
        {
            // Stays empty unless TranAlias is PCRN; then P is placed between the prefix and the
            // padded number in both REMOTEID and GUID.
            string varAlies = "";
            // These two IDs select the detail rows and are also passed on to the bill-adjustment
            // helpers.
            Int64 FKSeriesID = SwilConvert.ToInt64(drTrn["FKSeriesID"]);
            Int64 PKInvID = SwilConvert.ToInt64(drTrn["PKInvID"]);
            string Vouchertype = "Credit Note";
            // Ampersands and apostrophes are replaced with entities because the XML is built by
            // string concatenation. An apostrophe becomes " &apos; ", with spaces around it, so
            // the text that arrives is not identical to the source text.
            string Narration = SwilConvert.ToString(drTrn["VoucherNarration"]).Replace("&", "&amp;").Replace("'", " &apos; ").Replace("<", "&lt;");
            // Voucher number is the series text followed by the entry number, so series CN and
            // entry 15 give CN15. It is written without entity replacement in VOUCHERNUMBER and in
            // the REMOTEID attribute.
            string invoiceno = SwilConvert.ToString(drTrn["Series"]) + SwilConvert.ToString(drTrn["EntryNo"]);
            // Raw GRNo text with no entity replacement; only PAddAdjBillDetail receives it.
            string RegRefNo = SwilConvert.ToString(drTrn["GRNo"]);
            // Bracketed reference for the non-S helper: invoiceno CN15 with GrNo R7 gives
            // CN15(R7).
            string reference = invoiceno + "(" + SwilConvert.ToString(drTrn["GrNo"]).Replace("&", "&amp;").Replace("'", " &apos; ") + ")";
            // Fixed identifier prefix. For PCRN a second prefix plus the P marker keep its
            // identifiers apart from other credit notes that have the same number.
            string GUID = "4k289b04-3fb7-4706-9ab8-67c9ae431a1f-";
            if (TranAlias == "PCRN")
            {
                GUID = "4k289b04-3fb7-4706-9ab8-67c9ae439a1f-";
                varAlies = "P";
            }
            // Detail rows of this voucher, sorted by SrNO so the ledger entries come out in serial
            // order.
            DataRow[] drs = dsExportTable.Tables["Voucher_Dtl"].Select("FKSeriesID=" + FKSeriesID + " And FKVoucherID=" + PKInvID, "SrNO");

            // A header with no detail rows writes nothing, not even an empty voucher, and the
            // builder is returned unchanged.
            if (drs.Length > 0)
            {
                // Declaring the UDF prefix on this element binds the UDF:VATDEALERNATURE elements
                // written inside ledger entries further down.
                this.InnerXmlVoucher = InnerXmlVoucher.Append("<TALLYMESSAGE xmlns:UDF='TallyUDF'>");
                // PadLeft(8, '0') only lengthens short numbers: CN15 becomes 0000CN15, while a
                // number of eight or more characters is kept whole. REMOTEID and GUID carry the
                // identical value.
                this.InnerXmlVoucher = InnerXmlVoucher.Append("<VOUCHER REMOTEID='" + GUID + varAlies + SwilConvert.ToString(invoiceno).PadLeft(8, '0') +
                                        "' VCHTYPE='" + Vouchertype + "' ACTION='Create'>");
                // Builds a year-month-day string by padding month and day to two digits, so month
                // 3 and day 5 follow the year as 03 and 05. The year is not padded.
                this.InnerXmlVoucher = InnerXmlVoucher.Append("<DATE>" + SwilConvert.ToDateTime(drTrn["EntryDate"]).Year.ToString() +
                            SwilConvert.ToDateTime(drTrn["EntryDate"]).Month.ToString().PadLeft(2, '0') +
                             SwilConvert.ToDateTime(drTrn["EntryDate"]).Day.ToString().PadLeft(2, '0') + "</DATE>");
                this.InnerXmlVoucher = InnerXmlVoucher.Append("<GUID>" + GUID + varAlies + SwilConvert.ToString(invoiceno).PadLeft(8, '0') + "</GUID>");
                // Only the narration has < replaced; account names, tax classification and GrNo
                // get only the & and apostrophe replacements.
                this.InnerXmlVoucher = InnerXmlVoucher.Append("<Narration>" + Narration + "</Narration>");
                this.InnerXmlVoucher = InnerXmlVoucher.Append("<VOUCHERTYPENAME>" + Vouchertype + "</VOUCHERTYPENAME>");
                this.InnerXmlVoucher = InnerXmlVoucher.Append("<VOUCHERNUMBER>" + invoiceno + "</VOUCHERNUMBER>");
                this.InnerXmlVoucher = InnerXmlVoucher.Append("<REFRENCE>" + SwilConvert.ToString(drTrn["GrNo"]).Replace("&", "&amp;").Replace("'", " &apos; ") + "</REFRENCE>");
                // The party ledger name is the fixed text Bank for every credit note, whatever the
                // detail accounts are.
                this.InnerXmlVoucher = InnerXmlVoucher.Append("<PARTYLEDGERNAME>Bank</PARTYLEDGERNAME>");
                this.InnerXmlVoucher = InnerXmlVoucher.Append("<STATADJUSTMENTTYPE>Others</STATADJUSTMENTTYPE>");
                this.InnerXmlVoucher = InnerXmlVoucher.Append("<CSTFORMRECVTYPE/>");
                this.InnerXmlVoucher = InnerXmlVoucher.Append("<FBTPAYMENTTYPE>Default</FBTPAYMENTTYPE>");
                this.InnerXmlVoucher = InnerXmlVoucher.Append("<VCHGSTCLASS/>");
                this.InnerXmlVoucher = InnerXmlVoucher.Append("<DIFFACTUALQTY>No</DIFFACTUALQTY>");
                this.InnerXmlVoucher = InnerXmlVoucher.Append(" <AUDITED>No</AUDITED>");
                this.InnerXmlVoucher = InnerXmlVoucher.Append("<FORJOBCOSTING>No</FORJOBCOSTING>");
                this.InnerXmlVoucher = InnerXmlVoucher.Append(" <ISOPTIONAL>No</ISOPTIONAL>");
                // Same year-month-day value as DATE, except that month and day are read here
                // through Convert.ToDateTime instead of SwilConvert.
                this.InnerXmlVoucher = InnerXmlVoucher.Append("<EFFECTIVEDATE>" + SwilConvert.ToDateTime(drTrn["EntryDate"]).Year.ToString() +
                                        Convert.ToDateTime(drTrn["EntryDate"]).Month.ToString().PadLeft(2, '0') +
                                        Convert.ToDateTime(drTrn["EntryDate"]).Day.ToString().PadLeft(2, '0') + "</EFFECTIVEDATE>");
                this.InnerXmlVoucher = InnerXmlVoucher.Append("<USEFORINTEREST>No</USEFORINTEREST>");
                this.InnerXmlVoucher = InnerXmlVoucher.Append("<USEFORGAINLOSS>No</USEFORGAINLOSS>");
                this.InnerXmlVoucher = InnerXmlVoucher.Append(" <USEFORGODOWNTRANSFER>No</USEFORGODOWNTRANSFER>");
                this.InnerXmlVoucher = InnerXmlVoucher.Append("<USEFORCOMPOUND>No</USEFORCOMPOUND>");
                // ALTERID is the constant 26 for every credit note, with a space before the number
                // inside the element.
                this.InnerXmlVoucher = InnerXmlVoucher.Append(" <ALTERID> 26</ALTERID>");
                this.InnerXmlVoucher = InnerXmlVoucher.Append("<EXCISEOPENING>No</EXCISEOPENING>");
                this.InnerXmlVoucher = InnerXmlVoucher.Append(" <USEFORFINALPRODUCTION>No</USEFORFINALPRODUCTION>");
                // Status C marks the voucher cancelled. Such a voucher matches neither ledger
                // branch below, so it is exported with no ledger entries.
                if (SwilConvert.ToString(drTrn["TrnStatus"]) == "C")
                {
                    this.InnerXmlVoucher = InnerXmlVoucher.Append("<ISCANCELLED>YES</ISCANCELLED>");
                }
                else
                {
                    this.InnerXmlVoucher = InnerXmlVoucher.Append("<ISCANCELLED>No</ISCANCELLED>");
                }
                this.InnerXmlVoucher = InnerXmlVoucher.Append("<HASCASHFLOW>Yes</HASCASHFLOW>");
                this.InnerXmlVoucher = InnerXmlVoucher.Append("<ISPOSTDATED>No</ISPOSTDATED>");
                this.InnerXmlVoucher = InnerXmlVoucher.Append(" <USETRACKINGNUMBER>No</USETRACKINGNUMBER>");
                // Status Z flags the voucher as an invoice; further down it also gets the single
                // account-only ledger entry.
                if (SwilConvert.ToString(drTrn["TrnStatus"]) == "Z")
                {
                    this.InnerXmlVoucher = InnerXmlVoucher.Append("<ISINVOICE>YES</ISINVOICE>");
                }
                else
                {
                    this.InnerXmlVoucher = InnerXmlVoucher.Append("<ISINVOICE>No</ISINVOICE>");
                }
                this.InnerXmlVoucher = InnerXmlVoucher.Append("<MFGJOURNAL>No</MFGJOURNAL>");
                this.InnerXmlVoucher = InnerXmlVoucher.Append("<HASDISCOUNTS>No</HASDISCOUNTS>");
                this.InnerXmlVoucher = InnerXmlVoucher.Append("<ASPAYSLIP>No</ASPAYSLIP>");
                this.InnerXmlVoucher = InnerXmlVoucher.Append("<ISCOSTCENTRE>No</ISCOSTCENTRE>");
                this.InnerXmlVoucher = InnerXmlVoucher.Append("<ISDELETED>No</ISDELETED>");
                this.InnerXmlVoucher = InnerXmlVoucher.Append("<ASORIGINAL>No</ASORIGINAL>");

                // TRANALIAS is written only while the export-for-others option is checked, so the
                // same transaction exports differently depending on that control.
                if (optExporForOthers.Checked)
                {
                    this.InnerXmlVoucher = InnerXmlVoucher.Append("<TRANALIAS>" + TranAlias + "</TRANALIAS>");
                }
                // Only status A produces ledger entries that carry amounts, tax data and bill
                // adjustments.
                if (SwilConvert.ToString(drTrn["TrnStatus"]) == "A")
                {
                    foreach (DataRow Detailsdr in drs)
                    {
                        // Type stays a space and Flag stays false when the account is absent from
                        // the first table of dsAcccustVendor; a false Flag skips bill-adjustment
                        // output for this row.
                        char Type = ' ';
                        bool Flag = false;
                        // An empty classification means this row gets no TAXCLASSIFICATIONNAME
                        // element and no VAT block.
                        string TaxClassification = SwilConvert.ToString(Detailsdr["TaxClassification"]).Replace("&", "&amp;").Replace("'", " &apos; ");

                        // Computed for every row but written only when TaxClassification is
                        // non-empty.
                        string VatAss = SetVAT(SwilConvert.ToDecimal(Detailsdr["TaxableAmt"]), TranAlias);
                        // Matches the detail's FKAccountID against FKPostingID. If several rows
                        // match, only the first one's Type is used.
                        DataRow[] accdrs = dsAcccustVendor.Tables[0].Select("FKPostingID=" + SwilConvert.ToInt64(Detailsdr["FKAccountID"]));
                        if (accdrs.Length > 0)
                        {
                            Type = SwilConvert.ToChar(accdrs[0]["Type"]);
                            Flag = true;
                        }
                        // GetLocation receives the Type found above, or the space default, and its
                        // result is appended to the ledger name.
                        string Location = GetLocation(Detailsdr, Type);

                        // A negative amount becomes an entry with ISDEEMEDPOSITIVE Yes and
                        // ISPARTYLEDGER No. A positive amount goes to the next block with the
                        // opposite flags. An amount of exactly zero passes neither test, so no
                        // entry is written for it.
                        if (SwilConvert.ToDecimal(Detailsdr["VoucherAmt"]) < 0)
                        {
                            this.InnerXmlVoucher = InnerXmlVoucher.Append(" <ALLLEDGERENTRIES.LIST>");
                            if (TaxClassification != "")
                            {
                                this.InnerXmlVoucher = InnerXmlVoucher.Append("<TAXCLASSIFICATIONNAME>" + TaxClassification + "</TAXCLASSIFICATIONNAME>");
                            }
                            // Replaces & and the apostrophe, then removes (Common) and (common)
                            // before the bare words, so Sales (Common) becomes "Sales " with no
                            // leftover brackets. The bare replacements also remove those letters
                            // wherever they appear inside a longer word. Location and Alias are
                            // added after the stripping, so it never changes them.
                            this.InnerXmlVoucher = InnerXmlVoucher.Append("<LEDGERNAME>" + SwilConvert.ToString(Detailsdr["Account"])
                                .Replace("&", "&amp;").Replace("'", " &apos; ").
                                            Replace("(Common)", "").Replace("(common)", "")
                                            .Replace("common", "").Replace("Common", "") + Location + Alias + "</LEDGERNAME>");
                            this.InnerXmlVoucher = InnerXmlVoucher.Append("<GSTCLASS/>");
                            this.InnerXmlVoucher = InnerXmlVoucher.Append("<ISDEEMEDPOSITIVE>Yes</ISDEEMEDPOSITIVE>");
                            this.InnerXmlVoucher = InnerXmlVoucher.Append("<LEDGERFROMITEM>No</LEDGERFROMITEM>");
                            this.InnerXmlVoucher = InnerXmlVoucher.Append("<REMOVEZEROENTRIES>No</REMOVEZEROENTRIES>");
                            this.InnerXmlVoucher = InnerXmlVoucher.Append(" <ISPARTYLEDGER>No</ISPARTYLEDGER>");
                            // The amount keeps its sign and default string form, so a negative
                            // detail is written with its minus sign after a leading space.
                            this.InnerXmlVoucher = InnerXmlVoucher.Append("<AMOUNT> " + SwilConvert.ToString(Detailsdr["VoucherAmt"]) + "</AMOUNT>");

                            // Bill-adjustment helpers are called after AMOUNT and before the VAT
                            // block, so anything they append ends up inside this open ledger
                            // entry.
                            if (Flag)
                            {
                                // TranAlias must be non-empty here, because Substring(0, 1) throws
                                // on an empty string. A leading S selects SAddAdjBillDetail with
                                // the plain invoice number. Any other first letter selects
                                // PAddAdjBillDetail with the bracketed reference and the raw GRNo.
                                if (TranAlias.Substring(0, 1) == "S")
                                {
                                    SAddAdjBillDetail(FKSeriesID, PKInvID, Detailsdr, invoiceno, TranAlias);
                                }
                                else
                                {
                                    PAddAdjBillDetail(FKSeriesID, PKInvID, Detailsdr, reference, TranAlias, RegRefNo);
                                }
                            }

                            // The UDF elements depend on the namespace declared on TALLYMESSAGE;
                            // SetDealerType is given this row's FKAccountID.
                            if (TaxClassification != "")
                            {
                                this.InnerXmlVoucher = InnerXmlVoucher.Append("<VATASSESSABLEVALUE> " + VatAss + "</VATASSESSABLEVALUE>");
                                this.InnerXmlVoucher = InnerXmlVoucher.Append("<UDF:VATDEALERNATURE.LIST DESC='`VATDealerNature`' ISLIST='YES' TYPE='String'>");
                                this.InnerXmlVoucher = InnerXmlVoucher.Append("<UDF:VATDEALERNATURE DESC='`VATDealerNature`'>" + SetDealerType(SwilConvert.ToInt64(Detailsdr["FKAccountID"])) + "</UDF:VATDEALERNATURE>");
                                this.InnerXmlVoucher = InnerXmlVoucher.Append("</UDF:VATDEALERNATURE.LIST>");
                            }

                            this.InnerXmlVoucher = InnerXmlVoucher.Append("</ALLLEDGERENTRIES.LIST>");
                        }
                        // Mirror of the negative branch with ISDEEMEDPOSITIVE No and ISPARTYLEDGER
                        // Yes. The two tests exclude each other, so each row writes at most one
                        // entry.
                        if (SwilConvert.ToDecimal(Detailsdr["VoucherAmt"]) > 0)
                        {
                            this.InnerXmlVoucher = InnerXmlVoucher.Append(" <ALLLEDGERENTRIES.LIST>");
                            if (TaxClassification != "")
                            {
                                this.InnerXmlVoucher = InnerXmlVoucher.Append("<TAXCLASSIFICATIONNAME>" + TaxClassification + "</TAXCLASSIFICATIONNAME>");
                            }
                            this.InnerXmlVoucher = InnerXmlVoucher.Append("<LEDGERNAME>" + SwilConvert.ToString(Detailsdr["Account"])
                                .Replace("&", "&amp;").Replace("'", " &apos; ").
                                            Replace("(Common)", "").Replace("(common)", "")
                                            .Replace("common", "").Replace("Common", "") + Location + Alias + "</LEDGERNAME>");
                            this.InnerXmlVoucher = InnerXmlVoucher.Append("<GSTCLASS/>");
                            this.InnerXmlVoucher = InnerXmlVoucher.Append("<ISDEEMEDPOSITIVE>No</ISDEEMEDPOSITIVE>");
                            this.InnerXmlVoucher = InnerXmlVoucher.Append("<LEDGERFROMITEM>No</LEDGERFROMITEM>");
                            this.InnerXmlVoucher = InnerXmlVoucher.Append("<REMOVEZEROENTRIES>No</REMOVEZEROENTRIES>");
                            this.InnerXmlVoucher = InnerXmlVoucher.Append(" <ISPARTYLEDGER>Yes</ISPARTYLEDGER>");
                            this.InnerXmlVoucher = InnerXmlVoucher.Append("<AMOUNT> " + SwilConvert.ToString(Detailsdr["VoucherAmt"]) + "</AMOUNT>");
                            if (Flag)
                            {
                                if (TranAlias.Substring(0, 1) == "S")
                                {
                                    SAddAdjBillDetail(FKSeriesID, PKInvID, Detailsdr, invoiceno, TranAlias);
                                }
                                else
                                {
                                    PAddAdjBillDetail(FKSeriesID, PKInvID, Detailsdr, reference, TranAlias, RegRefNo);
                                }
                            }

                            if (TaxClassification != "")
                            {
                                this.InnerXmlVoucher = InnerXmlVoucher.Append("<VATASSESSABLEVALUE> " + VatAss + "</VATASSESSABLEVALUE>");
                                this.InnerXmlVoucher = InnerXmlVoucher.Append("<UDF:VATDEALERNATURE.LIST DESC='`VATDealerNature`' ISLIST='YES' TYPE='String'>");
                                this.InnerXmlVoucher = InnerXmlVoucher.Append("<UDF:VATDEALERNATURE DESC='`VATDealerNature`'>" + SetDealerType(SwilConvert.ToInt64(Detailsdr["FKAccountID"])) + "</UDF:VATDEALERNATURE>");
                                this.InnerXmlVoucher = InnerXmlVoucher.Append("</UDF:VATDEALERNATURE.LIST>");
                            }

                            this.InnerXmlVoucher = InnerXmlVoucher.Append("</ALLLEDGERENTRIES.LIST>");
                        }
                    }
                }
                else if (SwilConvert.ToString(drTrn["TrnStatus"]) == "Z")
                {
                    // Status Z writes one ledger entry for the whole voucher, built from the first
                    // detail row only, with no AMOUNT, tax or bill-adjustment elements.
                    this.InnerXmlVoucher = InnerXmlVoucher.Append("<ALLLEDGERENTRIES.LIST>");
                    if (drs.Length > 0)
                    {
                        char Type = ' ';
                        // Same account lookup as the A branch but without Flag, because this
                        // branch never writes bill adjustments.
                        DataRow[] accdrs = dsAcccustVendor.Tables[0].Select("FKPostingID=" + SwilConvert.ToInt64(drs[0]["FKAccountID"]));
                        if (accdrs.Length > 0)
                        {
                            Type = SwilConvert.ToChar(accdrs[0]["Type"]);
                        }
                        string Location = GetLocation(drs[0], Type);
                        this.InnerXmlVoucher = InnerXmlVoucher.Append("<LEDGERNAME>" + SwilConvert.ToString(drs[0]["Account"])
                                .Replace("&", "&amp;").Replace("'", " &apos; ").
                                            Replace("(Common)", "").Replace("(common)", "")
                                            .Replace("common", "").Replace("Common", "") + Location + Alias + "</LEDGERNAME>");
                    }
                    // Both flags are YES in upper case whatever the amount's sign, since this
                    // branch never reads VoucherAmt.
                    this.InnerXmlVoucher = InnerXmlVoucher.Append("<GSTCLASS/>");
                    this.InnerXmlVoucher = InnerXmlVoucher.Append("<ISDEEMEDPOSITIVE>YES</ISDEEMEDPOSITIVE>");
                    this.InnerXmlVoucher = InnerXmlVoucher.Append("<LEDGERFROMITEM>No</LEDGERFROMITEM>");
                    this.InnerXmlVoucher = InnerXmlVoucher.Append("<REMOVEZEROENTRIES>No</REMOVEZEROENTRIES>");
                    this.InnerXmlVoucher = InnerXmlVoucher.Append("<ISPARTYLEDGER>YES</ISPARTYLEDGER>");
                    this.InnerXmlVoucher = InnerXmlVoucher.Append("</ALLLEDGERENTRIES.LIST>");

                }
                // Both closing tags sit inside the drs check that opened them, so they are written
                // exactly when the opening tags were.
                this.InnerXmlVoucher = InnerXmlVoucher.Append("</VOUCHER>");
                this.InnerXmlVoucher = InnerXmlVoucher.Append("</TALLYMESSAGE>");
            }
            // Returns the shared builder, which also still holds every voucher appended by earlier
            // calls.
            return InnerXmlVoucher;

        }

        /// <summary>
        /// Appends one debit-note voucher in the same layout as GetCreditNoteXML, with a few
        /// differences. TrnStatus is not read, so ISCANCELLED and ISINVOICE are always No and every
        /// status gets one ledger entry per nonzero detail amount. The sign-to-flag mapping for
        /// ISPARTYLEDGER is reversed compared with credit notes.
        /// </summary>
        StringBuilder GetDebitNoteXML(DataRow drTrn, string TranAlias)
        {
            // Set to S only when TranAlias is SDRN, together with the alternate prefix below.
            string varAlies = "";
            Int64 FKSeriesID = SwilConvert.ToInt64(drTrn["FKSeriesID"]);
            Int64 PKInvID = SwilConvert.ToInt64(drTrn["PKInvID"]);
            string Vouchertype = "Debit Note";
            // Same entity replacements as the credit note, with < replaced only in the narration.
            string Narration = SwilConvert.ToString(drTrn["VoucherNarration"]).Replace("&", "&amp;").Replace("'", " &apos; ").Replace("<", "&lt;");
            string invoiceno = SwilConvert.ToString(drTrn["Series"]) + SwilConvert.ToString(drTrn["EntryNo"]);
            string RegRefNo = SwilConvert.ToString(drTrn["GRNo"]);
            string reference = invoiceno + "(" + SwilConvert.ToString(drTrn["GrNo"]).Replace("&", "&amp;").Replace("'", " &apos; ") + ")";
            string GUID = "4l289b04-3fb7-4706-9ab8-67c9ae431a1f-";
            if (TranAlias == "SDRN")
            {
                GUID = "4l289b04-3fb7-4706-9ab8-67c9ae431b2g-";
                varAlies = "S";
            }

            // Detail rows in SrNO order; with none, nothing is appended and the builder is
            // returned as it was.
            DataRow[] drs = dsExportTable.Tables["Voucher_Dtl"].Select("FKSeriesID=" + FKSeriesID + " And FKVoucherID=" + PKInvID, "SrNO");
            if (drs.Length > 0)
            {
                this.InnerXmlVoucher = InnerXmlVoucher.Append("<TALLYMESSAGE xmlns:UDF='TallyUDF'>");
                this.InnerXmlVoucher = InnerXmlVoucher.Append("<VOUCHER REMOTEID='" + GUID + varAlies + SwilConvert.ToString(invoiceno).PadLeft(8, '0') +
                                        "' VCHTYPE='" + Vouchertype + "' ACTION='Create'>");
                this.InnerXmlVoucher = InnerXmlVoucher.Append("<DATE>" + SwilConvert.ToDateTime(drTrn["EntryDate"]).Year.ToString() +
                            SwilConvert.ToDateTime(drTrn["EntryDate"]).Month.ToString().PadLeft(2, '0') +
                             SwilConvert.ToDateTime(drTrn["EntryDate"]).Day.ToString().PadLeft(2, '0') + "</DATE>");
                this.InnerXmlVoucher = InnerXmlVoucher.Append("<GUID>" + GUID + varAlies + SwilConvert.ToString(invoiceno).PadLeft(8, '0') + "</GUID>");
                this.InnerXmlVoucher = InnerXmlVoucher.Append("<Narration>" + Narration + "</Narration>");
                this.InnerXmlVoucher = InnerXmlVoucher.Append("<VOUCHERTYPENAME>" + Vouchertype + "</VOUCHERTYPENAME>");
                this.InnerXmlVoucher = InnerXmlVoucher.Append("<VOUCHERNUMBER>" + invoiceno + "</VOUCHERNUMBER>");
                this.InnerXmlVoucher = InnerXmlVoucher.Append("<REFRENCE>" + SwilConvert.ToString(drTrn["GrNo"]).Replace("&", "&amp;").Replace("'", " &apos; ") + "</REFRENCE>");
                // The party ledger name is fixed to Cash for every debit note. CSTFORMISSUETYPE is
                // written only by this method.
                this.InnerXmlVoucher = InnerXmlVoucher.Append("<PARTYLEDGERNAME>Cash</PARTYLEDGERNAME>");
                this.InnerXmlVoucher = InnerXmlVoucher.Append("<STATADJUSTMENTTYPE>Others</STATADJUSTMENTTYPE>");
                this.InnerXmlVoucher = InnerXmlVoucher.Append("<CSTFORMISSUETYPE/>");
                this.InnerXmlVoucher = InnerXmlVoucher.Append("<CSTFORMRECVTYPE/>");
                this.InnerXmlVoucher = InnerXmlVoucher.Append("<FBTPAYMENTTYPE>Default</FBTPAYMENTTYPE>");
                this.InnerXmlVoucher = InnerXmlVoucher.Append("<VCHGSTCLASS/>");
                this.InnerXmlVoucher = InnerXmlVoucher.Append("<DIFFACTUALQTY>No</DIFFACTUALQTY>");
                this.InnerXmlVoucher = InnerXmlVoucher.Append("<AUDITED>No</AUDITED>");
                this.InnerXmlVoucher = InnerXmlVoucher.Append("<FORJOBCOSTING>No</FORJOBCOSTING>");
                this.InnerXmlVoucher = InnerXmlVoucher.Append("<ISOPTIONAL>No</ISOPTIONAL>");
                this.InnerXmlVoucher = InnerXmlVoucher.Append("<EFFECTIVEDATE>" + SwilConvert.ToDateTime(drTrn["EntryDate"]).Year.ToString() +
                                        Convert.ToDateTime(drTrn["EntryDate"]).Month.ToString().PadLeft(2, '0') +
                                        Convert.ToDateTime(drTrn["EntryDate"]).Day.ToString().PadLeft(2, '0') + "</EFFECTIVEDATE>");
                this.InnerXmlVoucher = InnerXmlVoucher.Append("<USEFORINTEREST>No</USEFORINTEREST>");
                this.InnerXmlVoucher = InnerXmlVoucher.Append("<USEFORGAINLOSS>No</USEFORGAINLOSS>");
                this.InnerXmlVoucher = InnerXmlVoucher.Append("<USEFORGODOWNTRANSFER>No</USEFORGODOWNTRANSFER>");
                this.InnerXmlVoucher = InnerXmlVoucher.Append("<USEFORCOMPOUND>No</USEFORCOMPOUND>");
                // ALTERID is the constant 27 for every debit note.
                this.InnerXmlVoucher = InnerXmlVoucher.Append("<ALTERID> 27</ALTERID>");
                this.InnerXmlVoucher = InnerXmlVoucher.Append("<EXCISEOPENING>No</EXCISEOPENING>");
                this.InnerXmlVoucher = InnerXmlVoucher.Append("<USEFORFINALPRODUCTION>No</USEFORFINALPRODUCTION>");
                // Written as No without checking TrnStatus, and ISINVOICE below is likewise always
                // No.
                this.InnerXmlVoucher = InnerXmlVoucher.Append("<ISCANCELLED>No</ISCANCELLED>");
                this.InnerXmlVoucher = InnerXmlVoucher.Append("<HASCASHFLOW>Yes</HASCASHFLOW>");
                this.InnerXmlVoucher = InnerXmlVoucher.Append("<ISPOSTDATED>No</ISPOSTDATED>");
                this.InnerXmlVoucher = InnerXmlVoucher.Append("<USETRACKINGNUMBER>No</USETRACKINGNUMBER>");
                this.InnerXmlVoucher = InnerXmlVoucher.Append("<ISINVOICE>No</ISINVOICE>");
                this.InnerXmlVoucher = InnerXmlVoucher.Append("<MFGJOURNAL>No</MFGJOURNAL>");
                this.InnerXmlVoucher = InnerXmlVoucher.Append("<HASDISCOUNTS>No</HASDISCOUNTS>");
                this.InnerXmlVoucher = InnerXmlVoucher.Append("<ASPAYSLIP>No</ASPAYSLIP>");
                this.InnerXmlVoucher = InnerXmlVoucher.Append("<ISCOSTCENTRE>No</ISCOSTCENTRE>");
                this.InnerXmlVoucher = InnerXmlVoucher.Append("<ISDELETED>No</ISDELETED>");
                this.InnerXmlVoucher = InnerXmlVoucher.Append("<ASORIGINAL>No</ASORIGINAL>");
                if (optExporForOthers.Checked)
                {
                    this.InnerXmlVoucher = InnerXmlVoucher.Append("<TRANALIAS>" + TranAlias + "</TRANALIAS>");
                }
                // Runs for every status. Each row first looks up its account and location, then
                // writes at most one entry depending on its sign.
                foreach (DataRow Detailsdr in drs)
                {
                    char Type = ' ';
                    bool Flag = false;
                    string TaxClassification = SwilConvert.ToString(Detailsdr["TaxClassification"]).Replace("&", "&amp;").Replace("'", " &apos; ");
                    string VatAss = SetVAT(SwilConvert.ToDecimal(Detailsdr["TaxableAmt"]), TranAlias);
                    DataRow[] accdrs = dsAcccustVendor.Tables[0].Select("FKPostingID=" + SwilConvert.ToInt64(Detailsdr["FKAccountID"]));
                    if (accdrs.Length > 0)
                    {
                        Type = SwilConvert.ToChar(accdrs[0]["Type"]);
                        Flag = true;
                    }
                    string Location = GetLocation(Detailsdr, Type);
                    // Positive amount: ISDEEMEDPOSITIVE No and ISPARTYLEDGER No, whereas a
                    // positive credit-note row sets ISPARTYLEDGER Yes.
                    if (SwilConvert.ToDecimal(Detailsdr["VoucherAmt"]) > 0)
                    {
                        this.InnerXmlVoucher = InnerXmlVoucher.Append("<ALLLEDGERENTRIES.LIST>");
                        if (TaxClassification != "")
                        {
                            this.InnerXmlVoucher = InnerXmlVoucher.Append("<TAXCLASSIFICATIONNAME>" + TaxClassification + "</TAXCLASSIFICATIONNAME>");
                        }
                        this.InnerXmlVoucher = InnerXmlVoucher.Append("<LEDGERNAME>" + SwilConvert.ToString(Detailsdr["Account"])
                                                    .Replace("&", "&amp;").Replace("'", " &apos; ").Replace("(Common)", "").Replace("(common)", "")
                                                    .Replace("common", "").Replace("Common", "") + Location + Alias + "</LEDGERNAME>");
                        this.InnerXmlVoucher = InnerXmlVoucher.Append("<GSTCLASS/>");
                        this.InnerXmlVoucher = InnerXmlVoucher.Append("<ISDEEMEDPOSITIVE>No</ISDEEMEDPOSITIVE>");
                        this.InnerXmlVoucher = InnerXmlVoucher.Append(" <LEDGERFROMITEM>No</LEDGERFROMITEM>");
                        this.InnerXmlVoucher = InnerXmlVoucher.Append(" <REMOVEZEROENTRIES>No</REMOVEZEROENTRIES>");
                        this.InnerXmlVoucher = InnerXmlVoucher.Append(" <ISPARTYLEDGER>No</ISPARTYLEDGER>");
                        this.InnerXmlVoucher = InnerXmlVoucher.Append("<AMOUNT> " + SwilConvert.ToString(Detailsdr["VoucherAmt"]) + "</AMOUNT>");
                        // Same placement as in the credit note: bill adjustments land between
                        // AMOUNT and the VAT block of the open entry, and the first letter of
                        // TranAlias picks the helper.
                        if (Flag)
                        {
                            if (TranAlias.Substring(0, 1) == "S")
                            {
                                SAddAdjBillDetail(FKSeriesID, PKInvID, Detailsdr, invoiceno, TranAlias);
                            }
                            else
                            {
                                PAddAdjBillDetail(FKSeriesID, PKInvID, Detailsdr, reference, TranAlias, RegRefNo);
                            }
                        }
                        if (TaxClassification != "")
                        {
                            this.InnerXmlVoucher = InnerXmlVoucher.Append("<VATASSESSABLEVALUE> " + VatAss + "</VATASSESSABLEVALUE>");
                            this.InnerXmlVoucher = InnerXmlVoucher.Append("<UDF:VATDEALERNATURE.LIST DESC='`VATDealerNature`' ISLIST='YES' TYPE='String'>");
                            this.InnerXmlVoucher = InnerXmlVoucher.Append("<UDF:VATDEALERNATURE DESC='`VATDealerNature`'>" + SetDealerType(SwilConvert.ToInt64(Detailsdr["FKAccountID"])) + "</UDF:VATDEALERNATURE>");
                            this.InnerXmlVoucher = InnerXmlVoucher.Append("</UDF:VATDEALERNATURE.LIST>");
                        }
                        this.InnerXmlVoucher = InnerXmlVoucher.Append(" </ALLLEDGERENTRIES.LIST>");
                    }
                    // Negative amount: ISDEEMEDPOSITIVE Yes and ISPARTYLEDGER Yes. A zero amount
                    // fails both tests and is left out.
                    if (SwilConvert.ToDecimal(Detailsdr["VoucherAmt"]) < 0)
                    {
                        this.InnerXmlVoucher = InnerXmlVoucher.Append("<ALLLEDGERENTRIES.LIST>");
                        if (TaxClassification != "")
                        {
                            this.InnerXmlVoucher = InnerXmlVoucher.Append("<TAXCLASSIFICATIONNAME>" + TaxClassification + "</TAXCLASSIFICATIONNAME>");
                        }
                        this.InnerXmlVoucher = InnerXmlVoucher.Append("<LEDGERNAME>" + SwilConvert.ToString(Detailsdr["Account"])
                                                    .Replace("&", "&amp;").Replace("'", " &apos; ").Replace("(Common)", "").Replace("(common)", "")
                                                    .Replace("common", "").Replace("Common", "") + Location + Alias + "</LEDGERNAME>");
                        this.InnerXmlVoucher = InnerXmlVoucher.Append("<GSTCLASS/>");
                        this.InnerXmlVoucher = InnerXmlVoucher.Append("<ISDEEMEDPOSITIVE>Yes</ISDEEMEDPOSITIVE>");
                        this.InnerXmlVoucher = InnerXmlVoucher.Append(" <LEDGERFROMITEM>No</LEDGERFROMITEM>");
                        this.InnerXmlVoucher = InnerXmlVoucher.Append(" <REMOVEZEROENTRIES>No</REMOVEZEROENTRIES>");
                        this.InnerXmlVoucher = InnerXmlVoucher.Append(" <ISPARTYLEDGER>Yes</ISPARTYLEDGER>");
                        this.InnerXmlVoucher = InnerXmlVoucher.Append("<AMOUNT> " + SwilConvert.ToString(Detailsdr["VoucherAmt"]) + "</AMOUNT>");
                        if (Flag)
                        {
                            if (TranAlias.Substring(0, 1) == "S")
                            {
                                SAddAdjBillDetail(FKSeriesID, PKInvID, Detailsdr, invoiceno, TranAlias);
                            }
                            else
                            {
                                PAddAdjBillDetail(FKSeriesID, PKInvID, Detailsdr, reference, TranAlias, RegRefNo);
                            }
                        }
                        if (TaxClassification != "")
                        {
                            this.InnerXmlVoucher = InnerXmlVoucher.Append("<VATASSESSABLEVALUE> " + VatAss + "</VATASSESSABLEVALUE>");
                            this.InnerXmlVoucher = InnerXmlVoucher.Append("<UDF:VATDEALERNATURE.LIST DESC='`VATDealerNature`' ISLIST='YES' TYPE='String'>");
                            this.InnerXmlVoucher = InnerXmlVoucher.Append("<UDF:VATDEALERNATURE DESC='`VATDealerNature`'>" + SetDealerType(SwilConvert.ToInt64(Detailsdr["FKAccountID"])) + "</UDF:VATDEALERNATURE>");
                            this.InnerXmlVoucher = InnerXmlVoucher.Append("</UDF:VATDEALERNATURE.LIST>");
                        }
                        this.InnerXmlVoucher = InnerXmlVoucher.Append(" </ALLLEDGERENTRIES.LIST>");
                    }
                }
                // The leading spaces fall between elements, not inside any element's text.
                this.InnerXmlVoucher = InnerXmlVoucher.Append("  </VOUCHER>");
                this.InnerXmlVoucher = InnerXmlVoucher.Append("  </TALLYMESSAGE>");
            }
            // Returns the shared builder; it is unchanged when the voucher had no detail rows.
            return InnerXmlVoucher;

        }


    }
}
