/*
 * Shows the designer's current C1Report in a print-preview window and drives the preview from
 * ribbon controls for zoom, page layout, navigation, view history, tools, export and printing. The
 * long constructor receives references to controls owned by the main designer window, such as
 * report and field lists, ribbon groups, buttons and list commands. The application-menu actions
 * here (new, open, save, recent files) therefore enable, disable or clear those shared controls
 * directly. It also reads and writes the static frmReportDesigner.saveUpdate and
 * frmReportDesigner.recentFiles. Most view changes set the pane's HistoryOptions.SavedActions and
 * enable the back-history button, and groups of toggles are cleared by small helpers before one is
 * pressed. Paths that leave the preview set closeflag to 1 and call Hide, because
 * frmPreview_FormClosing exits the whole application while closeflag is still 0.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace ReportDesigner
{
    public partial class frmPreview : Form
    {
        public frmPreview()
        {
        }
       
        /// <summary>
        /// Each argument is an object owned by the calling designer window, stored in a same-named
        /// field of this class. Later calls such as update, DoNew and openfile change those very
        /// instances, so the designer's ribbon and lists reflect what happens here.
        /// </summary>
        public frmPreview(C1.Win.C1ReportDesigner.C1ReportDesigner ReportDesigner, string fileName, int openFlag,
            ListBox lstReports, ListBox lstField, C1.Win.C1Ribbon.RibbonMenu rbnmnuDatafield,
            C1.Win.C1Ribbon.RibbonMenu rbnmnuCheckbox, C1.Win.C1Ribbon.RibbonMenu rbnmnuBarcode,
            C1.Win.C1Ribbon.RibbonMenu rbnmnuRtf, C1.Win.C1Ribbon.RibbonGroup rbngrpEdit,
            C1.Win.C1Ribbon.RibbonGroup rbngrpFont, C1.Win.C1Ribbon.RibbonGroup rbngrpData,
            C1.Win.C1Ribbon.RibbonGroup rbngrpFields, C1.Win.C1Ribbon.RibbonGroup rbngrpGrid,
            C1.Win.C1Ribbon.RibbonGroup rbngrpAutoFormat, C1.Win.C1Ribbon.RibbonGroup rbngrpControlalignment,
            C1.Win.C1Ribbon.RibbonGroup rbngrpPagelayout, C1.Win.C1Ribbon.RibbonGroup rbngrpPosition,
            C1.Win.C1Ribbon.RibbonGroup rbngrpTools, C1.Win.C1Ribbon.RibbonGroup rbngrpSize,
            C1.Win.C1Ribbon.RibbonButton rbnbtnCopy, C1.Win.C1Ribbon.RibbonButton rbnbtnPaste,
            C1.Win.C1Ribbon.RibbonButton rbnbtnDel, C1.Win.C1Ribbon.RibbonButton rbnbtnUndo,
            C1.Win.C1Ribbon.RibbonButton rbnbtnRedo, string[] fieldNames, ComboBox cboReportfields,
            C1.Win.C1Ribbon.RibbonButton rbnbtnCut, C1.Win.C1Ribbon.RibbonToggleButton rbntbtnShowgrid,
            C1.Win.C1Ribbon.RibbonButton rbnbtnTablerow, C1.Win.C1Ribbon.RibbonToggleButton rbntbtnpotrait,
            C1.Win.C1Ribbon.RibbonToggleButton rbntbtnlandscape, C1.Win.C1Command.C1Command cCutReport,
            C1.Win.C1Command.C1Command cCopyReport, C1.Win.C1Command.C1Command cDeleteReport,
            C1.Win.C1Command.C1Command cPasteReport, C1.Win.C1Command.C1Command cMoveReportUp,
            C1.Win.C1Command.C1Command cMoveReportDown)
        {
            // Runs before the assignments below so that the preview's own ribbon, preview pane and
            // report exist first. The fields that InitializeComponent never creates, like the
            // designer groups and commands, are then filled from the arguments.
            InitializeComponent();
            this.ReportDesigner = ReportDesigner;
            this.fileName = fileName;
            this.openFlag = openFlag;
            this.lstField = lstField;
            this.lstReports = lstReports;
            this.rbnmnuBarcode = rbnmnuBarcode;
            this.rbnmnuCheckbox = rbnmnuCheckbox;
            this.rbnmnuDatafield = rbnmnuDatafield;
            this.rbnmnuRtf = rbnmnuRtf;
            this.rbngrpEdit = rbngrpEdit;
            this.rbngrpFont = rbngrpFont;
            this.rbngrpData = rbngrpData;
            this.rbngrpFields = rbngrpFields;
            this.rbngrpGrid = rbngrpGrid;
            this.rbngrpAutoFormat = rbngrpAutoFormat;
            this.rbngrpControlalignment = rbngrpControlalignment;
            this.rbngrpPagelayout = rbngrpPagelayout;
            this.rbngrpPosition = rbngrpPosition;
            this.rbngrpSize = rbngrpSize;
            this.rbngrpTools = rbngrpTools;
            this.rbnbtnCopy = rbnbtnCopy;
            this.rbnbtnPaste = rbnbtnPaste;
            this.rbnbtnDel = rbnbtnDel;
            this.rbnbtnUndo = rbnbtnUndo;
            this.rbnbtnRedo = rbnbtnRedo;
            this.rbnbtnCut = rbnbtnCut;
            this.rbntbtnShowgrid = rbntbtnShowgrid;
            this.rbnbtnTablerow = rbnbtnTablerow;
            this.fieldNames = fieldNames;
            this.cboReportfields = cboReportfields;
            this.rbntbtnpotrait = rbntbtnpotrait;
            this.rbntbtnlandscape = rbntbtnlandscape;
            this.cCutReport = cCutReport;
            this.cCopyReport = cCopyReport;
            this.cDeleteReport = cDeleteReport;
            this.cPasteReport = cPasteReport;
            this.cMoveReportUp = cMoveReportUp;
            this.cMoveReportDown = cMoveReportDown;
        }

       
        /// <summary>
        /// Switches the designer's editing ribbon groups together with Save, SaveAs, Export and
        /// Close. DoNew passes false once no report is loaded, and openfile passes true after a
        /// file has been read.
        /// </summary>
        void update(bool IsEnable)
        {
            rbngrpEdit.Enabled = IsEnable;
            rbngrpFont.Enabled = IsEnable;
            rbngrpData.Enabled = IsEnable;
            rbngrpFields.Enabled = IsEnable;
            rbngrpTools.Enabled = IsEnable;
            rbngrpGrid.Enabled = IsEnable;
            rbngrpAutoFormat.Enabled = IsEnable;
            rbngrpControlalignment.Enabled = IsEnable;
            rbngrpPagelayout.Enabled = IsEnable;
            rbngrpPosition.Enabled = IsEnable;
            rbngrpSize.Enabled = IsEnable;
            rbnbtnSave.Enabled = IsEnable;
            rbnbtnSaveas.Enabled = IsEnable;
            rbnbtnExport.Enabled = IsEnable;
            rbnbtnClose.Enabled = IsEnable;
        }
        /// <summary>
        /// Enables or disables the six report-list commands (cut, copy, delete, paste, move up,
        /// move down) as one set. DoNew turns them all off.
        /// </summary>
        void DoUpdateCommands(bool trfa)
        {
            cCutReport.Enabled = trfa;
            cCopyReport.Enabled = trfa;
            cDeleteReport.Enabled = trfa;
            cPasteReport.Enabled = trfa;
            cMoveReportDown.Enabled = trfa;
            cMoveReportUp.Enabled = trfa;
        }
        /// <summary>
        /// This function update the location and size of the print preview control of Form when the RibbonSet items Expanded or collepse the size&amp;loaction of print preview control is updated correspondingly.
        /// </summary>
        void DosizeUpdate()
        {
            // Places the preview pane under the ribbon for each pairing of quick-access-toolbar
            // position and ribbon state. This branch covers the toolbar above a minimized ribbon,
            // which leaves the most room: top 60, height 623.
            if (!ribbonQuikAcssToolbar.BelowRibbon && ribbonQuikAcssToolbar.Ribbon.Minimized)
            {
                previewPane.Location = new System.Drawing.Point(0, 60);
                previewPane.Size = new System.Drawing.Size(1022, 623);
            }
            else if (ribbonQuikAcssToolbar.BelowRibbon && ribbonQuikAcssToolbar.Ribbon.Minimized)
            {
                // The toolbar sits below a minimized ribbon and takes about 10 more pixels, so the
                // pane starts at 70 and is 10 shorter.
                previewPane.Location = new System.Drawing.Point(0, 70);
                previewPane.Size = new System.Drawing.Size(1022, 613);
            }
            else if (ribbonQuikAcssToolbar.BelowRibbon && !ribbonQuikAcssToolbar.Ribbon.Minimized)
            {
                // The toolbar sits below a full ribbon: the top is 70 + 108 = 178 and the height
                // is 613 - 105 = 508.
                previewPane.Location = new System.Drawing.Point(0, 70 + 108);
                previewPane.Size = new System.Drawing.Size(1022, 613 - 105);
            }
            else
            {
                // The remaining case is the toolbar above a full ribbon. 60 + 102 = 162 and 623 -
                // 100 = 523 equal the location and size that InitializeComponent gives the pane,
                // so this is the starting layout.
                previewPane.Location = new System.Drawing.Point(0, 60 + 102);
                previewPane.Size = new System.Drawing.Size(1022, 623 - 100);
            }
        }
        /// <summary>
        /// Releases all nine preset zoom toggles. Callers then press the one that matches the new
        /// factor, so at most one preset shows as pressed.
        /// </summary>
        void Zoomupdate(bool trfa)
        {
            rbntbtnZoom10.Pressed = trfa;
            rbntbtnZoom25.Pressed = trfa;
            rbntbtnZoom50.Pressed = trfa;
            rbntbtnZoom75.Pressed = trfa;
            rbntbtnZoom100.Pressed = trfa;
            rbntbtnZoom150.Pressed = trfa;
            rbntbtnZoom125.Pressed = trfa;
            rbntbtnZoom200.Pressed = trfa;
            rbntbtnZoom500.Pressed = trfa;
        }
        /// <summary>
        /// Turns the designer's alignment, size and position groups and its table-row button on or
        /// off together. openfile uses it to turn them back off after update(true).
        /// </summary>
        void updategrp(bool trfa)
        {
            rbngrpControlalignment.Enabled = trfa;
            rbngrpSize.Enabled = trfa;
            rbngrpPosition.Enabled = trfa;
            rbnbtnTablerow.Enabled = trfa;
        }
        /// <summary>
        /// Switches the designer's clipboard and undo/redo buttons and its font group. openfile
        /// calls it with false after update(true) has just enabled rbngrpFont, so the order of
        /// those calls matters.
        /// </summary>
        void updatebtn(bool trfa)
        {
            rbnbtnCopy.Enabled = trfa;
            rbnbtnPaste.Enabled = trfa;
            rbnbtnDel.Enabled = trfa;
            rbnbtnUndo.Enabled = trfa;
            rbnbtnRedo.Enabled = trfa;
            rbnbtnCut.Enabled = trfa;
            rbngrpFont.Enabled = trfa;
        }
        /// <summary>
        /// Releases the four page-view toggles in the status bar so the caller can press one of
        /// them.
        /// </summary>
        void updatepagelayout(bool trfa)
        {
            rbntbtnSinglepage.Pressed = trfa;
            rbntbtnContiunouspage.Pressed = trfa;
            rbntbtnPagesfacing.Pressed = trfa;
            rbntbtnPagesfacingcontiunous.Pressed = trfa;
        }
        /// <summary>
        /// Derives the enabled state of the four page buttons from the pane's zero-based
        /// StartPageIdx, so it can be called after any page move.
        /// </summary>
        void UpdateNavigation()
        {
            if (previewPane.PreviewPane.StartPageIdx <= 0)
            {
                rbnbtnPreviouspage.Enabled = false;
                rbnbtnFirstpage.Enabled = false;
            }
            else
            {
                rbnbtnPreviouspage.Enabled = true;
                rbnbtnFirstpage.Enabled = true;
            }
            // For example, with 5 pages the last index is 4, and at index 4 Next and Last are
            // disabled. With 0 pages the bound is -1, so index 0 disables them as well, while the
            // check above has already disabled First and Previous.
            if (previewPane.PreviewPane.StartPageIdx >= previewPane.PreviewPane.Pages.Count - 1)
            {
                rbnbtnNextpage.Enabled = false;
                rbnbtnLastpage.Enabled = false;
            }
            else
            {
                rbnbtnNextpage.Enabled = true;
                rbnbtnLastpage.Enabled = true;
            }
        }
       
        /// <summary>
        /// Resets the shared designer state to "no file": it empties the report and field lists and
        /// the data-field, check-box, barcode and RTF menus, and turns off editing and list
        /// commands. openFlag 0 makes the next DoSave ask for a file name.
        /// </summary>
        void DoNew()
        {
            rbnlblReport.Text = "Report:Report Not Selected";
            fileName = "";
            lstReports.Items.Clear();
            lstField.Items.Clear();
            // Clears the report shown in the designer surface. Code that reads
            // ReportDesigner.Report afterwards, like the export and orientation handlers, depends
            // on a new report being loaded first.
            ReportDesigner.Report = null;
            rbnmnuDatafield.Items.Clear();
            rbnmnuCheckbox.Items.Clear();
            rbnmnuBarcode.Items.Clear();
            rbnmnuRtf.Items.Clear();
            update(false);
            openFlag = 0;
            cboReportfields.Items.Clear();
            cboReportfields.SelectedText = "  ";
            DoUpdateCommands(false);
            // Marks the now empty state as unchanged, so DiscardChangesOK will not ask to save it.
            frmReportDesigner.saveUpdate = false;
            this.Text = AppName;
        }
        /// <summary>
        /// openFlag 0 means no file name has been chosen yet, either after DoNew or because SaveAs
        /// forced it. In that case a save dialog runs first, and its result becomes fileName.
        /// </summary>
        void DoSave()
        {
            if (openFlag == 0)
            {
           
                savedlg.FileName = "*.xml";
                savedlg.Title = "Save Report Definition File";
                savedlg.Filter = "Report Definition Files|*.xml";
               
                // Cancelling the dialog returns without writing anything and leaves openFlag at 0.
                if (!(savedlg.ShowDialog() == DialogResult.OK)) return;
                openFlag = 1;
                fileName = savedlg.FileName;
            }
            savetemp(fileName);
        }
        /// <summary>
        /// This function is used to save the location, sizeand properites of report control to the xml file
        /// </summary>
        /// <param name="filename1"></param>
        void savetemp(string filename1)
        {
            // Writes every report in the designer's list into one XML file under a single
            // "Reports" root element, indented two spaces and encoded with Encoding.Default.
            XmlTextWriter wr = new XmlTextWriter(filename1, Encoding.Default);
            wr.Formatting = Formatting.Indented;
            wr.Indentation = 2;
            wr.WriteStartDocument();
            Cursor = Cursors.WaitCursor;
            wr.WriteStartElement("Reports");
           
            int i = 0;
            // Each ReportHolder's Report writes its own definition into the shared writer, in list
            // order. The status label counts progress, for example "Saving 2 of 3: 'name'".
            foreach (ReportHolder holder in lstReports.Items)
            {
                i++;
                rbnlblReady.Text = string.Format("Saving {0} of {1}: '{2}'", i, lstReports.Items.Count, holder);
                holder.Report.Save(wr);
            }
            rbnlblReady.Text = "Ready";
            wr.WriteEndElement();
           
            fileName = filename1;
            Cursor = Cursors.Default;
            // The writer is closed before the recent-file list is updated, so the file is complete
            // on disk by then.
            wr.Close();
            // If the recent-file list cannot be updated or saved, the path is removed from it
            // instead. The save itself has already finished.
            try
            {
                AddRecentFile(fileName);
            }
            catch
            {
                DeleteRecentFile(fileName);
            }
            Text = "ReportDesigner -" + fileName;
            // The saved content now matches the designer, so the unsaved-changes prompt is
            // switched off.
            frmReportDesigner.saveUpdate = false;
        }
        /// <summary>
        /// Intialize the Recentfile menu in the application men
        /// </summary>
      
        void InitRecentFiles()
        {
            // Loads the persisted "recentfiles" list into the static list shared with the designer
            // window, then rebuilds the menu entries from it.
            frmReportDesigner.recentFiles = AppSettings.LoadList("recentfiles");
            UpdateRecentFiles();
        }
        /// <summary>
        /// Puts fileName first in the shared recent list, rebuilds the menu and persists the list
        /// under "recentfiles".
        /// </summary>
        void AddRecentFile(string fileName)
        {
            int fileIndex = frmReportDesigner.recentFiles.IndexOf(fileName);
            // An existing entry swaps places with the first one instead of shifting the others.
            // For example, [a, b, c] with c added becomes [c, b, a].
            if (fileIndex != -1)
            {
                object temp = frmReportDesigner.recentFiles[0];
                frmReportDesigner.recentFiles[0] = frmReportDesigner.recentFiles[fileIndex];
                frmReportDesigner.recentFiles[fileIndex] = temp;
            }
            else
            {
                // A new entry removes the last one only when the list already holds more than
                // MaxRecentFilesCount (9) entries. A list of 10 drops to 9 and then grows back to
                // 10 with the insert, so it holds at most 10 entries.
                if (frmReportDesigner.recentFiles.Count > MaxRecentFilesCount)
                    frmReportDesigner.recentFiles.RemoveAt(frmReportDesigner.recentFiles.Count - 1);
                frmReportDesigner.recentFiles.Insert(0, fileName);
            }
            UpdateRecentFiles();
            AppSettings.SaveList("recentfiles", frmReportDesigner.recentFiles);
           
            // Also remembers the name of the report selected in the designer list under
            // "lastselectedreport", when there is a selection.
            if (lstReports != null && lstReports.SelectedItem != null)
                AppSettings.SaveValue("lastselectedreport", lstReports.SelectedItem.ToString());
        }
       
        /// <summary>
        /// Removes every matching path from the shared list, rebuilds the menu and persists the
        /// shorter list.
        /// </summary>
        void DeleteRecentFile(string fileName)
        {
            frmReportDesigner.recentFiles.Remove(fileName);
            UpdateRecentFiles();
            AppSettings.SaveList("recentfiles", frmReportDesigner.recentFiles);
        }
        void UpdateRecentFiles()
        {
            // Walks backwards so that RemoveAt does not shift items still to be visited. It stops
            // at index 1, which keeps the first right-pane item (the designer-created
            // recentfilelist) while later items are removed and disposed.
            for (int i = rbnApmnu.RightPaneItems.Count - 1; i >= 1; i--)
            {
                C1.Win.C1Ribbon.RibbonItem item = rbnApmnu.RightPaneItems[i]; rbnApmnu.RightPaneItems.RemoveAt(i);
                item.Dispose();
            }
           
            for (int i = 0; i < frmReportDesigner.recentFiles.Count; i++)
            {
                string file = (string)frmReportDesigner.recentFiles[i];
                C1.Win.C1Ribbon.RibbonListItem item = new C1.Win.C1Ribbon.RibbonListItem();
                item.Click += new EventHandler(RecentFileClick);
                item.Tag = file;
                C1.Win.C1Ribbon.RibbonButton subButton = new C1.Win.C1Ribbon.RibbonButton();
                // The first ten entries get a mnemonic-marked number before the file name, such as
                // "&1  report.xml". Entries from the eleventh on are only indented.
                if (i < 10) subButton.Text = string.Format("&{0}  {1}", i + 1, Path.GetFileName(file));
                else subButton.Text = string.Format("   {0}", Path.GetFileName(file));
                item.Items.Add(subButton); rbnApmnu.RightPaneItems.Add(item);
            }
        }
        
        /// <summary>
        /// The clicked menu item's Tag holds the full path that UpdateRecentFiles stored on it.
        /// </summary>
        void RecentFileClick(object sender, EventArgs e)
        {
            var mru = (string)((C1.Win.C1Ribbon.RibbonListItem)sender).Tag;
            // openFlag is set from fileName before DiscardChangesOK, so a Yes answer saves to the
            // current fileName without asking, or asks for a name when there is none. DoNew then
            // resets openFlag to 0, and openfile sets it back to 1.
            openFlag = string.IsNullOrEmpty(fileName) ? 0 : 1;
            if (DiscardChangesOK())
            {
                DoNew();
                openfile(mru);
                // closeflag 1 keeps frmPreview_FormClosing from exiting the application, and the
                // preview is hidden so the designer shows the file just opened.
                this.closeflag = 1;this.Hide();
            }
        }
        
        /// <summary>
        /// Reads the report names in the file, then loads each into its own C1Report and adds it to
        /// the designer's report list. Returns false with a warning when no names can be read, and
        /// true otherwise.
        /// </summary>
        bool openfile(string filename)
        {
            string[] reportNames = null;
            // Any exception from reading the report names is swallowed. It ends up in the same
            // null-or-empty check below as a file with no reports.
            try
            {
               fileName = filename;
                reportNames = cReport.GetReportInfo(fileName);
            }
            catch
            { }
            if (reportNames == null || reportNames.Length == 0)
            {
                Warning(string.Format("File '{0}' cannot be opened and has been removed from the recent file list.", fileName));
                return false;
            }
            // The status text shows the report count twice and the last report name, such as
            // "Loading'3' of '3':'Sales'".
            rbnlblReady.Text = "Loading'" + reportNames.Length + "' of '" + reportNames.Length + "':'" + reportNames[reportNames.Length - 1] + "'";
            openFlag = 1;
            // The order matters: update(true) enables every editing group, then updategrp and
            // updatebtn turn the selection-dependent groups and the clipboard and font controls
            // back off.
            update(true); 
            updategrp(false);
            updatebtn(false);
            Cursor = Cursors.WaitCursor;
            fileName = filename;
            // Each iteration creates a fresh C1Report, so the report field ends up holding only
            // the last report loaded.
            foreach (string name in reportNames)
            {
                report = new C1.C1Report.C1Report();
                report.Load(fileName, name);
                lstReports.Items.Add(new ReportHolder(report));
            }
            Cursor = Cursors.Default;
            // Selects the first report in the designer list. This requires at least one name,
            // which the check above guarantees.
            lstReports.SelectedIndex = 0;
            rbntbtnShowgrid.Pressed = true;

            // Copies the designer report's page orientation onto the designer's portrait/landscape
            // toggles so exactly one of them is pressed.
            if (ReportDesigner.Report.Document.DefaultPageSettings.Landscape)
            {
                rbntbtnlandscape.Pressed = true; rbntbtnpotrait.Pressed = false;
            }
            else { rbntbtnpotrait.Pressed = true; rbntbtnlandscape.Pressed = false; }
            // A failure to record the file in the recent list is reported to the user and the path
            // is dropped from the list, but the load still counts as successful.
            try
            {
                AddRecentFile(filename);
                fileName = filename;
            }
            catch (Exception e)
            {
                Warning(string.Format("Cannot load '{0}' because of the following error:\r\n{1}", fileName, e.Message));
                DeleteRecentFile(filename);
            }
            openFlag = 1;
            frmReportDesigner.saveUpdate = false;
            return true;
        }
       
        /// <summary>
        /// Sets the designer report's layout orientation, then gives the preview the page settings
        /// of cReport. After frmPreview_Load these are the same report object.
        /// </summary>
        void DoSetLayoutOrientation(bool landscape)
        {
            ReportDesigner.Report.Layout.Orientation = (landscape ? C1.C1Report.OrientationEnum.Landscape
                : C1.C1Report.OrientationEnum.Portrait);
            previewPane.PreviewPane.PageSettings = cReport.Document.DefaultPageSettings;
            // The old view history no longer fits the new page size, so it is replaced by a single
            // "Open Document" entry and all four history controls are disabled.
            previewPane.PreviewPane.ViewHistory.Clear();
            previewPane.PreviewPane.AddCurrentViewStateToHistory(
                C1.Win.C1Preview.HistorySavedActionsEnum.All, "Open Document", true);
            rbnmnuHistoryback.Enabled = false; rbnmnuHistorynext.Enabled = false;
            rbnbtnHistoryback.Enabled = false; rbnbtnHistorynext.Enabled = false;
            UpdateNavigation();
        }
       
        /// <summary>
        /// Jumps the preview to the history entry stored in the item's Tag. Items whose Tag is not
        /// a ViewHistoryItem are ignored.
        /// </summary>
        void DoHistoryItem(C1.Win.C1Ribbon.RibbonItem item)
        {
            C1.Win.C1Preview.ViewHistoryItem hi = item.Tag as C1.Win.C1Preview.ViewHistoryItem;
            if (hi == null) return;
            previewPane.PreviewPane.CurrentHistoryEntry = hi;
        }
       
        /// <summary>
        /// Rebuilds the forward-history menu each time it drops down, from the entries after the
        /// current one, with at most 10 items.
        /// </summary>
        void DoNextViewDropDown()
        {
            rbnmnuHistorynext.Items.Clear();
            // For example, at current index 2 with 20 entries, the items are entries 3 to 12. At
            // the last entry, the menu stays empty.
            for (int i = previewPane.PreviewPane.CurrentHistoryEntryIndex + 1, count = 0;
                i < previewPane.PreviewPane.ViewHistory.Count && count < 10;
                i++, count++)
            {
                C1.Win.C1Preview.ViewHistoryItem hi = previewPane.PreviewPane.ViewHistory[i];
                C1.Win.C1Ribbon.RibbonButton mi = new C1.Win.C1Ribbon.RibbonButton(hi.Caption);
                mi.Tag = hi; rbnmnuHistorynext.Items.Add(mi);
                mi.Click+=new EventHandler(rBtn_Click);
            }
        }
        /// <summary>
        /// The menu lists earlier entries nearest first. From index 5 it shows entries 4, 3, 2, 1,
        /// 0, and from index 0 it shows none.
        /// </summary>
        void DoPreviousViewDropDown()
        {
            rbnmnuHistoryback.Items.Clear();
            for (int i = previewPane.PreviewPane.CurrentHistoryEntryIndex - 1,
                count = 0; i >= 0 && count < 10; i--, count++)
            {
                C1.Win.C1Preview.ViewHistoryItem hi =
                    previewPane.PreviewPane.ViewHistory[i];
                C1.Win.C1Ribbon.RibbonButton mi = new C1.Win.C1Ribbon.RibbonButton(hi.Caption);
                mi.Tag = hi; rbnmnuHistoryback.Items.Add(mi);
               mi.Click+=new EventHandler(rBtn_Click);
            }
        }
        /// <summary>
        /// Returns true when the caller may throw away the current state. With no unsaved changes
        /// it returns at once. Otherwise Yes saves first, No discards, and Cancel returns false so
        /// the caller stops.
        /// </summary>
        bool DiscardChangesOK()
        {
            if (!frmReportDesigner.saveUpdate) return true;
           
            DialogResult dr = Ask("Would you like to save the changes you made to this file?", MessageBoxButtons.YesNoCancel);
            switch (dr) {case DialogResult.Yes:
                DoSave(); return true;case DialogResult.No: return true;
                case DialogResult.Cancel: return false;}
            return false;
        }
        /// <summary>
        /// Shows a question box titled with AppName and returns the button the user chose.
        /// </summary>
        System.Windows.Forms.DialogResult Ask(string msg, System.Windows.Forms.MessageBoxButtons buttons)
        {
            return MessageBox.Show(msg, AppName, buttons, MessageBoxIcon.Question);
        }
        /// <summary>
        /// Shows an information box titled with AppName and an OK button only.
        /// </summary>
        void Warning(string msg)
        {
            MessageBox.Show(msg, AppName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        /// <summary>
        /// it is Page Select process to handle eventhandler event
        /// </summary>
        /// <param name="rtbnToggle"></param>
        void rbtnPageSelect(C1.Win.C1Ribbon.RibbonToggleButton rtbnToggle)
        {
            // Shared by the four status-bar view toggles. Each sets the single-page layout, and
            // they differ only in the Continuous value the caller sets before this call.
            previewPane.PreviewPane.PageLayout = C1.Win.C1Preview.PageLayoutEnum.SinglePage;
            previewPane.PreviewPane.HistoryOptions.SavedActions = C1.Win.C1Preview.HistorySavedActionsEnum.All;
            updatepagelayout(false);
            // Presses the clicked toggle after clearing the four, and also moves the zoom group's
            // selection to One Page.
            rtbnToggle.Pressed = true; rbntbtnOnePage.Pressed = true; rbntbtnTwoPages.Pressed = false;
            rbnmnuHistoryback.Enabled = true; rbnbtnHistoryback.Enabled = true;
        }
        /// <summary>
        /// Shared tail of the page-count handlers. It presses the clicked toggle and makes the
        /// history record page-layout changes only.
        /// </summary>
        void PageSelect(C1.Win.C1Ribbon.RibbonToggleButton rtbPageType)
        {
            rtbPageType.Pressed = true;
            rbnmnuHistoryback.Enabled = true;
            rbnbtnHistoryback.Enabled = true;
            previewPane.PreviewPane.HistoryOptions.SavedActions = C1.Win.C1Preview.HistorySavedActionsEnum.PageLayout;
        }
        /// <summary>
        /// SetZoom method is used to set zoom factor.
        /// </summary>
        /// <param name="rtbZoom"></param>
        void SetZoom(C1.Win.C1Ribbon.RibbonToggleButton rtbZoom)
        {
            // Makes the history record zoom changes and enables going back, then presses only the
            // clicked preset. The caller sets ZoomFactor itself.
            previewPane.PreviewPane.HistoryOptions.SavedActions = C1.Win.C1Preview.HistorySavedActionsEnum.Zoom | C1.Win.C1Preview.HistorySavedActionsEnum.FitToWidth;
            rbnmnuHistoryback.Enabled = true;
            rbnbtnHistoryback.Enabled = true;
            Zoomupdate(false); rtbZoom.Pressed = true;
        }
        #region application menu
        /// <summary>
        /// Clears everything through DoNew and hides the preview, so the user returns to an empty
        /// designer.
        /// </summary>
        private void rbnbtnNew_Click(object sender, EventArgs e)
        {
            if (DiscardChangesOK()) { DoNew();this.closeflag = 1;this.Hide();}
        }
        /// <summary>
        /// Asks about unsaved changes before the file dialog, and again inside rbnbtnNew_Click.
        /// After a Yes answer, the second check finds saveUpdate already cleared by the save.
        /// </summary>
        private void rbnbtnOpen_Click(object sender, EventArgs e)
        {
            if (DiscardChangesOK())
            {
                OpenFileDialog dlg = new OpenFileDialog();
                dlg.FileName = "*.xml";
                dlg.Title = "Open Report Definition File";
                if (!(dlg.ShowDialog() == DialogResult.OK)) return;
                // Reuses the New handler to reset state before loading. That handler also hides
                // the form and sets closeflag.
                rbnbtnNew_Click(sender, e);
                openfile(dlg.FileName); this.closeflag = 1;
            }else return;this.Hide();
               
        }
        private void rbnbtnSave_Click(object sender, EventArgs e)
        {
            DoSave();
        }
        /// <summary>
        /// Forcing openFlag to 0 makes DoSave ask for a new file name even when one is already
        /// known.
        /// </summary>
        private void rbnbtnSaveAs_Click(object sender, EventArgs e)
        {
            openFlag = 0;
            DoSave();
        }
        /// <summary>
        /// Asks about unsaved changes, and on approval resets to an empty state through the New
        /// handler.
        /// </summary>
        private void rbnbtnClose_Click(object sender, EventArgs e)
        {
            if (DiscardChangesOK())
                this.rbnbtnNew_Click(sender, e);
        }
        private void rbnbtnImport_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Exports the designer's current report to the format of the chosen filter entry, using
        /// the report name as the suggested file name.
        /// </summary>
        private void rbnbtnExport_Click(object sender, EventArgs e)
        {
            savedlg.Title = "Export Report To File";
            savedlg.FileName = ReportDesigner.Report.ReportName;
            savedlg.Filter ="Text Document(*.txt)|*.txt|"+"Rich Text Format(*.rtf)|*.rtf|"+"Compressed MetaFile(*.zip)|*.zip|"+
                "Tag Image File Format(*.tif)|*.tif|"+"RTF(fixed positioning)(*.rtf)|*.rtf|"+"Single Page Text(*.txt)|*.txt|"+
                "Microsoft Excel 2007-Open XML(*.xlsx)|*.xlsx|"+"Microsoft Excel 97(*.xls)|*.xls|"+"PDF(system fonts)(*.pdf)|*.pdf|"+
                "PDF(embedded fonts)(*.pdf)|*.pdf|"+"Plain HTML(*.htm)|*.htm|"+"Paged HTML(*.htm)|*.htm|"+"Drilldown HTML(*.htm)|*.htm";
            if (savedlg.ShowDialog() != DialogResult.OK) return;
           string.Format("Exporting '{0}' to '{1}'...", ReportDesigner.Report.ReportName,
               savedlg.FileName);
           // FilterIndex is 1-based and follows the order of the filter string above: 1 is Text, 2
           // is RTF, and so on up to 13 for drilldown HTML. Any other value writes nothing.
           switch (savedlg.FilterIndex)
            {
                default: break;
                case 1: this.ReportDesigner.Report.RenderToFile(this.savedlg.FileName, C1.C1Report.FileFormatEnum.Text); break;
                case 2: this.ReportDesigner.Report.RenderToFile(this.savedlg.FileName, C1.C1Report.FileFormatEnum.RTF); break;
                case 3: this.ReportDesigner.Report.RenderToFile(this.savedlg.FileName, C1.C1Report.FileFormatEnum.CompressedMetafile); break;
                case 4: this.ReportDesigner.Report.RenderToFile(this.savedlg.FileName, C1.C1Report.FileFormatEnum.TIFF); break;
                case 5: this.ReportDesigner.Report.RenderToFile(this.savedlg.FileName, C1.C1Report.FileFormatEnum.RTFLayout); break;
                case 6: this.ReportDesigner.Report.RenderToFile(this.savedlg.FileName, C1.C1Report.FileFormatEnum.TextSinglePage); break;
                case 7: this.ReportDesigner.Report.RenderToFile(this.savedlg.FileName, C1.C1Report.FileFormatEnum.OpenXml); break;
                case 8: this.ReportDesigner.Report.RenderToFile(this.savedlg.FileName, C1.C1Report.FileFormatEnum.Excel); break;
                case 9: this.ReportDesigner.Report.RenderToFile(this.savedlg.FileName, C1.C1Report.FileFormatEnum.PDF); break;
                case 10: this.ReportDesigner.Report.RenderToFile(this.savedlg.FileName, C1.C1Report.FileFormatEnum.PDFEmbedded); break;
                case 11: this.ReportDesigner.Report.RenderToFile(this.savedlg.FileName, C1.C1Report.FileFormatEnum.HTML); break;
                case 12: this.ReportDesigner.Report.RenderToFile(this.savedlg.FileName, C1.C1Report.FileFormatEnum.HTMLPaged); break;
                case 13: this.ReportDesigner.Report.RenderToFile(this.savedlg.FileName, C1.C1Report.FileFormatEnum.HTMLDrillDown); break;
            }
        }
        #region ApplicationMenu  Flyout
        /// <summary>
        /// Ends the application message loop rather than only closing this form.
        /// </summary>
        private void rbnbtnexit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }
        /// <summary>
        /// Each export handler resets Title, FileName and Filter because the one savedlg instance
        /// is shared by every export and by DoSave. The format written is fixed by the handler, and
        /// which filter entry the user picks does not change it.
        /// </summary>
        private void rbnbtnExporttoPlainHTML_Click(object sender, EventArgs e)
        {
            savedlg.Title = "Export Report To File";
            savedlg.FileName = "New HTML";
            savedlg.Filter ="Plain HTML(*.htm)|*.htm|"+"Paged HTML(*.htm)|*.htm|"+"Drilldown HTML(*.htm)|*.htm";
            if (DialogResult.OK == savedlg.ShowDialog())
                cReport.RenderToFile(savedlg.FileName, C1.C1Report.FileFormatEnum.HTML);
        }
        private void rbnbtnExporttoPDFembeddedfonts_Click(object sender, EventArgs e)
        {
            savedlg.Title = "Export Report To File";
            savedlg.FileName = "New PDF";
            // The embedded-fonts entry comes first so the dialog opens on it. The same pattern,
            // with the handler's own format first, is used by the other handlers.
            savedlg.Filter = "PDF(embedded fonts)(*.pdf)|*.pdf|PDF(system fonts)(*.pdf)|*.pdf";
            if (DialogResult.OK == savedlg.ShowDialog())
                cReport.RenderToFile(savedlg.FileName, C1.C1Report.FileFormatEnum.PDFEmbedded);
        }
        private void rbnbtnExporttoPagedHTML_Click(object sender, EventArgs e)
        {
            savedlg.Title = "Export Report To File";
            savedlg.FileName = "New HTML";
            savedlg.Filter = "Paged HTML(*.htm)|*.htm|Plain HTML(*.htm)|*.htm|Drilldown HTML(*.htm)|*.htm";
            if (DialogResult.OK == savedlg.ShowDialog())
                cReport.RenderToFile(savedlg.FileName, C1.C1Report.FileFormatEnum.HTMLPaged);
        }
        private void rbnbtnExporttoDrilldownHTML_Click(object sender, EventArgs e)
        {
            savedlg.Title = "Export Report To File";
            savedlg.FileName = "New HTML";
            savedlg.Filter = "Drilldown HTML(*.htm)|*.htm|Plain HTML(*.htm)|*.htm|Paged HTML(*.htm)|*.htm";
            if (DialogResult.OK == savedlg.ShowDialog())
                cReport.RenderToFile(savedlg.FileName, C1.C1Report.FileFormatEnum.HTMLDrillDown);
        }
        private void rbnbtnExporttoPDFsystemfonts_Click(object sender, EventArgs e)
        {
            savedlg.Title = "Export Report To File";
            savedlg.FileName = "New PDF";
            savedlg.Filter = "PDF(system fonts)(*.pdf)|*.pdf|PDF(embedded fonts)(*.pdf)|*.pdf";
            if (DialogResult.OK == savedlg.ShowDialog())
                cReport.RenderToFile(savedlg.FileName, C1.C1Report.FileFormatEnum.PDF);
        }
        private void rbnbtnExporttoMicrosoftExcel2007OpenXML_Click(object sender, EventArgs e)
        {
            savedlg.Title = "Export Report To File";
            savedlg.FileName = "New Excel";
            savedlg.Filter = "Microsoft Excel 2007-Open XML(*.xlsx)|*.xlsx|Microsoft Excel 97(*.xls)|*.xls";
            if (DialogResult.OK == savedlg.ShowDialog())
                cReport.RenderToFile(savedlg.FileName, C1.C1Report.FileFormatEnum.OpenXml);
        }
        private void rbnbtnExporttoMicrosoftExcel97_Click(object sender, EventArgs e)
        {
            savedlg.Title = "Export Report To File";
            savedlg.FileName = "New Excel";
            savedlg.Filter = "Microsoft Excel 97(*.xls)|*.xls|Microsoft Excel 2007-Open XML(*.xlsx)|*.xlsx";
            if (DialogResult.OK == savedlg.ShowDialog())
                cReport.RenderToFile(savedlg.FileName, C1.C1Report.FileFormatEnum.Excel);
        }
        private void rbnbtnRtf_Click(object sender, EventArgs e)
        {
            savedlg.Title = "Export Report To File";
            savedlg.FileName = "New RTF";
            savedlg.Filter = "Rich Text Format(*.rtf)|*.rtf";
            if (DialogResult.OK == savedlg.ShowDialog())
                cReport.RenderToFile(savedlg.FileName, C1.C1Report.FileFormatEnum.RTF);
        }
        private void rbnbtnText_Click(object sender, EventArgs e)
        {
            savedlg.Title = "Export Report To File";
            savedlg.FileName = "New Text";
            savedlg.Filter = "Text Document(*.txt)|*.txt";
            if (DialogResult.OK == savedlg.ShowDialog())
                cReport.RenderToFile(savedlg.FileName, C1.C1Report.FileFormatEnum.Text);
        }
        /// <summary>
        /// The format is fixed to compressed metafile here, whatever extension or filter entry the
        /// user chooses.
        /// </summary>
        private void rbntbnExporttoCompressedMetaFile_Click(object sender, EventArgs e)
        {
            savedlg.Title = "Export Report To File";
            savedlg.FileName = "New Metafile";
            savedlg.Filter = "Compressed MetaFile(*.zip)|*.zip|Tag Image File Format(*.tif)|*.tif|RTF(fixed positioning)(*.)|*.rtf|Single Page Text(*.txt)|*.txt";
            if (DialogResult.OK == savedlg.ShowDialog())
                cReport.RenderToFile(savedlg.FileName, C1.C1Report.FileFormatEnum.CompressedMetafile);
        }
        private void rbntbnExporttoSinglePageText_Click(object sender, EventArgs e)
        {
            savedlg.Title = "Export Report To File";
            savedlg.FileName = "New Text";
            savedlg.Filter = "Single Page Text(*.txt)|*.txt|Tag Image File Format(*.tif)|*.tif|RTF(fixed positioning)(*.)|*.rtf|Compressed MetaFile(*.zip)|*.zip";
            if (DialogResult.OK == savedlg.ShowDialog())
                cReport.RenderToFile(savedlg.FileName, C1.C1Report.FileFormatEnum.TextSinglePage);
        }
        private void rbntbnExporttoRTFfixedpositioning_Click(object sender, EventArgs e)
        {
            savedlg.Title = "Export Report To File";
            savedlg.FileName = "New Rtf";
            savedlg.Filter = "RTF(fixed positioning)(*.)|*.rtf|Tag Image File Format(*.tif)|*.tif|Compressed MetaFile(*.zip)|*.zip|Single Page Text(*.txt)|*.txt";
            if (DialogResult.OK == savedlg.ShowDialog())
                cReport.RenderToFile(savedlg.FileName, C1.C1Report.FileFormatEnum.RTFLayout);
        }
        private void rbnbtnExporttoTagImageFileFormat_Click(object sender, EventArgs e)
        {
            savedlg.Title = "Export Report To File";
            savedlg.FileName = "New Tag image file";
            savedlg.Filter = "Tag Image File Format(*.tif)|*.tif|RTF(fixed positioning)(*.)|*.rtf|Compressed MetaFile(*.zip)|*.zip|Single Page Text(*.txt)|*.txt";
            if (DialogResult.OK == savedlg.ShowDialog())
                cReport.RenderToFile(savedlg.FileName, C1.C1Report.FileFormatEnum.TIFF);
        }
        #endregion
        #endregion
     
        #region zoom
        /// <summary>
        /// eventhandler function for zoom dropdown  button items
        /// </summary>
        ///<param name="sender"></param>
        ///<param name="e"></param>
        private void rbntbtnFittowindow_Click(object sender, EventArgs e)
        {
            // Fit-to-width replaces any fixed zoom factor. It neither presses nor releases a
            // preset toggle and does not move the track bar.
            this.previewPane.PreviewPane.ZoomMode = C1.Win.C1Preview.ZoomModeEnum.FitToWidth;
            this.previewPane.PreviewPane.HistoryOptions.SavedActions = C1.Win.C1Preview.HistorySavedActionsEnum.Zoom |
                C1.Win.C1Preview.HistorySavedActionsEnum.FitToWidth;
            this.rbnmnuHistoryback.Enabled = true;
            this.rbnbtnHistoryback.Enabled = true;
            this.rbnbtnHistoryback.Enabled = true;
        }
        /// <summary>
        /// Each preset handler sets the factor, syncs the ribbon toggles through SetZoom and moves
        /// the status-bar track bar to the same percentage. For example, 0.1 maps to 10.
        /// </summary>
        private void rbntbtnZoom10_Click(object sender, EventArgs e)
        {
            this.previewPane.PreviewPane.ZoomFactor = 0.1F;
            this.SetZoom((C1.Win.C1Ribbon.RibbonToggleButton)sender);
            // 10 equals the track bar's Minimum, and 500 in the 500% handler equals its Maximum,
            // so every preset is a valid track-bar value.
            rbntrbZoom.Value = 10;
        }
        private void rbntbtnZoom25_Click(object sender, EventArgs e)
        {
            this.previewPane.PreviewPane.ZoomFactor = 0.25;
            this.SetZoom((C1.Win.C1Ribbon.RibbonToggleButton)sender);
            rbntrbZoom.Value = 25;
        }
        private void rbntbtnZoom50_Click(object sender, EventArgs e)
        {
            this.previewPane.PreviewPane.ZoomFactor = 0.5;
            this.SetZoom((C1.Win.C1Ribbon.RibbonToggleButton)sender);
            rbntrbZoom.Value = 50;
        }
        private void rbntbtnZoom75_Click(object sender, EventArgs e)
        {
            this.previewPane.PreviewPane.ZoomFactor = 0.75;
            this.SetZoom((C1.Win.C1Ribbon.RibbonToggleButton)sender);
            rbntrbZoom.Value = 75;
        }
        private void rbntbtnZoom100_Click(object sender, EventArgs e)
        {
            this.previewPane.PreviewPane.ZoomFactor = 1.0F;
            this.SetZoom((C1.Win.C1Ribbon.RibbonToggleButton)sender);
            rbntrbZoom.Value = 100;
        }
        private void rbntbtnZoom125_Click(object sender, EventArgs e)
        {
            this.previewPane.PreviewPane.ZoomFactor = 1.25;
            this.SetZoom((C1.Win.C1Ribbon.RibbonToggleButton)sender);
            rbntrbZoom.Value = 125;
        }
        private void rbntbtnZoom150_Click(object sender, EventArgs e)
        {
            this.previewPane.PreviewPane.ZoomFactor = 1.5F;
            this.SetZoom((C1.Win.C1Ribbon.RibbonToggleButton)sender);
            rbntrbZoom.Value = 150;
        }
        private void rbntbtnZoom200_Click(object sender, EventArgs e)
        {
            this.previewPane.PreviewPane.ZoomFactor = 2.0F;
            this.SetZoom((C1.Win.C1Ribbon.RibbonToggleButton)sender);
            rbntrbZoom.Value = 200;
        }
        private void rbntbtnZoom500_Click(object sender, EventArgs e)
        {
            this.previewPane.PreviewPane.ZoomFactor = 5.0;
            this.SetZoom((C1.Win.C1Ribbon.RibbonToggleButton)sender);
            rbntrbZoom.Value = 500;
        }
        #endregion
        #region print&pagesetup
        /// <summary>
        /// Print handling eventhandler function
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbnbtnPrint_Click(object sender, EventArgs e)
        {
            // Starts the print dialog with the report document's own printer settings, so the
            // user's choices apply to that document. The report prints only on OK.
            PrintDialog printdialog = new PrintDialog();
            printdialog.PrinterSettings = this.cReport.Document.PrinterSettings;
            if (printdialog.ShowDialog() == DialogResult.OK)
                this.cReport.Document.Print();
            printdialog.Dispose();
        }
        private void rbnbtnPageSetup_Click(object sender, EventArgs e)
        {          
            // The toggles and history change only when the page-setup dialog reports a change.
            // Then the orientation toggles follow the designer report's layout and the history
            // restarts with one entry.
            if (previewPane.PreviewPane.PageSetup())
            {
                if (this.ReportDesigner.Report.Layout.Orientation == C1.C1Report.OrientationEnum.Landscape)
                { rbntbtnpreviewLandscape.Pressed = true; rbntbtnPreviewPortrait.Pressed = false; }
                else { rbntbtnPreviewPortrait.Pressed = true; rbntbtnpreviewLandscape.Pressed = false; }
                previewPane.PreviewPane.ViewHistory.Clear();
                previewPane.PreviewPane.AddCurrentViewStateToHistory(
                    C1.Win.C1Preview.HistorySavedActionsEnum.All, "Open Document", true);
                rbnmnuHistoryback.Enabled = false; rbnmnuHistorynext.Enabled = false;
                rbnbtnHistoryback.Enabled = false; rbnbtnHistorynext.Enabled = false;
                UpdateNavigation();
            }
        }
        /// <summary>
        /// The toggles are set after DoSetLayoutOrientation so the clicked one stays pressed and
        /// the other is released.
        /// </summary>
        private void rbntbtnPreviewLandscape_Click(object sender, EventArgs e)
        {
            DoSetLayoutOrientation(true);
            rbntbtnpreviewLandscape.Pressed = true;
            rbntbtnPreviewPortrait.Pressed = false;
        }
        private void rbntbtnPreviewPortrait_Click(object sender, EventArgs e)
        {
            DoSetLayoutOrientation(false);
            rbntbtnpreviewLandscape.Pressed = false;
            rbntbtnPreviewPortrait.Pressed = true;
        }
        #endregion  
        #region navegation.
        /// <summary>
        /// Jumps to index 0 and shows it 1-based in the page box. Being at the first page, First
        /// and Previous are disabled and Next and Last enabled.
        /// </summary>
        private void rbnbtnFirstpage_Click(object sender, EventArgs e)
        {
            previewPane.PreviewPane.StartPageIdx = 0;
            int startpage = previewPane.PreviewPane.StartPageIdx;
            startpage++;
            this.txtPageno.Text = startpage.ToString();
            previewPane.PreviewPane.HistoryOptions.SavedActions = C1.Win.C1Preview.HistorySavedActionsEnum.All;
           
            rbnmnuHistoryback.Enabled = true;
            rbnbtnHistoryback.Enabled = true;
            if (previewPane.PreviewPane.StartPageIdx <= 0)
            {
                rbnbtnPreviouspage.Enabled = false;
                rbnbtnFirstpage.Enabled = false;
            }
            rbnbtnNextpage.Enabled = true;
            rbnbtnLastpage.Enabled = true;
        }
        /// <summary>
        /// After the pane moves forward, the box shows the new start page plus one. Next and Last
        /// are disabled once the start index reaches Pages.Count - 1. For example, index 4 of 5
        /// pages disables them.
        /// </summary>
        private void rbnbtnNextpage_Click(object sender, EventArgs e)
        {
            previewPane.PreviewPane.DoGoNextPage();
            int startpage = previewPane.PreviewPane.StartPageIdx;
            startpage++;
            this.txtPageno.Text = startpage.ToString();
            previewPane.PreviewPane.HistoryOptions.SavedActions = C1.Win.C1Preview.HistorySavedActionsEnum.All;
          
            rbnmnuHistoryback.Enabled = true;
            rbnbtnHistoryback.Enabled = true;
            rbnbtnFirstpage.Enabled = true;
            rbnbtnPreviouspage.Enabled = true;
            if (previewPane.PreviewPane.StartPageIdx >= (previewPane.PreviewPane.Pages.Count - 1))
            {
                rbnbtnNextpage.Enabled = false;
                rbnbtnLastpage.Enabled = false;
            }
        }
        private void rbnbtnLastpage_Click(object sender, EventArgs e)
        {
            // Uses cReport.Page as the page count, as frmPreview_Load does for the "Of" label. The
            // zero-based index is that count minus one: 7 pages give index 6.
            previewPane.PreviewPane.StartPageIdx = cReport.Page - 1;
            int startpage = previewPane.PreviewPane.StartPageIdx;
            startpage++;
            this.txtPageno.Text = startpage.ToString();
            previewPane.PreviewPane.HistoryOptions.SavedActions = C1.Win.C1Preview.HistorySavedActionsEnum.All;
           
            rbnmnuHistoryback.Enabled = true;
            rbnbtnHistoryback.Enabled = true;
            rbnbtnFirstpage.Enabled = true;
            rbnbtnPreviouspage.Enabled = true;
            if (previewPane.PreviewPane.StartPageIdx >= (previewPane.PreviewPane.Pages.Count - 1))
            {
                rbnbtnNextpage.Enabled = false;
                rbnbtnLastpage.Enabled = false;
            }
        }
        private void rbnbtnPreviouspage_Click(object sender, EventArgs e)
        {
            // The mirror of the Next handler: it steps back, updates the page box and disables
            // First and Previous at index 0.
            previewPane.PreviewPane.DoGoPreviousPage();
            int startpage = previewPane.PreviewPane.StartPageIdx;
            startpage++;
            this.txtPageno.Text = startpage.ToString();
            previewPane.PreviewPane.HistoryOptions.SavedActions = C1.Win.C1Preview.HistorySavedActionsEnum.All;
            rbnmnuHistoryback.Enabled = true;
            rbnbtnHistoryback.Enabled = true;
            if (previewPane.PreviewPane.StartPageIdx <= 0)
            {
                rbnbtnPreviouspage.Enabled = false;
                rbnbtnFirstpage.Enabled = false;
            }
            rbnbtnNextpage.Enabled = true;
            rbnbtnLastpage.Enabled = true;
        }
        #endregion
        #region history
        private void rbnbtnHistoryback_Click(object sender, EventArgs e)
        {
            // After stepping back, Forward is possible again. At index 0 or below there is nothing
            // earlier, so Back is disabled.
            previewPane.PreviewPane.DoGoHistoryBack();
            rbnmnuHistorynext.Enabled = true;
            rbnbtnHistorynext.Enabled = true;
            if (previewPane.PreviewPane.CurrentHistoryEntryIndex <= 0)
            {
                rbnmnuHistoryback.Enabled = false;
                rbnbtnHistoryback.Enabled = false;
                rbnbtnHistorynext.Enabled = true;
            }
        }
        private void rbnbtnHistorynext_Click(object sender, EventArgs e)
        {
            // After stepping forward, Back is possible again. At the last history index, Forward
            // is disabled.
            previewPane.PreviewPane.DoGoHistoryForward();
            rbnmnuHistoryback.Enabled = true;
            rbnbtnHistoryback.Enabled = true;
            if (previewPane.PreviewPane.CurrentHistoryEntryIndex >= previewPane.PreviewPane.ViewHistory.Count - 1)
            {
                rbnmnuHistorynext.Enabled = false;
                rbnbtnHistorynext.Enabled = false;
                rbnbtnHistoryback.Enabled = true;
            }
        }
      
        /// <summary>
        /// The menu items are rebuilt at each drop-down, so they reflect the history as it is at
        /// that moment.
        /// </summary>
        private void rbnmnuHistorynext_DropDown(object sender, EventArgs e)
        {
            DoNextViewDropDown();
        }
      
        private void rbnmnuHistoryback_DropDown(object sender, EventArgs e)
        {
            DoPreviousViewDropDown();
        }
      
        /// <summary>
        /// Handles a click on a history menu item. It jumps to the stored entry, enables all four
        /// history controls, then disables whichever direction has no entries left.
        /// </summary>
        private void rBtn_Click(object sender, EventArgs e)
        {
            DoHistoryItem((C1.Win.C1Ribbon.RibbonItem)sender);
            rbnmnuHistorynext.Enabled = true;
            rbnmnuHistoryback.Enabled = true;
            rbnbtnHistoryback.Enabled = true;
            rbnbtnHistorynext.Enabled = true;
            if (previewPane.PreviewPane.CurrentHistoryEntryIndex <= 0)
            {
                rbnmnuHistoryback.Enabled = false;
                rbnbtnHistoryback.Enabled = false;
            }
            if (previewPane.PreviewPane.CurrentHistoryEntryIndex >= previewPane.PreviewPane.ViewHistory.Count - 1)
            {
                rbnmnuHistorynext.Enabled = false;
                rbnbtnHistorynext.Enabled = false;
            }
        }
        #endregion
        #region pages
        /// <summary>
        /// One column in continuous mode with the single-page layout. The One Page toggle is
        /// pressed through PageSelect, and Two Pages is released.
        /// </summary>
        private void rbntbtnOnePage_Click(object sender, EventArgs e)
        {
            previewPane.PreviewPane.Cols = 1; rbntbtnTwoPages.Pressed = false;
            previewPane.PreviewPane.Continuous = true;
            previewPane.PreviewPane.PageLayout = C1.Win.C1Preview.PageLayoutEnum.SinglePage;
            rbntbtnContiunouspage.Pressed = true; updatepagelayout(false);
            this.PageSelect((C1.Win.C1Ribbon.RibbonToggleButton)sender);
        }
        private void rbntbtnTwoPages_Click(object sender, EventArgs e)
        {
            // Two columns. The Two Pages handler does not set Continuous or PageLayout, so those
            // stay as set before.
            previewPane.PreviewPane.Cols = 2;
            rbntbtnOnePage.Pressed = false; updatepagelayout(false);
            this.PageSelect((C1.Win.C1Ribbon.RibbonToggleButton)sender);
        }
        /// <summary>
        /// The page-count handlers set Cols to 4, 8 or 12 and release the other page-count toggles
        /// before PageSelect presses the clicked one.
        /// </summary>
        private void rbntbtnFourpages_Click(object sender, EventArgs e)
        {
            previewPane.PreviewPane.Cols = 4;
            rbntbtnOnePage.Pressed = false;
            rbntbtnTwoPages.Pressed = false;
            rbntbtnEightpages.Pressed = false;
            rbntbtnTwelvepages.Pressed = false;
            this.PageSelect((C1.Win.C1Ribbon.RibbonToggleButton)sender);
        }
        private void rbntbtnTwelvepages_Click(object sender, EventArgs e)
        {
            rbntbtnOnePage.Pressed = false;
            rbntbtnTwoPages.Pressed = false;
            rbntbtnFourpages.Pressed = false;
            rbntbtnEightpages.Pressed = false;
            previewPane.PreviewPane.Cols = 12;
            this.PageSelect((C1.Win.C1Ribbon.RibbonToggleButton)sender);
        }
        private void rbntbtnEightpages_Click(object sender, EventArgs e)
        {
            previewPane.PreviewPane.Cols = 8;
            rbntbtnOnePage.Pressed = false;
            rbntbtnTwoPages.Pressed = false;
            rbntbtnFourpages.Pressed = false;
            rbntbtnTwelvepages.Pressed = false;
            this.PageSelect((C1.Win.C1Ribbon.RibbonToggleButton)sender);
        }
        #endregion
        /// <summary>
        /// Shows the text search panel, which InitializeComponent hides at first. Ctrl+F and F3
        /// also reach this handler through frmPreview_KeyDown.
        /// </summary>
        private void rbnbtnFind_Click(object sender, EventArgs e)
        {
            previewPane.PreviewTextSearchPanel.Visible = true;
        }
        private void rbntbtnHandtool_Click(object sender, EventArgs e)
        {
            // The Hand and Text Select toggles are kept mutually exclusive by hand, in step with
            // the pane's mouse mode.
            previewPane.PreviewPane.MouseMode = C1.Win.C1Preview.MouseModeEnum.Hand;
            rbntbtnHandtool.Pressed = true;
            rbntbtnTextselecttool.Pressed = false;
        }
        private void rbntbtnTextselecttool_Click(object sender, EventArgs e)
        {
            previewPane.PreviewPane.MouseMode = C1.Win.C1Preview.MouseModeEnum.SelectText;
            rbntbtnHandtool.Pressed = false;
            rbntbtnTextselecttool.Pressed = true;
        }
        /// <summary>
        /// The thumbnail handlers share one job: after the pane's start page changes, show it
        /// 1-based in the page box, enable going back and recompute the page buttons.
        /// </summary>
        private void PreviewThumbnailView_Click(object sender, EventArgs e)
        {
            int startpage = previewPane.PreviewPane.StartPageIdx;
            startpage++;
            this.txtPageno.Text = startpage.ToString();
            previewPane.PreviewPane.HistoryOptions.SavedActions = C1.Win.C1Preview.HistorySavedActionsEnum.All;
            rbnmnuHistoryback.Enabled = true;
            rbnbtnHistoryback.Enabled = true;
            UpdateNavigation();
        }
        private void rbnbtnClosepreview_Click(object sender, EventArgs e)
        {
            // closeflag is set before Hide so that a later close of this form does not exit the
            // application.
            this.closeflag = 1;
            // Copies the designer report's current orientation back onto the designer's own
            // toggles, which the preview's page setup or orientation buttons may have changed.
            if (this.ReportDesigner.Report.Document.DefaultPageSettings.Landscape)
            {
                rbntbtnlandscape.Pressed = true;
                rbntbtnpotrait.Pressed = false;
            }
            else
            {
                rbntbtnpotrait.Pressed = true;
                rbntbtnlandscape.Pressed = false;
            }
            this.Hide();
        }
        #region changepagelayout
        /// <summary>
        /// Single page view: not continuous. rbtnPageSelect sets the single-page layout and presses
        /// this toggle.
        /// </summary>
        private void rbntbtnSinglepage_Click(object sender, EventArgs e)
        {
            previewPane.PreviewPane.Continuous = false;
            this.rbtnPageSelect((C1.Win.C1Ribbon.RibbonToggleButton)sender);
        }
        private void rbntbtnContiunouspage_Click(object sender, EventArgs e)
        {
            previewPane.PreviewPane.Continuous = true;
            this.rbtnPageSelect((C1.Win.C1Ribbon.RibbonToggleButton)sender);
        }
        private void rbntbtnPagesfacing_Click(object sender, EventArgs e)
        {
            previewPane.PreviewPane.Continuous = false;
            this.rbtnPageSelect((C1.Win.C1Ribbon.RibbonToggleButton)sender);
        }
        private void rbntbtnPagesfacingcontiunous_Click(object sender, EventArgs e)
        {
            previewPane.PreviewPane.Continuous = true;
            this.rbtnPageSelect((C1.Win.C1Ribbon.RibbonToggleButton)sender);
        }
        #endregion
        /// <summary>
        /// Prepares the preview from the designer's report each time the form loads. Any exception
        /// is caught and shown as "Unable to load".
        /// </summary>
        private void frmPreview_Load(object sender, EventArgs e)
        {
            try
            {
                // Replaces the report created in InitializeComponent with the designer's report.
                // Every later use of cReport, including exports and printing, acts on that shared
                // report.
                this.cReport = this.ReportDesigner.Report;
                rbnlblReady.Text = string.Format("Rendering' {0}'.....",this.ReportDesigner.Report.ReportName);
                Text = "ReportDesigner -" + fileName;
                previewPane.PreviewPane.ViewHistory.Clear();
                // If the report is still rendering, this only requests cancellation and skips the
                // rest of the setup, so labels, toggles and the recent files stay unset.
                if (cReport.IsBusy)
                {
                    cReport.Cancel = true;
                }
                else
                {
                    rbnlblReport.Text = "Report:" + this.ReportDesigner.Report.ReportName;
                    // Setting the document makes the pane show the report. The page box then shows
                    // the start index plus one.
                    previewPane.PreviewPane.Document = cReport;
                    int startPage = previewPane.PreviewPane.StartPageIdx; startPage++;
                    this.txtPageno.Text = startPage.ToString(); 
                    if (this.ReportDesigner.Report.Document.DefaultPageSettings.Landscape)
                    {
                        rbntbtnpreviewLandscape.Pressed = true; rbntbtnPreviewPortrait.Pressed = false;
                    }
                    else { rbntbtnPreviewPortrait.Pressed = true; rbntbtnpreviewLandscape.Pressed = false; }
                    // Starts at 100% and brings the track bar, the zoom presets, One Page, Hand
                    // Tool and the continuous-view toggle into the same state.
                    previewPane.PreviewPane.ZoomFactor = 1.0;
                    rbntrbZoom.Value = 100;
                    Zoomupdate(false);
                    rbntbtnZoom100.Pressed = true;
                    rbntbtnOnePage.Pressed = true;
                    rbntbtnHandtool.Pressed = true;
                    rbntbtnContiunouspage.Pressed = true;
                    // A fresh preview has no earlier or later view, so all four history controls
                    // start disabled.
                    rbnmnuHistoryback.Enabled = false;rbnmnuHistorynext.Enabled = false;
                    rbnbtnHistoryback.Enabled = false;rbnbtnHistorynext.Enabled = false;
                    UpdateNavigation();
                    // Builds the recent-file entries in this form's application menu from the
                    // persisted list.
                    InitRecentFiles();
                    rbnlblReady.Text = "Ready";
                    // Uses cReport.Page as the total page count for the "Of" label next to the
                    // page box.
                    lblPageno.Text = "Of " + cReport.Page.ToString();
                }
            }
            catch
            {
                // Covers any failure in the steps above, including a null designer report.
                Warning("Unable to load");
            }
        }
       
        private void frmPreview_KeyDown(object sender, KeyEventArgs e)
        {
            // Combines the key with its modifier flags, so Ctrl+N arrives as Keys.Control | Keys.N
            // and matches the cases below. Setting KeyPreview in InitializeComponent lets the form
            // see keys before its child controls.
            Keys modifiers = e.KeyCode | e.Modifiers;
            switch (modifiers)
            {
                // Escape only cancels a render in progress. Otherwise it is left unhandled.
                case Keys.Escape:
                    if (cReport.IsBusy)
                    {
                        cReport.Cancel = true;
                        e.Handled = true;
                    }
                    break;
                // Each shortcut runs its handler only while the matching ribbon control is
                // enabled, and marks the key handled only then.
                case Keys.Control | Keys.N:
                    if (rbnbtnNew.Enabled)
                    {
                        rbnbtnNew_Click(sender, e);
                        e.Handled = true;
                    }
                    break;
                case Keys.Control | Keys.O:
                    if (rbnbtnOpen.Enabled)
                    {
                        rbnbtnOpen_Click(sender, e);
                        e.Handled = true;
                    }
                    break;
                case Keys.Control | Keys.S:
                    if (rbnbtnSave.Enabled)
                    {
                        rbnbtnSave_Click(sender, e);
                        e.Handled = true;
                    }
                    break;
                case Keys.Control | Keys.P:
                    if (rbnbtnPrint.Enabled)
                    {
                        rbnbtnPrint_Click(sender, e);
                        e.Handled = true;
                    }
                    break;
                // The browser Back key and Alt+Left both go back in view history, but only while
                // the back-history menu is enabled.
                case Keys.BrowserBack:
                case Keys.Alt | Keys.Left:
                    if (rbnmnuHistoryback.Enabled)
                    {
                        rbnbtnHistoryback_Click(sender, e);
                        e.Handled = true;
                    }
                    break;
                case Keys.BrowserForward:
                case Keys.Alt | Keys.Right:
                    if (rbnmnuHistorynext.Enabled)
                    {
                        rbnbtnHistorynext_Click(sender, e);
                        e.Handled = true;
                    }
                    break;
                // F3 and Ctrl+F both open the search panel.
                case Keys.F3:
                case Keys.Control | Keys.F:
                    if (rbnbtnFind.Enabled)
                    {
                        rbnbtnFind_Click(sender, e);
                        e.Handled = true;
                    }
                    break;
            }
        }
      
        private void frmPreview_FormClosing(object sender, FormClosingEventArgs e)
        {
           // While closeflag is 0, closing this window ends the whole application. Paths that
           // return to the designer set it to 1 and hide the form instead.
           if(this.closeflag==0)
                Application.Exit();
        }
        /// <summary>
        /// The key-up and key-down handlers repeat the thumbnail-click update, so moving through
        /// thumbnails with the keyboard also keeps the page box and buttons in step.
        /// </summary>
        private void PreviewThumbnailView_KeyUp(object sender, KeyEventArgs e)
        {
            int startpage = previewPane.PreviewPane.StartPageIdx;
            startpage++;
            this.txtPageno.Text = startpage.ToString();
            previewPane.PreviewPane.HistoryOptions.SavedActions = C1.Win.C1Preview.HistorySavedActionsEnum.All;
            rbnmnuHistoryback.Enabled = true;
            rbnbtnHistoryback.Enabled = true;
            UpdateNavigation();
        }
        private void PreviewThumbnailView_KeyDown(object sender, KeyEventArgs e)
        {
            int startpage = previewPane.PreviewPane.StartPageIdx;
            startpage++;
            this.txtPageno.Text = startpage.ToString();
            previewPane.PreviewPane.HistoryOptions.SavedActions = C1.Win.C1Preview.HistorySavedActionsEnum.All;
            rbnmnuHistoryback.Enabled = true;
            rbnbtnHistoryback.Enabled = true;
            UpdateNavigation();
        }
        private void previewPane_PreviewThumbnailView_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // Refreshes the pane and thumbnails before reading StartPageIdx, so the page box shows
            // the newly selected page.
            previewPane.Refresh();
            previewPane.PreviewThumbnailView.Refresh();
            int startpage = previewPane.PreviewPane.StartPageIdx;
            startpage++;
            this.txtPageno.Text = startpage.ToString();
            previewPane.PreviewPane.HistoryOptions.SavedActions = C1.Win.C1Preview.HistorySavedActionsEnum.All;
            rbnmnuHistoryback.Enabled = true;
            rbnbtnHistoryback.Enabled = true;
            UpdateNavigation();
        }
        /// <summary>
        /// Takes the total page count from the number of thumbnails, then sets the four page
        /// buttons with the same bounds as UpdateNavigation.
        /// </summary>
        private void previewPane_PreviewThumbnailView_DrawItem(object sender, DrawListViewItemEventArgs e)
        {
            lblPageno.Text = "Of " + previewPane.PreviewThumbnailView.Items.Count.ToString();
            if (previewPane.PreviewPane.StartPageIdx <= 0)
            {
                rbnbtnPreviouspage.Enabled = false;
                rbnbtnFirstpage.Enabled = false;
            }
            else
            {
                rbnbtnPreviouspage.Enabled = true;
                rbnbtnFirstpage.Enabled = true;
            }
            if (previewPane.PreviewPane.StartPageIdx >= previewPane.PreviewPane.Pages.Count - 1)
            {
                rbnbtnNextpage.Enabled = false;
                rbnbtnLastpage.Enabled = false;
            }
            else
            {
                rbnbtnNextpage.Enabled = true;
                rbnbtnLastpage.Enabled = true;
            }
        }
        /// <summary>
        /// Moving the quick-access toolbar changes the height above the preview, so the pane is
        /// repositioned.
        /// </summary>
        private void ribbonQuikAcssToolbar_PositionChanged(object sender, EventArgs e)
        {
            DosizeUpdate();
        }
        /// <summary>
        /// Minimizing or restoring the ribbon changes the height above the preview, so the pane is
        /// repositioned.
        /// </summary>
        private void ribbonHeader_MinimizedChanged(object sender, EventArgs e)
        {
            DosizeUpdate();
        }
       
        /// <summary>
        /// Converts the track-bar percentage to a zoom factor and presses the matching preset
        /// toggle, if any.
        /// </summary>
        private void rbntrbZoom_ValueChanged(object sender, EventArgs e)
        {
            // While the report is rendering, moving the slider only requests cancellation and
            // leaves the zoom unchanged.
            if (cReport.IsBusy)
            {
                cReport.Cancel = true; return;
            }
            rbnlblZoom.Text = rbntrbZoom.Value.ToString() + "%";
            // For example, 125 gives 125 / 100.0 = 1.25, and 37 gives 0.37.
            previewPane.PreviewPane.ZoomFactor = (float)(rbntrbZoom.Value / 100.0);
            previewPane.PreviewPane.HistoryOptions.SavedActions = C1.Win.C1Preview.HistorySavedActionsEnum.Zoom | C1.Win.C1Preview.HistorySavedActionsEnum.FitToWidth;
            rbnmnuHistoryback.Enabled = true;
            rbnbtnHistoryback.Enabled = true;
            // Each preset is matched by exact comparison with the same float value the preset
            // handlers use. Only the nine preset percentages press a toggle. Other values, such as
            // 130, leave the toggles as they were.
            if (previewPane.PreviewPane.ZoomFactor == 0.1F)
            { rbntrbZoom.Value = 10; Zoomupdate(false);rbntbtnZoom10.Pressed = true; };
            if (previewPane.PreviewPane.ZoomFactor == 0.25F)
            { rbntrbZoom.Value = 25; Zoomupdate(false);rbntbtnZoom25.Pressed = true; }
            if (previewPane.PreviewPane.ZoomFactor == 0.5F)
            { rbntrbZoom.Value = 50; Zoomupdate(false);rbntbtnZoom50.Pressed = true; }
            if (previewPane.PreviewPane.ZoomFactor == 0.75F)
            { rbntrbZoom.Value = 75; Zoomupdate(false);rbntbtnZoom75.Pressed = true; }
            if (previewPane.PreviewPane.ZoomFactor == 1.0F)
            { rbntrbZoom.Value = 100; Zoomupdate(false); rbntbtnZoom100.Pressed = true; }
            if (previewPane.PreviewPane.ZoomFactor == 1.25F)
            { rbntrbZoom.Value = 125; Zoomupdate(false);rbntbtnZoom125.Pressed = true; }
            if (previewPane.PreviewPane.ZoomFactor == 1.5F)
            { rbntrbZoom.Value = 150; Zoomupdate(false); rbntbtnZoom150.Pressed = true; }
            if (previewPane.PreviewPane.ZoomFactor == 2.0F)
            { rbntrbZoom.Value = 200; Zoomupdate(false); rbntbtnZoom200.Pressed = true; }
            if (previewPane.PreviewPane.ZoomFactor == 5.0F)
            { rbntrbZoom.Value = 500; Zoomupdate(false); rbntbtnZoom500.Pressed = true; }
          }
    }
} 
