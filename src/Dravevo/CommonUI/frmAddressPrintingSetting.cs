/*
 * Lets the user choose which address rows to print as labels, then sends them through a C1Report
 * to a preview, a printer, or a dot-matrix port. The constructor copies the table into dtAddBook,
 * and the Load handler lists its distinct names. Each button reads the labels-per-row count, then
 * calls SetFormat to rebuild dtPrint from the ticked names. The preview and standard print paths
 * apply SetRptFormat's twip layout and SetExtraField's subreport connection strings before handing
 * dtPrint to the report. The dot-matrix path instead pivots dtPrint into wide rows, renders paged
 * text and passes it to a batch file. Whenever the count is positive, the box values are then
 * saved through objwsGeneral, and btnPrintOption decides which print branch runs.
 */
using System.Data;
using System.Windows.Forms;
using GeneralClass;
using SystemClass;
using System;
using System.IO;
using C1.C1Report;
using wsTrekkerWinServices;
using Dravevo.Custom_Controls;

namespace Dravevo.CommonUI
{
    /// <summary>
    /// Label printing window. The address rows come in through the constructor, the user ticks
    /// names, and the ticked rows are rendered with C1Report either to a preview or printer, or as
    /// paged text for a dot-matrix printer.
    /// </summary>
    public class frmAddressPrintingSetting : BrironexForm
    {
        wsAddressBook objWsAddressBook = new wsAddressBook();
        /// <summary>
        /// In this class it is used only to save the label settings after a preview or print.
        /// </summary>
        wsGeneralService objwsGeneral = new wsGeneralService();
       
        /// <summary>
        /// Starts from the global printer setting. btnPrintOption_Click can replace it, but only
        /// for this form instance.
        /// </summary>
        bool IsDotMatrix = General.gblboolDotMatrixPrinter;
       

        DataSet dsAddressBook = new DataSet();
        /// <summary>
        /// Set only by the table overload of the constructor. The Load handler and SetFormat both
        /// read its Rows, so the form needs to be built with that overload before it is shown.
        /// </summary>
        DataTable dtAddBook;
        /// <summary>
        /// Starts as an empty table and is replaced by a fresh clone on every SetFormat call. Each
        /// report path reads it only after that call.
        /// </summary>
        DataTable dtPrint = new DataTable();
        /// <summary>
        /// Labels per row. It is read from txtNoOfLable before each preview or print, and both
        /// paths only proceed when it is above zero.
        /// </summary>
        int NoOfLable;

        public frmAddressPrintingSetting()
        {
            InitializeComponent();
        }

        public frmAddressPrintingSetting(DataTable dtAddBook)
        {
            InitializeComponent();
            // The form works on a copy, so nothing done here touches the caller's table. The table
            // must have a "Name" column, because loading and row selection both key on it.
            this.dtAddBook = dtAddBook.Copy();
        }

