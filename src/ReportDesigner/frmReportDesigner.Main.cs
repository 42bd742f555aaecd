using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using C1.C1Report;
using C1.Win.C1Command;
using C1.Win.C1ReportDesigner;
using C1.Win.C1Ribbon;
using GeneralClass;
using ZenroLor;

namespace ReportDesigner
{
    // The designer's main code piece: its state, the format list, the report list and file
    // commands, and the ribbon handlers the other pieces and InitializeComponent name.
    public partial class frmReportDesigner
    {
        #region Declarations

        internal const string AppName = "ReportDesigner";
        private const int MaxRecentFilesCount = 9;
        /// <summary>
        /// Clipboard format of a copied report: its definition XML.
        /// </summary>
        private const string ReportDataFormat = "ReportDesigner.ReportDefinition";

        /// <summary>
        /// The stored formats; choosing one loads its layout (cboFormat_ValueChange).
        /// </summary>
        private cboFormatHost cboFormat;
        /// <summary>
        /// Deletes the open stored format (Alt+D).
        /// </summary>
        private RibbonButton rbtnDelete;
        /// <summary>
        /// The DOS (text printer) layout grid and its attribute drop-down, built by rbrnDOSchecked.
        /// </summary>
        private BrironexTrueDbGridNew dgDOS;
        private Dravevo.Custom_Controls.SwilDropDown swilDropDown1;
        /// <summary>
        /// dsTemp: the DOS format's XML as tables (Report, Layout, Sections, Section, Fields, Field);
        /// dsDOS: the grid's rows (Name, Prefix, Variables, Sufix and the field's place).
        /// </summary>
        private DataSet dsDOS;
        private DataSet dsTemp;
        /// <summary>
        /// The product attributes a barcode label or DOS line can print.
        /// </summary>
        private DataTable dtAttributes = new DataTable();
        private int Fields_Id;
        private bool IsDosSaveUpdate;
        private bool IsDos;

        /// <summary>
        /// The kind of field the next placement on the design surface creates ("datafield",
        /// "lable", "Line", ...); filds are the data fields chosen for it (frmDataFields), fName the
        /// variable dropped from listBox1 in barcode mode, btnName the chosen table or subreport.
        /// </summary>
        internal string newFieldKind;
        internal string[] filds;
        private string fName;
        internal string btnName;
        /// <summary>
        /// The expression frmVbScriptEditor hands to a new calculated field.
        /// </summary>
        internal string scriptTxt;
        private string pictureFileName;
        private string[] fieldNames;
        private OpenFileDialog opendlg;
        private VelveMex.DataSets.dsPurchase dsPurchase;
        private RibbonButton rbndatafieldMainmnubtn;
        private RibbonButton rbnsubreportmnubtn;
        /// <summary>
        /// Loads subreports by name from the open file.
        /// </summary>
        private C1.C1Report.C1Report report = new C1.C1Report.C1Report();
        private C1ReportDesigner NewReportDesigner;

        /// <summary>
        /// The open file; openFlag 0 while no file name is known (the next save asks for one).
        /// </summary>
        private string fileName = "";
        private int openFlag;
        /// <summary>
        /// The open layout is the stored format FormatID named TranName (saved back through the
        /// service); IsNewReport while a new stored format has not been saved yet.
        /// </summary>
        private bool IsDBFormat;
        private bool IsNewReport;
        private string TranName = "";
        private long FormatID;
        /// <summary>
        /// "WIN" (C1 layout) or "DOS" (text printer layout); FormatType is "WIN Format" or "DOS
        /// Format" once IsValidDos found the format's report.
        /// </summary>
        private string type = "WIN";
        private string FormatType = "";
        /// <summary>
        /// 1 while the ribbon is loaded from the selection, so its change events do not count as
        /// edits.
        /// </summary>
        private int selectFlag;

        private wsTrekkerWinServices.wsGeneralService objGenralService = new wsTrekkerWinServices.wsGeneralService();

        /// <summary>
        /// The name of the report being edited.
        /// </summary>
        private string ReportName
        {
            get { return this.ReportDesigner.Report == null ? "" : this.ReportDesigner.Report.ReportName; }
        }

        #endregion

        #region Format list

        /// <summary>
        /// Puts the format combo and its delete button in the Home group (called by the
        /// constructors).
        /// </summary>
        private void CreateFormatControls()
        {
            this.cboFormat = new cboFormatHost("cboFormat", "Format", 45, 150, true);
            this.cboFormat.ValueChange += new EventHandler(this.cboFormat_ValueChange);
            this.rbtnDelete = new RibbonButton("Delete Format");
            this.rbtnDelete.Name = "rbtnDelete";
            this.rbtnDelete.Click += new EventHandler(this.rbtnDelete_Click);
            this.rgbHome.Items.Add(this.cboFormat);
            this.rgbHome.Items.Add(this.rbtnDelete);
        }

