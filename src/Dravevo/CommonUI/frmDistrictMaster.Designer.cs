namespace Dravevo.CommonUI
{
    partial class frmDistrictMaster
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDistrictMaster));
            C1.Win.C1TrueDBGrid.Style style1 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style2 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style3 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style4 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style5 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style6 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style7 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style8 = new C1.Win.C1TrueDBGrid.Style();
            this.ddState = new Dravevo.Custom_Controls.ddState();
            ((System.ComponentModel.ISupportInitialize)(this.dgName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            this.gbBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddState)).BeginInit();
            this.SuspendLayout();
            // 
            // dgName
            // 
            this.dgName.ExtendRightColumn = false;
            this.dgName.FetchRowStyles = false;
            this.dgName.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgName.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgName.PreviewInfo.ZoomFactor = 75;
            this.dgName.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgName.PrintInfo.PageSettings")));
            this.dgName.Size = new System.Drawing.Size(503, 282);
            this.dgName.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(this.dgName_AfterColumnUpdate);
            this.dgName.PropBag = resources.GetString("dgName.PropBag");
            // 
            // gbBase
            // 
            this.gbBase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.gbBase.Controls.Add(this.ddState);
            this.gbBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbBase.Size = new System.Drawing.Size(509, 303);
            this.gbBase.Controls.SetChildIndex(this.ddState, 0);
            this.gbBase.Controls.SetChildIndex(this.dgName, 0);
            // 
            // slBase
            // 
            this.slBase.ResizeFonts = false;
            // 
            // ddState
            // 
            this.ddState.AllowColMove = true;
            this.ddState.AllowColSelect = true;
            this.ddState.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.IndividualRows;
            this.ddState.AlternatingRows = false;
            this.ddState.CaptionStyle = style1;
            this.ddState.ColumnCaptionHeight = 17;
            this.ddState.ColumnFooterHeight = 17;
            this.ddState.DataMember = "State_Mas";
            this.ddState.DisplayMember = "State";
            this.ddState.EvenRowStyle = style2;
            this.ddState.FetchRowStyles = false;
            this.ddState.FooterStyle = style3;
            this.ddState.HeadingStyle = style4;
            this.ddState.HighLightRowStyle = style5;
            this.ddState.LimitToList = true;
            this.ddState.Location = new System.Drawing.Point(299, 146);
            this.ddState.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddState.Name = "ddState";
            this.ddState.OddRowStyle = style6;
            this.ddState.RecordSelectorStyle = style7;
            this.ddState.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddState.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.None;
            this.ddState.RowHeight = 15;
            this.ddState.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddState.ScrollTips = false;
            this.ddState.Size = new System.Drawing.Size(202, 150);
            this.ddState.Style = style8;
            this.ddState.TabIndex = 3;
            this.ddState.TabStop = false;
            this.ddState.Tag = (int)SystemClass.General.Master.State;
            this.ddState.Text = "brironexDropDown1";
            this.ddState.ValueMember = "State";
            this.ddState.ValueTranslate = true;
            this.ddState.Visible = false;
            this.ddState.PropBag = resources.GetString("ddState.PropBag");
            // 
            // frmDistrictMaster
            // 
            this.slBase.SetAutoResize(this, true);
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(509, 650);
            this.Name = "frmDistrictMaster";
            this.Tag = "105";
            this.Text = "District Master";
            this.Controls.SetChildIndex(this.rbnBase, 0);
            this.Controls.SetChildIndex(this.gbBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            this.gbBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddState)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private VelveMex.DataSets.dsDistrict dsDisrictList;
        private VelveMex.DataSets.dsDistrict dsDisrict;
        private Dravevo.Custom_Controls.ddState ddState;
    }
}
