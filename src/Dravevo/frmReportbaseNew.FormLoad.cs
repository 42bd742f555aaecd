/*
 * Builds, wires up and routes input for a report form: one method puts a flat read-only grid into
 * gbBase, another puts a pivot page there and adds ribbon buttons for totals and saved layouts.
 * The Load event runs FormLoad, which builds the controls, sets default dates, applies user rights
 * and restores saved parameters, then makes the context menu items match the ribbon buttons.
 * KeyDown maps Ctrl and Alt shortcuts to the same methods that the ribbon click handlers at the
 * end call. ProcessCmdKey changes how Tab, Shift+Tab, Enter and Escape move focus, and
 * BaseInformation builds a help topic file name from the report name.
 */
namespace Dravevo
{
    using System;
    using System.Windows.Forms;
    using C1.Win.C1Chart;
    using C1.Win.C1FlexGrid;
    using BorderStyleEnum = C1.Win.C1FlexGrid.BorderStyleEnum;
    using C1.Win.C1Ribbon;
    using Dravevo.Base;
    using Dravevo.CommonUI;
    using GeneralClass;
    using System.Data;
    using System.Drawing;


    public partial class frmReportbaseNew : frmBaseC1Form
    {
        /// <summary>
        /// Creates the plain report grid and hosts it in gbBase. It is read-only and has no column
        /// sorting, so row order stays as loaded. Merging is set to Nodes and the tree sits in
        /// column 1, so outline rows can group the data. It starts with one row. The event handlers
        /// are attached before the grid is added, so it responds to clicks and draws cells as soon
        /// as it is on screen.
        /// </summary>
        private void CreateReportControls()
        {
            this.fdgRpt = new ZenroLor.BrironexFlexGrid();
            this.fdgRpt.AllowEditing = false;
            this.fdgRpt.AllowMerging = AllowMergingEnum.Nodes;
            this.fdgRpt.AllowSorting = AllowSortingEnum.None;
            this.fdgRpt.BackColor = Color.White;
            this.fdgRpt.Dock = DockStyle.Fill;
            this.fdgRpt.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.fdgRpt.Name = "fdgRpt";
            this.fdgRpt.Rows.Count = 1;
            this.fdgRpt.Rows.DefaultSize = 17;
            this.fdgRpt.SelectionMode = SelectionModeEnum.Cell;
            this.fdgRpt.Styles.Focus.Border.Style = BorderStyleEnum.Double;
            this.fdgRpt.Size = new Size(1004, 473);
            this.fdgRpt.TabIndex = 5;
            this.fdgRpt.Tree.Column = 1;
            this.fdgRpt.BeforeDoubleClick += new BeforeMouseDownEventHandler(this.fdgRpt_BeforeDoubleClick);
            this.fdgRpt.CallDoubleClick += new ZenroLor.BrironexFlexGrid.MyEventHandlerOnDoubliCkick(this.fdgRpt_CallDoubleClick);
            this.fdgRpt.OwnerDrawCell += new OwnerDrawCellEventHandler(this.fdgRpt_OwnerDrawCell);
            this.fdgRpt.BeforeSort += new SortColEventHandler(this.fdgRpt_BeforeSort);
            this.fdgRpt.MouseDown += new MouseEventHandler(this.fdgRpt_MouseDown);
            this.fdgRpt.MouseUp += new MouseEventHandler(this.fdgRpt_MouseUp);
            this.gbBase.Controls.Add(this.fdgRpt);
        }