        /// <summary>
        /// The format list is loaded before frmReportDesigner_Load, which looks the barcode format
        /// up in it. Barcode mode lists the barcode formats (PRBC), otherwise the print formats.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            this.cboFormat.SetDropDown(this.IsBarcode ? "Alias='PRBC'" : "Alias<>'REPT'");
            base.OnLoad(e);
        }

        private void rbtnDelete_Click(object sender, EventArgs e)
        {
            DeleteData();
        }

        /// <summary>
        /// Starts a new stored format: asks its name, then opens an empty report named as the
        /// format's reports are ("WIN name"). The format is added to the list on its first save.
        /// </summary>
        private void NewFormat()
        {
            string name = Microsoft.VisualBasic.Interaction.InputBox("Format name", AppName, "").Trim();
            if (name == "" || !DiscardChangesOK()) return;
            DoNew();
            DoNewReport(type + " " + name);
            TranName = name;
            FormatID = 0;
            IsDBFormat = true;
            IsNewReport = true;
            openFlag = 1;
            this.rbnlblReport.Text = "Report: " + type + " " + name;
        }

        /// <summary>
        /// Deletes the open stored format after the user confirms, and clears the designer.
        /// </summary>
        private void DeleteData()
        {
            if (!IsDBFormat || FormatID == 0) return;
            if (Ask(string.Format("Delete the format '{0}'?", TranName), MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            new wsTrekkerWinServices.wsExportImpFormat().wsDeleteFormat(FormatID);
            DoNew();
            FormatID = 0;
            TranName = "";
            this.cboFormat.SetDropDown(this.IsBarcode ? "Alias='PRBC'" : "Alias<>'REPT'");
        }

        /// <summary>
        /// A format button of a transaction's split button: Text is the format name, Name its
        /// stored definition and Tag its PKFormatID (rbnbtnMenu_Click opens it).
        /// </summary>
        private void CreateButton(RibbonSplitButton Splitbtn, string Format, string FormatName, object PKFormatID)
        {
            RibbonButton btn = new RibbonButton(FormatName);
            btn.Name = Format;
            btn.Tag = SwilConvert.ToInt64(PKFormatID);
            btn.Click += new EventHandler(this.rbnbtnMenu_Click);
            Splitbtn.Items.Add(btn);
        }

        /// <summary>
        /// The DOS grid's edits are saved into the stored format.
        /// </summary>
        private void Save()
        {
            DOSSave();
        }

        #endregion

        #region Report list and file

        /// <summary>
        /// Clears the designer: no file, no reports, editing commands off, nothing to save.
        /// </summary>
        private void DoNew()
        {
            this.rbnlblReport.Text = "Report:Report Not Selected";
            fileName = "";
            this.lstReports.Items.Clear();
            this.lstField.Items.Clear();
            this.ReportDesigner.Report = null;
            this.rbnmnuDatafield.Items.Clear();
            this.rbnmnuCheckbox.Items.Clear();
            this.rbnmnuBarcode.Items.Clear();
            this.rbnmnuRtf.Items.Clear();
            Update(false);
            openFlag = 0;
            IsDBFormat = false;
            IsNewReport = false;
            this.cboReportfields.Items.Clear();
            this.cCutReport.Enabled = false;
            this.cCopyReport.Enabled = false;
            this.cDeleteReport.Enabled = false;
            this.cMoveReportUp.Enabled = false;
            this.cMoveReportDown.Enabled = false;
            this.cPasteReport.Enabled = false;
            saveUpdate = false;
            this.Text = AppName;
        }

        /// <summary>
        /// Loads every report of a definitions file into the report list and selects the first.
        /// Returns false, after telling the user, when the file holds no report.
        /// </summary>
        private bool OpenFile(string filename)
        {
            string[] reportNames = null;
            try
            {
                reportNames = new C1.C1Report.C1Report().GetReportInfo(filename);
            }
            catch
            {
            }
            if (reportNames == null || reportNames.Length == 0)
            {
                Warning(string.Format("File '{0}' cannot be opened.", filename));
                DeleteRecentFile(filename);
                return false;
            }
            this.Cursor = Cursors.WaitCursor;
            fileName = filename;
            Update(true);
            UpdateGrp(false);
            UpdateBtn(false);
            foreach (string name in reportNames)
            {
                C1.C1Report.C1Report rpt = new C1.C1Report.C1Report();
                rpt.Load(filename, name);
                this.lstReports.Items.Add(new ReportHolder(rpt));
            }
            this.Cursor = Cursors.Default;
            this.lstReports.SelectedIndex = 0;
            this.rbntbtnShowgrid.Pressed = true;
            openFlag = 1;
            AddRecentFile(filename);
            this.Text = AppName + " - " + filename;
            this.rbnlblReady.Text = "Ready";
            saveUpdate = false;
            return true;
        }

        /// <summary>
        /// Saves what is open: the DOS grid into its stored format; the reports of a stored format
        /// back through the service; otherwise the reports to the open file (asking for a file
        /// name while openFlag is 0).
        /// </summary>
        private void DoSave()
        {
            if (type == "DOS" && dsDOS != null)
            {
                Save();
                return;
            }
            if (IsDBFormat)
            {
                SaveFormat();
                return;
            }
            if (openFlag == 0)
            {
                using (SaveFileDialog savedlg = new SaveFileDialog())
                {
                    savedlg.FileName = "*.xml";
                    savedlg.Title = "Save Report Definition File";
                    savedlg.Filter = "Report Definition Files|*.xml";
                    if (savedlg.ShowDialog() != DialogResult.OK) return;
                    fileName = savedlg.FileName;
                }
                openFlag = 1;
            }
            File.WriteAllText(fileName, GetReportsXml(), Encoding.Default);
            AddRecentFile(fileName);
            this.Text = AppName + " - " + fileName;
            saveUpdate = false;
        }

        /// <summary>
        /// A new stored format is added under the selected format's alias (PRBC for barcodes) and
        /// the list reloaded to learn its id; an existing one gets its definition replaced.
        /// </summary>
        private void SaveFormat()
        {
            wsTrekkerWinServices.wsExportImpFormat wsF = new wsTrekkerWinServices.wsExportImpFormat();
            string xml = GetReportsXml();
            if (FormatID == 0)
            {
                string alias = this.IsBarcode ? "PRBC" : SwilConvert.ToString(this.cboFormat.Columns["Alias"].Value);
                if (!wsF.wsAddFormat(xml, alias, TranName)) return;
                this.cboFormat.SetDropDown(this.IsBarcode ? "Alias='PRBC'" : "Alias<>'REPT'");
                DataRow[] drFormat = this.cboFormat.dtList.Select("FormatName='" + TranName.Replace("'", "''") + "'");
                if (drFormat.Length > 0) FormatID = SwilConvert.ToInt64(drFormat[0]["PKFormatID"]);
                this.cboFormat.Text = TranName;
                IsNewReport = false;
            }
            else if (!wsF.wsUpdateFormat(xml, FormatID))
            {
                return;
            }
            this.rbnlblReady.Text = "Format Saved";
            saveUpdate = false;
        }

        /// <summary>
        /// The reports of the list as one definitions document (a Reports root, a Report each),
        /// without an XML declaration, as the text is written to files and the service in other
        /// encodings.
        /// </summary>
        private string GetReportsXml()
        {
            StringWriter sw = new StringWriter();
            XmlTextWriter wr = new XmlTextWriter(sw);
            wr.Formatting = Formatting.Indented;
            wr.Indentation = 2;
            wr.WriteStartElement("Reports");
            foreach (ReportHolder holder in this.lstReports.Items)
            {
                holder.Report.Save(wr);
            }
            wr.WriteEndElement();
            wr.Close();
            return sw.ToString();
        }

        /// <summary>
        /// No prompt while nothing is unsaved; Yes saves and continues, No drops the edits,
        /// Cancel stops the caller.
        /// </summary>
        private bool DiscardChangesOK()
        {
            if (!saveUpdate) return true;
            switch (Ask("Would you like to save the changes you made to this file?", MessageBoxButtons.YesNoCancel))
            {
                case DialogResult.Yes: DoSave(); return true;
                case DialogResult.No: return true;
            }
            return false;
        }

        private DialogResult Ask(string msg, MessageBoxButtons buttons)
        {
            return MessageBox.Show(msg, AppName, buttons, MessageBoxIcon.Question);
        }

        private void Warning(string msg)
        {
            MessageBox.Show(msg, AppName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Adds an empty report, named uniquely, and selects it.
        /// </summary>
        private void DoNewReport(string name)
        {
            C1.C1Report.C1Report rpt = new C1.C1Report.C1Report();
            rpt.ReportName = name;
            EnsureUniqueName(rpt);
            this.lstReports.Items.Add(new ReportHolder(rpt));
            Update(true);
            this.lstReports.SelectedIndex = this.lstReports.Items.Count - 1;
            saveUpdate = true;
        }

        /// <summary>
        /// Numbers the report's name while another report of the list has it ("Sales" becomes
        /// "Sales (1)"); true when the name was changed.
        /// </summary>
        private bool EnsureUniqueName(C1.C1Report.C1Report rpt)
        {
            string name = rpt.ReportName;
            bool changed = false;
            for (int i = 1; ReportNameTaken(rpt); i++)
            {
                rpt.ReportName = string.Format("{0} ({1})", name, i);
                changed = true;
            }
            return changed;
        }

        private bool ReportNameTaken(C1.C1Report.C1Report rpt)
        {
            foreach (ReportHolder holder in this.lstReports.Items)
            {
                if (holder.Report != rpt && string.Equals(holder.Report.ReportName, rpt.ReportName, StringComparison.OrdinalIgnoreCase)) return true;
            }
            return false;
        }

        /// <summary>
        /// Removes the report from the list (asking first unless confirmed) and selects the one
        /// that took its place.
        /// </summary>
        private void DeleteReport(C1.C1Report.C1Report rpt, bool confirmed)
        {
            if (!confirmed && Ask(string.Format("Delete the report '{0}'?", rpt.ReportName), MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            for (int i = 0; i < this.lstReports.Items.Count; i++)
            {
                if (((ReportHolder)this.lstReports.Items[i]).Report == rpt)
                {
                    this.lstReports.Items.RemoveAt(i);
                    if (this.lstReports.Items.Count > 0)
                    {
                        this.lstReports.SelectedIndex = Math.Min(i, this.lstReports.Items.Count - 1);
                    }
                    else
                    {
                        this.ReportDesigner.Report = null;
                        this.cCutReport.Enabled = false;
                        this.cCopyReport.Enabled = false;
                        this.cDeleteReport.Enabled = false;
                        FillList();
                    }
                    saveUpdate = true;
                    break;
                }
            }
        }

        private void DoCopyReport()
        {
            ReportHolder holder = this.lstReports.SelectedItem as ReportHolder;
            if (holder == null) return;
            DataObject data = new DataObject();
            data.SetData(ReportDataFormat, holder.Report.ReportDefinition);
            Clipboard.SetDataObject(data, true);
            this.cPasteReport.Enabled = true;
        }

        private void DoCutReport()
        {
            ReportHolder holder = this.lstReports.SelectedItem as ReportHolder;
            if (holder == null) return;
            DoCopyReport();
            DeleteReport(holder.Report, true);
        }

        /// <summary>
        /// Adds the copied report to the list under a unique name.
        /// </summary>
        private void DoPasteReport()
        {
            IDataObject data = Clipboard.GetDataObject();
            if (!GetReportDataPresent(data)) return;
            C1.C1Report.C1Report rpt = new C1.C1Report.C1Report();
            rpt.ReportDefinition = (string)data.GetData(ReportDataFormat);
            EnsureUniqueName(rpt);
            this.lstReports.Items.Add(new ReportHolder(rpt));
            Update(true);
            this.lstReports.SelectedIndex = this.lstReports.Items.Count - 1;
            saveUpdate = true;
        }

        private bool GetReportDataPresent(IDataObject data)
        {
            return data != null && data.GetDataPresent(ReportDataFormat);
        }

        /// <summary>
        /// Moves the selected report one place up or down the list.
        /// </summary>
        private void MoveReport(int offset)
        {
            int index = this.lstReports.SelectedIndex;
            if (index < 0 || index + offset < 0 || index + offset >= this.lstReports.Items.Count) return;
            object item = this.lstReports.Items[index];
            this.lstReports.Items.RemoveAt(index);
            this.lstReports.Items.Insert(index + offset, item);
            this.lstReports.SelectedIndex = index + offset;
            saveUpdate = true;
        }

        /// <summary>
        /// Lists the report, its sections and its fields in cboReportfields, and the fields in
        /// lstField.
        /// </summary>
        private void FillList()
        {
            this.cboReportfields.SelectedIndexChanged -= new EventHandler(this.cboReportfields_SelectedIndexChanged);
            this.cboReportfields.Items.Clear();
            this.lstField.Items.Clear();
            C1.C1Report.C1Report rpt = this.ReportDesigner.Report;
            if (rpt != null)
            {
                this.cboReportfields.Items.Add(rpt.ReportName);
                foreach (Section section in rpt.Sections)
                {
                    this.cboReportfields.Items.Add(section.Name);
                    foreach (Field field in section.Fields)
                    {
                        this.cboReportfields.Items.Add(field.Name);
                        this.lstField.Items.Add(field.Name);
                    }
                }
            }
            this.cboReportfields.SelectedIndexChanged += new EventHandler(this.cboReportfields_SelectedIndexChanged);
        }

        /// <summary>
        /// Brings the selected field's subreport up in the report list (adding it when the list
        /// does not hold it).
        /// </summary>
        private void OpenSubreport()
        {
            Field[] fields = this.ReportDesigner.SelectedFields;
            if (fields.Length != 1 || fields[0].Subreport == null) return;
            C1.C1Report.C1Report sub = fields[0].Subreport;
            for (int i = 0; i < this.lstReports.Items.Count; i++)
            {
                if (((ReportHolder)this.lstReports.Items[i]).Report.ReportName == sub.ReportName)
                {
                    this.lstReports.SelectedIndex = i;
                    return;
                }
            }
            this.lstReports.Items.Add(new ReportHolder(sub));
            this.lstReports.SelectedIndex = this.lstReports.Items.Count - 1;
        }

        /// <summary>
        /// The next placement on the design surface creates one data field per name
        /// (frmDataFields), of the kind newFieldKind names.
        /// </summary>
        internal void CreateFields(string[] names)
        {
            filds = names;
            this.ReportDesigner.CreateFieldInfo = "FieldInfo";
        }

        /// <summary>
        /// The next placement on the design surface creates a calculated field with the script
        /// (frmVbScriptEditor).
        /// </summary>
        internal void CreateCalculatedField(string script)
        {
            filds = null;
            scriptTxt = script;
            newFieldKind = "vbscrpteditor";
            this.ReportDesigner.CreateFieldInfo = "FieldInfo";
        }

        /// <summary>
        /// The data set whose tables the data field menus list; the report reads its records from
        /// it.
        /// </summary>
        private void SetDataSet(DataSet ds)
        {
            this.ReportDesigner.Report.DataSource.Recordset = ds;
        }

        #endregion

        #region Recent files

        private void InitRecentFiles()
        {
            recentFiles = AppSettings.LoadList("recentfiles");
            UpdateRecentFiles();
        }

        /// <summary>
        /// Puts the file first in the list (at most MaxRecentFilesCount + 1 entries) and keeps the
        /// list in the settings.
        /// </summary>
        private void AddRecentFile(string file)
        {
            int fileIndex = recentFiles.IndexOf(file);
            if (fileIndex != -1)
            {
                recentFiles.RemoveAt(fileIndex);
            }
            else if (recentFiles.Count > MaxRecentFilesCount)
            {
                recentFiles.RemoveAt(recentFiles.Count - 1);
            }
            recentFiles.Insert(0, file);
            UpdateRecentFiles();
            AppSettings.SaveList("recentfiles", recentFiles);
        }

        private void DeleteRecentFile(string file)
        {
            recentFiles.Remove(file);
            UpdateRecentFiles();
            AppSettings.SaveList("recentfiles", recentFiles);
        }

        /// <summary>
        /// Rebuilds the application menu's recent files after its first right-pane item.
        /// </summary>
        private void UpdateRecentFiles()
        {
            for (int i = this.rbnApmnu.RightPaneItems.Count - 1; i >= 1; i--)
            {
                RibbonItem item = this.rbnApmnu.RightPaneItems[i];
                this.rbnApmnu.RightPaneItems.RemoveAt(i);
                item.Dispose();
            }
            for (int i = 0; i < recentFiles.Count; i++)
            {
                string file = (string)recentFiles[i];
                RibbonListItem item = new RibbonListItem();
                item.Click += new EventHandler(this.RecentFileClick);
                item.Tag = file;
                RibbonButton subButton = new RibbonButton();
                if (i < 10) subButton.Text = string.Format("&{0}  {1}", i + 1, Path.GetFileName(file));
                else subButton.Text = string.Format("   {0}", Path.GetFileName(file));
                item.Items.Add(subButton);
                this.rbnApmnu.RightPaneItems.Add(item);
            }
        }

        private void RecentFileClick(object sender, EventArgs e)
        {
            string file = (string)((RibbonListItem)sender).Tag;
            if (DiscardChangesOK())
            {
                DoNew();
                OpenFile(file);
            }
        }

        #endregion

        #region Ribbon state

        /// <summary>
        /// Switches the editing groups and the file commands that need an open report.
        /// </summary>
        private void Update(bool IsEnable)
        {
            this.rbngrpEdit.Enabled = IsEnable;
            this.rbngrpEditArrange.Enabled = IsEnable;
            this.rbngrpEditPagesetup.Enabled = IsEnable;
            this.rbngrpFont.Enabled = IsEnable;
            this.rbngrpData.Enabled = IsEnable;
            this.rbngrpFields.Enabled = IsEnable;
            this.rbngrpTools.Enabled = IsEnable;
            this.rbngrpGrid.Enabled = IsEnable;
            this.rbngrpAutoFormat.Enabled = IsEnable;
            this.rbngrpControlalignment.Enabled = IsEnable;
            this.rbngrpPagelayout.Enabled = IsEnable;
            this.rbngrpPosition.Enabled = IsEnable;
            this.rbngrpSize.Enabled = IsEnable;
            this.rbnbtnSave.Enabled = IsEnable;
            this.rbnbtnSaveas.Enabled = IsEnable;
            this.rbnbtnExport.Enabled = IsEnable;
            this.rbnbtnClose.Enabled = IsEnable;
        }

        /// <summary>
        /// The commands that act on selected fields.
        /// </summary>
        private void UpdateBtn(bool IsEnable)
        {
            this.rbnbtnCopy.Enabled = IsEnable;
            this.rbnbtnPaste.Enabled = IsEnable;
            this.rbnbtnDel.Enabled = IsEnable;
            this.rbnbtnUndo.Enabled = IsEnable;
            this.rbnbtnRedo.Enabled = IsEnable;
            this.rbnbtnCut.Enabled = IsEnable;
            this.rbngrpFont.Enabled = IsEnable;
        }

        /// <summary>
        /// The commands that line up several fields.
        /// </summary>
        private void UpdateGrp(bool IsEnable)
        {
            this.rbngrpControlalignment.Enabled = IsEnable;
            this.rbngrpSize.Enabled = IsEnable;
            this.rbngrpPosition.Enabled = IsEnable;
            this.rbnbtnTablerow.Enabled = IsEnable;
        }

        /// <summary>
        /// Called with false to release every zoom preset before one is pressed.
        /// </summary>
        private void ZoomUpdate(bool IsPressed)
        {
            this.rbntbtnZoom10.Pressed = IsPressed;
            this.rbntbtnZoom25.Pressed = IsPressed;
            this.rbntbtnZoom50.Pressed = IsPressed;
            this.rbntbtnZoom75.Pressed = IsPressed;
            this.rbntbtnZoom100.Pressed = IsPressed;
            this.rbntbtnZoom125.Pressed = IsPressed;
            this.rbntbtnZoom150.Pressed = IsPressed;
            this.rbntbtnZoom200.Pressed = IsPressed;
            this.rbntbtnZoom500.Pressed = IsPressed;
        }

        /// <summary>
        /// Lays the design area out again after the ribbon or its toolbar changed size.
        /// </summary>
        private void FormSizeUpdate()
        {
            this.PerformLayout();
        }

        #endregion

        #region Fields

        private void DoCutFields()
        {
            this.ReportDesigner.UndoStack.SaveState();
            this.ReportDesigner.ClipboardHandler.Cut();
            FillList();
            saveUpdate = true;
        }

        private void DoCopyFields()
        {
            this.ReportDesigner.ClipboardHandler.Copy();
            this.rbnbtnPaste.Enabled = true;
        }

        private void DoPasteFields()
        {
            if (!this.ReportDesigner.ClipboardHandler.CanPaste) return;
            this.ReportDesigner.UndoStack.SaveState();
            this.ReportDesigner.ClipboardHandler.Paste();
            FillList();
            saveUpdate = true;
        }

        private void DoDeleteFields()
        {
            this.ReportDesigner.UndoStack.SaveState();
            this.ReportDesigner.ClipboardHandler.Delete();
            FillList();
            saveUpdate = true;
        }

        /// <summary>
        /// Sets or clears a font style on every selected field, as the toggle button now shows.
        /// </summary>
        private void SetFontStyle(RibbonToggleButton button, Action<Field, bool> apply)
        {
            Field[] fields = this.ReportDesigner.SelectedFields;
            if (fields.Length == 0) return;
            this.ReportDesigner.UndoStack.SaveState();
            foreach (Field field in fields)
            {
                apply(field, button.Pressed);
            }
            this.ReportDesigner.Refresh();
            this.propertyGrid.Refresh();
            saveUpdate = true;
        }

        /// <summary>
        /// Aligns the selected fields' text horizontally, keeping each field's vertical place, and
        /// presses only the button of the chosen alignment.
        /// </summary>
        private void SetTextAlign(RibbonToggleButton button, FieldAlignEnum top, FieldAlignEnum middle, FieldAlignEnum bottom)
        {
            Field[] fields = this.ReportDesigner.SelectedFields;
            if (fields.Length > 0)
            {
                this.ReportDesigner.UndoStack.SaveState();
                foreach (Field field in fields)
                {
                    string align = field.Align.ToString();
                    field.Align = align.EndsWith("Bottom") ? bottom : align.EndsWith("Middle") ? middle : top;
                }
                this.ReportDesigner.Refresh();
                this.propertyGrid.Refresh();
                saveUpdate = true;
            }
            this.rbntbtnAlignTextleft.Pressed = button == this.rbntbtnAlignTextleft;
            this.rbntbtnAlignTextcenter.Pressed = button == this.rbntbtnAlignTextcenter;
            this.rbntbtnAlignTextright.Pressed = button == this.rbntbtnAlignTextright;
            this.rbntbtnAlignTextjustify.Pressed = button == this.rbntbtnAlignTextjustify;
        }

        #endregion

        #region Ribbon handlers

        private void rbnbtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void rbnbtnNew_Click(object sender, EventArgs e)
        {
            if (DiscardChangesOK()) DoNew();
        }

        private void rbnbtnOpen_Click(object sender, EventArgs e)
        {
            if (!DiscardChangesOK()) return;
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.FileName = "*.xml";
                dlg.Title = "Open Report Definition File";
                dlg.Filter = "Report Definition Files|*.xml";
                if (dlg.ShowDialog() != DialogResult.OK) return;
                DoNew();
                OpenFile(dlg.FileName);
            }
        }

        private void rbnbtnClose_Click(object sender, EventArgs e)
        {
            if (DiscardChangesOK()) DoNew();
        }

        private void rbnbtnSave_Click(object sender, EventArgs e)
        {
            DoSave();
        }

        /// <summary>
        /// Always asks for a file name, and the reports go to that file.
        /// </summary>
        private void rbnbtnSaveas_Click(object sender, EventArgs e)
        {
            openFlag = 0;
            IsDBFormat = false;
            DoSave();
        }

        /// <summary>
        /// Adds the reports of another definitions file to the list.
        /// </summary>
        private void rbnbtnImport_Click(object sender, EventArgs e)
        {
            opendlg = new OpenFileDialog();
            opendlg.Title = "Import Report Definition";
            opendlg.FileName = "*.xml";
            opendlg.Filter = "Report Definition Files|*.xml";
            if (opendlg.ShowDialog() != DialogResult.OK) return;
            string[] reportNames = null;
            try
            {
                reportNames = new C1.C1Report.C1Report().GetReportInfo(opendlg.FileName);
            }
            catch
            {
            }
            if (reportNames == null || reportNames.Length == 0)
            {
                Warning(string.Format("File '{0}' holds no report.", opendlg.FileName));
                return;
            }
            foreach (string name in reportNames)
            {
                C1.C1Report.C1Report rpt = new C1.C1Report.C1Report();
                rpt.Load(opendlg.FileName, name);
                EnsureUniqueName(rpt);
                this.lstReports.Items.Add(new ReportHolder(rpt));
            }
            Update(true);
            this.lstReports.SelectedIndex = this.lstReports.Items.Count - 1;
            saveUpdate = true;
        }

        /// <summary>
        /// Renders the selected report to a file in the format of the chosen filter entry.
        /// </summary>
        private void rbnbtnExport_Click(object sender, EventArgs e)
        {
            if (this.ReportDesigner.Report == null) return;
            FileFormatEnum[] formats = { FileFormatEnum.Text, FileFormatEnum.RTF, FileFormatEnum.CompressedMetafile, FileFormatEnum.TIFF,
                FileFormatEnum.RTFLayout, FileFormatEnum.TextSinglePage, FileFormatEnum.OpenXml, FileFormatEnum.Excel, FileFormatEnum.PDF,
                FileFormatEnum.PDFEmbedded, FileFormatEnum.HTML, FileFormatEnum.HTMLPaged, FileFormatEnum.HTMLDrillDown };
            using (SaveFileDialog savedlg = new SaveFileDialog())
            {
                savedlg.Title = "Export Report To File";
                savedlg.FileName = this.ReportDesigner.Report.ReportName;
                savedlg.Filter = "Text Document(*.txt)|*.txt|" + "Rich Text Format(*.rtf)|*.rtf|" + "Compressed MetaFile(*.zip)|*.zip|" +
                    "Tag Image File Format(*.tif)|*.tif|" + "RTF(fixed positioning)(*.rtf)|*.rtf|" + "Single Page Text(*.txt)|*.txt|" +
                    "Microsoft Excel 2007-Open XML(*.xlsx)|*.xlsx|" + "Microsoft Excel 97(*.xls)|*.xls|" + "PDF(system fonts)(*.pdf)|*.pdf|" +
                    "PDF(embedded fonts)(*.pdf)|*.pdf|" + "Plain HTML(*.htm)|*.htm|" + "Paged HTML(*.htm)|*.htm|" + "Drilldown HTML(*.htm)|*.htm";
                if (savedlg.ShowDialog() != DialogResult.OK) return;
                this.ReportDesigner.Report.RenderToFile(savedlg.FileName, formats[savedlg.FilterIndex - 1]);
            }
        }

        /// <summary>
        /// Shows the selected report in the preview window, which works on the designer's own
        /// report, list and commands.
        /// </summary>
        private void rbnbtnPreview_Click(object sender, EventArgs e)
        {
            if (this.ReportDesigner.Report == null) return;
            using (frmPreview frm = new frmPreview(this.ReportDesigner, fileName, openFlag, this.lstReports, this.lstField,
                this.rbnmnuDatafield, this.rbnmnuCheckbox, this.rbnmnuBarcode, this.rbnmnuRtf, this.rbngrpEdit, this.rbngrpFont,
                this.rbngrpData, this.rbngrpFields, this.rbngrpGrid, this.rbngrpAutoFormat, this.rbngrpControlalignment,
                this.rbngrpPagelayout, this.rbngrpPosition, this.rbngrpTools, this.rbngrpSize, this.rbnbtnCopy, this.rbnbtnPaste,
                this.rbnbtnDel, this.rbnbtnUndo, this.rbnbtnRedo, fieldNames, this.cboReportfields, this.rbnbtnCut,
                this.rbntbtnShowgrid, this.rbnbtnTablerow, this.rbntbtnPortrait, this.rbntbtnLandscape, this.cCutReport,
                this.cCopyReport, this.cDeleteReport, this.cPasteReport, this.cMoveReportUp, this.cMoveReportDown))
            {
                frm.ShowDialog(this);
            }
        }

        private void rbnbtnPaste_Click(object sender, EventArgs e)
        {
            DoPasteFields();
        }

        private void rbnbtnCut_Click(object sender, EventArgs e)
        {
            DoCutFields();
        }

        private void rbnbtnCopy_Click(object sender, EventArgs e)
        {
            DoCopyFields();
        }

        private void rbnbtnDel_Click(object sender, EventArgs e)
        {
            DoDeleteFields();
        }

        private void rbnbtnUndo_Click(object sender, EventArgs e)
        {
            this.ReportDesigner.UndoStack.Undo();
            this.ReportDesigner.Refresh();
            this.propertyGrid.Refresh();
        }

        private void rbnbtnRedo_Click(object sender, EventArgs e)
        {
            this.ReportDesigner.UndoStack.Redo();
            this.ReportDesigner.Refresh();
            this.propertyGrid.Refresh();
        }

        private void rbntbtnBold_Click(object sender, EventArgs e)
        {
            SetFontStyle(this.rbntbtnBold, (field, on) => field.Font.Bold = on);
        }

        private void rbntbtnItalic_Click(object sender, EventArgs e)
        {
            SetFontStyle(this.rbntbtnItalic, (field, on) => field.Font.Italic = on);
        }

        private void rbntbtnUnderline_Click(object sender, EventArgs e)
        {
            SetFontStyle(this.rbntbtnUnderline, (field, on) => field.Font.Underline = on);
        }

        /// <summary>
        /// Each selected field grows by one point (the counterpart of rbntbtnDecrease_Click).
        /// </summary>
        private void rbntbtnIncrease_Click(object sender, EventArgs e)
        {
            this.ReportDesigner.UndoStack.SaveState();
            foreach (Field field in this.ReportDesigner.SelectedFields)
            {
                field.Font.Size++;
                if (rbncboSize.Text != string.Empty)
                {
                    rbncboSize.Text = field.Font.Size.ToString();
                }
            }
            this.ReportDesigner.Refresh();
            this.propertyGrid.Refresh();
            saveUpdate = true;
        }

        private void rbntbtnAlignTextleft_Click(object sender, EventArgs e)
        {
            SetTextAlign(this.rbntbtnAlignTextleft, FieldAlignEnum.LeftTop, FieldAlignEnum.LeftMiddle, FieldAlignEnum.LeftBottom);
        }

        private void rbntbtnAlignTextcenter_Click(object sender, EventArgs e)
        {
            SetTextAlign(this.rbntbtnAlignTextcenter, FieldAlignEnum.CenterTop, FieldAlignEnum.CenterMiddle, FieldAlignEnum.CenterBottom);
        }

        private void rbntbtnAlignTextright_Click(object sender, EventArgs e)
        {
            SetTextAlign(this.rbntbtnAlignTextright, FieldAlignEnum.RightTop, FieldAlignEnum.RightMiddle, FieldAlignEnum.RightBottom);
        }

        private void rbntbtnAlignTextjustify_Click(object sender, EventArgs e)
        {
            SetTextAlign(this.rbntbtnAlignTextjustify, FieldAlignEnum.JustTop, FieldAlignEnum.JustMiddle, FieldAlignEnum.JustBottom);
        }

        /// <summary>
        /// The report list's toolbar and the design surface's context menu.
        /// </summary>
        private void commandHolder_CommandClick(object sender, CommandClickEventArgs e)
        {
            C1Command cmd = e.Command;
            ReportHolder holder = this.lstReports.SelectedItem as ReportHolder;
            if (cmd == this.cNewReport) DoNewReport("New Report");
            else if (cmd == this.cCutReport) DoCutReport();
            else if (cmd == this.cCopyReport) DoCopyReport();
            else if (cmd == this.cPasteReport) DoPasteReport();
            else if (cmd == this.cDeleteReport) { if (holder != null) DeleteReport(holder.Report, false); }
            else if (cmd == this.cMoveReportUp) MoveReport(-1);
            else if (cmd == this.cMoveReportDown) MoveReport(1);
            else if (cmd == this.cmCutFields) DoCutFields();
            else if (cmd == this.cmCopyFields) DoCopyFields();
            else if (cmd == this.cmPasteFields) DoPasteFields();
            else if (cmd == this.cmDeleteFields) DoDeleteFields();
            else if (cmd == this.cmBringToFront) rbnbtnBringtofront_Click(sender, e);
            else if (cmd == this.cmSendToBack) rbnbtnSendtoback_Click(sender, e);
            else if (cmd == this.cmEditSubreport || cmd == this.cmShowSubreport) OpenSubreport();
            else if (cmd == this.cmLinkSubreport) this.DockingTabPageProperties.Show();
            else if (cmd == this.cmSelectAll && this.ReportDesigner.Report != null)
            {
                Section section = this.ReportDesigner.SelectedSection;
                System.Collections.Generic.List<Field> all = new System.Collections.Generic.List<Field>();
                foreach (Field field in (section != null ? section.Fields : this.ReportDesigner.Report.Fields)) all.Add(field);
                this.ReportDesigner.SelectedFields = all.ToArray();
            }
        }

        #endregion
    }
}
