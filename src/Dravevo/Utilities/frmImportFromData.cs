/*
 * Lists logged XML data packages from a web service and lets the user either import the ticked
 * ones as transactions or cancel ticked exported ones, depending on CancelFlag. SetFormLoad builds
 * the ribbon button and the combo and date editors. ViewData fills dsReport from the log service,
 * and PostViewData calls SetGrid to shape the columns for the current mode. Grid edit events copy
 * IDs, transaction alias and rate flag from the combo editors into hidden columns of dsReport.
 * SaveData reads those hidden values to import each ticked row and record link rows, while
 * CancelData sends cancel calls; both end by reloading through SetViewData.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Dravevo;
using ZenroLor;
using Dravevo;
using GeneralClass;
using VelveMex.DataSets;
using Dravevo.Custom_Controls;
using C1.Win.C1FlexGrid;
using C1.Win.C1List;
using Dravevo.Properties;
using C1.Win.C1Ribbon;

namespace Dravevo.Utilities
{
    public partial class frmImportFromData : Dravevo.frmReportbaseNew
    {
        /// <summary>
        /// Log web service proxy used to load the grid, fetch XML, mark rows processed and cancel
        /// exports. It is created in SetFormLoad, so ViewData, SaveData and CancelData depend on
        /// that having run first.
        /// </summary>
        private wsTrekkerWinServices.wsLog objwsLog;
        /// <summary>
        /// The one ribbon button; its caption, image and action switch between save and cancel on
        /// CancelFlag.
        /// </summary>
        private BrironexRibbonButton btnSave;
        /// <summary>
        /// Grid editor for the Series column; cboSeries_BeforeOpen narrows its list to the current
        /// row's document type.
        /// </summary>
        private Dravevo.Custom_Controls.cboSeriesForMultiTran cboSeries;
        /// <summary>
        /// Party editor used when the row's transaction alias starts with "S"; cboVendor is used
        /// for every other alias.
        /// </summary>
        private Dravevo.Custom_Controls.cboCustomer cboCustmoer;
        private Dravevo.Custom_Controls.cboVendor cboVendor;
        /// <summary>
        /// Editor for the ImpDate column, whose value also becomes the party combos' TrnDate for
        /// non-return transactions.
        /// </summary>
        private ZenroLor.BrironexDateTimePicker dtpImpDate;
        private BrironexRibbonGroup rgbSave;
        /// <summary>
        /// False means import mode and true means cancel-exported mode. Only the three-argument
        /// constructor sets it; load, ViewData, SetGrid and the button click all branch on it.
        /// </summary>
        private bool CancelFlag;
        /// <summary>
        /// Editor for the ImportSaleRate column, built anew by SetRateCombo each time SetGrid runs
        /// in import mode.
        /// </summary>
        private Dravevo.Custom_Controls.BrironexComboBox cboImportSaleRateAs;

        public frmImportFromData()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// The Tag passed in is stored on the form; CancelFlag keeps its default, so the form opens
        /// in import mode.
        /// </summary>
        public frmImportFromData(object Tag)
        {
            this.InitializeComponent();
            this.Tag = Tag;
        }

        /// <summary>
        /// Passing true for CancelFlag switches the whole form to cancelling previously exported
        /// data.
        /// </summary>
        public frmImportFromData(object Tag,bool CancelFlag)
        {
            this.InitializeComponent();
            this.Tag = Tag;
            this.CancelFlag = CancelFlag;
             
        }

        public override void SetFormLoad()
        {
            // Created here before any data load, because ViewData calls it.
            objwsLog = new wsTrekkerWinServices.wsLog();

            // ViewData ignores the date range, so its ribbon group is hidden.
            rgbDateRange.Visible = false;

            ISGraphBtn = false;

            rgbSave = new BrironexRibbonGroup("rgbSave", "");
            rtabHome.Groups.Add(rgbSave);

            this.btnSave = new BrironexRibbonButton();
            this.btnSave.AllowSelection = true;
            this.btnSave.FontPadding = C1.Win.C1Ribbon.FontPadding.XSmall;
            this.btnSave.Name = "btnSave";
            // The button text and shortcut hint follow the mode; btnSave_Click dispatches on the
            // same flag.
            if (!CancelFlag)
            {
                this.btnSave.ShortcutKeyDisplayString = "Alt+S";
                this.btnSave.LargeImage = Resources.Save1;
                this.btnSave.SmallImage = Resources.Save1;
                this.btnSave.Text = "Save";
                this.btnSave.ToolTip = "Save (<i><u>Alt+S</u></i>)";
            }
            else
            {
                this.btnSave.ShortcutKeyDisplayString = "Alt+C";
                this.btnSave.LargeImage = Resources.CancelEntry;
                this.btnSave.SmallImage = Resources.CancelEntry;
                this.btnSave.Text = "Cancel";
                this.btnSave.ToolTip = "Cancel (<i><u>Alt+C</u></i>)";
            }
            this.btnSave.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            btnView.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.rgbSave.Items.Add(this.btnSave);
            
            // BeforeOpen is wired before the combo is used so the series list is filtered per row
            // when it drops down.
            cboSeries = new Custom_Controls.cboSeriesForMultiTran();
            this.cboSeries.BeforeOpen += new System.ComponentModel.CancelEventHandler(this.cboSeries_BeforeOpen);

            cboSeries.CheckFY = true;
            cboCustmoer = new cboCustomer();
            cboVendor = new cboVendor();

            dtpImpDate = new BrironexDateTimePicker();

            // The editors are placed on the form before SetGrid and the edit events assign them to
            // grid columns.
            this.Controls.Add(cboSeries);
            this.Controls.Add(cboCustmoer);
            this.Controls.Add(cboVendor);
            this.Controls.Add(dtpImpDate);

            ReportName = RptName = this.Text; 
            dtpFromDate.Value = DateTime.Today;
            dtpToDate.Value = DateTime.Today;

            // Double-click toggles the IsReceived ticks. BeforeEdit picks or blocks editors, and
            // AfterEdit copies combo values into hidden ID columns.
            fdgRpt.BeforeDoubleClick += new C1.Win.C1FlexGrid.BeforeMouseDownEventHandler(this.fdgRpt_BeforeDoubleClick);
            fdgRpt.AfterEdit += new RowColEventHandler(this.fdgRpt_AfterEdit);
            fdgRpt.BeforeEdit += new RowColEventHandler(this.fdgRpt_BeforeEdit);

            // Alt+S and Alt+C are handled here for both modes, separately from the button.
            this.KeyDown += new KeyEventHandler(this_KeyDown);
            // Same reload call SaveData and CancelData use after they finish.
            base.SetViewData();
        }

        public override void ViewData()
        {
            // Import mode reads the import log. Cancel mode reads exported entries keyed by
            // registration serial plus a two-digit branch, so branch 3 becomes ".../03".
            if (!CancelFlag)
                dsReport = objwsLog.wsGetImpXMLLog();
            else 
                dsReport = objwsLog.wsGetExportedXMLLog(SystemClass.General.gblstrRegSrNo + "/" + SystemClass.General.gblstrBranchNo.ToString().PadLeft(2,'0'));
        }
        
        public override void PostViewData()
        {
            // SetGrid runs after the base step because it indexes grid columns that come from the
            // loaded dsReport.
            base.PostViewData();
            SetGrid();

            fdgRpt.Update();
        }

        /// <summary>
        /// Appends remark text from a dialog to the Remarks of the grid's current row, keeping the
        /// earlier text above a line break.
        /// </summary>
        public  override void BaseRemark()
        {
            base.BaseRemark();
            int r = 0;
            if (dsReport != null && dsReport.Tables[0].Rows.Count > 0)
            {
                Dravevo.CommonUI.frmRemarks objfrmRemarks = new Dravevo.CommonUI.frmRemarks();
                objfrmRemarks.ShowDialog(this);
                // Grid row minus the fixed header rows gives the table row index. With one fixed
                // row, grid row 3 maps to table row 2, so this holds only while grid order matches
                // table order.
                r = fdgRpt.Row - fdgRpt.Rows.Fixed;
                dsReport.Tables[0].Rows[r]["Remarks"] = SwilConvert.ToString(dsReport.Tables[0].Rows[r]["Remarks"]) + "\r\n" + objfrmRemarks.Remarks;
                objfrmRemarks.Dispose();
            }
            else
            {
                // Shown instead of the dialog when there are no rows to remark on.
                SystemClass.GlobalError.Show("NoDataRemark", "Remarks", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Makes the grid editable only in chosen columns, hides the ID and flag columns used by
        /// the edit events and SaveData, and sets captions, widths and editors for the current
        /// mode.
        /// </summary>
        private void SetGrid()
        {
            IsAutoSizeColumn = false;
            fdgRpt.ExtendLastCol = true;
            fdgRpt.AllowAddNew = false;
            fdgRpt.AllowDelete = false;
            fdgRpt.AllowEditing = true;

            // Import mode indexes every column by name without a check, so dsReport must contain
            // all of them or this throws.
            if (!CancelFlag)
            {
                // Must run before its combo is assigned as the ImportSaleRate editor below.
                SetRateCombo();
                fdgRpt.Cols["Series"].Editor = this.cboSeries;
                fdgRpt.Cols["ImportSaleRate"].Editor = this.cboImportSaleRateAs;
                // Every column outside this list is locked. The listed ones are the import options
                // the user can set per row: tick, series, party, date, rate and tax flags,
                // add-master, barcode and alias.
                for (int c = 0; c < fdgRpt.Cols.Count; c++)
                {
                    if (fdgRpt.Cols[c].Name != "IsReceived" && fdgRpt.Cols[c].Name != "Series" && fdgRpt.Cols[c].Name != "Party" && fdgRpt.Cols[c].Name != "ImpDate"  && fdgRpt.Cols[c].Name != "ImportDistRate"
                            && fdgRpt.Cols[c].Name != "ImportSaleRate" && fdgRpt.Cols[c].Name != "ImportTradeRate" && fdgRpt.Cols[c].Name != "ImportSaleTax"
                            && fdgRpt.Cols[c].Name != "ImportStockDate" && fdgRpt.Cols[c].Name != "UpdateMaster" && fdgRpt.Cols[c].Name != "ImportBarcode"
                            && fdgRpt.Cols[c].Name != "ImportIDByAlias")                        
                        fdgRpt.Cols[c].AllowEditing = false;
                }
                fdgRpt.AutoSizeCols();
                // These hidden columns hold IDs, aliases and flags. The edit events fill them and
                // SaveData reads them, so they must stay in the table even when unseen.
                fdgRpt.Cols["PartyMasterName"].Visible = false;
                fdgRpt.Cols["PKExpImpXMLID"].Visible = false;
                fdgRpt.Cols["DocumentAlias"].Visible = false;
                fdgRpt.Cols["TranAlias"].Visible = false;
                fdgRpt.Cols["FKSeriesID"].Visible = false;
                fdgRpt.Cols["FKPartyID"].Visible = false;
                fdgRpt.Cols["DataFlag"].Visible = false;
                fdgRpt.Cols["RegNo"].Visible = false;
                fdgRpt.Cols["ImportSaleRateType"].Visible = false;

                fdgRpt.Cols["EntryDate"].Format = SystemClass.General.gblstrDateFormat;
                fdgRpt.Cols["EntryDate"].Width = 100;
                
                fdgRpt.Cols["Party"].Width = 300;
                fdgRpt.Cols["Series"].Width = 100;

                fdgRpt.Cols["ExportTran"].Caption = "Exported Transaction";
                fdgRpt.Cols["ImportSaleRate"].Caption = "Import Sale Rate As";
                fdgRpt.Cols["ImportTradeRate"].Caption = "Import Trade Rate";
                fdgRpt.Cols["ImportDistRate"].Caption = "Import Dist. Rate";
                fdgRpt.Cols["ImportSaleTax"].Caption = "Import Sale Tax";
                fdgRpt.Cols["ImportStockDate"].Caption = "Import Stock Date";
                fdgRpt.Cols["UpdateMaster"].Caption = "Add Master";
                fdgRpt.Cols["ImportBarcode"].Caption = "Import Barcode";
                fdgRpt.Cols["ImportIDByAlias"].Caption = "Use Alias";

                fdgRpt.Cols["ImportSaleRate"].Width = 150;
                fdgRpt.Cols["ImportTradeRate"].Width = 150;
                fdgRpt.Cols["ImportDistRate"].Width = 150;
                fdgRpt.Cols["ImportSaleTax"].Width = 150;
                fdgRpt.Cols["ImportStockDate"].Width = 150;
                fdgRpt.Cols["UpdateMaster"].Width = 150;
                fdgRpt.Cols["ImportBarcode"].Width = 150;
                fdgRpt.Cols["ImportIDByAlias"].Width = 150;

                fdgRpt.Cols["ImportTran"].Caption = "Import As ";
                fdgRpt.Cols["ImpDate"].Format = SystemClass.General.gblstrDateFormat;
                fdgRpt.Cols["ImpDate"].Width = 100;
                // Date cells are edited with the shared picker rather than typed as text.
                fdgRpt.Cols["ImpDate"].Editor = this.dtpImpDate;

                fdgRpt.Cols["ImpDate"].Caption = "Import Date";
            }
            else
            {
                // Cancel mode locks everything, then reopens only the tick column. Each column is
                // checked with Contains because this result set may lack some of them.
                for (int c = 0; c < fdgRpt.Cols.Count; c++)
                {
                    fdgRpt.Cols[c].AllowEditing = false;
                }
                if (fdgRpt.Cols.Contains("IsReceived"))
                {
                    fdgRpt.Cols["IsReceived"].AllowEditing = true;
                    // In this mode the tick means "cancel this export", hence the caption.
                    fdgRpt.Cols["IsReceived"].Caption = "Cancel";
                }
                if (fdgRpt.Cols.Contains("PKExpImpXMLID"))
                {
                    fdgRpt.Cols["PKExpImpXMLID"].Visible = false;
                }
                if (fdgRpt.Cols.Contains("DataFlag"))
                    fdgRpt.Cols["DataFlag"].Visible = false;

                if (fdgRpt.Cols.Contains("EntryDate"))
                {
                    fdgRpt.Cols["EntryDate"].Format = SystemClass.General.gblstrDateFormat;
                    fdgRpt.Cols["EntryDate"].Width = 100;
                }
                if (fdgRpt.Cols.Contains("ExportTran"))
                    fdgRpt.Cols["ExportTran"].Caption = "Exported Transaction";
            }
            cboSeries.DropDownWidth = 300;
          }

        /// <summary>
        /// Builds the sale-rate combo, bound to FillRateCombo's table, that shows rate names and
        /// returns the one-letter flag.
        /// </summary>
        private void SetRateCombo()
        {
            this.cboImportSaleRateAs = new Dravevo.Custom_Controls.BrironexComboBox();
            this.cboImportSaleRateAs.AddItemSeparator = ';';
            this.cboImportSaleRateAs.AutoCompletion = true;
            this.cboImportSaleRateAs.AutoDropDown = true;
            this.cboImportSaleRateAs.Caption = "";
            this.cboImportSaleRateAs.CaptionHeight = 17;
            this.cboImportSaleRateAs.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboImportSaleRateAs.CheckTextValidation = true;
            this.cboImportSaleRateAs.ColumnCaptionHeight = 17;
            this.cboImportSaleRateAs.ColumnFooterHeight = 17;
            this.cboImportSaleRateAs.ColumnHeaders = false;
            this.cboImportSaleRateAs.ContentHeight = 15;
            this.cboImportSaleRateAs.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboImportSaleRateAs.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboImportSaleRateAs.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboImportSaleRateAs.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboImportSaleRateAs.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboImportSaleRateAs.EditorHeight = 15;
            this.cboImportSaleRateAs.FormattingEnabled = true;
            this.cboImportSaleRateAs.IsAlias = false;
            this.cboImportSaleRateAs.ItemHeight = 15;
            this.cboImportSaleRateAs.LimitToList = true;
            this.cboImportSaleRateAs.Location = new System.Drawing.Point(269, 158);
            this.cboImportSaleRateAs.MatchEntryTimeout = ((long)(2000));
            this.cboImportSaleRateAs.MaxDropDownItems = ((short)(5));
            this.cboImportSaleRateAs.MaxLength = 32767;
            this.cboImportSaleRateAs.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboImportSaleRateAs.Name = "cboImportSaleRateAs";
            this.cboImportSaleRateAs.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboImportSaleRateAs.SelectedItem = "";
            this.cboImportSaleRateAs.Size = new System.Drawing.Size(220, 21);
            this.cboImportSaleRateAs.SuperBack = true;
            this.cboImportSaleRateAs.TabIndex = 4;
            // Added to the form's controls so it can act as the grid editor assigned in SetGrid.
            this.Controls.Add(this.cboImportSaleRateAs);
            this.cboImportSaleRateAs.DataSource = FillRateCombo();
            this.cboImportSaleRateAs.DisplayMember = "Rate";
            this.cboImportSaleRateAs.ValueMember = "RateFlag";
            // Index 0 is the blank entry with flag "N", so no rate type is chosen by default.
            this.cboImportSaleRateAs.SelectedIndex = 0;
            // Hides the RateFlag column (index 1) so the list shows only the rate names.
            this.cboImportSaleRateAs.Splits[0].DisplayColumns[1].Visible = false;
            this.cboImportSaleRateAs.Splits[0].DisplayColumns[0].ColumnDivider.Style = LineStyleEnum.None;
        }

        /// <summary>
        /// Returns a new five-row table mapping display names to flags: blank gives "N",
        /// Distribution "D", Purchase "P", Sale "S", Trade "T". SaveData treats "N" as "do not
        /// import sale rate" and maps T, D, S and P to the importer's option buttons.
        /// </summary>
        public static DataTable FillRateCombo()
        {
            DataTable dtbl = new DataTable();
            dtbl.Columns.Add("Rate",typeof(string));
            dtbl.Columns.Add("RateFlag",typeof(string));
            DataRow dtrow = dtbl.NewRow();
            dtrow["Rate"] = " ";
            dtrow["RateFlag"] = "N";
            dtbl.Rows.Add(dtrow);
            dtrow = dtbl.NewRow();
            dtrow["Rate"] = "Distribution Rate";
            dtrow["RateFlag"] = "D";
            dtbl.Rows.Add(dtrow);
            dtrow = dtbl.NewRow();
            dtrow["Rate"] = "Purchase Rate";
            dtrow["RateFlag"] = "P";
            dtbl.Rows.Add(dtrow);
            dtrow = dtbl.NewRow();
            dtrow["Rate"] = "Sale Rate";
            dtrow["RateFlag"] = "S";
            dtbl.Rows.Add(dtrow);
            dtrow = dtbl.NewRow();
            dtrow["Rate"] = "Trade Rate";
            dtrow["RateFlag"] = "T";
            dtbl.Rows.Add(dtrow);
            return dtbl;
        }
        /// <summary>
        /// Double-clicking a cell or the header of the IsReceived column ticks or unticks all rows
        /// together. The column is read from the grid's current column, not from the hit test.
        /// </summary>
        private void fdgRpt_BeforeDoubleClick(object sender, BeforeMouseDownEventArgs e)
        {
            HitTestInfo objTest = fdgRpt.HitTest(e.X, e.Y);
            if (objTest.Type == HitTestTypeEnum.Cell || objTest.Type == HitTestTypeEnum.ColumnHeader)
            {
                if (fdgRpt.Cols[fdgRpt.Col].Name == "IsReceived")
                {
                    if (fdgRpt.Rows.Count > 1)
                    {
                        // All rows take the opposite of the first data row's value. If row 1 is
                        // ticked, every row becomes unticked whatever its own state was.
                        bool Flag = SwilConvert.ToBoolean(fdgRpt.Rows[1]["IsReceived"]);
                        // Starts at 1, which skips the single fixed header row.
                        for (int navi = 1; navi < fdgRpt.Rows.Count; navi++)
                        {
                            fdgRpt.Rows[navi]["IsReceived"] = !Flag;
                        }
                        fdgRpt.Update();
                    }
                }
            }
        }

        /// <summary>
        /// Decides before a cell edit which editor the Party column uses and cancels edits on
        /// locked series, party and rate cells.
        /// </summary>
        private void fdgRpt_BeforeEdit(object sender, RowColEventArgs e)
        {
            // Only data rows pass; header rows have indexes below Rows.Fixed.
            if (fdgRpt.Row > fdgRpt.Rows.Fixed - 1)
            {
                DataRow dr = ((DataRowView)fdgRpt.Rows[fdgRpt.Row].DataSource).Row;
                string ReceiptAlias = SwilConvert.ToString(dr["DocumentAlias"]).Length>4?SwilConvert.ToString(dr["DocumentAlias"]).Substring(5,1):"";
                // The Party editor is set only while the column has none. The editor chosen for
                // the first edited row stays in place until a Series edit in AfterEdit replaces
                // it.
                if (e.Col == fdgRpt.Cols.IndexOf("Party") && fdgRpt.Cols[e.Col].Editor == null)
                {
                    if (SwilConvert.ToString(dr["TranAlias"]) != "")
                    {
                        string TranAlias = SwilConvert.ToString(dr["TranAlias"]);
                        // The first letter of the transaction alias decides the party type: "S"
                        // uses the customer list, any other letter uses the vendor list.
                        string Type = TranAlias.Substring(0, 1);
                        if (Type == "S")
                        {
                            fdgRpt.Cols["Party"].Editor = this.cboCustmoer;
                            // For sale return, credit and debit notes TrnDate is cleared, while
                            // other transactions pass the row's ImpDate to the customer list.
                            if (TranAlias == "SRTN" || TranAlias == "SCRN" || TranAlias == "SDRN")
                                cboCustmoer.TrnDate = null;
                            else
                                cboCustmoer.TrnDate = dr["ImpDate"];
                            cboCustmoer.SetDropDown();

                        }
                        else
                        {
                            fdgRpt.Cols["Party"].Editor = this.cboVendor;
                            // Purchase returns and notes clear TrnDate in the same way for the
                            // vendor list.
                            if (TranAlias == "PRTN" || TranAlias == "PDRN" || TranAlias == "PCRN")
                                cboVendor.TrnDate = null;
                            else
                                cboVendor.TrnDate = dr["ImpDate"];
                            cboVendor.SetDropDown();
                        }
                    }
                }
                else if (e.Col == fdgRpt.Cols.IndexOf("Series") && !SystemClass.General.gblboolEnableParty && SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["FKSeriesID"]) > 0)
                {
                    e.Cancel = true;
                }
                else if (e.Col == fdgRpt.Cols.IndexOf("Party") && !SystemClass.General.gblboolEnableParty && SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["FKPartyID"]) > 0)
                {
                    e.Cancel = true;
                }
                // With the global trade-rate import setting on, the sale-rate choice cannot be
                // edited at all.
                if (e.Col == fdgRpt.Cols.IndexOf("ImportSaleRate") && SystemClass.General .gblboolImpTradeRate)
                    e.Cancel = true;
                // When party editing is disabled, rows whose PartyMasterName is longer than 23
                // characters (20 + 3) have their rate, tax and stock-date options locked.
                if (e.Col == fdgRpt.Cols.IndexOf("ImportSaleRate") && !SystemClass.General.gblboolEnableParty && (SwilConvert.ToString(dr["PartyMasterName"]).Length > (20 + 3)))
                {
                    e.Cancel = true;
                    return;
                }
                else if (e.Col == fdgRpt.Cols.IndexOf("ImportTradeRate") && !SystemClass.General.gblboolEnableParty && (SwilConvert.ToString(dr["PartyMasterName"]).Length > (20 + 3)))
                {
                    e.Cancel = true;
                    return;
                }
                else if (e.Col == fdgRpt.Cols.IndexOf("ImportDistRate") && !SystemClass.General.gblboolEnableParty && (SwilConvert.ToString(dr["PartyMasterName"]).Length > (20 + 3)))
                {
                    e.Cancel = true;
                    return;
                }
                else if (e.Col == fdgRpt.Cols.IndexOf("ImportSaleTax") && !SystemClass.General.gblboolEnableParty && (SwilConvert.ToString(dr["PartyMasterName"]).Length > (20 + 3)))
                {
                    e.Cancel = true;
                    return;
                }
                else if (e.Col == fdgRpt.Cols.IndexOf("ImportStockDate") && !SystemClass.General.gblboolEnableParty && (SwilConvert.ToString(dr["PartyMasterName"]).Length > (20 + 3)))
                {
                    e.Cancel = true;
                }
            }
        }
        /// <summary>
        /// Commits the edited cell into dsReport, then fills the hidden columns that depend on it
        /// from the combo editor's current selection.
        /// </summary>
        private void fdgRpt_AfterEdit(object sender, RowColEventArgs e)
        {
            fdgRpt.Update();
            // AcceptChanges leaves the edited value as unmodified data; nothing later in this form
            // relies on row states.
            dsReport.AcceptChanges();
            DataRow dr = ((DataRowView)fdgRpt.Rows[fdgRpt.Row].DataSource).Row;
            // A new series brings its ID, transaction name and alias. The party is cleared because
            // the new alias may call for the other party type.
            if (e.Col == fdgRpt.Cols.IndexOf("Series"))
            {
                fdgRpt.Rows[e.Row]["FKSeriesID"] = cboSeries.Columns["PKSeriesID"].Value;
                fdgRpt.Rows[e.Row]["ImportTran"] = cboSeries.Columns["TranName"].Value;
                fdgRpt.Rows[e.Row]["TranAlias"] = cboSeries.Columns["TranAlias"].Value;
                fdgRpt.Rows[e.Row]["FKPartyID"] = 0;
                fdgRpt.Rows[e.Row]["Party"] = "";
                // Re-picks the Party editor for the new alias with the same return-note date rule
                // as BeforeEdit, so the next party edit uses the right list.
                if (SwilConvert.ToString(fdgRpt.Rows[e.Row]["TranAlias"]) != "")
                {
                    string TranAlias = SwilConvert.ToString(fdgRpt.Rows[e.Row]["TranAlias"]);
                    string Type = TranAlias.Substring(0, 1);
                    if (Type == "S")
                    {
                        fdgRpt.Cols["Party"].Editor = this.cboCustmoer;
                        if (TranAlias == "SRTN" || TranAlias == "SCRN" || TranAlias == "SDRN")
                            cboCustmoer.TrnDate = null;
                        else
                            cboCustmoer.TrnDate = dr["ImpDate"];

                        cboCustmoer.SetDropDown();
                    }
                    else
                    {
                        fdgRpt.Cols["Party"].Editor = this.cboVendor;
                        if (TranAlias == "PRTN" || TranAlias == "PDRN" || TranAlias == "PCRN")
                            cboVendor.TrnDate = null;
                        else
                            cboVendor.TrnDate = dr["ImpDate"];
                        cboVendor.SetDropDown();
                    }
                }
            }
            else if (e.Col == fdgRpt.Cols.IndexOf("Party"))
            {
                // Stores the chosen party's PKID from whichever combo matches the row's alias
                // prefix; SaveData rejects ticked rows where this is still 0.
                if (SwilConvert.ToString(dr["TranAlias"]) != "")
                {
                    string Type = SwilConvert.ToString(dr["TranAlias"]).Substring(0, 1);
                    if (Type == "S")
                    {
                        fdgRpt.Rows[e.Row]["FKPartyID"] = cboCustmoer.Columns["PKID"].Value;
                    }
                    else
                    {
                        fdgRpt.Rows[e.Row]["FKPartyID"] = cboVendor.Columns["PKID"].Value;
                    }
                }
            }
            // The rate flag (N, D, P, S or T) is copied into the hidden ImportSaleRateType column,
            // which SaveData's switch reads.
            if (e.Col == fdgRpt.Cols.IndexOf("ImportSaleRate"))
            {
                dr["ImportSaleRateType"] = this.cboImportSaleRateAs.Columns["RateFlag"].Value;
            }
        }

        private void this_KeyDown(object sender, KeyEventArgs e)
        {
            // Only plain Alt+S or Alt+C fire; any added Ctrl or Shift is ignored.
            if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.S)
            {
                SaveData();
            }
            else if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.C)
            {
                CancelData();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!CancelFlag)
                SaveData();
            else
                CancelData();
        }

        /// <summary>
        /// Validates the ticked rows, imports each one's XML through a single FrmDocPEI, marks
        /// successful imports processed, records one link row per ticked row, and reloads the grid.
        /// </summary>
        private void SaveData()
        {
            fdgRpt.Update();
            dsReport.AcceptChanges() ;

           // Every ticked row needs a series first, then a party; the first failing check shows
           // its message and returns without reloading.
           DataRow[] dr = dsReport.Tables[0].Select("Isnull(IsReceived,0)=1 And IsNull(FKSeriesID,0)=0");
           if (dr.Length > 0)
           {
               SystemClass.GlobalError.Show("SeriesName", this.Text, MessageBoxButtons.OK);
               return;
           }
            dr = dsReport.Tables[0].Select("Isnull(IsReceived,0)=1 And IsNull(FKPartyID,0)=0");
           if (dr.Length > 0)
           {
               SystemClass.GlobalError.Show("SelVend", this.Text, MessageBoxButtons.OK);
               return;
           }
           else if (dsReport != null && dsReport.Tables.Count > 0 && dsReport.Tables[0].Rows.Count > 0)
            {
                dr = dsReport.Tables[0].Select("Isnull(IsReceived,0)=1");
                if (dr.Length > 0)
                {
                    // One importer form is reused for all rows, so any option not set for a row
                    // keeps the value left by the previous row.
                    FrmDocPEI  objfrmDocPEI;
                    DataSet dsData;
                    dsMasterIDs objMaster = new dsMasterIDs();
                    // The link table is renamed "Detail" before wsLinkIDAddUpd receives it.
                    objMaster.MasterIDs.TableName = "Detail";
                    objfrmDocPEI = new FrmDocPEI();
                     
                    foreach (DataRow objDR in dr)
                    {
                        // Fetches the stored XML for this log entry by its ID and DataFlag. When
                        // nothing comes back the import is skipped, but the link row below is
                        // still added.
                        dsData = objwsLog.wsGetImportXML(SwilConvert.ToInt64(objDR["PKExpImpXMLID"]), SwilConvert.ToChar(objDR["DataFlag"]));
                        if (dsData != null && dsData.Tables.Count > 0 && dsData.Tables[0].Rows.Count > 0)
                        {
                            objfrmDocPEI.chkImportSaleTax.Checked = SwilConvert.ToBoolean(objDR["ImportSaleTax"]);
                            objfrmDocPEI.chkImportStockDate.Checked = SwilConvert.ToBoolean(objDR["ImportStockDate"]);
                            objfrmDocPEI.chkImportTradeRate.Checked = SwilConvert.ToBoolean(objDR["ImportTradeRate"]);
                            objfrmDocPEI.chkImportDistributionRate.Checked = SwilConvert.ToBoolean(objDR["ImportDistRate"]);
                            objfrmDocPEI.chkUpdateMaster.Checked = SwilConvert.ToBoolean(objDR["UpdateMaster"]);
                            objfrmDocPEI.chkImportBarcode.Checked = SwilConvert.ToBoolean(objDR["ImportBarcode"]);
                            objfrmDocPEI.chkIsImportIDByAlias.Checked = SwilConvert.ToBoolean(objDR["ImportIDByAlias"]);
                            // A sale-rate flag of "N" or blank turns sale-rate import and all rate
                            // options off. Otherwise ImportSaleRateType picks the option, and a
                            // flag outside T, D, S and P leaves the options as the previous row
                            // set them.
                            if (SwilConvert.ToString(objDR["ImportSaleRate"]) != "N" && SwilConvert.ToString(objDR["ImportSaleRate"]) != " ")
                            {
                                objfrmDocPEI.chkImportSaleRate.Checked = true;
                                switch (SwilConvert.ToString(objDR["ImportSaleRateType"]))
                                {
                                    case "T":
                                        objfrmDocPEI.optImpTradeRate.Checked = true;
                                        break;
                                    case "D":
                                        objfrmDocPEI.optImpDistributionRate.Checked = true;
                                        break;
                                    case "S":
                                        objfrmDocPEI.optImpSaleRate.Checked = true;
                                        break;
                                    case "P":
                                        objfrmDocPEI.optImpPurchaseRate.Checked = true;
                                        break;
                                }
                            }
                            else
                            {
                                objfrmDocPEI.chkImportSaleRate.Checked = false;
                                objfrmDocPEI.optImpTradeRate.Checked = false;
                                objfrmDocPEI.optImpDistributionRate.Checked = false;
                                objfrmDocPEI.optImpSaleRate.Checked = false;
                                objfrmDocPEI.optImpPurchaseRate.Checked = false;
                            }
                            // DocumentAlias must be at least six characters, as its character at
                            // index 5 is passed as the document type, or Substring throws.
                            bool Result = objfrmDocPEI.ImportXMLData(SwilConvert.ToString(dsData.Tables[0].Rows[0]["XMLData"]), SwilConvert.ToInt64(objDR["FKPartyID"]), SwilConvert.ToInt64(objDR["FKSeriesID"]), SwilConvert.ToString(objDR["TranAlias"]), SwilConvert.ToChar(SwilConvert.ToString(objDR["DocumentAlias"]).Substring(5, 1)), SwilConvert.ToString(objDR["ImportTran"]), SwilConvert.ToDateTime(objDR["ImpDate"]),SwilConvert.ToChar(objDR["DataFlag"]));
                            // Only a successful import is marked processed, together with the
                            // importer's nUID, series and import date.
                            if (Result)
                            {
                                objwsLog.wsSetProcessed(SwilConvert.ToInt64(objDR["PKExpImpXMLID"]), SwilConvert.ToChar(objDR["DataFlag"]), objfrmDocPEI.nUID, SwilConvert.ToInt64(objDR["FKSeriesID"]), SwilConvert.ToDateTime(objDR["ImpDate"]));
                            }
                        }
                        // The branch defaults to the current branch padded to two digits. In
                        // multi-location setups the series' own BranchNo replaces it.
                        string Branch = SwilConvert.ToString(SystemClass.General.gblstrBranchNo).PadLeft(2, '0');
                        if (SystemClass.General.gblboolMultiLocation)
                        {
                            DataSet dsNew = objwsGeneral.wsGetSeriesDtl(SwilConvert.ToInt64(objDR["FKSeriesID"]));
                            if (dsNew.Tables.Count > 0 && dsNew.Tables[0].Rows.Count > 0)
                            {
                                Branch = SwilConvert.ToString(dsNew.Tables[0].Rows[0]["BranchNo"]).PadLeft(2, '0');
                            }
                        }

                        DataRow dr1 = objMaster.MasterIDs.NewRow();
                        objMaster.MasterIDs.Rows.Add(dr1);
                        dr1["MasterType"] = "Transaction";
                        dr1["PartyMasterID"] = 0;
                        dr1["PartyMasterAlias"] = SwilConvert.ToString(objDR["RegNo"]);
                        // Packs the row's import settings into a colon-separated string:
                        // DocumentAlias, TranAlias/doc-type character, RegSrNo/branch, then
                        // trade-rate and dist-rate as 1/0, the rate flag ("N" when empty), and
                        // sale-tax, stock-date, add-master, barcode and alias as 1/0. Trade rate
                        // on, rate type "S" and the rest off end in ":1:0:S:0:0:0:0:0".
                        dr1["PartyMasterName"] = SwilConvert.ToString(objDR["DocumentAlias"]) + ":" + SwilConvert.ToString(objDR["TranAlias"]) + "/" + SwilConvert.ToString(objDR["DocumentAlias"]).Substring(5, 1) + ":" + SystemClass.General.gblstrRegSrNo + "/" + ((Branch == null) ? "01" : Branch) + ":" + (SwilConvert.ToBoolean(objDR["ImportTradeRate"]) ? 1 : 0) + ":" + (SwilConvert.ToBoolean(objDR["ImportDistRate"]) ? 1 : 0) + ":" + ((SwilConvert.ToString(objDR["ImportSaleRateType"]) == "") ? "N" : SwilConvert.ToString(objDR["ImportSaleRateType"])) + ":" + (SwilConvert.ToBoolean(objDR["ImportSaleTax"]) ? 1 : 0) + ":" + (SwilConvert.ToBoolean(objDR["ImportStockDate"]) ? 1 : 0) + ":" + (SwilConvert.ToBoolean(objDR["UpdateMaster"]) ? 1 : 0) + ":" + (SwilConvert.ToBoolean(objDR["ImportBarcode"]) ? 1 : 0) + ":" + (SwilConvert.ToBoolean(objDR["ImportIDByAlias"]) ? 1 : 0);
                        dr1["FKLinkedID"] = SwilConvert.ToInt64(objDR["FKSeriesID"]);
                        dr1["PKPartyID"] = SwilConvert.ToInt64(objDR["FKPartyID"]);
                        // A sales alias gives party type 'C'; any other alias gives 'V'.
                        dr1["PartyType"] = (SwilConvert.ToString(objDR["TranAlias"]).Substring(0, 1) == "S" ? 'C' : 'V');

                    }

                    objfrmDocPEI = null;
                    dsData = null;
                    // All link rows are sent in one call after the loop, including rows whose
                    // import failed.
                    objwsGeneral.wsLinkIDAddUpd(objMaster);
                }
                else
                {
                    SystemClass.GlobalError.Show("NoDataSave", this.Text, MessageBoxButtons.OK); 
                }
            }
            else
            {
                SystemClass.GlobalError.Show("NoDataSave", this.Text, MessageBoxButtons.OK); 
            }
                // Reached after an import run or a "NoDataSave" message, but not after the
                // validation returns above.
                SetViewData();
        }

        /// <summary>
        /// Sends a cancel call for each ticked exported entry by ID and DataFlag, then reloads the
        /// grid. Nothing is sent when no rows are ticked.
        /// </summary>
        private void CancelData()
        {
            fdgRpt.Update();
            dsReport.AcceptChanges();

            if (dsReport != null && dsReport.Tables.Count > 0 && dsReport.Tables[0].Rows.Count > 0)
            {
                DataRow[] dr = dsReport.Tables[0].Select("Isnull(IsReceived,0)=1");
                if (dr.Length > 0)
                {

                    foreach (DataRow objDR in dr)
                    {
                        objwsLog.wsCancelExportedXML(SwilConvert.ToInt64(objDR["PKExpImpXMLID"]), SwilConvert.ToChar(objDR["DataFlag"]));
                    }
                }
            }
            SetViewData();
        }

        /// <summary>
        /// Before the series list opens, limits it to series that fit the current row's document,
        /// using DocumentAlias.
        /// </summary>
        private void cboSeries_BeforeOpen(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DataRow dr = ((DataRowView)fdgRpt.Rows[fdgRpt.Row].DataSource).Row;

            // The first four characters of DocumentAlias give the transaction family, so an alias
            // shorter than four characters throws here.
            string Alias   = SwilConvert.ToString(dr["DocumentAlias"]).Substring(0, 4);
            if (SwilConvert.ToString(dr["DocumentAlias"]).Length > 4)
                cboSeries.DocType = SwilConvert.ToString(dr["DocumentAlias"]).Substring(5, 1);
            else
                cboSeries.DocType = "'B'";

            switch (Alias)
            {
                // Orders, invoices and packing slips of both sides share one series list. Types
                // other than M and T also accept B and O, so doc type "X" becomes "X,B,O".
                case "PORD":
                case "PINV":
                case "PPSL":
                case "SINV":
                case "SPSL":
                case "SORD":
                    cboSeries.TranAlias = "'PORD','PINV','PPSL','SINV','SPSL','SORD'";
                    if (cboSeries.DocType != "M" && cboSeries.DocType != "T")
                    {
                        cboSeries.DocType += ",B,O";
                    }
                    break;
                case "PGRN":
                case "SGRN":
                    cboSeries.TranAlias = "'PGRN','SGRN'";
                    
                    break;
                case "PCRN":
                case "SDRN":
                    cboSeries.TranAlias = "'PCRN','SDRN'";
                    break;
                case "PDRN":
                case "PRTN":
                case "SCRN":
                case "SRTN":
                    cboSeries.TranAlias = "'PDRN','PRTN','SCRN','SRTN'";
                    break;
                // An unknown family gets an empty alias filter.
                default :
                    cboSeries.TranAlias = "";
                    break ;
            }

            // Reloads the dropdown with the TranAlias and DocType filters set above.
            cboSeries.SetDropDown("",0);
        }
    }
}
