/*
 * Part of a report form that turns grid data into printed output and report text. Grids are either
 * sent to a character printer or prepared, wrapped in a print document and printed, with a preview
 * dialog as the fallback. Header and footer strings are built from date pickers and form flags,
 * and GroupData adds tree nodes and summed subtotal rows to C1FlexGrid grids. Other methods delete
 * saved grid layouts through a web service, share linked stock among virtual items, map the
 * report-type combo to a title, and build transaction code lists. Methods share form state such as
 * ReportName, dlgPrint, IsFromPrint, IsGrouped and HeaderText.
 */
using System;
using System.Collections.Generic;
using System.Collections;

using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Media;
using ZenroLor;
using System.Management;
using wsTrekkerWinServices;
using GeneralClass;
using SpreedSheet;
using ReportDesigner;
using C1.Win.C1FlexGrid;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Linq;
using C1.Win.C1FlexGrid.Util;


namespace Dravevo
{
    public partial class frmReportbaseNew : Dravevo.Base.frmBaseC1Form
    {
        /// <summary>
        /// Prints several grids together. Dot-matrix or thermal output goes grid by grid to
        /// Pd_DosPrinter. Any other printer gets one FlexPrintDocument covering all grids.
        /// </summary>
        public void PrintMultipleGrid(ICollection Grids, string ReportName)
        {
            if (IsDotMatrix == true || IsThermal == true)
            {
                
                foreach (BrironexFlexGrid Grd in Grids)
                {
                    Pd_DosPrinter(Grd, false);
                }
            }
            else
            {

                // Each grid is prepared with SetGridForExportToExcel before the document is built,
                // and reset with DesetGrid right after. The document is therefore built while the
                // grids are in their prepared state.
                foreach (BrironexFlexGrid Grd in Grids)
                {
                    SetGridForExportToExcel(Grd);
                }

                PrintPreviewDialog objPrintDialog = new PrintPreviewDialog();
                objPrintDialog.Document = new FlexPrintDocument(ReportName, Grids);

                foreach (BrironexFlexGrid Grd in Grids)
                {
                    DesetGrid(Grd);
                }

                IsFromPrint = false;
                // Margins are in hundredths of an inch, so 140 gives a 1.4 inch top margin,
                // leaving room for the report header.
                objPrintDialog.Document.PrinterSettings = dlgPrint.PrinterSettings;
                objPrintDialog.Document.DefaultPageSettings.Margins.Top = 140;
                try
                {
                    // The code tries to print straight away. If Print throws, the exception is
                    // swallowed and the preview dialog opens instead.
                    objPrintDialog.Document.Print();
                }

                catch
                {
                    objPrintDialog.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Reads both picker values with SwilConvert and hands the dates to the DateTime overload,
        /// which builds the text.
        /// </summary>
        public string SetReportHeader(BrironexDateTimePicker dtpFromDate, BrironexDateTimePicker dtpToDate)
        {
            DateTime FrmDate = default(DateTime);
            DateTime ToDate = default(DateTime);
            FrmDate = SwilConvert.ToDateTime(dtpFromDate.Value);
            ToDate = SwilConvert.ToDateTime(dtpToDate.Value);

            return SetReportHeader(FrmDate, ToDate);
        }

        /// <summary>
        /// Does the same as the BrironexDateTimePicker overload, but for ribbon date pickers.
        /// </summary>
        public string SetReportHeader(C1.Win.C1Ribbon.RibbonDatePicker dtpFromDate, C1.Win.C1Ribbon.RibbonDatePicker dtpToDate)
        {
            DateTime FrmDate = default(DateTime);
            DateTime ToDate = default(DateTime);
            FrmDate = SwilConvert.ToDateTime(dtpFromDate.Value);
            ToDate = SwilConvert.ToDateTime(dtpToDate.Value);

            return SetReportHeader(FrmDate, ToDate);
        }

        /// <summary>
        /// Returns "(From x Upto y)" only while the date-range group is visible. Otherwise it
        /// returns a single space, not an empty string, so callers can append it to a title
        /// unchanged.
        /// </summary>
        public string SetReportHeader(DateTime FrmDate, DateTime ToDate)
        {
            if (rgbDateRange.Visible)
            {
                string FDate = "";
                string TDate = "";
                // For the dd/MM/yyyy setting the parts are joined by hand without zero padding, so
                // day 5 of month 3 becomes "5/3/" followed by the year, not "05/03/". Any other
                // setting uses the current culture's short date pattern.
                if (SystemClass.General.gblstrDateFormat == "dd/MM/yyyy")
                {
                    FDate = FrmDate.Day + "/" + FrmDate.Month + "/" + FrmDate.Year;
                    TDate = ToDate.Day + "/" + ToDate.Month + "/" + ToDate.Year;
                }
                else
                {
                    FDate = FrmDate.ToShortDateString();
                    TDate = ToDate.ToShortDateString();
                }

                return "(From " + FDate + " Upto " + TDate + ")";
            }
            else
                return " ";
        }

        /// <summary>
        /// DateTime.MinValue marks "no date" and yields a single space. Any other date gives "(As
        /// On x)", formatted by the same rules as the range overload.
        /// </summary>
        public string SetReportHeader(DateTime AsOnDate)
        {
            if (AsOnDate != DateTime.MinValue)
            {
                string AsDate = "";
                if (SystemClass.General.gblstrDateFormat == "dd/MM/yyyy")
                {
                    AsDate = AsOnDate.Day + "/" + AsOnDate.Month + "/" + AsOnDate.Year;

                }
                else
                {
                    AsDate = AsOnDate.ToShortDateString();
                }

                return "(As On " + AsDate + ")";
            }
            else
                return " ";
        }

        /// <summary>
        /// Builds the footer from up to three optional parts in a fixed order: location, then date
        /// with an optional time, then page numbers.
        /// </summary>
        public string SetFooter()
        {
            string strFooter = "";
            // The location line is added only when the label holds something other than empty text
            // or the literal "swilLabel1".
            if (lblFooter.Text != "swilLabel1" && lblFooter.Text != "")
            {
                strFooter = "Location: " + lblFooter.Text + "\n\n";
            }
            if (PrintDate)
            {
                // The date and time strings are picked by fixed positions in the current culture's
                // GetDateTimeFormats list, so what they look like depends on that culture.
                strFooter = strFooter + "Date: " + System.DateTime.Now.GetDateTimeFormats()[10].ToString();
                if (PrintTime == true)
                {
                    strFooter = strFooter + ", " + DateTime.Now.GetDateTimeFormats()[107].ToString();
                }
            }
            if (PrintPageNo == true)
                strFooter = strFooter + "\t\t Page no. : {0} of {1}";
            return strFooter;
        }

        /// <summary>
        /// Ignores both arguments and always returns true.
        /// </summary>
        private bool EscapeData(object sender, FormClosingEventArgs e)
        {
            return true;
        }

        /// <summary>
        /// Rebuilds grouping on a grid from scratch. Existing nodes and subtotals are cleared
        /// first, so calling it again replaces the old grouping instead of stacking a new one on
        /// top.
        /// </summary>
        public void GroupData(C1.Win.C1FlexGrid.C1FlexGrid fdg, string[] GroupedColumns, string ShowGroupColumnAt, string[] totalOn, string[] GrandtotalOn, bool IsGrandTotal)
        {
            string strGropingFormatOn = "{0}";
            fdg.Tree.Clear();
            fdg.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.Leaf;
            fdg.Subtotal(C1.Win.C1FlexGrid.AggregateEnum.Clear);

            // When grouping is present, group header rows go above their data and the form's
            // print-by-group and grouped flags are set. Without grouping, totals go below the
            // data.
            if (GroupedColumns.Length > 0)
            {
                fdg.SubtotalPosition = C1.Win.C1FlexGrid.SubtotalPositionEnum.AboveData;
                IsPrintGroupWsReq = true;
                IsGrouped = true;
            }
            else fdg.SubtotalPosition = C1.Win.C1FlexGrid.SubtotalPositionEnum.BelowData;

            fdg.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.None;
            if (ShowGroupColumnAt != "")
                fdg.Tree.Column = fdg.Cols[ShowGroupColumnAt].SafeIndex;
            int i = 0;
            // Each non-empty grouped column gets the next tree level, starting at 1. Null or empty
            // entries are skipped without using up a level. For example, {"Party", "Item"} with
            // totalOn {"Amount"} gives level 1 by Party and level 2 by Item, each summing Amount.
            foreach (string strGroupedColumn in GroupedColumns)
            {
                if (strGroupedColumn != null && strGroupedColumn != "")
                {
                    if (totalOn == null)
                    {
                        // With no total columns, a level is added that only makes group headers
                        // and sums nothing.
                        fdg.Subtotal(C1.Win.C1FlexGrid.AggregateEnum.None, i + 1, strGroupedColumn, "", strGropingFormatOn);
                    }
                    else
                    {
                        for (int j = 0; j < totalOn.Length; j++)
                        {
                            // Only total columns that exist and are visible get summed. One
                            // Subtotal call is made per total column at the same level.
                            if (totalOn[j] != null && fdg.Cols.Contains(totalOn[j]) && fdg.Cols[totalOn[j]].Visible)
                                fdg.Subtotal(C1.Win.C1FlexGrid.AggregateEnum.Sum, i + 1, strGroupedColumn, totalOn[j], strGropingFormatOn);
                        }
                    }
                    // A grouped column is hidden because its value already shows in the node rows.
                    fdg.Cols[strGroupedColumn].Visible = false;
                    i++;
                }
            }
            if (GroupedColumns.Length>0)
            {
                fdg.Tag = GroupedColumns;
                // Expands the tree down to the deepest level that was created, so every group row
                // is shown.
                fdg.Tree.Show(i);
            }
            if (IsGrandTotal)
            {
                foreach (string strTotalOn in GrandtotalOn)
                {
                    if (strTotalOn != null && fdg.Cols.Contains(strTotalOn))
                        fdg.Subtotal(C1.Win.C1FlexGrid.AggregateEnum.Sum, 0, -1, fdg.Cols[strTotalOn].SafeIndex,
                            GroupedColumns.Length > 0 && GroupedColumns[0] != null ?
                            "All " + fdg.Cols[GroupedColumns[0].ToString()].Caption + "s" : "Grand Total");
                }
            }
            
            if (IsGrouped)
                fdg.AllowMerging = AllowMergingEnum.Nodes;
            // The tree column is made visible again at the end. This holds even when it is one of
            // the grouped columns that was hidden above.
            if (ShowGroupColumnAt != "")
                fdg.Cols[ShowGroupColumnAt].Visible = true;
            fdgRpt.Visible = true;
        }
        /// <summary>
        /// Adds only grand-total rows, with no grouping. It clears the grid's Tag, nodes and
        /// subtotals first so that earlier GroupData results are removed.
        /// </summary>
        public void GroupData(C1.Win.C1FlexGrid.C1FlexGrid fdg, params string[] GrandtotalOn)
        {
            fdg.Tag = null;
            fdg.Tree.Clear();
            fdg.Subtotal(C1.Win.C1FlexGrid.AggregateEnum.Clear);
            fdg.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.None;
            // The tree column becomes the first visible column from index 1 on. If none is
            // visible, the tree column is left as it was.
            for (int i = 1; i < fdg.Cols.Count; i++)
            {
                if (fdg.Cols[i].Visible == true)
                {
                    fdg.Tree.Column = fdg.Cols[i].SafeIndex;
                    break;
                }
            }
            
            if (GrandtotalOn.Length> 0)
                IsGrouped = true;
             fdg.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.None;
            fdg.SubtotalPosition = C1.Win.C1FlexGrid.SubtotalPositionEnum.BelowData;
          
            // Each named column that exists gets its own level-0 Sum row captioned "Grand Total",
            // placed below the data. Names that don't match a column are skipped.
            foreach (string strTotalOn in GrandtotalOn)
            {
                if (strTotalOn != null && fdg.Cols.Contains(strTotalOn))
                    fdg.Subtotal(C1.Win.C1FlexGrid.AggregateEnum.Sum, 0, -1, fdg.Cols[strTotalOn].SafeIndex,"Grand Total" );
            }

            fdg.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Nodes;
        }
        /// <summary>
        /// Asks for confirmation, then clears the saved layout of every grid found on the form. It
        /// then tells the user to reopen the view, using the form title cut to at most 30
        /// characters.
        /// </summary>
        private void RestoreDefault(object sender, EventArgs e)
        {
            if (DialogResult.Yes == SystemClass.GlobalError.Show("RestoreLay", "Restore Layout", MessageBoxButtons.YesNo))
            {
                
                GetGridToRestoreDefault(Controls);
                SystemClass.GlobalError.Show("ViewReOpAgain", this.Text.Substring(0, Math.Min(this.Text.Length,30)), MessageBoxButtons.OK);
            }
        }

        

        /// <summary>
        /// Works out how many units of each virtual item can be made from the products linked to
        /// it. It then takes that usage out of the linked products' stock in the same table.
        /// </summary>
        public void GetVirtualItemStock(DataSet dsRetailDisplay)
        {
            // dcmStockUnit1 is reset for every virtual item, but the deduction loop below still
            // reads it after the tests below, so a count of 0 deducts nothing.
            decimal dcmStockUnit1 = 0, dcmStockUnit2 = 0;
            // Rows are changed in place. A virtual item handled later therefore sees stock already
            // used by earlier virtual items that share a linked product, so row order affects the
            // results.
            DataSet dstLinkItemDetail = new DataSet();
            DataRow[] VirtualItem = dsRetailDisplay.Tables[0].Select("IsVirtual = 1");
            for (int i = 0; i < VirtualItem.Length; i++)
            {
                dcmStockUnit1 = 0;
                dstLinkItemDetail = objWsProduct.wsGetLinkActualProduct(SwilConvert.ToInt64(VirtualItem[i]["FKProdID"]));

                for (int j = 0; j < dstLinkItemDetail.Tables[0].Rows.Count; j++)
                {
                    DataRow[] drActualStock = dsRetailDisplay.Tables[0].Select("FKProdID = " + SwilConvert.ToInt64(dstLinkItemDetail.Tables[0].Rows[j]["AFKProdID"]));

                    // A link measured in unit 2 converts the linked product's Stock(Unit1) by its
                    // ProdConv1. Dividing by the link Qty gives how many virtual units that
                    // product supports. For example, stock 3 with ProdConv1 10 and Qty 2 gives 30
                    // / 2 = 15.
                    if (dstLinkItemDetail.Tables[0].Rows[j]["Qtyunit"].ToString() == "2")
                    {
                        dcmStockUnit2 = Math.Round(SwilConvert.ToDecimal(drActualStock[0]["Stock(Unit1)"])
                            * SwilConvert.ToDecimal(drActualStock[0]["ProdConv1"]), 4);
                        // The buildable count is the minimum over all links, since the scarcest
                        // linked item limits how many virtual units exist. The first link sets the
                        // running value, and each later link can only lower it.
                        if (j == 0)
                            dcmStockUnit1 = dcmStockUnit2 / SwilConvert.ToDecimal(dstLinkItemDetail.Tables[0].Rows[j]["Qty"]);
                        else dcmStockUnit1 = Math.Min(dcmStockUnit1, dcmStockUnit2
                            / SwilConvert.ToDecimal(dstLinkItemDetail.Tables[0].Rows[j]["Qty"]));                            
                           
                    }
                    else
                    {
                        // A link measured in unit 1 uses Stock(Unit1) as it is. For example, stock
                        // 8 with Qty 1 supports 8 units, so the minimum with the 15 above is 8.
                        dcmStockUnit2 = Math.Round(SwilConvert.ToDecimal(drActualStock[0]["Stock(Unit1)"]),4);
                        if (j == 0)
                            dcmStockUnit1 = dcmStockUnit2 / SwilConvert.ToDecimal(dstLinkItemDetail.Tables[0].Rows[j]["Qty"]);
                        else dcmStockUnit1 = Math.Min(dcmStockUnit1, dcmStockUnit2
                            / SwilConvert.ToDecimal(dstLinkItemDetail.Tables[0].Rows[j]["Qty"])); ;
                    }
                }
                // Only a positive count updates the virtual row. Stock(Unit1) is the count divided
                // by the virtual item's ProdConv1. Stock is the raw count for loose-selling items,
                // otherwise the same divided value.
                if (dcmStockUnit1 > 0)
                {
                    VirtualItem[i]["Stock(Unit1)"] = dcmStockUnit1 / SwilConvert.ToDecimal(VirtualItem[i]["ProdConv1"]);
                    if (SwilConvert.ToBoolean(VirtualItem[i]["SellLoose"]) == true)
                        VirtualItem[i]["Stock"] = dcmStockUnit1;
                    else VirtualItem[i]["Stock"] = dcmStockUnit1 / SwilConvert.ToDecimal(VirtualItem[i]["ProdConv1"]);
                }

                if (dcmStockUnit1 < 0)
                    dcmStockUnit1 = 0;
                // Deduce from Link Item Stock
                decimal dcmUnit1 = 0;
                for (int j = 0; j < dstLinkItemDetail.Tables[0].Rows.Count; j++)
                {
                    DataRow[] drActualStock = dsRetailDisplay.Tables[0].Select("FKProdID = " + SwilConvert.ToInt64(dstLinkItemDetail.Tables[0].Rows[j]["AFKProdID"]));
                    if (dstLinkItemDetail.Tables[0].Rows[j]["Qtyunit"].ToString() == "2")
                    {
                        // With the count of 8 from above, the unit-2 link uses 2 × 8 / 10 = 1.6,
                        // so its Stock(Unit1) falls from 3 to 1.4. Stock falls by 16 if that
                        // product sells loose, otherwise by 1.6.
                        dcmUnit1 =Math.Round(SwilConvert.ToDecimal(dstLinkItemDetail.Tables[0].Rows[j]["Qty"])*dcmStockUnit1 /SwilConvert.ToDecimal(drActualStock[0]["ProdConv1"]),4);
                        drActualStock[0]["Stock(Unit1)"] =SwilConvert.ToDecimal(drActualStock[0]["Stock(Unit1)"])- dcmUnit1;
                        if(SwilConvert.ToBoolean(drActualStock[0]["SellLoose"])==true)
                          drActualStock[0]["Stock"] = SwilConvert.ToDecimal(drActualStock[0]["Stock"]) - dcmUnit1 * SwilConvert.ToDecimal(drActualStock[0]["ProdConv1"]);
                        else  drActualStock[0]["Stock"] = SwilConvert.ToDecimal(drActualStock[0]["Stock"]) - dcmUnit1;
                    }
                    else
                    {
                        // A unit-1 link uses Qty × count directly. With Qty 1 and count 8,
                        // Stock(Unit1) falls from 8 to 0.
                        dcmUnit1 = Math.Round(SwilConvert.ToDecimal(dstLinkItemDetail.Tables[0].Rows[j]["Qty"]) * dcmStockUnit1, 4);
                        drActualStock[0]["Stock(Unit1)"] = SwilConvert.ToDecimal(drActualStock[0]["Stock(Unit1)"]) - dcmUnit1;
                        if (SwilConvert.ToBoolean(drActualStock[0]["SellLoose"]) == true)
                            drActualStock[0]["Stock"] = SwilConvert.ToDecimal(drActualStock[0]["Stock"]) - dcmUnit1 * SwilConvert.ToDecimal(drActualStock[0]["ProdConv1"]);
                        else drActualStock[0]["Stock"] = SwilConvert.ToDecimal(drActualStock[0]["Stock"]) - dcmUnit1;
                    }
                    
                }
            }
        }

        /// <summary>
        /// Walks the control tree recursively into GroupBox, TabPage and BrironexTabControl
        /// containers and resets each BrironexFlexGrid it finds. Grids inside any other kind of
        /// container are not reached.
        /// </summary>
        public void GetGridToRestoreDefault(Control.ControlCollection conCollection)
        {
            BrironexFlexGrid dgDlt;
            foreach (Control cnt in conCollection)
            {
                if (cnt is GroupBox)
                {
                    GetGridToRestoreDefault(cnt.Controls);
                }
                else if (cnt is TabPage)
                {
                    GetGridToRestoreDefault(cnt.Controls);
                }
                else if (cnt is BrironexTabControl)
                {
                    GetGridToRestoreDefault(cnt.Controls);
                }
                else if (cnt is BrironexFlexGrid)
                {
                    dgDlt = (BrironexFlexGrid)cnt;
                    RestoreDefault(dgDlt);
                }
            }
        }


        /// <summary>
        /// Deletes two stored records for the grid. The recent-document file is keyed by parent
        /// name + grid name + ReportName, and the report parameters are keyed by grid name +
        /// ReportName for the current user.
        /// </summary>
        public void RestoreDefault(BrironexFlexGrid fdgDtl)
        {
            try
            {
                objwsGeneral.wsDeleteRecentDocFile(fdgDtl.Parent.Name + fdgDtl.Name + ReportName);
                objwsGeneral.wsDeleteRptParameter(fdgDtl.Name + ReportName, SystemClass.General.gblstrUserID);
            }
            catch
            { }

        }

        /// <summary>
        /// Deletes the stored document at the given path. The grid argument plays no part, and
        /// errors are swallowed.
        /// </summary>
        public void RestoreDefault(BrironexFlexGrid dgDtl, string path)
        {
            try
            {
                objwsGeneral.wsDeleteRecentDocFile(path);
            }
            catch
            { }

        }

        public void frmReportbaseNew_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Only a right click opens the context menu, at the click point relative to the
            // control that raised the event. The graph, set-column and remove-row items are then
            // shown or hidden from the form's flags.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                CTMSRptBase.Show((Control)sender, e.X, e.Y);
                CTMSItemGraph.Visible = ISGraphBtn;
                CTMSItemSetColumn.Visible = IsSetColumn;
                CTMSItemRemove.Visible = IsRemoveRow;

            }
        }

        /// <summary>
        /// Sets up the grid's own print document: dialog printer settings, monochrome output, and
        /// left and right margins only when they are positive, otherwise the defaults stay. It
        /// returns the header string for the grid.
        /// </summary>
        public string SetRptHeaderToPrint(BrironexFlexGrid dg)
        {
            PrintDocument dc = dg.PrintParameters.PrintDocument;
            dc.PrinterSettings = dlgPrint.PrinterSettings;
            dc.DefaultPageSettings.Color = false;

            if (LeftMargin > 0)
                dc.DefaultPageSettings.Margins.Left = LeftMargin;
            if (RightMargin > 0)
                dc.DefaultPageSettings.Margins.Right = RightMargin;
            string strPageHeader = "";
            // With a header, the top margin grows to 140 to make room and the header font becomes
            // bold Arial 9. Without one, the top margin drops to 10 and an empty string is
            // returned.
            if (PrintHeader == true)
            {
                dc.DefaultPageSettings.Margins.Top = 140;
                dc.DefaultPageSettings.Landscape = !IsPortrait;

                GridPrinter gcp = dg.PrintParameters;
                gcp.HeaderFont = new Font("Arial", 9, FontStyle.Bold);

                strPageHeader = HeaderSetting(ReportName);

                // HeaderText is filled from the date pickers only if it is still empty. A value
                // set earlier is kept and reused on later prints.
                if (HeaderText == "" && rgbDateRange.Visible)
                    HeaderText = SetReportHeader(dtpFromDate, dtpToDate);
                return strPageHeader = '\t' + strPageHeader + GetCenterAllignString(HeaderText);
            }
            else
            {
                dc.DefaultPageSettings.Landscape = !IsPortrait;
                dc.DefaultPageSettings.Margins.Top = 10;
                return strPageHeader;
            }

        }


        public void SetSubHeader()
        {
        }

        /// <summary>
        /// Prints fdgRpt with group breaks marked. It only shows a "no data" message when the grid
        /// has no rows beyond the fixed ones.
        /// </summary>
        public void PrintDataGroupWs()
        {
            if (fdgRpt.Rows.Count - fdgRpt.Rows.Fixed > 0)
            {
                IsFromPrint = true;
                SetGridForExportToExcel(fdgRpt);
                // For each level-1 node row, the row just before it gets UserData "*" unless that
                // row is a level-0 node. Every other row before i has its UserData cleared. The
                // first pass looks at the last fixed row, and the grid's last row is never the row
                // being tested.
                for (int i = fdgRpt.Rows.Fixed; i < fdgRpt.Rows.Count - 1; i++)
                {
                    if (fdgRpt.Rows[i].IsNode && fdgRpt.Rows[i].Node.Level == 1)
                    {
                        if (fdgRpt.Rows[i - 1].IsNode == false || fdgRpt.Rows[i - 1].Node.Level != 0)
                            fdgRpt.Rows[i - 1].UserData = "*";
                        else fdgRpt.Rows[i - 1].UserData = null;
                    }
                    else fdgRpt.Rows[i - 1].UserData = null;
                }

                PrintPreviewDialog objPrintDialog = new PrintPreviewDialog();
                // Printing follows the same steps as PrintMultipleGrid: the grid is prepared while
                // IsFromPrint is true, the document is built, the grid is reset, then the code
                // prints directly or falls back to the preview.
                objPrintDialog.Document = new FlexPrintDocument(ReportName, fdgRpt);
                DesetGrid(fdgRpt);
                IsFromPrint = false;
                objPrintDialog.Document.PrinterSettings = dlgPrint.PrinterSettings;
                objPrintDialog.Document.DefaultPageSettings.Margins.Top = 140;
                try
                {
                    objPrintDialog.Document.Print();
                }
                catch
                {
                    objPrintDialog.ShowDialog();
                }
            }
            else
                SystemClass.GlobalError.Show("NoDataShow", ReportName, MessageBoxButtons.OK);
        }

        /// <summary>
        /// Searches GroupBox, TabPage and BrironexTabControl containers recursively for a grid that
        /// has focus and a data source. It passes each such grid to the single-grid overload.
        /// </summary>
        public void ReportbaseSetColumn(Control.ControlCollection conCollection)
        {
            BrironexFlexGrid dgdlt;
            foreach (Control cnt in conCollection)
            {
                if (cnt is BrironexFlexGrid)
                {
                    dgdlt = (BrironexFlexGrid)cnt;
                    if (cnt.Focused && dgdlt.DataSource != null)
                        ReportbaseSetColumn(dgdlt);
                }
                else if (cnt is TabPage)
                {
                    ReportbaseSetColumn(cnt.Controls);
                }
                else if (cnt is BrironexTabControl)
                {
                    ReportbaseSetColumn(cnt.Controls);
                }
                else if (cnt is GroupBox)
                {
                    ReportbaseSetColumn(cnt.Controls);
                }
            }
        }

        

        /// <summary>
        /// Opens the account filter dialog pre-loaded with the tree selections kept on the form, so
        /// earlier choices reappear. The filter string and trees are read back after the modal
        /// dialog closes.
        /// </summary>
        private void ActivateAccountFilter()
        {
            Reports.frmFilterAccount frmFilterAccount = new Reports.frmFilterAccount();
            //-----Set Previous tree
            frmFilterAccount.RegionTree = RegionTree;
            frmFilterAccount.AreaTree = AreaTree;
            frmFilterAccount.StationTree = StationTree;
            frmFilterAccount.LocalityTree = LocalityTree;
            frmFilterAccount.AcGroupTree = AcGroupTree;

            frmFilterAccount.ReferByTree = ReferByTree;
            frmFilterAccount.ReferByRegionTree = ReferByRegionTree;
            frmFilterAccount.ReferByAreaTree = ReferByAreaTree;
            frmFilterAccount.ReferByLocalityTree = ReferByLocalityTree;


            frmFilterAccount.ShowDialog();
            strFilterAcc = frmFilterAccount.strFilterParty;
            // A null filter string means no account filter was chosen, so the filter flag is
            // cleared. Any non-null value, even an empty one, sets the flag.
            if (strFilterAcc != null)
                btnAccFltr = true;
            else
                btnAccFltr = false;


            //-----Get Previous tree
            RegionTree = frmFilterAccount.RegionTree;
            AreaTree = frmFilterAccount.AreaTree;
            StationTree = frmFilterAccount.StationTree;
            LocalityTree = frmFilterAccount.LocalityTree;
            AcGroupTree = frmFilterAccount.AcGroupTree;

            ReferByRegionTree = frmFilterAccount.ReferByRegionTree;
            ReferByAreaTree = frmFilterAccount.ReferByAreaTree;
            ReferByLocalityTree = frmFilterAccount.ReferByLocalityTree;



        }

        /// <summary>
        /// Maps the report-type code to ReportType, a ReportName suffix and the window title with
        /// the date range appended. The manufacturer button is disabled first and re-enabled only
        /// for the detail type 'L'.
        /// </summary>
        public void GetReportType()
        {
            btnManufacturer.Enabled = false;
            
            // SelectedValue must not be null here, since ToString is called on it directly.
            if (cboReportType.SelectedValue.ToString() == "D")
            {
                ReportType = 'D';
                ReportName = RptName + "(Daily Summary) ";
                Text = ReportName;
                Text = Text + SetReportHeader(dtpFromDate.Value, dtpToDate.Value);
            }
            else if (cboReportType.SelectedValue.ToString() == "L")
            {
                ReportType = 'L';
                // Only the lot-detail and summary types rename the nil-stock checkbox, and only
                // when it exists and is visible.
                if (chkShowNil != null && chkShowNil.Visible)
                    chkShowNil.Text = "Show Nil Stock Lots";
                ReportName = RptName + "(Detail) ";
                Text = ReportName;
                btnManufacturer.Enabled = true;
                Text = Text + SetReportHeader(dtpFromDate.Value, dtpToDate.Value);
            }
            else if (cboReportType.SelectedValue.ToString() == "S")
            {
                ReportType = 'S';
                if (chkShowNil != null && chkShowNil.Visible)
                    chkShowNil.Text = "Show Nil Stock Products";
                ReportName = RptName + "(Summary) ";
                Text = ReportName;
                Text = Text + SetReportHeader(dtpFromDate.Value, dtpToDate.Value);
            }
            else if (cboReportType.SelectedValue.ToString() == "W")
            {
                ReportType = 'W';
                ReportName = RptName + "(Monthly Summary) ";
                Text = ReportName;
                Text = Text + SetReportHeader(dtpFromDate.Value, dtpToDate.Value);
            }
            else if (cboReportType.SelectedValue.ToString() == "M")
            {
                ReportType = 'M';
                ReportName = RptName + "(Month Wise Summary) ";
                Text = ReportName;
                Text = Text + SetReportHeader(dtpFromDate.Value, dtpToDate.Value);
            }
            else if (cboReportType.SelectedValue.ToString() == "Q")
            {
                ReportType = 'Q';
                ReportName = RptName + "(Quaterly Month Wise Summary) ";
                Text = ReportName;
                Text = Text + SetReportHeader(dtpFromDate.Value, dtpToDate.Value);
            }
            else if (cboReportType.SelectedValue.ToString() == "C")
            {
                ReportType = 'C';
                ReportName = RptName + "(Cumulative Summary) ";
                Text = ReportName;
                Text = Text + SetReportHeader(dtpFromDate.Value, dtpToDate.Value);
            }
            else
            {
                ReportName = RptName + "(User Wise Summary) ";
                Text = ReportName;
                Text = Text + SetReportHeader(dtpFromDate.Value, dtpToDate.Value);
            }
        }

        /// <summary>
        /// Returns a comma-separated list of single-quoted transaction codes chosen from the report
        /// name and checkboxes. An empty string is returned when no known name matches.
        /// </summary>
        public string GetTranForSeriesFilter()
        {
            string Tranfor = "";

            // The order of checks matters. "Sales Return" and "Sales Challan" must be tested
            // before the plain "Sales" test, which would also match them, and the purchase tests
            // follow the same rule.
            if (RptName.Contains("Sales Return"))
                Tranfor = "'SRTN','SINV'";
            else if (RptName.Contains("Sales Challan"))
                Tranfor = "'SPSL'";
            else if (RptName.Contains("Sales"))
            {
                Tranfor = "'SGRN','SINV'";
                // Returns are added when either return checkbox is ticked. Bill-wise and detail
                // reports use a different return code than the other sales reports. For example,
                // "Sales Bill Wise" with a return box ticked gives "'SGRN','SINV','SCRN'".
                if ((chkIncludeReturn != null && chkIncludeReturn.Checked) || (chkDeductReturn != null
                    && chkDeductReturn.Checked))
                {
                    if (RptName.Contains("Bill Wise") || RptName.Contains("Detail Report"))
                        Tranfor += ",'SCRN'";
                    else
                        Tranfor += ",'SRTN'";
                }
                if (chkIncludePending != null && chkIncludePending.Checked)
                    Tranfor += ",'SPSL'";
            }
            else if (RptName.Contains("Purchase Return"))
                Tranfor = "'PRTN','PINV'";
            else if (RptName.Contains("Purchase Challan"))
                Tranfor = "'PPSL'";
            else if (RptName.Contains("Purchase"))
            {
                Tranfor = "'PGRN','PINV'";
                // Unlike the sales branch, return codes here are considered only when both return
                // checkboxes exist.
                if (chkIncludeReturn != null && chkDeductReturn != null)
                {
                    if (chkIncludeReturn.Checked || chkDeductReturn.Checked)
                    {
                        if (RptName.Contains("Bill Wise") || RptName.Contains("Detail Report"))
                            Tranfor += ",'PDRN'";
                        else
                            Tranfor += ",'PRTN'";
                    }
                }
                if (chkIncludePending != null && chkIncludePending.Checked)
                    Tranfor += ",'PPSL'";
            }

            return Tranfor;
        }
    }
}
