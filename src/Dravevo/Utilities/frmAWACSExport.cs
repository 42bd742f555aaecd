/*
 * Exports stock and purchase figures for a date range to a delimited, fixed-width text file and
 * then adds that file to a zip archive. The export click checks the alias and the date order, asks
 * for a folder, calls PreViewData to build the file name and the header and footer lines, opens
 * the writer and starts the background worker. The worker runs ViewData, which only fetches three
 * datasets from the report web service. The completion handler then calls PostViewData on the UI
 * thread, which writes the product, batch and purchase sections, closes the writer and zips the
 * file. The header, footer, path and writer fields link these steps, so PreViewData and the writer
 * must be set up before the worker starts.
 */
using System;


using System.ComponentModel;

using System.Data;



using System.Windows.Forms;





namespace Dravevo.Utilities

{
    /// <summary>

    /// Export Data in AWACS format

    /// </summary>

    public partial class frmAWACSExport : ZenroLor.BrironexUserControl

    {

        #region Variable & Class Declaration

        private wsTrekkerWinServices.wsMessageService objMessage = new wsTrekkerWinServices.wsMessageService();

        /// <summary>
        /// Report web-service proxy used by ViewData for all three dataset calls.
        /// </summary>
        private wsTrekkerWinServices.wsReports objRpt = new wsTrekkerWinServices.wsReports();

        /// <summary>
        /// Runs ViewData off the UI thread. Both constructors replace this instance and wire its
        /// events.
        /// </summary>
        private BackgroundWorker bgWorker = new BackgroundWorker();

        SwilMessageBox msgBox = new SwilMessageBox();



        /// <summary>
        /// Filled by ViewData on the worker thread and read by PostViewData. Of each dataset only
        /// Tables[0] is used.
        /// </summary>
        private DataSet dsProductWise = new DataSet();

        private DataSet dsBatchWise = new DataSet();

        private DataSet dsPurchaseDetail = new DataSet();



        /// <summary>
        /// Set from the product filter dialog. It stays null until that dialog has been shown once,
        /// and it is passed as-is to every report call.
        /// </summary>
        private string strFilterProduct;               //Internal Variable

        private string strFilterLocation;              //Internal Variable

        /// <summary>
        /// The date parts are zero-padded strings built by PreViewData from the two pickers and
        /// used for the file name and the header dates.
        /// </summary>
        string DD1;

        string DD2;

        string MM1;

        string MM2;

        string YY1;

        string YYYY1;

        string YY2;

        string YYYY2;

        string FileName;

        /// <summary>
        /// Holds the batch text in the batch section and the party name in the purchase section.
        /// </summary>
        string Vendor;

        string VendorAlias;

        /// <summary>
        /// Header lines for the product (H1), batch (H2) and purchase (H3) sections, built once per
        /// export by PreViewData.
        /// </summary>
        string H1Str;

        string H2Str;

        string H3Str;

        string FromDateStr;

        string ToDateStr;

        string InvAmt;

        /// <summary>
        /// Footer lines that close each section. FFStr ends the file.
        /// </summary>
        string F1Str;

        string F2Str;

        string F3Str;

        string FFStr;

        /// <summary>
        /// Folder plus FileName. PostViewData also uses it to derive the zip path.
        /// </summary>
        string FullFileName;

        string InvNo;

        string InvDate;

        string SelectedPath;

        /// <summary>
        /// Opened by the export click before the worker starts. PostViewData closes it after
        /// writing, or the completion handler closes it on an error.
        /// </summary>
        System.IO.StreamWriter sw;

        #endregion Variable & Class Declaration



        #region User Defined Function

        /// <summary>
        /// Wires the worker's DoWork, completion and progress events and turns on progress
        /// reporting and cancellation support.
        /// </summary>
        public frmAWACSExport()

        {

            InitializeComponent();

            //Background Worker

            this.bgWorker = new System.ComponentModel.BackgroundWorker();

            this.bgWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorker_DoWork);

            this.bgWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorker_RunWorkerCompleted);