        /// <summary>
        /// Creates the pivot page for analysis mode and the ribbon items that drive it. The Grid
        /// split button holds the Total Rows and Total Columns split buttons and a Show Zeros
        /// toggle, and each totals button holds three toggles: Grand Totals, Subtotals and None.
        /// The group rgb2 gets the saved-layout combo box, a name text box and Open, Save and
        /// Remove buttons.
        /// </summary>
        private void CreateAnalysisControls()
        {
            this.olapRpt = new ZenroLor.BrironexOLAPPage();
            this.olapRpt.OlapEngine.ValueFields.MaxItems = -1;
            this.olapRpt.ToolStrip.Visible = false;
            // Renames the first two tabs of the pivot page, so the page must already have at least
            // two tab pages at this point.
            this.olapRpt.TabControl.TabPages[0].Text = "Analysis Grid";
            this.olapRpt.TabControl.TabPages[1].Text = "Chart";
            this.olapRpt.Dock = DockStyle.Fill;
            this.olapRpt.OlapGrid.AllowDragging = AllowDraggingEnum.Columns;
            this.olapRpt.OlapGrid.AllowSorting = true;
            this.tsbGrid = new RibbonSplitButton("Grid", Properties.Resources.PromotionDetails);
            this.tsbTotalRows = new RibbonSplitButton("Total Rows");
            this.tsbTotalCols = new RibbonSplitButton("Total Columns");
            this.btnShowZeros = new ZenroLor.BrironexRibbonToggleButton();
            this.btnShowZeros.Text = "Show Zeros";
            this.btnShowZeros.Click += new EventHandler(this.btnShowZeros_Click);
            this.btnRowGrandTotals = new ZenroLor.BrironexRibbonToggleButton();
            this.btnRowGrandTotals.Text = "Grand Totals";
            this.btnRowGrandTotals.Click += new EventHandler(this.btnRowGrandTotals_Click);
            this.btnRowSubtotals = new ZenroLor.BrironexRibbonToggleButton();
            this.btnRowSubtotals.Text = "Subtotals";
            this.btnRowSubtotals.Click += new EventHandler(this.btnRowSubtotals_Click);
            this.btnRowNoTotals = new ZenroLor.BrironexRibbonToggleButton();
            this.btnRowNoTotals.Text = "None";
            this.btnRowNoTotals.Click += new EventHandler(this.btnRowNoTotals_Click);
            this.btnColGrandTotals = new ZenroLor.BrironexRibbonToggleButton();
            this.btnColGrandTotals.Text = "Grand Totals";
            this.btnColGrandTotals.Click += new EventHandler(this.btnColGrandTotals_Click);
            this.btnColSubtotals = new ZenroLor.BrironexRibbonToggleButton();
            this.btnColSubtotals.Text = "Subtotals";
            this.btnColSubtotals.Click += new EventHandler(this.btnColSubtotals_Click);
            this.btnColNoTotals = new ZenroLor.BrironexRibbonToggleButton();
            this.btnColNoTotals.Text = "None";
            this.btnColNoTotals.Click += new EventHandler(this.btnColNoTotals_Click);
            this.rgbView.Items.Add(this.tsbGrid);
            this.tsbGrid.Items.Add(this.tsbTotalRows);
            this.tsbGrid.Items.Add(this.tsbTotalCols);
            this.tsbGrid.Items.Add(this.btnShowZeros);
            this.tsbTotalRows.Items.Add(this.btnRowGrandTotals);
            this.tsbTotalRows.Items.Add(this.btnRowSubtotals);
            this.tsbTotalRows.Items.Add(this.btnRowNoTotals);
            this.tsbTotalCols.Items.Add(this.btnColGrandTotals);
            this.tsbTotalCols.Items.Add(this.btnColSubtotals);
            this.tsbTotalCols.Items.Add(this.btnColNoTotals);
            this.lblBlank1 = new RibbonLabel();
            this.lblBlank2 = new RibbonLabel();
            this.btnOpen = new ZenroLor.BrironexButtonHost();
            this.btnOpen.Width = 60;
            this.btnOpen.Text = "Open";
            this.btnOpen.Click += new EventHandler(this.btnOpen_Click);
            this.btnRemove = new ZenroLor.BrironexButtonHost();
            this.btnRemove.Width = 60;
            this.btnRemove.Text = "Remove";
            this.btnRemove.Click += new EventHandler(this.btnRemove_Click);
            // The combo box handler is attached through the ComboBoxRibbon wrapper, so the hosted
            // Control must be that type or the cast throws.
            cboOpen = new ZenroLor.BrironexComboBoxHost("cboOpen", "", 0, 165, true);
            ((ZenroLor.ComboBoxRibbon)cboOpen.Control).ComboBox.BeforeDropDown += new ZenroLor.BrironexComboBox.MyEventHandlerBeforeDropDown(cboOpen_BeforeDropDown);
            this.txtSave = new RibbonTextBox();
            this.txtSave.TextAreaWidth = 160;
            this.btnSave = new ZenroLor.BrironexButtonHost();
            this.btnSave.Width = 60;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.rgb2.Visible = true;
            this.rgb2.Items.Add(cboOpen);
            this.rgb2.Items.Add(this.lblBlank1);
            this.rgb2.Items.Add(this.txtSave);
            this.rgb2.Items.Add(this.btnOpen);
            this.rgb2.Items.Add(this.lblBlank2);
            this.rgb2.Items.Add(this.btnSave);
            this.rgb2.Items.Add(this.btnRemove);
            this.rgb2.Items.Add("");
            this.rgb2.Items.Add("");
            // Removing the group and adding it again moves rgb2 to the end of rtabHome's group
            // list, after the groups that are already there.
            this.rtabHome.Groups.Remove(this.rgb2);
            this.rtabHome.Groups.Add(this.rgb2);
            this.gbBase.Controls.Add(this.olapRpt);
            // Find is hidden in analysis mode, both the ribbon button and the other button.
            this.btnFind.Visible = this.rbtnFind.Visible = false;
        }

