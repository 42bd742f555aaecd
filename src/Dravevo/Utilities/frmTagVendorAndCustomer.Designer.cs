namespace Dravevo.Utilities
{
    partial class frmTagVendorAndCustomer
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTagVendorAndCustomer));
            this.dgList = new ZenroLor.BrironexTrueDbGridNew();
            this.btnSave = new ZenroLor.BrironexButton();
            this.btnCancel = new ZenroLor.BrironexButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgList)).BeginInit();
            this.SuspendLayout();
            // 
            // dgList
            // 
            this.dgList.AllowAddNew = true;
            this.dgList.AllowDelete = true;
            this.dgList.AllowFilter = false;
            this.dgList.AllowSort = false;
            this.dgList.BackColor = System.Drawing.Color.White;
            this.dgList.CellTips = C1.Win.C1TrueDBGrid.CellTipEnum.Floating;
            this.dgList.CellTipsDelay = 200;
            this.dgList.ColumnFooters = true;
            this.dgList.EnterKeyAction = ZenroLor.BrironexTrueDbGridNew.EnterKeyEnum.NextCell;
            this.dgList.ExtendRightColumn = true;
            this.dgList.FetchRowStyles = true;
            this.dgList.FilterBar = true;
            this.dgList.Images.Add(((System.Drawing.Image)(resources.GetObject("dgList.Images"))));
            this.dgList.Images.Add(((System.Drawing.Image)(resources.GetObject("dgList.Images1"))));
            this.dgList.Location = new System.Drawing.Point(0, 3);
            this.dgList.MarqueeStyle = C1.Win.C1TrueDBGrid.MarqueeEnum.HighlightCell;
            this.dgList.Name = "dgList";
            this.dgList.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgList.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgList.PreviewInfo.ZoomFactor = 75D;
            this.dgList.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgList.PrintInfo.PageSettings")));
            this.dgList.PropBag = resources.GetString("dgList.PropBag");
            this.dgList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgList.Size = new System.Drawing.Size(635, 417);
            this.dgList.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.ColumnNavigation;
            this.dgList.TabIndex = 0;
            this.dgList.WrapCellPointer = true;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(225, 424);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 30);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(306, 424);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 29);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmTagVendorAndCustomer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(635, 459);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.dgList);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "frmTagVendorAndCustomer";
            this.Text = "Link";
            this.Load += new System.EventHandler(this.frmTagVendorAndCustomer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ZenroLor.BrironexTrueDbGridNew dgList;
        private ZenroLor.BrironexButton btnSave;
        private ZenroLor.BrironexButton btnCancel;
        private System.Data.DataSet dsPartyList;
    }
}
