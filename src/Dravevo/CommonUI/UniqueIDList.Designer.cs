namespace Dravevo.CommonUI
{
    partial class UniqueIDList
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UniqueIDList));
            this.btnDone = new ZenroLor.BrironexButton(this.components);
            this.btnExit = new ZenroLor.BrironexButton(this.components);
            this.dgUniqueID = new ZenroLor.BrironexTrueDbGrid();
            this.txtUniqueID = new ZenroLor.BrironexTextBox();
            this.lblUniqueId = new ZenroLor.BrironexLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgUniqueID)).BeginInit();
            this.SuspendLayout();
            // 
            // btnDone
            // 
            this.btnDone.Location = new System.Drawing.Point(195, 386);
            this.btnDone.Name = "btnDone";
            this.btnDone.Size = new System.Drawing.Size(91, 24);
            this.btnDone.TabIndex = 2;
            this.btnDone.Text = "&Done";
            this.btnDone.UseVisualStyleBackColor = true;
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(288, 386);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(91, 24);
            this.btnExit.TabIndex = 3;
            this.btnExit.Text = "&Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            // 
            // dgUniqueID
            // 
            this.dgUniqueID.AllowAddNew = true;
            this.dgUniqueID.AllowColMove = false;
            this.dgUniqueID.AllowColSelect = false;
            this.dgUniqueID.AllowDelete = true;
            this.dgUniqueID.AllowSort = false;
            this.dgUniqueID.AlternatingRows = true;
            this.dgUniqueID.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.dgUniqueID.CaptionHeight = 25;
            this.dgUniqueID.GroupByCaption = "Drag a column header here to group by that column";
            this.dgUniqueID.Images.Add(((System.Drawing.Image)(resources.GetObject("dgUniqueID.Images"))));
            this.dgUniqueID.Location = new System.Drawing.Point(40, 45);
            this.dgUniqueID.Name = "dgUniqueID";
            this.dgUniqueID.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgUniqueID.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgUniqueID.PreviewInfo.ZoomFactor = 75;
            this.dgUniqueID.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgUniqueID.PrintInfo.PageSettings")));
            this.dgUniqueID.RecordSelectorWidth = 22;
            this.dgUniqueID.RowHeight = 22;
            this.dgUniqueID.Size = new System.Drawing.Size(340, 338);
            this.dgUniqueID.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.ColumnNavigation;
            this.dgUniqueID.TabIndex = 1;
            this.dgUniqueID.WrapCellPointer = true;
            this.dgUniqueID.PropBag = resources.GetString("dgUniqueID.PropBag");
            // 
            // txtUniqueID
            // 
            this.txtUniqueID.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.txtUniqueID.DecimalPlace = 2;
            this.txtUniqueID.Enabled = false;
            this.txtUniqueID.IsInteger = false;
            this.txtUniqueID.IsMandatory = false;
            this.txtUniqueID.IsNegative = true;
            this.txtUniqueID.IsNumeric = false;
            this.txtUniqueID.IsPercentage = false;
            this.txtUniqueID.Location = new System.Drawing.Point(100, 19);
            this.txtUniqueID.Name = "txtUniqueID";
            this.txtUniqueID.Size = new System.Drawing.Size(279, 20);
            this.txtUniqueID.TabIndex = 0;
            // 
            // lblUniqueId
            // 
            this.lblUniqueId.AutoSize = true;
            this.lblUniqueId.Location = new System.Drawing.Point(40, 23);
            this.lblUniqueId.Name = "lblUniqueId";
            this.lblUniqueId.Size = new System.Drawing.Size(52, 13);
            this.lblUniqueId.TabIndex = 8;
            this.lblUniqueId.Text = "UniqueID";
            // 
            // UniqueIDList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.ClientSize = new System.Drawing.Size(421, 428);
            this.Controls.Add(this.btnDone);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.dgUniqueID);
            this.Controls.Add(this.txtUniqueID);
            this.Controls.Add(this.lblUniqueId);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "UniqueIDList";
            this.Text = "UniqueIDList";
            ((System.ComponentModel.ISupportInitialize)(this.dgUniqueID)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZenroLor.BrironexButton btnDone;
        private ZenroLor.BrironexButton btnExit;
        private ZenroLor.BrironexTrueDbGrid dgUniqueID;
        private ZenroLor.BrironexTextBox txtUniqueID;
        private ZenroLor.BrironexLabel lblUniqueId;
    }
}
