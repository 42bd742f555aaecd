/*
 * Turns product detail rows into label data and prints it, either as a laid-out report on a
 * Windows printer or preview, or as paged text copied to a dot-matrix port by a batch file. The
 * constructors or btnProduct supply dtBarDetail, and Load restores saved layout settings and
 * builds the product check list. btnUniqueIDList can then narrow dsUniqueID, and Print, Preview or
 * Save To File expand each checked row into one row per label, with blank rows first and unique
 * IDs attached. The form's fields carry the shared state: dtBarDetail, dsUniqueID, IsDotMatrix,
 * FormatFileName and dlgPrint. Load must run before any print, because it creates dlgPrint, which
 * the Windows print path and the settings save both read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Dravevo.Reports;
using Dravevo.VATForms;
using Dravevo.Base;
using Dravevo.Custom_Controls;
using System.Diagnostics;
using System.IO;
using System.Xml;
using GeneralClass;

namespace Dravevo.Inventory
{
    /// <summary>
    /// Label printing form. It expands each checked product row into one report row per label and
    /// sends the result to a C1Report preview, a Windows printer, or a text file for a dot-matrix
    /// printer. The layout settings are stored under the "Print Barcode" report parameters.
    /// </summary>
    public partial class FrmPrintBarcode : BrironexForm
    {

        #region Variables

        /// <summary>
        /// Service proxies are created when the form is constructed and live as long as it does.
        /// </summary>
        wsTrekkerWinServices.wsMessageService objMessage = new wsTrekkerWinServices.wsMessageService();
        /// <summary>
        /// objwsGeneral supplies the report header row, the stored format XML and the saved "Print
        /// Barcode" parameters, and it also writes those parameters back.
        /// </summary>
        wsTrekkerWinServices.wsGeneralService objwsGeneral = new wsTrekkerWinServices.wsGeneralService();
        /// <summary>
        /// objwsLog receives the detail rows that were printed, once per row and not once per
        /// label.
        /// </summary>
        wsTrekkerWinServices.wsLog objwsLog = new wsTrekkerWinServices.wsLog();
        /// <summary>
        /// objWsProduct returns product tables for direct mode and the unique IDs of a product's
        /// lots.
        /// </summary>
        wsTrekkerWinServices.wsProductMaster objWsProduct = new wsTrekkerWinServices.wsProductMaster();
        /// <summary>
        /// objwsUniqueID returns unique IDs for a comma-separated list of padded product IDs in
        /// direct mode.
        /// </summary>
        wsTrekkerWinServices.wsUniqueIDQry objwsUniqueID = new wsTrekkerWinServices.wsUniqueIDQry();

        /// <summary>
        /// Labels per printed row. Every print path reads it again from txtNoOfLable, and a value
        /// of zero or less prints nothing.
        /// </summary>
        private int NoOfLable;
        /// <summary>
        /// Starts from the global dot-matrix setting. A saved "UseDotMatrix" parameter or the print
        /// options dialog can override it later.
        /// </summary>
        private Boolean IsDotMatrix = SystemClass.General.gblboolDotMatrixPrinter;
        /// <summary>
        /// Table 0 holds the saved parameters as ParameterName and ParameterValue pairs. Load reads
        /// it once.
        /// </summary>
        private DataSet dsRptParam;
        /// <summary>
        /// The working detail table: each row is one product or lot entry with its quantities. The
        /// print paths add columns to it and overwrite its display columns in place.
        /// </summary>
        private DataTable dtBarDetail;
        /// <summary>
        /// When it is not null, btnUniqueIDList reopens the editor on this table instead of
        /// fetching IDs from a service.
        /// </summary>
        private DataTable dtUniqueID;
        /// <summary>
        /// The label builders read unique IDs only from table 0 of this set. An empty set, or one
        /// with no rows, leaves label counts to come from the quantities.
        /// </summary>
        private DataSet dsUniqueID = new DataSet();
        /// <summary>
        /// When true, the product detail group and product combo are shown, and the check list is
        /// not built at Load.
        /// </summary>
        private Boolean FlagProductDtl = false;
        /// <summary>
        /// 'D' marks direct mode. In this mode the user picks products through btnProduct instead
        /// of receiving them from the caller.
        /// </summary>
        private char DirectPrintBarcode = ' ';
        /// <summary>
        /// Set to true by Save To File and to false by Print. Pd_DosPrinter reads it to decide
        /// whether to run Print.Bat and log the print.
        /// </summary>
        private Boolean SaveToFile=false;
        /// <summary>
        /// In direct mode this first holds the filter's product IDs. btnUniqueIDList then reuses it
        /// for the padded list sent for unique IDs.
        /// </summary>
        private string ProductIds = "";
        /// <summary>
        /// Holds the last product list sent for unique IDs. When the list changes, IsRefreshList is
        /// set so the selection grid is rebuilt rather than reused.
        /// </summary>
        private string OldProdIDs = "";
        /// <summary>
        /// The location filter from frmFilterProduct, passed together with ProductIds to load
        /// direct-mode products.
        /// </summary>
        private string LocationIds = "";
        /// <summary>
        /// When false, the unique ID grid reopens on the shared frmMultiSelectionBase.dsList, so
        /// earlier check marks are kept.
        /// </summary>
        public bool IsRefreshList = true;
        /// <summary>
        /// Public so the caller can set it before the form loads. Load reads it to show the
        /// editable label count and to hide the unique ID button.
        /// </summary>
        public Boolean IsFromRightClick=false;
        /// <summary>
        /// Falls back to "Print Barcode" when the combo is blank. It is saved as a parameter and
        /// used to load the report format.
        /// </summary>
        string FormatFileName = "Print Barcode";
        /// <summary>
        /// Created in Load and replaced by btnPrintOption_Click. The Windows print path and the
        /// settings save read its PrinterSettings.
        /// </summary>
        private System.Windows.Forms.PrintDialog dlgPrint;

        #endregion

        #region Constructor

        /// <summary>
        /// The unique ID table is copied twice: once into dtUniqueID for reopening the editor, and
        /// once into dsUniqueID, whose rows are removed when the user unchecks IDs.
        /// </summary>
        public FrmPrintBarcode(System.Data.DataTable dtDetail, System.Data.DataTable dtUniqueID, bool FlagProdDtl)
        {
            // Controls must exist before any field that feeds them is used, so InitializeComponent
            // runs first in every constructor.
            InitializeComponent();
            // Working on a copy means the columns AddExtraColumns adds and the values the print
            // paths write never reach the caller's table.
            this.dtBarDetail = dtDetail.Copy();
            this.dtUniqueID = dtUniqueID.Copy();
            this.dsUniqueID = new DataSet();
            // The same table, copied again, goes into dsUniqueID's table 0, where the label
            // builders look IDs up by FKProdID.
            this.dsUniqueID.Tables.Add(dtUniqueID.Copy());
            this.FlagProductDtl = FlagProdDtl;
        }

        /// <summary>
        /// Without a unique ID table, dtUniqueID stays null, so btnUniqueIDList fetches IDs from
        /// the service using the rows' FKLotID values.
        /// </summary>
        public FrmPrintBarcode(System.Data.DataTable dtDetail, bool FlagProdDtl)
        {
            InitializeComponent();
            this.dtBarDetail = dtDetail.Copy();
            // Lot-level callers pass PKLotID. Renaming it to FKLotID lets btnUniqueIDList_Click
            // and the selection filter look lots up under one column name.
            if (dtBarDetail.Columns.Contains("PKLotID"))
            {
                dtBarDetail.Columns["PKLotID"].ColumnName = "FKLotID";
            }
            this.FlagProductDtl = FlagProdDtl;
        }

        /// <summary>
        /// No detail table is given, so dtBarDetail stays null and the print and preview paths do
        /// nothing until a table is set.
        /// </summary>
        public FrmPrintBarcode(Boolean FlagProdDtl)
        {
            InitializeComponent();
            this.FlagProductDtl = FlagProdDtl;
        }

        /// <summary>
        /// The string is converted with SwilConvert.ToChar, and the result is compared with 'D'
        /// throughout the form to detect direct mode.
        /// </summary>
        public FrmPrintBarcode(string DirectPrintBarcode)
        {
            InitializeComponent();
            this.DirectPrintBarcode = SwilConvert.ToChar(DirectPrintBarcode);
        }

        /// <summary>
        /// Same as the direct-mode constructor, and it also stores the caller's Tag on the form.
        /// </summary>
        public FrmPrintBarcode(object Tag, string DirectPrintBarcode)
        {
            InitializeComponent();
            this.Tag = Tag;
            this.DirectPrintBarcode = SwilConvert.ToChar(DirectPrintBarcode);
        }

		#endregion

		 #region Private Method

        /// <summary>
        /// Builds the label rows and prints them through a C1Report on a Windows printer. One row
        /// is logged per printed detail row, not per label.
        /// </summary>
        void SetPrintBarCodeDocument()
        {
            // Without a detail table nothing is built, printed or logged, and no message is shown.
            if (dtBarDetail != null )
            {
                // The UniqueID and display columns must exist before dtBarDetail is cloned below,
                // so that every label row has them.
                AddExtraColumns();
                // PackConv multiplies quantities into labels: ProdConv1 for loose-sold items,
                // otherwise 1.
                Decimal PackConv;
                Int32 LabelQty = 0;
                int BlankLabel;
                // Read before the check below. A value of zero or less skips printing without a
                // message, whereas the preview path shows one.
                NoOfLable = SwilConvert.ToInt32(txtNoOfLable.Text);
                DataSet dspose = new DataSet();
                // Clone copies only the schema, so dtnew starts empty with dtBarDetail's columns
                // in the same order.
                DataTable dtnew = dtBarDetail.Clone();
                // The header table must have at least one row, because its first row supplies the
                // column defaults below.
                DataSet dsReport = objwsGeneral.wsGetReportsHeader();
                // Adds the report header fields (the columns of the first header row) to every
                // label row as column defaults. Rows created by NewRow, including blank ones, then
                // carry the header values without being set one by one.
                foreach (DataColumn dc in dsReport.Tables[0].Columns)
                {
                    if (!dtnew.Columns.Contains(dc.ColumnName))
                    {
                        dtnew.Columns.Add(dc.ColumnName, dc.DataType);
                        dtnew.Columns[dc.ColumnName].DefaultValue = dsReport.Tables[0].Rows[0][dc.ColumnName];
                    }
                }
                // dspose's table 0 receives every label row, blank rows included, and becomes the
                // report's recordset.
                dspose.Tables.Add(dtnew.Copy());
                // dsnew only collects the detail rows that were printed, for the print log. It
                // shares the schema of dspose.
                DataSet dsnew = dspose.Clone();
                if (NoOfLable > 0)
                {
                    // A blank combo falls back to the "Print Barcode" format. The chosen name is
                    // kept in FormatFileName for the settings save.
                    FormatFileName = cboFormatName.Text.Trim() != "" ? cboFormatName.Text : "Print Barcode";
                    // The report is opened for the "PRBC" alias and the chosen format. The preview
                    // path passes true as the third argument, and printing passes false.
                    Dravevo.Report r = new Report("PRBC", FormatFileName, false, false);
                    // Clearing the connection string lets the report take its rows from the
                    // Recordset assigned further down.
                    r.c1Report1.DataSource.ConnectionString = null;
                    #region Set Layout

                    // Called before the layout is set, and called again after the recordset is
                    // assigned.
                    Dravevo.Base.PrintData.ProvidStrConnToExtraFields(r);
                    C1.C1Report.Layout lt = r.c1Report1.Layout;
                    C1.C1Report.Section sec;
                    // The detail section is the per-label band, so its height is the label height
                    // set below.
                    sec = r.c1Report1.Sections[C1.C1Report.SectionTypeEnum.Detail];
                    C1.C1Report.Field FLD;
                    // The detail field named Field1 is the one that gets the bar height and bar
                    // width.
                    FLD = r.c1Report1.Sections.Detail.Fields["Field1"];
                    // Inches are converted to twips at 1440 per inch. For example, a bar width of
                    // 3.00 gives 4320 twips.
                    FLD.Height = (Convert.ToDouble(txtBarHeight.Text) * 1440);
                    FLD.Width = (Convert.ToDouble(txtBarWidth.Text) * 1440);
                    // With Columns set, the detail band repeats across the page, one label per
                    // column.
                    lt.Columns = NoOfLable;
                    lt.MarginLeft = Convert.ToDouble(txtLeftMargin.Text) * 1440;
                    // The "vertical space" box feeds the right margin and the "horizontal space"
                    // box feeds the bottom margin. These match the form's Right Margin and Bottom
                    // Margin labels.
                    lt.MarginRight = Convert.ToDouble(txtVSpace.Text) * 1440;
                    // The top margin comes straight from the Top Margin box and is converted at
                    // 1440 twips per inch.
                    lt.MarginTop = Convert.ToDouble(txtTopMargin.Text) * 1440;
                    lt.MarginBottom = Convert.ToDouble(txtHSpace.Text) * 1440;
                    // Each column is one label wide. For example, 3.00 inches gives 4320 twips.
                    lt.Width = Convert.ToDouble(txtWidth.Text) * 1440;
                    // For example, a label height of 1.00 inch gives 1440 twips for the detail
                    // section.
                    sec.Height = Convert.ToDouble(txtHeight.Text) * 1440;
                    // The page is made wide enough for a whole row of labels. For example, 3
                    // labels per row at 3.00 inches is 3 × 4320 = 12960 twips.
                    lt.CustomWidth = NoOfLable * lt.Width;

                    #endregion
                    // Blank rows go first, so the first real label lands after that many skipped
                    // positions on the stock. Their FKProdID is null, so they never match the
                    // per-product check below.
                    for (BlankLabel = 1; BlankLabel <= SwilConvert.ToInt16(txtNoOfBlankLabel.Text); BlankLabel++)
                    {
                        DataRow dr = dspose.Tables[0].NewRow();
                        dspose.Tables[0].Rows.Add(dr);
                    }
                    // drRows is read with the same index i as dtBarDetail.Rows: the check state
                    // and quantities come from Rows[i], while the copied label values and FKProdID
                    // come from drRows[i].
                    DataRow[] drRows = dtBarDetail.Select();
                    for (int i = 0; i < dtBarDetail.Rows.Count; i++)
                    {
                        // Copies product master values into the column names the report format
                        // uses, but only when both columns exist.
                        if (dtBarDetail.Columns.Contains("ProdProduct") && dtBarDetail.Columns.Contains("Product"))
                        {
                            // These copies are written into dtBarDetail itself, so they remain for
                            // later prints and previews from this form.
                            dtBarDetail.Rows[i]["Product"] = dtBarDetail.Rows[i]["ProdProduct"];
                        }
                        if (dtBarDetail.Columns.Contains("ProdStrength") && dtBarDetail.Columns.Contains("Strength"))
                        {
                            dtBarDetail.Rows[i]["Strength"] = dtBarDetail.Rows[i]["ProdStrength"];
                        }
                        if (dtBarDetail.Columns.Contains("MfgGroupName") && dtBarDetail.Columns.Contains("Manufacturer"))
                        {
                            dtBarDetail.Rows[i]["Manufacturer"] = dtBarDetail.Rows[i]["MfgGroupName"];
                        }
                        if (dtBarDetail.Columns.Contains("ProdAlias") && dtBarDetail.Columns.Contains("Alias"))
                        {
                            dtBarDetail.Rows[i]["Alias"] = dtBarDetail.Rows[i]["ProdAlias"];
                        }
                        // Only this path copies the MRP unit columns. The preview and dot-matrix
                        // paths copy just product, strength, manufacturer and alias.
                        if (dtBarDetail.Columns.Contains("MRPUnit") && dtBarDetail.Columns.Contains("MRPSaleRateUnit"))
                        {
                            dtBarDetail.Rows[i]["MRPSaleRateUnit"] = dtBarDetail.Rows[i]["MRPUnit"];
                        }
                        if (dtBarDetail.Columns.Contains("MRPUnitDesc") && dtBarDetail.Columns.Contains("MRPSaleRateUnitDesc"))
                        {
                            dtBarDetail.Rows[i]["MRPSaleRateUnitDesc"] = dtBarDetail.Rows[i]["MRPUnitDesc"];
                        }
                        // NameToDisplay must exist, because it is the key used to find the row's
                        // entry in the check list.
                        object Value = dtBarDetail.Rows[i]["NameToDisplay"];
                        // Rows are matched to the check list by NameToDisplay. Rows sharing a
                        // display name follow the same check box.
                        if (lbProduct.GetItemChecked(lbProduct.Items.IndexOf(Value)) == true)
                        {
                            // For loose-sold items, a label is printed per loose unit unless
                            // "Print For Packs" is ticked. For example, TotQty 2 with ProdConv1 10
                            // gives 20 labels.
                            if (dtBarDetail.Columns.Contains("SellLoose") && !chkPrintForPack.Checked)
                            {
                                if (SwilConvert.ToBoolean(dtBarDetail.Rows[i]["SellLoose"]) == true)
                                {
                                    // ProdConv1 is parsed from its text, so it must hold a number
                                    // whenever SellLoose is true.
                                    PackConv = Convert.ToDecimal(dtBarDetail.Rows[i]["ProdConv1"].ToString());
                                }
                                else
                                {
                                    // Items that are not sold loose get one label per unit of
                                    // TotQty.
                                    PackConv = 1;
                                }
                            }
                            else
                            {
                                // Reached when the table has no SellLoose column or when Print For
                                // Packs is ticked.
                                PackConv = 1;
                            }

                            if (dtBarDetail.Columns.Contains("TotQty"))
                            {
                                // The (int) cast drops any fraction after the pack conversion. For
                                // example, 1.5 × 1 gives 1 label.
                                LabelQty = (int)(Convert.ToDecimal(SwilConvert.ToDecimal(dtBarDetail.Rows[i]["TotQty"])) * PackConv);
                            }

                            // Free quantity adds labels at the same pack conversion. For example,
                            // TotQty 2, TotFreeQty 1 and PackConv 1 give 3 labels.
                            if (dtBarDetail.Columns.Contains("TotFreeQty"))
                            {
                                LabelQty = LabelQty + (int)(Convert.ToDecimal(SwilConvert.ToDecimal(dtBarDetail.Rows[i]["TotFreeQty"])) * PackConv);
                            }

                            // An empty array means the labels carry no unique IDs and the
                            // quantity-based count stands.
                            DataRow[] drUniqueId = new DataRow[0];
                            if (dsUniqueID != null)
                            {
                                if (dsUniqueID.Tables.Count > 0 && dsUniqueID.Tables[0].Rows.Count > 0)
                                {
                                    // Unique IDs are attached only the first time a product
                                    // appears. If label rows for this FKProdID already exist, that
                                    // product's IDs were all used on the earlier row, so this row
                                    // prints no labels.
                                    if (dspose.Tables[0].Select("FKProdID =" + SwilConvert.ToInt64(drRows[i]["FKProdID"])).Length == 0)
                                    {
                                        // This selects every remaining ID of the product across
                                        // all its lots, not only the IDs of this row's lot.
                                        drUniqueId = dsUniqueID.Tables[0].Select("FKProdID=" + SwilConvert.ToInt64(drRows[i]["FKProdID"]));
                                    }
                                    else
                                    {
                                        LabelQty = 0;
                                    }
                                }
                            }

                            // Once IDs are found, the label count is one per unique ID, whatever
                            // TotQty and TotFreeQty said.
                            if (drUniqueId.Length > 0)
                            {
                                LabelQty = drUniqueId.Length;
                            }
                    
                            // J also indexes drUniqueId. When IDs exist, LabelQty equals their
                            // count, so each label gets its own ID.
                            for (int J = 0; J < LabelQty; J++)
                            {
                                // NewRow fills the header columns from their defaults, so every
                                // label row carries the report header.
                                DataRow dr = dspose.Tables[0].NewRow();
                                // A new row may already have a SrNo from the table. That value is
                                // saved and put back after ItemArray overwrites it with the source
                                // row's values.
                                if (dr.Table.Columns.Contains("SrNo"))
                                {
                                    Int64 SrNo = SwilConvert.ToInt64(dr["SrNo"].ToString());
                                    // The positions line up because dspose's table was cloned from
                                    // dtBarDetail after AddExtraColumns, with the header columns
                                    // only appended after it.
                                    dr.ItemArray = drRows[i].ItemArray;
                                    dr["SrNo"] = SrNo;
                                }
                                else
                                {
                                    dr.ItemArray = drRows[i].ItemArray;
                                }

                                if (drUniqueId.Length != 0)
                                {
                                    // These target columns exist because AddExtraColumns ran
                                    // before the clone.
                                    dr["UniqueID"] = SwilConvert.ToString(drUniqueId[J]["UniqueID"]);
                                    if (drUniqueId[J].Table.Columns.Contains("PromptVal1"))
                                    {
                                        dr["UniqueID1"] = SwilConvert.ToString(drUniqueId[J]["PromptVal1"]);
                                    }
                                    if (drUniqueId[J].Table.Columns.Contains("PromptVal2"))
                                    {
                                        dr["UniqueID2"] = SwilConvert.ToString(drUniqueId[J]["PromptVal2"]);
                                    }
                                    if (drUniqueId[J].Table.Columns.Contains("PromptVal3"))
                                    {
                                        dr["UniqueID3"] = SwilConvert.ToString(drUniqueId[J]["PromptVal3"]);
                                    }
                                }
                                else
                                {
                                    // Labels without IDs get empty strings, so the report fields
                                    // show nothing rather than the source row's values.
                                    dr["UniqueID"] = "";
                                    dr["UniqueID1"] = "";
                                    dr["UniqueID2"] = "";
                                    dr["UniqueID3"] = "";
                                }
                                dspose.Tables[0].Rows.Add(dr);
                            }
                            // Logs the source detail row once, whatever its label count.
                            dsnew.Tables[0].Rows.Add(drRows[i].ItemArray);
                        }
                    }
                    // Blank rows come first, followed by product labels in detail-row order.
                    r.c1Report1.DataSource.Recordset = dspose.Tables[0];
                    // Called again after the recordset is set so the extra fields get their
                    // connection for the new data source.
                    Dravevo.Base.PrintData.ProvidStrConnToExtraFields(r);
                    // Uses the printer chosen in the print options dialog or restored from the
                    // saved PrinterName.
                    r.c1Report1.Document.PrinterSettings = dlgPrint.PrinterSettings;
                    // Prints with the layout and data set above.
                    r.MethodPrint();  
                    // MethodPrint may dispose the report window, so the dialog is shown only if it
                    // is still alive.
                    if (!r.IsDisposed)
                    {
                        r.ShowDialog();

                    }
                   // AcceptChanges marks the collected rows unchanged before they go to the log
                   // service.
                   dsnew.AcceptChanges();
                    // Only rows whose product was ticked reach the log. Blank labels never do.
                    objwsLog.wsSetPrintBarcodeLog(dsnew);
                    }
            }
        }

        /// <summary>
        /// Dot-matrix path. It writes Print.Bat, which copies BarFormat.PRN to the barcode port
        /// (LPT1 when none is set). It then renders the labels as paged text into BarFormat.PRN
        /// and, unless only saving, runs the batch file and logs the print.
        /// </summary>
        void Pd_DosPrinter()
        {
            // ds will hold one row per label, and dt is its schema: dtBarDetail plus the header
            // columns.
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            if (dtBarDetail != null)
            {
                // Needed here too, because the UniqueID columns are written on every label row.
                AddExtraColumns();
                dt = dtBarDetail.Clone();
                DataSet dsReport = objwsGeneral.wsGetReportsHeader();
                foreach (DataColumn dc in dsReport.Tables[0].Columns)
                {
                    if (!dt.Columns.Contains(dc.ColumnName))
                    {
                        dt.Columns.Add(dc.ColumnName, dc.DataType);
                        dt.Columns[dc.ColumnName].DefaultValue = dsReport.Tables[0].Rows[0][dc.ColumnName];
                    }
                }
                // As in the Windows path, the check state and quantities are read by index from
                // Rows, while the copied values come from drRowes.
                DataRow[] drRowes = dtBarDetail.Select();
                ds.Tables.Add(dt.Copy());
                // Constraints are turned off so copied ItemArrays and blank rows with null fields
                // can be added without key or null checks failing.
                ds.EnforceConstraints = false;
                // dsnew shares ds's column names. That matters because the pivot columns below are
                // named from dsnew and then filled by ds's column names.
                DataSet dsnew = ds.Clone();
                // Constructing a StreamWriter on a path overwrites any existing file, so Print.Bat
                // holds only the single copy command.
                StreamWriter hFile = new StreamWriter(SystemClass.General.gblstrExecutableDir + "\\Print.Bat");
                // Print.Bat is rewritten on every call, so a change to the barcode port takes
                // effect on the next print.
                hFile.WriteLine("Type " + SystemClass.General.gblstrExecutableDir + "\\BarFormat.PRN >" + (SystemClass.General.gblstrBarcodePort == "" ? "LPT1" : SystemClass.General.gblstrBarcodePort));
                hFile.Close();
                // BarFormat.PRN is truncated here, before the try, so the finally can always close
                // it. If rendering fails, the file is left empty.
                hFile = new StreamWriter(SystemClass.General.gblstrExecutableDir + "\\BarFormat.PRN");
                try
                {
                    Decimal PackConv;
                    int cnt;
                    DataTable dtnew = new DataTable();
                    // Labels per printed line. It also sets how many suffixed copies of each
                    // column the pivot table gets.
                    NoOfLable = SwilConvert.ToInt32(txtNoOfLable.Text);
                    int blank = SwilConvert.ToInt16(txtNoOfBlankLabel.Text);
                    DataSet dsFormat = new DataSet();
                    FormatFileName = cboFormatName.Text.Trim() != "" ? cboFormatName.Text : "Print Barcode";
                    // The format is looked up by the "PRBC" alias and the chosen name. Row 0's
                    // Format column must hold the report XML.
                    dsFormat = objwsGeneral.wsGetFormatFileByTranAlias("PRBC", FormatFileName);
                    XmlDocument doc = new XmlDocument();
                    // Clearing the resolver stops the stored format XML from pulling in external
                    // entities or DTDs while it loads.
                    doc.XmlResolver = null;
                    // If the format table has no rows, this throws, and the caller's catch falls
                    // back to another path.
                    string txtcontent = dsFormat.Tables[0].Rows[0]["Format"].ToString();
                    doc.LoadXml(txtcontent);
                    // The report is loaded under a "DOS " or "WIN " prefixed name. The format file
                    // must contain a report with that name for the current printer mode.
                    c1Report1.Load(doc, IsDotMatrix ? "DOS " + FormatFileName : "WIN " + FormatFileName);
                    if (NoOfLable > 0)
                    {
                       
                            // Blank rows come first here too, so printing skips that many label
                            // positions.
                            for (int BlankLabel = 0; BlankLabel < blank; BlankLabel++)
                            {
                                DataRow dr = ds.Tables[0].NewRow();
                                ds.Tables[0].Rows.Add(dr);
                            }
                            
                            // Each checked detail row expands into one label row per unit, or per
                            // unique ID when IDs exist.
                            for (int i = 0; i < dtBarDetail.Rows.Count; i++)
                            {
                                if (dtBarDetail.Columns.Contains("ProdProduct") && dtBarDetail.Columns.Contains("Product"))
                                {
                                    dtBarDetail.Rows[i]["Product"] = dtBarDetail.Rows[i]["ProdProduct"];
                                }
                                if (dtBarDetail.Columns.Contains("ProdStrength") && dtBarDetail.Columns.Contains("Strength"))
                                {
                                    dtBarDetail.Rows[i]["Strength"] = dtBarDetail.Rows[i]["ProdStrength"];
                                }
                                if (dtBarDetail.Columns.Contains("MfgGroupName") && dtBarDetail.Columns.Contains("Manufacturer"))
                                {
                                    dtBarDetail.Rows[i]["Manufacturer"] = dtBarDetail.Rows[i]["MfgGroupName"];
                                }
                                if (dtBarDetail.Columns.Contains("ProdAlias") && dtBarDetail.Columns.Contains("Alias"))
                                {
                                    dtBarDetail.Rows[i]["Alias"] = dtBarDetail.Rows[i]["ProdAlias"];
                                }
                                object Value = dtBarDetail.Rows[i]["NameToDisplay"];
                                if (lbProduct.GetItemChecked(lbProduct.Items.IndexOf(Value)) == true)
                                {
                                    // Unlike the Windows path, this reads SellLoose and TotQty
                                    // without checking the columns exist. Detail tables for this
                                    // path must have both.
                                    if (SwilConvert.ToBoolean(dtBarDetail.Rows[i]["SellLoose"]) == true && !chkPrintForPack.Checked)
                                    {
                                        PackConv = Convert.ToDecimal(dtBarDetail.Rows[i]["ProdConv1"].ToString());
                                    }
                                    else
                                    {
                                        PackConv = 1;
                                    }
                                    // TotQty is parsed from its text, so it must be numeric. For
                                    // example, 2 with PackConv 12 gives 24 labels.
                                    int LabelQty = (int)(Convert.ToDecimal(dtBarDetail.Rows[i]["TotQty"].ToString()) * PackConv);

                                    if (dtBarDetail.Columns.Contains("TotFreeQty"))
                                    {
                                        LabelQty = LabelQty + (int)(Convert.ToDecimal(SwilConvert.ToDecimal(dtBarDetail.Rows[i]["TotFreeQty"].ToString())) * PackConv);
                                    }

                                    DataRow[] drUniqueId = new DataRow[0];
                                    if (dsUniqueID != null)
                                    {
                                        if (dsUniqueID.Tables.Count > 0 && dsUniqueID.Tables[0].Rows.Count > 0)
                                        {
                                            // As in the Windows path, only the first row of a
                                            // product takes its unique IDs. Later rows of the same
                                            // product print nothing.
                                            if (ds.Tables[0].Select("FKProdID =" + SwilConvert.ToInt64(drRowes[i]["FKProdID"])).Length == 0)
                                            {
                                                drUniqueId = dsUniqueID.Tables[0].Select("FKProdID=" + SwilConvert.ToInt64(drRowes[i]["FKProdID"]));
                                            }
                                            else
                                            {
                                                LabelQty = 0;
                                            }
                                        }
                                    }
                                    if (drUniqueId.Length > 0)
                                    {
                                        LabelQty = drUniqueId.Length;
                                    }

                                    for (int J = 0; J < LabelQty; J++)
                                    {
                                        DataRow dr = ds.Tables[0].NewRow();
                                        // Unlike the Windows path, no SrNo is restored here, so
                                        // each label row keeps the source row's SrNo.
                                        dr.ItemArray = drRowes[i].ItemArray;
                                        if (drUniqueId.Length != 0)
                                        {
                                            dr["UniqueID"] = SwilConvert.ToString(drUniqueId[J]["UniqueID"]);
                                            if (drUniqueId[J].Table.Columns.Contains("PromptVal1"))
                                            {
                                                dr["UniqueID1"] = SwilConvert.ToString(drUniqueId[J]["PromptVal1"]);
                                            }

                                            if (drUniqueId[J].Table.Columns.Contains("PromptVal2"))
                                            {
                                                dr["UniqueID2"] = SwilConvert.ToString(drUniqueId[J]["PromptVal2"]);
                                            }
                                            if (drUniqueId[J].Table.Columns.Contains("PromptVal3"))
                                            {
                                                dr["UniqueID3"] = SwilConvert.ToString(drUniqueId[J]["PromptVal3"]);
                                            }

                                        }
                                        else
                                        {
                                            dr["UniqueID"] = "";
                                            dr["UniqueID1"] = "";
                                            dr["UniqueID2"] = "";
                                            dr["UniqueID3"] = "";
                                        }

                                        ds.Tables[0].Rows.Add(dr);
                                    }
                                    // The source row is logged once, whatever its label count.
                                    dsnew.Tables[0].Rows.Add(drRowes[i].ItemArray);
                                }
                            }
                            // The pivot table gets every column once per label position, suffixed
                            // 1..N. With 3 labels per row, Product becomes Product1, Product2 and
                            // Product3, which the DOS format fields must use.
                            for (cnt = 0; cnt < dsnew.Tables[0].Columns.Count; cnt++)
                            {
                                for (int cnt1 = 1; cnt1 <= NoOfLable; cnt1++)
                                {
                                    // Each copy keeps the source column's data type. For example,
                                    // Product with 2 labels per line gives Product1 and Product2.
                                    dtnew.Columns.Add(dsnew.Tables[0].Columns[cnt].ColumnName + cnt1, dsnew.Tables[0].Columns[cnt].DataType);
                                }
                            }
                            // RowNo walks ds's label rows in order, blank rows first, and is
                            // shared across all slots of a line.
                            int RowNo = 0;
                            // If filling a line throws, packing stops silently, and the lines
                            // added so far are still rendered.
                            try
                            {
                                // Packs consecutive label rows across one printed line. For
                                // example, 7 label rows at 3 per line give 3 lines, and the last
                                // line has only slot 1 filled.
                                while(RowNo<ds.Tables[0].Rows.Count)
                                {
                                    // A new line starts with all slots null, so a short last line
                                    // leaves its unused slots empty.
                                    DataRow drnew = dtnew.NewRow();
                                    for (int j = 1; j <= NoOfLable; j++)
                                    {
                                        if (RowNo < ds.Tables[0].Rows.Count)
                                        {
                                            for (int k = 0; k < ds.Tables[0].Columns.Count; k++)
                                            {
                                                // Column k of the current label row goes into the
                                                // same column with the slot number appended, for
                                                // example Product2 for the second slot.
                                                drnew[ds.Tables[0].Columns[k].ColumnName.ToString() + j] = ds.Tables[0].Rows[RowNo][k];
                                            }
                                            RowNo = RowNo + 1;
                                        }
                                    }
                                    dtnew.Rows.Add(drnew);
                                }
                            }
                            catch { }
                            // Each row of the recordset is one printed line holding up to
                            // NoOfLable labels side by side.
                            c1Report1.DataSource.Recordset = dtnew;
                            // Renders to a temporary text file first. Its content is then appended
                            // to the already open BarFormat.PRN stream.
                            c1Report1.RenderToFile(SystemClass.General.gblstrExecutableDir + "\\tmpPrint.PRN", C1.C1Report.FileFormatEnum.TextPaged);
                            // Reading the whole file and closing it before writing means the
                            // temporary file is not held open.
                            StreamReader sr = new StreamReader(SystemClass.General.gblstrExecutableDir + "\\tmpPrint.PRN");
                                                      
                            string renderedText = sr.ReadToEnd();
                            sr.Close();
                            hFile.Write(renderedText);
                          
                            // Marks the logged rows unchanged before they are passed to the log
                            // service.
                            dsnew.AcceptChanges();
                        }
                    else
                    {
                        // The "TypeOneIn" message is shown with the entered count, and focus
                        // returns to the count box.
                        SystemClass.GlobalError.Show("TypeOneIn", txtNoOfLable.Text.Trim(), "");
                        txtNoOfLable.Focus();
                    }
                    // Closing here flushes the rendered text, so Print.Bat copies a complete file.
                    hFile.Close();
                    // Save To File stops here, leaving BarFormat.PRN and Print.Bat on disk without
                    // printing or logging.
                    if (SaveToFile == false)
                    {
                        // Runs the batch file, which copies BarFormat.PRN to the barcode port. It
                        // does not wait for the copy to finish.
                        Process.Start(SystemClass.General.gblstrExecutableDir + "\\Print.Bat");
                        // Logs only the detail rows that produced labels on this run.
                        objwsLog.wsSetPrintBarcodeLog(dsnew);
                    }
                }
                finally
                {
                    // A format that is not found, or a report that fails to load or render, leaves
                    // the file closed for the fallback and the next print.
                    hFile.Close();
                }
            }
        }

        /// <summary>
        /// Rebuilds the check list with one entry per distinct NameToDisplay. Products with
        /// barcodes applied start checked, and others start unchecked.
        /// </summary>
        void SetProductCheckListBox()
        {
            // The list is cleared first, so a rebuild after btnProduct shows only the new
            // products.
            if (lbProduct.Items.Count > 0)
                lbProduct.Items.Clear();

            // Rows are visited in table order, so the list shows display names in the order they
            // first appear.
            for (int i = 0; i < dtBarDetail.Rows.Count; i++)
            {
                // Duplicate display names produce one entry, whose check state then covers every
                // row with that name.
                if (!lbProduct.Items.Contains(dtBarDetail.Rows[i]["NameToDisplay"]))
                {
                    // The IsBarCodeApplied column must exist, because the first row of each name
                    // decides the starting check state.
                    if (SwilConvert.ToBoolean(dtBarDetail.Rows[i]["IsBarCodeApplied"]) == true)
                    {
                        lbProduct.Items.Add(dtBarDetail.Rows[i]["NameToDisplay"], true);
                    }
                    else
                    {
                        lbProduct.Items.Add(dtBarDetail.Rows[i]["NameToDisplay"], false);
                    }
                }
            }
        }

        #endregion

        #region Form Event

        /// <summary>
        /// Restores saved settings and decides which controls show, depending on whether the form
        /// came from a right-click, direct mode, or product details.
        /// </summary>
        private void FrmPrintBarcode_Load(object sender, EventArgs e)
        {
            // The dialog is created here, so printing before Load has run would find dlgPrint
            // null.
            dlgPrint = new PrintDialog();
            dlgPrint.UseEXDialog = true;
            // Fills the format combo from tblFormat_Mas rows filtered on Alias 'PRBC', showing
            // FormatName.
            UIGeneral.FillCombo(cboFormatName, "tblFormat_Mas", "PKFormatID", "FormatName", "Alias", "Alias='PRBC'", false);
            
            // Button Show and hide
            btnUniqueIDList.Visible = SystemClass.General.gblboolProdUniqueID;
            Int32 TotLabel = 0;
            // The product picker appears only in direct mode, where products are not passed in.
            btnProduct.Visible = DirectPrintBarcode == 'D';
            if (IsFromRightClick == true)
            {
                // An empty detail table leaves the label count hidden and the total at zero.
                if (dtBarDetail.Rows.Count > 0)
                {
                    if (dtBarDetail.Columns.Contains("TotQty"))
                    {
                        // TotQty goes through Int64 before the sum, so any fraction is dropped.
                        // Only the first detail row is used, since right-click mode prints for a
                        // single row.
                        TotLabel = Convert.ToInt32(Convert.ToDecimal(SwilConvert.ToInt64(dtBarDetail.Rows[0]["TotQty"]).ToString()));
                        if (dtBarDetail.Columns.Contains("TotFreeQty"))
                        {
                            TotLabel = TotLabel + (int)Convert.ToDecimal(SwilConvert.ToDecimal(dtBarDetail.Rows[0]["TotFreeQty"]));
                        }
                        // The editable count starts at TotQty plus TotFreeQty. For example, 5 and
                        // 1 give 6.
                        txtPrintNoLable.Text = TotLabel.ToString();
                        lblTotalLabel.Visible = true;
                        txtPrintNoLable.Visible = true;
                        txtPrintNoLable.Focus();
                    }
                }
            }
            else
            {
                // Outside right-click mode, direct mode puts focus on the product picker.
                if (DirectPrintBarcode == 'D')
                {
                    btnProduct.Focus();
                }
            }
            // This overrides the visibility set from gblboolProdUniqueID above. The unique ID
            // button is always hidden for right-click launches and always shown otherwise.
            btnUniqueIDList.Visible = !IsFromRightClick;

             // The designer sets SelectionMode.None. One is set here so items can be selected and
             // their check boxes toggled.
             lbProduct.SelectionMode = SelectionMode.One;
            // The product detail group is shown only when the caller asked for it.
            gbProductDtl.Visible = FlagProductDtl;
            // Loads the saved settings for "Print Barcode". They then override the designer
            // defaults of the text boxes.
            dsRptParam = objwsGeneral.GetRptParameter("Print Barcode");
            if (dsRptParam.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < dsRptParam.Tables[0].Rows.Count; i++)
                {
                    // Names not listed here are ignored. If a name appears twice, the later row
                    // wins.
                    switch (SwilConvert.ToString(dsRptParam.Tables[0].Rows[i]["ParameterName"]))
                    {
                        case "PrinterName":
                            if (SwilConvert.ToString(dsRptParam.Tables[0].Rows[i]["ParameterValue"]) != "")
                            {
                                // An empty saved name leaves the new dialog on its default
                                // printer.
                                dlgPrint.PrinterSettings.PrinterName = SwilConvert.ToString(dsRptParam.Tables[0].Rows[i]["ParameterValue"]);
                            }
                            break;

                        case "NoOfLabel":
                            // Saved values are put into the boxes as text and are not checked. The
                            // print paths later parse them, so they must be numeric.
                            txtNoOfLable.Text = dsRptParam.Tables[0].Rows[i]["ParameterValue"].ToString();
                            break;

                        case "TopMargin":
                            txtTopMargin.Text = dsRptParam.Tables[0].Rows[i]["ParameterValue"].ToString();
                            break;

                        case "LeftMargin":
                            txtLeftMargin.Text = dsRptParam.Tables[0].Rows[i]["ParameterValue"].ToString();
                            break;

                        case "HorizontalSpace":
                            txtHSpace.Text = dsRptParam.Tables[0].Rows[i]["ParameterValue"].ToString();
                            break;

                        case "VerticalSpace":
                            txtVSpace.Text = dsRptParam.Tables[0].Rows[i]["ParameterValue"].ToString();
                            break;

                        case "LabelHeight":
                            txtHeight.Text = dsRptParam.Tables[0].Rows[i]["ParameterValue"].ToString();
                            break;

                        case "LabelWidth":
                            txtWidth.Text = dsRptParam.Tables[0].Rows[i]["ParameterValue"].ToString();
                            break;

                        case "BarHeight":
                            txtBarHeight.Text = dsRptParam.Tables[0].Rows[i]["ParameterValue"].ToString();
                            break;

                        case "BarWidth":
                            txtBarWidth.Text = dsRptParam.Tables[0].Rows[i]["ParameterValue"].ToString();
                            break;

                        case "UseDotMatrix":
                            // This can switch the form into or out of dot-matrix mode, whatever
                            // the global setting says.
                            IsDotMatrix = SwilConvert.ToBoolean(dsRptParam.Tables[0].Rows[i]["ParameterValue"]);
                            break;

                        case "FormatFileName":
                            // Kept in the field as well, so the fallback line after the loop shows
                            // the saved name.
                            FormatFileName = SwilConvert.ToString(dsRptParam.Tables[0].Rows[i]["ParameterValue"]);
                            cboFormatName.Text = FormatFileName;
                            break;

                        case "PrintForPacks":
                            // Restores whether loose-sold items print one label per pack instead
                            // of one per unit.
                            chkPrintForPack.Checked = SwilConvert.ToBoolean(dsRptParam.Tables[0].Rows[i]["ParameterValue"]);
                            break;
                    }
                }
            }
            // Re-applied after the parameter loop so the combo shows either the saved format or
            // the "Print Barcode" default.
            cboFormatName.Text = FormatFileName;
            if (FlagProductDtl == true)
            {
                // Product detail mode fills the product combo from tblProd_Mas rows with Status
                // 'C', and the check list stays empty.
                UIGeneral.FillCombo(cboProduct, "tblProd_Mas", "PKProdID", "NameToDisplay", "Status", "Status='C'", "Alias", true);
            }
            else
            {
                if (DirectPrintBarcode != 'D')
                {
                    // In direct mode the list is built later, when btnProduct loads products.
                    SetProductCheckListBox();
                }
            }
        }

        /// <summary>
        /// Focus is set again once the form is visible, because a control cannot take focus before
        /// the form is shown.
        /// </summary>
        private void FrmPrintBarcode_Shown(object sender, EventArgs e)
        {
            if (IsFromRightClick == true)
            {
                txtPrintNoLable.Focus();
            }
            else
            {
                if (DirectPrintBarcode == 'D')
                {
                    btnProduct.Focus();
                }
            }
        }

        /// <summary>
        /// Hides C1Report's parameter prompt, because the data comes from the recordset set in
        /// code.
        /// </summary>
        private void c1Report1_InitializeParametersDialog(object sender, C1.C1Report.DialogEventArgs e)
        {
            // Suppresses the dialog for every report run through c1Report1.
            e.ShowDialog = false;
        }
		
        #endregion

        #region Control Event

        private void btnPrintOption_Click(object sender, EventArgs e)
        {
            // A new options dialog is created on each click, so its choices start from its own
            // defaults.
            frmPrintoptions objPrint = new frmPrintoptions();

            // The dialog's result decides the printer mode, and its PrintDialog replaces the
            // form's, so the chosen printer is used on the next Windows print.
            IsDotMatrix = objPrint.ShowOption();
            // This also replaces the dialog created at Load, including any printer name restored
            // from the saved settings.
            this.dlgPrint = objPrint.dlgPrint;
        }

        /// <summary>
        /// Available only in dot-matrix mode. Settings are saved before rendering, so they persist
        /// even if rendering fails.
        /// </summary>
        private void btnSaveToFile_Click(object sender, EventArgs e)
        {
            if (IsDotMatrix == true)
            {
                SaveToFile = true; // if Dos Printer then only save file
                // PrintForPacks and PrinterName are not among the saved names here. Only Print
                // saves them.
                string[] strFldName = { "UseDotMatrix", "TopMargin", "LeftMargin", "HorizontalSpace", "VerticalSpace", "LabelHeight", "LabelWidth", "BarHeight", "BarWidth", "NoOfLabel", "FormatFileName" };
                string[] strFldValue = { IsDotMatrix.ToString(), txtTopMargin.Text, txtLeftMargin.Text, txtHSpace.Text, txtVSpace.Text, txtHeight.Text, txtWidth.Text, txtBarHeight.Text, txtBarWidth.Text, txtNoOfLable.Text,FormatFileName };
                // The names and values are paired by position. Both arrays hold 11 entries.
                objwsGeneral.wsSetRptParameter(strFldName, strFldValue, "Print Barcode", false);

                try
                {
                    // With SaveToFile set, the DOS path writes BarFormat.PRN and Print.Bat but
                    // neither runs the batch file nor logs.
                    Pd_DosPrinter();
                }
                catch
                {
                    // If the DOS render throws, printing falls back to btnPrint_Click. That
                    // handler takes the DOS path again when IsDotMatrix is still set.
                    btnPrint_Click(sender, e);
                }
            }
            else
            {
                SystemClass.GlobalError.Show("DOSPrn");
            }
        }

        /// <summary>
        /// In right-click mode the typed count replaces TotQty on the single row. TotFreeQty is
        /// then still added on top when labels are counted.
        /// </summary>
        private void txtPrintNoLable_Leave(object sender, EventArgs e)
        {
            // Outside right-click mode, or with no rows, the typed count is ignored.
            if (IsFromRightClick == true && dtBarDetail.Rows.Count>0)
            {
                if (dtBarDetail.Columns.Contains("TotQty"))
                {
                    // The count is stored as a whole number. Text that is not numeric goes through
                    // SwilConvert.ToInt64 unchanged, and the result depends on that helper.
                    dtBarDetail.Rows[0]["TotQty"] = SwilConvert.ToInt64(txtPrintNoLable.Text.Trim());
                }
            }
        }

        /// <summary>
        /// Replaces dtBarDetail with the products and locations chosen in the filter.
        /// SetBarCodeTable fills table 1 from table 0 before it is copied.
        /// </summary>
        private void btnProduct_Click(object sender, EventArgs e)
        {
            // The filter dialog is modal. Its chosen product and location IDs are read after it
            // closes.
            frmFilterProduct frmProd = new frmFilterProduct();
            frmProd.ShowDialog();
            ProductIds = frmProd.strFilterProduct;
            LocationIds = frmProd.strFilterLocationIDs;

            DataSet ds = new DataSet();
            // The service returns product data in table 0. Table 1 is the barcode table that
            // SetBarCodeTable fills from it.
            ds = objWsProduct.wsGetProduct(ProductIds, LocationIds);
            UIGeneral.SetBarCodeTable(ds.Tables[1], ds.Tables[0]);
            // The copy replaces dtBarDetail completely, so any earlier products and written
            // columns are dropped.
            dtBarDetail = ds.Tables[1].Copy();
            // Rebuilds the check list so it matches the new products.
            SetProductCheckListBox();
        }

        /// <summary>
        /// Loads the unique IDs for the current products, lets the user tick which to print, and
        /// removes unticked IDs from dsUniqueID. The label builders then use the remaining IDs.
        /// </summary>
        private void btnUniqueIDList_Click(object sender, EventArgs e)
        {
            // dsUniqueID is rebuilt on every open, so IDs removed on an earlier open are removed
            // again from the grid's check marks below.
            dsUniqueID = new DataSet();
            // Service lookups happen only when no unique ID table came from the caller. A caller's
            // table takes the branch further down.
            if (dtUniqueID == null && dtBarDetail != null)
            {
                // Caller-supplied rows are treated as one product: only the first row's FKProdID
                // and IsUniqueIDApplied are used, together with every row's lot.
                if (SwilConvert.ToBoolean(dtBarDetail.Rows[0]["IsUniqueIDApplied"]) == true && DirectPrintBarcode != 'D')
                {
                    string ProductLotIds = "";
                    // A zero FKProdID skips the lookup, and the "not available" message follows.
                    Int64 prodID=SwilConvert.ToInt64(dtBarDetail.Rows[0]["FKProdID"]);
                    foreach (DataRow dr in dtBarDetail.Rows)
                    {
                        object Value = dr["NameToDisplay"];
                        // FKLotID must exist. Callers that pass PKLotID have it renamed in the
                        // constructor.
                        ProductLotIds = ProductLotIds + dr["FKLotID"].ToString() + ",";                    
                    }
                    // Drops the trailing comma, so "5,7," becomes "5,7".
                    if (ProductLotIds.Length > 0)
                    {
                        if (ProductLotIds.Substring(ProductLotIds.Length - 1) == ",")
                        {
                            ProductLotIds = ProductLotIds.Substring(0, ProductLotIds.Length - 1);
                        }
                    }
                    // Both a product and at least one lot are needed before IDs are fetched.
                    if (prodID != 0 && ProductLotIds.Trim().Length > 0)
                    {
                        frmUniqueMaster objwsBilling = new frmUniqueMaster();
                        // Returns the unique IDs for that product in the listed lots.
                        dsUniqueID = objWsProduct.wsGetAllUniqueID(prodID, ProductLotIds);
                        frmUniqueMaster objUniqueList = new frmUniqueMaster();
                        // The fetched table is handed to the unique ID editor setup before the
                        // selection grid opens.
                        objUniqueList.SetUniqueIdEditor(dsUniqueID.Tables[0]);
                    }
                }
                else if (DirectPrintBarcode == 'D')
                {
                    // Starts a fresh list, so the list from the product filter is not sent here.
                    ProductIds = "";
                    foreach (DataRow dr in dtBarDetail.Rows)
                    {
                        object Value = dr["NameToDisplay"];
                        // IDs are padded to 12 characters before matching, so an ID does not match
                        // inside a longer one. For example, "12          ," cannot be found inside
                        // "112         ,".
                        if (lbProduct.GetItemChecked(lbProduct.Items.IndexOf(Value)) == true && !ProductIds.Contains(dr["FKProdID"].ToString().PadRight(12, ' ') + ","))
                        {
                            // Only checked products are included, and each product ID is added
                            // once, padded to 12 characters and followed by a comma.
                            ProductIds = ProductIds + dr["FKProdID"].ToString().PadRight(12, ' ') + ",";
                        }
                    }

                    if (ProductIds.Length > 0)
                    {
                        if (ProductIds.Substring(ProductIds.Length - 1) == ",")
                        {
                            ProductIds = ProductIds.Substring(0, ProductIds.Length - 1);
                        }
                    }
                    if (ProductIds.Trim().Length > 0)
                    {
                        // Fetches unique IDs for all listed products in one call.
                        dsUniqueID = objwsUniqueID.wsGetUniqeIDList(ProductIds);
                        frmUniqueMaster objUniqueList = new frmUniqueMaster();
                        objUniqueList.SetUniqueIdEditor(dsUniqueID.Tables[0]);
                    }
                    // A different product set forces a fresh selection list on this and later
                    // opens.
                    if (OldProdIDs != ProductIds)
                    {
                        OldProdIDs = ProductIds;
                        IsRefreshList = true;
                    }
                }
               

            }
            else if (dtUniqueID != null)
            {
                // The caller's table is copied in full on each open, so earlier removals are
                // undone before the grid selections are reapplied.
                dsUniqueID = new DataSet();
                frmUniqueMaster objUniqueList = new frmUniqueMaster();
                objUniqueList.SetUniqueIdEditor(dtUniqueID);
                dsUniqueID.Tables.Add(dtUniqueID.Copy());
            }

            // Without any IDs, the grid is not opened and the user is told none are available.
            if (dsUniqueID.Tables.Count > 0 && dsUniqueID.Tables[0].Rows.Count > 0)
            {
                // Each row gives a data column, its grid header and its width: six columns in all.
                string[,] strarrColNames = new string[6, 3] // 3 mean width of grid.
                {
                    {"NameToDisplay","Product","100"},
                    {"FKLotID","LotNo","100"},
                    {"UniqueID","UniqueID","70"},
                    {"PromptVal1","Unique ID1","70"},
                    {"PromptVal2","Unique ID2","70"},
                    {"PromptVal3","Unique ID3","70"}
                };
                // Reuses the shared list and its check marks when the product set is unchanged
                // since the last open.
                if (!IsRefreshList && frmMultiSelectionBase.dsList.Tables.Count >0 && frmMultiSelectionBase.dsList.Tables[0].Rows.Count > 0)
                {
                    // The reused grid opens on the shared list with "UniqueID" as its key column
                    // and a width of 270, against 400 for a fresh grid.
                    frmMultiSelectionBase objTemp = new VATForms.frmMultiSelectionBase(frmMultiSelectionBase.dsList, strarrColNames, "UniqueID", 270, 300, new System.Drawing.Point(115, 130));
                    objTemp.ShowDialog();
                }
                else
                {
                    // Clears rows left in the shared list so the new grid starts from dsUniqueID.
                    if (frmMultiSelectionBase.dsList != null && frmMultiSelectionBase.dsList.Tables.Count > 0 && frmMultiSelectionBase.dsList.Tables.Count > 0)
                    {
                        // Clears table 0 of the shared list, so the grid built from dsUniqueID
                        // does not show rows left from an earlier product set.
                        frmMultiSelectionBase.dsList.Tables[0].Rows.Clear();
                    }
                    frmMultiSelectionBase objTemp = new VATForms.frmMultiSelectionBase(dsUniqueID, strarrColNames, "UniqueID", 400, 300, new System.Drawing.Point(115, 130));
                    objTemp.ShowDialog();
                    // The next open with the same products reuses this grid's rows and check
                    // marks.
                    IsRefreshList = false;
                }

                // The grid's result is read from the static dsList, which every caller of
                // frmMultiSelectionBase shares.
                DataSet dsnew = frmMultiSelectionBase.dsList;
                if (dsnew.Tables.Count > 0)
                {
                    DataRow[] drUniqueNew = new DataRow[0];
                    // If nothing is ticked, no IDs are removed and all remain for printing.
                    // Unticked IDs are removed only when at least one is ticked.
                    if (dsnew.Tables[0].Select("Isnull(CheckIt,0)=true").Length > 0)
                    {
                        // Rows where CheckIt is false or null are treated as unticked.
                        drUniqueNew = dsnew.Tables[0].Select("Isnull(CheckIt,0)=False");
                    }
                    
                    if (drUniqueNew.Length > 0)
                    {
                        foreach (DataRow dr in drUniqueNew)
                        {
                            // Matches on product and lot and removes only the first matching row
                            // for each unticked entry.
                            DataRow[] drResult = dsUniqueID.Tables[0].Select("FKProdID=" + SwilConvert.ToInt64(dr["FKProdID"]) + " And FKLotID=" + SwilConvert.ToInt64(dr["FKLotID"]));
                            if (drResult.Length > 0)
                            {
                                dsUniqueID.Tables[0].Rows.Remove(drResult[0]);
                            }
                        }
                    }
                }
            }
            else
            {
                // The "NtAvailUniqid" message is shown with the form's caption and an OK button.
                SystemClass.GlobalError.Show("NtAvailUniqid", this.Text, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Builds the same label rows as the Windows print path and shows a preview. It then saves
        /// layout settings, but not PrintForPacks or PrinterName.
        /// </summary>
        private void btnPreview_Click(object sender, EventArgs e)
        {
            // PackConv and LabelQty are set again for each checked row before use.
            Decimal PackConv;
            Int32 LabelQty = 0;
            // Blank labels are read here as a 16-bit value, so counts beyond Int16 cannot be used.
            Int32 BlankLabel = SwilConvert.ToInt16(txtNoOfBlankLabel.Text);
            // A count of zero or less shows the "TypeOneIn" message instead of a preview.
            NoOfLable = SwilConvert.ToInt32(txtNoOfLable.Text);
            DataSet dspose = new DataSet();
            DataTable dtnew = new DataTable();
            // Without a detail table, the preview does nothing and shows no message.
            if (dtBarDetail != null)
            {
                // The UniqueID and display columns must exist before the clone, as in the print
                // paths.
                AddExtraColumns();
                dtnew = dtBarDetail.Clone();
                DataSet dsReport = objwsGeneral.wsGetReportsHeader();
                foreach (DataColumn dc in dsReport.Tables[0].Columns)
                {
                    if (!dtnew.Columns.Contains(dc.ColumnName))
                    {
                        dtnew.Columns.Add(dc.ColumnName, dc.DataType);
                        dtnew.Columns[dc.ColumnName].DefaultValue = dsReport.Tables[0].Rows[0][dc.ColumnName];
                    }
                }
                // Table 0 of dspose receives the blank rows and the label rows, and becomes the
                // report's recordset.
                dspose.Tables.Add(dtnew.Copy());
                if (NoOfLable > 0)
                {
                    FormatFileName = cboFormatName.Text.Trim() != "" ? cboFormatName.Text : "Print Barcode";
                    // The third argument is true here, where the Windows print path passes false.
                    Dravevo.Report r = new Report("PRBC", FormatFileName,true,false);
                    // A null connection string makes the report read the Recordset assigned below.
                    r.c1Report1.DataSource.ConnectionString = null;

                    #region Set Layout

                    C1.C1Report.Layout lt = r.c1Report1.Layout;
                    C1.C1Report.Section sec;
                    sec = r.c1Report1.Sections[C1.C1Report.SectionTypeEnum.Detail];
                    C1.C1Report.Field FLD;
                    FLD = r.c1Report1.Sections.Detail.Fields["Field1"];
                    // The bar field is sized at 1440 twips per inch. For example, a bar height of
                    // 0.5 gives 720 twips.
                    FLD.Height = (Convert.ToDouble(txtBarHeight.Text) * 1440);
                    FLD.Width = (Convert.ToDouble(txtBarWidth.Text) * 1440);
                    // Labels per row become report columns, and the page width below is that count
                    // times the label width.
                    lt.Columns = NoOfLable;
                    lt.MarginLeft = Convert.ToDouble(txtLeftMargin.Text) * 1440;
                    lt.MarginRight = Convert.ToDouble(txtVSpace.Text) * 1440;
                    lt.MarginTop = Convert.ToDouble(txtTopMargin.Text) * 1440;
                    lt.MarginBottom = Convert.ToDouble(txtHSpace.Text) * 1440;
                    lt.Width = Convert.ToDouble(txtWidth.Text) * 1440;
                    sec.Height = Convert.ToDouble(txtHeight.Text) * 1440;
                    lt.CustomWidth = NoOfLable * lt.Width;

                    #endregion

                    // Blank rows are added before any product rows, as in printing.
                    for (int BlankLabel1 = 1; BlankLabel1 <= BlankLabel; BlankLabel1++)
                    {
                        DataRow dr = dspose.Tables[0].NewRow();
                        dspose.Tables[0].Rows.Add(dr);
                    }

                    // Unlike the print paths, every value here is read directly from
                    // dtBarDetail.Rows[i], with no separate Select array.
                    for (int i = 0; i < dtBarDetail.Rows.Count; i++)
                    {
                        if (dtBarDetail.Columns.Contains("ProdProduct") && dtBarDetail.Columns.Contains("Product"))
                        {
                            dtBarDetail.Rows[i]["Product"] = dtBarDetail.Rows[i]["ProdProduct"];
                        }
                        if (dtBarDetail.Columns.Contains("ProdStrength") && dtBarDetail.Columns.Contains("Strength"))
                        {
                            dtBarDetail.Rows[i]["Strength"] = dtBarDetail.Rows[i]["ProdStrength"];
                        }
                        if (dtBarDetail.Columns.Contains("MfgGroupName") && dtBarDetail.Columns.Contains("Manufacturer"))
                        {
                            dtBarDetail.Rows[i]["Manufacturer"] = dtBarDetail.Rows[i]["MfgGroupName"];
                        }
                        if (dtBarDetail.Columns.Contains("ProdAlias") && dtBarDetail.Columns.Contains("Alias"))
                        {
                            dtBarDetail.Rows[i]["Alias"] = dtBarDetail.Rows[i]["ProdAlias"];
                        }

                        object Value = dtBarDetail.Rows[i]["NameToDisplay"];
                        // Rows whose display name is unchecked add no labels.
                        if (lbProduct.GetItemChecked(lbProduct.Items.IndexOf(Value)) == true)
                        {
                            if (dtBarDetail.Columns.Contains("SellLoose") && !chkPrintForPack.Checked)
                            {
                                if (SwilConvert.ToBoolean(dtBarDetail.Rows[i]["SellLoose"]) == true)
                                {
                                    // ProdConv1 is parsed from its text, so it must be numeric
                                    // when SellLoose is true.
                                    PackConv = Convert.ToDecimal(dtBarDetail.Rows[i]["ProdConv1"].ToString());
                                }

                                else
                                {
                                    PackConv = 1;
                                }
                            }
                            else
                            {
                                PackConv = 1;
                            }

                            if (dtBarDetail.Columns.Contains("TotQty"))
                            {
                                // The fraction is dropped after the pack conversion. For example,
                                // 2.5 × 1 gives 2 labels.
                                LabelQty = (int)(Convert.ToDecimal(SwilConvert.ToDecimal(dtBarDetail.Rows[i]["TotQty"])) * PackConv);
                            }

                            if (dtBarDetail.Columns.Contains("TotFreeQty"))
                            {
                                // Free quantity adds labels at the same conversion.
                                LabelQty = LabelQty + (int)(Convert.ToDecimal(SwilConvert.ToDecimal(dtBarDetail.Rows[i]["TotFreeQty"])) * PackConv);
                            }

                            DataRow[] drUniqueId = new DataRow[0];
                            if (dsUniqueID != null)
                            {
                                if (dsUniqueID.Tables.Count > 0 && dsUniqueID.Tables[0].Rows.Count > 0)
                                {
                                    // Only the first row of a product gets its unique IDs. Later
                                    // rows of that product add no labels.
                                    if (dspose.Tables[0].Select("FKProdID =" + SwilConvert.ToInt64(dtBarDetail.Rows[i]["FKProdID"])).Length == 0)
                                    {
                                        // All remaining IDs of the product are taken, across every
                                        // lot.
                                        drUniqueId = dsUniqueID.Tables[0].Select("FKProdID=" + SwilConvert.ToInt64(dtBarDetail.Rows[i]["FKProdID"]));
                                    }
                                    else
                                    {
                                        LabelQty = 0;
                                    }
                                }
                            }

                            if (drUniqueId.Length > 0)
                            {
                                // Unique IDs replace the quantity-based count, one label per ID.
                                LabelQty = drUniqueId.Length;
                            }

                            for (int J = 0; J < LabelQty; J++)
                            {
                                // NewRow fills the header columns from their defaults.
                                DataRow dr = dspose.Tables[0].NewRow();
                                if (dr.Table.Columns.Contains("SrNo"))
                                {
                                    Int64 SrNo = SwilConvert.ToInt64(dr["SrNo"].ToString());
                                    // Positions line up because dspose's table was cloned from
                                    // dtBarDetail, with the header columns appended after it.
                                    dr.ItemArray = dtBarDetail.Rows[i].ItemArray;
                                    dr["SrNo"] = SrNo;
                                }
                                else
                                {
                                    dr.ItemArray = dtBarDetail.Rows[i].ItemArray;
                                }

                                if (drUniqueId.Length != 0)
                                {
                                    dr["UniqueID"] = SwilConvert.ToString(drUniqueId[J]["UniqueID"]);
                                    if (drUniqueId[J].Table.Columns.Contains("PromptVal1"))
                                    {
                                        dr["UniqueID1"] = SwilConvert.ToString(drUniqueId[J]["PromptVal1"]);
                                    }
                                    if (drUniqueId[J].Table.Columns.Contains("PromptVal2"))
                                    {
                                        dr["UniqueID2"] = SwilConvert.ToString(drUniqueId[J]["PromptVal2"]);
                                    }
                                    if (drUniqueId[J].Table.Columns.Contains("PromptVal3"))
                                    {
                                        dr["UniqueID3"] = SwilConvert.ToString(drUniqueId[J]["PromptVal3"]);
                                    }
                                }
                                else
                                {
                                    // Labels without IDs get empty strings in all four ID columns.
                                    dr["UniqueID"] = "";
                                    dr["UniqueID1"] = "";
                                    dr["UniqueID2"] = "";
                                    dr["UniqueID3"] = "";
                                }

                                dspose.Tables[0].Rows.Add(dr);
                            }
                        }
                    }
                    if (dspose.Tables.Count > 0)
                    {
                        // Blank rows come first, followed by product labels in detail-row order.
                        r.c1Report1.DataSource.Recordset = dspose.Tables[0];
                        Dravevo.Base.PrintData.ProvidStrConnToExtraFields(r);
                        // Prepares the preview, which the modal ShowDialog on the next line
                        // displays.
                        r.MethodPreview();
                        r.ShowDialog();
                        // PrintForPacks and PrinterName are left out, so a preview never changes
                        // them.
                        string[] strFldName = { "UseDotMatrix", "TopMargin", "LeftMargin", "HorizontalSpace", "VerticalSpace", "LabelHeight", "LabelWidth", "BarHeight", "BarWidth", "NoOfLabel", "FormatFileName" };
                        string[] strFldValue = { IsDotMatrix.ToString(), txtTopMargin.Text, txtLeftMargin.Text, txtHSpace.Text, txtVSpace.Text, txtHeight.Text, txtWidth.Text, txtBarHeight.Text, txtBarWidth.Text, txtNoOfLable.Text ,FormatFileName};
                        // Settings are saved only after the preview dialog closes.
                        objwsGeneral.wsSetRptParameter(strFldName, strFldValue, "Print Barcode", false);
                    }
                    else
                    {
                        // The "PrintData" message is shown in place of a preview.
                        SystemClass.GlobalError.Show("PrintData");
                    }
                }
                else
                {
                    // The entered count is echoed in the "TypeOneIn" message, and the box gets
                    // focus for correction.
                    SystemClass.GlobalError.Show("TypeOneIn", txtNoOfLable.Text.Trim(), "");
                    txtNoOfLable.Focus();
                }
            }
        }

        /// <summary>
        /// Adds the columns the label rows write to or the report reads, when the incoming table
        /// lacks them. Existing columns and their types are left alone.
        /// </summary>
        private void AddExtraColumns()
        {
            // Every print path calls this, and it adds only missing columns, so repeated calls are
            // harmless.
            if (dtBarDetail.Columns.Contains("UniqueID") == false)
            {
                // UniqueID and its three companion columns are typed as string and hold the ID and
                // its prompt values.
                dtBarDetail.Columns.Add("UniqueID", typeof(string));
            }
            if (dtBarDetail.Columns.Contains("UniqueID1") == false)
            {
                dtBarDetail.Columns.Add("UniqueID1", typeof(string));
            }
            if (dtBarDetail.Columns.Contains("UniqueID2") == false)
            {
                dtBarDetail.Columns.Add("UniqueID2", typeof(string));
            }
            if (dtBarDetail.Columns.Contains("UniqueID3") == false)
            {
                dtBarDetail.Columns.Add("UniqueID3", typeof(string));
            }
            // Product, Strength, Manufacturer and Alias are the targets the print paths copy the
            // master values into.
            if (dtBarDetail.Columns.Contains("Product") == false)
            {
                dtBarDetail.Columns.Add("Product", typeof(string));
            }
            if (dtBarDetail.Columns.Contains("Strength") == false)
            {
                dtBarDetail.Columns.Add("Strength", typeof(string));
            }
            if (dtBarDetail.Columns.Contains("Manufacturer") == false)
            {
                dtBarDetail.Columns.Add("Manufacturer", typeof(string));
            }
            if (dtBarDetail.Columns.Contains("Alias") == false)
            {
                dtBarDetail.Columns.Add("Alias", typeof(string));
            }
            // The MRP columns are filled only by the Windows print path from MRPUnit and
            // MRPUnitDesc.
            if (dtBarDetail.Columns.Contains("MRPSaleRateUnit") == false)
            {
                dtBarDetail.Columns.Add("MRPSaleRateUnit", typeof(string));
            }
            if (dtBarDetail.Columns.Contains("MRPSaleRateUnitDesc") == false)
            {
                dtBarDetail.Columns.Add("MRPSaleRateUnitDesc", typeof(string));
            }
        }

        /// <summary>
        /// Prints in the current mode, then saves all settings, including PrintForPacks and the
        /// printer name. Settings are saved even if printing failed or fell back.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {

            // Dot-matrix mode goes through the text and batch file route. Otherwise the report is
            // sent to the Windows printer.
            if (IsDotMatrix == true)
            {
                // Cleared so the DOS path runs Print.Bat and logs the print, even after an earlier
                // Save To File.
                SaveToFile = false;
                try
                {
                    Pd_DosPrinter();
                }
                catch
                {
                    // If the DOS render throws, the labels are shown in a Windows preview instead.
                    btnPreview_Click(sender, e);
                }
            }
            else
            {
                // Prints using the PrinterSettings from dlgPrint.
                SetPrintBarCodeDocument();
            }

            // The names and values are paired by position, and both arrays hold 13 entries.
            string[] strFldName = { "UseDotMatrix", "TopMargin", "LeftMargin", "HorizontalSpace", "VerticalSpace", "LabelHeight", "LabelWidth", "BarHeight", "BarWidth", "NoOfLabel", "FormatFileName", "PrintForPacks", "PrinterName" };
            string[] strFldValue = 
            { 
                IsDotMatrix.ToString(), 
                txtTopMargin.Text,
                txtLeftMargin.Text, 
                txtHSpace.Text, 
                txtVSpace.Text, 
                txtHeight.Text, 
                txtWidth.Text, 
                txtBarHeight.Text, 
                txtBarWidth.Text, 
                txtNoOfLable.Text,
                FormatFileName,
                SwilConvert.ToString(chkPrintForPack.Checked),
                dlgPrint.PrinterSettings.PrinterName
            };
            // dlgPrint must exist here, because the printer name is read from it for the save.
            objwsGeneral.wsSetRptParameter(strFldName, strFldValue, "Print Barcode", false);

        }

        #endregion

        #region Additional Code

        #region Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private ZenroLor.BrironexPanel pnlSettingInfo;
        private ZenroLor.BrironexTextBox txtHSpace;
        private ZenroLor.BrironexLabel lblhSpace;
        private ZenroLor.BrironexTextBox txtWidth;
        private ZenroLor.BrironexLabel brironexLabel2;
        private ZenroLor.BrironexTextBox txtHeight;
        private ZenroLor.BrironexLabel lblHeight;
        private ZenroLor.BrironexTextBox txtVSpace;
        private ZenroLor.BrironexLabel brironexLabel1;
        /// <summary>
        /// Labels per row. The designer default is "3".
        /// </summary>
        private ZenroLor.BrironexTextBox txtNoOfLable;
        private ZenroLor.BrironexLabel brironexLabel4;
        private ZenroLor.BrironexButton btnPreview;
        /// <summary>
        /// Hidden by the designer, and not referenced by the form's code.
        /// </summary>
        private System.Windows.Forms.PictureBox pctbBarLable;
        /// <summary>
        /// Hidden by the designer, with fixed sample text.
        /// </summary>
        private C1.Win.C1BarCode.C1BarCode bcInitialProduct;
        private ZenroLor.BrironexTextBox txtLeftMargin;
        private ZenroLor.BrironexLabel lblLeft;
        private ZenroLor.BrironexTextBox txtTopMargin;
        private ZenroLor.BrironexLabel lblTop;
        /// <summary>
        /// Created by the designer. The printing code goes through C1Report instead.
        /// </summary>
        private System.Drawing.Printing.PrintDocument printDoc;
        private ZenroLor.BrironexButton btnPrint;
        private ZenroLor.BrironexLabel lblBarWidth;
        private ZenroLor.BrironexTextBox txtBarHeight;
        private ZenroLor.BrironexLabel lblBarHeight;
        private ZenroLor.BrironexTextBox txtPrintNoLable;
        private ZenroLor.BrironexLabel lblTotalLabel;
        /// <summary>
        /// Public. The dot-matrix path replaces its designer report by loading the stored format
        /// XML by name.
        /// </summary>
        public C1.C1Report.C1Report c1Report1;
        private ZenroLor.BrironexButton btnPrintOption;
        private ZenroLor.BrironexGroupBox gbProductDtl;
        private ZenroLor.BrironexLabel lblNoBarcode;
        private ZenroLor.BrironexTextBox txtNoBarcode;
        private ZenroLor.BrironexLabel lblProduct;
        private ZenroLor.BrironexComboBox cboProduct;
        /// <summary>
        /// The designer sets its SelectionMode to None, and Load changes it to One.
        /// </summary>
        private ZenroLor.BrironexCheckedListBox lbProduct;
        private ZenroLor.BrironexButton btnSaveToFile;
        private ZenroLor.BrironexTextBox txtBarWidth;
        private ZenroLor.BrironexButton btnProduct;
        /// <summary>
        /// Blank label positions skipped before the first label. The designer default is "0".
        /// </summary>
        private ZenroLor.BrironexTextBox txtNoOfBlankLabel;
        private ZenroLor.BrironexLabel lblNoOfBlankLabel;
        private ZenroLor.BrironexButton btnUniqueIDList;
        private ZenroLor.BrironexLabel lblFormat;
        private ZenroLor.BrironexComboBox cboFormatName;
        private ZenroLor.BrironexCheckBox chkPrintForPack;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components, and it is disposed only on an
            // explicit Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form always gets its dispose call, whether or not components was set.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPrintBarcode));
            this.pctbBarLable = new System.Windows.Forms.PictureBox();
            this.bcInitialProduct = new C1.Win.C1BarCode.C1BarCode();
            this.printDoc = new System.Drawing.Printing.PrintDocument();
            this.c1Report1 = new C1.C1Report.C1Report();
            this.lbProduct = new ZenroLor.BrironexCheckedListBox(this.components);
            this.gbProductDtl = new ZenroLor.BrironexGroupBox(this.components);
            this.lblNoBarcode = new ZenroLor.BrironexLabel(this.components);
            this.txtNoBarcode = new ZenroLor.BrironexTextBox();
            this.lblProduct = new ZenroLor.BrironexLabel(this.components);
            this.cboProduct = new ZenroLor.BrironexComboBox(this.components);
            this.pnlSettingInfo = new ZenroLor.BrironexPanel(this.components);
            this.chkPrintForPack = new ZenroLor.BrironexCheckBox(this.components);
            this.lblFormat = new ZenroLor.BrironexLabel(this.components);
            this.txtNoOfBlankLabel = new ZenroLor.BrironexTextBox();
            this.cboFormatName = new ZenroLor.BrironexComboBox(this.components);
            this.lblNoOfBlankLabel = new ZenroLor.BrironexLabel(this.components);
            this.txtBarWidth = new ZenroLor.BrironexTextBox();
            this.btnSaveToFile = new ZenroLor.BrironexButton(this.components);
            this.btnPrintOption = new ZenroLor.BrironexButton(this.components);
            this.txtPrintNoLable = new ZenroLor.BrironexTextBox();
            this.lblTotalLabel = new ZenroLor.BrironexLabel(this.components);
            this.lblBarWidth = new ZenroLor.BrironexLabel(this.components);
            this.txtNoOfLable = new ZenroLor.BrironexTextBox();
            this.txtBarHeight = new ZenroLor.BrironexTextBox();
            this.brironexLabel4 = new ZenroLor.BrironexLabel(this.components);
            this.lblBarHeight = new ZenroLor.BrironexLabel(this.components);
            this.btnPrint = new ZenroLor.BrironexButton(this.components);
            this.txtLeftMargin = new ZenroLor.BrironexTextBox();
            this.lblLeft = new ZenroLor.BrironexLabel(this.components);
            this.txtTopMargin = new ZenroLor.BrironexTextBox();
            this.lblTop = new ZenroLor.BrironexLabel(this.components);
            this.btnPreview = new ZenroLor.BrironexButton(this.components);
            this.txtWidth = new ZenroLor.BrironexTextBox();
            this.brironexLabel2 = new ZenroLor.BrironexLabel(this.components);
            this.txtHeight = new ZenroLor.BrironexTextBox();
            this.lblHeight = new ZenroLor.BrironexLabel(this.components);
            this.txtVSpace = new ZenroLor.BrironexTextBox();
            this.brironexLabel1 = new ZenroLor.BrironexLabel(this.components);
            this.txtHSpace = new ZenroLor.BrironexTextBox();
            this.lblhSpace = new ZenroLor.BrironexLabel(this.components);
            this.btnProduct = new ZenroLor.BrironexButton(this.components);
            this.btnUniqueIDList = new ZenroLor.BrironexButton(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pctbBarLable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Report1)).BeginInit();
            this.gbProductDtl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboProduct)).BeginInit();
            this.pnlSettingInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboFormatName)).BeginInit();
            this.SuspendLayout();
            // 
            // pctbBarLable
            // 
            this.pctbBarLable.Location = new System.Drawing.Point(350, 1);
            this.pctbBarLable.Name = "pctbBarLable";
            this.pctbBarLable.Size = new System.Drawing.Size(95, 35);
            this.pctbBarLable.TabIndex = 1;
            this.pctbBarLable.TabStop = false;
            this.pctbBarLable.Visible = false;
            // 
            // bcInitialProduct
            // 
            this.bcInitialProduct.Location = new System.Drawing.Point(354, 12);
            this.bcInitialProduct.Name = "bcInitialProduct";
            this.bcInitialProduct.Size = new System.Drawing.Size(91, 21);
            this.bcInitialProduct.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.bcInitialProduct.TabIndex = 2;
            this.bcInitialProduct.Text = "9990000001";
            this.bcInitialProduct.Visible = false;
            // 
            // c1Report1
            // 
            this.c1Report1.ReportDefinition = resources.GetString("c1Report1.ReportDefinition");
            this.c1Report1.ReportName = "c1Report1";
            this.c1Report1.InitializeParametersDialog += new C1.C1Report.DialogEventHandler(this.c1Report1_InitializeParametersDialog);
            // 
            // lbProduct
            // 
            this.lbProduct.FormattingEnabled = true;
            this.lbProduct.Location = new System.Drawing.Point(3, 4);
            this.lbProduct.Name = "lbProduct";
            this.lbProduct.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.lbProduct.Size = new System.Drawing.Size(218, 304);
            this.lbProduct.TabIndex = 0;
            this.lbProduct.ThreeDCheckBoxes = true;
            // 
            // gbProductDtl
            // 
            this.gbProductDtl.Controls.Add(this.lblNoBarcode);
            this.gbProductDtl.Controls.Add(this.txtNoBarcode);
            this.gbProductDtl.Controls.Add(this.lblProduct);
            this.gbProductDtl.Controls.Add(this.cboProduct);
            this.gbProductDtl.Location = new System.Drawing.Point(226, 246);
            this.gbProductDtl.Name = "gbProductDtl";
            this.gbProductDtl.Size = new System.Drawing.Size(388, 64);
            this.gbProductDtl.TabIndex = 1;
            this.gbProductDtl.TabStop = false;
            this.gbProductDtl.Text = "Product Deatil";
            // 
            // lblNoBarcode
            // 
            this.lblNoBarcode.AutoSize = true;
            this.lblNoBarcode.Location = new System.Drawing.Point(7, 41);
            this.lblNoBarcode.Name = "lblNoBarcode";
            this.lblNoBarcode.Size = new System.Drawing.Size(81, 13);
            this.lblNoBarcode.TabIndex = 1;
            this.lblNoBarcode.Text = "No. Of Barcode";
            // 
            // txtNoBarcode
            // 
            this.txtNoBarcode.DecimalPlace = 2;
            this.txtNoBarcode.IsInteger = false;
            this.txtNoBarcode.IsMandatory = false;
            this.txtNoBarcode.IsNegative = true;
            this.txtNoBarcode.IsNumeric = false;
            this.txtNoBarcode.IsPercentage = false;
            this.txtNoBarcode.Location = new System.Drawing.Point(104, 37);
            this.txtNoBarcode.Name = "txtNoBarcode";
            this.txtNoBarcode.Size = new System.Drawing.Size(87, 20);
            this.txtNoBarcode.TabIndex = 1;
            this.txtNoBarcode.Tag = "653";
            // 
            // lblProduct
            // 
            this.lblProduct.AutoSize = true;
            this.lblProduct.Location = new System.Drawing.Point(7, 16);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new System.Drawing.Size(44, 13);
            this.lblProduct.TabIndex = 0;
            this.lblProduct.Text = "Product";
            // 
            // cboProduct
            // 
            this.cboProduct.AddItemSeparator = ';';
            this.cboProduct.AutoCompletion = true;
            this.cboProduct.AutoDropDown = true;
            this.cboProduct.Caption = "";
            this.cboProduct.CaptionHeight = 17;
            this.cboProduct.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboProduct.CheckTextValidation = true;
            this.cboProduct.ColumnCaptionHeight = 17;
            this.cboProduct.ColumnFooterHeight = 17;
            this.cboProduct.ColumnHeaders = false;
            this.cboProduct.ContentHeight = 15;
            this.cboProduct.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboProduct.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboProduct.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboProduct.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboProduct.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboProduct.EditorHeight = 15;
            this.cboProduct.FormattingEnabled = true;
            this.cboProduct.Images.Add(((System.Drawing.Image)(resources.GetObject("cboProduct.Images"))));
            this.cboProduct.IsAlias = false;
            this.cboProduct.ItemHeight = 15;
            this.cboProduct.LimitToList = true;
            this.cboProduct.Location = new System.Drawing.Point(104, 13);
            this.cboProduct.MatchEntryTimeout = ((long)(2000));
            this.cboProduct.MaxDropDownItems = ((short)(5));
            this.cboProduct.MaxLength = 32767;
            this.cboProduct.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboProduct.Name = "cboProduct";
            this.cboProduct.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboProduct.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboProduct.SelectedItem = "";
            this.cboProduct.Size = new System.Drawing.Size(274, 21);
            this.cboProduct.SuperBack = true;
            this.cboProduct.TabIndex = 0;
            this.cboProduct.PropBag = resources.GetString("cboProduct.PropBag");
            // 
            // pnlSettingInfo
            // 
            this.pnlSettingInfo.Controls.Add(this.chkPrintForPack);
            this.pnlSettingInfo.Controls.Add(this.lblFormat);
            this.pnlSettingInfo.Controls.Add(this.txtNoOfBlankLabel);
            this.pnlSettingInfo.Controls.Add(this.cboFormatName);
            this.pnlSettingInfo.Controls.Add(this.lblNoOfBlankLabel);
            this.pnlSettingInfo.Controls.Add(this.txtBarWidth);
            this.pnlSettingInfo.Controls.Add(this.btnSaveToFile);
            this.pnlSettingInfo.Controls.Add(this.btnPrintOption);
            this.pnlSettingInfo.Controls.Add(this.txtPrintNoLable);
            this.pnlSettingInfo.Controls.Add(this.lblTotalLabel);
            this.pnlSettingInfo.Controls.Add(this.lblBarWidth);
            this.pnlSettingInfo.Controls.Add(this.txtNoOfLable);
            this.pnlSettingInfo.Controls.Add(this.txtBarHeight);
            this.pnlSettingInfo.Controls.Add(this.brironexLabel4);
            this.pnlSettingInfo.Controls.Add(this.lblBarHeight);
            this.pnlSettingInfo.Controls.Add(this.btnPrint);
            this.pnlSettingInfo.Controls.Add(this.txtLeftMargin);
            this.pnlSettingInfo.Controls.Add(this.lblLeft);
            this.pnlSettingInfo.Controls.Add(this.txtTopMargin);
            this.pnlSettingInfo.Controls.Add(this.lblTop);
            this.pnlSettingInfo.Controls.Add(this.btnPreview);
            this.pnlSettingInfo.Controls.Add(this.txtWidth);
            this.pnlSettingInfo.Controls.Add(this.brironexLabel2);
            this.pnlSettingInfo.Controls.Add(this.txtHeight);
            this.pnlSettingInfo.Controls.Add(this.lblHeight);
            this.pnlSettingInfo.Controls.Add(this.txtVSpace);
            this.pnlSettingInfo.Controls.Add(this.brironexLabel1);
            this.pnlSettingInfo.Controls.Add(this.txtHSpace);
            this.pnlSettingInfo.Controls.Add(this.lblhSpace);
            this.pnlSettingInfo.Location = new System.Drawing.Point(227, 1);
            this.pnlSettingInfo.Name = "pnlSettingInfo";
            this.pnlSettingInfo.Size = new System.Drawing.Size(387, 216);
            this.pnlSettingInfo.TabIndex = 2;
            // 
            // chkPrintForPack
            // 
            this.chkPrintForPack.AutoSize = true;
            this.chkPrintForPack.Location = new System.Drawing.Point(170, 137);
            this.chkPrintForPack.Name = "chkPrintForPack";
            this.chkPrintForPack.Size = new System.Drawing.Size(216, 17);
            this.chkPrintForPack.TabIndex = 21;
            this.chkPrintForPack.Text = "Print For Packs (when Sell Loose is Yes)";
            this.chkPrintForPack.UseVisualStyleBackColor = true;
            // 
            // lblFormat
            // 
            this.lblFormat.AutoSize = true;
            this.lblFormat.Location = new System.Drawing.Point(7, 193);
            this.lblFormat.Name = "lblFormat";
            this.lblFormat.Size = new System.Drawing.Size(39, 13);
            this.lblFormat.TabIndex = 13;
            this.lblFormat.Text = "Format";
            // 
            // txtNoOfBlankLabel
            // 
            this.txtNoOfBlankLabel.DecimalPlace = 2;
            this.txtNoOfBlankLabel.IsInteger = true;
            this.txtNoOfBlankLabel.IsMandatory = false;
            this.txtNoOfBlankLabel.IsNegative = false;
            this.txtNoOfBlankLabel.IsNumeric = false;
            this.txtNoOfBlankLabel.IsPercentage = false;
            this.txtNoOfBlankLabel.Location = new System.Drawing.Point(107, 135);
            this.txtNoOfBlankLabel.Name = "txtNoOfBlankLabel";
            this.txtNoOfBlankLabel.Size = new System.Drawing.Size(62, 20);
            this.txtNoOfBlankLabel.TabIndex = 10;
            this.txtNoOfBlankLabel.Text = "0";
            this.txtNoOfBlankLabel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cboFormatName
            // 
            this.cboFormatName.AddItemSeparator = ';';
            this.cboFormatName.AutoCompletion = true;
            this.cboFormatName.AutoDropDown = true;
            this.cboFormatName.Caption = "";
            this.cboFormatName.CaptionHeight = 17;
            this.cboFormatName.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboFormatName.CheckTextValidation = true;
            this.cboFormatName.ColumnCaptionHeight = 17;
            this.cboFormatName.ColumnFooterHeight = 17;
            this.cboFormatName.ColumnHeaders = false;
            this.cboFormatName.ContentHeight = 15;
            this.cboFormatName.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboFormatName.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboFormatName.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboFormatName.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFormatName.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboFormatName.EditorHeight = 15;
            this.cboFormatName.FormattingEnabled = true;
            this.cboFormatName.Images.Add(((System.Drawing.Image)(resources.GetObject("cboFormatName.Images"))));
            this.cboFormatName.IsAlias = false;
            this.cboFormatName.ItemHeight = 15;
            this.cboFormatName.LimitToList = true;
            this.cboFormatName.Location = new System.Drawing.Point(77, 189);
            this.cboFormatName.MatchEntryTimeout = ((long)(2000));
            this.cboFormatName.MaxDropDownItems = ((short)(5));
            this.cboFormatName.MaxLength = 32767;
            this.cboFormatName.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboFormatName.Name = "cboFormatName";
            this.cboFormatName.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboFormatName.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboFormatName.SelectedItem = "";
            this.cboFormatName.Size = new System.Drawing.Size(298, 21);
            this.cboFormatName.SuperBack = true;
            this.cboFormatName.TabIndex = 14;
            this.cboFormatName.PropBag = resources.GetString("cboFormatName.PropBag");
            // 
            // lblNoOfBlankLabel
            // 
            this.lblNoOfBlankLabel.AutoSize = true;
            this.lblNoOfBlankLabel.Location = new System.Drawing.Point(7, 138);
            this.lblNoOfBlankLabel.Name = "lblNoOfBlankLabel";
            this.lblNoOfBlankLabel.Size = new System.Drawing.Size(97, 13);
            this.lblNoOfBlankLabel.TabIndex = 20;
            this.lblNoOfBlankLabel.Text = "No. Of Blank Label";
            // 
            // txtBarWidth
            // 
            this.txtBarWidth.DecimalPlace = 2;
            this.txtBarWidth.IsInteger = false;
            this.txtBarWidth.IsMandatory = false;
            this.txtBarWidth.IsNegative = true;
            this.txtBarWidth.IsNumeric = true;
            this.txtBarWidth.IsPercentage = false;
            this.txtBarWidth.Location = new System.Drawing.Point(313, 111);
            this.txtBarWidth.Name = "txtBarWidth";
            this.txtBarWidth.Size = new System.Drawing.Size(62, 20);
            this.txtBarWidth.TabIndex = 9;
            this.txtBarWidth.Text = "3.00";
            this.txtBarWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnSaveToFile
            // 
            this.btnSaveToFile.Location = new System.Drawing.Point(233, 159);
            this.btnSaveToFile.Name = "btnSaveToFile";
            this.btnSaveToFile.Size = new System.Drawing.Size(150, 25);
            this.btnSaveToFile.TabIndex = 14;
            this.btnSaveToFile.Text = "Save To BarFormat.Prn File";
            this.btnSaveToFile.UseVisualStyleBackColor = true;
            this.btnSaveToFile.Click += new System.EventHandler(this.btnSaveToFile_Click);
            // 
            // btnPrintOption
            // 
            this.btnPrintOption.Location = new System.Drawing.Point(143, 159);
            this.btnPrintOption.Name = "btnPrintOption";
            this.btnPrintOption.Size = new System.Drawing.Size(74, 25);
            this.btnPrintOption.TabIndex = 13;
            this.btnPrintOption.Text = "Print &Option";
            this.btnPrintOption.UseVisualStyleBackColor = true;
            this.btnPrintOption.Click += new System.EventHandler(this.btnPrintOption_Click);
            // 
            // txtPrintNoLable
            // 
            this.txtPrintNoLable.DecimalPlace = 0;
            this.txtPrintNoLable.IsInteger = true;
            this.txtPrintNoLable.IsMandatory = false;
            this.txtPrintNoLable.IsNegative = false;
            this.txtPrintNoLable.IsNumeric = false;
            this.txtPrintNoLable.IsPercentage = false;
            this.txtPrintNoLable.Location = new System.Drawing.Point(107, 7);
            this.txtPrintNoLable.Name = "txtPrintNoLable";
            this.txtPrintNoLable.Size = new System.Drawing.Size(62, 20);
            this.txtPrintNoLable.TabIndex = 0;
            this.txtPrintNoLable.Text = "0";
            this.txtPrintNoLable.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrintNoLable.Visible = false;
            this.txtPrintNoLable.Leave += new System.EventHandler(this.txtPrintNoLable_Leave);
            // 
            // lblTotalLabel
            // 
            this.lblTotalLabel.AutoSize = true;
            this.lblTotalLabel.Location = new System.Drawing.Point(7, 12);
            this.lblTotalLabel.Name = "lblTotalLabel";
            this.lblTotalLabel.Size = new System.Drawing.Size(91, 13);
            this.lblTotalLabel.TabIndex = 0;
            this.lblTotalLabel.Text = "Print No. Of Label";
            this.lblTotalLabel.Visible = false;
            // 
            // lblBarWidth
            // 
            this.lblBarWidth.AutoSize = true;
            this.lblBarWidth.Location = new System.Drawing.Point(200, 114);
            this.lblBarWidth.Name = "lblBarWidth";
            this.lblBarWidth.Size = new System.Drawing.Size(54, 13);
            this.lblBarWidth.TabIndex = 18;
            this.lblBarWidth.Text = "Bar Width";
            // 
            // txtNoOfLable
            // 
            this.txtNoOfLable.DecimalPlace = 2;
            this.txtNoOfLable.IsInteger = true;
            this.txtNoOfLable.IsMandatory = false;
            this.txtNoOfLable.IsNegative = false;
            this.txtNoOfLable.IsNumeric = false;
            this.txtNoOfLable.IsPercentage = false;
            this.txtNoOfLable.Location = new System.Drawing.Point(313, 5);
            this.txtNoOfLable.Name = "txtNoOfLable";
            this.txtNoOfLable.Size = new System.Drawing.Size(62, 20);
            this.txtNoOfLable.TabIndex = 1;
            this.txtNoOfLable.Text = "3";
            this.txtNoOfLable.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtBarHeight
            // 
            this.txtBarHeight.DecimalPlace = 2;
            this.txtBarHeight.IsInteger = false;
            this.txtBarHeight.IsMandatory = false;
            this.txtBarHeight.IsNegative = true;
            this.txtBarHeight.IsNumeric = true;
            this.txtBarHeight.IsPercentage = false;
            this.txtBarHeight.Location = new System.Drawing.Point(107, 111);
            this.txtBarHeight.Name = "txtBarHeight";
            this.txtBarHeight.Size = new System.Drawing.Size(62, 20);
            this.txtBarHeight.TabIndex = 8;
            this.txtBarHeight.Text = "0.5";
            this.txtBarHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // brironexLabel4
            // 
            this.brironexLabel4.AutoSize = true;
            this.brironexLabel4.Location = new System.Drawing.Point(200, 10);
            this.brironexLabel4.Name = "brironexLabel4";
            this.brironexLabel4.Size = new System.Drawing.Size(96, 13);
            this.brironexLabel4.TabIndex = 2;
            this.brironexLabel4.Text = "No.Of label in Row";
            // 
            // lblBarHeight
            // 
            this.lblBarHeight.AutoSize = true;
            this.lblBarHeight.Location = new System.Drawing.Point(7, 112);
            this.lblBarHeight.Name = "lblBarHeight";
            this.lblBarHeight.Size = new System.Drawing.Size(57, 13);
            this.lblBarHeight.TabIndex = 16;
            this.lblBarHeight.Text = "Bar Height";
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(72, 159);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(55, 25);
            this.btnPrint.TabIndex = 12;
            this.btnPrint.Text = "&Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // txtLeftMargin
            // 
            this.txtLeftMargin.DecimalPlace = 2;
            this.txtLeftMargin.IsInteger = false;
            this.txtLeftMargin.IsMandatory = false;
            this.txtLeftMargin.IsNegative = true;
            this.txtLeftMargin.IsNumeric = true;
            this.txtLeftMargin.IsPercentage = false;
            this.txtLeftMargin.Location = new System.Drawing.Point(313, 32);
            this.txtLeftMargin.Name = "txtLeftMargin";
            this.txtLeftMargin.Size = new System.Drawing.Size(62, 20);
            this.txtLeftMargin.TabIndex = 3;
            this.txtLeftMargin.Text = "1.00";
            this.txtLeftMargin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblLeft
            // 
            this.lblLeft.AutoSize = true;
            this.lblLeft.Location = new System.Drawing.Point(200, 36);
            this.lblLeft.Name = "lblLeft";
            this.lblLeft.Size = new System.Drawing.Size(60, 13);
            this.lblLeft.TabIndex = 6;
            this.lblLeft.Text = "Left Margin";
            // 
            // txtTopMargin
            // 
            this.txtTopMargin.DecimalPlace = 2;
            this.txtTopMargin.IsInteger = false;
            this.txtTopMargin.IsMandatory = false;
            this.txtTopMargin.IsNegative = true;
            this.txtTopMargin.IsNumeric = true;
            this.txtTopMargin.IsPercentage = false;
            this.txtTopMargin.Location = new System.Drawing.Point(107, 33);
            this.txtTopMargin.Name = "txtTopMargin";
            this.txtTopMargin.Size = new System.Drawing.Size(62, 20);
            this.txtTopMargin.TabIndex = 2;
            this.txtTopMargin.Text = "1.00";
            this.txtTopMargin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTop
            // 
            this.lblTop.AutoSize = true;
            this.lblTop.Location = new System.Drawing.Point(7, 34);
            this.lblTop.Name = "lblTop";
            this.lblTop.Size = new System.Drawing.Size(61, 13);
            this.lblTop.TabIndex = 4;
            this.lblTop.Text = "Top Margin";
            // 
            // btnPreview
            // 
            this.btnPreview.Location = new System.Drawing.Point(3, 159);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(53, 25);
            this.btnPreview.TabIndex = 11;
            this.btnPreview.Text = "Pre&view";
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // txtWidth
            // 
            this.txtWidth.DecimalPlace = 2;
            this.txtWidth.IsInteger = false;
            this.txtWidth.IsMandatory = false;
            this.txtWidth.IsNegative = true;
            this.txtWidth.IsNumeric = true;
            this.txtWidth.IsPercentage = false;
            this.txtWidth.Location = new System.Drawing.Point(313, 84);
            this.txtWidth.Name = "txtWidth";
            this.txtWidth.Size = new System.Drawing.Size(62, 20);
            this.txtWidth.TabIndex = 7;
            this.txtWidth.Text = "3.00";
            this.txtWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // brironexLabel2
            // 
            this.brironexLabel2.AutoSize = true;
            this.brironexLabel2.Location = new System.Drawing.Point(200, 88);
            this.brironexLabel2.Name = "brironexLabel2";
            this.brironexLabel2.Size = new System.Drawing.Size(64, 13);
            this.brironexLabel2.TabIndex = 14;
            this.brironexLabel2.Text = "Label Width";
            // 
            // txtHeight
            // 
            this.txtHeight.DecimalPlace = 2;
            this.txtHeight.IsInteger = false;
            this.txtHeight.IsMandatory = false;
            this.txtHeight.IsNegative = true;
            this.txtHeight.IsNumeric = true;
            this.txtHeight.IsPercentage = false;
            this.txtHeight.Location = new System.Drawing.Point(107, 85);
            this.txtHeight.Name = "txtHeight";
            this.txtHeight.Size = new System.Drawing.Size(62, 20);
            this.txtHeight.TabIndex = 6;
            this.txtHeight.Text = "1.00";
            this.txtHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblHeight
            // 
            this.lblHeight.AutoSize = true;
            this.lblHeight.Location = new System.Drawing.Point(7, 86);
            this.lblHeight.Name = "lblHeight";
            this.lblHeight.Size = new System.Drawing.Size(67, 13);
            this.lblHeight.TabIndex = 12;
            this.lblHeight.Text = "Label Height";
            // 
            // txtVSpace
            // 
            this.txtVSpace.DecimalPlace = 2;
            this.txtVSpace.IsInteger = false;
            this.txtVSpace.IsMandatory = false;
            this.txtVSpace.IsNegative = true;
            this.txtVSpace.IsNumeric = true;
            this.txtVSpace.IsPercentage = false;
            this.txtVSpace.Location = new System.Drawing.Point(313, 58);
            this.txtVSpace.Name = "txtVSpace";
            this.txtVSpace.Size = new System.Drawing.Size(62, 20);
            this.txtVSpace.TabIndex = 5;
            this.txtVSpace.Text = "1.00";
            this.txtVSpace.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // brironexLabel1
            // 
            this.brironexLabel1.AutoSize = true;
            this.brironexLabel1.Location = new System.Drawing.Point(200, 62);
            this.brironexLabel1.Name = "brironexLabel1";
            this.brironexLabel1.Size = new System.Drawing.Size(67, 13);
            this.brironexLabel1.TabIndex = 10;
            this.brironexLabel1.Text = "Right Margin";
            // 
            // txtHSpace
            // 
            this.txtHSpace.DecimalPlace = 2;
            this.txtHSpace.IsInteger = false;
            this.txtHSpace.IsMandatory = false;
            this.txtHSpace.IsNegative = true;
            this.txtHSpace.IsNumeric = true;
            this.txtHSpace.IsPercentage = false;
            this.txtHSpace.Location = new System.Drawing.Point(107, 59);
            this.txtHSpace.Name = "txtHSpace";
            this.txtHSpace.Size = new System.Drawing.Size(62, 20);
            this.txtHSpace.TabIndex = 4;
            this.txtHSpace.Text = "1.00";
            this.txtHSpace.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblhSpace
            // 
            this.lblhSpace.AutoSize = true;
            this.lblhSpace.Location = new System.Drawing.Point(7, 60);
            this.lblhSpace.Name = "lblhSpace";
            this.lblhSpace.Size = new System.Drawing.Size(75, 13);
            this.lblhSpace.TabIndex = 8;
            this.lblhSpace.Text = "Bottom Margin";
            // 
            // btnProduct
            // 
            this.btnProduct.Location = new System.Drawing.Point(228, 220);
            this.btnProduct.Name = "btnProduct";
            this.btnProduct.Size = new System.Drawing.Size(100, 24);
            this.btnProduct.TabIndex = 11;
            this.btnProduct.Text = "Pro&duct";
            this.btnProduct.UseVisualStyleBackColor = true;
            this.btnProduct.Click += new System.EventHandler(this.btnProduct_Click);
            // 
            // btnUniqueIDList
            // 
            this.btnUniqueIDList.Location = new System.Drawing.Point(331, 220);
            this.btnUniqueIDList.Name = "btnUniqueIDList";
            this.btnUniqueIDList.Size = new System.Drawing.Size(100, 24);
            this.btnUniqueIDList.TabIndex = 12;
            this.btnUniqueIDList.Text = "&UniqueID";
            this.btnUniqueIDList.UseVisualStyleBackColor = true;
            this.btnUniqueIDList.Click += new System.EventHandler(this.btnUniqueIDList_Click);
            // 
            // FrmPrintBarcode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(622, 314);
            this.Controls.Add(this.btnUniqueIDList);
            this.Controls.Add(this.btnProduct);
            this.Controls.Add(this.lbProduct);
            this.Controls.Add(this.gbProductDtl);
            this.Controls.Add(this.pnlSettingInfo);
            this.Controls.Add(this.bcInitialProduct);
            this.Controls.Add(this.pctbBarLable);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmPrintBarcode";
            this.Text = "Bar Printing Setting";
            this.Load += new System.EventHandler(this.FrmPrintBarcode_Load);
            this.Shown += new System.EventHandler(this.FrmPrintBarcode_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pctbBarLable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Report1)).EndInit();
            this.gbProductDtl.ResumeLayout(false);
            this.gbProductDtl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboProduct)).EndInit();
            this.pnlSettingInfo.ResumeLayout(false);
            this.pnlSettingInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboFormatName)).EndInit();
            this.ResumeLayout(false);

		}

        #endregion

        #endregion
        #endregion


    }
}
