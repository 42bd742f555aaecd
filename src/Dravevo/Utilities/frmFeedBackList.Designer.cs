using Dravevo.Custom_Controls;
namespace Dravevo.Utilities
{
    partial class frmFeedBackList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ZenroLor.BrironexTrueDbGrid dgFeedBackList;
        private System.Windows.Forms.ToolStrip tsListView;
        private System.Windows.Forms.ToolStripButton tsbNew;
        private System.Windows.Forms.ToolStripSeparator ts;
        private System.Windows.Forms.ToolStripButton tsbEdit;
        private System.Windows.Forms.ToolStripButton tsbExit;
        private System.Windows.Forms.ToolStripButton tsbPrint;
        private System.Windows.Forms.ToolStripButton tsbHelp;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFeedBackList));
            this.dgFeedBackList = new ZenroLor.BrironexTrueDbGrid();
            this.tsListView = new System.Windows.Forms.ToolStrip();
            this.tsbNew = new System.Windows.Forms.ToolStripButton();
            this.ts = new System.Windows.Forms.ToolStripSeparator();
            this.tsbEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbExit = new System.Windows.Forms.ToolStripButton();
            this.tsbPrint = new System.Windows.Forms.ToolStripButton();
            this.tsbHelp = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgFeedBackList)).BeginInit();
            this.tsListView.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgFeedBackList
            // 
            this.dgFeedBackList.AllowAddNew = true;
            this.dgFeedBackList.AllowDelete = true;
            this.dgFeedBackList.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.dgFeedBackList.FilterBar = true;
            this.dgFeedBackList.GroupByCaption = "Drag a column header here to group by that column";
            this.dgFeedBackList.Images.Add(((System.Drawing.Image)(resources.GetObject("dgFeedBackList.Images"))));
            this.dgFeedBackList.Location = new System.Drawing.Point(3, 28);
            this.dgFeedBackList.Name = "dgFeedBackList";
            this.dgFeedBackList.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgFeedBackList.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgFeedBackList.PreviewInfo.ZoomFactor = 75;
            this.dgFeedBackList.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgFeedBackList.PrintInfo.PageSettings")));
            this.dgFeedBackList.Size = new System.Drawing.Size(683, 354);
            this.dgFeedBackList.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.GridNavigation;
            this.dgFeedBackList.TabIndex = 16;
            this.dgFeedBackList.Text = "c1TrueDBGrid1";
            this.dgFeedBackList.WrapCellPointer = true;
            this.dgFeedBackList.DoubleClick += new System.EventHandler(this.dgFeedBackList_DoubleClick);
            this.dgFeedBackList.PropBag = resources.GetString("dgFeedBackList.PropBag");
            // 
            // tsListView
            // 
            this.tsListView.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbNew,
            this.ts,
            this.tsbEdit,
            this.tsbPrint,
            this.tsbHelp,
            this.tsbExit});
            this.tsListView.Location = new System.Drawing.Point(0, 0);
            this.tsListView.Name = "tsListView";
            this.tsListView.Size = new System.Drawing.Size(692, 25);
            this.tsListView.TabIndex = 17;
            this.tsListView.Text = "toolStrip1";
            // 
            // tsbNew
            // 
            this.tsbNew.Image = global::Dravevo.Properties.Resources.NOTE14;
            this.tsbNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbNew.Name = "tsbNew";
            this.tsbNew.Size = new System.Drawing.Size(48, 22);
            this.tsbNew.Text = "&New";
            this.tsbNew.Click += new System.EventHandler(this.tsbNew_Click);
            // 
            // ts
            // 
            this.ts.Name = "ts";
            this.ts.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbEdit
            // 
            this.tsbEdit.Image = global::Dravevo.Properties.Resources.Edit;
            this.tsbEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEdit.Name = "tsbEdit";
            this.tsbEdit.Size = new System.Drawing.Size(45, 22);
            this.tsbEdit.Text = "&Edit";
            this.tsbEdit.Click += new System.EventHandler(this.tsbEdit_Click);
            // 
            // tsbExit
            // 
            this.tsbExit.Image = global::Dravevo.Properties.Resources.Exit;
            this.tsbExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbExit.Name = "tsbExit";
            this.tsbExit.Size = new System.Drawing.Size(45, 22);
            this.tsbExit.Text = "E&xit";
            this.tsbExit.Click += new System.EventHandler(this.tsbExit_Click);
            // 
            // tsbPrint
            // 
            this.tsbPrint.Image = global::Dravevo.Properties.Resources.print;
            this.tsbPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPrint.Name = "tsbPrint";
            this.tsbPrint.Size = new System.Drawing.Size(49, 22);
            this.tsbPrint.Text = "&Print";
            this.tsbPrint.Click += new System.EventHandler(this.tsbPrint_Click);
            // 
            // tsbHelp
            // 
            this.tsbHelp.Image = global::Dravevo.Properties.Resources.help;
            this.tsbHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbHelp.Name = "tsbHelp";
            this.tsbHelp.Size = new System.Drawing.Size(48, 22);
            this.tsbHelp.Text = "&Help";
            this.tsbHelp.Click += new System.EventHandler(this.tsbHelp_Click);
            // 
            // frmFeedBackList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(692, 387);
            this.Controls.Add(this.tsListView);
            this.Controls.Add(this.dgFeedBackList);
            this.Name = "frmFeedBackList";
            this.Text = "Feedback List";
            ((System.ComponentModel.ISupportInitialize)(this.dgFeedBackList)).EndInit();
            this.tsListView.ResumeLayout(false);
            this.tsListView.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
