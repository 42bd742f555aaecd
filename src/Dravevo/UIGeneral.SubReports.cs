/*
 * Binds a C1 report's subreport fields to data and builds the selection and small helper values
 * that feed printing. SetDataToSubReportFields checks each known subreport field name in each
 * report section and, where it is present, points it at a table of the print DataSet, at a header
 * DataSet fetched from the general web service, or at a connection string built from the global
 * login settings. FilterData shows a modal multi-selection form and turns the checked rows into a
 * one-column DataSet of keys. The remaining helpers format a date by the global date format and
 * evaluate a digits-and-operators expression by compiling it at run time.
 */
using System;
using System.Data;
using GeneralClass;
using C1.Win.C1TrueDBGrid;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing;
using Dravevo.VATForms;
using ReportDesigner;
using wsTrekkerWinServices;
using C1.Win.C1FlexGrid;
using System.Reflection;
using System.CodeDom.Compiler;
using Microsoft.CSharp;

namespace Dravevo
{
    public static partial class UIGeneral
    {
        /// <summary>
        /// Wires every recognised subreport field of objReport to its data, so the report must
        /// already be loaded before this call. dsPrint must have at least one table with at least
        /// one row. Fields absent from the layout are skipped, so one method serves many layouts.
        /// When several blocks set the main report's Recordset, the last matching block wins. Any
        /// exception stops the remaining bindings and ends in the catch block, which closes the
        /// report.
        /// </summary>
        public static void SetDataToSubReportFields(Report objReport, DataSet dsPrint)
        {
            try
            {
                // A new service instance is created on each call. It is used only to fetch the
                // shared header DataSet below.
                wsGeneralService wsGeneral = new wsGeneralService();

                // Reads the key from an "ID" column if the first table has one, or else from its
                // first column. Both branches read Rows[0], so an empty first table throws here
                // and the catch block closes the report.
                Int64 PKID;
                if (dsPrint.Tables[0].Columns.Contains("ID"))
                    PKID = SwilConvert.ToInt64(dsPrint.Tables[0].Rows[0]["ID"]);
                else
                    PKID = SwilConvert.ToInt64(dsPrint.Tables[0].Rows[0][0]);

                // Fetched once per call and reused by every header-style subreport (__Hdr,
                // __DtlHdr, __FtrPage, __Ftr). Each of those reads its first table.
                DataSet dsPrtHdr = wsGeneral.wsGetReportsHeader();

                // The same header table is bound in both the report header and the page header,
                // whichever of the two the layout defines.
                if (objReport.c1Report1.Sections.Header.Fields.Contains("__Hdr"))
                {
                    // The connection string is cleared before the Recordset is set, so the
                    // subreport reads the in-memory table assigned next rather than a database
                    // source stored in the layout.
                    objReport.c1Report1.Sections.Header.Fields["__Hdr"].Subreport.DataSource.ConnectionString = null;
                    objReport.c1Report1.Sections.Header.Fields["__Hdr"].Subreport.DataSource.Recordset = dsPrtHdr.Tables[0];
                }
                if (objReport.c1Report1.Sections.PageHeader.Fields.Contains("__Hdr"))
                {
                    objReport.c1Report1.Sections.PageHeader.Fields["__Hdr"].Subreport.DataSource.ConnectionString = null;
                    objReport.c1Report1.Sections.PageHeader.Fields["__Hdr"].Subreport.DataSource.Recordset = dsPrtHdr.Tables[0];
                }

                // This block sets both the main report's data and the detail subreport's data. The
                // main data is the "Transaction" table if present, otherwise the first table. The
                // detail data is the "Detail" table, else the second table, else null.
                if (objReport.c1Report1.Sections.Detail.Fields.Contains("__Dtl"))
                {
                    objReport.c1Report1.Sections.Detail.Fields["__Dtl"].Subreport.DataSource.ConnectionString = null;
                    if (dsPrint.Tables.Contains("Transaction"))
                        objReport.c1Report1.DataSource.Recordset = dsPrint.Tables["Transaction"];
                    else
                        objReport.c1Report1.DataSource.Recordset = dsPrint.Tables[0];


                    // Example: a DataSet with tables "Header" and "Items" and no "Detail" table
                    // gives __Dtl the "Items" table. A DataSet with one table gives it null, so
                    // the subreport has no data source.
                    if (dsPrint.Tables.Contains("Detail"))
                        objReport.c1Report1.Sections.Detail.Fields["__Dtl"].Subreport.DataSource.Recordset = dsPrint.Tables["Detail"];
                    else if (dsPrint.Tables.Count > 1)
                        objReport.c1Report1.Sections.Detail.Fields["__Dtl"].Subreport.DataSource.Recordset = dsPrint.Tables[1];
                    else
                        objReport.c1Report1.Sections.Detail.Fields["__Dtl"].Subreport.DataSource.Recordset = null;
                }
                // Uses the same table-selection rules as __Dtl for a second detail field name. It
                // repeats the main Recordset assignment, so layouts with either field name get
                // identical main data.
                if (objReport.c1Report1.Sections.Detail.Fields.Contains("__DtlField1"))
                {
                    objReport.c1Report1.Sections.Detail.Fields["__DtlField1"].Subreport.DataSource.ConnectionString = null;
                    if (dsPrint.Tables.Contains("Transaction"))
                        objReport.c1Report1.DataSource.Recordset = dsPrint.Tables["Transaction"];
                    else
                        objReport.c1Report1.DataSource.Recordset = dsPrint.Tables[0];


                    if (dsPrint.Tables.Contains("Detail"))
                        objReport.c1Report1.Sections.Detail.Fields["__DtlField1"].Subreport.DataSource.Recordset = dsPrint.Tables["Detail"];
                    else if (dsPrint.Tables.Count > 1)
                        objReport.c1Report1.Sections.Detail.Fields["__DtlField1"].Subreport.DataSource.Recordset = dsPrint.Tables[1];
                    else
                        objReport.c1Report1.Sections.Detail.Fields["__DtlField1"].Subreport.DataSource.Recordset = null;
                }

                // Bound only when both the field and the "Voucher_Dtl" table exist. Otherwise the
                // field keeps whatever data source the layout already has.
                if (objReport.c1Report1.Sections.Detail.Fields.Contains("__VoucherDtl") &&
                    dsPrint.Tables.Contains("Voucher_Dtl"))
                {
                    objReport.c1Report1.Sections.Detail.Fields["__VoucherDtl"].Subreport.DataSource.ConnectionString = null;
                    objReport.c1Report1.Sections.Detail.Fields["__VoucherDtl"].Subreport.DataSource.Recordset = dsPrint.Tables["Voucher_Dtl"];
                }

                // Sets the main Recordset to the first table unconditionally. Because this block
                // runs after __Dtl, a layout containing both __Dtl and __DtlIn ends with the first
                // table as main data even when a "Transaction" table exists.
                if (objReport.c1Report1.Sections.Detail.Fields.Contains("__DtlIn"))
                {
                    objReport.c1Report1.Sections.Detail.Fields["__DtlIn"].Subreport.DataSource.ConnectionString = null;
                    objReport.c1Report1.DataSource.Recordset = dsPrint.Tables[0];
                    // Looking up a missing table by name in DataTableCollection returns null, so
                    // without a "Detail" table this subreport gets a null Recordset rather than an
                    // exception.
                    objReport.c1Report1.Sections.Detail.Fields["__DtlIn"].Subreport.DataSource.Recordset = dsPrint.Tables["Detail"];
                }
                // Binds the same way as __DtlIn but reads the "ReturnDtl" table, and it also
                // resets the main Recordset to the first table.
                if (objReport.c1Report1.Sections.Detail.Fields.Contains("__DtlOut"))
                {
                    objReport.c1Report1.Sections.Detail.Fields["__DtlOut"].Subreport.DataSource.ConnectionString = null;
                    objReport.c1Report1.DataSource.Recordset = dsPrint.Tables[0];
                    objReport.c1Report1.Sections.Detail.Fields["__DtlOut"].Subreport.DataSource.Recordset = dsPrint.Tables["ReturnDtl"];
                }
                // The "Rtn_Dtl" lookup is explicit here, and the Recordset is set to null when
                // that table is missing.
                if (objReport.c1Report1.Sections.Detail.Fields.Contains("__RtnDtl"))
                {
                    objReport.c1Report1.Sections.Detail.Fields["__RtnDtl"].Subreport.DataSource.ConnectionString = null;
                    if (dsPrint.Tables.Contains("Rtn_Dtl"))
                        objReport.c1Report1.Sections.Detail.Fields["__RtnDtl"].Subreport.DataSource.Recordset = dsPrint.Tables["Rtn_Dtl"];
                    else
                        objReport.c1Report1.Sections.Detail.Fields["__RtnDtl"].Subreport.DataSource.Recordset = null;
                }

                //Set Server Name for Extra Fields
                string strConn = "";
                // Builds an OLE DB connection string from the global server and database names. An
                // empty or null user ID selects Windows integrated security. Any other value
                // selects a SQL login with the global password. The string is used only by the
                // __Extra1 to __Extra10 fields further down.
                if (SystemClass.General.gblstrUID == null || SystemClass.General.gblstrUID == "")
                {
                    strConn = "Provider=SQLOLEDB.1;Integrated Security=SSPI;Persist Security Info=False;" +
                                "Initial Catalog=" + SystemClass.General.gblstrDBName + ";Data Source=" + SystemClass.General.gblstrServerName + "";
                }
                else
                {
                    strConn = "Provider=SQLOLEDB.1;Password=" + SystemClass.General.gblstrPassword + ";Persist Security Info=True;" +
                               "User ID=" + SystemClass.General.gblstrUID + ";Initial Catalog=" + SystemClass.General.gblstrDBName + ";Data Source=" + SystemClass.General.gblstrServerName + "";
                }


                // Takes the second table by position. A DataSet with a single table makes
                // Tables[1] throw, which ends the method in the catch block.
                if (objReport.c1Report1.Sections.Detail.Fields.Contains("__DtlFreeProduct"))
                {
                    objReport.c1Report1.Sections.Detail.Fields["__DtlFreeProduct"].Subreport.DataSource.ConnectionString = null;
                    objReport.c1Report1.Sections.Detail.Fields["__DtlFreeProduct"].Subreport.DataSource.Recordset = dsPrint.Tables[1];
                }
                // A missing "InvAdj_Dtl" table yields null from the name lookup, so the subreport
                // is left with no rows.
                if (objReport.c1Report1.Sections.Detail.Fields.Contains("__DtlAdj"))
                {
                    objReport.c1Report1.Sections.Detail.Fields["__DtlAdj"].Subreport.DataSource.ConnectionString = null;
                    objReport.c1Report1.Sections.Detail.Fields["__DtlAdj"].Subreport.DataSource.Recordset = dsPrint.Tables["InvAdj_Dtl"];
                }
                if (objReport.c1Report1.Sections.Detail.Fields.Contains("__ProdDtlAdj"))
                {
                    objReport.c1Report1.Sections.Detail.Fields["__ProdDtlAdj"].Subreport.DataSource.ConnectionString = null;
                    if (dsPrint.Tables.Contains("InvAdjProdDtl"))
                        objReport.c1Report1.Sections.Detail.Fields["__ProdDtlAdj"].Subreport.DataSource.Recordset = dsPrint.Tables["InvAdjProdDtl"];
                    else
                        objReport.c1Report1.Sections.Detail.Fields["__ProdDtlAdj"].Subreport.DataSource.Recordset = null;
                }
                // Fills the amount-in-words field from the first row. If the first table has both
                // "NetAmt" and "VoucherAmt" columns, the second assignment runs last, so the
                // voucher amount is the one shown.
                if (objReport.c1Report1.Sections.Detail.Fields.Contains("Amtw"))
                {
                    if (dsPrint.Tables[0].Columns.Contains("NetAmt"))
                        objReport.c1Report1.Sections.Detail.Fields["Amtw"].Value = SystemClass.General.ConvertAmountinWords(SwilConvert.ToDecimal(dsPrint.Tables[0].Rows[0]["NetAmt"]));
                    if (dsPrint.Tables[0].Columns.Contains("VoucherAmt"))
                        objReport.c1Report1.Sections.Detail.Fields["Amtw"].Value = SystemClass.General.ConvertAmountinWords(SwilConvert.ToDecimal(dsPrint.Tables[0].Rows[0]["VoucherAmt"]));
                }
                // Applies the same NetAmt-then-VoucherAmt rule to an "Amtw" field placed in the
                // page footer.
                if (objReport.c1Report1.Sections.PageFooter.Fields.Contains("Amtw"))
                {
                    if (dsPrint.Tables[0].Columns.Contains("NetAmt"))
                        objReport.c1Report1.Sections.PageFooter.Fields["Amtw"].Value = SystemClass.General.ConvertAmountinWords(SwilConvert.ToDecimal(dsPrint.Tables[0].Rows[0]["NetAmt"]));
                    if (dsPrint.Tables[0].Columns.Contains("VoucherAmt"))
                        objReport.c1Report1.Sections.PageFooter.Fields["Amtw"].Value = SystemClass.General.ConvertAmountinWords(SwilConvert.ToDecimal(dsPrint.Tables[0].Rows[0]["VoucherAmt"]));
                }

                // Applies the same rule again for the report footer, so one layout may show the
                // amount in words in any of the three sections.
                if (objReport.c1Report1.Sections.Footer.Fields.Contains("Amtw"))
                {
                    if (dsPrint.Tables[0].Columns.Contains("NetAmt"))
                        objReport.c1Report1.Sections.Footer.Fields["Amtw"].Value = SystemClass.General.ConvertAmountinWords(SwilConvert.ToDecimal(dsPrint.Tables[0].Rows[0]["NetAmt"]));
                    if (dsPrint.Tables[0].Columns.Contains("VoucherAmt"))
                        objReport.c1Report1.Sections.Footer.Fields["Amtw"].Value = SystemClass.General.ConvertAmountinWords(SwilConvert.ToDecimal(dsPrint.Tables[0].Rows[0]["VoucherAmt"]));
                }

                // A header subreport placed in the detail section receives the same header table
                // as __Hdr.
                if (objReport.c1Report1.Sections.Detail.Fields.Contains("__DtlHdr"))
                {
                    objReport.c1Report1.Sections.Detail.Fields["__DtlHdr"].Subreport.DataSource.ConnectionString = null;
                    objReport.c1Report1.Sections.Detail.Fields["__DtlHdr"].Subreport.DataSource.Recordset = dsPrtHdr.Tables[0];
                }
                if (objReport.c1Report1.Sections.Detail.Fields.Contains("__DtlServ"))
                {
                    objReport.c1Report1.Sections.Detail.Fields["__DtlServ"].Subreport.DataSource.ConnectionString = null;
                    if (dsPrint.Tables.Contains("ServInv_Dtl"))
                        objReport.c1Report1.Sections.Detail.Fields["__DtlServ"].Subreport.DataSource.Recordset = dsPrint.Tables["ServInv_Dtl"];
                    else
                        objReport.c1Report1.Sections.Detail.Fields["__DtlServ"].Subreport.DataSource.Recordset = null;
                }
                // Page-footer and report-footer subreports also receive the header table, so
                // header data can be repeated at the bottom of pages.
                if (objReport.c1Report1.Sections.PageFooter.Fields.Contains("__FtrPage"))
                {
                    objReport.c1Report1.Sections.PageFooter.Fields["__FtrPage"].Subreport.DataSource.ConnectionString = null;
                    objReport.c1Report1.Sections.PageFooter.Fields["__FtrPage"].Subreport.DataSource.Recordset = dsPrtHdr.Tables[0];
                }

                if (objReport.c1Report1.Sections.Footer.Fields.Contains("__Ftr"))
                {
                    objReport.c1Report1.Sections.Footer.Fields["__Ftr"].Subreport.DataSource.ConnectionString = null;
                    objReport.c1Report1.Sections.Footer.Fields["__Ftr"].Subreport.DataSource.Recordset = dsPrtHdr.Tables[0];
                }

                // The "PointsLedger" table is looked up by name. If it is absent, the field gets a
                // null Recordset.
                if (objReport.c1Report1.Sections.PageFooter.Fields.Contains("__Points"))
                {
                    objReport.c1Report1.Sections.PageFooter.Fields["__Points"].Subreport.DataSource.ConnectionString = null;
                    objReport.c1Report1.Sections.PageFooter.Fields["__Points"].Subreport.DataSource.Recordset = dsPrint.Tables["PointsLedger"];
                }

                if (objReport.c1Report1.Sections.Footer.Fields.Contains("__Points"))
                {
                    objReport.c1Report1.Sections.Footer.Fields["__Points"].Subreport.DataSource.ConnectionString = null;
                    objReport.c1Report1.Sections.Footer.Fields["__Points"].Subreport.DataSource.Recordset = dsPrint.Tables["PointsLedger"];
                }

                // The "BillingHead_Dtl" table is bound wherever the layout puts this field:
                // detail, page footer or report footer. The binding is null when the table is
                // absent.
                if (objReport.c1Report1.Sections.Detail.Fields.Contains("__BillingHead"))
                {
                    objReport.c1Report1.Sections.Detail.Fields["__BillingHead"].Subreport.DataSource.ConnectionString = null;
                    objReport.c1Report1.Sections.Detail.Fields["__BillingHead"].Subreport.DataSource.Recordset = dsPrint.Tables["BillingHead_Dtl"];
                }

                if (objReport.c1Report1.Sections.PageFooter.Fields.Contains("__BillingHead"))
                {
                    objReport.c1Report1.Sections.PageFooter.Fields["__BillingHead"].Subreport.DataSource.ConnectionString = null;
                    objReport.c1Report1.Sections.PageFooter.Fields["__BillingHead"].Subreport.DataSource.Recordset = dsPrint.Tables["BillingHead_Dtl"];
                }
                if (objReport.c1Report1.Sections.Footer.Fields.Contains("__BillingHead"))
                {
                    objReport.c1Report1.Sections.Footer.Fields["__BillingHead"].Subreport.DataSource.ConnectionString = null;
                    objReport.c1Report1.Sections.Footer.Fields["__BillingHead"].Subreport.DataSource.Recordset = dsPrint.Tables["BillingHead_Dtl"];
                }
                

                // Unlike the other fields, the extra subreports receive only the connection string
                // and no Recordset. Their data therefore comes from whatever source definition the
                // layout gives them, read through the globally configured database.
                if (objReport.c1Report1.Sections.Header.Fields.Contains("__Extra1"))
                {
                    objReport.c1Report1.Sections.Header.Fields["__Extra1"].Subreport.DataSource.ConnectionString = strConn;
                }
                if (objReport.c1Report1.Sections.Header.Fields.Contains("__Extra2"))
                {
                    objReport.c1Report1.Sections.Header.Fields["__Extra2"].Subreport.DataSource.ConnectionString = strConn;
                }
                if (objReport.c1Report1.Sections.Header.Fields.Contains("__Extra3"))
                {
                    objReport.c1Report1.Sections.Header.Fields["__Extra3"].Subreport.DataSource.ConnectionString = strConn;
                }
                if (objReport.c1Report1.Sections.Header.Fields.Contains("__Extra4"))
                {
                    objReport.c1Report1.Sections.Header.Fields["__Extra4"].Subreport.DataSource.ConnectionString = strConn;
                }
                if (objReport.c1Report1.Sections.Header.Fields.Contains("__Extra5"))
                {
                    objReport.c1Report1.Sections.Header.Fields["__Extra5"].Subreport.DataSource.ConnectionString = strConn;
                }
                if (objReport.c1Report1.Sections.Header.Fields.Contains("__Extra6"))
                {
                    objReport.c1Report1.Sections.Header.Fields["__Extra6"].Subreport.DataSource.ConnectionString = strConn;
                }
                if (objReport.c1Report1.Sections.Header.Fields.Contains("__Extra7"))
                {
                    objReport.c1Report1.Sections.Header.Fields["__Extra7"].Subreport.DataSource.ConnectionString = strConn;
                }
                if (objReport.c1Report1.Sections.Header.Fields.Contains("__Extra8"))
                {
                    objReport.c1Report1.Sections.Header.Fields["__Extra8"].Subreport.DataSource.ConnectionString = strConn;
                }
                if (objReport.c1Report1.Sections.Header.Fields.Contains("__Extra9"))
                {
                    objReport.c1Report1.Sections.Header.Fields["__Extra9"].Subreport.DataSource.ConnectionString = strConn;
                }
                if (objReport.c1Report1.Sections.Header.Fields.Contains("__Extra10"))
                {
                    objReport.c1Report1.Sections.Header.Fields["__Extra10"].Subreport.DataSource.ConnectionString = strConn;
                }

                // Same connection assignment for extra fields placed in the page header.
                if (objReport.c1Report1.Sections.PageHeader.Fields.Contains("__Extra1"))
                {
                    objReport.c1Report1.Sections.PageHeader.Fields["__Extra1"].Subreport.DataSource.ConnectionString = strConn;
                }
                if (objReport.c1Report1.Sections.PageHeader.Fields.Contains("__Extra2"))
                {
                    objReport.c1Report1.Sections.PageHeader.Fields["__Extra2"].Subreport.DataSource.ConnectionString = strConn;
                }
                if (objReport.c1Report1.Sections.PageHeader.Fields.Contains("__Extra3"))
                {
                    objReport.c1Report1.Sections.PageHeader.Fields["__Extra3"].Subreport.DataSource.ConnectionString = strConn;
                }
                if (objReport.c1Report1.Sections.PageHeader.Fields.Contains("__Extra4"))
                {
                    objReport.c1Report1.Sections.PageHeader.Fields["__Extra4"].Subreport.DataSource.ConnectionString = strConn;
                }
                if (objReport.c1Report1.Sections.PageHeader.Fields.Contains("__Extra5"))
                {
                    objReport.c1Report1.Sections.PageHeader.Fields["__Extra5"].Subreport.DataSource.ConnectionString = strConn;
                }
                if (objReport.c1Report1.Sections.PageHeader.Fields.Contains("__Extra6"))
                {
                    objReport.c1Report1.Sections.PageHeader.Fields["__Extra6"].Subreport.DataSource.ConnectionString = strConn;
                }
                if (objReport.c1Report1.Sections.PageHeader.Fields.Contains("__Extra7"))
                {
                    objReport.c1Report1.Sections.PageHeader.Fields["__Extra7"].Subreport.DataSource.ConnectionString = strConn;
                }
                if (objReport.c1Report1.Sections.PageHeader.Fields.Contains("__Extra8"))
                {
                    objReport.c1Report1.Sections.PageHeader.Fields["__Extra8"].Subreport.DataSource.ConnectionString = strConn;
                }
                if (objReport.c1Report1.Sections.PageHeader.Fields.Contains("__Extra9"))
                {
                    objReport.c1Report1.Sections.PageHeader.Fields["__Extra9"].Subreport.DataSource.ConnectionString = strConn;
                }
                if (objReport.c1Report1.Sections.PageHeader.Fields.Contains("__Extra10"))
                {
                    objReport.c1Report1.Sections.PageHeader.Fields["__Extra10"].Subreport.DataSource.ConnectionString = strConn;
                }

                // Same connection assignment for extra fields placed in the detail section.
                if (objReport.c1Report1.Sections.Detail.Fields.Contains("__Extra1"))
                {
                    objReport.c1Report1.Sections.Detail.Fields["__Extra1"].Subreport.DataSource.ConnectionString = strConn;
                }
                if (objReport.c1Report1.Sections.Detail.Fields.Contains("__Extra2"))
                {
                    objReport.c1Report1.Sections.Detail.Fields["__Extra2"].Subreport.DataSource.ConnectionString = strConn;
                }
                if (objReport.c1Report1.Sections.Detail.Fields.Contains("__Extra3"))
                {
                    objReport.c1Report1.Sections.Detail.Fields["__Extra3"].Subreport.DataSource.ConnectionString = strConn;
                }
                if (objReport.c1Report1.Sections.Detail.Fields.Contains("__Extra4"))
                {
                    objReport.c1Report1.Sections.Detail.Fields["__Extra4"].Subreport.DataSource.ConnectionString = strConn;
                }
                if (objReport.c1Report1.Sections.Detail.Fields.Contains("__Extra5"))
                {
                    objReport.c1Report1.Sections.Detail.Fields["__Extra5"].Subreport.DataSource.ConnectionString = strConn;
                }
                if (objReport.c1Report1.Sections.Detail.Fields.Contains("__Extra6"))
                {
                    objReport.c1Report1.Sections.Detail.Fields["__Extra6"].Subreport.DataSource.ConnectionString = strConn;
                }
                if (objReport.c1Report1.Sections.Detail.Fields.Contains("__Extra7"))
                {
                    objReport.c1Report1.Sections.Detail.Fields["__Extra7"].Subreport.DataSource.ConnectionString = strConn;
                }
                if (objReport.c1Report1.Sections.Detail.Fields.Contains("__Extra8"))
                {
                    objReport.c1Report1.Sections.Detail.Fields["__Extra8"].Subreport.DataSource.ConnectionString = strConn;
                }
                if (objReport.c1Report1.Sections.Detail.Fields.Contains("__Extra9"))
                {
                    objReport.c1Report1.Sections.Detail.Fields["__Extra9"].Subreport.DataSource.ConnectionString = strConn;
                }
                if (objReport.c1Report1.Sections.Detail.Fields.Contains("__Extra10"))
                {
                    objReport.c1Report1.Sections.Detail.Fields["__Extra10"].Subreport.DataSource.ConnectionString = strConn;
                }

                // Same connection assignment for extra fields placed in the page footer.
                if (objReport.c1Report1.Sections.PageFooter.Fields.Contains("__Extra1"))
                {
                    objReport.c1Report1.Sections.PageFooter.Fields["__Extra1"].Subreport.DataSource.ConnectionString = strConn;
                }
                if (objReport.c1Report1.Sections.PageFooter.Fields.Contains("__Extra2"))
                {
                    objReport.c1Report1.Sections.PageFooter.Fields["__Extra2"].Subreport.DataSource.ConnectionString = strConn;
                }
                if (objReport.c1Report1.Sections.PageFooter.Fields.Contains("__Extra3"))
                {
                    objReport.c1Report1.Sections.PageFooter.Fields["__Extra3"].Subreport.DataSource.ConnectionString = strConn;
                }
                if (objReport.c1Report1.Sections.PageFooter.Fields.Contains("__Extra4"))
                {
                    objReport.c1Report1.Sections.PageFooter.Fields["__Extra4"].Subreport.DataSource.ConnectionString = strConn;
                }
                if (objReport.c1Report1.Sections.PageFooter.Fields.Contains("__Extra5"))
                {
                    objReport.c1Report1.Sections.PageFooter.Fields["__Extra5"].Subreport.DataSource.ConnectionString = strConn;
                }
                if (objReport.c1Report1.Sections.PageFooter.Fields.Contains("__Extra6"))
                {
                    objReport.c1Report1.Sections.PageFooter.Fields["__Extra6"].Subreport.DataSource.ConnectionString = strConn;
                }
                if (objReport.c1Report1.Sections.PageFooter.Fields.Contains("__Extra7"))
                {
                    objReport.c1Report1.Sections.PageFooter.Fields["__Extra7"].Subreport.DataSource.ConnectionString = strConn;
                }
                if (objReport.c1Report1.Sections.PageFooter.Fields.Contains("__Extra8"))
                {
                    objReport.c1Report1.Sections.PageFooter.Fields["__Extra8"].Subreport.DataSource.ConnectionString = strConn;
                }
                if (objReport.c1Report1.Sections.PageFooter.Fields.Contains("__Extra9"))
                {
                    objReport.c1Report1.Sections.PageFooter.Fields["__Extra9"].Subreport.DataSource.ConnectionString = strConn;
                }
                if (objReport.c1Report1.Sections.PageFooter.Fields.Contains("__Extra10"))
                {
                    objReport.c1Report1.Sections.PageFooter.Fields["__Extra10"].Subreport.DataSource.ConnectionString = strConn;
                }

                // Same connection assignment for extra fields placed in the report footer. This
                // completes the ten names across all five sections.
                if (objReport.c1Report1.Sections.Footer.Fields.Contains("__Extra1"))
                {
                    objReport.c1Report1.Sections.Footer.Fields["__Extra1"].Subreport.DataSource.ConnectionString = strConn;
                }
                if (objReport.c1Report1.Sections.Footer.Fields.Contains("__Extra2"))
                {
                    objReport.c1Report1.Sections.Footer.Fields["__Extra2"].Subreport.DataSource.ConnectionString = strConn;
                }
                if (objReport.c1Report1.Sections.Footer.Fields.Contains("__Extra3"))
                {
                    objReport.c1Report1.Sections.Footer.Fields["__Extra3"].Subreport.DataSource.ConnectionString = strConn;
                }
                if (objReport.c1Report1.Sections.Footer.Fields.Contains("__Extra4"))
                {
                    objReport.c1Report1.Sections.Footer.Fields["__Extra4"].Subreport.DataSource.ConnectionString = strConn;
                }
                if (objReport.c1Report1.Sections.Footer.Fields.Contains("__Extra5"))
                {
                    objReport.c1Report1.Sections.Footer.Fields["__Extra5"].Subreport.DataSource.ConnectionString = strConn;
                }
                if (objReport.c1Report1.Sections.Footer.Fields.Contains("__Extra6"))
                {
                    objReport.c1Report1.Sections.Footer.Fields["__Extra6"].Subreport.DataSource.ConnectionString = strConn;
                }
                if (objReport.c1Report1.Sections.Footer.Fields.Contains("__Extra7"))
                {
                    objReport.c1Report1.Sections.Footer.Fields["__Extra7"].Subreport.DataSource.ConnectionString = strConn;
                }
                if (objReport.c1Report1.Sections.Footer.Fields.Contains("__Extra8"))
                {
                    objReport.c1Report1.Sections.Footer.Fields["__Extra8"].Subreport.DataSource.ConnectionString = strConn;
                }
                if (objReport.c1Report1.Sections.Footer.Fields.Contains("__Extra9"))
                {
                    objReport.c1Report1.Sections.Footer.Fields["__Extra9"].Subreport.DataSource.ConnectionString = strConn;
                }
                if (objReport.c1Report1.Sections.Footer.Fields.Contains("__Extra10"))
                {
                    objReport.c1Report1.Sections.Footer.Fields["__Extra10"].Subreport.DataSource.ConnectionString = strConn;
                }

                // Tax detail is always bound to the second table by position, not by name, in
                // whichever section holds it. As with __DtlFreeProduct, a single-table DataSet
                // throws and reaches the catch block.
                if (objReport.c1Report1.Sections.Header.Fields.Contains("__TaxDtl"))
                {
                    objReport.c1Report1.Sections.Header.Fields["__TaxDtl"].Subreport.DataSource.ConnectionString = null;
                    objReport.c1Report1.Sections.Header.Fields["__TaxDtl"].Subreport.DataSource.Recordset = dsPrint.Tables[1];
                }
                if (objReport.c1Report1.Sections.PageHeader.Fields.Contains("__TaxDtl"))
                {
                    objReport.c1Report1.Sections.PageHeader.Fields["__TaxDtl"].Subreport.DataSource.ConnectionString = null;
                    objReport.c1Report1.Sections.PageHeader.Fields["__TaxDtl"].Subreport.DataSource.Recordset = dsPrint.Tables[1];
                }

                if (objReport.c1Report1.Sections.Detail.Fields.Contains("__TaxDtl"))
                {
                    objReport.c1Report1.Sections.Detail.Fields["__TaxDtl"].Subreport.DataSource.ConnectionString = null;
                    objReport.c1Report1.Sections.Detail.Fields["__TaxDtl"].Subreport.DataSource.Recordset = dsPrint.Tables[1];
                }
                if (objReport.c1Report1.Sections.PageFooter.Fields.Contains("__TaxDtl"))
                {
                    objReport.c1Report1.Sections.PageFooter.Fields["__TaxDtl"].Subreport.DataSource.ConnectionString = null;
                    objReport.c1Report1.Sections.PageFooter.Fields["__TaxDtl"].Subreport.DataSource.Recordset = dsPrint.Tables[1];
                }
                if (objReport.c1Report1.Sections.Footer.Fields.Contains("__TaxDtl"))
                {
                    objReport.c1Report1.Sections.Footer.Fields["__TaxDtl"].Subreport.DataSource.ConnectionString = null;
                    objReport.c1Report1.Sections.Footer.Fields["__TaxDtl"].Subreport.DataSource.Recordset = dsPrint.Tables[1];
                }
            }
            catch (Exception ex)
            {
                // Any failure in the bindings above, such as a missing row, a missing positional
                // table or a missing required column, is reported under this key and message.
                SystemClass.GlobalError.ErrorHandling("NtConReqField", ex, true, "Format not Contain Required Fields", "FrmPrintInput");
                // The report is closed after the error is handled, so the caller must not go on to
                // print or show it.
                objReport.Close();
            }
        }

