namespace Dravevo.CommonUI
{
    partial class frmChangeTaxType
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmChangeTaxType));
            C1.Win.C1TrueDBGrid.Style style1 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style2 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style3 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style4 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style5 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style6 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style7 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style8 = new C1.Win.C1TrueDBGrid.Style();
            this.dgTaxDetail = new ZenroLor.BrironexTrueDbGridNew();
            this.ddTax = new Dravevo.Custom_Controls.ddTaxCode();
            this.btnUpdate = new ZenroLor.BrironexButton(this.components);
            this.btlCancel = new ZenroLor.BrironexButton(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgTaxDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddTax)).BeginInit();
            this.SuspendLayout();
            // 
            // dgTaxDetail
            // 
            this.dgTaxDetail.AllowAddNew = true;
            this.dgTaxDetail.AllowDelete = true;
            this.dgTaxDetail.GroupByCaption = "Drag a column header here to group by that column";
            this.dgTaxDetail.Images.Add(((System.Drawing.Image)(resources.GetObject("dgTaxDetail.Images"))));
            this.dgTaxDetail.Location = new System.Drawing.Point(1, 1);
            this.dgTaxDetail.Name = "dgTaxDetail";
            this.dgTaxDetail.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgTaxDetail.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgTaxDetail.PreviewInfo.ZoomFactor = 75D;
            this.dgTaxDetail.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgTaxDetail.PrintInfo.PageSettings")));
            this.dgTaxDetail.Size = new System.Drawing.Size(726, 314);
            this.dgTaxDetail.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.GridNavigation;
            this.dgTaxDetail.TabIndex = 0;
            this.dgTaxDetail.WrapCellPointer = true;
            this.dgTaxDetail.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(this.dgTaxDetail_AfterColumnUpdate);
            this.dgTaxDetail.PropBag = resources.GetString("dgTaxDetail.PropBag");
            // 
            // ddTax
            // 
            this.ddTax.AllowColMove = true;
            this.ddTax.AllowColSelect = true;
            this.ddTax.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.AllRows;
            this.ddTax.AlternatingRows = false;
            this.ddTax.CaptionStyle = style1;
            this.ddTax.ColumnCaptionHeight = 17;
            this.ddTax.ColumnFooterHeight = 17;
            this.ddTax.EvenRowStyle = style2;
            this.ddTax.FetchRowStyles = false;
            this.ddTax.FooterStyle = style3;
            this.ddTax.HeadingStyle = style4;
            this.ddTax.HighLightRowStyle = style5;
            this.ddTax.Images.Add(((System.Drawing.Image)(resources.GetObject("ddTax.Images"))));
            this.ddTax.LimitToList = true;
            this.ddTax.Location = new System.Drawing.Point(623, 12);
            this.ddTax.Name = "ddTax";
            this.ddTax.OddRowStyle = style6;
            this.ddTax.RecordSelectorStyle = style7;
            this.ddTax.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddTax.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddTax.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddTax.ScrollTips = false;
            this.ddTax.Size = new System.Drawing.Size(100, 199);
            this.ddTax.Style = style8;
            this.ddTax.TabIndex = 1;
            this.ddTax.Text = "ddTax1";
            this.ddTax.ValueTranslate = true;
            this.ddTax.Visible = false;
            this.ddTax.PropBag = resources.GetString("ddTax.PropBag");
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(571, 320);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(75, 23);
            this.btnUpdate.TabIndex = 2;
            this.btnUpdate.Text = "&Update";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btlCancel
            // 
            this.btlCancel.Location = new System.Drawing.Point(651, 320);
            this.btlCancel.Name = "btlCancel";
            this.btlCancel.Size = new System.Drawing.Size(75, 23);
            this.btlCancel.TabIndex = 3;
            this.btlCancel.Text = "&Cancel";
            this.btlCancel.UseVisualStyleBackColor = true;
            this.btlCancel.Click += new System.EventHandler(this.btlCancel_Click);
            // 
            // frmChangeTaxType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(728, 348);
            this.Controls.Add(this.btlCancel);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.ddTax);
            this.Controls.Add(this.dgTaxDetail);
            this.Name = "frmChangeTaxType";
            this.Text = "Change Tax Type";
            this.Load += new System.EventHandler(this.frmChangeTaxType_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgTaxDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddTax)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Dravevo.Custom_Controls.ddTaxCode ddTax;
        public ZenroLor.BrironexTrueDbGridNew dgTaxDetail;
        private ZenroLor.BrironexButton btnUpdate;
        private ZenroLor.BrironexButton btlCancel;
    }
}