        private void frmReportbaseNew_Load(object sender, EventArgs e)
        {
            this.FormLoad();
        }

        /// <summary>
        /// Sets up the form, and the order of the steps matters. Controls are created first so the
        /// combo box handlers can be attached. Rights are applied before RestoreParameters and
        /// SetForm, and the context menu is made to match the ribbon only after every ribbon
        /// button's visibility is final.
        /// </summary>
        public void FormLoad()
        {
            // Runs before anything else, because the next lines reach into cboReportType.Control
            // and assume the control exists.
            this.CreateControls();
            ((ZenroLor.ComboBoxRibbon)cboReportType.Control).ComboBox.SelectionChangeCommit += new ZenroLor.BrironexComboBox.MyEventHandlerSelectedValueChanged(this.cboReportType_SelectionChangeCommitted);
            ((ZenroLor.ComboBoxRibbon)this.cboReportType.Control).ComboBox.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            // Resets the graph's data table and axis column names, so no chart state carries over
            // from a previous load.
            this.dtGraph = new DataTable();
            this.XAxisColumn = "";
            this.YAxisColumn = "";
            this.lblFooter.Text = "";
            this.pbRpt.Visible = false;
            this.dtpFromDate.Format = SystemClass.General.gblstrDateFormat;
            this.dtpToDate.Format = SystemClass.General.gblstrDateFormat;
            // When the form is opened by a double-click, the date pickers keep the values they
            // already have, and the defaults below are skipped.
            if (!this.IsOnDoubleClick)
            {
                this.dtpFromDate.Value = SystemClass.General.gbldtFRDate;
                // Sets the to-date to today unless today is later than the current period's end
                // date, in which case it uses that end date. For example, if today is the 10th and
                // the period ends on the 31st, the date is the 10th. If the period ended on the
                // 5th, the date is the 5th.
                this.dtpToDate.Value = DateTime.Today.Date <= SystemClass.General.gbldtCurrTODate.Date ? DateTime.Today : SystemClass.General.gbldtCurrTODate;
            }
            this.SetControls();
            UIGeneral.SetLangCaptions(this);
            // The column list schema is defined only when the table has no columns yet. If columns
            // were already set up before load, they are left unchanged.
            if (this.dtColList.Columns.Count <= 0)
            {
                this.dtColList.Columns.Clear();
                this.dtColList.Columns.Add("FieldName");
                this.dtColList.Columns.Add("Caption");
                this.dtColList.Columns.Add("FieldWidth");
                this.dtColList.Columns.Add("Alignment");
                this.dtColList.Columns.Add("Visible");
                this.dtColList.Columns.Add("AllowFocus");
                this.dtColList.Columns.Add("ColumnPosition");
                this.dtColList.Columns.Add("Locked");
            }
            // Rows.Find needs a primary key on the rights table. If no row has the key 1, the two
            // layout controls keep their current Enabled state.
            DataRow dataRow = SystemClass.General.gbldsRights.Tables[0].Rows.Find(1);
            if (dataRow != null)
            {
                this.tsbSetGridLayout.Enabled = !SwilConvert.ToBoolean(dataRow["RightNoAccess"]);
                this.CTMSItemSetColumn.Enabled = !SwilConvert.ToBoolean(dataRow["RightNoAccess"]);
            }
            this.lblFooter.Text = "";
            // The report type is set to "S" after the combo box is switched to drop-down-list
            // style, so the value must be one of its list items.
            this.cboReportType.SelectedValue = "S";
            this.SetFilterLocation();
            this.SetFormLoad();
            // The user's rights row is looked up by the form's Tag, converted to a number. If
            // RightLockPrint is true, email, export and upload are disabled. If no row matches,
            // those controls keep their current state.
            this.drUserRights = SystemClass.General.gbldsRights.Tables[0].Rows.Find(SwilConvert.ToInt64(base.Tag));
            if (this.drUserRights != null)
            {
                this.tsbEmail.Enabled = this.CTMSItemEmail.Enabled = !SwilConvert.ToBoolean(this.drUserRights["RightLockPrint"]);
                this.tsbExport.Enabled = this.CTMSItemExport.Enabled = !SwilConvert.ToBoolean(this.drUserRights["RightLockPrint"]);
                this.rsbUpload.Enabled = !SwilConvert.ToBoolean(this.drUserRights["RightLockPrint"]);
            }
            // In scheduling mode, the view button is relabelled and ISGraphBtn is cleared, so the
            // chart button is hidden further down.
            if (this.ToScheduleReport)
            {
                this.btnView.Text = "O&K";
                this.ISGraphBtn = false;
            }
            if (this.IsAnalysis)
            {
                this.SetFromGrid = false;
            }
            // Saved parameters are restored only for a normal open. After a double-click, the
            // values that were passed in are kept.
            if (!this.IsOnDoubleClick)
            {
                this.RestoreParameters();
            }
            this.SetForm();
            this.txtSeries2.IsInteger = true;
            this.txtEntry2.IsInteger = true;
            // In analysis mode, the column layout can still be set but not saved. Each context
            // menu item below copies the visibility of its ribbon button, so these lines must run
            // after SetForm and the visibility settings above.
            this.tsbSetGridLayout.Visible = this.IsSetColumn;
            this.tsbSaveColumn.Visible = this.IsSetColumn && !this.IsAnalysis;
            this.tsbChart.Visible = this.ISGraphBtn;
            this.CTMSItemPreview.Visible = this.tsbPreview.Visible;
            this.CTMSItemPrint.Visible = this.tsbPrint.Visible;
            this.CTMSItemPrintTemplate.Visible = this.tsbPrintTemplate.Visible;
            this.CTMSItemSetColumn.Visible = this.tsbSaveColumn.Visible;
            this.CTMSItemEmail.Visible = this.tsbEmail.Visible;
            this.CTMSItemExport.Visible = this.tsbExport.Visible;
            this.CTMSItemGraph.Visible = this.tsbChart.Visible;
            this.CTMSItemLayout.Visible = this.tsbSetGridLayout.Visible;
            this.tsbChart.SupportedGroupSizing = C1.Win.C1Ribbon.SupportedGroupSizing.LargeImageOnly;
            this.chtBase.ContextMenuStrip = this.cmsChart;
            // Takes the first series of the first chart group, so chtBase must already have at
            // least one group with at least one series.
            this.seriesForBar = this.chtBase.ChartGroups[0].ChartData.SeriesList[0];
            this.seriesForBar.Label = "chtBase";
            this.btnCancelReport.Visible = false;
        }