        #region FilterData
        /// <summary>
        /// Convenience overload that forwards every argument unchanged and supplies 12 for
        /// PadRight.
        /// </summary>
        public static DataSet FilterData(DataSet dsFilter, string[,] ArrColBaseList, ref bool IsRefreshList, string Transaction, string FilterColumn)
        {
            return FilterData(dsFilter, ArrColBaseList, ref IsRefreshList, Transaction, FilterColumn, 12);
        }

        /// <summary>
        /// Lets the user tick rows of dsFilter in a modal frmMultiSelectionBase dialog. It returns
        /// a new DataSet whose single table holds one "PKID" Int64 row per ticked row, copied from
        /// FilterColumn. IsRefreshList is both read and written. It tells this call to clear the
        /// dialog's shared static list first, and on return it reports whether the dialog was
        /// cancelled.
        /// </summary>
        public static DataSet FilterData(DataSet dsFilter, string[,] ArrColBaseList, ref bool IsRefreshList, string Transaction, string FilterColumn, Int32 PadRight)
        {
            DataSet dsFiltered = new DataSet();


            // The first table of the caller's DataSet gains a Boolean "CheckIt" column, so the
            // change is visible to the caller. The column is added only once; later calls find it
            // already present.
            if (!dsFilter.Tables[0].Columns.Contains("CheckIt"))
            {
                dsFilter.Tables[0].Columns.Add("CheckIt", typeof(System.Boolean));
                // A new column is appended last, so moving the last column to ordinal 0 makes the
                // tick box the first column shown.
                dsFilter.Tables[0].Columns[dsFilter.Tables[0].Columns.Count - 1].SetOrdinal(0);
            }

            // frmMultiSelectionBase.dsList is static and outlives each dialog. Clearing its rows
            // here stops ticks from an earlier selection being carried into this one.
            if (IsRefreshList)
            {
                if (frmMultiSelectionBase.dsList != null &&
                    frmMultiSelectionBase.dsList.Tables.Count > 0 &&
                    frmMultiSelectionBase.dsList.Tables.Count > 0)
                {
                    frmMultiSelectionBase.dsList.Tables[0].Rows.Clear();
                }
                // The flag is reset as soon as the clear has happened. It is set again from the
                // dialog outcome below.
                IsRefreshList = false;
            }

            // The dialog receives the caller's data, the column list and the transaction text. The
            // two numbers and the point are passed to the form as they stand.
            frmMultiSelectionBase ObjVend = new frmMultiSelectionBase(dsFilter,
                                           ArrColBaseList,
                                           Transaction, 320, 300,
                                            new System.Drawing.Point(115, 130));
            // ShowDialog blocks until the form closes, so IsCancel and the static dsList are read
            // only after the user has finished.
            ObjVend.ShowDialog();
            // On confirmation, the shared list's edits are accepted and a copy replaces dsFilter.
            // The parameter is not ref, so only this method's view changes and the caller's
            // DataSet object stays the same.
            if (!ObjVend.IsCancel)
            {
                frmMultiSelectionBase.dsList.AcceptChanges();
                dsFilter = frmMultiSelectionBase.dsList.Copy();
            }

            // A cancelled dialog leaves IsRefreshList true, so the next call clears the shared
            // list. A confirmed dialog leaves it false, so the shared ticks are kept.
            IsRefreshList = ObjVend.IsCancel;

            // After a confirmed dialog, the copied DataSet could hold no tables. In that case the
            // empty DataSet created at the start, with no tables, is returned.
            if (dsFilter.Tables.Count > 0)
            {
                dsFiltered = new DataSet();
                dsFiltered.Tables.Add();
                // The result always has exactly one column named "PKID", whatever column
                // FilterColumn names in the source.
                dsFiltered.Tables[0].Columns.Add("PKID", typeof(System.Int64));
                System.Data.DataRow dr;


                // Only rows whose CheckIt value is true match. Rows whose CheckIt was never set
                // hold DBNull and are excluded. After a cancel, the original dsFilter is filtered,
                // so only ticks already stored in it count.
                System.Data.DataRow[] drCheckIt = dsFilter.Tables[0].Select("CheckIt=True");
                if (drCheckIt.Length > 0)
                {
                    foreach (System.Data.DataRow Dr in drCheckIt)
                    {
                        dr = dsFiltered.Tables[0].NewRow();
                        // The FilterColumn value is stored into an Int64 column, so it must
                        // convert to a long. For example, ticked rows with FilterColumn values 5
                        // and 9 give two rows with PKID 5 and 9, in the order Select returned
                        // them.
                        dr["PKID"] = Dr[FilterColumn];
                        dsFiltered.Tables[0].Rows.Add(dr);
                    }
                }

            }
            // An empty result table means nothing was ticked. A DataSet with no tables means the
            // confirmed copy had no tables.
            return dsFiltered;
        }
        #endregion