        private void frmAddressPrintingSetting_Load(object sender, System.EventArgs e)
        {
            // Each distinct name gets one list entry, ticked by default. Rows that share a name
            // therefore share a single tick and are selected or skipped together.
            for (int iLoop = 0; iLoop < dtAddBook.Rows.Count; iLoop++)
            {
                // Contains here and IndexOf in SetFormat both match the cell object by equality.
                // Two rows whose Name cells are equal therefore land on the same list entry.
                if (!lbNames.Items.Contains(dtAddBook.Rows[iLoop]["Name"]))
                {
                    // The second argument ticks the entry, so if the user changes nothing, every
                    // row is printed.
                    lbNames.Items.Add(dtAddBook.Rows[iLoop]["Name"], true);
                }
            }
        }
        private void btnPreview_Click(object sender, System.EventArgs e)
        {
            // Anything that does not convert to a positive number, including an empty box, takes
            // the error branch below.
            NoOfLable = SwilConvert.ToInt32(txtNoOfLable.Text);
            if (NoOfLable > 0)
            {
                SetFormat();
                Report objReport = new Report("ADBK", "Address Book", true, false);
                // The connection string is cleared here and the data comes from dtPrint further
                // down. dtPrint must already hold the ticked rows, which is why SetFormat runs
                // first.
                objReport.c1Report1.DataSource.ConnectionString = null;
                // The report is shown before its layout and data are set. SetRptFormat, the
                // recordset and SetExtraField all act on this already open report, and
                // MethodPreview comes last.
                objReport.Show();
                SetRptFormat(objReport);


                // The layout from SetRptFormat is applied before the data is attached.
                objReport.c1Report1.DataSource.Recordset = dtPrint;
                // Runs after the recordset is attached, so subreports in __Extra fields have their
                // connection string before the preview is built.
                SetExtraField(objReport);
                objReport.MethodPreview();

                // The same ten keys are saved in btnPrint_Click. The two bar values are always "0"
                // on this form, and every value is the raw text of its box.
                string[] strParameter = new string[] { "UseDotMatrix", "TopMargin", "LeftMargin", "HorizontalSpace", "VerticalSpace", "LabelHeight", "LabelWidth", "BarHeight", "BarWidth", "NoOfLabel" };
                object[] objValue = new object[] { IsDotMatrix.ToString(), txtTopMargin.Text, txtLeftMargin.Text, txtHSpace.Text, txtVSpace.Text, txtHeight.Text, txtWidth.Text, "0", "0", txtNoOfLable.Text };
                // The settings are saved only after the preview call returns. An exception earlier
                // in this block leaves the stored values unchanged.
                objwsGeneral.wsSetRptParameter(strParameter, objValue, "Address Book", false);
            }
            else
            {
                // The caption passed to the message is cut to at most 30 characters. For example,
                // the 23-character form title goes through whole.
                GlobalError.Show("TypeInRow", this.Text.Substring(0, Math.Min(this.Text.Length, 30)), MessageBoxButtons.OK);
                // Focus goes back to the count box so the user can correct it straight away.
                // Nothing else is reset.
                txtNoOfLable.Focus();
            }
        }
        private void btnPrint_Click(object sender, System.EventArgs e)
        {
            NoOfLable = SwilConvert.ToInt32(txtNoOfLable.Text);
            // Unlike the preview, a count that is zero, negative or cannot be converted falls
            // through with no message, and nothing is saved.
            if (NoOfLable > 0)
            {
                // Holds either the global default or the last choice made through
                // btnPrintOption_Click on this form.
                if (IsDotMatrix)
                {
                    try
                    {
                        // Every step in this branch, from writing the batch file to starting it,
                        // sits in one try block whose catch discards the exception. A failure here
                        // shows no message, and the settings below are still saved.
                        StreamWriter objStreamWriter;
                        // This writes a batch file that copies BarFormat.PRN to the printer port,
                        // falling back to LPT1 when no port is set. The batch file is run once
                        // BarFormat.PRN has been written.
                        objStreamWriter = new StreamWriter(General.gblstrExecutableDir + "\\Print.Bat");

                        objStreamWriter.WriteLine("Type " + General.gblstrExecutableDir + "\\BarFormat.PRN >" + (General.gblstrBarcodePort == "" ? "LPT1" : General.gblstrBarcodePort));
                        objStreamWriter.Close();

                        // BarFormat.PRN is opened now and stays open through the pivot and the
                        // render. It is written and closed only after tmpPrint.PRN has been read
                        // back.
                        objStreamWriter = new StreamWriter(General.gblstrExecutableDir + "\\BarFormat.PRN");

                        Report objReport = new Report("ADBK", "Address Book", true, false);
                        // SetFormat runs after the report is created but before dtPrint is read.
                        // It does not touch the report, so all that matters is that it runs before
                        // the pivot.
                        SetFormat();
                        DataTable dtAdd = new DataTable();
                        // For dot-matrix output the rows are pivoted: each source column becomes
                        // NoOfLable numbered columns. For example, with Name and 3 labels the new
                        // columns are Name1, Name2 and Name3, so the report design must use these
                        // suffixed names.
                        for (int iLoop = 0; iLoop < dtPrint.Columns.Count; iLoop++)
                        {
                            for (int iLuup = 1; iLuup <= NoOfLable; iLuup++)
                            {
                                // Each new column keeps the DataType of its source column, so
                                // values copy across without conversion.
                                dtAdd.Columns.Add(dtPrint.Columns[iLoop].ColumnName + iLuup, dtPrint.Columns[iLoop].DataType);
                            }
                        }
                        try
                        {
                            // Each pass fills one wide row with up to NoOfLable consecutive ticked
                            // rows. The index only advances inside the inner loop. For example, 7
                            // rows at 3 per row give 3 wide rows, and the last one holds a single
                            // label with the rest left null.
                            for (int iLoop = 0; iLoop < dtPrint.Rows.Count;)
                            {
                                DataRow dr = dtAdd.NewRow();

                                for (int iLuup = 1; iLuup <= NoOfLable; iLuup++)
                                {
                                    // If the ticked rows run out partway through a wide row, the
                                    // loop breaks without incrementing, and the outer test then
                                    // ends the pass.
                                    if (iLoop < dtPrint.Rows.Count)
                                    {
                                        for (int icol = 0; icol < dtPrint.Columns.Count; icol++)
                                        {
                                            dr[dtPrint.Columns[icol].ColumnName.ToString() + iLuup] = dtPrint.Rows[iLoop][icol];
                                        }
                                    }
                                    else 
                                    break;
                                    iLoop++;
                                }
                                // The wide row is added even when only its first label is filled,
                                // so the last printed row can be partly empty.
                                dtAdd.Rows.Add(dr);
                            }
                        }
                        catch
                        { }
                        // This branch does not clear ConnectionString and does not call
                        // SetRptFormat or SetExtraField. None of the margin or size boxes reach
                        // the text render.
                        objReport.c1Report1.DataSource.Recordset = dtAdd;
                        // The report is rendered to paged text, and that text is then copied into
                        // BarFormat.PRN, the file the batch sends to the port.
                        objReport.c1Report1.RenderToFile(General.gblstrExecutableDir + "\\tmpPrint.PRN", FileFormatEnum.TextPaged);
                        StreamReader objStreamReader = new StreamReader(General.gblstrExecutableDir + "\\tmpPrint.PRN");
                        string strTemp = objStreamReader.ReadToEnd();
                        objStreamReader.Close();
                        objStreamWriter.Write(strTemp);
                        objStreamWriter.Close();
                        // Process.Start returns at once. The batch runs by itself, and this
                        // handler does not wait for the copy to the port to finish.
                        System.Diagnostics.Process.Start(General.gblstrExecutableDir + "\\Print.Bat");
                        
                    }
                    catch { }
                }
                else
                {
                    // The non-dot-matrix path uses the same steps as the preview, but sends the
                    // report straight to the printer.
                    SetFormat();
                    Report objReport = new Report("ADBK", "Address Book", true, false);
                    objReport.c1Report1.DataSource.ConnectionString = null;
                    objReport.Show();
                    SetRptFormat(objReport);

                    objReport.c1Report1.DataSource.Recordset = dtPrint;
                    SetExtraField(objReport);
                    // MethodPrint takes the place of MethodPreview. Every step before it matches
                    // btnPreview_Click, including the order of layout, data and subreport
                    // connections.
                    objReport.MethodPrint();
                }

                string[] strParameter = new string[] { "UseDotMatrix", "TopMargin", "LeftMargin", "HorizontalSpace", "VerticalSpace", "LabelHeight", "LabelWidth", "BarHeight", "BarWidth", "NoOfLabel" };
                // IsDotMatrix is stored as the text "True" or "False" from bool.ToString, and
                // these values are saved whichever branch ran.
                object[] objValue = new object[] { IsDotMatrix.ToString(), txtTopMargin.Text, txtLeftMargin.Text, txtHSpace.Text, txtVSpace.Text, txtHeight.Text, txtWidth.Text, "0", "0", txtNoOfLable.Text };
                // The settings are stored under a different report name than in the preview path.
                objwsGeneral.wsSetRptParameter(strParameter, objValue, "Print Barcode", false);
                
            }
        }
        private void btnPrintOption_Click(object sender, System.EventArgs e)
        {
            // A new options dialog is created on every click, and only its returned value is kept.
            frmPrintoptions objfrmPrintoptions = new frmPrintoptions();
            // The choice returned by the options dialog decides which branch btnPrint_Click takes
            // next.
            IsDotMatrix = objfrmPrintoptions.ShowOption();
        }

