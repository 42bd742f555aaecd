// Stands in for the ComponentOne print preview control (C1.Win.C1Preview.C1PrintPreviewControl): shows the document's text, a page at a time, in a read-only TextBox.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace C1.Win.C1Preview
{
    [Flags] public enum HistorySavedActionsEnum { None = 0, PageLayout = 1, Zoom = 2, FitToWidth = 4, All = 0xFFFF }
    public enum PageLayoutEnum { SinglePage, TwoPages, FourPages, MultiplePagesContinuousVertical }
    public enum ZoomModeEnum { Custom, ActualSize, PageWidth, WholePage, FitToWidth, PageLevel }
    public enum MouseModeEnum { Hand, SelectText, Zoom }
    [Flags] public enum ShowRulersFlags { None = 0, Horizontal = 1, Vertical = 2 }
    [Flags] public enum C1PreviewActionFlags { None = 0 }

    /// <summary>A page and zoom to come back to.</summary>
    public class ViewHistoryItem
    {
        public string Caption { get; internal set; }
        internal int Page;
        internal double Zoom;
    }

    public class HistoryOptions
    {
        public HistorySavedActionsEnum SavedActions { get; set; }
    }

    /// <summary>The pane that shows the document: its text, the page at StartPageIdx (all pages when Continuous).</summary>
    public class C1PreviewPane : Control, ISupportInitialize
    {
        readonly TextBox box = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill, Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 9) };
        object document;
        int startPage;
        bool continuous;
        public readonly List<string> Pages = new List<string>();
        public readonly List<ViewHistoryItem> ViewHistory = new List<ViewHistoryItem>();
        public HistoryOptions HistoryOptions { get; } = new HistoryOptions();
        public int CurrentHistoryEntryIndex { get; private set; } = -1;
        /// <summary>
        /// ZoomFactor, ZoomMode, PageLayout and MouseMode are only stored in this stub and never
        /// change what is shown, whereas the ComponentOne pane zooms and lays out pages by them.
        /// </summary>
        public double ZoomFactor { get; set; } = 1;
        public ZoomModeEnum ZoomMode { get; set; }
        public PageLayoutEnum PageLayout { get; set; }
        public MouseModeEnum MouseMode { get; set; }
        public int Cols { get; set; } = 1;
        public bool IntegrateExternalTools { get; set; }
        public bool PrintingLayout { get; set; }
        public bool ShowPageOutline { get; set; }
        public ShowRulersFlags ShowRulers { get; set; }
        public PageSettings PageSettings { get; set; } = new PageSettings();

        public C1PreviewPane() { Controls.Add(box); }

        /// <summary>A C1PrintDocument, a C1Report or a report's print document.</summary>
        public object Document
        {
            get { return document; }
            set
            {
                if (document is C1.C1Preview.C1PrintDocument) ((C1.C1Preview.C1PrintDocument)document).DocumentGenerated -= Reload;
                document = value;
                if (document is C1.C1Preview.C1PrintDocument) ((C1.C1Preview.C1PrintDocument)document).DocumentGenerated += Reload;
                Reload(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Reads the document as plain text and splits it into pages at form feeds; a document of
        /// any other type gives one empty page. The ComponentOne pane draws rendered page images
        /// instead of text.
        /// </summary>
        void Reload(object sender, EventArgs e)
        {
            string text = document is C1.C1Preview.C1PrintDocument ? ((C1.C1Preview.C1PrintDocument)document).GetText()
                : document is C1.C1Report.C1Report ? ((C1.C1Report.C1Report)document).GetText()
                : document is C1.C1Report.ReportPrintDocument ? ((C1.C1Report.ReportPrintDocument)document).Report.GetText() : "";
            Pages.Clear();
            Pages.AddRange(text.Split('\f').Select(p => p.Trim('\r', '\n')));
            startPage = 0;
            ShowPage();
        }

        void ShowPage() { box.Text = continuous ? string.Join(Environment.NewLine + new string('-', 40) + Environment.NewLine, Pages) : Pages.Count == 0 ? "" : Pages[startPage]; }

        public int StartPageIdx { get { return startPage; } set { startPage = Math.Max(0, Math.Min(value, Pages.Count - 1)); ShowPage(); } }
        public bool Continuous { get { return continuous; } set { continuous = value; ShowPage(); } }
        public void DoGoNextPage() { StartPageIdx = startPage + 1; }
        public void DoGoPreviousPage() { StartPageIdx = startPage - 1; }

        public void AddCurrentViewStateToHistory(HistorySavedActionsEnum actions, string caption, bool clearForward)
        {
            if (clearForward && CurrentHistoryEntryIndex + 1 < ViewHistory.Count) ViewHistory.RemoveRange(CurrentHistoryEntryIndex + 1, ViewHistory.Count - CurrentHistoryEntryIndex - 1);
            ViewHistory.Add(new ViewHistoryItem { Caption = caption, Page = startPage, Zoom = ZoomFactor });
            CurrentHistoryEntryIndex = ViewHistory.Count - 1;
        }

        public ViewHistoryItem CurrentHistoryEntry
        {
            get { return CurrentHistoryEntryIndex < 0 ? null : ViewHistory[CurrentHistoryEntryIndex]; }
            set { CurrentHistoryEntryIndex = ViewHistory.IndexOf(value); if (value != null) { ZoomFactor = value.Zoom; StartPageIdx = value.Page; } }
        }
        public void DoGoHistoryBack() { if (CurrentHistoryEntryIndex > 0) CurrentHistoryEntry = ViewHistory[CurrentHistoryEntryIndex - 1]; }
        public void DoGoHistoryForward() { if (CurrentHistoryEntryIndex < ViewHistory.Count - 1) CurrentHistoryEntry = ViewHistory[CurrentHistoryEntryIndex + 1]; }

        /// <summary>The page setup dialog over PageSettings; true when the user accepts.</summary>
        public bool PageSetup()
        {
            using (PageSetupDialog d = new PageSetupDialog { PageSettings = PageSettings })
                return d.ShowDialog() == DialogResult.OK;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>The buttons of the preview's toolbars, kept for the screens that restyle them.</summary>
    public class PreviewToolBars
    {
        /// <summary>
        /// These buttons are added to no toolbar, so they are never shown or clicked in this stub;
        /// the ComponentOne preview shows them on its own toolbars.
        /// </summary>
        public class FileBar { public ToolStripButton Open = new ToolStripButton(), PageSetup = new ToolStripButton(), Print = new ToolStripButton(), Reflow = new ToolStripButton(), Save = new ToolStripButton(); }
        public class NavigationBar
        {
            public ToolStripButton GoFirst = new ToolStripButton(), GoLast = new ToolStripButton(), GoNext = new ToolStripButton(), GoPrev = new ToolStripButton(), HistoryNext = new ToolStripButton(), HistoryPrev = new ToolStripButton();
            public ToolStripLabel LblOfPages = new ToolStripLabel(), LblPage = new ToolStripLabel();
            public ToolStripTextBox PageNo = new ToolStripTextBox();
            public ToolTip ToolTipPageNo { get; set; }
        }
        public class PageBar { public ToolStripButton Continuous = new ToolStripButton(), Facing = new ToolStripButton(), FacingContinuous = new ToolStripButton(), Single = new ToolStripButton(); }
        public class TextBar { public ToolStripButton Find = new ToolStripButton(), Hand = new ToolStripButton(), SelectText = new ToolStripButton(); }
        public class ZoomBar
        {
            public ToolStripDropDownButton DropZoomFactor = new ToolStripDropDownButton(), ZoomTool = new ToolStripDropDownButton();
            public ToolStripTextBox ZoomFactor = new ToolStripTextBox();
            public ToolStripButton ZoomIn = new ToolStripButton(), ZoomOut = new ToolStripButton();
            public ToolStripMenuItem ZoomInTool = new ToolStripMenuItem(), ZoomOutTool = new ToolStripMenuItem();
            public ToolTip ToolTipZoomFactor { get; set; }
        }
        public FileBar File = new FileBar();
        public NavigationBar Navigation = new NavigationBar();
        public PageBar Page = new PageBar();
        public TextBar Text = new TextBar();
        public ZoomBar Zoom = new ZoomBar();
    }

    /// <summary>The list of page thumbnails (kept hidden: pages are shown as text).</summary>
    public class PreviewThumbnailView : ListView
    {
        public System.Drawing.Size ThumbnailSize { get; set; }
        public bool UseImageAsThumbnail { get; set; }
    }

    public class C1PrintPreviewControl : UserControl, ISupportInitialize
    {
        public C1PreviewPane PreviewPane { get; } = new C1PreviewPane { Dock = DockStyle.Fill };
        /// <summary>
        /// The outline and thumbnail views are never added to the control here, so no navigation
        /// panel appears whatever NavigationPanelVisible holds, unlike the ComponentOne preview.
        /// </summary>
        public TreeView PreviewOutlineView { get; } = new TreeView();
        public PreviewThumbnailView PreviewThumbnailView { get; } = new PreviewThumbnailView();
        public Panel PreviewTextSearchPanel { get; } = new Panel { Visible = false };
        public PreviewToolBars ToolBars { get; } = new PreviewToolBars();
        public C1PreviewActionFlags AvailablePreviewActions { get; set; }
        public bool NavigationPanelVisible { get; set; }
        public bool StatusBarVisible { get { return PreviewStatusBar.Visible; } set { PreviewStatusBar.Visible = value; } }
        /// <summary>The status bar under the pane: a status text and a progress bar.</summary>
        public StatusStrip PreviewStatusBar { get; } = new StatusStrip { Dock = DockStyle.Bottom };
        public ToolStripStatusLabel PreviewStatusText { get; } = new ToolStripStatusLabel { Spring = true, TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
        public ToolStripProgressBar PreviewProgressBar { get; } = new ToolStripProgressBar();

        public C1PrintPreviewControl()
        {
            Controls.Add(PreviewPane); Controls.Add(PreviewTextSearchPanel); PreviewTextSearchPanel.Dock = DockStyle.Right;
            PreviewStatusBar.Items.Add(PreviewStatusText); PreviewStatusBar.Items.Add(PreviewProgressBar);
            Controls.Add(PreviewStatusBar);
        }

        public object Document { get { return PreviewPane.Document; } set { PreviewPane.Document = value; } }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