            this.bgWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgWorker_ProgressChanged);

            this.bgWorker.WorkerReportsProgress = true;

            this.bgWorker.WorkerSupportsCancellation = true;

            //Background Worker

            this.bgWorker.WorkerSupportsCancellation = true;

        }

        /// <summary>
        /// Same worker setup as the parameterless constructor, and it also stores the given tag on
        /// the control.
        /// </summary>
        public frmAWACSExport(object Tag)

        {

            InitializeComponent();

            this.Tag = Tag;



            //Background Worker

            bgWorker = new System.ComponentModel.BackgroundWorker();

            bgWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorker_DoWork);

            bgWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorker_RunWorkerCompleted);

            bgWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgWorker_ProgressChanged);

            bgWorker.WorkerReportsProgress = true;

            bgWorker.WorkerSupportsCancellation = true;

            //Background Worker

        }

        #endregion User Defined Function



        #region Local Function

        /// <summary>
        /// Replaces the designer's placeholder values and format: both pickers start at the current
        /// time and use the global date format.
        /// </summary>
        private void frmExportAWACS_Load(object sender, EventArgs e)

        {

            

            dtpFromDate.Value = DateTime.Now;
            dtpToDate.Value = DateTime.Now;

            dtpFromDate.CustomFormat = SystemClass.General.gblstrDateFormat;
            dtpToDate.CustomFormat = SystemClass.General.gblstrDateFormat;

        }



        /// <summary>

        /// Background Worker

        /// </summary>

        /// <param name="sender"></param>

        /// <param name="e"></param>

        private void bgWorker_DoWork(object sender, DoWorkEventArgs e)

        {

            // Runs on the worker thread. It only fetches data. All file writing waits for the
            // completion handler.
            ViewData();

        }

        /// <summary>
        /// Runs on the UI thread after ViewData ends, whether or not it threw.
        /// </summary>
        private void bgWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)

        {

            // Skips all UI work if the control was closed while the worker was still running.
            if (!IsDisposed)

            {

                if (e.Error != null)

                {

                    // Releases the file opened by the click. The file stays empty, because lines
                    // are written only in PostViewData.
                    sw.Close();

                    SystemClass.GlobalError.Show(e.Error.Message, "");

                    EnableControls(true);

                    lblStatus.Visible = false;

                    lblStatus.Text = "";

                }

                else

                {

                    // Writes the file only when the fetch succeeded, so each dataset read there
                    // comes from this run.
                    PostViewData();

                    EnableControls(true);

                    lblStatus.Visible = false;

                    lblStatus.Text = "";

                }

            }

        }

        private void bgWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)

        {

        }



        /// <summary>

        /// View Data

        /// </summary>

        private void PreViewData()

        {

            // Inputs are disabled during the export so that another run cannot start. They are
            // re-enabled when the export ends, also on an error.
            EnableControls(false);



            lblStatus.Visible = true;

            lblStatus.Text = "Data is being Exported, Please Wait........";

            // PadLeft turns single digits into two, so day 5 becomes "05".
            DD1 = GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Day.ToString().Trim().PadLeft(2, '0');

            DD2 = GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Day.ToString().Trim().PadLeft(2, '0');

            MM1 = GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Month.ToString().Trim().PadLeft(2, '0');

            // Substring(2, 2) keeps the last two digits of a four-digit year, for example "24"
            // from a year ending in 24.
            YY1 = GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Year.ToString().Trim().Substring(2, 2);

            YYYY1 = GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Year.ToString().Trim();



            MM2 = GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Month.ToString().Trim().PadLeft(2, '0');

            YY2 = GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Year.ToString().Trim().Substring(2, 2);

            YYYY2 = GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Year.ToString().Trim();



            // Uses both days but only the from-month and the from-year. A from-day of 5, a to-day
            // of 20, from-month 3 and a year ending in 24 give "S05200324.TXT".
            FileName = "S" + DD1 + DD2 + MM1 + YY1 + ".TXT";

            // Only the exact format "dd/MM/yyyy" gives day-month-year order, so 5 and 3 give
            // "0503" followed by the year. Any other format gives month-day-year order, such as
            // "0305".
            if (SystemClass.General.gblstrDateFormat == "dd/MM/yyyy")
            {
                FromDateStr = DD1 + MM1 + YYYY1;
                ToDateStr = DD2 + MM2 + YYYY2;
            }
            else
            {
                FromDateStr = MM1 + DD1 + YYYY1;
                ToDateStr = MM2 + DD2 + YYYY2;
            }


            // The three headers differ only in their tag. The alias is padded to 15, which matches
            // the text box's MaxLength of 15.
            H1Str = "H1" + SystemClass.General._DELIMETER + "1.0" + SystemClass.General._DELIMETER + txtAlias.Text.PadRight(15) + SystemClass.General._DELIMETER + FromDateStr.Replace("/", "") + SystemClass.General._DELIMETER + ToDateStr.Replace("/", "");

            H2Str = "H2" + SystemClass.General._DELIMETER + "1.0" + SystemClass.General._DELIMETER + txtAlias.Text.PadRight(15) + SystemClass.General._DELIMETER + FromDateStr.Replace("/", "") + SystemClass.General._DELIMETER + ToDateStr.Replace("/", "");

            H3Str = "H3" + SystemClass.General._DELIMETER + "1.0" + SystemClass.General._DELIMETER + txtAlias.Text.PadRight(15) + SystemClass.General._DELIMETER + FromDateStr.Replace("/", "") + SystemClass.General._DELIMETER + ToDateStr.Replace("/", "");



            F1Str = "F1" + SystemClass.General._DELIMETER + "COMPLETED";

            F2Str = "F2" + SystemClass.General._DELIMETER + "COMPLETED";

            F3Str = "F3" + SystemClass.General._DELIMETER + "COMPLETED";

            FFStr = "FF" + SystemClass.General._DELIMETER + "UNI03";

        }

        private void PostViewData()

        {

            // Serial numbers start at 1 and restart at 1 in each of the three sections.
            int SrlNo = 1;



            //Product Wise Statement

            sw.WriteLine(H1Str);

            foreach (System.Data.DataRow dr in dsProductWise.Tables[0].Rows)
            {
                string MfgAlias;

                string NameToDisplay;

                string Uom;

                string SaleRate;

                string Mrp;

                string OpQty;

                string SalesQty;

                string SalesFreeQty;

                string SalesReturnQty;

                string SalesReturnFreeQty;

                string PurchaseQty;

                string PurchaseReturnQty;

                string PurchaseReturnFreeQty;

                string ZeroQty;

                string ZeroFreeQty;

                string Cr;

                string Sv;

                string Ss;

                string GStnEntryNo;

                string ClosingQty;



                // A value such as "Name (CODE)" is split into MfgAlias "Name " padded to 50 and
                // GStnEntryNo "CODE" padded to 25. A ")" must follow the "(" for the Substring
                // length to be non-negative. Without a "(" followed by a ")", the whole value goes
                // into MfgAlias and the code field is blank.
                if (dr["MarketingCo"].ToString().IndexOf("(") != -1 && dr["MarketingCo"].ToString().IndexOf(")") > dr["MarketingCo"].ToString().IndexOf("("))

                {

                    MfgAlias = dr["MarketingCo"].ToString().Substring(0, dr["MarketingCo"].ToString().IndexOf("(")).PadRight(50, ' ');

                    GStnEntryNo = dr["MarketingCo"].ToString().Substring(dr["MarketingCo"].ToString().IndexOf("(") + 1, dr["MarketingCo"].ToString().IndexOf(")") - dr["MarketingCo"].ToString().IndexOf("(") - 1).PadRight(25, ' ');

                }

                else

                {

                    MfgAlias = dr["MarketingCo"].ToString().PadRight(50, ' ');

                    GStnEntryNo = "".PadRight(25, ' ');

                }

                // Shortage and surplus are summed as whole numbers, unlike the decimal sums below.
                long shortageSurplus = (GeneralClass.SwilConvert.ToInt64(dr["ShortageStock"]) + GeneralClass.SwilConvert.ToInt64(dr["SurplusStock"]));

                Ss = shortageSurplus.ToString().PadRight(18, ' ');

                // Paid and free purchase quantities are written as one combined figure.
                PurchaseQty = (GeneralClass.SwilConvert.ToDecimal(dr["PurchaseQty"]) + GeneralClass.SwilConvert.ToDecimal(dr["PurchaseFreeQty"])).ToString().PadRight(18, ' ');

                PurchaseReturnQty = (GeneralClass.SwilConvert.ToDecimal(dr["PurchaseReturnQty"]) + GeneralClass.SwilConvert.ToDecimal(dr["PurchaseReturnFreeQty"])).ToString().PadRight(18, ' ');

                // The "Exp" return columns are summed into the field placed after the plain return
                // total.
                PurchaseReturnFreeQty = (GeneralClass.SwilConvert.ToDecimal(dr["PurchaseReturnQtyExp"]) + GeneralClass.SwilConvert.ToDecimal(dr["PurchaseReturnFreeQtyExp"])).ToString().PadRight(18, ' ');

                // PadRight only pads and never truncates, so a value longer than its width widens
                // that field and shifts the later columns.
                NameToDisplay = dr["NameToDisplay"].ToString().PadRight(109, ' ');

                ClosingQty = dr["ClStock"].ToString().PadRight(18, ' ');

                SalesQty = dr["SalesQty"].ToString().PadRight(18, ' ');

                OpQty = dr["opStock"].ToString().PadRight(18, ' ');

                SalesFreeQty = dr["SalesFreeQty"].ToString().PadRight(18, ' ');

                SalesReturnQty = (GeneralClass.SwilConvert.ToDecimal(dr["SalesReturnQty"]) + GeneralClass.SwilConvert.ToDecimal(dr["SalesReturnFreeQty"])).ToString().PadRight(18, ' ');

                SalesReturnFreeQty = (GeneralClass.SwilConvert.ToDecimal(dr["SalesReturnQtyExp"]) + GeneralClass.SwilConvert.ToDecimal(dr["SalesReturnFreeQtyExp"])).ToString().PadRight(18, ' ');

                // Joins conversion and unit with a space, so "10" and "TAB" give "10 TAB" padded
                // to 29.
                Uom = (dr["ProdConv1"].ToString().Trim() + " " + dr["Unit2"].ToString().Trim()).PadRight(29, ' ');

                SaleRate = dr["ProdSaleRate"].ToString().PadRight(18, ' ');

                Mrp = dr["ProdMRP"].ToString().PadRight(18, ' ');

                Cr = dr["ProdTradeRate"].ToString().PadRight(18, ' ');

                // These three fields always carry the text "0.00" at fixed widths.
                Sv = "0.00".ToString().PadRight(5, ' ');

                ZeroQty = "0.00".ToString().PadRight(9, ' ');

                ZeroFreeQty = "0.00".ToString().PadRight(5, ' ');



                // The field order is fixed by this line. A blank 16-wide field sits between the
                // unit and the sale rate.
                sw.WriteLine("T1" + SystemClass.General._DELIMETER + SrlNo.ToString().PadRight(5, ' ') + SystemClass.General._DELIMETER + GStnEntryNo + SystemClass.General._DELIMETER + MfgAlias + SystemClass.General._DELIMETER + dr["ProdAlias"].ToString().PadRight(25, ' ') + SystemClass.General._DELIMETER +
                             NameToDisplay + SystemClass.General._DELIMETER + Uom + SystemClass.General._DELIMETER + " ".PadRight(16, ' ') + SystemClass.General._DELIMETER + SaleRate + SystemClass.General._DELIMETER + Cr + SystemClass.General._DELIMETER + Mrp + SystemClass.General._DELIMETER + OpQty + SystemClass.General._DELIMETER + SalesQty + SystemClass.General._DELIMETER + SalesFreeQty +
                             SystemClass.General._DELIMETER + SalesReturnQty + SystemClass.General._DELIMETER + SalesReturnFreeQty + SystemClass.General._DELIMETER + Sv + SystemClass.General._DELIMETER + ZeroQty + SystemClass.General._DELIMETER + ZeroFreeQty +
                             SystemClass.General._DELIMETER + PurchaseQty + SystemClass.General._DELIMETER + PurchaseReturnQty + SystemClass.General._DELIMETER + PurchaseReturnFreeQty + SystemClass.General._DELIMETER + Ss + SystemClass.General._DELIMETER + ClosingQty);



                SrlNo++;

            }



            //Batch Wise Statement

            SrlNo = 1;

            // F1 closes the product section before the batch header starts.
            sw.WriteLine(F1Str);

            sw.WriteLine(H2Str);

            string ExpiryDate;

            foreach (System.Data.DataRow dr in dsBatchWise.Tables[0].Rows)
            {
                string NameToDisplay;
                string Uom;
                string SaleRate;
                string ClosingQty;

                NameToDisplay = dr["NameToDisplay"].ToString().PadRight(109, ' ');
                Uom = (dr["ProdProdConv"].ToString().Trim() + " " + dr["Unit2"].ToString().Trim()).PadRight(29, ' ');
                // The batch line keeps a blank 16-wide field in the sale-rate position.
                SaleRate = " ".PadRight(16, ' ');
                // The batch text is padded to 50 into the shared Vendor field.
                Vendor = dr["Batch"].ToString().PadRight(50, ' ');
                // Expiry digits follow the same format rule as the headers. Day 7 and month 9 give
                // "0709" followed by the year under dd/MM/yyyy, otherwise "0907".
                if (SystemClass.General.gblstrDateFormat == "dd/MM/yyyy")
                    ExpiryDate = (GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDateTime(dr["ExpiryDate"]).Day).PadLeft(2, '0') + GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDateTime(dr["ExpiryDate"]).Month).PadLeft(2, '0') + GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDateTime(dr["ExpiryDate"]).Year)).PadRight(8, ' ');
                else
                    ExpiryDate = (GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDateTime(dr["ExpiryDate"]).Month).PadLeft(2, '0') + GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDateTime(dr["ExpiryDate"]).Day).PadLeft(2, '0') + GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDateTime(dr["ExpiryDate"]).Year)).PadRight(8, ' ');
                // Closing stock is written as the raw column text padded to 18.
                ClosingQty = dr["ClStock"].ToString().PadRight(18, ' ');

                // T2 lines carry serial, name, unit, blank rate, batch, expiry and closing stock.
                sw.WriteLine("T2" + SystemClass.General._DELIMETER + SrlNo.ToString().PadRight(5, ' ') + SystemClass.General._DELIMETER + NameToDisplay + SystemClass.General._DELIMETER + Uom + SystemClass.General._DELIMETER + SaleRate + SystemClass.General._DELIMETER + Vendor + SystemClass.General._DELIMETER + ExpiryDate + SystemClass.General._DELIMETER + ClosingQty);

                SrlNo++;

            }



            //PurchaseDetail

            sw.WriteLine(F2Str);

            // The batch counter is reset before the purchase section starts.
            SrlNo = 1;

            sw.WriteLine(H3Str);

            foreach (System.Data.DataRow dr in dsPurchaseDetail.Tables[0].Rows)
            {
                // Party is split the same way as MarketingCo: "Name (CODE)" gives Vendor "Name "
                // and VendorAlias "CODE". Without a ")" after the "(", the whole value is the name
                // and the alias is blank.
                if (dr["Party"].ToString().IndexOf("(") != -1 && dr["Party"].ToString().IndexOf(")") > dr["Party"].ToString().IndexOf("("))

                {

                    Vendor = dr["Party"].ToString().Substring(0, dr["Party"].ToString().IndexOf("(")).PadRight(50, ' ');

                    VendorAlias = dr["Party"].ToString().Substring(dr["Party"].ToString().IndexOf("(") + 1, dr["Party"].ToString().IndexOf(")") - dr["Party"].ToString().IndexOf("(") - 1).PadRight(25, ' ');

                }

                else

                {

                    Vendor = dr["Party"].ToString().PadRight(50, ' ');

                    VendorAlias = "".PadRight(25, ' ');

                }

                // Invoice number padded to 20 and net amount padded to 18.
                InvNo = dr["EntryNo"].ToString().PadRight(20, ' ');

                InvAmt = dr["NetAmt"].ToString().PadRight(18, ' ');

                // The invoice date uses the same day and month order rule as the expiry date.
                if (SystemClass.General.gblstrDateFormat == "dd/MM/yyyy")
                    InvDate = (GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDateTime(dr["EntryDate"]).Day).PadLeft(2, '0') + GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDateTime(dr["EntryDate"]).Month).PadLeft(2, '0') + GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDateTime(dr["EntryDate"]).Year)).PadRight(8, ' ');
                else
                    InvDate = (GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDateTime(dr["EntryDate"]).Month).PadLeft(2, '0') + GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDateTime(dr["EntryDate"]).Day).PadLeft(2, '0') + GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDateTime(dr["EntryDate"]).Year)).PadRight(8, ' ');

                // Unlike T1, the code (alias) comes before the name here.
                sw.WriteLine("T3" + SystemClass.General._DELIMETER + SrlNo.ToString().PadRight(5, ' ') + SystemClass.General._DELIMETER + VendorAlias + SystemClass.General._DELIMETER + Vendor + SystemClass.General._DELIMETER + InvNo + SystemClass.General._DELIMETER + InvDate + SystemClass.General._DELIMETER + InvAmt);

                SrlNo++;

            }

            sw.WriteLine(F3Str);

            sw.WriteLine(FFStr);

            // Closing first flushes all buffered lines, so the archive gets the complete file.
            sw.Close();

            {

                // Swaps only the extension, so "S05200324.TXT" maps to "S05200324.Zip" in the same
                // folder.
                string zipFilePath = System.IO.Path.ChangeExtension(FullFileName, "Zip");

                {

                    C1.C1Zip.C1ZipFile c1Zip1 = new C1.C1Zip.C1ZipFile(zipFilePath);

                    // Adds the closed text file to the archive. The text file itself stays in the
                    // folder.
                    c1Zip1.Entries.Add(FullFileName);

                    SystemClass.GlobalError.Show("ExpSucc", "Exported", MessageBoxButtons.OK);

                }

            }

        }

        /// <summary>
        /// Repeats the click's date-order check before making the three report calls.
        /// </summary>
        private void ViewData()

        {

            if (GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value) <= GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value))

            {

                // Product-wise stock statement. The batch call below uses the same method and
                // differs in its fifth argument and several later flags.
                dsProductWise = objRpt.wsSalesAndStkStatementRpt(GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value), GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value), strFilterProduct, strFilterLocation, false, false, true, GeneralClass.SwilConvert.ToChar(SystemClass.General.gblstrSalesValuationRate), GeneralClass.SwilConvert.ToChar(SystemClass.General.gblstrPurchaseValuationRate), false, true, true, true, true, false, false, false, false, false, false, false, true, true, true, false, false, true, false, null, false, false, true, true, "NameToDisplay", false);

                dsBatchWise = objRpt.wsSalesAndStkStatementRpt(GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value), GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value), strFilterProduct, strFilterLocation, true, false, true, GeneralClass.SwilConvert.ToChar(SystemClass.General.gblstrSalesValuationRate), GeneralClass.SwilConvert.ToChar(SystemClass.General.gblstrPurchaseValuationRate), false, false, false, false, false, false, false, false, false, false, false, false, true, true, true, false, false, true, false, null, false, false, true, true, "NameToDisplay", false);

                // Purchase entries for the same range, product filter and location filter.
                dsPurchaseDetail = objRpt.wsPreodicPurchase(GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value), GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value), strFilterProduct, strFilterLocation, null, false, 'S', false, "PINV", null);

            }

        }

        /// <summary>

        /// Enable / Disable Controls

        /// </summary>

        /// <param name="flag"></param>

        private void EnableControls(bool flag)

        {

            // The alias box is not in this list, so it stays editable during an export.
            dtpFromDate.Enabled = flag;

            dtpToDate.Enabled = flag;

            btnExport.Enabled = flag;

            btnFilterProduct.Enabled = flag;

        }

        #endregion Local Function



        #region Local Events

        private void btnExport_Click(object sender, EventArgs e)

        {

            // An empty alias shows the message keyed "Alias" and puts focus back in the box.
            if (txtAlias.Text == string.Empty)

            {

                SystemClass.GlobalError.Show("Alias");

                txtAlias.Focus();

            }

            else

            {

                // Equal dates pass. A from-date after the to-date shows the "OverLmt" message
                // instead.
                if (GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value) <= GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value))

                {

                    FolderBrowserDialog fd = new FolderBrowserDialog();

                    fd.Description = "Select Location to Export Data";

                    DialogResult r = fd.ShowDialog();

                    // Comparing the string "OK" has the same effect as checking for
                    // DialogResult.OK.
                    if (r.ToString() == "OK")
                    {

                        // Must run before the path is built, because it sets FileName.
                        PreViewData();

                        SelectedPath = fd.SelectedPath;



                        // A drive root such as "C:\" already ends in a backslash. The Replace
                        // collapses the doubled separator.
                        FullFileName = (fd.SelectedPath + "\\" + FileName).Replace("\\\\", "\\");

                        try
                        {
                            // false overwrites any earlier file with the same name.
                            sw = new System.IO.StreamWriter(FullFileName, false);
                        }
                        catch (Exception ex)
                        {
                            // If the file cannot be opened, the inputs and status are restored and
                            // no worker is started.
                            EnableControls(true);
                            lblStatus.Visible = false;
                            lblStatus.Text = "";
                            SystemClass.GlobalError.Show(ex.Message, "");
                            return;
                        }



                        // The IsBusy check stops a second run while one is in progress.
                        if (!bgWorker.IsBusy) bgWorker.RunWorkerAsync();

                    }




                }

                else

                {

                    SystemClass.GlobalError.Show("OverLmt", "Invalid Date", System.Windows.Forms.MessageBoxButtons.OK);

                }

            }

        }

        /// <summary>
        /// Reads the chosen product and location IDs however the dialog was closed. The next export
        /// passes them to all three report calls.
        /// </summary>
        private void btnFilterManufacturing_Click(object sender, EventArgs e)

        {

            Dravevo.Reports.frmFilterProduct frm = new Dravevo.Reports.frmFilterProduct();

            frm.ShowDialog();

            strFilterProduct = frm.strFilterProduct;

            strFilterLocation = frm.strFilterLocationIDs;





        }

        #endregion Local Events

    }

}
