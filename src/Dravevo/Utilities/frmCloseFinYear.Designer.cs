namespace Dravevo.Utilities
{
    partial class frmCloseFinYear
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCloseFinYear));
            this.btnCancel = new ZenroLor.BrironexButton(this.components);
            this.btnOk = new ZenroLor.BrironexButton(this.components);
            this.dgTransactions = new ZenroLor.BrironexTrueDbGridNew();
            this.chkSelectAll = new ZenroLor.BrironexCheckBox(this.components);
            this.chkChngFinAllUser = new ZenroLor.BrironexCheckBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgTransactions)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(553, 327);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(470, 327);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "O&K";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // dgTransactions
            // 
            this.dgTransactions.AllowAddNew = true;
            this.dgTransactions.AllowColMove = false;
            this.dgTransactions.AllowColSelect = false;
            this.dgTransactions.AllowDelete = true;
            this.dgTransactions.AllowFilter = false;
            this.dgTransactions.AllowSort = false;
            this.dgTransactions.BackColor = System.Drawing.Color.White;
            this.dgTransactions.CellTips = C1.Win.C1TrueDBGrid.CellTipEnum.Floating;
            this.dgTransactions.CellTipsDelay = 200;
            this.dgTransactions.ColumnFooters = true;
            this.dgTransactions.EnterKeyAction = ZenroLor.BrironexTrueDbGridNew.EnterKeyEnum.NextCell;
            this.dgTransactions.ExtendRightColumn = true;
            this.dgTransactions.FilterBar = true;
            this.dgTransactions.Images.Add(((System.Drawing.Image)(resources.GetObject("dgTransactions.Images"))));
            this.dgTransactions.Location = new System.Drawing.Point(3, 35);
            this.dgTransactions.Name = "dgTransactions";
            this.dgTransactions.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgTransactions.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgTransactions.PreviewInfo.ZoomFactor = 75D;
            this.dgTransactions.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgTransactions.PrintInfo.PageSettings")));
            this.dgTransactions.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgTransactions.Size = new System.Drawing.Size(625, 286);
            this.dgTransactions.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.GridNavigation;
            this.dgTransactions.TabIndex = 1;
            this.dgTransactions.Text = "swilTrueDbGrid1";
            this.dgTransactions.WrapCellPointer = true;
            this.dgTransactions.PropBag = resources.GetString("dgTransactions.PropBag");
            // 
            // chkSelectAll
            // 
            this.chkSelectAll.AutoSize = true;
            this.chkSelectAll.Location = new System.Drawing.Point(8, 12);
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.Size = new System.Drawing.Size(70, 17);
            this.chkSelectAll.TabIndex = 0;
            this.chkSelectAll.Text = "Select All";
            this.chkSelectAll.UseVisualStyleBackColor = true;
            this.chkSelectAll.CheckedChanged += new System.EventHandler(this.chkSelectAll_CheckedChanged);
            // 
            // chkChngFinAllUser
            // 
            this.chkChngFinAllUser.AutoSize = true;
            this.chkChngFinAllUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkChngFinAllUser.Location = new System.Drawing.Point(8, 327);
            this.chkChngFinAllUser.Name = "chkChngFinAllUser";
            this.chkChngFinAllUser.Size = new System.Drawing.Size(255, 21);
            this.chkChngFinAllUser.TabIndex = 4;
            this.chkChngFinAllUser.Text = "Change Financial Year For All Users";
            this.chkChngFinAllUser.UseVisualStyleBackColor = true;
            // 
            // frmCloseFinYear
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(649, 350);
            this.Controls.Add(this.chkChngFinAllUser);
            this.Controls.Add(this.chkSelectAll);
            this.Controls.Add(this.dgTransactions);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "frmCloseFinYear";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Close Financial Year";
            this.Load += new System.EventHandler(this.frmCloseFinYear_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgTransactions)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZenroLor.BrironexButton btnCancel;
        private ZenroLor.BrironexButton btnOk;
        private ZenroLor.BrironexTrueDbGridNew dgTransactions;
        private ZenroLor.BrironexCheckBox chkSelectAll;
        private ZenroLor.BrironexCheckBox chkChngFinAllUser;
    }
}
