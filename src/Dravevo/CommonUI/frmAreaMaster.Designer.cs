namespace Dravevo.CommonUI
{
    public partial class frmAreaMaster
    {
        private System.ComponentModel.IContainer components;
        private Dravevo.Custom_Controls.ddRegion ddRegion;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAreaMaster));
            C1.Win.C1TrueDBGrid.Style style1 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style2 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style3 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style4 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style5 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style6 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style7 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style8 = new C1.Win.C1TrueDBGrid.Style();
            this.ddRegion = new Dravevo.Custom_Controls.ddRegion();
            ((System.ComponentModel.ISupportInitialize)(this.dgName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            this.gbBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddRegion)).BeginInit();
            this.SuspendLayout();
            // 
            // dgName
            // 
            this.dgName.ExtendRightColumn = false;
            this.dgName.FetchRowStyles = false;
            this.dgName.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgName.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgName.PreviewInfo.ZoomFactor = 75D;
            this.dgName.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgName.PrintInfo.PageSettings")));
            this.dgName.Size = new System.Drawing.Size(502, 281);
            this.dgName.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(this.dgName_AfterColumnUpdate);
            this.dgName.PropBag = resources.GetString("dgName.PropBag");
            // 
            // gbBase
            // 
            this.gbBase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.gbBase.Controls.Add(this.ddRegion);
            this.gbBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbBase.Location = new System.Drawing.Point(0, 156);
            this.gbBase.Size = new System.Drawing.Size(508, 302);
            this.gbBase.Controls.SetChildIndex(this.ddRegion, 0);
            this.gbBase.Controls.SetChildIndex(this.dgName, 0);
            // 
            // ddRegion
            // 
            this.ddRegion.AllowColMove = true;
            this.ddRegion.AllowColSelect = true;
            this.ddRegion.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.AllRows;
            this.ddRegion.AlternatingRows = false;
            this.ddRegion.CaptionHeight = 17;
            this.ddRegion.CaptionStyle = style1;
            this.ddRegion.ColumnCaptionHeight = 17;
            this.ddRegion.ColumnFooterHeight = 17;
            this.ddRegion.EvenRowStyle = style2;
            this.ddRegion.FetchRowStyles = false;
            this.ddRegion.FooterStyle = style3;
            this.ddRegion.HeadingStyle = style4;
            this.ddRegion.HighLightRowStyle = style5;
            this.ddRegion.Images.Add(((System.Drawing.Image)(resources.GetObject("ddRegion.Images"))));
            this.ddRegion.Images.Add(((System.Drawing.Image)(resources.GetObject("ddRegion.Images1"))));
            this.ddRegion.Images.Add(((System.Drawing.Image)(resources.GetObject("ddRegion.Images2"))));
            this.ddRegion.LimitToList = true;
            this.ddRegion.Location = new System.Drawing.Point(340, 35);
            this.ddRegion.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddRegion.Name = "ddRegion";
            this.ddRegion.OddRowStyle = style6;
            this.ddRegion.RecordSelectorStyle = style7;
            this.ddRegion.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddRegion.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddRegion.RowHeight = 15;
            this.ddRegion.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddRegion.ScrollTips = false;
            this.ddRegion.Size = new System.Drawing.Size(198, 100);
            this.ddRegion.Style = style8;
            this.ddRegion.TabIndex = 1;
            this.ddRegion.TabStop = false;
            this.ddRegion.Text = "brironexDropDown1";
            this.ddRegion.ValueTranslate = true;
            this.ddRegion.Visible = false;
            this.ddRegion.PropBag = resources.GetString("ddRegion.PropBag");
            // 
            // frmAreaMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(495, 650);
            this.Name = "frmAreaMaster";
            this.Tag = "106";
            this.Text = "Area Master";
            this.Controls.SetChildIndex(this.rbnBase, 0);
            this.Controls.SetChildIndex(this.gbBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            this.gbBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddRegion)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
