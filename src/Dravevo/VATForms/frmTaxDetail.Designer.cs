namespace Dravevo.VATForms
{
    using System.Resources;
    using System.Drawing;
    using System.Windows.Forms;
    using System.ComponentModel;

    partial class frmTaxDetail : ZenroLor.BrironexForm
    {
        private System.ComponentModel.IContainer components = null;

        private C1.Win.C1Preview.C1PrintPreviewControl c1PPCtrlTaxTypes;
        private C1.C1Preview.C1PrintDocument c1PrintDocument1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTaxDetail));
            this.c1PPCtrlTaxTypes = new C1.Win.C1Preview.C1PrintPreviewControl();
            this.c1PrintDocument1 = new C1.C1Preview.C1PrintDocument();
            ((System.ComponentModel.ISupportInitialize)(this.c1PPCtrlTaxTypes)).BeginInit();
            this.c1PPCtrlTaxTypes.SuspendLayout();
            this.SuspendLayout();
            // 
            // c1PPCtrlTaxTypes
            // 
            this.c1PPCtrlTaxTypes.AvailablePreviewActions = ((C1.Win.C1Preview.C1PreviewActionFlags)(0));
            this.c1PPCtrlTaxTypes.Location = new System.Drawing.Point(-2, 1);
            this.c1PPCtrlTaxTypes.Margin = new System.Windows.Forms.Padding(0);
            this.c1PPCtrlTaxTypes.Name = "c1PPCtrlTaxTypes";
            this.c1PPCtrlTaxTypes.NavigationPanelVisible = false;
            // 
            // c1PPCtrlTaxTypes.PreviewOutlineView
            // 
            this.c1PPCtrlTaxTypes.PreviewOutlineView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.c1PPCtrlTaxTypes.PreviewOutlineView.Location = new System.Drawing.Point(0, 0);
            this.c1PPCtrlTaxTypes.PreviewOutlineView.Name = "OutlineView";
            this.c1PPCtrlTaxTypes.PreviewOutlineView.Size = new System.Drawing.Size(165, 427);
            this.c1PPCtrlTaxTypes.PreviewOutlineView.TabIndex = 0;
            this.c1PPCtrlTaxTypes.PreviewPane.Document = this.c1PrintDocument1;
            this.c1PPCtrlTaxTypes.PreviewPane.IntegrateExternalTools = true;
            this.c1PPCtrlTaxTypes.PreviewPane.ShowRulers = ((C1.Win.C1Preview.ShowRulersFlags)(0));
            this.c1PPCtrlTaxTypes.PreviewPane.TabIndex = 0;
            this.c1PPCtrlTaxTypes.PreviewPane.ZoomMode = C1.Win.C1Preview.ZoomModeEnum.PageWidth;
            // 
            // c1PPCtrlTaxTypes.PreviewTextSearchPanel
            // 
            this.c1PPCtrlTaxTypes.PreviewTextSearchPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.c1PPCtrlTaxTypes.PreviewTextSearchPanel.Location = new System.Drawing.Point(530, 0);
            this.c1PPCtrlTaxTypes.PreviewTextSearchPanel.MinimumSize = new System.Drawing.Size(200, 240);
            this.c1PPCtrlTaxTypes.PreviewTextSearchPanel.Name = "PreviewTextSearchPanel";
            this.c1PPCtrlTaxTypes.PreviewTextSearchPanel.Size = new System.Drawing.Size(200, 453);
            this.c1PPCtrlTaxTypes.PreviewTextSearchPanel.TabIndex = 0;
            this.c1PPCtrlTaxTypes.PreviewTextSearchPanel.Visible = false;
            // 
            // c1PPCtrlTaxTypes.PreviewThumbnailView
            // 
            this.c1PPCtrlTaxTypes.PreviewThumbnailView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.c1PPCtrlTaxTypes.PreviewThumbnailView.Location = new System.Drawing.Point(0, 0);
            this.c1PPCtrlTaxTypes.PreviewThumbnailView.Name = "ThumbnailView";
            this.c1PPCtrlTaxTypes.PreviewThumbnailView.Size = new System.Drawing.Size(165, 427);
            this.c1PPCtrlTaxTypes.PreviewThumbnailView.TabIndex = 0;
            this.c1PPCtrlTaxTypes.PreviewThumbnailView.UseImageAsThumbnail = false;
            this.c1PPCtrlTaxTypes.Size = new System.Drawing.Size(791, 427);
            this.c1PPCtrlTaxTypes.StatusBarVisible = false;
            this.c1PPCtrlTaxTypes.TabIndex = 0;
            this.c1PPCtrlTaxTypes.Text = "c1PrintPreviewControl1";
            this.c1PPCtrlTaxTypes.ToolBars.File.Open.Image = ((System.Drawing.Image)(resources.GetObject("c1PPCtrlTaxTypes.ToolBars.File.Open.Image")));
            this.c1PPCtrlTaxTypes.ToolBars.File.Open.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.c1PPCtrlTaxTypes.ToolBars.File.Open.Name = "btnFileOpen";
            this.c1PPCtrlTaxTypes.ToolBars.File.Open.Size = new System.Drawing.Size(32, 22);
            this.c1PPCtrlTaxTypes.ToolBars.File.Open.Tag = "C1PreviewActionEnum.FileOpen";
            this.c1PPCtrlTaxTypes.ToolBars.File.Open.ToolTipText = "Open File";
            this.c1PPCtrlTaxTypes.ToolBars.File.Open.Visible = false;
            this.c1PPCtrlTaxTypes.ToolBars.File.PageSetup.Image = ((System.Drawing.Image)(resources.GetObject("c1PPCtrlTaxTypes.ToolBars.File.PageSetup.Image")));
            this.c1PPCtrlTaxTypes.ToolBars.File.PageSetup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.c1PPCtrlTaxTypes.ToolBars.File.PageSetup.Name = "btnPageSetup";
            this.c1PPCtrlTaxTypes.ToolBars.File.PageSetup.Size = new System.Drawing.Size(23, 22);
            this.c1PPCtrlTaxTypes.ToolBars.File.PageSetup.Tag = "C1PreviewActionEnum.PageSetup";
            this.c1PPCtrlTaxTypes.ToolBars.File.PageSetup.ToolTipText = "Page Setup";
            this.c1PPCtrlTaxTypes.ToolBars.File.PageSetup.Visible = false;
            this.c1PPCtrlTaxTypes.ToolBars.File.Print.Image = ((System.Drawing.Image)(resources.GetObject("c1PPCtrlTaxTypes.ToolBars.File.Print.Image")));
            this.c1PPCtrlTaxTypes.ToolBars.File.Print.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.c1PPCtrlTaxTypes.ToolBars.File.Print.Name = "btnPrint";
            this.c1PPCtrlTaxTypes.ToolBars.File.Print.Size = new System.Drawing.Size(23, 22);
            this.c1PPCtrlTaxTypes.ToolBars.File.Print.Tag = "C1PreviewActionEnum.Print";
            this.c1PPCtrlTaxTypes.ToolBars.File.Print.ToolTipText = "Print";
            this.c1PPCtrlTaxTypes.ToolBars.File.Print.Visible = false;
            this.c1PPCtrlTaxTypes.ToolBars.File.Reflow.Image = ((System.Drawing.Image)(resources.GetObject("c1PPCtrlTaxTypes.ToolBars.File.Reflow.Image")));
            this.c1PPCtrlTaxTypes.ToolBars.File.Reflow.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.c1PPCtrlTaxTypes.ToolBars.File.Reflow.Name = "btnReflow";
            this.c1PPCtrlTaxTypes.ToolBars.File.Reflow.Size = new System.Drawing.Size(23, 22);
            this.c1PPCtrlTaxTypes.ToolBars.File.Reflow.Tag = "C1PreviewActionEnum.Reflow";
            this.c1PPCtrlTaxTypes.ToolBars.File.Reflow.ToolTipText = "Reflow";
            this.c1PPCtrlTaxTypes.ToolBars.File.Reflow.Visible = false;
            this.c1PPCtrlTaxTypes.ToolBars.File.Save.Image = ((System.Drawing.Image)(resources.GetObject("c1PPCtrlTaxTypes.ToolBars.File.Save.Image")));
            this.c1PPCtrlTaxTypes.ToolBars.File.Save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.c1PPCtrlTaxTypes.ToolBars.File.Save.Name = "btnFileSave";
            this.c1PPCtrlTaxTypes.ToolBars.File.Save.Size = new System.Drawing.Size(23, 22);
            this.c1PPCtrlTaxTypes.ToolBars.File.Save.Tag = "C1PreviewActionEnum.FileSave";
            this.c1PPCtrlTaxTypes.ToolBars.File.Save.ToolTipText = "Save File";
            this.c1PPCtrlTaxTypes.ToolBars.File.Save.Visible = false;
            this.c1PPCtrlTaxTypes.ToolBars.Navigation.GoFirst.Image = ((System.Drawing.Image)(resources.GetObject("c1PPCtrlTaxTypes.ToolBars.Navigation.GoFirst.Image")));
            this.c1PPCtrlTaxTypes.ToolBars.Navigation.GoFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.c1PPCtrlTaxTypes.ToolBars.Navigation.GoFirst.Name = "btnGoFirst";
            this.c1PPCtrlTaxTypes.ToolBars.Navigation.GoFirst.Size = new System.Drawing.Size(23, 22);
            this.c1PPCtrlTaxTypes.ToolBars.Navigation.GoFirst.Tag = "C1PreviewActionEnum.GoFirst";
            this.c1PPCtrlTaxTypes.ToolBars.Navigation.GoFirst.ToolTipText = "Go To First Page";
            this.c1PPCtrlTaxTypes.ToolBars.Navigation.GoFirst.Visible = false;
            this.c1PPCtrlTaxTypes.ToolBars.Navigation.GoLast.Image = ((System.Drawing.Image)(resources.GetObject("c1PPCtrlTaxTypes.ToolBars.Navigation.GoLast.Image")));
            this.c1PPCtrlTaxTypes.ToolBars.Navigation.GoLast.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.c1PPCtrlTaxTypes.ToolBars.Navigation.GoLast.Name = "btnGoLast";
            this.c1PPCtrlTaxTypes.ToolBars.Navigation.GoLast.Size = new System.Drawing.Size(23, 22);
            this.c1PPCtrlTaxTypes.ToolBars.Navigation.GoLast.Tag = "C1PreviewActionEnum.GoLast";
            this.c1PPCtrlTaxTypes.ToolBars.Navigation.GoLast.ToolTipText = "Go To Last Page";
            this.c1PPCtrlTaxTypes.ToolBars.Navigation.GoLast.Visible = false;
            this.c1PPCtrlTaxTypes.ToolBars.Navigation.GoNext.Image = ((System.Drawing.Image)(resources.GetObject("c1PPCtrlTaxTypes.ToolBars.Navigation.GoNext.Image")));
            this.c1PPCtrlTaxTypes.ToolBars.Navigation.GoNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.c1PPCtrlTaxTypes.ToolBars.Navigation.GoNext.Name = "btnGoNext";
            this.c1PPCtrlTaxTypes.ToolBars.Navigation.GoNext.Size = new System.Drawing.Size(23, 22);
            this.c1PPCtrlTaxTypes.ToolBars.Navigation.GoNext.Tag = "C1PreviewActionEnum.GoNext";
            this.c1PPCtrlTaxTypes.ToolBars.Navigation.GoNext.ToolTipText = "Go To Next Page";
            this.c1PPCtrlTaxTypes.ToolBars.Navigation.GoNext.Visible = false;
            this.c1PPCtrlTaxTypes.ToolBars.Navigation.GoPrev.Image = ((System.Drawing.Image)(resources.GetObject("c1PPCtrlTaxTypes.ToolBars.Navigation.GoPrev.Image")));
            this.c1PPCtrlTaxTypes.ToolBars.Navigation.GoPrev.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.c1PPCtrlTaxTypes.ToolBars.Navigation.GoPrev.Name = "btnGoPrev";
            this.c1PPCtrlTaxTypes.ToolBars.Navigation.GoPrev.Size = new System.Drawing.Size(23, 22);
            this.c1PPCtrlTaxTypes.ToolBars.Navigation.GoPrev.Tag = "C1PreviewActionEnum.GoPrev";
            this.c1PPCtrlTaxTypes.ToolBars.Navigation.GoPrev.ToolTipText = "Go To Previous Page";
            this.c1PPCtrlTaxTypes.ToolBars.Navigation.GoPrev.Visible = false;
            this.c1PPCtrlTaxTypes.ToolBars.Navigation.HistoryNext.Image = ((System.Drawing.Image)(resources.GetObject("c1PPCtrlTaxTypes.ToolBars.Navigation.HistoryNext.Image")));
            this.c1PPCtrlTaxTypes.ToolBars.Navigation.HistoryNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.c1PPCtrlTaxTypes.ToolBars.Navigation.HistoryNext.Name = "btnHistoryNext";
            this.c1PPCtrlTaxTypes.ToolBars.Navigation.HistoryNext.Size = new System.Drawing.Size(32, 22);
            this.c1PPCtrlTaxTypes.ToolBars.Navigation.HistoryNext.Tag = "C1PreviewActionEnum.HistoryNext";
            this.c1PPCtrlTaxTypes.ToolBars.Navigation.HistoryNext.ToolTipText = "Next View";
            this.c1PPCtrlTaxTypes.ToolBars.Navigation.HistoryNext.Visible = false;
            this.c1PPCtrlTaxTypes.ToolBars.Navigation.HistoryPrev.Image = ((System.Drawing.Image)(resources.GetObject("c1PPCtrlTaxTypes.ToolBars.Navigation.HistoryPrev.Image")));
            this.c1PPCtrlTaxTypes.ToolBars.Navigation.HistoryPrev.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.c1PPCtrlTaxTypes.ToolBars.Navigation.HistoryPrev.Name = "btnHistoryPrev";
            this.c1PPCtrlTaxTypes.ToolBars.Navigation.HistoryPrev.Size = new System.Drawing.Size(32, 22);
            this.c1PPCtrlTaxTypes.ToolBars.Navigation.HistoryPrev.Tag = "C1PreviewActionEnum.HistoryPrev";
            this.c1PPCtrlTaxTypes.ToolBars.Navigation.HistoryPrev.ToolTipText = "Previous View";
            this.c1PPCtrlTaxTypes.ToolBars.Navigation.HistoryPrev.Visible = false;
            this.c1PPCtrlTaxTypes.ToolBars.Navigation.LblOfPages.Name = "lblOfPages";
            this.c1PPCtrlTaxTypes.ToolBars.Navigation.LblOfPages.Size = new System.Drawing.Size(27, 22);
            this.c1PPCtrlTaxTypes.ToolBars.Navigation.LblOfPages.Tag = "C1PreviewActionEnum.GoPageCount";
            this.c1PPCtrlTaxTypes.ToolBars.Navigation.LblOfPages.Text = "of 0";
            this.c1PPCtrlTaxTypes.ToolBars.Navigation.LblOfPages.Visible = false;
            this.c1PPCtrlTaxTypes.ToolBars.Navigation.LblPage.Name = "lblPage";
            this.c1PPCtrlTaxTypes.ToolBars.Navigation.LblPage.Size = new System.Drawing.Size(33, 22);
            this.c1PPCtrlTaxTypes.ToolBars.Navigation.LblPage.Tag = "C1PreviewActionEnum.GoPageLabel";
            this.c1PPCtrlTaxTypes.ToolBars.Navigation.LblPage.Text = "Page";
            this.c1PPCtrlTaxTypes.ToolBars.Navigation.LblPage.Visible = false;
            this.c1PPCtrlTaxTypes.ToolBars.Navigation.PageNo.Name = "txtPageNo";
            this.c1PPCtrlTaxTypes.ToolBars.Navigation.PageNo.Size = new System.Drawing.Size(34, 25);
            this.c1PPCtrlTaxTypes.ToolBars.Navigation.PageNo.Tag = "C1PreviewActionEnum.GoPageNumber";
            this.c1PPCtrlTaxTypes.ToolBars.Navigation.PageNo.Text = "1";
            this.c1PPCtrlTaxTypes.ToolBars.Navigation.PageNo.Visible = false;
            this.c1PPCtrlTaxTypes.ToolBars.Navigation.ToolTipPageNo = null;
            this.c1PPCtrlTaxTypes.ToolBars.Page.Continuous.Checked = true;
            this.c1PPCtrlTaxTypes.ToolBars.Page.Continuous.CheckState = System.Windows.Forms.CheckState.Checked;
            this.c1PPCtrlTaxTypes.ToolBars.Page.Continuous.Image = ((System.Drawing.Image)(resources.GetObject("c1PPCtrlTaxTypes.ToolBars.Page.Continuous.Image")));
            this.c1PPCtrlTaxTypes.ToolBars.Page.Continuous.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.c1PPCtrlTaxTypes.ToolBars.Page.Continuous.Name = "btnPageContinuous";
            this.c1PPCtrlTaxTypes.ToolBars.Page.Continuous.Size = new System.Drawing.Size(23, 22);
            this.c1PPCtrlTaxTypes.ToolBars.Page.Continuous.Tag = "C1PreviewActionEnum.PageContinuous";
            this.c1PPCtrlTaxTypes.ToolBars.Page.Continuous.ToolTipText = "Continuous View";
            this.c1PPCtrlTaxTypes.ToolBars.Page.Continuous.Visible = false;
            this.c1PPCtrlTaxTypes.ToolBars.Page.Facing.Image = ((System.Drawing.Image)(resources.GetObject("c1PPCtrlTaxTypes.ToolBars.Page.Facing.Image")));
            this.c1PPCtrlTaxTypes.ToolBars.Page.Facing.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.c1PPCtrlTaxTypes.ToolBars.Page.Facing.Name = "btnPageFacing";
            this.c1PPCtrlTaxTypes.ToolBars.Page.Facing.Size = new System.Drawing.Size(23, 22);
            this.c1PPCtrlTaxTypes.ToolBars.Page.Facing.Tag = "C1PreviewActionEnum.PageFacing";
            this.c1PPCtrlTaxTypes.ToolBars.Page.Facing.ToolTipText = "Pages Facing View";
            this.c1PPCtrlTaxTypes.ToolBars.Page.Facing.Visible = false;
            this.c1PPCtrlTaxTypes.ToolBars.Page.FacingContinuous.Image = ((System.Drawing.Image)(resources.GetObject("c1PPCtrlTaxTypes.ToolBars.Page.FacingContinuous.Image")));
            this.c1PPCtrlTaxTypes.ToolBars.Page.FacingContinuous.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.c1PPCtrlTaxTypes.ToolBars.Page.FacingContinuous.Name = "btnPageFacingContinuous";
            this.c1PPCtrlTaxTypes.ToolBars.Page.FacingContinuous.Size = new System.Drawing.Size(23, 22);
            this.c1PPCtrlTaxTypes.ToolBars.Page.FacingContinuous.Tag = "C1PreviewActionEnum.PageFacingContinuous";
            this.c1PPCtrlTaxTypes.ToolBars.Page.FacingContinuous.ToolTipText = "Pages Facing Continuous View";
            this.c1PPCtrlTaxTypes.ToolBars.Page.FacingContinuous.Visible = false;
            this.c1PPCtrlTaxTypes.ToolBars.Page.Single.Image = ((System.Drawing.Image)(resources.GetObject("c1PPCtrlTaxTypes.ToolBars.Page.Single.Image")));
            this.c1PPCtrlTaxTypes.ToolBars.Page.Single.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.c1PPCtrlTaxTypes.ToolBars.Page.Single.Name = "btnPageSingle";
            this.c1PPCtrlTaxTypes.ToolBars.Page.Single.Size = new System.Drawing.Size(23, 22);
            this.c1PPCtrlTaxTypes.ToolBars.Page.Single.Tag = "C1PreviewActionEnum.PageSingle";
            this.c1PPCtrlTaxTypes.ToolBars.Page.Single.ToolTipText = "Single Page View";
            this.c1PPCtrlTaxTypes.ToolBars.Page.Single.Visible = false;
            this.c1PPCtrlTaxTypes.ToolBars.Text.Find.Image = ((System.Drawing.Image)(resources.GetObject("c1PPCtrlTaxTypes.ToolBars.Text.Find.Image")));
            this.c1PPCtrlTaxTypes.ToolBars.Text.Find.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.c1PPCtrlTaxTypes.ToolBars.Text.Find.Name = "btnFind";
            this.c1PPCtrlTaxTypes.ToolBars.Text.Find.Size = new System.Drawing.Size(23, 22);
            this.c1PPCtrlTaxTypes.ToolBars.Text.Find.Tag = "C1PreviewActionEnum.Find";
            this.c1PPCtrlTaxTypes.ToolBars.Text.Find.ToolTipText = "Find Text";
            this.c1PPCtrlTaxTypes.ToolBars.Text.Find.Visible = false;
            this.c1PPCtrlTaxTypes.ToolBars.Text.Hand.Checked = true;
            this.c1PPCtrlTaxTypes.ToolBars.Text.Hand.CheckState = System.Windows.Forms.CheckState.Checked;
            this.c1PPCtrlTaxTypes.ToolBars.Text.Hand.Image = ((System.Drawing.Image)(resources.GetObject("c1PPCtrlTaxTypes.ToolBars.Text.Hand.Image")));
            this.c1PPCtrlTaxTypes.ToolBars.Text.Hand.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.c1PPCtrlTaxTypes.ToolBars.Text.Hand.Name = "btnHandTool";
            this.c1PPCtrlTaxTypes.ToolBars.Text.Hand.Size = new System.Drawing.Size(23, 22);
            this.c1PPCtrlTaxTypes.ToolBars.Text.Hand.Tag = "C1PreviewActionEnum.HandTool";
            this.c1PPCtrlTaxTypes.ToolBars.Text.Hand.ToolTipText = "Hand Tool";
            this.c1PPCtrlTaxTypes.ToolBars.Text.Hand.Visible = false;
            this.c1PPCtrlTaxTypes.ToolBars.Text.SelectText.Image = ((System.Drawing.Image)(resources.GetObject("c1PPCtrlTaxTypes.ToolBars.Text.SelectText.Image")));
            this.c1PPCtrlTaxTypes.ToolBars.Text.SelectText.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.c1PPCtrlTaxTypes.ToolBars.Text.SelectText.Name = "btnSelectTextTool";
            this.c1PPCtrlTaxTypes.ToolBars.Text.SelectText.Size = new System.Drawing.Size(23, 22);
            this.c1PPCtrlTaxTypes.ToolBars.Text.SelectText.Tag = "C1PreviewActionEnum.SelectTextTool";
            this.c1PPCtrlTaxTypes.ToolBars.Text.SelectText.ToolTipText = "Text Select Tool";
            this.c1PPCtrlTaxTypes.ToolBars.Text.SelectText.Visible = false;
            this.c1PPCtrlTaxTypes.ToolBars.Zoom.DropZoomFactor.Name = "dropZoomFactor";
            this.c1PPCtrlTaxTypes.ToolBars.Zoom.DropZoomFactor.Size = new System.Drawing.Size(13, 22);
            this.c1PPCtrlTaxTypes.ToolBars.Zoom.DropZoomFactor.Tag = "C1PreviewActionEnum.ZoomFactor";
            this.c1PPCtrlTaxTypes.ToolBars.Zoom.DropZoomFactor.Visible = false;
            this.c1PPCtrlTaxTypes.ToolBars.Zoom.ToolTipZoomFactor = null;
            this.c1PPCtrlTaxTypes.ToolBars.Zoom.ZoomFactor.Name = "txtZoomFactor";
            this.c1PPCtrlTaxTypes.ToolBars.Zoom.ZoomFactor.Size = new System.Drawing.Size(34, 25);
            this.c1PPCtrlTaxTypes.ToolBars.Zoom.ZoomFactor.Tag = "C1PreviewActionEnum.ZoomFactor";
            this.c1PPCtrlTaxTypes.ToolBars.Zoom.ZoomFactor.Text = "100%";
            this.c1PPCtrlTaxTypes.ToolBars.Zoom.ZoomFactor.Visible = false;
            this.c1PPCtrlTaxTypes.ToolBars.Zoom.ZoomIn.Image = ((System.Drawing.Image)(resources.GetObject("c1PPCtrlTaxTypes.ToolBars.Zoom.ZoomIn.Image")));
            this.c1PPCtrlTaxTypes.ToolBars.Zoom.ZoomIn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.c1PPCtrlTaxTypes.ToolBars.Zoom.ZoomIn.Name = "btnZoomIn";
            this.c1PPCtrlTaxTypes.ToolBars.Zoom.ZoomIn.Size = new System.Drawing.Size(23, 22);
            this.c1PPCtrlTaxTypes.ToolBars.Zoom.ZoomIn.Tag = "C1PreviewActionEnum.ZoomIn";
            this.c1PPCtrlTaxTypes.ToolBars.Zoom.ZoomIn.ToolTipText = "Zoom In";
            this.c1PPCtrlTaxTypes.ToolBars.Zoom.ZoomIn.Visible = false;
            this.c1PPCtrlTaxTypes.ToolBars.Zoom.ZoomOut.Image = ((System.Drawing.Image)(resources.GetObject("c1PPCtrlTaxTypes.ToolBars.Zoom.ZoomOut.Image")));
            this.c1PPCtrlTaxTypes.ToolBars.Zoom.ZoomOut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.c1PPCtrlTaxTypes.ToolBars.Zoom.ZoomOut.Name = "btnZoomOut";
            this.c1PPCtrlTaxTypes.ToolBars.Zoom.ZoomOut.Size = new System.Drawing.Size(23, 22);
            this.c1PPCtrlTaxTypes.ToolBars.Zoom.ZoomOut.Tag = "C1PreviewActionEnum.ZoomOut";
            this.c1PPCtrlTaxTypes.ToolBars.Zoom.ZoomOut.ToolTipText = "Zoom Out";
            this.c1PPCtrlTaxTypes.ToolBars.Zoom.ZoomOut.Visible = false;
            this.c1PPCtrlTaxTypes.ToolBars.Zoom.ZoomTool.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.c1PPCtrlTaxTypes.ToolBars.Zoom.ZoomInTool,
            this.c1PPCtrlTaxTypes.ToolBars.Zoom.ZoomOutTool});
            this.c1PPCtrlTaxTypes.ToolBars.Zoom.ZoomTool.Image = ((System.Drawing.Image)(resources.GetObject("c1PPCtrlTaxTypes.ToolBars.Zoom.ZoomTool.Image")));
            this.c1PPCtrlTaxTypes.ToolBars.Zoom.ZoomTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.c1PPCtrlTaxTypes.ToolBars.Zoom.ZoomTool.Name = "btnZoomTool";
            this.c1PPCtrlTaxTypes.ToolBars.Zoom.ZoomTool.Size = new System.Drawing.Size(32, 22);
            this.c1PPCtrlTaxTypes.ToolBars.Zoom.ZoomTool.Tag = "C1PreviewActionEnum.ZoomInTool";
            this.c1PPCtrlTaxTypes.ToolBars.Zoom.ZoomTool.ToolTipText = "Zoom In Tool";
            this.c1PPCtrlTaxTypes.ToolBars.Zoom.ZoomTool.Visible = false;
            // 
            // c1PrintDocument1
            // 
            this.c1PrintDocument1.DocumentInfo.Creator = "C1Reports Engine version 2.6.20101.54005";
            this.c1PrintDocument1.PageLayouts.Default.PageSettings = new C1.C1Preview.C1PageSettings(false, System.Drawing.Printing.PaperKind.Letter, false, "1in", "1in", "1in", "1in");
            // 
            // frmTaxDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(790, 429);
            this.Controls.Add(this.c1PPCtrlTaxTypes);
            this.Name = "frmTaxDetail";
            this.Text = "Tax Details";
            this.Load += new System.EventHandler(this.frmTaxDetail_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTaxDetail_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.c1PPCtrlTaxTypes)).EndInit();
            this.c1PPCtrlTaxTypes.ResumeLayout(false);
            this.c1PPCtrlTaxTypes.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
