namespace Dravevo
{
    partial class frmDetailGridmsg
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDetailGridmsg));
            this.fdgMessege = new ZenroLor.BrironexFlexGrid();
            this.lblMessege = new ZenroLor.BrironexLabel(this.components);
            this.btnOK = new ZenroLor.BrironexButton(this.components);
            this.btn1 = new ZenroLor.BrironexButton(this.components);
            this.btn2 = new ZenroLor.BrironexButton(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.fdgMessege)).BeginInit();
            this.SuspendLayout();
            // 
            // fdgMessege
            // 
            this.fdgMessege.AllowEditing = false;
            this.fdgMessege.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.FixedOnly;
            this.fdgMessege.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.fdgMessege.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.fdgMessege.ColumnInfo = "1,1,0,0,0,95,Columns:0{Width:18;}\t";
            this.fdgMessege.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fdgMessege.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcrossOut;
            this.fdgMessege.Location = new System.Drawing.Point(1, 22);
            this.fdgMessege.Name = "fdgMessege";
            this.fdgMessege.Rows.Count = 1;
            this.fdgMessege.Rows.DefaultSize = 17;
            this.fdgMessege.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            this.fdgMessege.ShowCursor = true;
            this.fdgMessege.Size = new System.Drawing.Size(645, 276);
            this.fdgMessege.StyleInfo = resources.GetString("fdgMessege.StyleInfo");
            this.fdgMessege.TabIndex = 0;
            this.fdgMessege.Tree.Column = 1;
            this.fdgMessege.Styles.EmptyArea.BackColor = System.Drawing.Color.WhiteSmoke;
            this.fdgMessege.BeforeDoubleClick += new C1.Win.C1FlexGrid.BeforeMouseDownEventHandler(this.fdgMessege_BeforeDoubleClick);
            this.fdgMessege.Click += new System.EventHandler(this.fdgMessege_Click);
            this.fdgMessege.DoubleClick += new System.EventHandler(this.fdgMessege_DoubleClick);
            // 
            // lblMessege
            // 
            this.lblMessege.AutoSize = true;
            this.lblMessege.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblMessege.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessege.Location = new System.Drawing.Point(0, 0);
            this.lblMessege.Name = "lblMessege";
            this.lblMessege.Size = new System.Drawing.Size(45, 13);
            this.lblMessege.TabIndex = 17;
            this.lblMessege.Text = "Errmsg";
            this.lblMessege.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(287, 305);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "O&K";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btn1
            // 
            this.btn1.Location = new System.Drawing.Point(210, 305);
            this.btn1.Name = "btn1";
            this.btn1.Size = new System.Drawing.Size(75, 23);
            this.btn1.TabIndex = 18;
            this.btn1.Text = "O&K";
            this.btn1.UseVisualStyleBackColor = true;
            this.btn1.Click += new System.EventHandler(this.btn1_Click);
            // 
            // btn2
            // 
            this.btn2.Location = new System.Drawing.Point(287, 305);
            this.btn2.Name = "btn2";
            this.btn2.Size = new System.Drawing.Size(75, 23);
            this.btn2.TabIndex = 19;
            this.btn2.Text = "btn2";
            this.btn2.UseVisualStyleBackColor = true;
            this.btn2.Click += new System.EventHandler(this.btn2_Click);
            // 
            // frmDetailGridmsg
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(648, 334);
            this.Controls.Add(this.btn2);
            this.Controls.Add(this.btn1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblMessege);
            this.Controls.Add(this.fdgMessege);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDetailGridmsg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Alert Messege";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDetailGridmsg_FormClosing);
            this.Load += new System.EventHandler(this.frmDetailGridmsg_Load);
            this.Shown += new System.EventHandler(this.frmDetailGridmsg_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.fdgMessege)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ZenroLor.BrironexFlexGrid fdgMessege;
        private ZenroLor.BrironexLabel lblMessege;
        private ZenroLor.BrironexButton btnOK;
        private ZenroLor.BrironexButton btn1;
        private ZenroLor.BrironexButton btn2;
    }
}
