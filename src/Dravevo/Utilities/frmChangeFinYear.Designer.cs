using ZenroLor;
namespace Dravevo.Utilities
{
    partial class frmChangeFinYear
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmChangeFinYear));
            this.dgFinYears = new ZenroLor.BrironexTrueDbGridNew();
            this.chkChngFinAllUser = new ZenroLor.BrironexCheckBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgFinYears)).BeginInit();
            this.SuspendLayout();
            // 
            // dgFinYears
            // 
            this.dgFinYears.AllowAddNew = true;
            this.dgFinYears.AllowColMove = false;
            this.dgFinYears.AllowColSelect = false;
            this.dgFinYears.AllowDelete = true;
            this.dgFinYears.AllowFilter = false;
            this.dgFinYears.AllowSort = false;
            this.dgFinYears.AllowUpdate = false;
            this.dgFinYears.BackColor = System.Drawing.Color.White;
            this.dgFinYears.CellTips = C1.Win.C1TrueDBGrid.CellTipEnum.Floating;
            this.dgFinYears.CellTipsDelay = 200;
            this.dgFinYears.ColumnFooters = true;
            this.dgFinYears.EnterKeyAction = ZenroLor.BrironexTrueDbGridNew.EnterKeyEnum.row;
            this.dgFinYears.Images.Add(((System.Drawing.Image)(resources.GetObject("dgFinYears.Images"))));
            this.dgFinYears.Location = new System.Drawing.Point(7, 30);
            this.dgFinYears.Name = "dgFinYears";
            this.dgFinYears.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgFinYears.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgFinYears.PreviewInfo.ZoomFactor = 75;
            this.dgFinYears.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgFinYears.PrintInfo.PageSettings")));
            this.dgFinYears.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgFinYears.Size = new System.Drawing.Size(398, 270);
            this.dgFinYears.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.GridNavigation;
            this.dgFinYears.TabIndex = 0;
            this.dgFinYears.Text = "swilTrueDbGrid1";
            this.dgFinYears.WrapCellPointer = true;
            this.dgFinYears.DoubleClick += new System.EventHandler(this.dgFinYears_DoubleClick);
            this.dgFinYears.PropBag = resources.GetString("dgFinYears.PropBag");
            // 
            // chkChngFinAllUser
            // 
            this.chkChngFinAllUser.AutoSize = true;
            this.chkChngFinAllUser.Location = new System.Drawing.Point(13, 7);
            this.chkChngFinAllUser.Name = "chkChngFinAllUser";
            this.chkChngFinAllUser.Size = new System.Drawing.Size(195, 17);
            this.chkChngFinAllUser.TabIndex = 1;
            this.chkChngFinAllUser.Text = "Change Financial Year For All Users";
            this.chkChngFinAllUser.UseVisualStyleBackColor = true;
            this.chkChngFinAllUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            // 
            // frmChangeFinYear
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(411, 305);
            this.Controls.Add(this.chkChngFinAllUser);
            this.Controls.Add(this.dgFinYears);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "frmChangeFinYear";
            this.Text = "Change Financial Year";
            this.Load += new System.EventHandler(this.frmChangeFinYear_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgFinYears)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private BrironexTrueDbGridNew dgFinYears;
        private BrironexCheckBox chkChngFinAllUser;
    }
}