        void SetRptFormat(Report objReport)
        {
            Layout objLayout = objReport.c1Report1.Layout;
            Section objSection = objReport.c1Report1.Sections[SectionTypeEnum.Detail];

            // The layout column count equals the number of labels per row, so one detail section
            // is printed per label across the page.
            objLayout.Columns = NoOfLable;
            // C1Report measures in twips, 1440 to the inch, so each inch value in a box is
            // multiplied by 1440. For example, the default 1.00 becomes 1440 twips.
            objLayout.MarginLeft = (Convert.ToDouble(txtLeftMargin.Text) * 1440);
            objLayout.MarginRight = (Convert.ToDouble(txtVSpace.Text) * 1440);
            objLayout.MarginTop = (Convert.ToDouble(txtTopMargin.Text) * 1440);
            objLayout.MarginBottom = (Convert.ToDouble(txtHSpace.Text) * 1440);

            // Width is the width of one label column and Height is the height of one detail band.
            // With the defaults 3.00 and 1.00 they become 4320 and 1440 twips, and with 3 labels
            // per row the page width becomes 3 × 4320 = 12960 twips.
            objLayout.Width = (Convert.ToDouble(txtWidth.Text) * 1440);
            objSection.Height = (Convert.ToDouble(txtHeight.Text) * 1440);

            // The page width is sized to fit exactly NoOfLable labels side by side, with no gap
            // added between them.
            objLayout.CustomWidth = NoOfLable * objLayout.Width;
        }
        void SetExtraField(Report objReport)
        {
            // Builds one OLE DB connection string and gives it to every subreport placed in a
            // field named __Extra1 to __Extra10. The detail, footer and header sections are each
            // checked, and fields outside that range are left as they are.
            string strConnection = "";
            // With no user ID, Windows integrated security is used. Otherwise SQL login details
            // are put into the string.
            if (General.gblstrUID == null || General.gblstrUID == "")
            {
                // No password goes into this string. The Windows identity of the running process
                // is used instead.
                strConnection = "Provider=SQLOLEDB.1;Integrated Security=SSPI;Persist Security Info=False;Initial Catalog=" + General.gblstrDBName + ";Data Source=" + General.gblstrServerName;
            }
            else
            {
                // The password, user, database and server come from the General globals as they
                // stand when this is called.
                strConnection = "Provider=SQLOLEDB.1;Password=" + General.gblstrPassword + ";Persist Security Info=True;User ID=" + General.gblstrUID + ";Initial Catalog=" + General.gblstrDBName + ";Data Source=" + General.gblstrServerName;
            }
            //Detail Section
            if (objReport.c1Report1.Sections.Detail.Fields.Contains("__Extra1"))
            {
                // Once a field name is found, its Subreport is used without a null check. Any
                // field with one of these names must therefore host a subreport.
                objReport.c1Report1.Sections.Detail.Fields["__Extra1"].Subreport.DataSource.ConnectionString = strConnection;
            }
            if (objReport.c1Report1.Sections.Detail.Fields.Contains("__Extra2"))
            {
                objReport.c1Report1.Sections.Detail.Fields["__Extra2"].Subreport.DataSource.ConnectionString = strConnection;
            }
            if (objReport.c1Report1.Sections.Detail.Fields.Contains("__Extra3"))
            {
                objReport.c1Report1.Sections.Detail.Fields["__Extra3"].Subreport.DataSource.ConnectionString = strConnection;
            }
            if (objReport.c1Report1.Sections.Detail.Fields.Contains("__Extra4"))
            {
                objReport.c1Report1.Sections.Detail.Fields["__Extra4"].Subreport.DataSource.ConnectionString = strConnection;
            }
            if (objReport.c1Report1.Sections.Detail.Fields.Contains("__Extra5"))
            {
                objReport.c1Report1.Sections.Detail.Fields["__Extra5"].Subreport.DataSource.ConnectionString = strConnection;
            }
            if (objReport.c1Report1.Sections.Detail.Fields.Contains("__Extra6"))
            {
                objReport.c1Report1.Sections.Detail.Fields["__Extra6"].Subreport.DataSource.ConnectionString = strConnection;
            }
            if (objReport.c1Report1.Sections.Detail.Fields.Contains("__Extra7"))
            {
                objReport.c1Report1.Sections.Detail.Fields["__Extra7"].Subreport.DataSource.ConnectionString = strConnection;
            }
            if (objReport.c1Report1.Sections.Detail.Fields.Contains("__Extra8"))
            {
                objReport.c1Report1.Sections.Detail.Fields["__Extra8"].Subreport.DataSource.ConnectionString = strConnection;
            }
            if (objReport.c1Report1.Sections.Detail.Fields.Contains("__Extra9"))
            {
                objReport.c1Report1.Sections.Detail.Fields["__Extra9"].Subreport.DataSource.ConnectionString = strConnection;
            }
            if (objReport.c1Report1.Sections.Detail.Fields.Contains("__Extra10"))
            {
                objReport.c1Report1.Sections.Detail.Fields["__Extra10"].Subreport.DataSource.ConnectionString = strConnection;
            }
            //Footer Section
            if (objReport.c1Report1.Sections.Footer.Fields.Contains("__Extra1"))
            {
                // The footer checks use the same ten names and the same connection string as the
                // detail checks.
                objReport.c1Report1.Sections.Footer.Fields["__Extra1"].Subreport.DataSource.ConnectionString = strConnection;
            }
            if (objReport.c1Report1.Sections.Footer.Fields.Contains("__Extra2"))
            {
                objReport.c1Report1.Sections.Footer.Fields["__Extra2"].Subreport.DataSource.ConnectionString = strConnection;
            }
            if (objReport.c1Report1.Sections.Footer.Fields.Contains("__Extra3"))
            {
                objReport.c1Report1.Sections.Footer.Fields["__Extra3"].Subreport.DataSource.ConnectionString = strConnection;
            }
            if (objReport.c1Report1.Sections.Footer.Fields.Contains("__Extra4"))
            {
                objReport.c1Report1.Sections.Footer.Fields["__Extra4"].Subreport.DataSource.ConnectionString = strConnection;
            }
            if (objReport.c1Report1.Sections.Footer.Fields.Contains("__Extra5"))
            {
                objReport.c1Report1.Sections.Footer.Fields["__Extra5"].Subreport.DataSource.ConnectionString = strConnection;
            }
            if (objReport.c1Report1.Sections.Footer.Fields.Contains("__Extra6"))
            {
                objReport.c1Report1.Sections.Footer.Fields["__Extra6"].Subreport.DataSource.ConnectionString = strConnection;
            }
            if (objReport.c1Report1.Sections.Footer.Fields.Contains("__Extra7"))
            {
                objReport.c1Report1.Sections.Footer.Fields["__Extra7"].Subreport.DataSource.ConnectionString = strConnection;
            }
            if (objReport.c1Report1.Sections.Footer.Fields.Contains("__Extra8"))
            {
                objReport.c1Report1.Sections.Footer.Fields["__Extra8"].Subreport.DataSource.ConnectionString = strConnection;
            }
            if (objReport.c1Report1.Sections.Footer.Fields.Contains("__Extra9"))
            {
                objReport.c1Report1.Sections.Footer.Fields["__Extra9"].Subreport.DataSource.ConnectionString = strConnection;
            }
            if (objReport.c1Report1.Sections.Footer.Fields.Contains("__Extra10"))
            {
                objReport.c1Report1.Sections.Footer.Fields["__Extra10"].Subreport.DataSource.ConnectionString = strConnection;
            }
            //Header Section
            if (objReport.c1Report1.Sections.Header.Fields.Contains("__Extra1"))
            {
                // The header checks come last. The order of the three sections has no effect,
                // because each check only sets its own subreport's string.
                objReport.c1Report1.Sections.Header.Fields["__Extra1"].Subreport.DataSource.ConnectionString = strConnection;
            }
            if (objReport.c1Report1.Sections.Header.Fields.Contains("__Extra2"))
            {
                objReport.c1Report1.Sections.Header.Fields["__Extra2"].Subreport.DataSource.ConnectionString = strConnection;
            }
            if (objReport.c1Report1.Sections.Header.Fields.Contains("__Extra3"))
            {
                objReport.c1Report1.Sections.Header.Fields["__Extra3"].Subreport.DataSource.ConnectionString = strConnection;
            }
            if (objReport.c1Report1.Sections.Header.Fields.Contains("__Extra4"))
            {
                objReport.c1Report1.Sections.Header.Fields["__Extra4"].Subreport.DataSource.ConnectionString = strConnection;
            }
            if (objReport.c1Report1.Sections.Header.Fields.Contains("__Extra5"))
            {
                objReport.c1Report1.Sections.Header.Fields["__Extra5"].Subreport.DataSource.ConnectionString = strConnection;
            }
            if (objReport.c1Report1.Sections.Header.Fields.Contains("__Extra6"))
            {
                objReport.c1Report1.Sections.Header.Fields["__Extra6"].Subreport.DataSource.ConnectionString = strConnection;
            }
            if (objReport.c1Report1.Sections.Header.Fields.Contains("__Extra7"))
            {
                objReport.c1Report1.Sections.Header.Fields["__Extra7"].Subreport.DataSource.ConnectionString = strConnection;
            }
            if (objReport.c1Report1.Sections.Header.Fields.Contains("__Extra8"))
            {
                objReport.c1Report1.Sections.Header.Fields["__Extra8"].Subreport.DataSource.ConnectionString = strConnection;
            }
            if (objReport.c1Report1.Sections.Header.Fields.Contains("__Extra9"))
            {
                objReport.c1Report1.Sections.Header.Fields["__Extra9"].Subreport.DataSource.ConnectionString = strConnection;
            }
            if (objReport.c1Report1.Sections.Header.Fields.Contains("__Extra10"))
            {
                objReport.c1Report1.Sections.Header.Fields["__Extra10"].Subreport.DataSource.ConnectionString = strConnection;
            }
        }
        /// <summary>
        /// Rebuilds dtPrint from scratch with the same schema as dtAddBook, holding only the ticked
        /// rows in their original order. It must run before any report reads dtPrint.
        /// </summary>
        void SetFormat()
        {
            dsAddressBook = new DataSet();
            // Clone copies the columns and constraints but no rows, so dtPrint starts empty with
            // dtAddBook's schema.
            dtPrint = dtAddBook.Clone();
            
            dsAddressBook.Tables.Add(dtAddBook.Copy());

            for (int iLoop = 0; iLoop < dtAddBook.Rows.Count; iLoop++)
            {
                // The cell is read as an object so that IndexOf compares it the same way the Load
                // handler's Contains did.
                Object strTemp = dtAddBook.Rows[iLoop]["Name"];
                // The tick is found by looking up the row's Name in the list. Every name was added
                // in the load handler, so each row resolves to an entry.
                if (lbNames.GetItemChecked(lbNames.Items.IndexOf(strTemp)))
                {
                    DataRow dr = dtPrint.NewRow();
                    // dr now refers to the source row itself. Only its values go into dtPrint on
                    // the next line.
                    dr = dtAddBook.Rows[iLoop];
                    // The values are copied through ItemArray because a DataRow belongs to the
                    // table that created it and cannot be added to dtPrint directly.
                    dtPrint.Rows.Add(dr.ItemArray);
                }
            }
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Checked list of distinct names. Its ticks are the only selection that SetFormat reads.
        /// </summary>
        private ZenroLor.BrironexCheckedListBox lbNames;
        private ZenroLor.BrironexPanel pnlSettingInfo;
        private ZenroLor.BrironexButton btnPrintOption;
        private ZenroLor.BrironexButton btnPrint;
        private ZenroLor.BrironexTextBox txtLeftMargin;
        private ZenroLor.BrironexLabel lblLeft;
        private ZenroLor.BrironexTextBox txtTopMargin;
        private ZenroLor.BrironexLabel lblTop;
        private ZenroLor.BrironexButton btnPreview;
        /// <summary>
        /// Labels-per-row box. Its default text "3" sets the layout column count, the width of the
        /// pivot and the page width.
        /// </summary>
        private ZenroLor.BrironexTextBox txtNoOfLable;
        private ZenroLor.BrironexLabel lblLabelInRow;
        private ZenroLor.BrironexTextBox txtWidth;
        private ZenroLor.BrironexLabel lblLabelWidth;
        private ZenroLor.BrironexTextBox txtHeight;
        private ZenroLor.BrironexLabel lblHeight;
        private ZenroLor.BrironexTextBox txtVSpace;
        private ZenroLor.BrironexLabel lblBottomMargin;
        private ZenroLor.BrironexTextBox txtHSpace;
        private ZenroLor.BrironexLabel lblRightMargin;

        /// <summary>
        /// Places the 210-wide checked list on the left and the settings panel beside it at x=210.
        /// Wires the three buttons and the Load handler, and seeds the boxes with defaults: top,
        /// left and the two spacing margins plus height at 1.00, width at 3.00, and three labels
        /// per row.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddressPrintingSetting));

            this.lbNames = new ZenroLor.BrironexCheckedListBox(this.components);
            this.pnlSettingInfo = new ZenroLor.BrironexPanel(this.components);
            this.btnPrintOption = new ZenroLor.BrironexButton(this.components);
            this.btnPrint = new ZenroLor.BrironexButton(this.components);
            this.txtLeftMargin = new ZenroLor.BrironexTextBox();
            this.lblLeft = new ZenroLor.BrironexLabel(this.components);
            this.txtTopMargin = new ZenroLor.BrironexTextBox();
            this.lblTop = new ZenroLor.BrironexLabel(this.components);
            this.btnPreview = new ZenroLor.BrironexButton(this.components);
            this.txtNoOfLable = new ZenroLor.BrironexTextBox();
            this.lblLabelInRow = new ZenroLor.BrironexLabel(this.components);
            this.txtWidth = new ZenroLor.BrironexTextBox();
            this.lblLabelWidth = new ZenroLor.BrironexLabel(this.components);
            this.txtHeight = new ZenroLor.BrironexTextBox();
            this.lblHeight = new ZenroLor.BrironexLabel(this.components);
            this.txtVSpace = new ZenroLor.BrironexTextBox();
            this.lblBottomMargin = new ZenroLor.BrironexLabel(this.components);
            this.txtHSpace = new ZenroLor.BrironexTextBox();
            this.lblRightMargin = new ZenroLor.BrironexLabel(this.components);
            this.pnlSettingInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbNames
            // 
            this.lbNames.FormattingEnabled = true;
            this.lbNames.Location = new System.Drawing.Point(1, 1);
            this.lbNames.Name = "lbNames";
            this.lbNames.Size = new System.Drawing.Size(210, 214);
            this.lbNames.TabIndex = 0;
            // 
            // pnlSettingInfo
            // 
            this.pnlSettingInfo.Controls.Add(this.btnPrintOption);
            this.pnlSettingInfo.Controls.Add(this.btnPrint);
            this.pnlSettingInfo.Controls.Add(this.txtLeftMargin);
            this.pnlSettingInfo.Controls.Add(this.lblLeft);
            this.pnlSettingInfo.Controls.Add(this.txtTopMargin);
            this.pnlSettingInfo.Controls.Add(this.lblTop);
            this.pnlSettingInfo.Controls.Add(this.btnPreview);
            this.pnlSettingInfo.Controls.Add(this.txtNoOfLable);
            this.pnlSettingInfo.Controls.Add(this.lblLabelInRow);
            this.pnlSettingInfo.Controls.Add(this.txtWidth);
            this.pnlSettingInfo.Controls.Add(this.lblLabelWidth);
            this.pnlSettingInfo.Controls.Add(this.txtHeight);
            this.pnlSettingInfo.Controls.Add(this.lblHeight);
            this.pnlSettingInfo.Controls.Add(this.txtVSpace);
            this.pnlSettingInfo.Controls.Add(this.lblBottomMargin);
            this.pnlSettingInfo.Controls.Add(this.txtHSpace);
            this.pnlSettingInfo.Controls.Add(this.lblRightMargin);
            this.pnlSettingInfo.Location = new System.Drawing.Point(210, 1);
            this.pnlSettingInfo.Name = "pnlSettingInfo";
            this.pnlSettingInfo.Size = new System.Drawing.Size(355, 214);
            this.pnlSettingInfo.TabIndex = 0;
            // 
            // btnPrintOption
            // 
            this.btnPrintOption.Location = new System.Drawing.Point(154, 114);
            this.btnPrintOption.Name = "btnPrintOption";
            this.btnPrintOption.Size = new System.Drawing.Size(74, 25);
            this.btnPrintOption.TabIndex = 9;
            this.btnPrintOption.Text = "Print &Option";
            this.btnPrintOption.UseVisualStyleBackColor = true;
            this.btnPrintOption.Click += new System.EventHandler(this.btnPrintOption_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(82, 114);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(55, 25);
            this.btnPrint.TabIndex = 8;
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
            this.txtLeftMargin.Location = new System.Drawing.Point(271, 5);
            this.txtLeftMargin.Name = "txtLeftMargin";
            this.txtLeftMargin.Size = new System.Drawing.Size(60, 20);
            this.txtLeftMargin.TabIndex = 1;
            this.txtLeftMargin.Text = "1.00";
            this.txtLeftMargin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblLeft
            // 
            this.lblLeft.AutoSize = true;
            this.lblLeft.Location = new System.Drawing.Point(177, 9);
            this.lblLeft.Name = "lblLeft";
            this.lblLeft.Size = new System.Drawing.Size(60, 13);
            this.lblLeft.TabIndex = 11;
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
            this.txtTopMargin.Location = new System.Drawing.Point(109, 6);
            this.txtTopMargin.Name = "txtTopMargin";
            this.txtTopMargin.Size = new System.Drawing.Size(62, 20);
            this.txtTopMargin.TabIndex = 0;
            this.txtTopMargin.Text = "1.00";
            this.txtTopMargin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTop
            // 
            this.lblTop.AutoSize = true;
            this.lblTop.Location = new System.Drawing.Point(7, 7);
            this.lblTop.Name = "lblTop";
            this.lblTop.Size = new System.Drawing.Size(61, 13);
            this.lblTop.TabIndex = 10;
            this.lblTop.Text = "Top Margin";
            // 
            // btnPreview
            // 
            this.btnPreview.Location = new System.Drawing.Point(10, 114);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(53, 25);
            this.btnPreview.TabIndex = 7;
            this.btnPreview.Text = "Pre&view";
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // txtNoOfLable
            // 
            this.txtNoOfLable.DecimalPlace = 2;
            this.txtNoOfLable.IsInteger = true;
            this.txtNoOfLable.IsMandatory = false;
            this.txtNoOfLable.IsNegative = false;
            this.txtNoOfLable.IsNumeric = false;
            this.txtNoOfLable.IsPercentage = false;
            this.txtNoOfLable.Location = new System.Drawing.Point(109, 83);
            this.txtNoOfLable.Name = "txtNoOfLable";
            this.txtNoOfLable.Size = new System.Drawing.Size(62, 20);
            this.txtNoOfLable.TabIndex = 6;
            this.txtNoOfLable.Text = "3";
            this.txtNoOfLable.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblLabelInRow
            // 
            this.lblLabelInRow.AutoSize = true;
            this.lblLabelInRow.Location = new System.Drawing.Point(7, 86);
            this.lblLabelInRow.Name = "lblLabelInRow";
            this.lblLabelInRow.Size = new System.Drawing.Size(96, 13);
            this.lblLabelInRow.TabIndex = 16;
            this.lblLabelInRow.Text = "No.Of lable in Row";
            // 
            // txtWidth
            // 
            this.txtWidth.DecimalPlace = 2;
            this.txtWidth.IsInteger = false;
            this.txtWidth.IsMandatory = false;
            this.txtWidth.IsNegative = true;
            this.txtWidth.IsNumeric = true;
            this.txtWidth.IsPercentage = false;
            this.txtWidth.Location = new System.Drawing.Point(271, 55);
            this.txtWidth.Name = "txtWidth";
            this.txtWidth.Size = new System.Drawing.Size(60, 20);
            this.txtWidth.TabIndex = 5;
            this.txtWidth.Text = "3.00";
            this.txtWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblLabelWidth
            // 
            this.lblLabelWidth.AutoSize = true;
            this.lblLabelWidth.Location = new System.Drawing.Point(177, 59);
            this.lblLabelWidth.Name = "lblLabelWidth";
            this.lblLabelWidth.Size = new System.Drawing.Size(64, 13);
            this.lblLabelWidth.TabIndex = 15;
            this.lblLabelWidth.Text = "Label Width";
            // 
            // txtHeight
            // 
            this.txtHeight.DecimalPlace = 2;
            this.txtHeight.IsInteger = false;
            this.txtHeight.IsMandatory = false;
            this.txtHeight.IsNegative = true;
            this.txtHeight.IsNumeric = true;
            this.txtHeight.IsPercentage = false;
            this.txtHeight.Location = new System.Drawing.Point(109, 56);
            this.txtHeight.Name = "txtHeight";
            this.txtHeight.Size = new System.Drawing.Size(62, 20);
            this.txtHeight.TabIndex = 4;
            this.txtHeight.Text = "1.00";
            this.txtHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblHeight
            // 
            this.lblHeight.AutoSize = true;
            this.lblHeight.Location = new System.Drawing.Point(7, 57);
            this.lblHeight.Name = "lblHeight";
            this.lblHeight.Size = new System.Drawing.Size(67, 13);
            this.lblHeight.TabIndex = 14;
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
            this.txtVSpace.Location = new System.Drawing.Point(109, 30);
            this.txtVSpace.Name = "txtVSpace";
            this.txtVSpace.Size = new System.Drawing.Size(60, 20);
            this.txtVSpace.TabIndex = 2;
            this.txtVSpace.Text = "1.00";
            this.txtVSpace.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblBottomMargin
            // 
            this.lblBottomMargin.AutoSize = true;
            this.lblBottomMargin.Location = new System.Drawing.Point(7, 33);
            this.lblBottomMargin.Name = "lblBottomMargin";
            this.lblBottomMargin.Size = new System.Drawing.Size(75, 13);
            this.lblBottomMargin.TabIndex = 12;
            this.lblBottomMargin.Text = "Bottom Margin";
            // 
            // txtHSpace
            // 
            this.txtHSpace.DecimalPlace = 2;
            this.txtHSpace.IsInteger = false;
            this.txtHSpace.IsMandatory = false;
            this.txtHSpace.IsNegative = true;
            this.txtHSpace.IsNumeric = true;
            this.txtHSpace.IsPercentage = false;
            this.txtHSpace.Location = new System.Drawing.Point(270, 30);
            this.txtHSpace.Name = "txtHSpace";
            this.txtHSpace.Size = new System.Drawing.Size(62, 20);
            this.txtHSpace.TabIndex = 3;
            this.txtHSpace.Text = "1.00";
            this.txtHSpace.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblRightMargin
            // 
            this.lblRightMargin.AutoSize = true;
            this.lblRightMargin.Location = new System.Drawing.Point(177, 33);
            this.lblRightMargin.Name = "lblRightMargin";
            this.lblRightMargin.Size = new System.Drawing.Size(67, 13);
            this.lblRightMargin.TabIndex = 13;
            this.lblRightMargin.Text = "Right Margin";
            // 
            // frmAddressPrintingSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(565, 216);
            this.Controls.Add(this.pnlSettingInfo);
            this.Controls.Add(this.lbNames);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmAddressPrintingSetting";
            this.Text = "Address Printing Setting";
            this.Load += new System.EventHandler(this.frmAddressPrintingSetting_Load);
            this.pnlSettingInfo.ResumeLayout(false);
            this.pnlSettingInfo.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