        /// <summary>
        /// Closing the form always goes through EscapeData, which receives the closing event
        /// arguments as its EventArgs.
        /// </summary>
        private void frmReportbaseNew_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.EscapeData(sender, e);
        }

        /// <summary>
        /// The first shortcut that matches handles the key and returns. Ctrl shortcuts are checked
        /// whether or not the toolbar is shown, and Alt shortcuts only when tsRptBase is visible.
        /// Most shortcuts also need their target control to be both visible and enabled.
        /// </summary>
        private void frmReportbaseNew_KeyDown(object sender, KeyEventArgs e)
        {
            if (!e.Alt && !e.Shift && e.Control && e.KeyCode == Keys.S && btnSeries.Visible && btnSeries.Enabled)
            {
                this.btnSeries.SetFilter();
                return;
            }
            if (!e.Alt && !e.Shift && e.Control && e.KeyCode == Keys.N && btnSalesPerson.Visible && btnSalesPerson.Enabled)
            {
                this.btnSalesPerson.SetFilter();
                return;
            }
            if (!e.Alt && !e.Shift && e.Control && e.KeyCode == Keys.E && btnCustomer.Visible && btnCustomer.Enabled)
            {
                this.btnCustomer_Click(sender, e);
                return;
            }
            // Ctrl+F opens the Refer By filter. The Ctrl+F print format shortcut further down is
            // reached only when btnReferBy is hidden or disabled, or when tsRptBase is visible.
            if (!e.Alt && !e.Shift && e.Control && e.KeyCode == Keys.F && this.btnReferBy.Visible && this.btnReferBy.Enabled)
            {
                this.btnReferBy_Click(sender, e);
                return;
            }
            if (!e.Alt && !e.Shift && e.Control && e.KeyCode == Keys.P && btnProduct.Visible && btnProduct.Enabled)
            {
                this.ProductClick();
                return;
            }
            if (!e.Alt && !e.Shift && e.Control && e.KeyCode == Keys.U && btnAccounts.Visible && btnAccounts.Enabled)
            {
                this.btnAccounts_Click(sender, e);
                return;
            }
            if (tsRptBase.Visible)
            {
                if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.A && tsbEmail.Visible && tsbEmail.Enabled)
                {
                    this.EmailData(sender, e);
                    return;
                }
                if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.F && btnFind.Visible && btnFind.Enabled)
                {
                    this.FindData(sender, e);
                    return;
                }
                if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.G && tsbSetGridLayout.Visible && tsbSetGridLayout.Enabled)
                {
                    this.BaseSetColumns(sender, e);
                    return;
                }
                // Alt+H has no visibility check and opens a new help window on every press.
                if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.H)
                {
                    frmHelp help = new frmHelp();
                    help.Show();
                    return;
                }
                if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.L && tsbSaveColumn.Visible && tsbSaveColumn.Enabled)
                {
                    this.SetGridLayOut();
                    return;
                }
                if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.O && tsbPrintOption.Visible && tsbPrintOption.Enabled)
                {
                    this.SetPrintOption();
                    return;
                }
                if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.P && tsbPrint.Visible && tsbPrint.Enabled)
                {
                    this.PrintData(false);
                    return;
                }
                if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.N && tsbPrintTemplate.Visible && tsbPrintTemplate.Enabled)
                {
                    this.PrintTemplate();
                    return;
                }
                // Alt+R switches to the Home tab first, so the chart drop-down opens on the tab
                // that holds it.
                if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.R && tsbChart.Visible && tsbChart.Enabled)
                {
                    this.rbnBase.SelectedTab = rtabHome;
                    this.tsbChart.DroppedDown = true;
                    return;
                }
                if (e.Control && !e.Shift && !e.Alt && e.KeyCode == Keys.F && rbtnPrintFormat.Visible && rbtnPrintFormat.Enabled)
                {
                    this.PrintFormat();
                    return;
                }
                // Alt+T, Alt+X, Alt+W and Alt+U run without checking whether their targets are
                // visible or enabled.
                if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.T)
                {
                    this.rbnBase.SelectedTab = this.rtabView;
                    this.tsbExport.DroppedDown = true;
                    return;
                }
                if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.V && tsbPreview.Visible && tsbPreview.Enabled)
                {
                    this.PrintData(true);
                    return;
                }
                if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.X)
                {
                    this.ExitData(sender, e);
                    return;
                }
                if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.W)
                {
                    this.BaseViewData();
                    return;
                }
                if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.U)
                {
                    this.rbnBase.SelectedTab = this.rtabView;
                    this.rsbUpload.DroppedDown = true;
                    return;
                }
            }
        }

        /// <summary>
        /// After the form appears, focus goes to the ribbon and then to its first child control, if
        /// it has one. The ribbon therefore has focus, and ProcessCmdKey's Tab and Escape handling
        /// applies.
        /// </summary>
        private void frmReportbaseNew_Shown(object sender, EventArgs e)
        {
            this.rbnBase.Focus();
            if (this.rbnBase.Controls.Count > 0)
            {
                this.rbnBase.Controls[0].Focus();
            }
        }

        /// <summary>
        /// Handles navigation keys before the focused control sees them. Returning true marks the
        /// key as handled, and any other key goes to the base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Inside the ribbon, Tab and Enter move forward to the next control and wrap around at
            // the end. Because tabStopOnly is false, controls without a tab stop are included too.
            if ((keyData == Keys.Tab || keyData == Keys.Return) && rbnBase.ContainsFocus)
            {
                base.SelectNextControl(base.ActiveControl, true, false, true, true);
                return true;
            }
            // Tab is LButton (1) | Back (8), which is 9, so this key combination is Shift+Tab. It
            // moves focus backward from any control, not only from the ribbon.
            if (keyData == (Keys.LButton | Keys.Back | Keys.Shift))
            {
                base.SelectNextControl(base.ActiveControl, false, false, true, true);
                return true;
            }
            // When the chart is showing, Escape closes the chart first. Only a later Escape from
            // within the ribbon moves focus to the data.
            if (keyData == Keys.Escape && this.chtBase.Visible)
            {
                this.CloseGraph();
                return true;
            }
            // Escape from the ribbon moves focus to the pivot page in analysis mode, and otherwise
            // to the grid if it has been created. Either way the key is handled.
            if (keyData == Keys.Escape && this.rbnBase.ContainsFocus)
            {
                if (IsAnalysis)
                {
                    olapRpt.Focus();
                }
                else if (fdgRpt != null)
                {
                    fdgRpt.Focus();
                }
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Opens the help topic for the named report, or falls back to the base behaviour when
        /// there is no report name. The topic name is the report name with spaces, parentheses,
        /// slashes, dots and ampersands removed, lowercased and cut to 20 characters. For example,
        /// "Customer Outstanding Report" becomes customeroutstandingreport (25 characters), then
        /// customeroutstandingr.htm.
        /// </summary>
        public override void BaseInformation()
        {
            if (this.RptName != "")
            {
                // Points the help control at the NetHelp documents folder under the executable
                // directory, using the same file name as the topic opened below.
                this.hlpBase.HelpSource = SystemClass.General.gblstrExecutableDir + "\\NetHelp\\Documents\\" + ((this.RptName.Replace(" ", "").Replace("(", "").Replace(")", "").Replace("/", "").Replace(".", "").Replace("&", "").ToLower().Length > 20) ? this.RptName.Replace(" ", "").Replace("(", "").Replace(")", "").Replace("/", "").Replace(".", "").Replace("&", "").ToLower().Substring(0, 20) : this.RptName.Replace(" ", "").Replace("(", "").Replace(")", "").Replace("/", "").Replace(".", "").Replace("&", "").ToLower()) + ".htm";
                // The help topic is shown only when the form has a Tag. With no Tag, or if showing
                // the topic throws any exception, the InfoProcess message is shown instead.
                if (Tag != null)
                {
                    try
                    {
                        string text = ((this.RptName.Replace(" ", "").Replace("(", "").Replace(")", "").Replace("/", "").Replace(".", "").Replace("&", "").ToLower().Length > 20) ? this.RptName.Replace(" ", "").Replace("(", "").Replace(")", "").Replace("/", "").Replace(".", "").Replace("&", "").ToLower().Substring(0, 20) : this.RptName.Replace(" ", "").Replace("(", "").Replace(")", "").Replace("/", "").Replace(".", "").Replace("&", "").ToLower()) + ".htm";
                        this.hlpBase.ShowExternalHelp(C1.Win.C1DynamicHelp.HelpTab.Topics, text);
                        return;
                    }
                    catch
                    {
                        SystemClass.GlobalError.Show("InfoProcess", "Information", MessageBoxButtons.OK);
                        return;
                    }
                }
                SystemClass.GlobalError.Show("InfoProcess", "Information", MessageBoxButtons.OK);
                return;
            }
            else
            {
                base.BaseInformation();
            }
        }

        /// <summary>
        /// Print and Preview call PrintData with false and true, the same calls as the Alt+P and
        /// Alt+V shortcuts.
        /// </summary>
        private void tsbPrint_Click(object sender, EventArgs e)
        {
            this.PrintData(false);
        }

        private void tsbPrintTemplate_Click(object sender, EventArgs e)
        {
            this.PrintTemplate();
        }

        private void tsbPreview_Click(object sender, EventArgs e)
        {
            this.PrintData(true);
        }

        /// <summary>
        /// The Save Column button calls SetGridLayOut, like Alt+L, and the Set Grid Layout button
        /// below calls BaseSetColumns, like Alt+G.
        /// </summary>
        private void tsbSaveColumn_Click(object sender, EventArgs e)
        {
            this.SetGridLayOut();
        }

        private void tsbSetGridLayout_Click(object sender, EventArgs e)
        {
            this.BaseSetColumns(sender, e);
        }

        private void tsbPrintOption_Click(object sender, EventArgs e)
        {
            this.SetPrintOption();
        }

        private void tsbEmail_Click(object sender, EventArgs e)
        {
            this.EmailData(sender, e);
        }

        /// <summary>
        /// Each export format handler passes its sender and event arguments straight to its own
        /// export method.
        /// </summary>
        private void tsbExportExcel_Click(object sender, EventArgs e)
        {
            this.ExportExcelData(sender, e);
        }

        private void tsbExportPDF_Click(object sender, EventArgs e)
        {
            this.ExportPdfData(sender, e);
        }

        private void tsbExportHTML_Click(object sender, EventArgs e)
        {
            this.ExportHtmlData(sender, e);
        }

        private void tsbExportXML_Click(object sender, EventArgs e)
        {
            this.ExportXmlData(sender, e);
        }

        private void tsbExportRTF_Click(object sender, EventArgs e)
        {
            this.ExportRtfData(sender, e);
        }

        private void tsbExportAdvanceOptions_Click(object sender, EventArgs e)
        {
            this.AdvancedOptionData(sender, e);
        }

        /// <summary>
        /// Find on the ribbon runs the same FindData call as the Alt+F shortcut.
        /// </summary>
        private void rbtnFind_Click(object sender, EventArgs e)
        {
            this.FindData(sender, e);
        }
    }
}
