namespace SetPrintFormat
{
    partial class frmPrintPreview
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrintPreview));
            this.ppcReport = new C1.Win.C1Preview.C1PrintPreviewControl();
            ((System.ComponentModel.ISupportInitialize)(this.ppcReport)).BeginInit();
            this.ppcReport.SuspendLayout();
            this.SuspendLayout();
            // 
            // ppcReport
            // 
            this.ppcReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ppcReport.Location = new System.Drawing.Point(0, 0);
            this.ppcReport.Name = "ppcReport";
            // 
            // ppcReport.PreviewOutlineView
            // 
            this.ppcReport.PreviewOutlineView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ppcReport.PreviewOutlineView.Location = new System.Drawing.Point(0, 0);
            this.ppcReport.PreviewOutlineView.Name = "OutlineView";
            this.ppcReport.PreviewOutlineView.Size = new System.Drawing.Size(165, 427);
            this.ppcReport.PreviewOutlineView.TabIndex = 0;
            // 
            // ppcReport.PreviewPane
            // 
            this.ppcReport.PreviewPane.IntegrateExternalTools = true;
            this.ppcReport.PreviewPane.TabIndex = 0;
            // 
            // ppcReport.PreviewTextSearchPanel
            // 
            this.ppcReport.PreviewTextSearchPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.ppcReport.PreviewTextSearchPanel.Location = new System.Drawing.Point(530, 0);
            this.ppcReport.PreviewTextSearchPanel.MinimumSize = new System.Drawing.Size(200, 240);
            this.ppcReport.PreviewTextSearchPanel.Name = "PreviewTextSearchPanel";
            this.ppcReport.PreviewTextSearchPanel.Size = new System.Drawing.Size(200, 453);
            this.ppcReport.PreviewTextSearchPanel.TabIndex = 0;
            this.ppcReport.PreviewTextSearchPanel.Visible = false;
            // 
            // ppcReport.PreviewThumbnailView
            // 
            this.ppcReport.PreviewThumbnailView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ppcReport.PreviewThumbnailView.Location = new System.Drawing.Point(0, 0);
            this.ppcReport.PreviewThumbnailView.Name = "ThumbnailView";
            this.ppcReport.PreviewThumbnailView.Size = new System.Drawing.Size(165, 493);
            this.ppcReport.PreviewThumbnailView.TabIndex = 0;
            this.ppcReport.PreviewThumbnailView.UseImageAsThumbnail = false;
            this.ppcReport.Size = new System.Drawing.Size(792, 566);
            this.ppcReport.TabIndex = 0;
            this.ppcReport.Text = "c1PrintPreviewControl2";
            // 
            // 
            // ppcReport.ToolBars.File.Open
            // 
            this.ppcReport.ToolBars.File.Open.Image = ((System.Drawing.Image)(resources.GetObject("c1PrintPreviewControl2.ToolBars.File.Open.Image")));
            this.ppcReport.ToolBars.File.Open.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ppcReport.ToolBars.File.Open.Name = "btnFileOpen";
            this.ppcReport.ToolBars.File.Open.Size = new System.Drawing.Size(32, 22);
            this.ppcReport.ToolBars.File.Open.Tag = "C1PreviewActionEnum.FileOpen";
            this.ppcReport.ToolBars.File.Open.ToolTipText = "Open File";
            // 
            // 
            // ppcReport.ToolBars.File.PageSetup
            // 
            this.ppcReport.ToolBars.File.PageSetup.Image = ((System.Drawing.Image)(resources.GetObject("c1PrintPreviewControl2.ToolBars.File.PageSetup.Image")));
            this.ppcReport.ToolBars.File.PageSetup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ppcReport.ToolBars.File.PageSetup.Name = "btnPageSetup";
            this.ppcReport.ToolBars.File.PageSetup.Size = new System.Drawing.Size(23, 22);
            this.ppcReport.ToolBars.File.PageSetup.Tag = "C1PreviewActionEnum.PageSetup";
            this.ppcReport.ToolBars.File.PageSetup.ToolTipText = "Page Setup";
            // 
            // 
            // ppcReport.ToolBars.File.Print
            // 
            this.ppcReport.ToolBars.File.Print.Image = ((System.Drawing.Image)(resources.GetObject("c1PrintPreviewControl2.ToolBars.File.Print.Image")));
            this.ppcReport.ToolBars.File.Print.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ppcReport.ToolBars.File.Print.Name = "btnPrint";
            this.ppcReport.ToolBars.File.Print.Size = new System.Drawing.Size(23, 22);
            this.ppcReport.ToolBars.File.Print.Tag = "C1PreviewActionEnum.Print";
            this.ppcReport.ToolBars.File.Print.ToolTipText = "Print";
            // 
            // 
            // ppcReport.ToolBars.File.Reflow
            // 
            this.ppcReport.ToolBars.File.Reflow.Image = ((System.Drawing.Image)(resources.GetObject("c1PrintPreviewControl2.ToolBars.File.Reflow.Image")));
            this.ppcReport.ToolBars.File.Reflow.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ppcReport.ToolBars.File.Reflow.Name = "btnReflow";
            this.ppcReport.ToolBars.File.Reflow.Size = new System.Drawing.Size(23, 22);
            this.ppcReport.ToolBars.File.Reflow.Tag = "C1PreviewActionEnum.Reflow";
            this.ppcReport.ToolBars.File.Reflow.ToolTipText = "Reflow";
            // 
            // 
            // ppcReport.ToolBars.File.Save
            // 
            this.ppcReport.ToolBars.File.Save.Image = ((System.Drawing.Image)(resources.GetObject("c1PrintPreviewControl2.ToolBars.File.Save.Image")));
            this.ppcReport.ToolBars.File.Save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ppcReport.ToolBars.File.Save.Name = "btnFileSave";
            this.ppcReport.ToolBars.File.Save.Size = new System.Drawing.Size(23, 22);
            this.ppcReport.ToolBars.File.Save.Tag = "C1PreviewActionEnum.FileSave";
            this.ppcReport.ToolBars.File.Save.ToolTipText = "Save File";
            // 
            // 
            // ppcReport.ToolBars.Navigation.GoFirst
            // 
            this.ppcReport.ToolBars.Navigation.GoFirst.Image = ((System.Drawing.Image)(resources.GetObject("c1PrintPreviewControl2.ToolBars.Navigation.GoFirst.Image")));
            this.ppcReport.ToolBars.Navigation.GoFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ppcReport.ToolBars.Navigation.GoFirst.Name = "btnGoFirst";
            this.ppcReport.ToolBars.Navigation.GoFirst.Size = new System.Drawing.Size(23, 22);
            this.ppcReport.ToolBars.Navigation.GoFirst.Tag = "C1PreviewActionEnum.GoFirst";
            this.ppcReport.ToolBars.Navigation.GoFirst.ToolTipText = "Go To First Page";
            // 
            // 
            // ppcReport.ToolBars.Navigation.GoLast
            // 
            this.ppcReport.ToolBars.Navigation.GoLast.Image = ((System.Drawing.Image)(resources.GetObject("c1PrintPreviewControl2.ToolBars.Navigation.GoLast.Image")));
            this.ppcReport.ToolBars.Navigation.GoLast.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ppcReport.ToolBars.Navigation.GoLast.Name = "btnGoLast";
            this.ppcReport.ToolBars.Navigation.GoLast.Size = new System.Drawing.Size(23, 22);
            this.ppcReport.ToolBars.Navigation.GoLast.Tag = "C1PreviewActionEnum.GoLast";
            this.ppcReport.ToolBars.Navigation.GoLast.ToolTipText = "Go To Last Page";
            // 
            // 
            // ppcReport.ToolBars.Navigation.GoNext
            // 
            this.ppcReport.ToolBars.Navigation.GoNext.Image = ((System.Drawing.Image)(resources.GetObject("c1PrintPreviewControl2.ToolBars.Navigation.GoNext.Image")));
            this.ppcReport.ToolBars.Navigation.GoNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ppcReport.ToolBars.Navigation.GoNext.Name = "btnGoNext";
            this.ppcReport.ToolBars.Navigation.GoNext.Size = new System.Drawing.Size(23, 22);
            this.ppcReport.ToolBars.Navigation.GoNext.Tag = "C1PreviewActionEnum.GoNext";
            this.ppcReport.ToolBars.Navigation.GoNext.ToolTipText = "Go To Next Page";
            // 
            // 
            // ppcReport.ToolBars.Navigation.GoPrev
            // 
            this.ppcReport.ToolBars.Navigation.GoPrev.Image = ((System.Drawing.Image)(resources.GetObject("c1PrintPreviewControl2.ToolBars.Navigation.GoPrev.Image")));
            this.ppcReport.ToolBars.Navigation.GoPrev.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ppcReport.ToolBars.Navigation.GoPrev.Name = "btnGoPrev";
            this.ppcReport.ToolBars.Navigation.GoPrev.Size = new System.Drawing.Size(23, 22);
            this.ppcReport.ToolBars.Navigation.GoPrev.Tag = "C1PreviewActionEnum.GoPrev";
            this.ppcReport.ToolBars.Navigation.GoPrev.ToolTipText = "Go To Previous Page";
            // 
            // 
            // ppcReport.ToolBars.Navigation.HistoryNext
            // 
            this.ppcReport.ToolBars.Navigation.HistoryNext.Image = ((System.Drawing.Image)(resources.GetObject("c1PrintPreviewControl2.ToolBars.Navigation.HistoryNext.Image")));
            this.ppcReport.ToolBars.Navigation.HistoryNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ppcReport.ToolBars.Navigation.HistoryNext.Name = "btnHistoryNext";
            this.ppcReport.ToolBars.Navigation.HistoryNext.Size = new System.Drawing.Size(32, 22);
            this.ppcReport.ToolBars.Navigation.HistoryNext.Tag = "C1PreviewActionEnum.HistoryNext";
            this.ppcReport.ToolBars.Navigation.HistoryNext.ToolTipText = "Next View";
            // 
            // 
            // ppcReport.ToolBars.Navigation.HistoryPrev
            // 
            this.ppcReport.ToolBars.Navigation.HistoryPrev.Image = ((System.Drawing.Image)(resources.GetObject("c1PrintPreviewControl2.ToolBars.Navigation.HistoryPrev.Image")));
            this.ppcReport.ToolBars.Navigation.HistoryPrev.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ppcReport.ToolBars.Navigation.HistoryPrev.Name = "btnHistoryPrev";
            this.ppcReport.ToolBars.Navigation.HistoryPrev.Size = new System.Drawing.Size(32, 22);
            this.ppcReport.ToolBars.Navigation.HistoryPrev.Tag = "C1PreviewActionEnum.HistoryPrev";
            this.ppcReport.ToolBars.Navigation.HistoryPrev.ToolTipText = "Previous View";
            // 
            // 
            // ppcReport.ToolBars.Navigation.LblOfPages
            // 
            this.ppcReport.ToolBars.Navigation.LblOfPages.Name = "lblOfPages";
            this.ppcReport.ToolBars.Navigation.LblOfPages.Size = new System.Drawing.Size(27, 22);
            this.ppcReport.ToolBars.Navigation.LblOfPages.Tag = "C1PreviewActionEnum.GoPageCount";
            this.ppcReport.ToolBars.Navigation.LblOfPages.Text = "of 0";
            // 
            // 
            // ppcReport.ToolBars.Navigation.LblPage
            // 
            this.ppcReport.ToolBars.Navigation.LblPage.Name = "lblPage";
            this.ppcReport.ToolBars.Navigation.LblPage.Size = new System.Drawing.Size(33, 22);
            this.ppcReport.ToolBars.Navigation.LblPage.Tag = "C1PreviewActionEnum.GoPageLabel";
            this.ppcReport.ToolBars.Navigation.LblPage.Text = "Page";
            this.ppcReport.ToolBars.Navigation.ToolTipPageNo = null;
            // 
            // 
            // ppcReport.ToolBars.Page.Continuous
            // 
            this.ppcReport.ToolBars.Page.Continuous.Checked = true;
            this.ppcReport.ToolBars.Page.Continuous.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ppcReport.ToolBars.Page.Continuous.Image = ((System.Drawing.Image)(resources.GetObject("c1PrintPreviewControl2.ToolBars.Page.Continuous.Image")));
            this.ppcReport.ToolBars.Page.Continuous.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ppcReport.ToolBars.Page.Continuous.Name = "btnPageContinuous";
            this.ppcReport.ToolBars.Page.Continuous.Size = new System.Drawing.Size(23, 22);
            this.ppcReport.ToolBars.Page.Continuous.Tag = "C1PreviewActionEnum.PageContinuous";
            this.ppcReport.ToolBars.Page.Continuous.ToolTipText = "Continuous View";
            // 
            // 
            // ppcReport.ToolBars.Page.Facing
            // 
            this.ppcReport.ToolBars.Page.Facing.Image = ((System.Drawing.Image)(resources.GetObject("c1PrintPreviewControl2.ToolBars.Page.Facing.Image")));
            this.ppcReport.ToolBars.Page.Facing.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ppcReport.ToolBars.Page.Facing.Name = "btnPageFacing";
            this.ppcReport.ToolBars.Page.Facing.Size = new System.Drawing.Size(23, 22);
            this.ppcReport.ToolBars.Page.Facing.Tag = "C1PreviewActionEnum.PageFacing";
            this.ppcReport.ToolBars.Page.Facing.ToolTipText = "Pages Facing View";
            // 
            // 
            // ppcReport.ToolBars.Page.FacingContinuous
            // 
            this.ppcReport.ToolBars.Page.FacingContinuous.Image = ((System.Drawing.Image)(resources.GetObject("c1PrintPreviewControl2.ToolBars.Page.FacingContinuous.Image")));
            this.ppcReport.ToolBars.Page.FacingContinuous.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ppcReport.ToolBars.Page.FacingContinuous.Name = "btnPageFacingContinuous";
            this.ppcReport.ToolBars.Page.FacingContinuous.Size = new System.Drawing.Size(23, 22);
            this.ppcReport.ToolBars.Page.FacingContinuous.Tag = "C1PreviewActionEnum.PageFacingContinuous";
            this.ppcReport.ToolBars.Page.FacingContinuous.ToolTipText = "Pages Facing Continuous View";
            // 
            // 
            // ppcReport.ToolBars.Page.Single
            // 
            this.ppcReport.ToolBars.Page.Single.Image = ((System.Drawing.Image)(resources.GetObject("c1PrintPreviewControl2.ToolBars.Page.Single.Image")));
            this.ppcReport.ToolBars.Page.Single.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ppcReport.ToolBars.Page.Single.Name = "btnPageSingle";
            this.ppcReport.ToolBars.Page.Single.Size = new System.Drawing.Size(23, 22);
            this.ppcReport.ToolBars.Page.Single.Tag = "C1PreviewActionEnum.PageSingle";
            this.ppcReport.ToolBars.Page.Single.ToolTipText = "Single Page View";
            // 
            // 
            // ppcReport.ToolBars.Text.Find
            // 
            this.ppcReport.ToolBars.Text.Find.Image = ((System.Drawing.Image)(resources.GetObject("c1PrintPreviewControl2.ToolBars.Text.Find.Image")));
            this.ppcReport.ToolBars.Text.Find.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ppcReport.ToolBars.Text.Find.Name = "btnFind";
            this.ppcReport.ToolBars.Text.Find.Size = new System.Drawing.Size(23, 22);
            this.ppcReport.ToolBars.Text.Find.Tag = "C1PreviewActionEnum.Find";
            this.ppcReport.ToolBars.Text.Find.ToolTipText = "Find Text";
            // 
            // 
            // ppcReport.ToolBars.Text.Hand
            // 
            this.ppcReport.ToolBars.Text.Hand.Checked = true;
            this.ppcReport.ToolBars.Text.Hand.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ppcReport.ToolBars.Text.Hand.Image = ((System.Drawing.Image)(resources.GetObject("c1PrintPreviewControl2.ToolBars.Text.Hand.Image")));
            this.ppcReport.ToolBars.Text.Hand.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ppcReport.ToolBars.Text.Hand.Name = "btnHandTool";
            this.ppcReport.ToolBars.Text.Hand.Size = new System.Drawing.Size(23, 22);
            this.ppcReport.ToolBars.Text.Hand.Tag = "C1PreviewActionEnum.HandTool";
            this.ppcReport.ToolBars.Text.Hand.ToolTipText = "Hand Tool";
            // 
            // 
            // ppcReport.ToolBars.Text.SelectText
            // 
            this.ppcReport.ToolBars.Text.SelectText.Image = ((System.Drawing.Image)(resources.GetObject("c1PrintPreviewControl2.ToolBars.Text.SelectText.Image")));
            this.ppcReport.ToolBars.Text.SelectText.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ppcReport.ToolBars.Text.SelectText.Name = "btnSelectTextTool";
            this.ppcReport.ToolBars.Text.SelectText.Size = new System.Drawing.Size(23, 22);
            this.ppcReport.ToolBars.Text.SelectText.Tag = "C1PreviewActionEnum.SelectTextTool";
            this.ppcReport.ToolBars.Text.SelectText.ToolTipText = "Text Select Tool";
            // 
            // 
            // ppcReport.ToolBars.Zoom.DropZoomFactor
            // 
            this.ppcReport.ToolBars.Zoom.DropZoomFactor.Name = "dropZoomFactor";
            this.ppcReport.ToolBars.Zoom.DropZoomFactor.Size = new System.Drawing.Size(13, 22);
            this.ppcReport.ToolBars.Zoom.DropZoomFactor.Tag = "C1PreviewActionEnum.ZoomFactor";
            this.ppcReport.ToolBars.Zoom.ToolTipZoomFactor = null;
            // 
            // 
            // ppcReport.ToolBars.Zoom.ZoomIn
            // 
            this.ppcReport.ToolBars.Zoom.ZoomIn.Image = ((System.Drawing.Image)(resources.GetObject("c1PrintPreviewControl2.ToolBars.Zoom.ZoomIn.Image")));
            this.ppcReport.ToolBars.Zoom.ZoomIn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ppcReport.ToolBars.Zoom.ZoomIn.Name = "btnZoomIn";
            this.ppcReport.ToolBars.Zoom.ZoomIn.Size = new System.Drawing.Size(23, 22);
            this.ppcReport.ToolBars.Zoom.ZoomIn.Tag = "C1PreviewActionEnum.ZoomIn";
            this.ppcReport.ToolBars.Zoom.ZoomIn.ToolTipText = "Zoom In";
            // 
            // 
            // ppcReport.ToolBars.Zoom.ZoomOut
            // 
            this.ppcReport.ToolBars.Zoom.ZoomOut.Image = ((System.Drawing.Image)(resources.GetObject("c1PrintPreviewControl2.ToolBars.Zoom.ZoomOut.Image")));
            this.ppcReport.ToolBars.Zoom.ZoomOut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ppcReport.ToolBars.Zoom.ZoomOut.Name = "btnZoomOut";
            this.ppcReport.ToolBars.Zoom.ZoomOut.Size = new System.Drawing.Size(23, 22);
            this.ppcReport.ToolBars.Zoom.ZoomOut.Tag = "C1PreviewActionEnum.ZoomOut";
            this.ppcReport.ToolBars.Zoom.ZoomOut.ToolTipText = "Zoom Out";
            // 
            // 
            // ppcReport.ToolBars.Zoom.ZoomTool
            // 
            this.ppcReport.ToolBars.Zoom.ZoomTool.Image = ((System.Drawing.Image)(resources.GetObject("c1PrintPreviewControl2.ToolBars.Zoom.ZoomTool.Image")));
            this.ppcReport.ToolBars.Zoom.ZoomTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ppcReport.ToolBars.Zoom.ZoomTool.Name = "btnZoomTool";
            this.ppcReport.ToolBars.Zoom.ZoomTool.Size = new System.Drawing.Size(32, 22);
            this.ppcReport.ToolBars.Zoom.ZoomTool.Tag = "C1PreviewActionEnum.ZoomInTool";
            this.ppcReport.ToolBars.Zoom.ZoomTool.ToolTipText = "Zoom In Tool";
            // 
            // frmPrintPreview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.ppcReport);
            this.Name = "frmPrintPreview";
            this.Text = "frmPrintPreview";
            ((System.ComponentModel.ISupportInitialize)(this.ppcReport)).EndInit();
            this.ppcReport.ResumeLayout(false);
            this.ppcReport.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private C1.Win.C1Preview.C1PrintPreviewControl ppcReport;

    }
}
