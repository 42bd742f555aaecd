namespace SetPrintFormat
{
    partial class frmSetPrintFormat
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSetPrintFormat));
            this.dgList = new ZenroLor.BrironexTrueDbGridNew();
            this.btnAddToList = new ZenroLor.BrironexButton();
            this.btnRemoveFromList = new ZenroLor.BrironexButton();
            this.btnMovDown = new ZenroLor.BrironexButton();
            this.btnMoveUp = new ZenroLor.BrironexButton();
            this.label1 = new ZenroLor.BrironexLabel();
            this.btnPreview = new ZenroLor.BrironexButton();
            this.btnSave = new ZenroLor.BrironexButton();
            this.dgSelectedList = new ZenroLor.BrironexTrueDbGridNew();
            this.btnSaveAs = new ZenroLor.BrironexButton();
            this.fdgReport = new C1.Win.C1FlexGrid.C1FlexGrid();
            ((System.ComponentModel.ISupportInitialize)(this.dgList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgSelectedList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fdgReport)).BeginInit();
            this.SuspendLayout();
            // 
            // dgList
            // 
            this.dgList.Location = new System.Drawing.Point(3, 38);
            this.dgList.Name = "dgList";
            this.dgList.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgList.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgList.PreviewInfo.ZoomFactor = 75D;
            this.dgList.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgList.PrintInfo.PageSettings")));
            this.dgList.PropBag = resources.GetString("dgList.PropBag");
            this.dgList.Size = new System.Drawing.Size(279, 381);
            this.dgList.TabIndex = 10;
            this.dgList.Text = "c1TrueDBGrid1";
            this.dgList.DoubleClick += new System.EventHandler(this.dgList_DoubleClick);
            // 
            // btnAddToList
            // 
            this.btnAddToList.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddToList.Location = new System.Drawing.Point(288, 148);
            this.btnAddToList.Name = "btnAddToList";
            this.btnAddToList.Size = new System.Drawing.Size(44, 59);
            this.btnAddToList.TabIndex = 2;
            this.btnAddToList.Text = ">";
            this.btnAddToList.UseVisualStyleBackColor = true;
            this.btnAddToList.Click += new System.EventHandler(this.btnAddToList_Click);
            // 
            // btnRemoveFromList
            // 
            this.btnRemoveFromList.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemoveFromList.Location = new System.Drawing.Point(288, 209);
            this.btnRemoveFromList.Name = "btnRemoveFromList";
            this.btnRemoveFromList.Size = new System.Drawing.Size(44, 59);
            this.btnRemoveFromList.TabIndex = 3;
            this.btnRemoveFromList.Text = "<";
            this.btnRemoveFromList.UseVisualStyleBackColor = true;
            this.btnRemoveFromList.Click += new System.EventHandler(this.btnRemoveFromList_Click);
            // 
            // btnMovDown
            // 
            this.btnMovDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMovDown.Location = new System.Drawing.Point(624, 210);
            this.btnMovDown.Name = "btnMovDown";
            this.btnMovDown.Size = new System.Drawing.Size(44, 59);
            this.btnMovDown.TabIndex = 6;
            this.btnMovDown.Text = "V";
            this.btnMovDown.UseVisualStyleBackColor = true;
            this.btnMovDown.Click += new System.EventHandler(this.btnMovDown_Click);
            // 
            // btnMoveUp
            // 
            this.btnMoveUp.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnMoveUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMoveUp.Location = new System.Drawing.Point(624, 149);
            this.btnMoveUp.Name = "btnMoveUp";
            this.btnMoveUp.Size = new System.Drawing.Size(44, 59);
            this.btnMoveUp.TabIndex = 5;
            this.btnMoveUp.Text = "^";
            this.btnMoveUp.UseVisualStyleBackColor = true;
            this.btnMoveUp.Click += new System.EventHandler(this.btnMoveUp_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(5, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(332, 17);
            this.label1.TabIndex = 7;
            this.label1.Text = "Select the fields that will include in the Print.";
            // 
            // chkRowDivider
            // 
            this.chkRowDivider = new ZenroLor.BrironexCheckBox(0, 424, 100, 37, "chkRowDevider", "Divide Rows", 0, true);
            this.Controls.Add(this.chkRowDivider);
            // 
            // chkColumnDivider
            // 
            this.chkColumnDivider = new ZenroLor.BrironexCheckBox(100, 424, 100, 37, "chkColumnDevider", "Divide Columns", 0, true);
            this.Controls.Add(this.chkColumnDivider);
            // 
            // btnPreview
            // 
            this.btnPreview.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPreview.Location = new System.Drawing.Point(250, 424);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(115, 37);
            this.btnPreview.TabIndex = 8;
            this.btnPreview.Text = "Pre&view";
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Location = new System.Drawing.Point(365, 424);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(115, 37);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // dgSelectedList
            // 
            this.dgSelectedList.Location = new System.Drawing.Point(338, 38);
            this.dgSelectedList.Name = "dgSelectedList";
            this.dgSelectedList.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgSelectedList.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgSelectedList.PreviewInfo.ZoomFactor = 75D;
            this.dgSelectedList.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgSelectedList.PrintInfo.PageSettings")));
            this.dgSelectedList.PropBag = resources.GetString("dgSelectedList.PropBag");
            this.dgSelectedList.RecordSelectors = false;
            this.dgSelectedList.Size = new System.Drawing.Size(279, 381);
            this.dgSelectedList.TabIndex = 10;
            this.dgSelectedList.Text = "c1TrueDBGrid1";
            this.dgSelectedList.DoubleClick += new System.EventHandler(this.dgSelectedList_DoubleClick);
            // 
            // btnSaveAs
            // 
            this.btnSaveAs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveAs.Location = new System.Drawing.Point(475, 425);
            this.btnSaveAs.Name = "btnSaveAs";
            this.btnSaveAs.Size = new System.Drawing.Size(115, 37);
            this.btnSaveAs.TabIndex = 11;
            this.btnSaveAs.Text = "Save &As";
            this.btnSaveAs.UseVisualStyleBackColor = true;
            this.btnSaveAs.Click += new System.EventHandler(this.btnSaveAs_Click);
            // 
            // fdgReport
            // 
            this.fdgReport.ColumnInfo = "10,1,0,0,0,95,Columns:";
            this.fdgReport.Location = new System.Drawing.Point(216, 156);
            this.fdgReport.Name = "fdgReport";
            this.fdgReport.Rows.DefaultSize = 19;
            this.fdgReport.Size = new System.Drawing.Size(240, 150);
            this.fdgReport.TabIndex = 12;
            this.fdgReport.Visible = false;
            // 
            // frmSetPrintFormat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(673, 463);
            this.Controls.Add(this.fdgReport);
            this.Controls.Add(this.btnSaveAs);
            this.Controls.Add(this.dgSelectedList);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnPreview);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnMovDown);
            this.Controls.Add(this.btnMoveUp);
            this.Controls.Add(this.btnRemoveFromList);
            this.Controls.Add(this.btnAddToList);
            this.Controls.Add(this.dgList);
            this.Name = "frmSetPrintFormat";
            this.Text = "Set Print Format";
            this.Load += new System.EventHandler(this.frmSetPrintFormat_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgSelectedList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fdgReport)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZenroLor.BrironexTrueDbGridNew dgList;
        private ZenroLor.BrironexButton btnAddToList;
        private ZenroLor.BrironexButton btnRemoveFromList;
        private ZenroLor.BrironexButton btnMovDown;
        private ZenroLor.BrironexButton btnMoveUp;
        private ZenroLor.BrironexLabel label1;
        private ZenroLor.BrironexButton btnPreview;
        private ZenroLor.BrironexButton btnSave;
        private ZenroLor.BrironexTrueDbGridNew dgSelectedList;
        private ZenroLor.BrironexButton btnSaveAs;
        private C1.Win.C1FlexGrid.C1FlexGrid fdgReport;
        private ZenroLor.BrironexCheckBox chkRowDivider;
        private ZenroLor.BrironexCheckBox chkColumnDivider;
    }
}