        /// <summary>
        /// Formats a date for display according to the global date-format setting.
        /// </summary>
        public static string SetDate(DateTime Date)
        {
            string strDate = "";
            // Only an exact match with "dd/MM/yyyy" takes the manual path. That path joins day,
            // month and year with slashes and no zero padding, so a day of 5 is written "5", not
            // "05". Any other setting falls back to the current culture's short date pattern.
            if (SystemClass.General.gblstrDateFormat == "dd/MM/yyyy")
                strDate = Date.Day + "/" + Date.Month + "/" + Date.Year;
            else
                strDate = Date.ToShortDateString();

            return strDate;
        }

        /// <summary>
        /// Guard used before compiling an expression. It accepts only decimal digits, whitespace,
        /// the four arithmetic operators, modulo, parentheses and the decimal point. For example,
        /// "(2+3)*4" passes and "2^3" is rejected at '^'.
        /// </summary>
        private static bool IsArithmeticExpression(string Expression)
        {
            if (string.IsNullOrEmpty(Expression))
                return false;
            foreach (char c in Expression)
            {
                // char.IsDigit also accepts decimal digits from other scripts. Such input passes
                // this check but then fails to compile, and ProcessExpression returns -1 for it.
                if (!(char.IsDigit(c) || char.IsWhiteSpace(c) || "+-*/%().".IndexOf(c) >= 0))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Evaluates an arithmetic expression by compiling it into a one-method class and invoking
        /// it. It returns -1 when the text is rejected or fails to compile. An expression whose
        /// value is -1, such as "2-3", returns the same value.
        /// </summary>
        public static double ProcessExpression(string Expression)
        {
            // Rejecting any other character before compilation means only operator-and-number text
            // reaches the generated source below.
            if (!IsArithmeticExpression(Expression))
                return -1;

            // Each call creates a provider and compiles and loads a new assembly in memory, so
            // every evaluation pays the full compile cost.
            CSharpCodeProvider codeProvider = new CSharpCodeProvider();
            CompilerParameters parms = new CompilerParameters();


            // True - memory generation, false - external file generation
            parms.GenerateInMemory = true;
            // True - exe file generation, false - dll file generation
            parms.GenerateExecutable = false;

            // Every call uses the same output name. The assembly is generated in memory, so no
            // file is written.
            parms.OutputAssembly = "TempModule";

            // The expression becomes the body of a method returning double, and C# rules apply to
            // it. For example, "7/2" is integer division giving 3, returned as 3.0, while "7.0/2"
            // gives 3.5.
            string SourceCode = "namespace ns{using System;class class1{public static double Evaluate(){return " + Expression + " ; }}}";
            // Compile errors cover malformed text such as "()" or "2+", constant division by zero
            // such as "1/0", and constant integer overflow. All of these produce -1 on the next
            // line.
            CompilerResults results = codeProvider.CompileAssemblyFromSource(parms, SourceCode);
            // Only the count of errors is checked, so the text of the failure is not passed back
            // to the caller.
            if (results.Errors.Count > 0)
                return -1;

            // The type and method names here must match the generated source on the line above.
            // Renaming either in only one place makes GetType or GetMethod return null.
            MethodInfo mi = results.CompiledAssembly.GetType("ns.class1").GetMethod("Evaluate");
            // Evaluate is static and takes no arguments, hence null for both the target and the
            // arguments. Invoke returns the double boxed as an object, so it is unboxed directly.
            return (double)mi.Invoke(null, null);
        }



    }
}
