/*
 * Base ribbon form for data-entry and report screens: it builds its ribbon tabs from a per-form
 * layout XML fetched from a web service, adds only the buttons the user has rights for, and turns
 * every button click into a call to a virtual Base* hook that inheriting forms override.
 * CreateRibbonTabs must run after InitializeComponent; it calls GetRibbonLayout first, then
 * creates tabs in a fixed order, and that order is what Alt+1 to Alt+9 in OnKeyDown select by
 * position. The window position is read in Load and written back by SetFormPosition through the
 * same service proxy. Grid helpers cover Excel and clipboard transfer, barcode editing, remarks
 * and help.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1Ribbon;
using Dravevo.CommonUI;
using System.IO;
using wsTrekkerWinServices;
using C1.Win.C1TrueDBGrid;
using GeneralClass;
using SystemClass;

namespace Dravevo.Base
{
    public partial class frmBaseC1Form : ZenroLor.BrironexC1Form
    {
        /// <summary>
        /// Remark text handed to the remarks dialog by every DisplayRemark overload and then
        /// replaced with whatever that dialog returns, so it carries the latest remark from one
        /// call to the next.
        /// </summary>
        public string Remarks = "";
        /// <summary>
        /// Web service proxy shared by the form position, ribbon layout and grid layout calls
        /// below; each call is made directly and its result is used on the next line.
        /// </summary>
        private wsGeneralService objwsGeneral = new wsGeneralService();
        /// <summary>
        /// Holds the position DataSet loaded in frmBaseC1Form_Load; SetFormPosition edits this same
        /// table, so it only saves after Load has filled it with at least one table.
        /// </summary>
        private DataSet dsFormPostion = new DataSet();
        /// <summary>
        /// Ribbon layout rows parsed by GetRibbonLayout; CreateRibbonTabs selects from its first
        /// table by the RibbonTab column, and it stays empty when IsDefaultLayout is set.
        /// </summary>
        private DataSet dsXMLLayout = new DataSet();
        /// <summary>
        /// Ribbon layout XML as last read or saved by BaseSetRibbonLayout.
        /// </summary>
        private string RibbonXML = "";
        /// <summary>
        /// Value stored under the "UserDefinedForm" key; GetRibbonLayout clears it and
        /// BaseSetRibbonLayout reloads it before opening the layout window.
        /// </summary>
        private string FormID = "";
        /// <summary>
        /// Loaded by GetRibbonLayout from the same "UserDefinedForm" key that FormID reads, and
        /// public so inheriting forms can read it.
        /// </summary>
        public string UserDefinedFormID = "";

        /// <summary>
        /// Runs the designer setup first, so rbnBase, slBase and gbBase exist before any ribbon or
        /// help code touches them.
        /// </summary>
        public frmBaseC1Form()
        {
            InitializeComponent();
            // Any exception while creating the help component is swallowed, so the form still
            // constructs and hlpBase is left null.
            try
            {
                hlpBase = new ZenroLor.BrironexDynamicHelp();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Closes the form after copying the ribbon's minimized state into a global, so that state
        /// outlives this form.
        /// </summary>
        public override void BaseExit()
        {
            // IsDisposing is set before Close runs, so any close handling reached during Close
            // already sees it set.
            this.IsDisposing = true;
            SystemClass.General.gblboolMinRibbon = this.rbnBase.Minimized;
            this.Focus();
            this.Close();
        }
        /// <summary>
        /// Opens the help page for this form. The page name is the caption with spaces,
        /// parentheses, slashes, dots and ampersands removed, lower-cased, cut to 20 characters and
        /// suffixed with .htm; for example "Sales Invoice (Retail)" becomes salesinvoiceretail.htm
        /// (18 characters, kept whole), and "Purchase Order Entry / Approval" becomes
        /// purchaseorderentryap.htm.
        /// </summary>
        public override void BaseInformation()
        {
            // HelpSource is the executable folder's NetHelp\Documents path plus the page name; the
            // same name is built again below as the topic key, so both expressions must be changed
            // together to stay identical.
            this.hlpBase.HelpSource = SystemClass.General.gblstrExecutableDir + @"\NetHelp\Documents\" + ((this.Text.Replace(" ", "").Replace("(", "").Replace(")", "").Replace("/", "").Replace(".", "").Replace("&", "").ToLower().Length > 20) ? this.Text.Replace(" ", "").Replace("(", "").Replace(")", "").Replace("/", "").Replace(".", "").Replace("&", "").ToLower().Substring(0, 20) : this.Text.Replace(" ", "").Replace("(", "").Replace(")", "").Replace("/", "").Replace(".", "").Replace("&", "").ToLower()) + ".htm";
            // A null Tag shows the information message without trying to open help at all.
            if (this.Tag != null)
            {
                try
                {
                    Object key = ((this.Text.Replace(" ", "").Replace("(", "").Replace(")", "").Replace("/", "").Replace(".", "").Replace("&", "").ToLower().Length > 20) ? this.Text.Replace(" ", "").Replace("(", "").Replace(")", "").Replace("/", "").Replace(".", "").Replace("&", "").ToLower().Substring(0, 20) : this.Text.Replace(" ", "").Replace("(", "").Replace(")", "").Replace("/", "").Replace(".", "").Replace("&", "").ToLower()) + ".htm";
                    // Any exception from the help viewer ends in the same information message as a
                    // missing Tag.
                    this.hlpBase.ShowExternalHelp(C1.Win.C1DynamicHelp.HelpTab.Contents, key);
                }
                catch
                {
                    GlobalError.Show("InfoProcess", "Information", MessageBoxButtons.OK);
                }
            }
            else
            {
                GlobalError.Show("InfoProcess", "Information", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// Shows the remarks dialog modally for record nUID, using this form's Tag converted to
        /// Int64 as the second id, and keeps the edited text in Remarks.
        /// </summary>
        public void DisplayRemark(long nUID)
        {
            Dravevo.CommonUI.frmRemarks frmRemarks = new Dravevo.CommonUI.frmRemarks(nUID, GeneralClass.SwilConvert.ToInt64(this.Tag), Remarks);
            frmRemarks.ShowDialog();
            Remarks = frmRemarks.Remarks;
            // The dialog is disposed only after its Remarks value has been copied out.
            frmRemarks.Dispose();
        }
        /// <summary>
        /// Same as the first overload, but with AllowSave false the OK button is disabled, so the
        /// dialog only views; Remarks is still reassigned from the dialog afterwards.
        /// </summary>
        public void DisplayRemark(long nUID, Boolean AllowSave)
        {
            Dravevo.CommonUI.frmRemarks frmRemarks = new Dravevo.CommonUI.frmRemarks(nUID, GeneralClass.SwilConvert.ToInt64(this.Tag), Remarks);
            if (AllowSave == false)
            {
                frmRemarks.btnOK.Enabled = false;
            }
            frmRemarks.ShowDialog();
            Remarks = frmRemarks.Remarks;
            frmRemarks.Dispose();
        }
        /// <summary>
        /// Variant that takes the series id from the caller instead of converting Tag.
        /// </summary>
        public void DisplayRemark(long nUID, long FKSeriesID)
        {
            Dravevo.CommonUI.frmRemarks frmRemarks = new Dravevo.CommonUI.frmRemarks(nUID, FKSeriesID, Remarks);
            frmRemarks.ShowDialog();
            Remarks = frmRemarks.Remarks;
            frmRemarks.Dispose();
        }
        /// <summary>
        /// Edits the barcode of the product on the grid's current row and, once saved, writes the
        /// new barcode into every row of the bound table that has that product.
        /// </summary>
        public void BaseUpdateBarcode(ZenroLor.BrironexTrueDbGridNew SwilGrid)
        {
            

            // UpdateData commits any pending cell edit, so the DataTable read below matches what
            // is on screen.
            SwilGrid.UpdateData();
            // The grid must be bound to a DataSet with DataMember naming the table; the grid's
            // current Row index is then used directly as the index into that table.
            DataSet dsSwilGrid = (DataSet)SwilGrid.DataSource;
            DataTable dtSwilGrid = dsSwilGrid.Tables[SwilGrid.DataMember];
            // A Row index at or past the table's row count, such as a blank new-row line, does
            // nothing.
            if (dtSwilGrid.Rows.Count > SwilGrid.Row)
            {
                // Tables with FKProdID take this branch; a row whose FKProdID is zero or below
                // opens no dialog.
                if (dtSwilGrid.Columns.Contains("FKProdID"))
                {
                    if (GeneralClass.SwilConvert.ToInt64(dtSwilGrid.Rows[SwilGrid.Row]["FKProdID"]) > 0)
                    {
                        Int64 nBarcode = 0;

                        // The dialog gets the product id and the row's NameToDisplay, so a table
                        // with FKProdID must also have a NameToDisplay column or the DataRow
                        // indexer throws.
                        Dravevo.Utilities.frmUpdateBarcode oUpdateBarcode = new Dravevo.Utilities.frmUpdateBarcode(true);
                        oUpdateBarcode.ProdID = GeneralClass.SwilConvert.ToInt64(dtSwilGrid.Rows[SwilGrid.Row]["FKProdID"]);
                        oUpdateBarcode.NameToDisplay = GeneralClass.SwilConvert.ToString(dtSwilGrid.Rows[SwilGrid.Row]["NameToDisplay"]);
                        oUpdateBarcode.ShowDialog();
                        // ReturnVal true means the user confirmed; the barcode text is then parsed
                        // to Int64, and a result of zero or below, or a table without a Barcode
                        // column, writes nothing.
                        if (oUpdateBarcode.ReturnVal == true)
                        {
                            nBarcode = GeneralClass.SwilConvert.ToInt64(oUpdateBarcode.txtBarcode.Text);
                            if ((nBarcode > 0) && (dtSwilGrid.Columns.Contains("Barcode")))
                            {
                                // All rows with the same FKProdID get the barcode, e.g. three
                                // lines for product 42 are all updated, not just the current one;
                                // the id is an Int64, so the filter needs no quoting.
                                DataRow[] drs = dtSwilGrid.Select("FKProdID=" + GeneralClass.SwilConvert.ToInt64(dtSwilGrid.Rows[SwilGrid.Row]["FKProdID"]));
                                if (drs.Length > 0)
                                {
                                    foreach (DataRow dr in drs)
                                    {
                                        dr["Barcode"] = nBarcode;
                                    }
                                }
                            }

                        }
                        // The dialog is disposed whether or not a barcode was saved.
                        oUpdateBarcode.Dispose();
                        return;
                    }
                }
                else if (dtSwilGrid.Columns.Contains("PKProdID"))
                {
                    // Tables with PKProdID and no FKProdID column get the dialog for that id, with
                    // no display name, and nothing is copied back into the table.
                    Dravevo.Utilities.frmUpdateBarcode oUpdateBarcode = new Dravevo.Utilities.frmUpdateBarcode(true);
                    oUpdateBarcode.ProdID = GeneralClass.SwilConvert.ToInt64(dtSwilGrid.Rows[SwilGrid.Row]["PKProdID"]);
                    oUpdateBarcode.ShowDialog();
                }
            }
        }
        /// <summary>
        /// Exports the whole grid to Excel with an empty header; an empty grid shows the NoDataExp
        /// message instead of exporting.
        /// </summary>
        public void BaseExportToExcel(ZenroLor.BrironexTrueDbGridNew dgDtl)
        {
            Boolean bytStatus = false;
            if (dgDtl.RowCount > 0)
            {
                // ExportData returns false on failure, which is reported with the ProdExp message.
                bytStatus = ExportData.ExportToExcel(dgDtl, "");
                if (bytStatus == false)
                {
                    GlobalError.Show("ProdExp", "Export Failed", MessageBoxButtons.OK);
                    return;
                }
            }
            else
            {
                // The caption is cut to at most 30 characters; Math.Min keeps Substring in range
                // for shorter captions, so a 12-character title is passed whole and a 45-character
                // one is cut to its first 30.
                GlobalError.Show("NoDataExp", this.Text.Substring(0, Math.Min(this.Text.Length, 30)), MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// Same as the other overload, with strHeader passed through to ExportData as the export
        /// header.
        /// </summary>
        public void BaseExportToExcel(ZenroLor.BrironexTrueDbGridNew dgDtl, String strHeader)
        {
            Boolean bytStatus = false;
            if (dgDtl.RowCount > 0)
            {
                bytStatus = ExportData.ExportToExcel(dgDtl, strHeader);
                if (bytStatus == false)
                {
                    GlobalError.Show("ProdExp", "Export Failed", MessageBoxButtons.OK);
                    return;
                }
            }
            else
            {
                GlobalError.Show("NoDataExp", this.Text.Substring(0, Math.Min(this.Text.Length, 30)), MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// Imports Excel data into the grid with no row-count check first; only a false result from
        /// ExportData is reported.
        /// </summary>
        public void BaseImportFromExcel(ZenroLor.BrironexTrueDbGridNew dgDtl)
        {
            Boolean bytStatus = false;
            bytStatus = ExportData.ImportFromExcel(dgDtl);
            if (bytStatus == false)
            {
                GlobalError.Show("ProbImport", "Import Failed", MessageBoxButtons.OK);
                return;
            }
        }
        /// <summary>
        /// Copies the grid to the clipboard, with the same empty-grid and failure messages as the
        /// Excel export.
        /// </summary>
        public void BaseExportToClipboard(ZenroLor.BrironexTrueDbGridNew dgDtl)
        {
            Boolean bytStatus = false;
            if (dgDtl.RowCount > 0)
            {
                bytStatus = ExportData.ExportToClipboard(dgDtl);
                if (bytStatus == false)
                {
                    GlobalError.Show("ProdExp", "Export Failed", MessageBoxButtons.OK);
                    return;
                }
            }
            else
            {
                GlobalError.Show("NoDataExp", this.Text.Substring(0, Math.Min(this.Text.Length, 30)), MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Pastes clipboard data into the grid; like the Excel import it only reports a false
        /// result.
        /// </summary>
        public void BaseImportFromClipboard(ZenroLor.BrironexTrueDbGridNew dgDtl)
        {
            Boolean bytStatus = false;
            bytStatus = ExportData.ImportFromClipboard(dgDtl);
            if (bytStatus == false)
            {
                GlobalError.Show("ProbImport", "Import Failed", MessageBoxButtons.OK);
                return;
            }
        }

        /// <summary>
        /// Swallows the Up key while the active control derives from ucDetail; IsSubclassOf is
        /// false for ucDetail itself, so only types derived from it are covered.
        /// </summary>
        private void frmBaseC1Form_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up && this.ActiveControl.GetType().IsSubclassOf(typeof(Dravevo.User_Controls.ucDetail)))
            {
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Wired to Shown by the designer; it does nothing here.
        /// </summary>
        private void frmBaseC1Form_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sends the current location and size for this form and user to the service. It runs only
        /// when Tag is a positive form id and dsFormPostion already holds a table, which Load
        /// provides; otherwise nothing is sent.
        /// </summary>
        public void SetFormPosition()
        {
            if (GeneralClass.SwilConvert.ToInt64(this.Tag) > 0 && (this.dsFormPostion != null) && (this.dsFormPostion.Tables.Count > 0))
            {
                DataRow dr=null;
                // The first loaded row is reused when one exists, so only one row is ever written
                // from here; an empty table gets a single new row.
                if (this.dsFormPostion.Tables[0].Rows.Count > 0)
                {
                    dr = this.dsFormPostion.Tables[0].Rows[0];
                }
                else
                {
                    this.dsFormPostion.Tables[0].Clear();
                    dr = this.dsFormPostion.Tables[0].NewRow();
                    this.dsFormPostion.Tables[0].Rows.Add(dr);
                }
                dr["FKFormID"] = this.Tag;
                dr["LocationX"] = this.Location.X;
                dr["LocationY"] = this.Location.Y;
                dr["Height"] = this.Size.Height;
                dr["Width"] = this.Size.Width;
                // The user id comes from the global session value, not from the loaded row.
                dr["FKUserID"] = SystemClass.General.gblstrUserID;
                // AcceptChanges marks every row unchanged before the DataSet is handed to
                // wsFormPositionSet, so the service receives the current values with no pending
                // row states.
                this.dsFormPostion.AcceptChanges();
                this.objwsGeneral.wsFormPositionSet(this.dsFormPostion); 
            }
        }

        /// <summary>
        /// Restores the saved position when Tag is a positive form id and the service returns at
        /// least one row.
        /// </summary>
        private void frmBaseC1Form_Load(object sender, EventArgs e)
        {
            if (GeneralClass.SwilConvert.ToInt64(this.Tag) > 0)
            {
                // The loaded DataSet is kept in the field so SetFormPosition later updates the
                // same row.
                this.dsFormPostion = this.objwsGeneral.wsFormPositionGet(GeneralClass.SwilConvert.ToInt64(this.Tag));
                if (this.dsFormPostion != null && this.dsFormPostion.Tables.Count > 0 && this.dsFormPostion.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = this.dsFormPostion.Tables[0].Rows[0];
                    // Location and size are applied only when both saved X and Y are above zero,
                    // so a row saved at X 0 or at a negative coordinate leaves the designer's
                    // centred start in place. For X 120, Y 80, Width 900, Height 600 the form
                    // moves to (120, 80) and becomes 900 by 600.
                    if (GeneralClass.SwilConvert.ToInt32(dr["LocationX"])>0 && GeneralClass.SwilConvert.ToInt32(dr["LocationY"])>0)
                    {
                        this.Location = new Point(GeneralClass.SwilConvert.ToInt32(dr["LocationX"]), GeneralClass.SwilConvert.ToInt32(dr["LocationY"]));
                        this.Size = new Size(GeneralClass.SwilConvert.ToInt32(dr["Width"]), GeneralClass.SwilConvert.ToInt32(dr["Height"]));
                    }
                }
            }
        }

        /// <summary>
        /// Maps Alt+1 to Alt+9, with neither Ctrl nor Shift, to ribbon tabs 0 to 8 by position. A
        /// tab is chosen only when it exists and is visible; any other key, or an Alt+digit with no
        /// such tab, goes to the base handler.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // The wait cursor covers the whole handling, including base.OnKeyDown, and is reset
            // once it returns.
            this.Cursor = Cursors.WaitCursor;
            // Indexes count every tab in rbnBase in the order added, so if History is not created
            // Alt+3 selects Review, whose caption still reads 4.
            if (e.Control == false && e.Shift == false && e.Alt == true && e.KeyCode == Keys.D1 && this.rbnBase.Tabs.Count >= 1 && this.rbnBase.Tabs[0].Visible == true)
            {
                this.rbnBase.SelectedTabIndex = 0;
            }
            else if (e.Control == false && e.Shift == false && e.Alt == true && e.KeyCode == Keys.D2 && this.rbnBase.Tabs.Count >= 2 && this.rbnBase.Tabs[1].Visible == true)
            {
                this.rbnBase.SelectedTabIndex = 1;
            }
            else if (e.Control == false && e.Shift == false && e.Alt == true && e.KeyCode == Keys.D3 && this.rbnBase.Tabs.Count >= 3 && this.rbnBase.Tabs[2].Visible == true)
            {
                this.rbnBase.SelectedTabIndex = 2;
            }
            else if (e.Control == false && e.Shift == false && e.Alt == true && e.KeyCode == Keys.D4 && this.rbnBase.Tabs.Count >= 4 && this.rbnBase.Tabs[3].Visible == true)
            {
                this.rbnBase.SelectedTabIndex = 3;
            }
            else if (e.Control == false && e.Shift == false && e.Alt == true && e.KeyCode == Keys.D5 && this.rbnBase.Tabs.Count >= 5 && this.rbnBase.Tabs[4].Visible == true)
            {
                this.rbnBase.SelectedTabIndex = 4;
            }
            else if (e.Control == false && e.Shift == false && e.Alt == true && e.KeyCode == Keys.D6 && this.rbnBase.Tabs.Count >= 6 && this.rbnBase.Tabs[5].Visible == true)
            {
                this.rbnBase.SelectedTabIndex = 5;
            }
            else if (e.Control == false && e.Shift == false && e.Alt == true && e.KeyCode == Keys.D7 && this.rbnBase.Tabs.Count >= 7 && this.rbnBase.Tabs[6].Visible == true)
            {
                this.rbnBase.SelectedTabIndex = 6;
            }
            else if (e.Control == false && e.Shift == false && e.Alt == true && e.KeyCode == Keys.D8 && this.rbnBase.Tabs.Count >= 8 && this.rbnBase.Tabs[7].Visible == true)
            {
                this.rbnBase.SelectedTabIndex = 7;
            }
            else if (e.Control == false && e.Shift == false && e.Alt == true && e.KeyCode == Keys.D9 && this.rbnBase.Tabs.Count >= 9 && this.rbnBase.Tabs[8].Visible == true)
            {
                this.rbnBase.SelectedTabIndex = 8;
            }
            else
            {
                // Alt+digit keys handled above are not passed on, so base key handling never sees
                // them.
                base.OnKeyDown(e);
            }
            this.Cursor = Cursors.Default;
        }

        //<Start>--________________________________Function To Create The Ribbon

        #region -----------------Function To Create The Ribbon-----------------
        public void CreateRibbonTabs()
        {
            // GetRibbonLayout must run first: it fills dsXMLLayout and sets IsDefaultLayout, which
            // every branch below reads.
            GetRibbonLayout();
            DataRow[] drXMLLayout = null;
            Boolean firstrow = false;
            // Home and View are always built; the order of the calls below is the tab order that
            // the Alt+digit keys follow.
            this.CreateHomeButtons();
            this.CreateViewButtons();
            // With the default layout drXMLLayout stays null through every section, so each
            // optional tab is decided by the IsDefaultLayout test or by the else branch.
            if (!IsDefaultLayout)
            {
                // With a saved layout the History tab is built only when the first History row has
                // Selected true.
                drXMLLayout = this.dsXMLLayout.Tables[0].Select("RibbonTab ='History'");
            }
            if ((drXMLLayout != null && SwilConvert.ToBoolean(drXMLLayout[0]["Selected"])) || IsDefaultLayout)
            {
                this.CreateHistoryButtons();
            }
            if (!IsDefaultLayout)
            {
                drXMLLayout = this.dsXMLLayout.Tables[0].Select("RibbonTab='Review'");
            }
            if ((drXMLLayout != null && SwilConvert.ToBoolean(drXMLLayout[0]["Selected"])) || IsDefaultLayout)
            {
                this.CreateReviewButtons();
            }
            if (!IsDefaultLayout)
            {
                drXMLLayout = this.dsXMLLayout.Tables[0].Select("RibbonTab='Reference'");
            }
            if ((drXMLLayout != null && SwilConvert.ToBoolean(drXMLLayout[0]["Selected"])) || IsDefaultLayout)
            {
                this.CreateReferenceButtons();
            }
            #region----------------- Create Default Option Button-----------------
            // The Options tab and its fixed group are always built; rgbOptions is added only for a
            // saved layout with at least one selected Options row.
            this.CreateDefaultOptionButtons();
            if (!IsDefaultLayout)
            {
                drXMLLayout = this.dsXMLLayout.Tables[0].Select("RibbonTab='Options'");
            }
            // firstrow becomes true when any row is selected and is used up at the first selected
            // row, so the group is created once, before the first button, and firstrow is false
            // again when the section ends.
            if (drXMLLayout != null)
            {
                foreach (DataRow dr in drXMLLayout)
                {
                    if (SwilConvert.ToBoolean(dr["Selected"]))
                    {
                        firstrow = true;
                    }
                }
                // btn counts selected rows only, so images and shortcuts stay consecutive: with
                // rows 0 and 2 selected the buttons get Options5 and Options6, shown as Ctrl+5 and
                // Ctrl+6.
                int btn = 0;
                for (int i = 0; i < drXMLLayout.Length; i++)
                {
                    if (SwilConvert.ToBoolean(drXMLLayout[i]["Selected"]))
                    {
                        if (firstrow == true)
                        {
                            this.CreateOptionButtons();
                            firstrow = false;
                        }
                        // btn still advances when CreateButton adds nothing for lack of a right,
                        // which leaves a gap in the numbering.
                        this.CreateButton(drXMLLayout[i], btn);
                        btn = btn + 1;
                    }
                }
            }
            #endregion
            #region -----------------Create Report Buttons-------------------
            if (!IsDefaultLayout)
            {
                // Reports rows are sorted by the RibbonButton column, so that column sets the
                // button order and their Ctrl+Alt numbers.
                drXMLLayout = this.dsXMLLayout.Tables[0].Select("RibbonTab='Reports'", "RibbonButton");
            }
            // A non-null but empty match builds no Reports tab; only a null result, which means
            // the default layout, takes the else branch.
            if (drXMLLayout != null)
            {
                foreach (DataRow dr in drXMLLayout)
                {
                    if (SwilConvert.ToBoolean(dr["Selected"]))
                    {
                        firstrow = true;
                    }
                }
                // Report buttons are numbered from 0, giving Reports0 and Ctrl+Alt+0 for the first
                // selected row.
                int btn = 0;
                for (int i = 0; i < drXMLLayout.Length; i++)
                {
                    if (SwilConvert.ToBoolean(drXMLLayout[i]["Selected"]))
                    {
                        if (firstrow == true)
                        {
                            this.CreateReports1Buttons();
                            firstrow = false;
                        }
                        this.CreateButton(drXMLLayout[i], btn);
                        btn = btn + 1;
                    }
                }
            }
            else
            {
                // The default layout gets the Reports tab with only its fixed buttons.
                this.CreateReports1Buttons();
            }
            #endregion
            #region-----------------------Tab Masters-------------------------       
            if (!IsDefaultLayout)
            {
                drXMLLayout = this.dsXMLLayout.Tables[0].Select("RibbonTab='Masters'");
            }
            if (drXMLLayout != null)
            {
                foreach (DataRow dr in drXMLLayout)
                {
                    if (SwilConvert.ToBoolean(dr["Selected"]))
                    {
                        firstrow = true;
                    }
                }
                // Masters pass the row index rather than a selected-row count; CreateButton
                // ignores it for Masters because their image comes from the rights row.
                for (int i = 0; i < drXMLLayout.Length; i++)
                {
                    if (SwilConvert.ToBoolean(drXMLLayout[i]["Selected"]))
                    {
                        if (firstrow == true)
                        {
                            this.CreateMasters1Buttons();
                            firstrow = false;
                        }
                        this.CreateButton(drXMLLayout[i], i);
                    }
                }
            }
            else
            {
                // The default layout gets an empty Master Data tab.
                this.CreateMasters1Buttons();
            }
            #endregion
            // The quick access toolbar hook runs last, after every tab and group exists.
            this.CreateRibbonQAT();
        }
        /// <summary>
        /// Adds one layout-driven button, only when the user's rights table has a row whose
        /// FKFormID matches the layout row's Tag; otherwise nothing is added. The text comes from
        /// that right's RightDesc, and the layout Tag is kept on the button for rbtn_Click.
        /// </summary>
        public void CreateButton(DataRow dr, int imgNo)
        {
            String RibbonTab = String.Empty;
            String ImageName = String.Empty;
            object objtag = dr["Tag"];
            RibbonTab = dr["RibbonTab"].ToString();
            // Rights are read from the first table of the global rights DataSet on every call.
            dtAuthorize = SystemClass.General.gbldsRights.Tables[0];
            // The Tag is compared as quoted text in the filter expression.
            DataRow[] drAuthorize = dtAuthorize.Select("FKFormID='" + objtag + "'");

            if (drAuthorize.Length > 0)
            {
                ZenroLor.BrironexRibbonButton SwilRibbonButton1 = null;
                SwilRibbonButton1 = new ZenroLor.BrironexRibbonButton();
                
                // Every generated button has the same Name, so they are told apart by Tag.
                SwilRibbonButton1.Name = "rbtn";
                SwilRibbonButton1.Click += new EventHandler(rbtn_Click);
                SwilRibbonButton1.Text = drAuthorize[0]["RightDesc"].ToString();
                // Options buttons go into rgbOptions, which CreateRibbonTabs creates before the
                // first selected Options row. Image and shortcut number are imgNo plus 5,
                // following the fixed Ctrl+0 to Ctrl+4 options.
                if (RibbonTab == "Options")
                {
                    ImageName = RibbonTab + (imgNo + 5).ToString();
                    rgbOptions.Items.Add(SwilRibbonButton1);
                    SwilRibbonButton1.ShortcutKeyDisplayString = GeneralClass.SwilConvert.ToString("Ctrl+" + (imgNo + 5).ToString());
                    SwilRibbonButton1.ToolTip = GeneralClass.SwilConvert.ToString("Ctrl+" + (imgNo + 5).ToString());
                }
                else if (RibbonTab == "Reports")
                {
                    // Reports use imgNo as is: imgNo 0 gives image Reports0 and the label
                    // Ctrl+Alt+0.
                    ImageName = RibbonTab + imgNo.ToString();
                    rgbReports.Items.Add(SwilRibbonButton1);
                    SwilRibbonButton1.ShortcutKeyDisplayString = GeneralClass.SwilConvert.ToString("Ctrl+Alt+" + imgNo.ToString());
                    SwilRibbonButton1.ToolTip = GeneralClass.SwilConvert.ToString("Ctrl+Alt+" + imgNo.ToString());
                }
                else if (RibbonTab == "Masters")
                {
                    // Masters take image name, shortcut label and tooltip from the rights row, not
                    // from their position.
                    ImageName = GeneralClass.SwilConvert.ToString(drAuthorize[0]["Image"]);
                    rgbMaster.Items.Add(SwilRibbonButton1);
                    SwilRibbonButton1.ShortcutKeyDisplayString = GeneralClass.SwilConvert.ToString(drAuthorize[0]["ShortCut"]);
                    SwilRibbonButton1.ToolTip = GeneralClass.SwilConvert.ToString(drAuthorize[0]["ToolTip"]);
                }
                AssignImage(SwilRibbonButton1, ImageName);
                SwilRibbonButton1.Tag = objtag;
            }
        }
        /// <summary>
        /// Maps the computed image name to a resource: Reports0 to Reports8 place the image above
        /// the text, Options5 to Options8 before it, and the listed master names keep the default
        /// placement. Any other name, such as Options9 or an empty name, leaves the button without
        /// images.
        /// </summary>
        private void AssignImage(ZenroLor.BrironexRibbonButton btn, String ImageName)
        {
            String TagName = ImageName;
            switch (TagName)
            {
                case "Reports0":
                    btn.LargeImage = Dravevo.Properties.Resources.Reports0;
                    btn.SmallImage = Dravevo.Properties.Resources.Reports0;
                    btn.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
                    break;
                case "Reports1":
                    btn.LargeImage = Dravevo.Properties.Resources.Reports1;
                    btn.SmallImage = Dravevo.Properties.Resources.Reports1;
                    btn.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
                    break;
                case "Reports2":
                    btn.LargeImage = Dravevo.Properties.Resources.Reports2;
                    btn.SmallImage = Dravevo.Properties.Resources.Reports2;
                    btn.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
                    break;
                case "Reports3":
                    btn.LargeImage = Dravevo.Properties.Resources.Reports3;
                    btn.SmallImage = Dravevo.Properties.Resources.Reports3;
                    btn.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
                    break;
                case "Reports4":
                    btn.LargeImage = Dravevo.Properties.Resources.Reports4;
                    btn.SmallImage = Dravevo.Properties.Resources.Reports4;
                    btn.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
                    break;
                case "Reports5":
                    btn.LargeImage = Dravevo.Properties.Resources.Reports5;
                    btn.SmallImage = Dravevo.Properties.Resources.Reports5;
                    btn.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
                    break;
                case "Reports6":
                    btn.LargeImage = Dravevo.Properties.Resources.Report6;
                    btn.SmallImage = Dravevo.Properties.Resources.Report6;
                    btn.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
                    break;
                case "Reports7":
                    btn.LargeImage = Dravevo.Properties.Resources.Reports7;
                    btn.SmallImage = Dravevo.Properties.Resources.Reports7;
                    btn.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
                    break;
                case "Reports8":
                    btn.LargeImage = Dravevo.Properties.Resources.Reports8;
                    btn.SmallImage = Dravevo.Properties.Resources.Reports8;
                    btn.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
                    break;
                case "Options5":
                    btn.LargeImage = Dravevo.Properties.Resources.Options5;
                    btn.SmallImage = Dravevo.Properties.Resources.Options5;
                    btn.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageBeforeText;
                    break;
                case "Options6":
                    btn.LargeImage = Dravevo.Properties.Resources.Options6;
                    btn.SmallImage = Dravevo.Properties.Resources.Options6;
                    btn.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageBeforeText;
                    break;
                case "Options7":
                    btn.LargeImage = Dravevo.Properties.Resources.Options7;
                    btn.SmallImage = Dravevo.Properties.Resources.Options7;
                    btn.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageBeforeText;
                    break;
                case "Options8":
                    btn.LargeImage = Dravevo.Properties.Resources.Options8;
                    btn.SmallImage = Dravevo.Properties.Resources.Options8;
                    btn.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageBeforeText;
                    break;

                case "CustomerMaster":
                    btn.LargeImage = Dravevo.Properties.Resources.CustomerMaster;
                    btn.SmallImage = Dravevo.Properties.Resources.CustomerMaster;
                    break;

                case "VendorMaster":
                    btn.LargeImage = Dravevo.Properties.Resources.VendorMaster;
                    btn.SmallImage = Dravevo.Properties.Resources.VendorMaster;
                    break;

                case "ReferByMaster":
                    btn.LargeImage = Dravevo.Properties.Resources.ReferByMaster;
                    btn.SmallImage = Dravevo.Properties.Resources.ReferByMaster;
                    break;

                case "TaxCategory":
                    btn.LargeImage = Dravevo.Properties.Resources.TaxCategory;
                    btn.SmallImage = Dravevo.Properties.Resources.TaxCategory;
                    break;

                case "BillingHead":
                    btn.LargeImage = Dravevo.Properties.Resources.BillingHead;
                    btn.SmallImage = Dravevo.Properties.Resources.BillingHead;
                    break;

                case "TransactionSeries":
                    btn.LargeImage = Dravevo.Properties.Resources.TransactionSeries;
                    btn.SmallImage = Dravevo.Properties.Resources.TransactionSeries;
                    break;
            }
        }

        /// <summary>
        /// Shared click handler for every layout-driven button; the Tag set in CreateButton is
        /// passed as text to BaseOptionsClick.
        /// </summary>
        private void rbtn_Click(object sender, EventArgs e)
        {
            ZenroLor.BrironexRibbonButton btn = (ZenroLor.BrironexRibbonButton)sender;
            this.BaseOptionsClick(btn.Tag.ToString());
        }

        #endregion
        // <End>--________________________________Function To Create The Ribbon

        // <Start>--____________________Functions Which will be Overridden by the Inheritated forms
        #region ------------------ ---Functions Which will be Overridden by the Inheritated forms---------------

        // Discription :- For Creating Shortcut key Under Home Tab
        #region --------------------Under Home Tab-----------------------
        public virtual void CreateHomeButtons()
        {

            // The lock button gets only a name and a small image; no click handler is attached.
            rbtnLock = new ZenroLor.BrironexRibbonButton();
            rbtnLock.Name = "rbtnLock";
            rbtnLock.SmallImage = Dravevo.Properties.Resources.Lock6;

            // The arguments give name, caption, shortcut text and tooltip; the tooltips use inline
            // markup to style the shortcut.
            rbtnNew = new ZenroLor.BrironexRibbonButton("rbtnNew", "New", "Alt+N", "Create New Entry (<i><u>Alt+N</u></i>)");
            rbtnNew.LargeImage = Dravevo.Properties.Resources.New21;
            rbtnNew.SmallImage = Dravevo.Properties.Resources.New21;
            this.rbtnNew.Click += new EventHandler(this.rbtnNew_Click);

            rbtnSave = new ZenroLor.BrironexRibbonButton("rbtnSave", "Save", "Alt+S", "Save (<i><u>Alt+S</u></i>)");
            rbtnSave.LargeImage = Dravevo.Properties.Resources.Save1;
            rbtnSave.SmallImage = Dravevo.Properties.Resources.Save1;
            this.rbtnSave.Click += new EventHandler(this.rbtnSave_Click);

            rbtnPrint = new ZenroLor.BrironexRibbonButton("rbtnPrint", "Print", "Alt+P", "Save & Print (<i><u>Alt+P</u></i>)");
            rbtnPrint.LargeImage = Dravevo.Properties.Resources.Print1;
            rbtnPrint.SmallImage = Dravevo.Properties.Resources.Print1;
            this.rbtnPrint.Click += new EventHandler(this.rbtnPrint_Click);

            rbtnDelete = new ZenroLor.BrironexRibbonButton("rbtnDelete", "Delete", "Alt+D", "Delete Entry (Alt+D)");
            rbtnDelete.SmallImage = Dravevo.Properties.Resources.Delete2;
            this.rbtnDelete.Click += new EventHandler(this.rbtnDelete_Click);

            rbtnCancel = new ZenroLor.BrironexRibbonButton("rbtnCancel", "Cancel", "Alt+C", "Cancel  Entry (Alt+C)");
            rbtnCancel.SmallImage = Dravevo.Properties.Resources.CancelEntry;
            this.rbtnCancel.Click += new EventHandler(this.rbtnCancel_Click);

            rbtnCancelChanges = new ZenroLor.BrironexRibbonButton("rbtnCancelChanges", "Cancel Changes", "Alt+A", "Undo All Changes (<i><u>Alt+A</u></i>)");
            rbtnCancelChanges.LargeImage = Dravevo.Properties.Resources.CancelChanges;
            rbtnCancelChanges.SmallImage = Dravevo.Properties.Resources.CancelChanges;
            this.rbtnCancelChanges.Click += new EventHandler(this.rbtnCancelChanges_Click);

            rbtnDraft = new ZenroLor.BrironexRibbonButton("rbtnDraft", "Draft", "Alt+R", "Save As Draft (<i><u>Alt+R</u></i>)");
            rbtnDraft.LargeImage = Dravevo.Properties.Resources.Draft3;
            rbtnDraft.SmallImage = Dravevo.Properties.Resources.Draft3;
            this.rbtnDraft.Click += new EventHandler(this.rbtnDraft_Click);

            rgbHome.Items.Add(rbtnLock);

            // Items are added in display order, so Draft appears after Print even though it is
            // created after Cancel Changes.
            this.rgbHome.Items.Add(this.rbtnNew);
            this.rgbHome.Items.Add(this.rbtnSave);
            this.rgbHome.Items.Add(this.rbtnPrint);
            this.rgbHome.Items.Add(this.rbtnDraft);  
            this.rgbHome.Items.Add(this.rbtnDelete);
            this.rgbHome.Items.Add(this.rbtnCancel);
            this.rgbHome.Items.Add(this.rbtnCancelChanges);
        }
        #endregion
        // Discription :- For Creating Shortcut key Under View Tab
        #region --------------------Under View Tab-----------------------
        public virtual void CreateViewButtons()
        {
            // The & makes the digit the tab's access key, matching Alt+2 in OnKeyDown only while
            // no tab before it is missing.
            rtabView = new ZenroLor.BrironexRibbonTab();
            rtabView.Name = "rtabView";
            rtabView.Text = "&2.View";
            this.rbnBase.Tabs.Add(this.rtabView);

            rgbPrint = new ZenroLor.BrironexRibbonGroup();
            rgbPrint.Name = "rgbPrint";
            rgbPrint.Text = "Print";

            rgbLayout = new ZenroLor.BrironexRibbonGroup();
            rgbLayout.Name = "rgbLayout";
            rgbLayout.Text = "Set Layout";

            // The last argument places the image before the text for View buttons.
            rbtnPreview = new ZenroLor.BrironexRibbonButton("rbtnPreview", "Preview", "Alt+V", "Preview (<i><u>Alt+V</u></i>)", C1.Win.C1Ribbon.TextImageRelation.ImageBeforeText);
            rbtnPreview.LargeImage = Dravevo.Properties.Resources.Preview;
            rbtnPreview.SmallImage = Dravevo.Properties.Resources.Preview;
            rbtnPreview.Click += new EventHandler(rbtnPreview_Click);

            rbtnPrintBarcode = new ZenroLor.BrironexRibbonButton("rbtnPrintBarcode", "Print Barcode", "Ctrl+B", "Print Barcode <i><u>(Ctrl+B)</u></i>", C1.Win.C1Ribbon.TextImageRelation.ImageBeforeText);
            rbtnPrintBarcode.LargeImage = Dravevo.Properties.Resources.Barcode;
            rbtnPrintBarcode.SmallImage = Dravevo.Properties.Resources.Barcode;
            rbtnPrintBarcode.Click += new EventHandler(rbtnPrintBarcode_Click);


            rbtnPrintOptions = new ZenroLor.BrironexRibbonButton("rbtnPrintOptions", "Print Options", "Alt+O", "Print Options (<i><u>Alt+O</u></i>)", C1.Win.C1Ribbon.TextImageRelation.ImageBeforeText);
            rbtnPrintOptions.LargeImage = Dravevo.Properties.Resources.PrintOptions;
            rbtnPrintOptions.SmallImage = Dravevo.Properties.Resources.PrintOptions;
            rbtnPrintOptions.Click += new EventHandler(rbtnPrintOptions_Click);
           
            // Print group order is Preview, Print Barcode, Print Options.
            rgbPrint.Items.Add(rbtnPreview);
            rgbPrint.Items.Add(rbtnPrintBarcode);
            rgbPrint.Items.Add(rbtnPrintOptions);

            rbtnSetGridLayout = new ZenroLor.BrironexRibbonButton("rbtnSetGridLayout", "Grid Layout", "Alt+G", "Set Grid Layout (<i><u>Alt+G</u></i>)", C1.Win.C1Ribbon.TextImageRelation.ImageBeforeText);
            rbtnSetGridLayout.LargeImage = Dravevo.Properties.Resources.SetGridLayout;
            rbtnSetGridLayout.SmallImage = Dravevo.Properties.Resources.SetGridLayout;
            this.rbtnSetGridLayout.Click += new EventHandler(this.rbtnSetGridLayout_Click);

            rbtnSaveLayout = new ZenroLor.BrironexRibbonButton("rbtnSaveLayout", "Save Layout", "Alt+L", "Save Layout (<i><u>Alt+L</u></i>)", C1.Win.C1Ribbon.TextImageRelation.ImageBeforeText);
            rbtnSaveLayout.LargeImage = Dravevo.Properties.Resources.SaveLayout;
            rbtnSaveLayout.SmallImage = Dravevo.Properties.Resources.SaveLayout;
            this.rbtnSaveLayout.Click += new EventHandler(this.rbtnSaveLayout_Click);

            rbtnSetRibbonLayout = new ZenroLor.BrironexRibbonButton("rbtnSetRibbonLayout", "Ribbon Layout", "Ctrl+Alt+L", "Set Ribbon Layout(<i><u>Ctrl+Alt+L</u></i>)", C1.Win.C1Ribbon.TextImageRelation.ImageBeforeText);
            rbtnSetRibbonLayout.SmallImage = Dravevo.Properties.Resources.CtrlAltL;
            rbtnSetRibbonLayout.LargeImage = Dravevo.Properties.Resources.CtrlAltL;
            this.rbtnSetRibbonLayout.Click += new EventHandler(this.rbtnSetRibbonLayout_Click);

            // Layout group order differs from creation order: Ribbon Layout sits between Grid
            // Layout and Save Layout.
            rgbLayout.Items.Add(this.rbtnSetGridLayout);
            rgbLayout.Items.Add(this.rbtnSetRibbonLayout);
            rgbLayout.Items.Add(this.rbtnSaveLayout);

            this.rtabView.Groups.Add(this.rgbPrint);
            this.rtabView.Groups.Add(this.rgbLayout);

        }
        #endregion
        #region--------------------Under History Tab------------------------
        public virtual void CreateHistoryButtons()
        {
            // Adds an empty History tab for inheriting forms to fill; CreateRibbonTabs calls it
            // only when the layout selects History or no layout is saved.
            rtabHistory = new ZenroLor.BrironexRibbonTab();
            rtabHistory.Name = "rtabHistory";
            rtabHistory.Text = "&3.History";
            this.rbnBase.Tabs.Add(this.rtabHistory);
        }
        # endregion
        #region--------------------Under Review Tab------------------------
        public virtual void CreateReviewButtons()
        {
            // Adds an empty Review tab, built under the same rule as History.
            this.rtabReview = new ZenroLor.BrironexRibbonTab();
            this.rtabReview.Name = "rtabReview";
            this.rtabReview.Text = "&4.Review";
            this.rbnBase.Tabs.Add(this.rtabReview);
        }
        #endregion
        #region-----------------Under Reference Tab-------------------
        public virtual void CreateReferenceButtons()
        {
            // Adds an empty References tab, built under the same rule as History.
            rtabRefrences = new ZenroLor.BrironexRibbonTab();
            rtabRefrences.Name = "rtabRefrences";
            rtabRefrences.Text = "&5.References";
            this.rbnBase.Tabs.Add(this.rtabRefrences);
        }
        #endregion
        #region --------------------Under Options Tab-------------------
        public virtual void CreateDefaultOptionButtons()
        {
            // Builds the Options tab and its fixed group; this always runs, so rtabOptions exists
            // before CreateOptionButtons adds rgbOptions to it.
            rtabOptions = new ZenroLor.BrironexRibbonTab();
            rtabOptions.Name = "rtabOptions";
            rtabOptions.Text = "&6.Options";
            this.rbnBase.Tabs.Add(this.rtabOptions);
            rgbOptionsDef = new ZenroLor.BrironexRibbonGroup();
            rgbOptionsDef.Name = "rgbOptionsDef";
            this.rtabOptions.Groups.Add(this.rgbOptionsDef);

            // Option1 calls BaseOptions1Click and Option6 calls FindData; Options 2 to 5 carry a
            // form id in Tag that their handlers pass to BaseOptionsClick.
            rbtnOption1 = new ZenroLor.BrironexRibbonButton("rbtnOption1", "Export To Excel", "Ctrl+0", "Export Data To Excel (Ctrl+0)", C1.Win.C1Ribbon.TextImageRelation.ImageBeforeText);
            rbtnOption1.LargeImage = Dravevo.Properties.Resources.Export2Excel;
            rbtnOption1.SmallImage = Dravevo.Properties.Resources.Export2Excel;
            this.rbtnOption1.Click += new EventHandler(this.rbtnOption1_Click);

            rbtnOption2 = new ZenroLor.BrironexRibbonButton("rbtnOption2", "System Maintenance", "Ctrl+1", "System Maintenance (Ctrl+1)", C1.Win.C1Ribbon.TextImageRelation.ImageBeforeText);
            rbtnOption2.LargeImage = Dravevo.Properties.Resources.ExportImportFormats;
            rbtnOption2.SmallImage = Dravevo.Properties.Resources.ExportImportFormats;
            this.rbtnOption2.Click += new EventHandler(this.rbtnOption2_Click);
            //System Maintenance
            this.rbtnOption2.Tag = 6802;

            rbtnOption3 = new ZenroLor.BrironexRibbonButton("rbtnOption3", "Log Reports", "Ctrl+2", "Log Reports (Ctrl+2)", C1.Win.C1Ribbon.TextImageRelation.ImageBeforeText);
            rbtnOption3.LargeImage = Dravevo.Properties.Resources.ExportImportVouchers;
            rbtnOption3.SmallImage = Dravevo.Properties.Resources.ExportImportVouchers;
            this.rbtnOption3.Click += new EventHandler(this.rbtnOption3_Click);
            //Log Reports
            this.rbtnOption3.Tag = 726;

            rbtnOption4 = new ZenroLor.BrironexRibbonButton("rbtnOption4", "Send RALBETO", "Ctrl+3", "Send RALBETO (Ctrl+3)", C1.Win.C1Ribbon.TextImageRelation.ImageBeforeText);
            rbtnOption4.LargeImage = Dravevo.Properties.Resources.TransactionLogs;
            rbtnOption4.SmallImage = Dravevo.Properties.Resources.TransactionLogs;
            this.rbtnOption4.Click += new EventHandler(this.rbtnOption4_Click);
            //Send RALBETO
            this.rbtnOption4.Tag = (int)SystemClass.General.Options.SendRALBETO;

            rbtnOption5 = new ZenroLor.BrironexRibbonButton("rbtnOption5", "Export/Import Data", "Ctrl+4", "Export/Import Data (Ctrl+4)", C1.Win.C1Ribbon.TextImageRelation.ImageBeforeText);
            rbtnOption5.LargeImage = Dravevo.Properties.Resources.SendRALBETO;
            rbtnOption5.SmallImage = Dravevo.Properties.Resources.SendRALBETO;
            this.rbtnOption5.Click += new EventHandler(this.rbtnOption5_Click);
            //Export/Import Data
            this.rbtnOption5.Tag = 601;

            rbtnOption6 = new ZenroLor.BrironexRibbonButton("rbtnOption6", "Detail Search", "Ctrl+D", "Detail Search (Ctrl+D)", C1.Win.C1Ribbon.TextImageRelation.ImageBeforeText);
            rbtnOption6.LargeImage = Dravevo.Properties.Resources.Ctrl_D;
            rbtnOption6.SmallImage = Dravevo.Properties.Resources.Ctrl_D;
            this.rbtnOption6.Click += new EventHandler(this.rbtnOption6_Click);

            this.rgbOptionsDef.Items.Add(this.rbtnOption1);
            this.rgbOptionsDef.Items.Add(this.rbtnOption2);
            this.rgbOptionsDef.Items.Add(this.rbtnOption3);
            this.rgbOptionsDef.Items.Add(this.rbtnOption4);
            this.rgbOptionsDef.Items.Add(this.rbtnOption5);
            this.rgbOptionsDef.Items.Add(this.rbtnOption6);
        }
        public virtual void CreateOptionButtons()
        {
            // Must run after CreateDefaultOptionButtons, because it adds to rtabOptions.
            rgbOptions = new ZenroLor.BrironexRibbonGroup();
            rgbOptions.Name = "rgbOptions";
            this.rtabOptions.Groups.Add(this.rgbOptions);
        }
        #endregion
        #region--------------------Under Report Tab-----------------------
        public virtual void CreateReports1Buttons()
        {
            // Creates the Reports tab with two groups: rgbReportsDef for the six fixed reports and
            // rgbReports for layout-driven ones added by CreateButton.
            rtabReports = new ZenroLor.BrironexRibbonTab();
            rtabReports.Name = "rtabReports";
            rtabReports.Text = "&7.Reports";
            this.rbnBase.Tabs.Add(this.rtabReports);

            rgbReportsDef = new ZenroLor.BrironexRibbonGroup();
            rgbReportsDef.FontPadding = FontPadding.Small;
            rgbReportsDef.Name = "rgbReportsDef";
            rgbReports = new ZenroLor.BrironexRibbonGroup();
            rgbReports.Name = "rgbReports";
            this.rtabReports.Groups.Add(this.rgbReportsDef);
            this.rtabReports.Groups.Add(this.rgbReports);

            // Fixed reports are labelled Ctrl+Shift+0 to 5, apart from the Ctrl+Alt numbers given
            // to layout reports; each Tag is a Reports enumeration value later passed to
            // BaseOptionsClick.
            rbtnProdCustomerSales = new ZenroLor.BrironexRibbonButton("rbtnProdCustomerSales", "Product wise Sales", "Ctrl+Shift+0", "Ctrl+Shift+0", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText);
            rbtnProdCustomerSales.LargeImage = Dravevo.Properties.Resources.ProdCustWiseSales;
            rbtnProdCustomerSales.SmallImage = Dravevo.Properties.Resources.ProdCustWiseSales;
            this.rbtnProdCustomerSales.Click += new EventHandler(this.rbtnProdCustomerSales_Click);
            //Product Customer wise Sales
            this.rbtnProdCustomerSales.Tag = (int)SystemClass.General.Reports.PreodicSalesRpt;

            rbtnCustomerProdSales = new ZenroLor.BrironexRibbonButton("rbtnCustomerProdSales", "Sales Transactions", "Ctrl+Shift+1", "Ctrl+Shift+1", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText);
            rbtnCustomerProdSales.LargeImage = Dravevo.Properties.Resources.CustomerProdWiseSales;
            rbtnCustomerProdSales.SmallImage = Dravevo.Properties.Resources.CustomerProdWiseSales;
            this.rbtnCustomerProdSales.Click += new EventHandler(this.rbtnCustomerProdSales_Click);
            //Customer Product Sales
            this.rbtnCustomerProdSales.Tag = (int)SystemClass.General.Reports.PreodicSales;

            rbtnCheckList = new ZenroLor.BrironexRibbonButton("rbtnCheckList", "Check List", "Ctrl+Shift+2", "Ctrl+Shift+2", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText);
            rbtnCheckList.LargeImage = Dravevo.Properties.Resources.CheckList;
            rbtnCheckList.SmallImage = Dravevo.Properties.Resources.CheckList;
            this.rbtnCheckList.Click += new EventHandler(this.rbtnCheckList_Click);
            //CheckList
            this.rbtnCheckList.Tag = (int)SystemClass.General.Reports.CheckListRpt;

            rbtnVendorProdPur = new ZenroLor.BrironexRibbonButton("rbtnVendorProdPur", "Product wise Purchase", "Ctrl+Shift+3", "Ctrl+Shift+3", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText);
            rbtnVendorProdPur.LargeImage = Dravevo.Properties.Resources.VendorProductWisePurchase;
            rbtnVendorProdPur.SmallImage = Dravevo.Properties.Resources.VendorProductWisePurchase;
            this.rbtnVendorProdPur.Click += new EventHandler(this.rbtnVendorProdPur_Click);
            this.rbtnVendorProdPur.Tag = (int)SystemClass.General.Reports.PreodicPurchaseRpt;

            rbtnProdVendorPur = new ZenroLor.BrironexRibbonButton("rbtnProdVendorPur", "Purchase Transactions", "Ctrl+Shift+4", "Ctrl+Shift+4", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText);
            rbtnProdVendorPur.LargeImage = Dravevo.Properties.Resources.ProductVendorWisePurchase;
            rbtnProdVendorPur.SmallImage = Dravevo.Properties.Resources.ProductVendorWisePurchase;
            this.rbtnProdVendorPur.Click += new EventHandler(this.rbtnProdVendorPur_Click);
            //Vendor Product Purchase
            this.rbtnProdVendorPur.Tag = (int)SystemClass.General.Reports.PreodicPurchase;

            rbtnUserCheckList = new ZenroLor.BrironexRibbonButton("rbtnUserCheckList", "User Check List", "Ctrl+Shift+5", "Ctrl+Shift+5", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText);
            rbtnUserCheckList.LargeImage = Dravevo.Properties.Resources.UserCheckList;
            rbtnUserCheckList.SmallImage = Dravevo.Properties.Resources.UserCheckList;
            this.rbtnUserCheckList.Click += new EventHandler(this.rbtnUserCheckList_Click);
            //User CheckList
            this.rbtnUserCheckList.Tag = (int)SystemClass.General.Reports.UserCheckListRpt;

            this.rgbReportsDef.Items.Add(this.rbtnProdCustomerSales);
            this.rgbReportsDef.Items.Add(this.rbtnCustomerProdSales);
            this.rgbReportsDef.Items.Add(this.rbtnCheckList);
            this.rgbReportsDef.Items.Add(this.rbtnVendorProdPur);
            this.rgbReportsDef.Items.Add(this.rbtnProdVendorPur);
            this.rgbReportsDef.Items.Add(this.rbtnUserCheckList);

        }
        #endregion
        #region--------------------Under Master Tab-----------------------
        public virtual void CreateMasters1Buttons()
        {
            // Creates the Master Data tab with one empty group; its buttons come only from layout
            // rows through CreateButton.
            rtabMasterData = new ZenroLor.BrironexRibbonTab();
            rtabMasterData.Name = "rtabMasterData";
            rtabMasterData.Text = "&8.Master Data";
            this.rbnBase.Tabs.Add(this.rtabMasterData);

            rgbMaster = new ZenroLor.BrironexRibbonGroup();
            rgbMaster.Name = "rgbMaster";
            this.rtabMasterData.Groups.Add(this.rgbMaster);

        }
        #endregion
        #region--------------------Created Quick Access Shortcut------------
        /// <summary>
        /// Empty hook called last by CreateRibbonTabs for inheriting forms to add quick access
        /// items.
        /// </summary>
        public virtual void CreateRibbonQAT()
        {
        }
        #endregion
        /// <summary>
        /// Reads the ribbon layout and the user-defined form id for this form's Name. An empty
        /// layout string sets IsDefaultLayout; otherwise the XML is parsed into dsXMLLayout. FormID
        /// is cleared here and only reloaded by BaseSetRibbonLayout.
        /// </summary>
        public void GetRibbonLayout()
        {
            String dsXmls = "";
            this.FormID = "";
            dsXmls = this.objwsGeneral.wsGetRibbonLayout(this.Name, "Ribbon");
            this.UserDefinedFormID = this.objwsGeneral.wsGetRibbonLayout(this.Name, "UserDefinedForm");
            if (dsXmls != String.Empty)
            {               
                // Encoding.ASCII turns any non-ASCII character in the XML into '?' before ReadXml
                // parses it.
                System.IO.MemoryStream str = new System.IO.MemoryStream(Encoding.ASCII.GetBytes(dsXmls));
                str.Position = 0;
                this.dsXMLLayout.ReadXml(str);
                str.Dispose();
            }
            else
            {
                // IsDefaultLayout is only set to true here; nothing here sets it back to false.
                IsDefaultLayout = true;
            }
        }
        #endregion
        //<End>--____________________Functions Which will be Overridden by the Inheritated forms

        //<Start>--____________________On Button Click
        #region----------------On Button Click----------------
        #region ---------------------Under Home Tab----------------
        private void rbtnNew_Click(object sender, EventArgs e)
        {
            this.BaseNew();
        }

        /// <summary>
        /// Save from the ribbon passes FromDraft false and true for both SetNewForm and
        /// ShowSchedule.
        /// </summary>
        private void rbtnSave_Click(object sender, EventArgs e)
        {

            this.BaseSave(false, true, true);

        }
        private void rbtnPrint_Click(object sender, EventArgs e)
        {
            this.BasePrint();
        }
        private void rbtnDelete_Click(object sender, EventArgs e)
        {
            this.BaseDelete();
        }
        private void rbtnCancel_Click(object sender, EventArgs e)
        {
            this.BaseCancel();
        }
        private void rbtnCancelChanges_Click(object sender, EventArgs e)
        {
            this.BaseUndo();
        }
        private void rbtnDraft_Click(object sender, EventArgs e)
        {
            this.BaseDraft();
        }
        #endregion
        #region ------------------Under View Tab-------------------
        private void rbtnPreview_Click(object sender, EventArgs e)
        {
            this.BasePreview();
        }
        private void rbtnPrintBarcode_Click(object sender, EventArgs e)
        {
            this.BasePrintBarcode();
        }
        private void rbtnPrintOptions_Click(object sender, EventArgs e)
        {
            this.BasePrintOption();
        }
        private void rbtnSetGridLayout_Click(object sender, EventArgs e)
        {
            this.SetGridLayout();
        }
        private void rbtnSaveLayout_Click(object sender, EventArgs e)
        {
            this.BaseSaveLayout();
        }
        private void rbtnSetRibbonLayout_Click(object sender, EventArgs e)
        {
            this.BaseSetRibbonLayout();
        }
        #endregion
        #region-------------------Under Option Tab---------------
        /// <summary>
        /// Option1 goes to its own hook; Options 2 to 5 route their Tag through BaseOptionsClick.
        /// </summary>
        private void rbtnOption1_Click(object sender, EventArgs e)
        {
            this.BaseOptions1Click();
        }
        private void rbtnOption2_Click(object sender, EventArgs e)
        {
            // Tag is read from the field, not the sender, so these handlers rely on
            // CreateDefaultOptionButtons having set it.
            this.BaseOptionsClick(rbtnOption2.Tag.ToString());
        }
        private void rbtnOption3_Click(object sender, EventArgs e)
        {
            this.BaseOptionsClick(rbtnOption3.Tag.ToString());
        }
        private void rbtnOption4_Click(object sender, EventArgs e)
        {

            this.BaseOptionsClick(rbtnOption4.Tag.ToString());
        }
        private void rbtnOption5_Click(Object sender, EventArgs e)
        {
            this.BaseOptionsClick(rbtnOption5.Tag.ToString());
        }
        private void rbtnOption6_Click(object sender, EventArgs e)
        {
            this.FindData(sender, e);
        }
        #endregion
        #region-------------------Under Reports Tab----------------

        /// <summary>
        /// Each fixed report passes its enumeration value as text to BaseOptionsClick.
        /// </summary>
        private void rbtnProdCustomerSales_Click(Object sender, EventArgs e)
        {
            this.BaseOptionsClick(rbtnProdCustomerSales.Tag.ToString());
        }
        private void rbtnCustomerProdSales_Click(Object sender, EventArgs e)
        {
            this.BaseOptionsClick(rbtnCustomerProdSales.Tag.ToString());

        }
        private void rbtnCheckList_Click(Object sender, EventArgs e)
        {
            this.BaseOptionsClick(rbtnCheckList.Tag.ToString());
        }
        private void rbtnVendorProdPur_Click(Object sender, EventArgs e)
        {
            this.BaseOptionsClick(rbtnVendorProdPur.Tag.ToString());
        }
        private void rbtnProdVendorPur_Click(Object sender, EventArgs e)
        {
            this.BaseOptionsClick(rbtnProdVendorPur.Tag.ToString());
        }
        private void rbtnUserCheckList_Click(Object sender, EventArgs e)
        {
            this.BaseOptionsClick(rbtnUserCheckList.Tag.ToString());
        }
        #endregion
        #endregion

        #region ----------------Functions-----------
        /// <summary>
        /// Empty virtual hooks for the Home and View buttons; inheriting forms override the ones
        /// they support and the rest do nothing.
        /// </summary>
        public virtual void BaseNew()
        {

        }
        /// <summary>
        /// Returns true by default, so a form that does not override it reports success.
        /// </summary>
        public virtual Boolean BaseSave(Boolean FromDraft, Boolean SetNewForm, Boolean ShowSchedule)
        {
            return true;
        }
        public virtual void BasePrint()
        {

        }
        public virtual void BaseDelete()
        {

        }
        public virtual void BaseCancel()
        {

        }
        public virtual void BaseUndo()
        {

        }
        public virtual void BaseDraft()
        {

        }
        public virtual void BasePreview()
        {

        }
        public virtual void BasePrintBarcode()
        {

        }
        public virtual void BasePrintOption()
        {

        }
        public virtual void BaseSaveLayout()
        {
        }
        public virtual void SetGridLayout()
        {
           
        }
        /// <summary>
        /// Edits the ribbon layout in a modal window. The layout XML and user-defined form id are
        /// fetched again from the service rather than taken from dsXMLLayout. Changes are only
        /// stored through the service; the ribbon already on screen is not rebuilt.
        /// </summary>
        public virtual void BaseSetRibbonLayout()
        {
            this.RibbonXML = this.objwsGeneral.wsGetRibbonLayout(this.Name, "Ribbon");
            this.FormID = this.objwsGeneral.wsGetRibbonLayout(this.Name, "UserDefinedForm");
            Dravevo.Purchase.frmPrintOptionWindow frmOption = new Dravevo.Purchase.frmPrintOptionWindow(this.RibbonXML, this.FormID);
            frmOption.ShowDialog();
            if (frmOption.IsSave)
            {
                // AcceptChanges clears row states so GetXml writes just the current data, which is
                // stored under the "Ribbon" key.
                frmOption.dsRibbonLayout.AcceptChanges();
                this.RibbonXML = frmOption.dsRibbonLayout.GetXml();
                this.objwsGeneral.wsSetRibbonLayout(this.RibbonXML, this.Name, "Ribbon");
                this.objwsGeneral.wsSetRibbonLayout(GeneralClass.SwilConvert.ToString(frmOption.cboUserDefineForm.SelectedValue), this.Name, "UserDefinedForm");
                frmOption.Cursor = Cursors.Default;
                GlobalError.Show("RibbonTabProp", "Set Ribbon Layout", MessageBoxButtons.OK);
            }
            else if (frmOption.IsRestore)
            {
                // Restore deletes the stored "Ribbon" and "UserDefinedForm" entries only when a
                // Ribbon layout row is found.
                DataSet dsGridLayout = this.objwsGeneral.wsGetGridLayouts(this.Name, "Ribbon");
                if (dsGridLayout.Tables.Count > 0 && dsGridLayout.Tables[0].Rows.Count > 0)
                {
                    this.objwsGeneral.wsGridLayoutsDelete(this.Name, "Ribbon");
                    this.objwsGeneral.wsGridLayoutsDelete(this.Name, "UserDefinedForm");
                }
                // The reopen message is shown in either case, since the ribbon is only built when
                // CreateRibbonTabs runs.
                GlobalError.Show("ReopenGetLay", "Set Ribbon Layout", MessageBoxButtons.OK);
            }
            // The window is disposed after its data and selection have been read.
            frmOption.Dispose();
        }
        public virtual void BaseOptions1Click()
        {

        }
        /// <summary>
        /// Opens another form by id through the main window: gblMainForm must be a frmMainPage, and
        /// its FormInfo receives the Tag text.
        /// </summary>
        public virtual void BaseOptionsClick(String Tag)
        {
            Dravevo.Base.frmMainPage FrmMainPage = (Dravevo.Base.frmMainPage)SystemClass.General.gblMainForm;
            FrmMainPage.FormInfo(Tag);
        }
        /// <summary>
        /// Empty hook for inheriting forms to release their own objects.
        /// </summary>
        public virtual void DisposeObjects()
        {

        }
        public virtual void FindData(Object sender, EventArgs e)
        {
            // MainGrid must be a BrironexTrueDbGridNew when set. When it is null, Detail Search does
            // nothing.
            if (this.MainGrid != null)
            {
                ZenroLor.BrironexTrueDbGridNew dgMain = (ZenroLor.BrironexTrueDbGridNew)this.MainGrid;
                this.FindData(dgMain);
            }
         }
        /// <summary>
        /// Opens the find window non-modally with this form as owner, so it does not block the form
        /// and is closed together with it.
        /// </summary>
        public override void FindData(ZenroLor.BrironexTrueDbGridNew dg)
        {
            Dravevo.Utilities.frmFind frmFind = new Dravevo.Utilities.frmFind(dg);
            frmFind.Show(this);
        }
        #endregion
    }
}
